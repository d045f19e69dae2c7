using System;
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
        /// config files in Config/ beside the tests.
        /// </summary>
        public static JSeoHelperWin MainWindow
        {
            get
            {
                if (mainWindow == null)
                {
                    mainWindow = new JSeoHelperWin();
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
    }
}
