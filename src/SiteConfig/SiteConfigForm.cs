/*
 * Lets the user maintain the monitored sites and the monitoring interval, stored through
 * MonitoringOperate in the t_monitoring_site and t_monitoring_time tables. On load the list view
 * is filled from the site table, with each row's ID kept as a string in the item's Tag, and the
 * interval is read from the row whose ID is "1". The add and edit dialogs call back into AddSite
 * and EditSite, which check against the rows shown in the list before writing to the database and
 * then updating the list. Interval changes are saved as soon as they happen. On closing, both
 * tables are re-read into the FloatForm given to the constructor, which is then asked to
 * reinitialise.
 */
using JSeoHelper.DB;
using JSeoHelper.Properties;
using JSeoHelper.Utils;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace JSeoHelper.SiteConfig
{
    public class SiteConfigForm : Form
    {
        private TabControl tabControl1;
        private TabPage tabPage1;
        private ListView siteListView;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private DevComponents.Editors.IntegerInput txtTime;
        private Label label1;
        private Label label2;
        private Label label8;
        private PictureBox pictureBox13;
        private Button btnDelSite;
        private Button btnEditSite;
        private Button btnAddSite;
        private Button btnClose;
        private Label label3;
        private ImageList listImage;
        /// <summary>
        /// Receives the reloaded site list and interval when this dialog closes.
        /// </summary>
        private FloatForm floatForm;
        private IContainer components = null;

        public SiteConfigForm(FloatForm floatForm)
        {
            this.floatForm = floatForm;
            InitializeComponent();
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        private void InitializeComponent()
        {
            this.components = new Container();
            this.tabControl1 = new TabControl();
            this.tabPage1 = new TabPage();
            this.label3 = new Label();
            this.btnDelSite = new Button();
            this.btnEditSite = new Button();
            this.btnAddSite = new Button();
            this.label8 = new Label();
            this.pictureBox13 = new PictureBox();
            this.label2 = new Label();
            this.txtTime = new DevComponents.Editors.IntegerInput();
            this.label1 = new Label();
            this.siteListView = new ListView();
            this.columnHeader1 = new ColumnHeader();
            this.columnHeader2 = new ColumnHeader();
            this.listImage = new ImageList(this.components);
            this.btnClose = new Button();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((ISupportInitialize)this.pictureBox13).BeginInit();
            ((ISupportInitialize)this.txtTime).BeginInit();
            base.SuspendLayout();
            // tabControl1
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Location = new Point(8, 8);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new Size(387, 317);
            this.tabControl1.TabIndex = 0;
            // tabPage1
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.btnDelSite);
            this.tabPage1.Controls.Add(this.btnEditSite);
            this.tabPage1.Controls.Add(this.btnAddSite);
            this.tabPage1.Controls.Add(this.label8);
            this.tabPage1.Controls.Add(this.pictureBox13);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.txtTime);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.siteListView);
            this.tabPage1.Location = new Point(4, 21);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new Padding(3);
            this.tabPage1.Size = new Size(379, 292);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "站点配置";
            this.tabPage1.UseVisualStyleBackColor = true;
            // label3
            this.label3.AutoSize = true;
            this.label3.ForeColor = Color.Gray;
            this.label3.Location = new Point(188, 10);
            this.label3.Name = "label3";
            this.label3.Size = new Size(95, 12);
            this.label3.TabIndex = 20;
            this.label3.Text = "（范围：5-100）";
            // btnDelSite
            this.btnDelSite.Location = new Point(294, 101);
            this.btnDelSite.Name = "btnDelSite";
            this.btnDelSite.Size = new Size(75, 28);
            this.btnDelSite.TabIndex = 19;
            this.btnDelSite.Text = "删除站点";
            this.btnDelSite.UseVisualStyleBackColor = true;
            this.btnDelSite.Click += new EventHandler(this.btnDelSite_Click);
            // btnEditSite
            this.btnEditSite.Location = new Point(294, 67);
            this.btnEditSite.Name = "btnEditSite";
            this.btnEditSite.Size = new Size(75, 28);
            this.btnEditSite.TabIndex = 18;
            this.btnEditSite.Text = "编辑站点";
            this.btnEditSite.UseVisualStyleBackColor = true;
            this.btnEditSite.Click += new EventHandler(this.btnEditSite_Click);
            // btnAddSite
            this.btnAddSite.Location = new Point(294, 33);
            this.btnAddSite.Name = "btnAddSite";
            this.btnAddSite.Size = new Size(75, 28);
            this.btnAddSite.TabIndex = 17;
            this.btnAddSite.Text = "添加站点";
            this.btnAddSite.UseVisualStyleBackColor = true;
            this.btnAddSite.Click += new EventHandler(this.btnAddSite_Click);
            // label8
            this.label8.AutoSize = true;
            this.label8.ForeColor = Color.Gray;
            this.label8.Location = new Point(25, 270);
            this.label8.Name = "label8";
            this.label8.Size = new Size(293, 12);
            this.label8.TabIndex = 16;
            this.label8.Text = "监控时间的作用是每隔多少分钟对站点进行监控一次。";
            // pictureBox13
            this.pictureBox13.Image = Resources.icon_info;
            this.pictureBox13.Location = new Point(8, 268);
            this.pictureBox13.Name = "pictureBox13";
            this.pictureBox13.Size = new Size(15, 15);
            this.pictureBox13.TabIndex = 15;
            this.pictureBox13.TabStop = false;
            // label2
            this.label2.AutoSize = true;
            this.label2.Location = new Point(158, 10);
            this.label2.Name = "label2";
            this.label2.Size = new Size(29, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "分钟";
            // txtTime
            this.txtTime.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtTime.Location = new Point(72, 6);
            this.txtTime.MaxValue = 100;
            this.txtTime.MinValue = 5;
            this.txtTime.Name = "txtTime";
            this.txtTime.ShowUpDown = true;
            this.txtTime.Size = new Size(80, 21);
            this.txtTime.TabIndex = 2;
            this.txtTime.Value = 5;
            this.txtTime.ValueChanged += new EventHandler(this.txtTime_ValueChanged);
            // label1
            this.label1.AutoSize = true;
            this.label1.Location = new Point(6, 10);
            this.label1.Name = "label1";
            this.label1.Size = new Size(65, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "监控时间：";
            // siteListView
            this.siteListView.Columns.AddRange(new ColumnHeader[] { this.columnHeader1, this.columnHeader2 });
            this.siteListView.FullRowSelect = true;
            this.siteListView.Location = new Point(8, 33);
            this.siteListView.Name = "siteListView";
            this.siteListView.Size = new Size(280, 229);
            this.siteListView.SmallImageList = this.listImage;
            this.siteListView.TabIndex = 0;
            this.siteListView.UseCompatibleStateImageBehavior = false;
            this.siteListView.View = View.Details;
            // columnHeader1
            this.columnHeader1.Text = "站点名称";
            this.columnHeader1.Width = 90;
            // columnHeader2
            this.columnHeader2.Text = "网址";
            this.columnHeader2.Width = 150;
            // listImage
            this.listImage.ColorDepth = ColorDepth.Depth8Bit;
            this.listImage.ImageSize = new Size(1, 20);
            this.listImage.TransparentColor = Color.Transparent;
            // btnClose
            this.btnClose.Location = new Point(316, 333);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(75, 23);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "关闭";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // SiteConfigForm
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(401, 364);
            base.Controls.Add(this.btnClose);
            base.Controls.Add(this.tabControl1);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "SiteConfigForm";
            base.Padding = new Padding(5);
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "站点配置";
            base.TopMost = true;
            base.Load += new EventHandler(this.SiteConfigForm_Load);
            base.FormClosing += new FormClosingEventHandler(this.SiteConfigForm_FormClosing);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((ISupportInitialize)this.pictureBox13).EndInit();
            ((ISupportInitialize)this.txtTime).EndInit();
            base.ResumeLayout(false);
        }


        private void CloseWindow()
        {
            this.Close();
        }          


        private void btnClose_Click(object sender, EventArgs e)
        {
            CloseWindow();
        }


        private void SiteConfigForm_Load(object sender, EventArgs e)
        {
            MonitoringOperate mon = new MonitoringOperate();
            // 读入监控时间
            ArrayList timeList = mon.LoadMonitoringByField(new string[]{"ID"},
                                                            new string[]{"1"},
                                                            "t_monitoring_time");
            // Falls back to 10 minutes, the interval the monitor window uses, when no interval row
            // exists.
            int monTime = 10;
            // Only the first row of the ID "1" query is used; with no rows, monTime keeps its
            // fallback.
            if (timeList.Count > 0)
            {
                Hashtable time = (Hashtable)timeList[0];
                monTime = Convert.ToInt32(time["MonitoringTime"]);                
            }
            this.txtTime.Value = monTime;
            this.txtTime.Text = "" + monTime;

            // 读入站点列表
            ArrayList siteList = mon.LoadMonitoringByField(new string[]{}, new string[]{}, "t_monitoring_site");
            // Each row becomes an item with the name in column 0, the URL as subitem 1, and the ID
            // as a string Tag; the duplicate checks, delete and edit all rely on that layout.
            for (int i = 0; i < siteList.Count; i++)
            {
                Hashtable site = (Hashtable)siteList[i];
                // The index is taken before Add so the new item can be addressed by position; with
                // 3 items already listed, the new one is at index 3.
                int itemIdx = this.siteListView.Items.Count;
                this.siteListView.Items.Add(Convert.ToString(site["SiteName"]));
                this.siteListView.Items[itemIdx].SubItems.Add(Convert.ToString(site["SiteUrl"]));
                this.siteListView.Items[itemIdx].Tag = Convert.ToString(site["ID"]);
            }
        }


        private void btnAddSite_Click(object sender, EventArgs e)
        {
            // The dialog gets this form so it can call AddSite back; it is disposed explicitly
            // because a form shown with ShowDialog is not disposed when it closes.
            AddSiteForm addSiteForm = new AddSiteForm(this);
            addSiteForm.ShowDialog();
            addSiteForm.Dispose();
        }


        public void AddSite(string siteName, string siteUrl)
        {
            // Whitespace-only input counts as blank and is dropped without a message; both
            // arguments must be non-null for Trim to run.
            if (siteName.Trim().Equals("") || siteUrl.Trim().Equals(""))
            {
                return;
            }

            // 判断重名
            if (IsExistSite(siteName, siteUrl))
            {
                return;
            }


            Hashtable siteInfo = new Hashtable();
            siteInfo.Add("SiteName", siteName);
            siteInfo.Add("SiteUrl", siteUrl);
            MonitoringOperate mo = new MonitoringOperate();
            Hashtable result = mo.AddMonitoring(siteInfo);

            // With any other FlagCode the list is left unchanged and no message is shown.
            if (Convert.ToString(result["FlagCode"]).Equals("0"))
            {
                // The list shows the values returned by the insert, not the arguments, so the new
                // item carries the ID the database assigned.
                ArrayList newMon = (ArrayList)result["NewMonitoring"];
                Hashtable mon = (Hashtable)newMon[0];
                int itemIdx = this.siteListView.Items.Count;
                this.siteListView.Items.Add(Convert.ToString(mon["SiteName"]));
                this.siteListView.Items[itemIdx].SubItems.Add(Convert.ToString(mon["SiteUrl"]));
                this.siteListView.Items[itemIdx].Tag = Convert.ToString(mon["ID"]);
            }           
        }


        /// <summary>
        /// Called back from EditSiteForm; the blank check matches AddSite's, and IsRepeatSite skips
        /// the row with this id, so saving a site with its current values is accepted.
        /// </summary>
        public void EditSite(string id, string siteName, string siteUrl)
        {
            if (siteName.Trim().Equals("") || siteUrl.Trim().Equals(""))
            {
                return;
            }

            if (IsRepeatSite(id, siteName, siteUrl))
            {
                return;
            }

            Hashtable siteInfo = new Hashtable();
            siteInfo.Add("ID", id);
            siteInfo.Add("SiteName", siteName);
            siteInfo.Add("SiteUrl", siteUrl);
            MonitoringOperate mo = new MonitoringOperate();
            mo.UpdateMonitoring(siteInfo, "t_monitoring_site");

            // No id is passed here, so which row changes is decided by ListViewUtil from the list
            // view itself; column 0 holds the name and column 1 the URL.
            ListViewUtil.ChangeCellTextInListView(this.siteListView, 0, siteName);
            ListViewUtil.ChangeCellTextInListView(this.siteListView, 1, siteUrl);
        }


        /// <summary>
        /// A match needs both name and URL to be equal, case-sensitive, so a known name with a new
        /// URL is accepted; returns true if any listed row matches.
        /// </summary>
        private bool IsExistSite(string siteName, string siteUrl)
        {
            bool exists = false;
            for (int i = 0; i < this.siteListView.Items.Count; i++)
            {
                string listSiteName = this.siteListView.Items[i].SubItems[0].Text;
                string listSiteUrl = this.siteListView.Items[i].SubItems[1].Text;
                
                // 重名判断
                if (listSiteName.Equals(siteName) && listSiteUrl.Equals(siteUrl))
                {
                    exists = true;
                    GeneralUtil.ShowInformationMessage(this, "提示", "您要添加的站点已存在。");
                }
            }
            return exists;
        }

        /// <summary>
        /// Works like IsExistSite but ignores the row whose Tag equals id; editing ID "4" to its
        /// own current values matches only row 4 and returns false.
        /// </summary>
        private bool IsRepeatSite(string id, string siteName, string siteUrl)
        {
            bool repeated = false;
            for (int i = 0; i < this.siteListView.Items.Count; i++)
            {
                string listSiteName = this.siteListView.Items[i].SubItems[0].Text;
                string listSiteUrl = this.siteListView.Items[i].SubItems[1].Text;
                string listId = this.siteListView.Items[i].Tag.ToString();

                // 重名判断
                if (listSiteName.Equals(siteName) && listSiteUrl.Equals(siteUrl))
                {
                    if (!id.Equals(listId))
                    {
                        repeated = true;
                        GeneralUtil.ShowInformationMessage(this, "提示", "您编辑后的站点与之前的站点配置相冲突，操作被取消。");
                    }                    
                }
            }
            return repeated;            
        }


        /// <summary>
        /// Runs on every way the dialog closes. Both values are read back from the database instead
        /// of from the controls, and InitSiteAndTime is called only after siteList and refreshTime
        /// are both set.
        /// </summary>
        private void SiteConfigForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            MonitoringOperate monOp = new MonitoringOperate();
            floatForm.siteList = monOp.LoadMonitoringByField(new string[] { }, new string[] { }, "t_monitoring_site");
            ArrayList timeList = monOp.LoadMonitoringByField(new string[] { "ID" }, new string[] { "1" }, "t_monitoring_time");
            if (timeList.Count > 0)
            {
                Hashtable monTime = (Hashtable)timeList[0];
                floatForm.refreshTime = Convert.ToInt32(monTime["MonitoringTime"]);
            }
            else
            {
                // Without a stored row this falls back to 10, as the form's own load does.
                floatForm.refreshTime = 10;
            }
            floatForm.InitSiteAndTime();
        }


        private void btnDelSite_Click(object sender, EventArgs e)
        {
            if (!ListViewUtil.IsSelected(this.siteListView))
            {
                return;
            }

            // Nothing is deleted unless the user confirms.
            if (!GeneralUtil.ConfirmMessage(this, "删除提示", "您确定要删除该站点吗？", 1))
            {
                return;
            }

            string id = ListViewUtil.GetSelectedId(this.siteListView);
            MonitoringOperate mo = new MonitoringOperate();
            // The row leaves the list only after the database delete reports success, so on
            // failure the list still matches the table.
            if (!mo.DeleteMonitoringByField(new string[] { "ID" }, new string[] { id }))
            {
                GeneralUtil.ShowInformationMessage(this, "提示", "站点删除失败，请稍后再试。");
                return;
            }
            ListViewUtil.DelSelectedRow(this.siteListView);
        }


        private void btnEditSite_Click(object sender, EventArgs e)
        {
            if (!ListViewUtil.IsSelected(this.siteListView))
            {
                return;
            }

            // The selected row's ID and cell text seed EditSiteForm, which calls EditSite with the
            // changed values.
            string id = ListViewUtil.GetSelectedId(this.siteListView);
            string siteName = ListViewUtil.GetCellTextInListView(this.siteListView, 0);
            string siteUrl = ListViewUtil.GetCellTextInListView(this.siteListView, 1);
            EditSiteForm editSiteForm = new EditSiteForm(this, id, siteName, siteUrl);
            editSiteForm.ShowDialog();
            editSiteForm.Dispose();
        }

        /// <summary>
        /// Saves on every change to the row with ID "1", storing the control's trimmed text; the 5
        /// to 100 range comes from MinValue and MaxValue set in InitializeComponent.
        /// </summary>
        private void txtTime_ValueChanged(object sender, EventArgs e)
        {
            Hashtable monTime = new Hashtable();
            monTime.Add("ID", "1");
            monTime.Add("MonitoringTime", this.txtTime.Text.Trim());
            MonitoringOperate monOp = new MonitoringOperate();
            monOp.UpdateMonitoring(monTime, "t_monitoring_time");
        }
    }
}
