using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace JSeoHelper.Tests
{
    /// <summary>
    /// Drives a tool form as a person would: finds its controls by name, clicks a button and pumps
    /// the message loop until the form shows its result. test.sh starts the web stand-in and sets
    /// http_proxy, so the form's Process reads the stand-in's pages.
    /// </summary>
    internal static class FormDriver
    {
        private static JSeoHelperWin mainWindow;

        /// <summary>
        /// The program's main window, made once as SplashScreen makes it: its constructor reads the
        /// config files in Config/ beside the tests, whatever folder the test that asks works in.
        /// </summary>
        public static JSeoHelperWin MainWindow
        {
            get
            {
                if (mainWindow == null)
                {
                    string dir = Environment.CurrentDirectory;
                    Environment.CurrentDirectory = Path.GetDirectoryName(typeof(FormDriver).Assembly.Location);
                    try
                    {
                        mainWindow = new JSeoHelperWin();
                    }
                    finally
                    {
                        Environment.CurrentDirectory = dir;
                    }
                }
                return mainWindow;
            }
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true)[0];
        }

        /// <summary>Pumps messages until done() holds or the time runs out; returns done().</summary>
        public static bool WaitUntil(Func<bool> done, int timeoutMs = 30000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(timeoutMs);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            Application.DoEvents();
            return done();
        }

        /// <summary>Shows the form, clicks the named button and waits until done() holds.</summary>
        public static bool ClickAndWait(Form form, string button, Func<bool> done, int timeoutMs = 30000)
        {
            if (!form.Visible)
            {
                form.Show();
                Application.DoEvents();
            }
            ((IButtonControl)Find<Control>(form, button)).PerformClick();
            return WaitUntil(done, timeoutMs);
        }
    
        /// <summary>
        /// Clicks the named button and answers the message box it shows with OK, as a person would;
        /// returns the message, or "" when none showed. Mono's message box keeps it in msgbox_text.
        /// </summary>
        public static string ClickForMessage(Form form, string button)
        {
            string message = "";
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += delegate
            {
                foreach (Form open in Application.OpenForms)
                {
                    if (open.Modal)
                    {
                        message = (string)open.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(open);
                        open.AcceptButton.PerformClick();
                        return;
                    }
                }
            };
            timer.Start();
            if (!form.Visible)
            {
                form.Show();
            }
            ((IButtonControl)Find<Control>(form, button)).PerformClick();
            timer.Dispose();
            return message;
        }
    }

    /// <summary>
    /// Runs each test in a fresh folder holding a copy of Config/, for tests whose job writes the
    /// database or the config files; the folder is removed afterwards.
    /// </summary>
    public class ConfigCopy : IDisposable
    {
        private readonly string oldDir = Environment.CurrentDirectory;
        protected readonly string dir = Path.Combine(Path.GetTempPath(), "jseo-" + Guid.NewGuid().ToString("N"));

        public ConfigCopy()
        {
            Directory.CreateDirectory(Path.Combine(dir, "Config"));
            foreach (string file in Directory.GetFiles(Path.Combine(oldDir, "Config")))
            {
                File.Copy(file, Path.Combine(dir, "Config", Path.GetFileName(file)));
            }
            Environment.CurrentDirectory = dir;
        }

        public virtual void Dispose()
        {
            Environment.CurrentDirectory = oldDir;
            Directory.Delete(dir, true);
        }
    }
}
