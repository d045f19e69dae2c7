using System;
using System.IO;
using System.Reflection;
using DevComponents.DotNetBar;
using Xunit;

namespace JSeoHelper.Tests
{
    public class OpenPageTests
    {
        [Fact]
        public void OnlineHelpInTheHelpMenuHandsTheHelpPageToXdgOpen()
        {
            // A fake xdg-open first on PATH writes the address it is given to a file.
            string dir = Path.Combine(Path.GetTempPath(), "jseo-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string opened = Path.Combine(dir, "opened");
            File.WriteAllText(Path.Combine(dir, "xdg-open"), "#!/bin/sh\necho \"$1\" > \"" + opened + ".part\" && mv \"" + opened + ".part\" \"" + opened + "\"\n");
            System.Diagnostics.Process.Start("chmod", "+x \"" + Path.Combine(dir, "xdg-open") + "\"").WaitForExit();
            string path = Environment.GetEnvironmentVariable("PATH");
            Environment.SetEnvironmentVariable("PATH", dir + ":" + path);
            try
            {
                // 帮助 > 在线帮助: the menu item raises the Click that the designer wired, as a click on it does.
                ButtonItem item = (ButtonItem)typeof(JSeoHelperWin).GetField("btnOpenSiteHelp", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(FormDriver.MainWindow);
                ((EventHandler)typeof(ButtonItem).GetField("Click", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(item))(item, EventArgs.Empty);
                Assert.True(FormDriver.WaitUntil(() => File.Exists(opened), 10000));
                Assert.Equal("http://www.seo-tool.example/help", File.ReadAllText(opened).Trim());
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", path);
                Directory.Delete(dir, true);
            }
        }
    }
}
