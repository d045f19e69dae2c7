namespace JSeoHelper
{
    partial class FloatForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.btnHideFloatForm = new System.Windows.Forms.ToolStripMenuItem();
            this.dsfToolStripMenuItem = new System.Windows.Forms.ToolStripSeparator();
            this.btnLockDesc = new System.Windows.Forms.ToolStripMenuItem();
            this.btnOpenSiteConfig = new System.Windows.Forms.ToolStripMenuItem();
            this.labelSiteName = new System.Windows.Forms.Label();
            this.labelBaidu = new System.Windows.Forms.Label();
            this.labelGoogle = new System.Windows.Forms.Label();
            this.labelRank = new System.Windows.Forms.Label();
            this.labelRecord = new System.Windows.Forms.Label();
            this.labelReverseLink = new System.Windows.Forms.Label();
            this.labelForeSite = new System.Windows.Forms.Label();
            this.labelLaterSite = new System.Windows.Forms.Label();
            this.mainPanel = new System.Windows.Forms.Panel();
            this.labAdUrl = new System.Windows.Forms.Label();
            this.recordAndLinkPanel = new System.Windows.Forms.Panel();
            this.youdaoLabel = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.sogouLabel = new System.Windows.Forms.Label();
            this.liveLabel = new System.Windows.Forms.Label();
            this.yahooLabel = new System.Windows.Forms.Label();
            this.googleLabel = new System.Windows.Forms.Label();
            this.baiduLabel = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.rankPanel = new System.Windows.Forms.Panel();
            this.rankChina = new System.Windows.Forms.Label();
            this.rankAlexa = new System.Windows.Forms.Label();
            this.rankSogou = new System.Windows.Forms.Label();
            this.rankGoogle = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.googlePanel = new System.Windows.Forms.Panel();
            this.googleAll = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.googleYear = new System.Windows.Forms.Label();
            this.googleTwoMonth = new System.Windows.Forms.Label();
            this.googleMonth = new System.Windows.Forms.Label();
            this.googleWeek = new System.Windows.Forms.Label();
            this.googleDay = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.labAdText = new System.Windows.Forms.Label();
            this.baiduPanel = new System.Windows.Forms.Panel();
            this.baiduAll = new System.Windows.Forms.Label();
            this.baiduYear = new System.Windows.Forms.Label();
            this.baiduMonth = new System.Windows.Forms.Label();
            this.baiduWeek = new System.Windows.Forms.Label();
            this.baiduDay = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.loadPanel = new System.Windows.Forms.PictureBox();
            this.labelSiteUrl = new System.Windows.Forms.Label();
            this.labelSite = new System.Windows.Forms.Label();
            this.timerRefreshData = new System.Windows.Forms.Timer(this.components);
            this.timerAd = new System.Windows.Forms.Timer(this.components);
            this.contextMenuStrip.SuspendLayout();
            this.mainPanel.SuspendLayout();
            this.recordAndLinkPanel.SuspendLayout();
            this.rankPanel.SuspendLayout();
            this.googlePanel.SuspendLayout();
            this.baiduPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.loadPanel)).BeginInit();
            this.SuspendLayout();
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnHideFloatForm,
            this.dsfToolStripMenuItem,
            this.btnLockDesc,
            this.btnOpenSiteConfig});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(153, 98);
            // 
            // btnHideFloatForm
            // 
            this.btnHideFloatForm.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.btnHideFloatForm.Name = "btnHideFloatForm";
            this.btnHideFloatForm.Size = new System.Drawing.Size(152, 22);
            this.btnHideFloatForm.Text = "隐藏";
            this.btnHideFloatForm.Click += new System.EventHandler(this.btnHideFloatForm_Click);
            // 
            // dsfToolStripMenuItem
            // 
            this.dsfToolStripMenuItem.Name = "dsfToolStripMenuItem";
            this.dsfToolStripMenuItem.Size = new System.Drawing.Size(139, 6);
            // 
            // btnLockDesc
            // 
            this.btnLockDesc.Name = "btnLockDesc";
            this.btnLockDesc.Size = new System.Drawing.Size(142, 22);
            this.btnLockDesc.Text = "锁定桌面";
            this.btnLockDesc.Click += new System.EventHandler(this.btnLockDesc_Click);
            // 
            // btnOpenSiteConfig
            // 
            this.btnOpenSiteConfig.Name = "btnOpenSiteConfig";
            this.btnOpenSiteConfig.Size = new System.Drawing.Size(142, 22);
            this.btnOpenSiteConfig.Text = "站点配置";
            this.btnOpenSiteConfig.Click += new System.EventHandler(this.btnOpenSiteConfig_Click);
            // 
            // labelSiteName
            // 
            this.labelSiteName.AutoSize = true;
            this.labelSiteName.BackColor = System.Drawing.Color.Transparent;
            this.labelSiteName.ForeColor = System.Drawing.Color.Silver;
            this.labelSiteName.Location = new System.Drawing.Point(67, 5);
            this.labelSiteName.Name = "labelSiteName";
            this.labelSiteName.Size = new System.Drawing.Size(77, 12);
            this.labelSiteName.TabIndex = 3;
            this.labelSiteName.Text = "网站中文名称";
            this.labelSiteName.MouseLeave += new System.EventHandler(this.labelSiteName_MouseLeave);
            this.labelSiteName.Click += new System.EventHandler(this.labelSiteName_Click);
            this.labelSiteName.MouseEnter += new System.EventHandler(this.labelSiteName_MouseEnter);
            // 
            // labelBaidu
            // 
            this.labelBaidu.AutoSize = true;
            this.labelBaidu.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelBaidu.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelBaidu.ForeColor = System.Drawing.Color.White;
            this.labelBaidu.Location = new System.Drawing.Point(173, 5);
            this.labelBaidu.Name = "labelBaidu";
            this.labelBaidu.Size = new System.Drawing.Size(29, 12);
            this.labelBaidu.TabIndex = 31;
            this.labelBaidu.Text = "百度";
            this.labelBaidu.Click += new System.EventHandler(this.labelBaidu_Click);
            // 
            // labelGoogle
            // 
            this.labelGoogle.AutoSize = true;
            this.labelGoogle.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelGoogle.ForeColor = System.Drawing.Color.White;
            this.labelGoogle.Location = new System.Drawing.Point(208, 5);
            this.labelGoogle.Name = "labelGoogle";
            this.labelGoogle.Size = new System.Drawing.Size(29, 12);
            this.labelGoogle.TabIndex = 32;
            this.labelGoogle.Text = "谷歌";
            this.labelGoogle.Click += new System.EventHandler(this.labelGoogle_Click);
            // 
            // labelRank
            // 
            this.labelRank.AutoSize = true;
            this.labelRank.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelRank.ForeColor = System.Drawing.Color.White;
            this.labelRank.Location = new System.Drawing.Point(243, 5);
            this.labelRank.Name = "labelRank";
            this.labelRank.Size = new System.Drawing.Size(29, 12);
            this.labelRank.TabIndex = 33;
            this.labelRank.Text = "排名";
            this.labelRank.Click += new System.EventHandler(this.labelRank_Click);
            // 
            // labelRecord
            // 
            this.labelRecord.AutoSize = true;
            this.labelRecord.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelRecord.ForeColor = System.Drawing.Color.White;
            this.labelRecord.Location = new System.Drawing.Point(278, 5);
            this.labelRecord.Name = "labelRecord";
            this.labelRecord.Size = new System.Drawing.Size(29, 12);
            this.labelRecord.TabIndex = 34;
            this.labelRecord.Text = "收录";
            this.labelRecord.Click += new System.EventHandler(this.labelRecord_Click);
            // 
            // labelReverseLink
            // 
            this.labelReverseLink.AutoSize = true;
            this.labelReverseLink.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelReverseLink.ForeColor = System.Drawing.Color.White;
            this.labelReverseLink.Location = new System.Drawing.Point(313, 5);
            this.labelReverseLink.Name = "labelReverseLink";
            this.labelReverseLink.Size = new System.Drawing.Size(29, 12);
            this.labelReverseLink.TabIndex = 35;
            this.labelReverseLink.Text = "反链";
            this.labelReverseLink.Click += new System.EventHandler(this.labelReverseLink_Click);
            // 
            // labelForeSite
            // 
            this.labelForeSite.AutoSize = true;
            this.labelForeSite.ForeColor = System.Drawing.SystemColors.GrayText;
            this.labelForeSite.Location = new System.Drawing.Point(3, 5);
            this.labelForeSite.Name = "labelForeSite";
            this.labelForeSite.Size = new System.Drawing.Size(11, 12);
            this.labelForeSite.TabIndex = 36;
            this.labelForeSite.Text = "<";
            this.labelForeSite.MouseLeave += new System.EventHandler(this.labelForeSite_MouseLeave);
            this.labelForeSite.Click += new System.EventHandler(this.labelForeSite_Click);
            this.labelForeSite.MouseEnter += new System.EventHandler(this.labelForeSite_MouseEnter);
            // 
            // labelLaterSite
            // 
            this.labelLaterSite.AutoSize = true;
            this.labelLaterSite.ForeColor = System.Drawing.SystemColors.GrayText;
            this.labelLaterSite.Location = new System.Drawing.Point(53, 5);
            this.labelLaterSite.Name = "labelLaterSite";
            this.labelLaterSite.Size = new System.Drawing.Size(11, 12);
            this.labelLaterSite.TabIndex = 37;
            this.labelLaterSite.Text = ">";
            this.labelLaterSite.MouseLeave += new System.EventHandler(this.labelLaterSite_MouseLeave);
            this.labelLaterSite.Click += new System.EventHandler(this.labelLaterSite_Click);
            this.labelLaterSite.MouseEnter += new System.EventHandler(this.labelLaterSite_MouseEnter);
            // 
            // mainPanel
            // 
            this.mainPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.mainPanel.Controls.Add(this.labAdUrl);
            this.mainPanel.Controls.Add(this.recordAndLinkPanel);
            this.mainPanel.Controls.Add(this.rankPanel);
            this.mainPanel.Controls.Add(this.googlePanel);
            this.mainPanel.Controls.Add(this.labAdText);
            this.mainPanel.Controls.Add(this.baiduPanel);
            this.mainPanel.Controls.Add(this.loadPanel);
            this.mainPanel.Controls.Add(this.labelSiteUrl);
            this.mainPanel.Controls.Add(this.labelSite);
            this.mainPanel.Controls.Add(this.labelLaterSite);
            this.mainPanel.Controls.Add(this.labelForeSite);
            this.mainPanel.Controls.Add(this.labelReverseLink);
            this.mainPanel.Controls.Add(this.labelRecord);
            this.mainPanel.Controls.Add(this.labelRank);
            this.mainPanel.Controls.Add(this.labelGoogle);
            this.mainPanel.Controls.Add(this.labelBaidu);
            this.mainPanel.Controls.Add(this.labelSiteName);
            this.mainPanel.Location = new System.Drawing.Point(5, 5);
            this.mainPanel.Name = "mainPanel";
            this.mainPanel.Size = new System.Drawing.Size(345, 287);
            this.mainPanel.TabIndex = 1;
            this.mainPanel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.mainPanel_MouseDown);
            // 
            // labAdUrl
            // 
            this.labAdUrl.AutoSize = true;
            this.labAdUrl.ForeColor = System.Drawing.Color.White;
            this.labAdUrl.Location = new System.Drawing.Point(183, 253);
            this.labAdUrl.Name = "labAdUrl";
            this.labAdUrl.Size = new System.Drawing.Size(53, 12);
            this.labAdUrl.TabIndex = 51;
            this.labAdUrl.Text = "labAdUrl";
            this.labAdUrl.Visible = false;
            // 
            // recordAndLinkPanel
            // 
            this.recordAndLinkPanel.Controls.Add(this.youdaoLabel);
            this.recordAndLinkPanel.Controls.Add(this.label48);
            this.recordAndLinkPanel.Controls.Add(this.sogouLabel);
            this.recordAndLinkPanel.Controls.Add(this.liveLabel);
            this.recordAndLinkPanel.Controls.Add(this.yahooLabel);
            this.recordAndLinkPanel.Controls.Add(this.googleLabel);
            this.recordAndLinkPanel.Controls.Add(this.baiduLabel);
            this.recordAndLinkPanel.Controls.Add(this.label47);
            this.recordAndLinkPanel.Controls.Add(this.label46);
            this.recordAndLinkPanel.Controls.Add(this.label45);
            this.recordAndLinkPanel.Controls.Add(this.label42);
            this.recordAndLinkPanel.Controls.Add(this.label41);
            this.recordAndLinkPanel.Location = new System.Drawing.Point(0, 205);
            this.recordAndLinkPanel.Name = "recordAndLinkPanel";
            this.recordAndLinkPanel.Size = new System.Drawing.Size(345, 45);
            this.recordAndLinkPanel.TabIndex = 50;
            this.recordAndLinkPanel.Visible = false;
            this.recordAndLinkPanel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.mainPanel_MouseDown);
            // 
            // youdaoLabel
            // 
            this.youdaoLabel.AutoSize = true;
            this.youdaoLabel.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.youdaoLabel.ForeColor = System.Drawing.Color.Silver;
            this.youdaoLabel.Location = new System.Drawing.Point(279, 28);
            this.youdaoLabel.Name = "youdaoLabel";
            this.youdaoLabel.Size = new System.Drawing.Size(11, 12);
            this.youdaoLabel.TabIndex = 54;
            this.youdaoLabel.Text = "-";
            this.youdaoLabel.MouseLeave += new System.EventHandler(this.label_MouseLeave);
            this.youdaoLabel.Click += new System.EventHandler(this.label_Click);
            this.youdaoLabel.MouseEnter += new System.EventHandler(this.label_MouseEnter);
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label48.ForeColor = System.Drawing.Color.Silver;
            this.label48.Location = new System.Drawing.Point(241, 28);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(41, 12);
            this.label48.TabIndex = 53;
            this.label48.Text = "有道：";
            this.label48.MouseDown += new System.Windows.Forms.MouseEventHandler(this.mainPanel_MouseDown);
            // 
            // sogouLabel
            // 
            this.sogouLabel.AutoSize = true;
            this.sogouLabel.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sogouLabel.ForeColor = System.Drawing.Color.Silver;
            this.sogouLabel.Location = new System.Drawing.Point(165, 28);
            this.sogouLabel.Name = "sogouLabel";
            this.sogouLabel.Size = new System.Drawing.Size(11, 12);
            this.sogouLabel.TabIndex = 52;
            this.sogouLabel.Text = "-";
            this.sogouLabel.MouseLeave += new System.EventHandler(this.label_MouseLeave);
            this.sogouLabel.Click += new System.EventHandler(this.label_Click);
            this.sogouLabel.MouseEnter += new System.EventHandler(this.label_MouseEnter);
            // 
            // liveLabel
            // 
            this.liveLabel.AutoSize = true;
            this.liveLabel.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.liveLabel.ForeColor = System.Drawing.Color.Silver;
            this.liveLabel.Location = new System.Drawing.Point(45, 28);
            this.liveLabel.Name = "liveLabel";
            this.liveLabel.Size = new System.Drawing.Size(11, 12);
            this.liveLabel.TabIndex = 51;
            this.liveLabel.Text = "-";
            this.liveLabel.MouseLeave += new System.EventHandler(this.label_MouseLeave);
            this.liveLabel.Click += new System.EventHandler(this.label_Click);
            this.liveLabel.MouseEnter += new System.EventHandler(this.label_MouseEnter);
            // 
            // yahooLabel
            // 
            this.yahooLabel.AutoSize = true;
            this.yahooLabel.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.yahooLabel.ForeColor = System.Drawing.Color.Silver;
            this.yahooLabel.Location = new System.Drawing.Point(279, 7);
            this.yahooLabel.Name = "yahooLabel";
            this.yahooLabel.Size = new System.Drawing.Size(11, 12);
            this.yahooLabel.TabIndex = 50;
            this.yahooLabel.Text = "-";
            this.yahooLabel.MouseLeave += new System.EventHandler(this.label_MouseLeave);
            this.yahooLabel.Click += new System.EventHandler(this.label_Click);
            this.yahooLabel.MouseEnter += new System.EventHandler(this.label_MouseEnter);
            // 
            // googleLabel
            // 
            this.googleLabel.AutoSize = true;
            this.googleLabel.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.googleLabel.ForeColor = System.Drawing.Color.Silver;
            this.googleLabel.Location = new System.Drawing.Point(165, 7);
            this.googleLabel.Name = "googleLabel";
            this.googleLabel.Size = new System.Drawing.Size(11, 12);
            this.googleLabel.TabIndex = 49;
            this.googleLabel.Text = "-";
            this.googleLabel.MouseLeave += new System.EventHandler(this.label_MouseLeave);
            this.googleLabel.Click += new System.EventHandler(this.label_Click);
            this.googleLabel.MouseEnter += new System.EventHandler(this.label_MouseEnter);
            // 
            // baiduLabel
            // 
            this.baiduLabel.AutoSize = true;
            this.baiduLabel.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.baiduLabel.ForeColor = System.Drawing.Color.Silver;
            this.baiduLabel.Location = new System.Drawing.Point(45, 7);
            this.baiduLabel.Name = "baiduLabel";
            this.baiduLabel.Size = new System.Drawing.Size(11, 12);
            this.baiduLabel.TabIndex = 48;
            this.baiduLabel.Text = "-";
            this.baiduLabel.MouseLeave += new System.EventHandler(this.label_MouseLeave);
            this.baiduLabel.Click += new System.EventHandler(this.label_Click);
            this.baiduLabel.MouseEnter += new System.EventHandler(this.label_MouseEnter);
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label47.ForeColor = System.Drawing.Color.Silver;
            this.label47.Location = new System.Drawing.Point(125, 28);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(41, 12);
            this.label47.TabIndex = 47;
            this.label47.Text = "搜狗：";
            this.label47.MouseDown += new System.Windows.Forms.MouseEventHandler(this.mainPanel_MouseDown);
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label46.ForeColor = System.Drawing.Color.Silver;
            this.label46.Location = new System.Drawing.Point(7, 28);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(41, 12);
            this.label46.TabIndex = 46;
            this.label46.Text = "Live：";
            this.label46.MouseDown += new System.Windows.Forms.MouseEventHandler(this.mainPanel_MouseDown);
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label45.ForeColor = System.Drawing.Color.Silver;
            this.label45.Location = new System.Drawing.Point(241, 7);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(41, 12);
            this.label45.TabIndex = 45;
            this.label45.Text = "雅虎：";
            this.label45.MouseDown += new System.Windows.Forms.MouseEventHandler(this.mainPanel_MouseDown);
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label42.ForeColor = System.Drawing.Color.Silver;
            this.label42.Location = new System.Drawing.Point(126, 7);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(41, 12);
            this.label42.TabIndex = 44;
            this.label42.Text = "谷歌：";
            this.label42.MouseDown += new System.Windows.Forms.MouseEventHandler(this.mainPanel_MouseDown);
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label41.ForeColor = System.Drawing.Color.Silver;
            this.label41.Location = new System.Drawing.Point(7, 7);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(41, 12);
            this.label41.TabIndex = 43;
            this.label41.Text = "百度：";
            this.label41.MouseDown += new System.Windows.Forms.MouseEventHandler(this.mainPanel_MouseDown);
            // 
            // rankPanel
            // 
            this.rankPanel.Controls.Add(this.rankChina);
            this.rankPanel.Controls.Add(this.rankAlexa);
            this.rankPanel.Controls.Add(this.rankSogou);
            this.rankPanel.Controls.Add(this.rankGoogle);
            this.rankPanel.Controls.Add(this.label50);
            this.rankPanel.Controls.Add(this.label51);
            this.rankPanel.Controls.Add(this.label55);
            this.rankPanel.Controls.Add(this.label49);
            this.rankPanel.Location = new System.Drawing.Point(0, 155);
            this.rankPanel.Name = "rankPanel";
            this.rankPanel.Size = new System.Drawing.Size(345, 45);
            this.rankPanel.TabIndex = 49;
            this.rankPanel.Visible = false;
            this.rankPanel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.mainPanel_MouseDown);
            // 
            // rankChina
            // 
            this.rankChina.AutoSize = true;
            this.rankChina.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rankChina.ForeColor = System.Drawing.Color.Silver;
            this.rankChina.Location = new System.Drawing.Point(199, 28);
            this.rankChina.Name = "rankChina";
            this.rankChina.Size = new System.Drawing.Size(11, 12);
            this.rankChina.TabIndex = 52;
            this.rankChina.Text = "-";
            this.rankChina.MouseLeave += new System.EventHandler(this.label_MouseLeave);
            this.rankChina.Click += new System.EventHandler(this.label_Click);
            this.rankChina.MouseEnter += new System.EventHandler(this.label_MouseEnter);
            // 
            // rankAlexa
            // 
            this.rankAlexa.AutoSize = true;
            this.rankAlexa.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rankAlexa.ForeColor = System.Drawing.Color.Silver;
            this.rankAlexa.Location = new System.Drawing.Point(199, 7);
            this.rankAlexa.Name = "rankAlexa";
            this.rankAlexa.Size = new System.Drawing.Size(11, 12);
            this.rankAlexa.TabIndex = 50;
            this.rankAlexa.Text = "-";
            this.rankAlexa.MouseLeave += new System.EventHandler(this.label_MouseLeave);
            this.rankAlexa.Click += new System.EventHandler(this.label_Click);
            this.rankAlexa.MouseEnter += new System.EventHandler(this.label_MouseEnter);
            // 
            // rankSogou
            // 
            this.rankSogou.AutoSize = true;
            this.rankSogou.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rankSogou.ForeColor = System.Drawing.Color.Silver;
            this.rankSogou.Location = new System.Drawing.Point(57, 28);
            this.rankSogou.Name = "rankSogou";
            this.rankSogou.Size = new System.Drawing.Size(11, 12);
            this.rankSogou.TabIndex = 49;
            this.rankSogou.Text = "-";
            this.rankSogou.MouseDown += new System.Windows.Forms.MouseEventHandler(this.mainPanel_MouseDown);
            // 
            // rankGoogle
            // 
            this.rankGoogle.AutoSize = true;
            this.rankGoogle.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rankGoogle.ForeColor = System.Drawing.Color.Silver;
            this.rankGoogle.Location = new System.Drawing.Point(57, 7);
            this.rankGoogle.Name = "rankGoogle";
            this.rankGoogle.Size = new System.Drawing.Size(11, 12);
            this.rankGoogle.TabIndex = 48;
            this.rankGoogle.Text = "-";
            this.rankGoogle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.mainPanel_MouseDown);
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label50.ForeColor = System.Drawing.Color.Silver;
            this.label50.Location = new System.Drawing.Point(155, 28);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(47, 12);
            this.label50.TabIndex = 46;
            this.label50.Text = "China：";
            this.label50.MouseDown += new System.Windows.Forms.MouseEventHandler(this.mainPanel_MouseDown);
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label51.ForeColor = System.Drawing.Color.Silver;
            this.label51.Location = new System.Drawing.Point(155, 7);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(47, 12);
            this.label51.TabIndex = 45;
            this.label51.Text = "Alexa：";
            this.label51.MouseDown += new System.Windows.Forms.MouseEventHandler(this.mainPanel_MouseDown);
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label55.ForeColor = System.Drawing.Color.Silver;
            this.label55.Location = new System.Drawing.Point(7, 28);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(53, 12);
            this.label55.TabIndex = 44;
            this.label55.Text = "搜狗PR：";
            this.label55.MouseDown += new System.Windows.Forms.MouseEventHandler(this.mainPanel_MouseDown);
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label49.ForeColor = System.Drawing.Color.Silver;
            this.label49.Location = new System.Drawing.Point(7, 7);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(53, 12);
            this.label49.TabIndex = 43;
            this.label49.Text = "谷歌PR：";
            this.label49.MouseDown += new System.Windows.Forms.MouseEventHandler(this.mainPanel_MouseDown);
            // 
            // googlePanel
            // 
            this.googlePanel.Controls.Add(this.googleAll);
            this.googlePanel.Controls.Add(this.label29);
            this.googlePanel.Controls.Add(this.googleYear);
            this.googlePanel.Controls.Add(this.googleTwoMonth);
            this.googlePanel.Controls.Add(this.googleMonth);
            this.googlePanel.Controls.Add(this.googleWeek);
            this.googlePanel.Controls.Add(this.googleDay);
            this.googlePanel.Controls.Add(this.label24);
            this.googlePanel.Controls.Add(this.label23);
            this.googlePanel.Controls.Add(this.label22);
            this.googlePanel.Controls.Add(this.label21);
            this.googlePanel.Controls.Add(this.label20);
            this.googlePanel.Location = new System.Drawing.Point(0, 105);
            this.googlePanel.Name = "googlePanel";
            this.googlePanel.Size = new System.Drawing.Size(345, 45);
            this.googlePanel.TabIndex = 48;
            this.googlePanel.Visible = false;
            this.googlePanel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.mainPanel_MouseDown);
            // 
            // googleAll
            // 
            this.googleAll.AutoSize = true;
            this.googleAll.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.googleAll.ForeColor = System.Drawing.Color.Silver;
            this.googleAll.Location = new System.Drawing.Point(291, 28);
            this.googleAll.Name = "googleAll";
            this.googleAll.Size = new System.Drawing.Size(11, 12);
            this.googleAll.TabIndex = 54;
            this.googleAll.Text = "-";
            this.googleAll.MouseLeave += new System.EventHandler(this.label_MouseLeave);
            this.googleAll.Click += new System.EventHandler(this.label_Click);
            this.googleAll.MouseEnter += new System.EventHandler(this.label_MouseEnter);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label29.ForeColor = System.Drawing.Color.Silver;
            this.label29.Location = new System.Drawing.Point(241, 28);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(53, 12);
            this.label29.TabIndex = 53;
            this.label29.Text = "所有的：";
            this.label29.MouseDown += new System.Windows.Forms.MouseEventHandler(this.mainPanel_MouseDown);
            // 
            // googleYear
            // 
            this.googleYear.AutoSize = true;
            this.googleYear.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.googleYear.ForeColor = System.Drawing.Color.Silver;
            this.googleYear.Location = new System.Drawing.Point(176, 28);
            this.googleYear.Name = "googleYear";
            this.googleYear.Size = new System.Drawing.Size(11, 12);
            this.googleYear.TabIndex = 52;
            this.googleYear.Text = "-";
            this.googleYear.MouseLeave += new System.EventHandler(this.label_MouseLeave);
            this.googleYear.Click += new System.EventHandler(this.label_Click);
            this.googleYear.MouseEnter += new System.EventHandler(this.label_MouseEnter);
            // 
            // googleTwoMonth
            // 
            this.googleTwoMonth.AutoSize = true;
            this.googleTwoMonth.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.googleTwoMonth.ForeColor = System.Drawing.Color.Silver;
            this.googleTwoMonth.Location = new System.Drawing.Point(57, 28);
            this.googleTwoMonth.Name = "googleTwoMonth";
            this.googleTwoMonth.Size = new System.Drawing.Size(11, 12);
            this.googleTwoMonth.TabIndex = 51;
            this.googleTwoMonth.Text = "-";
            this.googleTwoMonth.MouseLeave += new System.EventHandler(this.label_MouseLeave);
            this.googleTwoMonth.Click += new System.EventHandler(this.label_Click);
            this.googleTwoMonth.MouseEnter += new System.EventHandler(this.label_MouseEnter);
            // 
            // googleMonth
            // 
            this.googleMonth.AutoSize = true;
            this.googleMonth.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.googleMonth.ForeColor = System.Drawing.Color.Silver;
            this.googleMonth.Location = new System.Drawing.Point(291, 7);
            this.googleMonth.Name = "googleMonth";
            this.googleMonth.Size = new System.Drawing.Size(11, 12);
            this.googleMonth.TabIndex = 50;
            this.googleMonth.Text = "-";
            this.googleMonth.MouseLeave += new System.EventHandler(this.label_MouseLeave);
            this.googleMonth.Click += new System.EventHandler(this.label_Click);
            this.googleMonth.MouseEnter += new System.EventHandler(this.label_MouseEnter);
            // 
            // googleWeek
            // 
            this.googleWeek.AutoSize = true;
            this.googleWeek.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.googleWeek.ForeColor = System.Drawing.Color.Silver;
            this.googleWeek.Location = new System.Drawing.Point(176, 7);
            this.googleWeek.Name = "googleWeek";
            this.googleWeek.Size = new System.Drawing.Size(11, 12);
            this.googleWeek.TabIndex = 49;
            this.googleWeek.Text = "-";
            this.googleWeek.MouseLeave += new System.EventHandler(this.label_MouseLeave);
            this.googleWeek.Click += new System.EventHandler(this.label_Click);
            this.googleWeek.MouseEnter += new System.EventHandler(this.label_MouseEnter);
            // 
            // googleDay
            // 
            this.googleDay.AutoSize = true;
            this.googleDay.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.googleDay.ForeColor = System.Drawing.Color.Silver;
            this.googleDay.Location = new System.Drawing.Point(57, 7);
            this.googleDay.Name = "googleDay";
            this.googleDay.Size = new System.Drawing.Size(11, 12);
            this.googleDay.TabIndex = 48;
            this.googleDay.Text = "-";
            this.googleDay.MouseLeave += new System.EventHandler(this.label_MouseLeave);
            this.googleDay.Click += new System.EventHandler(this.label_Click);
            this.googleDay.MouseEnter += new System.EventHandler(this.label_MouseEnter);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label24.ForeColor = System.Drawing.Color.Silver;
            this.label24.Location = new System.Drawing.Point(125, 28);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(53, 12);
            this.label24.TabIndex = 47;
            this.label24.Text = "一年内：";
            this.label24.MouseDown += new System.Windows.Forms.MouseEventHandler(this.mainPanel_MouseDown);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label23.ForeColor = System.Drawing.Color.Silver;
            this.label23.Location = new System.Drawing.Point(7, 28);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(53, 12);
            this.label23.TabIndex = 46;
            this.label23.Text = "两月内：";
            this.label23.MouseDown += new System.Windows.Forms.MouseEventHandler(this.mainPanel_MouseDown);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label22.ForeColor = System.Drawing.Color.Silver;
            this.label22.Location = new System.Drawing.Point(241, 7);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(53, 12);
            this.label22.TabIndex = 45;
            this.label22.Text = "一月内：";
            this.label22.MouseDown += new System.Windows.Forms.MouseEventHandler(this.mainPanel_MouseDown);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label21.ForeColor = System.Drawing.Color.Silver;
            this.label21.Location = new System.Drawing.Point(126, 7);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(53, 12);
            this.label21.TabIndex = 44;
            this.label21.Text = "一周内：";
            this.label21.MouseDown += new System.Windows.Forms.MouseEventHandler(this.mainPanel_MouseDown);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label20.ForeColor = System.Drawing.Color.Silver;
            this.label20.Location = new System.Drawing.Point(7, 7);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(53, 12);
            this.label20.TabIndex = 43;
            this.label20.Text = "一天内：";
            this.label20.MouseDown += new System.Windows.Forms.MouseEventHandler(this.mainPanel_MouseDown);
            // 
            // labAdText
            // 
            this.labAdText.AutoSize = true;
            this.labAdText.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labAdText.ForeColor = System.Drawing.Color.Silver;
            this.labAdText.Location = new System.Drawing.Point(7, 73);
            this.labAdText.Name = "labAdText";
            this.labAdText.Size = new System.Drawing.Size(59, 12);
            this.labAdText.TabIndex = 47;
            this.labAdText.Text = "labAdText";
            this.labAdText.MouseLeave += new System.EventHandler(this.label_MouseLeave);
            this.labAdText.Click += new System.EventHandler(this.labAdText_Click);
            this.labAdText.MouseEnter += new System.EventHandler(this.label_MouseEnter);
            // 
            // baiduPanel
            // 
            this.baiduPanel.Controls.Add(this.baiduAll);
            this.baiduPanel.Controls.Add(this.baiduYear);
            this.baiduPanel.Controls.Add(this.baiduMonth);
            this.baiduPanel.Controls.Add(this.baiduWeek);
            this.baiduPanel.Controls.Add(this.baiduDay);
            this.baiduPanel.Controls.Add(this.label38);
            this.baiduPanel.Controls.Add(this.label35);
            this.baiduPanel.Controls.Add(this.label31);
            this.baiduPanel.Controls.Add(this.label30);
            this.baiduPanel.Controls.Add(this.label1);
            this.baiduPanel.Location = new System.Drawing.Point(0, 22);
            this.baiduPanel.Name = "baiduPanel";
            this.baiduPanel.Size = new System.Drawing.Size(345, 45);
            this.baiduPanel.TabIndex = 42;
            this.baiduPanel.Visible = false;
            this.baiduPanel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.mainPanel_MouseDown);
            // 
            // baiduAll
            // 
            this.baiduAll.AutoSize = true;
            this.baiduAll.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.baiduAll.ForeColor = System.Drawing.Color.Silver;
            this.baiduAll.Location = new System.Drawing.Point(176, 28);
            this.baiduAll.Name = "baiduAll";
            this.baiduAll.Size = new System.Drawing.Size(11, 12);
            this.baiduAll.TabIndex = 52;
            this.baiduAll.Text = "-";
            this.baiduAll.MouseLeave += new System.EventHandler(this.label_MouseLeave);
            this.baiduAll.Click += new System.EventHandler(this.label_Click);
            this.baiduAll.MouseEnter += new System.EventHandler(this.label_MouseEnter);
            // 
            // baiduYear
            // 
            this.baiduYear.AutoSize = true;
            this.baiduYear.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.baiduYear.ForeColor = System.Drawing.Color.Silver;
            this.baiduYear.Location = new System.Drawing.Point(57, 28);
            this.baiduYear.Name = "baiduYear";
            this.baiduYear.Size = new System.Drawing.Size(11, 12);
            this.baiduYear.TabIndex = 51;
            this.baiduYear.Text = "-";
            this.baiduYear.MouseLeave += new System.EventHandler(this.label_MouseLeave);
            this.baiduYear.Click += new System.EventHandler(this.label_Click);
            this.baiduYear.MouseEnter += new System.EventHandler(this.label_MouseEnter);
            // 
            // baiduMonth
            // 
            this.baiduMonth.AutoSize = true;
            this.baiduMonth.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.baiduMonth.ForeColor = System.Drawing.Color.Silver;
            this.baiduMonth.Location = new System.Drawing.Point(291, 7);
            this.baiduMonth.Name = "baiduMonth";
            this.baiduMonth.Size = new System.Drawing.Size(11, 12);
            this.baiduMonth.TabIndex = 50;
            this.baiduMonth.Text = "-";
            this.baiduMonth.MouseLeave += new System.EventHandler(this.label_MouseLeave);
            this.baiduMonth.Click += new System.EventHandler(this.label_Click);
            this.baiduMonth.MouseEnter += new System.EventHandler(this.label_MouseEnter);
            // 
            // baiduWeek
            // 
            this.baiduWeek.AutoSize = true;
            this.baiduWeek.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.baiduWeek.ForeColor = System.Drawing.Color.Silver;
            this.baiduWeek.Location = new System.Drawing.Point(176, 7);
            this.baiduWeek.Name = "baiduWeek";
            this.baiduWeek.Size = new System.Drawing.Size(11, 12);
            this.baiduWeek.TabIndex = 49;
            this.baiduWeek.Text = "-";
            this.baiduWeek.MouseLeave += new System.EventHandler(this.label_MouseLeave);
            this.baiduWeek.Click += new System.EventHandler(this.label_Click);
            this.baiduWeek.MouseEnter += new System.EventHandler(this.label_MouseEnter);
            // 
            // baiduDay
            // 
            this.baiduDay.AutoSize = true;
            this.baiduDay.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.baiduDay.ForeColor = System.Drawing.Color.Silver;
            this.baiduDay.Location = new System.Drawing.Point(57, 7);
            this.baiduDay.Name = "baiduDay";
            this.baiduDay.Size = new System.Drawing.Size(11, 12);
            this.baiduDay.TabIndex = 48;
            this.baiduDay.Text = "-";
            this.baiduDay.MouseLeave += new System.EventHandler(this.label_MouseLeave);
            this.baiduDay.Click += new System.EventHandler(this.label_Click);
            this.baiduDay.MouseEnter += new System.EventHandler(this.label_MouseEnter);
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label38.ForeColor = System.Drawing.Color.Silver;
            this.label38.Location = new System.Drawing.Point(125, 28);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(53, 12);
            this.label38.TabIndex = 47;
            this.label38.Text = "所有的：";
            this.label38.MouseDown += new System.Windows.Forms.MouseEventHandler(this.mainPanel_MouseDown);
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label35.ForeColor = System.Drawing.Color.Silver;
            this.label35.Location = new System.Drawing.Point(7, 28);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(53, 12);
            this.label35.TabIndex = 46;
            this.label35.Text = "一年内：";
            this.label35.MouseDown += new System.Windows.Forms.MouseEventHandler(this.mainPanel_MouseDown);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label31.ForeColor = System.Drawing.Color.Silver;
            this.label31.Location = new System.Drawing.Point(241, 7);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(53, 12);
            this.label31.TabIndex = 45;
            this.label31.Text = "一月内：";
            this.label31.MouseDown += new System.Windows.Forms.MouseEventHandler(this.mainPanel_MouseDown);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label30.ForeColor = System.Drawing.Color.Silver;
            this.label30.Location = new System.Drawing.Point(126, 7);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(53, 12);
            this.label30.TabIndex = 44;
            this.label30.Text = "一周内：";
            this.label30.MouseDown += new System.Windows.Forms.MouseEventHandler(this.mainPanel_MouseDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.Silver;
            this.label1.Location = new System.Drawing.Point(7, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 43;
            this.label1.Text = "一天内：";
            this.label1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.mainPanel_MouseDown);
            // 
            // loadPanel
            // 
            this.loadPanel.Image = global::JSeoHelper.Properties.Resources.wait;
            this.loadPanel.Location = new System.Drawing.Point(153, 2);
            this.loadPanel.Name = "loadPanel";
            this.loadPanel.Size = new System.Drawing.Size(18, 18);
            this.loadPanel.TabIndex = 41;
            this.loadPanel.TabStop = false;
            this.loadPanel.Visible = false;
            // 
            // labelSiteUrl
            // 
            this.labelSiteUrl.AutoSize = true;
            this.labelSiteUrl.ForeColor = System.Drawing.Color.White;
            this.labelSiteUrl.Location = new System.Drawing.Point(126, 253);
            this.labelSiteUrl.Name = "labelSiteUrl";
            this.labelSiteUrl.Size = new System.Drawing.Size(23, 12);
            this.labelSiteUrl.TabIndex = 40;
            this.labelSiteUrl.Text = "Url";
            this.labelSiteUrl.Visible = false;
            // 
            // labelSite
            // 
            this.labelSite.AutoSize = true;
            this.labelSite.ForeColor = System.Drawing.SystemColors.GrayText;
            this.labelSite.Location = new System.Drawing.Point(16, 5);
            this.labelSite.Name = "labelSite";
            this.labelSite.Size = new System.Drawing.Size(35, 12);
            this.labelSite.TabIndex = 39;
            this.labelSite.Text = "99/99";
            // 
            // timerRefreshData
            // 
            this.timerRefreshData.Tick += new System.EventHandler(this.timerRefreshData_Tick);
            // 
            // timerAd
            // 
            this.timerAd.Interval = 6000;
            this.timerAd.Tick += new System.EventHandler(this.timerAd_Tick);
            // 
            // FloatForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::JSeoHelper.Properties.Resources.float_bg;
            this.ClientSize = new System.Drawing.Size(372, 317);
            this.ContextMenuStrip = this.contextMenuStrip;
            this.Controls.Add(this.mainPanel);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FloatForm";
            this.Opacity = 0.7;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "实时监控";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.FloatForm_Load);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.FloatForm_MouseDown);
            this.contextMenuStrip.ResumeLayout(false);
            this.mainPanel.ResumeLayout(false);
            this.mainPanel.PerformLayout();
            this.recordAndLinkPanel.ResumeLayout(false);
            this.recordAndLinkPanel.PerformLayout();
            this.rankPanel.ResumeLayout(false);
            this.rankPanel.PerformLayout();
            this.googlePanel.ResumeLayout(false);
            this.googlePanel.PerformLayout();
            this.baiduPanel.ResumeLayout(false);
            this.baiduPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.loadPanel)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem btnLockDesc;
        private System.Windows.Forms.Label labelSiteName;
        private System.Windows.Forms.Label labelBaidu;
        private System.Windows.Forms.Label labelGoogle;
        private System.Windows.Forms.Label labelRank;
        private System.Windows.Forms.Label labelRecord;
        private System.Windows.Forms.Label labelReverseLink;
        private System.Windows.Forms.Label labelForeSite;
        private System.Windows.Forms.Label labelLaterSite;
        private System.Windows.Forms.Panel mainPanel;
        private System.Windows.Forms.Label labelSite;
        private System.Windows.Forms.Label labelSiteUrl;
        private System.Windows.Forms.PictureBox loadPanel;
        private System.Windows.Forms.Panel baiduPanel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label labAdText;
        private System.Windows.Forms.Label baiduDay;
        private System.Windows.Forms.Label baiduAll;
        private System.Windows.Forms.Label baiduYear;
        private System.Windows.Forms.Label baiduMonth;
        private System.Windows.Forms.Label baiduWeek;
        private System.Windows.Forms.Panel recordAndLinkPanel;
        private System.Windows.Forms.Label sogouLabel;
        private System.Windows.Forms.Label liveLabel;
        private System.Windows.Forms.Label yahooLabel;
        private System.Windows.Forms.Label googleLabel;
        private System.Windows.Forms.Label baiduLabel;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Panel rankPanel;
        private System.Windows.Forms.Label rankChina;
        private System.Windows.Forms.Label rankAlexa;
        private System.Windows.Forms.Label rankSogou;
        private System.Windows.Forms.Label rankGoogle;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Panel googlePanel;
        private System.Windows.Forms.Label googleYear;
        private System.Windows.Forms.Label googleTwoMonth;
        private System.Windows.Forms.Label googleMonth;
        private System.Windows.Forms.Label googleWeek;
        private System.Windows.Forms.Label googleDay;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label googleAll;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label youdaoLabel;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Timer timerRefreshData;
        private System.Windows.Forms.Label labAdUrl;
        private System.Windows.Forms.Timer timerAd;
        private System.Windows.Forms.ToolStripMenuItem btnOpenSiteConfig;
        private System.Windows.Forms.ToolStripMenuItem btnHideFloatForm;
        private System.Windows.Forms.ToolStripSeparator dsfToolStripMenuItem;
    }
}
