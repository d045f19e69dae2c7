using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevComponents.Editors;
using JSeoHelper.DB;
using JSeoHelper.SiteConfig;
using Xunit;

namespace JSeoHelper.Tests
{
    /// <summary>
    /// Runs in a fresh folder holding a copy of Config/, since adding a site writes to JData.mdb.
    /// </summary>
    public class MonitoringTests : ConfigCopy
    {
        [Fact]
        public void SiteAddedInSiteConfigIsSavedAndTheFloatWindowShowsItsBaiduCounts()
        {
            FloatForm floatForm = new FloatForm(FormDriver.MainWindow, FormDriver.MainWindow.floatAdList);
            floatForm.Show();
            SiteConfigForm scf = new SiteConfigForm(floatForm);
            scf.Show();
            scf.AddSite("茶园网", "http://www.chayuan.example/");
            FormDriver.Find<IntegerInput>(scf, "txtTime").Value = 7;
            Hashtable site = (Hashtable)Assert.Single(new MonitoringOperate().LoadMonitoringByField(new string[] { }, new string[] { }, "t_monitoring_site"));
            Assert.Equal("http://www.chayuan.example/", site["SiteUrl"]);

            scf.Close();
            Assert.True(FormDriver.WaitUntil(() => !FormDriver.Find<Control>(floatForm, "loadPanel").Visible));
            Assert.Equal(new[] { "1/1", "茶园网", "2", "7" }, new[] { "labelSite", "labelSiteName", "baiduWeek", "baiduAll" }
                .Select(name => FormDriver.Find<Control>(floatForm, name).Text));
            Assert.Equal(7, floatForm.refreshTime);

            // A press on the window (to drag it or open its menu) must not end the program.
            typeof(FloatForm).GetMethod("mainPanel_MouseDown", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(floatForm, new object[] { floatForm, new MouseEventArgs(MouseButtons.Right, 1, 10, 10, 0) });
            floatForm.Close();
        }

        [Fact]
        public void TheFloatWindowShowsItsReverseLinkTabAndItsAdLineWhateverTheFontScale()
        {
            Hashtable site = new Hashtable();
            site.Add("SiteName", "茶园网");
            site.Add("SiteUrl", "http://www.chayuan.example/");
            new MonitoringOperate().AddMonitoring(site);
            FloatForm floatForm = new FloatForm(FormDriver.MainWindow, FormDriver.MainWindow.floatAdList);
            floatForm.Show();
            Assert.True(FormDriver.WaitUntil(() => !FormDriver.Find<Control>(floatForm, "loadPanel").Visible));
            Control mainPanel = FormDriver.Find<Control>(floatForm, "mainPanel");
            foreach (string name in new[] { "labelReverseLink", "labAdText" })
            {
                Rectangle label = FormDriver.Find<Control>(floatForm, name).Bounds;
                label.Offset(mainPanel.Location);
                Assert.True(floatForm.ClientRectangle.Contains(label), name + " " + label + " lies outside " + floatForm.ClientRectangle);
            }
            floatForm.Close();
        }
    }
}
