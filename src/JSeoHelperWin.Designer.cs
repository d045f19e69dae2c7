namespace JSeoHelper
{
    partial class JSeoHelperWin
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(JSeoHelperWin));
            this.dotNetBarManager = new DevComponents.DotNetBar.DotNetBarManager(this.components);
            this.barBottomDockSite = new DevComponents.DotNetBar.DockSite();
            this.bottomBar = new DevComponents.DotNetBar.Bar();
            this.panelDockContainer3 = new DevComponents.DotNetBar.PanelDockContainer();
            this.panelDockContainer4 = new DevComponents.DotNetBar.PanelDockContainer();
            this.dockContainerItem3 = new DevComponents.DotNetBar.DockContainerItem();
            this.dockContainerItem4 = new DevComponents.DotNetBar.DockContainerItem();
            this.barLeftDockSite = new DevComponents.DotNetBar.DockSite();
            this.leftBar = new DevComponents.DotNetBar.Bar();
            this.taskPanel = new DevComponents.DotNetBar.PanelDockContainer();
            this.taskContainer = new DevComponents.DotNetBar.DockContainerItem();
            this.barRightDockSite = new DevComponents.DotNetBar.DockSite();
            this.rightBar = new DevComponents.DotNetBar.Bar();
            this.panelDockContainer2 = new DevComponents.DotNetBar.PanelDockContainer();
            this.informationBrowser = new System.Windows.Forms.WebBrowser();
            this.dockContainerItem2 = new DevComponents.DotNetBar.DockContainerItem();
            this.dockSite8 = new DevComponents.DotNetBar.DockSite();
            this.dockSite5 = new DevComponents.DotNetBar.DockSite();
            this.dockSite6 = new DevComponents.DotNetBar.DockSite();
            this.dockSiteTop = new DevComponents.DotNetBar.DockSite();
            this.mainMenu = new DevComponents.DotNetBar.Bar();
            this.keyToolMenu = new DevComponents.DotNetBar.ButtonItem();
            this.btnOpenKeyForm = new DevComponents.DotNetBar.ButtonItem();
            this.btnOpenBaiduIndexForm = new DevComponents.DotNetBar.ButtonItem();
            this.menuSiteTask = new DevComponents.DotNetBar.ButtonItem();
            this.btnOpenWorldRankForm = new DevComponents.DotNetBar.ButtonItem();
            this.btnOpenDomainInfoForm = new DevComponents.DotNetBar.ButtonItem();
            this.btnOpenServerDomainForm = new DevComponents.DotNetBar.ButtonItem();
            this.btnOpenDomainDelForm = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem3 = new DevComponents.DotNetBar.ButtonItem();
            this.btnOpenFakeOriginalForm = new DevComponents.DotNetBar.ButtonItem();
            this.btnOpenStrConvertForm = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem4 = new DevComponents.DotNetBar.ButtonItem();
            this.btnOpenBaiduRecordForm = new DevComponents.DotNetBar.ButtonItem();
            this.btnOpenGoogleRecordForm = new DevComponents.DotNetBar.ButtonItem();
            this.btnOpenRecordForm = new DevComponents.DotNetBar.ButtonItem();
            this.btnOpenReverseLinkForm = new DevComponents.DotNetBar.ButtonItem();
            this.btnOpenFriendlyLinkForm = new DevComponents.DotNetBar.ButtonItem();
            this.btnOpenMetaForm = new DevComponents.DotNetBar.ButtonItem();
            this.btnOpenSpiderForm = new DevComponents.DotNetBar.ButtonItem();
            this.btnOpenKeyDensityForm = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem1 = new DevComponents.DotNetBar.ButtonItem();
            this.btnFloatShowAndHide = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem5 = new DevComponents.DotNetBar.ButtonItem();
            this.btnOpenSiteIndex = new DevComponents.DotNetBar.ButtonItem();
            this.btnOpenSiteBBS = new DevComponents.DotNetBar.ButtonItem();
            this.btnOpenSiteHelp = new DevComponents.DotNetBar.ButtonItem();
            this.btnAbout = new DevComponents.DotNetBar.ButtonItem();
            this.toolBar = new DevComponents.DotNetBar.Bar();
            this.btnBarOpenKeyForm = new DevComponents.DotNetBar.ButtonItem();
            this.btnBarOpenBaiduIndexForm = new DevComponents.DotNetBar.ButtonItem();
            this.btnBarOpenWorldRankForm = new DevComponents.DotNetBar.ButtonItem();
            this.btnBarOpenDomainInfoForm = new DevComponents.DotNetBar.ButtonItem();
            this.btnBarOpenServerDomainForm = new DevComponents.DotNetBar.ButtonItem();
            this.btnBarOpenDomainDelForm = new DevComponents.DotNetBar.ButtonItem();
            this.btnBarOpenFakeOriginalForm = new DevComponents.DotNetBar.ButtonItem();
            this.btnBarOpenStrConvertForm = new DevComponents.DotNetBar.ButtonItem();
            this.btnBarOpenBaiduRecordForm = new DevComponents.DotNetBar.ButtonItem();
            this.btnBarOpenGoogleRecordForm = new DevComponents.DotNetBar.ButtonItem();
            this.btnBarOpenRecordForm = new DevComponents.DotNetBar.ButtonItem();
            this.btnBarOpenReverseLinkForm = new DevComponents.DotNetBar.ButtonItem();
            this.btnBarOpenFriendlyLinkForm = new DevComponents.DotNetBar.ButtonItem();
            this.btnBarOpenMetaForm = new DevComponents.DotNetBar.ButtonItem();
            this.btnBarOpenSpiderForm = new DevComponents.DotNetBar.ButtonItem();
            this.btnBarOpenKeyDensityForm = new DevComponents.DotNetBar.ButtonItem();
            this.dockSite3 = new DevComponents.DotNetBar.DockSite();
            this.unreadEmailStyle = new DevComponents.DotNetBar.ElementStyle();
            this.statusBar = new DevComponents.DotNetBar.Bar();
            this.pictureBox18 = new System.Windows.Forms.PictureBox();
            this.labAdText = new System.Windows.Forms.LinkLabel();
            this.labAdUrl = new System.Windows.Forms.Label();
            this.taskTooltip = new DevComponents.DotNetBar.SuperTooltip();
            this.mainContextMenu = new DevComponents.DotNetBar.ContextMenuBar();
            this.notifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.quitMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.softShowOrHide = new System.Windows.Forms.ToolStripMenuItem();
            this.btnOpenSoftSite = new System.Windows.Forms.ToolStripMenuItem();
            this.btnOpenBBS = new System.Windows.Forms.ToolStripMenuItem();
            this.btnOpenHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnQuitSoft = new System.Windows.Forms.ToolStripMenuItem();
            this.softInfoTimer = new System.Windows.Forms.Timer(this.components);
            this.softAdTimer = new System.Windows.Forms.Timer(this.components);
            this.tabStrip = new DevComponents.DotNetBar.TabStrip();
            this.onlineTimer = new System.Windows.Forms.Timer(this.components);
            this.barBottomDockSite.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bottomBar)).BeginInit();
            this.bottomBar.SuspendLayout();
            this.barLeftDockSite.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.leftBar)).BeginInit();
            this.leftBar.SuspendLayout();
            this.barRightDockSite.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rightBar)).BeginInit();
            this.rightBar.SuspendLayout();
            this.panelDockContainer2.SuspendLayout();
            this.dockSiteTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mainMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toolBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBar)).BeginInit();
            this.statusBar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainContextMenu)).BeginInit();
            this.quitMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // dotNetBarManager
            // 
            this.dotNetBarManager.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.F1);
            this.dotNetBarManager.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlC);
            this.dotNetBarManager.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlA);
            this.dotNetBarManager.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlV);
            this.dotNetBarManager.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlX);
            this.dotNetBarManager.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlZ);
            this.dotNetBarManager.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlY);
            this.dotNetBarManager.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.Del);
            this.dotNetBarManager.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.Ins);
            this.dotNetBarManager.BottomDockSite = this.barBottomDockSite;
            this.dotNetBarManager.DefinitionName = "";
            this.dotNetBarManager.LeftDockSite = this.barLeftDockSite;
            this.dotNetBarManager.MdiSystemItemVisible = false;
            this.dotNetBarManager.ParentForm = this;
            this.dotNetBarManager.RightDockSite = this.barRightDockSite;
            this.dotNetBarManager.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.dotNetBarManager.ToolbarBottomDockSite = this.dockSite8;
            this.dotNetBarManager.ToolbarLeftDockSite = this.dockSite5;
            this.dotNetBarManager.ToolbarRightDockSite = this.dockSite6;
            this.dotNetBarManager.ToolbarTopDockSite = this.dockSiteTop;
            this.dotNetBarManager.TopDockSite = this.dockSite3;
            // 
            // barBottomDockSite
            // 
            this.barBottomDockSite.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.barBottomDockSite.Controls.Add(this.bottomBar);
            this.barBottomDockSite.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barBottomDockSite.DocumentDockContainer = new DevComponents.DotNetBar.DocumentDockContainer(new DevComponents.DotNetBar.DocumentBaseContainer[] {
            new DevComponents.DotNetBar.DocumentBarContainer(this.bottomBar, 567, 118)}, DevComponents.DotNetBar.eOrientation.Vertical);
            this.barBottomDockSite.Location = new System.Drawing.Point(227, 550);
            this.barBottomDockSite.Name = "barBottomDockSite";
            this.barBottomDockSite.Size = new System.Drawing.Size(567, 121);
            this.barBottomDockSite.TabIndex = 4;
            this.barBottomDockSite.TabStop = false;
            // 
            // bottomBar
            // 
            this.bottomBar.AccessibleDescription = "DotNetBar Bar (bottomBar)";
            this.bottomBar.AccessibleName = "DotNetBar Bar";
            this.bottomBar.AccessibleRole = System.Windows.Forms.AccessibleRole.ToolBar;
            this.bottomBar.CanDockBottom = false;
            this.bottomBar.CanDockLeft = false;
            this.bottomBar.CanDockRight = false;
            this.bottomBar.CanDockTop = false;
            this.bottomBar.CanUndock = false;
            this.bottomBar.Controls.Add(this.panelDockContainer3);
            this.bottomBar.Controls.Add(this.panelDockContainer4);
            this.bottomBar.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bottomBar.GrabHandleStyle = DevComponents.DotNetBar.eGrabHandleStyle.Caption;
            this.bottomBar.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.dockContainerItem3,
            this.dockContainerItem4});
            this.bottomBar.LayoutType = DevComponents.DotNetBar.eLayoutType.DockContainer;
            this.bottomBar.Location = new System.Drawing.Point(0, 3);
            this.bottomBar.Name = "bottomBar";
            this.bottomBar.SelectedDockTab = 0;
            this.bottomBar.Size = new System.Drawing.Size(567, 118);
            this.bottomBar.Stretch = true;
            this.bottomBar.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.bottomBar.TabIndex = 10;
            this.bottomBar.TabStop = false;
            this.bottomBar.Text = "Bottom Bar";
            this.bottomBar.Visible = false;
            // 
            // panelDockContainer3
            // 
            this.panelDockContainer3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelDockContainer3.Location = new System.Drawing.Point(3, 23);
            this.panelDockContainer3.Name = "panelDockContainer3";
            this.panelDockContainer3.Size = new System.Drawing.Size(561, 67);
            this.panelDockContainer3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelDockContainer3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panelDockContainer3.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.panelDockContainer3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panelDockContainer3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelDockContainer3.Style.GradientAngle = 90;
            this.panelDockContainer3.TabIndex = 0;
            // 
            // panelDockContainer4
            // 
            this.panelDockContainer4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelDockContainer4.Location = new System.Drawing.Point(3, 23);
            this.panelDockContainer4.Name = "panelDockContainer4";
            this.panelDockContainer4.Size = new System.Drawing.Size(561, 67);
            this.panelDockContainer4.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelDockContainer4.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panelDockContainer4.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.panelDockContainer4.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panelDockContainer4.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelDockContainer4.Style.GradientAngle = 90;
            this.panelDockContainer4.TabIndex = 2;
            // 
            // dockContainerItem3
            // 
            this.dockContainerItem3.Control = this.panelDockContainer3;
            this.dockContainerItem3.Name = "dockContainerItem3";
            this.dockContainerItem3.Text = "dockContainerItem3";
            // 
            // dockContainerItem4
            // 
            this.dockContainerItem4.Control = this.panelDockContainer4;
            this.dockContainerItem4.Name = "dockContainerItem4";
            this.dockContainerItem4.Text = "dockContainerItem4";
            // 
            // barLeftDockSite
            // 
            this.barLeftDockSite.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.barLeftDockSite.Controls.Add(this.leftBar);
            this.barLeftDockSite.Dock = System.Windows.Forms.DockStyle.Left;
            this.barLeftDockSite.DocumentDockContainer = new DevComponents.DotNetBar.DocumentDockContainer(new DevComponents.DotNetBar.DocumentBaseContainer[] {
            new DevComponents.DotNetBar.DocumentBarContainer(this.leftBar, 224, 620)}, DevComponents.DotNetBar.eOrientation.Horizontal);
            this.barLeftDockSite.Location = new System.Drawing.Point(0, 51);
            this.barLeftDockSite.Name = "barLeftDockSite";
            this.barLeftDockSite.Size = new System.Drawing.Size(227, 620);
            this.barLeftDockSite.TabIndex = 1;
            this.barLeftDockSite.TabStop = false;
            // 
            // leftBar
            // 
            this.leftBar.AccessibleDescription = "DotNetBar Bar (leftBar)";
            this.leftBar.AccessibleName = "DotNetBar Bar";
            this.leftBar.AccessibleRole = System.Windows.Forms.AccessibleRole.ToolBar;
            this.leftBar.CanDockBottom = false;
            this.leftBar.CanDockLeft = false;
            this.leftBar.CanDockRight = false;
            this.leftBar.CanDockTop = false;
            this.leftBar.CanUndock = false;
            this.leftBar.Controls.Add(this.taskPanel);
            this.leftBar.DockOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.leftBar.EqualButtonSize = true;
            this.leftBar.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.leftBar.GrabHandleStyle = DevComponents.DotNetBar.eGrabHandleStyle.Caption;
            this.leftBar.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.taskContainer});
            this.leftBar.LayoutType = DevComponents.DotNetBar.eLayoutType.DockContainer;
            this.leftBar.Location = new System.Drawing.Point(0, 0);
            this.leftBar.Name = "leftBar";
            this.leftBar.Size = new System.Drawing.Size(224, 620);
            this.leftBar.Stretch = true;
            this.leftBar.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.leftBar.TabIndex = 10;
            this.leftBar.TabNavigation = true;
            this.leftBar.TabStop = false;
            this.leftBar.Text = "站点->任务列表";
            this.leftBar.Visible = false;
            // 
            // taskPanel
            // 
            this.taskPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.taskPanel.Location = new System.Drawing.Point(3, 23);
            this.taskPanel.Name = "taskPanel";
            this.taskPanel.Size = new System.Drawing.Size(218, 594);
            this.taskPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.taskPanel.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.taskPanel.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.taskPanel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.taskPanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.taskPanel.Style.GradientAngle = 90;
            this.taskPanel.TabIndex = 0;
            // 
            // taskContainer
            // 
            this.taskContainer.Control = this.taskPanel;
            this.taskContainer.Name = "taskContainer";
            this.taskContainer.Text = "站点->任务列表";
            // 
            // barRightDockSite
            // 
            this.barRightDockSite.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.barRightDockSite.Controls.Add(this.rightBar);
            this.barRightDockSite.Dock = System.Windows.Forms.DockStyle.Right;
            this.barRightDockSite.DocumentDockContainer = new DevComponents.DotNetBar.DocumentDockContainer(new DevComponents.DotNetBar.DocumentBaseContainer[] {
            new DevComponents.DotNetBar.DocumentBarContainer(this.rightBar, 215, 620)}, DevComponents.DotNetBar.eOrientation.Horizontal);
            this.barRightDockSite.Location = new System.Drawing.Point(794, 51);
            this.barRightDockSite.MinimumSize = new System.Drawing.Size(218, 0);
            this.barRightDockSite.Name = "barRightDockSite";
            this.barRightDockSite.Size = new System.Drawing.Size(218, 620);
            this.barRightDockSite.TabIndex = 2;
            this.barRightDockSite.TabStop = false;
            // 
            // rightBar
            // 
            this.rightBar.AccessibleDescription = "DotNetBar Bar (rightBar)";
            this.rightBar.AccessibleName = "DotNetBar Bar";
            this.rightBar.AccessibleRole = System.Windows.Forms.AccessibleRole.ToolBar;
            this.rightBar.CanAutoHide = false;
            this.rightBar.CanDockBottom = false;
            this.rightBar.CanDockLeft = false;
            this.rightBar.CanDockRight = false;
            this.rightBar.CanDockTop = false;
            this.rightBar.CanUndock = false;
            this.rightBar.Controls.Add(this.panelDockContainer2);
            this.rightBar.DockOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.rightBar.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rightBar.GrabHandleStyle = DevComponents.DotNetBar.eGrabHandleStyle.Caption;
            this.rightBar.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.dockContainerItem2});
            this.rightBar.LayoutType = DevComponents.DotNetBar.eLayoutType.DockContainer;
            this.rightBar.Location = new System.Drawing.Point(3, 0);
            this.rightBar.Name = "rightBar";
            this.rightBar.Size = new System.Drawing.Size(215, 620);
            this.rightBar.Stretch = true;
            this.rightBar.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.rightBar.TabIndex = 10;
            this.rightBar.TabNavigation = true;
            this.rightBar.TabStop = false;
            this.rightBar.Text = "资讯信息";
            // 
            // panelDockContainer2
            // 
            this.panelDockContainer2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelDockContainer2.Controls.Add(this.informationBrowser);
            this.panelDockContainer2.Location = new System.Drawing.Point(3, 23);
            this.panelDockContainer2.Margin = new System.Windows.Forms.Padding(0);
            this.panelDockContainer2.Name = "panelDockContainer2";
            this.panelDockContainer2.Size = new System.Drawing.Size(209, 594);
            this.panelDockContainer2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelDockContainer2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panelDockContainer2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.panelDockContainer2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panelDockContainer2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelDockContainer2.Style.GradientAngle = 90;
            this.panelDockContainer2.TabIndex = 0;
            // 
            // informationBrowser
            // 
            this.informationBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.informationBrowser.Location = new System.Drawing.Point(0, 0);
            this.informationBrowser.Margin = new System.Windows.Forms.Padding(0);
            this.informationBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.informationBrowser.Name = "informationBrowser";
            this.informationBrowser.Size = new System.Drawing.Size(209, 594);
            this.informationBrowser.TabIndex = 1;
            // 
            // dockContainerItem2
            // 
            this.dockContainerItem2.Control = this.panelDockContainer2;
            this.dockContainerItem2.Name = "dockContainerItem2";
            this.dockContainerItem2.Text = "dockContainerItem2";
            // 
            // dockSite8
            // 
            this.dockSite8.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite8.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dockSite8.Location = new System.Drawing.Point(0, 671);
            this.dockSite8.Name = "dockSite8";
            this.dockSite8.Size = new System.Drawing.Size(1012, 0);
            this.dockSite8.TabIndex = 8;
            this.dockSite8.TabStop = false;
            // 
            // dockSite5
            // 
            this.dockSite5.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite5.Dock = System.Windows.Forms.DockStyle.Left;
            this.dockSite5.Location = new System.Drawing.Point(0, 51);
            this.dockSite5.Name = "dockSite5";
            this.dockSite5.Size = new System.Drawing.Size(0, 620);
            this.dockSite5.TabIndex = 5;
            this.dockSite5.TabStop = false;
            // 
            // dockSite6
            // 
            this.dockSite6.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite6.Dock = System.Windows.Forms.DockStyle.Right;
            this.dockSite6.Location = new System.Drawing.Point(1012, 51);
            this.dockSite6.Name = "dockSite6";
            this.dockSite6.Size = new System.Drawing.Size(0, 620);
            this.dockSite6.TabIndex = 6;
            this.dockSite6.TabStop = false;
            // 
            // dockSiteTop
            // 
            this.dockSiteTop.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSiteTop.Controls.Add(this.mainMenu);
            this.dockSiteTop.Controls.Add(this.toolBar);
            this.dockSiteTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.dockSiteTop.Location = new System.Drawing.Point(0, 0);
            this.dockSiteTop.Name = "dockSiteTop";
            this.dockSiteTop.Size = new System.Drawing.Size(1012, 51);
            this.dockSiteTop.TabIndex = 7;
            this.dockSiteTop.TabStop = false;
            // 
            // mainMenu
            // 
            this.mainMenu.AccessibleDescription = "DotNetBar Bar (mainMenu)";
            this.mainMenu.AccessibleName = "DotNetBar Bar";
            this.mainMenu.AccessibleRole = System.Windows.Forms.AccessibleRole.MenuBar;
            this.mainMenu.DockSide = DevComponents.DotNetBar.eDockSide.Top;
            this.mainMenu.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mainMenu.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.keyToolMenu,
            this.menuSiteTask,
            this.buttonItem3,
            this.buttonItem4,
            this.buttonItem1,
            this.buttonItem5});
            this.mainMenu.Location = new System.Drawing.Point(0, 0);
            this.mainMenu.MenuBar = true;
            this.mainMenu.Name = "mainMenu";
            this.mainMenu.Size = new System.Drawing.Size(1012, 24);
            this.mainMenu.Stretch = true;
            this.mainMenu.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.mainMenu.TabIndex = 9;
            this.mainMenu.TabStop = false;
            this.mainMenu.Text = "系统菜单";
            // 
            // keyToolMenu
            // 
            this.keyToolMenu.ImagePaddingHorizontal = 8;
            this.keyToolMenu.Name = "keyToolMenu";
            this.keyToolMenu.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnOpenKeyForm,
            this.btnOpenBaiduIndexForm});
            this.keyToolMenu.Text = "关键字工具";
            // 
            // btnOpenKeyForm
            // 
            this.btnOpenKeyForm.Image = global::JSeoHelper.Properties.Resources.key;
            this.btnOpenKeyForm.ImagePaddingHorizontal = 8;
            this.btnOpenKeyForm.Name = "btnOpenKeyForm";
            this.btnOpenKeyForm.Text = "关键字排名";
            this.btnOpenKeyForm.Click += new System.EventHandler(this.btnOpenKeyForm_Click);
            // 
            // btnOpenBaiduIndexForm
            // 
            this.btnOpenBaiduIndexForm.Image = global::JSeoHelper.Properties.Resources.chart_line;
            this.btnOpenBaiduIndexForm.ImagePaddingHorizontal = 8;
            this.btnOpenBaiduIndexForm.Name = "btnOpenBaiduIndexForm";
            this.btnOpenBaiduIndexForm.Text = "百度指数";
            this.btnOpenBaiduIndexForm.Click += new System.EventHandler(this.btnOpenBaiduIndexForm_Click);
            // 
            // menuSiteTask
            // 
            this.menuSiteTask.ImagePaddingHorizontal = 8;
            this.menuSiteTask.Name = "menuSiteTask";
            this.menuSiteTask.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnOpenWorldRankForm,
            this.btnOpenDomainInfoForm,
            this.btnOpenServerDomainForm,
            this.btnOpenDomainDelForm});
            this.menuSiteTask.Text = "域名工具";
            // 
            // btnOpenWorldRankForm
            // 
            this.btnOpenWorldRankForm.Image = global::JSeoHelper.Properties.Resources.world;
            this.btnOpenWorldRankForm.ImagePaddingHorizontal = 8;
            this.btnOpenWorldRankForm.Name = "btnOpenWorldRankForm";
            this.btnOpenWorldRankForm.Text = "全球排名";
            this.btnOpenWorldRankForm.Click += new System.EventHandler(this.btnOpenWorldRankForm_Click);
            // 
            // btnOpenDomainInfoForm
            // 
            this.btnOpenDomainInfoForm.Image = global::JSeoHelper.Properties.Resources.magnifier;
            this.btnOpenDomainInfoForm.ImagePaddingHorizontal = 8;
            this.btnOpenDomainInfoForm.Name = "btnOpenDomainInfoForm";
            this.btnOpenDomainInfoForm.Text = "WHOIS/IP";
            this.btnOpenDomainInfoForm.Click += new System.EventHandler(this.btnOpenDomainInfoForm_Click);
            // 
            // btnOpenServerDomainForm
            // 
            this.btnOpenServerDomainForm.Image = global::JSeoHelper.Properties.Resources.server;
            this.btnOpenServerDomainForm.ImagePaddingHorizontal = 8;
            this.btnOpenServerDomainForm.Name = "btnOpenServerDomainForm";
            this.btnOpenServerDomainForm.Text = "同主机域名";
            this.btnOpenServerDomainForm.Click += new System.EventHandler(this.btnOpenServerDomainForm_Click);
            // 
            // btnOpenDomainDelForm
            // 
            this.btnOpenDomainDelForm.Image = global::JSeoHelper.Properties.Resources.find;
            this.btnOpenDomainDelForm.ImagePaddingHorizontal = 8;
            this.btnOpenDomainDelForm.Name = "btnOpenDomainDelForm";
            this.btnOpenDomainDelForm.Text = "到期域名";
            this.btnOpenDomainDelForm.Click += new System.EventHandler(this.btnOpenDomainDelForm_Click);
            // 
            // buttonItem3
            // 
            this.buttonItem3.ImagePaddingHorizontal = 8;
            this.buttonItem3.Name = "buttonItem3";
            this.buttonItem3.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnOpenFakeOriginalForm,
            this.btnOpenStrConvertForm});
            this.buttonItem3.Text = "站长工具";
            // 
            // btnOpenFakeOriginalForm
            // 
            this.btnOpenFakeOriginalForm.Image = global::JSeoHelper.Properties.Resources.lightning;
            this.btnOpenFakeOriginalForm.ImagePaddingHorizontal = 8;
            this.btnOpenFakeOriginalForm.Name = "btnOpenFakeOriginalForm";
            this.btnOpenFakeOriginalForm.Text = "伪原创";
            this.btnOpenFakeOriginalForm.Click += new System.EventHandler(this.btnOpenFakeOriginalForm_Click);
            // 
            // btnOpenStrConvertForm
            // 
            this.btnOpenStrConvertForm.Image = global::JSeoHelper.Properties.Resources.arrow_redo;
            this.btnOpenStrConvertForm.ImagePaddingHorizontal = 8;
            this.btnOpenStrConvertForm.Name = "btnOpenStrConvertForm";
            this.btnOpenStrConvertForm.Text = "字符转换";
            this.btnOpenStrConvertForm.Click += new System.EventHandler(this.btnOpenStrConvertForm_Click);
            // 
            // buttonItem4
            // 
            this.buttonItem4.ImagePaddingHorizontal = 8;
            this.buttonItem4.Name = "buttonItem4";
            this.buttonItem4.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnOpenBaiduRecordForm,
            this.btnOpenGoogleRecordForm,
            this.btnOpenRecordForm,
            this.btnOpenReverseLinkForm,
            this.btnOpenFriendlyLinkForm,
            this.btnOpenMetaForm,
            this.btnOpenSpiderForm,
            this.btnOpenKeyDensityForm});
            this.buttonItem4.Text = "站点检测";
            // 
            // btnOpenBaiduRecordForm
            // 
            this.btnOpenBaiduRecordForm.Image = global::JSeoHelper.Properties.Resources.baiduico;
            this.btnOpenBaiduRecordForm.ImagePaddingHorizontal = 8;
            this.btnOpenBaiduRecordForm.Name = "btnOpenBaiduRecordForm";
            this.btnOpenBaiduRecordForm.Text = "百度近期收录";
            this.btnOpenBaiduRecordForm.Click += new System.EventHandler(this.btnOpenBaiduRecordForm_Click);
            // 
            // btnOpenGoogleRecordForm
            // 
            this.btnOpenGoogleRecordForm.Image = global::JSeoHelper.Properties.Resources.googleico;
            this.btnOpenGoogleRecordForm.ImagePaddingHorizontal = 8;
            this.btnOpenGoogleRecordForm.Name = "btnOpenGoogleRecordForm";
            this.btnOpenGoogleRecordForm.Text = "谷歌近期收录";
            this.btnOpenGoogleRecordForm.Click += new System.EventHandler(this.btnOpenGoogleRecordForm_Click);
            // 
            // btnOpenRecordForm
            // 
            this.btnOpenRecordForm.Image = global::JSeoHelper.Properties.Resources.drive_web;
            this.btnOpenRecordForm.ImagePaddingHorizontal = 8;
            this.btnOpenRecordForm.Name = "btnOpenRecordForm";
            this.btnOpenRecordForm.Text = "收录数量检测";
            this.btnOpenRecordForm.Click += new System.EventHandler(this.btnOpenRecordForm_Click);
            // 
            // btnOpenReverseLinkForm
            // 
            this.btnOpenReverseLinkForm.BeginGroup = true;
            this.btnOpenReverseLinkForm.Image = global::JSeoHelper.Properties.Resources.reverseLink;
            this.btnOpenReverseLinkForm.ImagePaddingHorizontal = 8;
            this.btnOpenReverseLinkForm.Name = "btnOpenReverseLinkForm";
            this.btnOpenReverseLinkForm.Text = "反向链接检测";
            this.btnOpenReverseLinkForm.Click += new System.EventHandler(this.btnOpenReverseLinkForm_Click);
            // 
            // btnOpenFriendlyLinkForm
            // 
            this.btnOpenFriendlyLinkForm.Image = global::JSeoHelper.Properties.Resources.link;
            this.btnOpenFriendlyLinkForm.ImagePaddingHorizontal = 8;
            this.btnOpenFriendlyLinkForm.Name = "btnOpenFriendlyLinkForm";
            this.btnOpenFriendlyLinkForm.Text = "友情链接检测";
            this.btnOpenFriendlyLinkForm.Click += new System.EventHandler(this.btnOpenFriendlyLinkForm_Click);
            // 
            // btnOpenMetaForm
            // 
            this.btnOpenMetaForm.BeginGroup = true;
            this.btnOpenMetaForm.Image = global::JSeoHelper.Properties.Resources.page;
            this.btnOpenMetaForm.ImagePaddingHorizontal = 8;
            this.btnOpenMetaForm.Name = "btnOpenMetaForm";
            this.btnOpenMetaForm.Text = "网页META检测";
            this.btnOpenMetaForm.Click += new System.EventHandler(this.btnOpenMetaForm_Click);
            // 
            // btnOpenSpiderForm
            // 
            this.btnOpenSpiderForm.Image = global::JSeoHelper.Properties.Resources.bug;
            this.btnOpenSpiderForm.ImagePaddingHorizontal = 8;
            this.btnOpenSpiderForm.Name = "btnOpenSpiderForm";
            this.btnOpenSpiderForm.Text = "模拟蜘蛛抓取";
            this.btnOpenSpiderForm.Click += new System.EventHandler(this.btnOpenSpiderForm_Click);
            // 
            // btnOpenKeyDensityForm
            // 
            this.btnOpenKeyDensityForm.Image = global::JSeoHelper.Properties.Resources.key2;
            this.btnOpenKeyDensityForm.ImagePaddingHorizontal = 8;
            this.btnOpenKeyDensityForm.Name = "btnOpenKeyDensityForm";
            this.btnOpenKeyDensityForm.Text = "关键字密度检测";
            this.btnOpenKeyDensityForm.Click += new System.EventHandler(this.btnOpenKeyDensityForm_Click);
            // 
            // buttonItem1
            // 
            this.buttonItem1.ImagePaddingHorizontal = 8;
            this.buttonItem1.Name = "buttonItem1";
            this.buttonItem1.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnFloatShowAndHide});
            this.buttonItem1.Text = "设置";
            // 
            // btnFloatShowAndHide
            // 
            this.btnFloatShowAndHide.Checked = true;
            this.btnFloatShowAndHide.ImagePaddingHorizontal = 8;
            this.btnFloatShowAndHide.Name = "btnFloatShowAndHide";
            this.btnFloatShowAndHide.Text = "实时监控";
            this.btnFloatShowAndHide.Click += new System.EventHandler(this.btnFloatShowAndHide_Click);
            // 
            // buttonItem5
            // 
            this.buttonItem5.ImagePaddingHorizontal = 8;
            this.buttonItem5.Name = "buttonItem5";
            this.buttonItem5.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnOpenSiteIndex,
            this.btnOpenSiteBBS,
            this.btnOpenSiteHelp,
            this.btnAbout});
            this.buttonItem5.Text = "帮助";
            // 
            // btnOpenSiteIndex
            // 
            this.btnOpenSiteIndex.ImagePaddingHorizontal = 8;
            this.btnOpenSiteIndex.Name = "btnOpenSiteIndex";
            this.btnOpenSiteIndex.Text = "访问官方首页";
            this.btnOpenSiteIndex.Click += new System.EventHandler(this.btnOpenSiteIndex_Click);
            // 
            // btnOpenSiteBBS
            // 
            this.btnOpenSiteBBS.ImagePaddingHorizontal = 8;
            this.btnOpenSiteBBS.Name = "btnOpenSiteBBS";
            this.btnOpenSiteBBS.Text = "在线论坛";
            this.btnOpenSiteBBS.Click += new System.EventHandler(this.btnOpenSiteBBS_Click);
            // 
            // btnOpenSiteHelp
            // 
            this.btnOpenSiteHelp.Image = global::JSeoHelper.Properties.Resources.help;
            this.btnOpenSiteHelp.ImagePaddingHorizontal = 8;
            this.btnOpenSiteHelp.Name = "btnOpenSiteHelp";
            this.btnOpenSiteHelp.Text = "在线帮助";
            this.btnOpenSiteHelp.Click += new System.EventHandler(this.btnOpenSiteHelp_Click);
            // 
            // btnAbout
            // 
            this.btnAbout.BeginGroup = true;
            this.btnAbout.ImagePaddingHorizontal = 8;
            this.btnAbout.Name = "btnAbout";
            this.btnAbout.Text = "关于我们";
            this.btnAbout.Click += new System.EventHandler(this.btnAbout_Click);
            // 
            // toolBar
            // 
            this.toolBar.AccessibleDescription = "DotNetBar Bar (toolBar)";
            this.toolBar.AccessibleName = "DotNetBar Bar";
            this.toolBar.AccessibleRole = System.Windows.Forms.AccessibleRole.ToolBar;
            this.toolBar.DockLine = 1;
            this.toolBar.DockSide = DevComponents.DotNetBar.eDockSide.Top;
            this.toolBar.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolBar.GrabHandleStyle = DevComponents.DotNetBar.eGrabHandleStyle.Office2003;
            this.toolBar.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnBarOpenKeyForm,
            this.btnBarOpenBaiduIndexForm,
            this.btnBarOpenWorldRankForm,
            this.btnBarOpenDomainInfoForm,
            this.btnBarOpenServerDomainForm,
            this.btnBarOpenDomainDelForm,
            this.btnBarOpenFakeOriginalForm,
            this.btnBarOpenStrConvertForm,
            this.btnBarOpenBaiduRecordForm,
            this.btnBarOpenGoogleRecordForm,
            this.btnBarOpenRecordForm,
            this.btnBarOpenReverseLinkForm,
            this.btnBarOpenFriendlyLinkForm,
            this.btnBarOpenMetaForm,
            this.btnBarOpenSpiderForm,
            this.btnBarOpenKeyDensityForm});
            this.toolBar.Location = new System.Drawing.Point(0, 25);
            this.toolBar.Name = "toolBar";
            this.toolBar.Size = new System.Drawing.Size(1012, 25);
            this.toolBar.Stretch = true;
            this.toolBar.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.toolBar.TabIndex = 10;
            this.toolBar.TabStop = false;
            this.toolBar.Text = "工具栏";
            // 
            // btnBarOpenKeyForm
            // 
            this.btnBarOpenKeyForm.Image = global::JSeoHelper.Properties.Resources.key;
            this.btnBarOpenKeyForm.ImagePaddingHorizontal = 8;
            this.btnBarOpenKeyForm.Name = "btnBarOpenKeyForm";
            this.btnBarOpenKeyForm.Tooltip = "关键字排名";
            this.btnBarOpenKeyForm.Click += new System.EventHandler(this.btnBarOpenKeyForm_Click);
            // 
            // btnBarOpenBaiduIndexForm
            // 
            this.btnBarOpenBaiduIndexForm.Image = global::JSeoHelper.Properties.Resources.chart_line;
            this.btnBarOpenBaiduIndexForm.ImagePaddingHorizontal = 8;
            this.btnBarOpenBaiduIndexForm.Name = "btnBarOpenBaiduIndexForm";
            this.btnBarOpenBaiduIndexForm.Tooltip = "百度指数";
            this.btnBarOpenBaiduIndexForm.Click += new System.EventHandler(this.btnBarOpenBaiduIndexForm_Click);
            // 
            // btnBarOpenWorldRankForm
            // 
            this.btnBarOpenWorldRankForm.BeginGroup = true;
            this.btnBarOpenWorldRankForm.Image = global::JSeoHelper.Properties.Resources.world;
            this.btnBarOpenWorldRankForm.ImagePaddingHorizontal = 8;
            this.btnBarOpenWorldRankForm.Name = "btnBarOpenWorldRankForm";
            this.btnBarOpenWorldRankForm.Tooltip = "全球排名";
            this.btnBarOpenWorldRankForm.Click += new System.EventHandler(this.btnBarOpenWorldRankForm_Click);
            // 
            // btnBarOpenDomainInfoForm
            // 
            this.btnBarOpenDomainInfoForm.Image = global::JSeoHelper.Properties.Resources.magnifier;
            this.btnBarOpenDomainInfoForm.ImagePaddingHorizontal = 8;
            this.btnBarOpenDomainInfoForm.Name = "btnBarOpenDomainInfoForm";
            this.btnBarOpenDomainInfoForm.Tooltip = "WHOIS/IP";
            this.btnBarOpenDomainInfoForm.Click += new System.EventHandler(this.btnBarOpenDomainInfoForm_Click);
            // 
            // btnBarOpenServerDomainForm
            // 
            this.btnBarOpenServerDomainForm.Image = global::JSeoHelper.Properties.Resources.server;
            this.btnBarOpenServerDomainForm.ImagePaddingHorizontal = 8;
            this.btnBarOpenServerDomainForm.Name = "btnBarOpenServerDomainForm";
            this.btnBarOpenServerDomainForm.Tooltip = "同主机域名";
            this.btnBarOpenServerDomainForm.Click += new System.EventHandler(this.btnBarOpenServerDomainForm_Click);
            // 
            // btnBarOpenDomainDelForm
            // 
            this.btnBarOpenDomainDelForm.Image = global::JSeoHelper.Properties.Resources.find;
            this.btnBarOpenDomainDelForm.ImagePaddingHorizontal = 8;
            this.btnBarOpenDomainDelForm.Name = "btnBarOpenDomainDelForm";
            this.btnBarOpenDomainDelForm.Tooltip = "到期域名";
            this.btnBarOpenDomainDelForm.Click += new System.EventHandler(this.btnBarOpenDomainDelForm_Click);
            // 
            // btnBarOpenFakeOriginalForm
            // 
            this.btnBarOpenFakeOriginalForm.BeginGroup = true;
            this.btnBarOpenFakeOriginalForm.Image = global::JSeoHelper.Properties.Resources.lightning;
            this.btnBarOpenFakeOriginalForm.ImagePaddingHorizontal = 8;
            this.btnBarOpenFakeOriginalForm.Name = "btnBarOpenFakeOriginalForm";
            this.btnBarOpenFakeOriginalForm.Tooltip = "伪原创";
            this.btnBarOpenFakeOriginalForm.Click += new System.EventHandler(this.btnBarOpenFakeOriginalForm_Click);
            // 
            // btnBarOpenStrConvertForm
            // 
            this.btnBarOpenStrConvertForm.Image = global::JSeoHelper.Properties.Resources.arrow_redo;
            this.btnBarOpenStrConvertForm.ImagePaddingHorizontal = 8;
            this.btnBarOpenStrConvertForm.Name = "btnBarOpenStrConvertForm";
            this.btnBarOpenStrConvertForm.Tooltip = "字符转换";
            this.btnBarOpenStrConvertForm.Click += new System.EventHandler(this.btnBarOpenStrConvertForm_Click);
            // 
            // btnBarOpenBaiduRecordForm
            // 
            this.btnBarOpenBaiduRecordForm.BeginGroup = true;
            this.btnBarOpenBaiduRecordForm.Image = global::JSeoHelper.Properties.Resources.baiduico;
            this.btnBarOpenBaiduRecordForm.ImagePaddingHorizontal = 8;
            this.btnBarOpenBaiduRecordForm.Name = "btnBarOpenBaiduRecordForm";
            this.btnBarOpenBaiduRecordForm.Tooltip = "百度近期收录";
            this.btnBarOpenBaiduRecordForm.Click += new System.EventHandler(this.btnBarOpenBaiduRecordForm_Click);
            // 
            // btnBarOpenGoogleRecordForm
            // 
            this.btnBarOpenGoogleRecordForm.Image = global::JSeoHelper.Properties.Resources.googleico;
            this.btnBarOpenGoogleRecordForm.ImagePaddingHorizontal = 8;
            this.btnBarOpenGoogleRecordForm.Name = "btnBarOpenGoogleRecordForm";
            this.btnBarOpenGoogleRecordForm.Tooltip = "谷歌近期收录";
            this.btnBarOpenGoogleRecordForm.Click += new System.EventHandler(this.btnBarOpenGoogleRecordForm_Click);
            // 
            // btnBarOpenRecordForm
            // 
            this.btnBarOpenRecordForm.Image = global::JSeoHelper.Properties.Resources.drive_web;
            this.btnBarOpenRecordForm.ImagePaddingHorizontal = 8;
            this.btnBarOpenRecordForm.Name = "btnBarOpenRecordForm";
            this.btnBarOpenRecordForm.Tooltip = "收录数量检测";
            this.btnBarOpenRecordForm.Click += new System.EventHandler(this.btnBarOpenRecordForm_Click);
            // 
            // btnBarOpenReverseLinkForm
            // 
            this.btnBarOpenReverseLinkForm.Image = global::JSeoHelper.Properties.Resources.reverseLink;
            this.btnBarOpenReverseLinkForm.ImagePaddingHorizontal = 8;
            this.btnBarOpenReverseLinkForm.Name = "btnBarOpenReverseLinkForm";
            this.btnBarOpenReverseLinkForm.Tooltip = "反向链接检测";
            this.btnBarOpenReverseLinkForm.Click += new System.EventHandler(this.btnBarOpenReverseLinkForm_Click);
            // 
            // btnBarOpenFriendlyLinkForm
            // 
            this.btnBarOpenFriendlyLinkForm.Image = global::JSeoHelper.Properties.Resources.link;
            this.btnBarOpenFriendlyLinkForm.ImagePaddingHorizontal = 8;
            this.btnBarOpenFriendlyLinkForm.Name = "btnBarOpenFriendlyLinkForm";
            this.btnBarOpenFriendlyLinkForm.Tooltip = "友情链接检测";
            this.btnBarOpenFriendlyLinkForm.Click += new System.EventHandler(this.btnBarOpenFriendlyLinkForm_Click);
            // 
            // btnBarOpenMetaForm
            // 
            this.btnBarOpenMetaForm.Image = global::JSeoHelper.Properties.Resources.page;
            this.btnBarOpenMetaForm.ImagePaddingHorizontal = 8;
            this.btnBarOpenMetaForm.Name = "btnBarOpenMetaForm";
            this.btnBarOpenMetaForm.Tooltip = "网页META检测";
            this.btnBarOpenMetaForm.Click += new System.EventHandler(this.btnBarOpenMetaForm_Click);
            // 
            // btnBarOpenSpiderForm
            // 
            this.btnBarOpenSpiderForm.Image = global::JSeoHelper.Properties.Resources.bug;
            this.btnBarOpenSpiderForm.ImagePaddingHorizontal = 8;
            this.btnBarOpenSpiderForm.Name = "btnBarOpenSpiderForm";
            this.btnBarOpenSpiderForm.Tooltip = "模拟蜘蛛抓取";
            this.btnBarOpenSpiderForm.Click += new System.EventHandler(this.btnBarOpenSpiderForm_Click);
            // 
            // btnBarOpenKeyDensityForm
            // 
            this.btnBarOpenKeyDensityForm.Image = global::JSeoHelper.Properties.Resources.key2;
            this.btnBarOpenKeyDensityForm.ImagePaddingHorizontal = 8;
            this.btnBarOpenKeyDensityForm.Name = "btnBarOpenKeyDensityForm";
            this.btnBarOpenKeyDensityForm.Tooltip = "关键字密度检测";
            this.btnBarOpenKeyDensityForm.Click += new System.EventHandler(this.btnBarOpenKeyDensityForm_Click);
            // 
            // dockSite3
            // 
            this.dockSite3.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dockSite3.DocumentDockContainer = new DevComponents.DotNetBar.DocumentDockContainer();
            this.dockSite3.Location = new System.Drawing.Point(0, 51);
            this.dockSite3.Name = "dockSite3";
            this.dockSite3.Size = new System.Drawing.Size(1012, 0);
            this.dockSite3.TabIndex = 3;
            this.dockSite3.TabStop = false;
            // 
            // unreadEmailStyle
            // 
            this.unreadEmailStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.unreadEmailStyle.Name = "unreadEmailStyle";
            // 
            // statusBar
            // 
            this.statusBar.AccessibleDescription = "DotNetBar Bar (statusBar)";
            this.statusBar.AccessibleName = "DotNetBar Bar";
            this.statusBar.AccessibleRole = System.Windows.Forms.AccessibleRole.StatusBar;
            this.statusBar.Controls.Add(this.pictureBox18);
            this.statusBar.Controls.Add(this.labAdText);
            this.statusBar.Controls.Add(this.labAdUrl);
            this.statusBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.statusBar.GrabHandleStyle = DevComponents.DotNetBar.eGrabHandleStyle.ResizeHandle;
            this.statusBar.ItemSpacing = 2;
            this.statusBar.Location = new System.Drawing.Point(0, 671);
            this.statusBar.Name = "statusBar";
            this.statusBar.Size = new System.Drawing.Size(1012, 25);
            this.statusBar.Stretch = true;
            this.statusBar.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.statusBar.TabIndex = 7;
            this.statusBar.TabStop = false;
            this.statusBar.Text = "barStatus";
            // 
            // pictureBox18
            // 
            this.pictureBox18.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox18.Cursor = System.Windows.Forms.Cursors.Default;
            this.pictureBox18.Image = global::JSeoHelper.Properties.Resources.star;
            this.pictureBox18.Location = new System.Drawing.Point(8, 4);
            this.pictureBox18.Name = "pictureBox18";
            this.pictureBox18.Size = new System.Drawing.Size(16, 16);
            this.pictureBox18.TabIndex = 23;
            this.pictureBox18.TabStop = false;
            // 
            // labAdText
            // 
            this.labAdText.AutoSize = true;
            this.labAdText.BackColor = System.Drawing.Color.Transparent;
            this.labAdText.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.labAdText.Location = new System.Drawing.Point(29, 7);
            this.labAdText.Name = "labAdText";
            this.labAdText.Size = new System.Drawing.Size(89, 12);
            this.labAdText.TabIndex = 2;
            this.labAdText.TabStop = true;
            this.labAdText.Text = "欢迎访问站长网";
            this.labAdText.MouseLeave += new System.EventHandler(this.labAdText_MouseLeave);
            this.labAdText.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.labAdText_LinkClicked);
            this.labAdText.MouseMove += new System.Windows.Forms.MouseEventHandler(this.labAdText_MouseMove);
            // 
            // labAdUrl
            // 
            this.labAdUrl.AutoSize = true;
            this.labAdUrl.BackColor = System.Drawing.Color.Transparent;
            this.labAdUrl.Location = new System.Drawing.Point(132, 7);
            this.labAdUrl.Name = "labAdUrl";
            this.labAdUrl.Size = new System.Drawing.Size(53, 12);
            this.labAdUrl.TabIndex = 1;
            this.labAdUrl.Text = "labAdUrl";
            this.labAdUrl.Visible = false;
            // 
            // mainContextMenu
            // 
            this.mainContextMenu.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mainContextMenu.Location = new System.Drawing.Point(256, 200);
            this.mainContextMenu.Name = "mainContextMenu";
            this.mainContextMenu.Size = new System.Drawing.Size(484, 25);
            this.mainContextMenu.Stretch = true;
            this.mainContextMenu.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.mainContextMenu.TabIndex = 12;
            this.mainContextMenu.TabStop = false;
            this.mainContextMenu.Text = "mainContextMenu";
            // 
            // notifyIcon
            // 
            this.notifyIcon.ContextMenuStrip = this.quitMenuStrip;
            this.notifyIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon.Icon")));
            this.notifyIcon.Text = "蓝鲸SEO";
            this.notifyIcon.Visible = true;
            this.notifyIcon.MouseClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon_MouseClick);
            // 
            // quitMenuStrip
            // 
            this.quitMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.softShowOrHide,
            this.btnOpenSoftSite,
            this.btnOpenBBS,
            this.btnOpenHelp,
            this.toolStripMenuItem1,
            this.btnQuitSoft});
            this.quitMenuStrip.Name = "quitMenuStrip";
            this.quitMenuStrip.Size = new System.Drawing.Size(184, 120);
            // 
            // softShowOrHide
            // 
            this.softShowOrHide.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.softShowOrHide.Image = global::JSeoHelper.Properties.Resources.layout;
            this.softShowOrHide.Name = "softShowOrHide";
            this.softShowOrHide.Size = new System.Drawing.Size(183, 22);
            this.softShowOrHide.Text = "显示/隐藏 蓝鲸SEO";
            this.softShowOrHide.Click += new System.EventHandler(this.softShowOrHide_Click);
            // 
            // btnOpenSoftSite
            // 
            this.btnOpenSoftSite.Name = "btnOpenSoftSite";
            this.btnOpenSoftSite.Size = new System.Drawing.Size(183, 22);
            this.btnOpenSoftSite.Text = "访问官方首页";
            this.btnOpenSoftSite.Click += new System.EventHandler(this.btnOpenSoftSite_Click);
            // 
            // btnOpenBBS
            // 
            this.btnOpenBBS.Name = "btnOpenBBS";
            this.btnOpenBBS.Size = new System.Drawing.Size(183, 22);
            this.btnOpenBBS.Text = "在线论坛";
            this.btnOpenBBS.Click += new System.EventHandler(this.btnOpenBBS_Click);
            // 
            // btnOpenHelp
            // 
            this.btnOpenHelp.Image = global::JSeoHelper.Properties.Resources.help;
            this.btnOpenHelp.Name = "btnOpenHelp";
            this.btnOpenHelp.Size = new System.Drawing.Size(183, 22);
            this.btnOpenHelp.Text = "在线帮助";
            this.btnOpenHelp.Click += new System.EventHandler(this.btnOpenHelp_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(180, 6);
            // 
            // btnQuitSoft
            // 
            this.btnQuitSoft.Image = global::JSeoHelper.Properties.Resources.delete;
            this.btnQuitSoft.Name = "btnQuitSoft";
            this.btnQuitSoft.Size = new System.Drawing.Size(183, 22);
            this.btnQuitSoft.Text = "退出(&X)";
            this.btnQuitSoft.Click += new System.EventHandler(this.btnQuitSoft_Click);
            // 
            // softInfoTimer
            // 
            this.softInfoTimer.Interval = 5000;
            this.softInfoTimer.Tick += new System.EventHandler(this.softInfoTimer_Tick);
            // 
            // softAdTimer
            // 
            this.softAdTimer.Interval = 6000;
            this.softAdTimer.Tick += new System.EventHandler(this.softAdTimer_Tick);
            // 
            // tabStrip
            // 
            this.tabStrip.AutoSelectAttachedControl = true;
            this.tabStrip.CanReorderTabs = true;
            this.tabStrip.CloseButtonVisible = true;
            this.tabStrip.Dock = System.Windows.Forms.DockStyle.Top;
            this.tabStrip.Location = new System.Drawing.Point(227, 51);
            this.tabStrip.MdiForm = this;
            this.tabStrip.MdiTabbedDocuments = true;
            this.tabStrip.Name = "tabStrip";
            this.tabStrip.SelectedTab = null;
            this.tabStrip.SelectedTabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.tabStrip.ShowMdiChildIcon = false;
            this.tabStrip.Size = new System.Drawing.Size(567, 26);
            this.tabStrip.Style = DevComponents.DotNetBar.eTabStripStyle.Office2007Document;
            this.tabStrip.TabAlignment = DevComponents.DotNetBar.eTabStripAlignment.Top;
            this.tabStrip.TabIndex = 10;
            this.tabStrip.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tabStrip.Text = "tabStrip1";
            // 
            // onlineTimer
            // 
            this.onlineTimer.Enabled = true;
            this.onlineTimer.Interval = 3600000;
            this.onlineTimer.Tick += new System.EventHandler(this.onlineTimer_Tick);
            // 
            // JSeoHelperWin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1012, 696);
            this.Controls.Add(this.tabStrip);
            this.Controls.Add(this.barBottomDockSite);
            this.Controls.Add(this.barRightDockSite);
            this.Controls.Add(this.barLeftDockSite);
            this.Controls.Add(this.dockSite3);
            this.Controls.Add(this.mainContextMenu);
            this.Controls.Add(this.dockSite5);
            this.Controls.Add(this.dockSite6);
            this.Controls.Add(this.dockSiteTop);
            this.Controls.Add(this.dockSite8);
            this.Controls.Add(this.statusBar);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.Name = "JSeoHelperWin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "蓝鲸SEO - 站长必备的网站优化利器";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.JSeoHelperWin_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.JSeoHelperWin_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.JSeoHelperWin_FormClosing);
            this.Resize += new System.EventHandler(this.JSeoHelperWin_Resize);
            this.barBottomDockSite.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bottomBar)).EndInit();
            this.bottomBar.ResumeLayout(false);
            this.barLeftDockSite.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.leftBar)).EndInit();
            this.leftBar.ResumeLayout(false);
            this.barRightDockSite.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rightBar)).EndInit();
            this.rightBar.ResumeLayout(false);
            this.panelDockContainer2.ResumeLayout(false);
            this.dockSiteTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mainMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toolBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBar)).EndInit();
            this.statusBar.ResumeLayout(false);
            this.statusBar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainContextMenu)).EndInit();
            this.quitMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.DockSite barBottomDockSite;
        private DevComponents.DotNetBar.DockSite barRightDockSite;
        private DevComponents.DotNetBar.DockSite dockSite3;
        private DevComponents.DotNetBar.DockSite dockSite5;
        private DevComponents.DotNetBar.DockSite dockSite6;
        private DevComponents.DotNetBar.DockSite dockSiteTop;
        private DevComponents.DotNetBar.DockSite dockSite8;
        private DevComponents.DotNetBar.Bar mainMenu;
        private DevComponents.DotNetBar.ButtonItem keyToolMenu;
        public DevComponents.DotNetBar.DotNetBarManager dotNetBarManager;
        private DevComponents.DotNetBar.Bar toolBar;
        private DevComponents.DotNetBar.Bar statusBar;
        private DevComponents.DotNetBar.Bar leftBar;
        private DevComponents.DotNetBar.PanelDockContainer taskPanel;
        private DevComponents.DotNetBar.DockContainerItem taskContainer;
        private DevComponents.DotNetBar.DockSite barLeftDockSite;
        private DevComponents.DotNetBar.Bar rightBar;
        private DevComponents.DotNetBar.PanelDockContainer panelDockContainer2;
        private DevComponents.DotNetBar.DockContainerItem dockContainerItem2;
        private DevComponents.DotNetBar.Bar bottomBar;
        private DevComponents.DotNetBar.PanelDockContainer panelDockContainer4;
        private DevComponents.DotNetBar.PanelDockContainer panelDockContainer3;
        private DevComponents.DotNetBar.DockContainerItem dockContainerItem3;
        private DevComponents.DotNetBar.DockContainerItem dockContainerItem4;
        private DevComponents.DotNetBar.ButtonItem btnOpenKeyForm;
        private DevComponents.DotNetBar.ElementStyle unreadEmailStyle;
        private DevComponents.DotNetBar.SuperTooltip taskTooltip;
        private DevComponents.DotNetBar.ContextMenuBar mainContextMenu;
        private DevComponents.DotNetBar.ButtonItem menuSiteTask;
        private DevComponents.DotNetBar.ButtonItem btnOpenDomainInfoForm;
        private DevComponents.DotNetBar.ButtonItem buttonItem3;
        private DevComponents.DotNetBar.ButtonItem buttonItem4;
        private DevComponents.DotNetBar.ButtonItem buttonItem5;
        private DevComponents.DotNetBar.ButtonItem btnOpenBaiduIndexForm;
        private DevComponents.DotNetBar.ButtonItem btnOpenServerDomainForm;
        private DevComponents.DotNetBar.ButtonItem btnOpenSiteHelp;
        private DevComponents.DotNetBar.ButtonItem btnOpenFakeOriginalForm;
        private DevComponents.DotNetBar.ButtonItem btnOpenStrConvertForm;
        private DevComponents.DotNetBar.ButtonItem btnOpenFriendlyLinkForm;
        private DevComponents.DotNetBar.ButtonItem btnOpenKeyDensityForm;
        private DevComponents.DotNetBar.ButtonItem btnOpenMetaForm;
        private DevComponents.DotNetBar.ButtonItem btnOpenSpiderForm;
        private System.Windows.Forms.NotifyIcon notifyIcon;
        private System.Windows.Forms.ContextMenuStrip quitMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem softShowOrHide;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem btnQuitSoft;
        private System.Windows.Forms.Timer softInfoTimer;
        private System.Windows.Forms.Timer softAdTimer;
        private System.Windows.Forms.Label labAdUrl;
        private System.Windows.Forms.LinkLabel labAdText;
        private System.Windows.Forms.PictureBox pictureBox18;
        private DevComponents.DotNetBar.ButtonItem btnOpenWorldRankForm;
        private DevComponents.DotNetBar.ButtonItem btnOpenRecordForm;
        private DevComponents.DotNetBar.ButtonItem btnOpenReverseLinkForm;
        private System.Windows.Forms.ToolStripMenuItem btnOpenSoftSite;
        private DevComponents.DotNetBar.ButtonItem btnBarOpenKeyForm;
        private DevComponents.DotNetBar.TabStrip tabStrip;
        private DevComponents.DotNetBar.ButtonItem btnBarOpenBaiduIndexForm;
        private DevComponents.DotNetBar.ButtonItem btnBarOpenWorldRankForm;
        private DevComponents.DotNetBar.ButtonItem btnBarOpenDomainInfoForm;
        private DevComponents.DotNetBar.ButtonItem btnBarOpenServerDomainForm;
        private DevComponents.DotNetBar.ButtonItem btnBarOpenFakeOriginalForm;
        private DevComponents.DotNetBar.ButtonItem btnBarOpenStrConvertForm;
        private DevComponents.DotNetBar.ButtonItem btnBarOpenRecordForm;
        private DevComponents.DotNetBar.ButtonItem btnBarOpenReverseLinkForm;
        private DevComponents.DotNetBar.ButtonItem btnBarOpenFriendlyLinkForm;
        private DevComponents.DotNetBar.ButtonItem btnBarOpenMetaForm;
        private DevComponents.DotNetBar.ButtonItem btnBarOpenSpiderForm;
        private DevComponents.DotNetBar.ButtonItem btnBarOpenKeyDensityForm;
        private System.Windows.Forms.WebBrowser informationBrowser;
        private System.Windows.Forms.ToolStripMenuItem btnOpenHelp;
        private System.Windows.Forms.ToolStripMenuItem btnOpenBBS;
        private DevComponents.DotNetBar.ButtonItem btnOpenSiteBBS;
        private DevComponents.DotNetBar.ButtonItem btnOpenSiteIndex;
        private DevComponents.DotNetBar.ButtonItem btnOpenBaiduRecordForm;
        private DevComponents.DotNetBar.ButtonItem btnOpenGoogleRecordForm;
        private DevComponents.DotNetBar.ButtonItem btnBarOpenBaiduRecordForm;
        private DevComponents.DotNetBar.ButtonItem btnBarOpenGoogleRecordForm;
        private DevComponents.DotNetBar.ButtonItem btnAbout;
        private System.Windows.Forms.Timer onlineTimer;
        private DevComponents.DotNetBar.ButtonItem btnOpenDomainDelForm;
        private DevComponents.DotNetBar.ButtonItem btnBarOpenDomainDelForm;
        private DevComponents.DotNetBar.ButtonItem buttonItem1;
        private DevComponents.DotNetBar.ButtonItem btnFloatShowAndHide;
    }
}
