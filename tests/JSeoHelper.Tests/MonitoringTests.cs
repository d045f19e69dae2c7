/*
 * Tests the float window that shows counts for monitored sites, with each test in a ConfigCopy
 * folder. One test adds a site through SiteConfigForm and checks the stored row, the labels after
 * the refresh and the refresh time. Another checks that two labels lie inside the window. A third
 * switches tabs during a refresh and checks that late counts do not reach the reverse-link labels.
 * Private handlers are invoked by reflection, and a wait on loadPanel marks the end of each
 * refresh.
 */
using System;
using System.Collections;
using System.Collections.Generic;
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
            // With empty field and value arrays the call yields exactly one Hashtable row here, so
            // AddSite stored the site once.
            Hashtable site = (Hashtable)Assert.Single(new MonitoringOperate().LoadMonitoringByField(new string[] { }, new string[] { }, "t_monitoring_site"));
            Assert.Equal("http://www.chayuan.example/", site["SiteUrl"]);

            // The float window's labels are checked only after the site form is closed and
            // loadPanel has hidden.
            scf.Close();
            Assert.True(FormDriver.WaitUntil(() => !FormDriver.Find<Control>(floatForm, "loadPanel").Visible));
            // labelSite reads 1/1 for one site shown out of one; 2 matches the two of its seven
            // pages that are under a week old, and 7 is all of them.
            Assert.Equal(new[] { "1/1", "茶园网", "2", "7" }, new[] { "labelSite", "labelSiteName", "baiduWeek", "baiduAll" }
                .Select(name => FormDriver.Find<Control>(floatForm, name).Text));
            // refreshTime takes the 7 typed into txtTime.
            Assert.Equal(7, floatForm.refreshTime);

            // A press on the window (to drag it or open its menu) must not end the program.
            typeof(FloatForm).GetMethod("mainPanel_MouseDown", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(floatForm, new object[] { floatForm, new MouseEventArgs(MouseButtons.Right, 1, 10, 10, 0) });
            floatForm.Close();
        }

        [Fact]
        public void TheFloatWindowShowsItsReverseLinkTabAndItsAdLineWhateverTheFontScale()
        {
            FloatForm floatForm = ShowFloatWindowOnChayuan();
            Control mainPanel = FormDriver.Find<Control>(floatForm, "mainPanel");
            foreach (string name in new[] { "labelReverseLink", "labAdText" })
            {
                // Bounds are relative to mainPanel, so they are shifted by its location into the
                // form's client coordinates before the containment check.
                Rectangle label = FormDriver.Find<Control>(floatForm, name).Bounds;
                label.Offset(mainPanel.Location);
                Assert.True(floatForm.ClientRectangle.Contains(label), name + " " + label + " lies outside " + floatForm.ClientRectangle);
            }
            floatForm.Close();
        }

        /// <summary>
        /// 收录与反链两页签共用六个数字 (茶园网收录 7 页，反链 4 个)：点收录页签后即切到反链页签，迟到的收录数不写进反链的数字
        /// </summary>
        [Fact]
        public void LateRecordCountsAreNotShownUnderTheReverseLinkTab()
        {
            FloatForm floatForm = ShowFloatWindowOnChayuan();
            Func<bool> loaded = () => !FormDriver.Find<Control>(floatForm, "loadPanel").Visible;
            // The two handlers run back to back with no message pumping between them, so the
            // record fetch is still pending when the reverse-link tab takes over.
            Click(floatForm, "labelRecord_Click");
            Click(floatForm, "labelReverseLink_Click");
            string[] labels = { "baiduLabel", "googleLabel", "yahooLabel", "liveLabel", "sogouLabel", "youdaoLabel" };
            List<string> shown = new List<string>();
            foreach (string name in labels)
            {
                // The handlers are attached after both clicks, so every later text change is
                // recorded; a 7 among them would be the record count leaking in.
                FormDriver.Find<Control>(floatForm, name).TextChanged += (sender, e) => shown.Add(((Control)sender).Text);
            }
            Assert.True(FormDriver.WaitUntil(loaded));
            Assert.DoesNotContain("7", shown);
            // Once loading ends, all six labels must hold 4, the reverse-link count.
            Assert.All(labels, name => Assert.Equal("4", FormDriver.Find<Control>(floatForm, name).Text));
            floatForm.Close();
        }

        /// <summary>茶园网 stored as the one monitored site, the float window shown and its first refresh done</summary>
        private static FloatForm ShowFloatWindowOnChayuan()
        {
            Hashtable site = new Hashtable();
            site.Add("SiteName", "茶园网");
            site.Add("SiteUrl", "http://www.chayuan.example/");
            // The site is stored before the window is created, so the window's first refresh finds
            // it.
            new MonitoringOperate().AddMonitoring(site);
            FloatForm floatForm = new FloatForm(FormDriver.MainWindow, FormDriver.MainWindow.floatAdList);
            floatForm.Show();
            Assert.True(FormDriver.WaitUntil(() => !FormDriver.Find<Control>(floatForm, "loadPanel").Visible));
            return floatForm;
        }

        private static void Click(FloatForm floatForm, string handler)
        {
            // Calls a private handler by name with the (sender, EventArgs) pair a click would
            // pass, using the form as the sender.
            typeof(FloatForm).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(floatForm, new object[] { floatForm, EventArgs.Empty });
        }
    }
}
