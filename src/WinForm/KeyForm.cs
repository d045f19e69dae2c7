/*
 * Runs a keyword-ranking search for a domain across up to ten search engines and shows the results
 * in a grid. The search button checks the inputs, builds one grid column per checked engine,
 * stores the keyword, URL and page range in fields, and starts a worker thread that hands them to
 * a KeyRankingProcess; the same button, relabelled, stops that search. Progress and results come
 * back through five public delegates that wrap the form's update methods, which add a row per
 * keyword, fill its cells by column title and set each engine's status label. Engine names such as
 * "GoogleEn" and column titles such as "Google(英文)排名" are the keys shared by the engine list, the
 * result hashtables, the grid and the context menu, which opens the URL kept in a result cell's
 * Tag. URL and keyword history is read and written through ConfigurationUtil and bound to the URL
 * combo box.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

using JSeoHelper.Utils;
using JSeoHelper.Process;

namespace JSeoHelper.WinForm {
	/// <summary>
	/// KeyForm 的摘要说明。
	/// </summary>
	public class KeyForm : System.Windows.Forms.Form {
		private DevComponents.DotNetBar.TabControl tabControl1;
		private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
		private DevComponents.DotNetBar.TabItem tabItem1;
		private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
		private DevComponents.DotNetBar.TabItem tabItem2;
		private System.Windows.Forms.Panel panel1;
		private DevComponents.DotNetBar.Controls.GroupPanel groupPanel12;
		private System.Windows.Forms.Panel panel2;
		private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
		private DevComponents.DotNetBar.ButtonX btnExportKeyRankExcel;
		private System.Windows.Forms.TextBox txtKeyKey;
		private System.Windows.Forms.ComboBox txtKeyUrl;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label3;
		private DevComponents.DotNetBar.ButtonX btnKeySearchKey;
		private DevComponents.DotNetBar.ButtonItem btnClearRankingUrl;
		private DevComponents.DotNetBar.ButtonItem btnClearRankingAllUrl;
		private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
		private System.Windows.Forms.CheckBox txtKeySelAll;
		private System.Windows.Forms.CheckBox txtKeyYoudao;
		private System.Windows.Forms.CheckBox txtKeySogou;
		private System.Windows.Forms.CheckBox txtKeyLive;
		private System.Windows.Forms.CheckBox txtKeyYahoo;
		private System.Windows.Forms.CheckBox txtKeyBaidu;
		private System.Windows.Forms.CheckBox txtKeyGoogle;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label4;
		private DevComponents.Editors.IntegerInput txtKeyPageEnd;
		private DevComponents.Editors.IntegerInput txtKeyPageBegin;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		/// <summary>
		/// Result grid: column 0 holds the keyword, and each later column is one checked engine
		/// whose title ends in 排名. Cell text is the ranking, and the cell's Tag holds the URL that
		/// the context menu opens.
		/// </summary>
		private System.Windows.Forms.ListView keyList;
		private System.Windows.Forms.ImageList listImage;
		private System.Windows.Forms.ContextMenuStrip keyListMenuStrip;
		private System.Windows.Forms.ToolStripMenuItem gankingGoogleMenuItem;
		private System.Windows.Forms.ToolStripMenuItem gankingBaiduMenuItem;
		private System.Windows.Forms.ToolStripMenuItem gankingYahooMenuItem;
		private System.Windows.Forms.ToolStripMenuItem gankingLiveMenuItem;
		private System.Windows.Forms.ToolStripMenuItem gankingSogouMenuItem;
		private System.Windows.Forms.ToolStripMenuItem gankingYoudaoMenuItem;
		private DevComponents.DotNetBar.Controls.GroupPanel keyRankingLoadPanel;
		private System.Windows.Forms.PictureBox pictureBox8;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label labelKeyKeyRanking;
		private System.Windows.Forms.Label labelYoudaoKeyRanking;
		private System.Windows.Forms.Label labelLiveKeyRanking;
		private System.Windows.Forms.Label labelSogouKeyRanking;
		private System.Windows.Forms.Label labelYahooKeyRanking;
		private System.Windows.Forms.Label labelBaiduKeyRanking;
		private System.Windows.Forms.PictureBox pictureBox7;
		private System.Windows.Forms.PictureBox pictureBox6;
		private System.Windows.Forms.PictureBox pictureBox5;
		private System.Windows.Forms.PictureBox pictureBox4;
		private System.Windows.Forms.PictureBox pictureBox3;
		private System.Windows.Forms.PictureBox pictureBox2;
		private System.Windows.Forms.Label labelGoogleKeyRanking;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.CheckBox txtKeyGoogleEn;
		private System.Windows.Forms.CheckBox txtKeyGoogleTw;
		private System.Windows.Forms.CheckBox txtKeyYahooTw;
		private System.Windows.Forms.CheckBox txtKeyYahooEn;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.PictureBox pictureBox12;
		private System.Windows.Forms.PictureBox pictureBox11;
        private System.Windows.Forms.PictureBox pictureBox10;
        private System.Windows.Forms.PictureBox pictureBox9;
        private System.Windows.Forms.Label labelYahooTwKeyRanking;
        private System.Windows.Forms.Label labelYahooEnKeyRanking;
		private System.Windows.Forms.Label labelGoogleTwKeyRanking;
		private System.Windows.Forms.Label labelGoogleEnKeyRanking;
		private System.Windows.Forms.ToolStripMenuItem gankingGoogleEnMenuItem;
		private System.Windows.Forms.ToolStripMenuItem gankingGoogleTwMenuItem;
		private System.Windows.Forms.ToolStripMenuItem gankingYahooEnMenuItem;
		private System.Windows.Forms.ToolStripMenuItem gankingYahooTwMenuItem;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.PictureBox pictureBox13;
		#region 公共变量
		/// <summary>
		/// Owning main window; the form tells it to drop this form by Name when closing.
		/// </summary>
		private JSeoHelperWin jSeo;
		/// <summary>
		/// Worker thread created per search. It is checked for IsAlive and aborted by both stop
		/// paths.
		/// </summary>
		private Thread		  keyRankingThread;
		/// <summary>
		/// Created on the worker thread inside KeyRankingStart, so it stays null until that thread
		/// has run that far.
		/// </summary>
		private KeyRankingProcess krp;
		private string			  keyValue;
		/// <summary>
		/// Trimmed URL from the last started search. The Excel export uses it, so an export
		/// describes that search and not whatever the combo box shows now.
		/// </summary>
		private string			  urlValue;
		/// <summary>
		/// Engine names in the fixed order Google, Baidu, Yahoo, Live, Sogou, Youdao, GoogleEn,
		/// GoogleTw, YahooEn, YahooTw, holding only the checked ones. These are the same strings
		/// UpdateRankingKeyReadState and UpdateRanking match on.
		/// </summary>
		private System.Collections.ArrayList keyRankingEngineList;
		/// <summary>
		/// Page range kept as strings from the IntegerInput values; KeyRankingStart converts them
		/// back with Convert.ToInt32, and the export passes them through as text.
		/// </summary>
		private string			  keyRankBeginPage;
		private string			  keyRankEndPage;
		/// <summary>
		/// The engine state labels' two fonts, made once and shared: regular type while a page is
		/// read, bold for a result or an unchecked engine.
		/// </summary>
		private static readonly Font readingFont = new Font("宋体",9,FontStyle.Regular,GraphicsUnit.Point,134);
		private static readonly Font doneFont    = new Font("宋体",9,FontStyle.Bold,GraphicsUnit.Point,134);
		/// <summary>
		/// Engine name to grid column index for the row under the context menu. It is rebuilt each
		/// time the menu becomes visible and read by the menu click handlers.
		/// </summary>
		private System.Collections.Hashtable engineIndex;
		#endregion

		#region 委托
		/// <summary>
		/// Public so the search process, which receives this form, can reach the update methods.
		/// Those methods change controls, so a call from the worker thread has to go through Invoke
		/// or BeginInvoke on the form.
		/// </summary>
		public DelegateShowKeyPanel			 m_DelegateShowKeyPanel;
		public DelegateUpdateRankingKey		 m_DelegateUpdateRankingKey;
		public DelegateUpdateRanking		 m_DelegateUpdateRanking;
		public DelegateStopKeyRankingThread  m_DelegateStopKeyRankingThread;
		public DelegateUpdateRankingKeyReadState m_DelegateUpdateRankingKeyReadState;
		#endregion

		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose(bool disposing) {
			if(disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// Designer layout. The ranking progress panel starts hidden, the six main engines start
		/// checked and the four regional ones unchecked, the page range defaults to 1 through 10
		/// within limits of 1 to 5000, and Enter triggers the search button. The single placeholder
		/// column is replaced on the first search.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			this.tabControl1 = new DevComponents.DotNetBar.TabControl();
			this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
			this.panel2 = new System.Windows.Forms.Panel();
			this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
			this.keyRankingLoadPanel = new DevComponents.DotNetBar.Controls.GroupPanel();
			this.labelYahooTwKeyRanking = new System.Windows.Forms.Label();
			this.labelYahooEnKeyRanking = new System.Windows.Forms.Label();
			this.labelGoogleTwKeyRanking = new System.Windows.Forms.Label();
			this.labelGoogleEnKeyRanking = new System.Windows.Forms.Label();
			this.pictureBox12 = new System.Windows.Forms.PictureBox();
			this.pictureBox11 = new System.Windows.Forms.PictureBox();
			this.pictureBox10 = new System.Windows.Forms.PictureBox();
			this.pictureBox9 = new System.Windows.Forms.PictureBox();
			this.pictureBox8 = new System.Windows.Forms.PictureBox();
			this.label7 = new System.Windows.Forms.Label();
			this.labelKeyKeyRanking = new System.Windows.Forms.Label();
			this.labelYoudaoKeyRanking = new System.Windows.Forms.Label();
			this.labelLiveKeyRanking = new System.Windows.Forms.Label();
			this.labelSogouKeyRanking = new System.Windows.Forms.Label();
			this.labelYahooKeyRanking = new System.Windows.Forms.Label();
			this.labelBaiduKeyRanking = new System.Windows.Forms.Label();
			this.pictureBox7 = new System.Windows.Forms.PictureBox();
			this.pictureBox6 = new System.Windows.Forms.PictureBox();
			this.pictureBox5 = new System.Windows.Forms.PictureBox();
			this.pictureBox4 = new System.Windows.Forms.PictureBox();
			this.pictureBox3 = new System.Windows.Forms.PictureBox();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.labelGoogleKeyRanking = new System.Windows.Forms.Label();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.keyList = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.keyListMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.gankingGoogleMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.gankingBaiduMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.gankingYahooMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.gankingLiveMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.gankingSogouMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.gankingYoudaoMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.gankingGoogleEnMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.gankingGoogleTwMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.gankingYahooEnMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.gankingYahooTwMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.listImage = new System.Windows.Forms.ImageList(this.components);
			this.panel1 = new System.Windows.Forms.Panel();
			this.groupPanel12 = new DevComponents.DotNetBar.Controls.GroupPanel();
			this.label8 = new System.Windows.Forms.Label();
			this.pictureBox13 = new System.Windows.Forms.PictureBox();
			this.btnExportKeyRankExcel = new DevComponents.DotNetBar.ButtonX();
			this.txtKeyKey = new System.Windows.Forms.TextBox();
			this.txtKeyUrl = new System.Windows.Forms.ComboBox();
			this.label6 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.btnKeySearchKey = new DevComponents.DotNetBar.ButtonX();
			this.btnClearRankingUrl = new DevComponents.DotNetBar.ButtonItem();
			this.btnClearRankingAllUrl = new DevComponents.DotNetBar.ButtonItem();
			this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
			this.txtKeyYahooTw = new System.Windows.Forms.CheckBox();
			this.txtKeyYahooEn = new System.Windows.Forms.CheckBox();
			this.txtKeyGoogleTw = new System.Windows.Forms.CheckBox();
			this.txtKeyGoogleEn = new System.Windows.Forms.CheckBox();
			this.txtKeySelAll = new System.Windows.Forms.CheckBox();
			this.txtKeyYoudao = new System.Windows.Forms.CheckBox();
			this.txtKeySogou = new System.Windows.Forms.CheckBox();
			this.txtKeyLive = new System.Windows.Forms.CheckBox();
			this.txtKeyYahoo = new System.Windows.Forms.CheckBox();
			this.txtKeyBaidu = new System.Windows.Forms.CheckBox();
			this.txtKeyGoogle = new System.Windows.Forms.CheckBox();
			this.label5 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.txtKeyPageEnd = new DevComponents.Editors.IntegerInput();
			this.txtKeyPageBegin = new DevComponents.Editors.IntegerInput();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.tabItem1 = new DevComponents.DotNetBar.TabItem(this.components);
			this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
			this.tabItem2 = new DevComponents.DotNetBar.TabItem(this.components);
			((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
			this.tabControl1.SuspendLayout();
			this.tabControlPanel1.SuspendLayout();
			this.panel2.SuspendLayout();
			this.groupPanel1.SuspendLayout();
			this.keyRankingLoadPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.keyListMenuStrip.SuspendLayout();
			this.panel1.SuspendLayout();
			this.groupPanel12.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox13)).BeginInit();
			this.groupPanel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtKeyPageEnd)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtKeyPageBegin)).BeginInit();
			this.SuspendLayout();
			// 
			// tabControl1
			// 
			this.tabControl1.BackColor = System.Drawing.Color.FromArgb(241, 241, 241);
			this.tabControl1.CanReorderTabs = false;
			this.tabControl1.ColorScheme.TabBackground = System.Drawing.Color.Transparent;
			this.tabControl1.ColorScheme.TabItemBackgroundColorBlend.AddRange(new DevComponents.DotNetBar.BackgroundColorBlend[] {
				new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(215, 230, 249), 0F),
				new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(199, 220, 248), 0.45F),
				new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(179, 208, 245), 0.45F),
				new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(215, 229, 247), 1F)});
			this.tabControl1.ColorScheme.TabItemHotBackgroundColorBlend.AddRange(new DevComponents.DotNetBar.BackgroundColorBlend[] {
				new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(255, 253, 235), 0F),
				new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(255, 236, 168), 0.45F),
				new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(255, 218, 89), 0.45F),
				new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(255, 230, 141), 1F)});
			this.tabControl1.ColorScheme.TabItemSelectedBackgroundColorBlend.AddRange(new DevComponents.DotNetBar.BackgroundColorBlend[] {
				new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.White, 0F),
				new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(253, 253, 254), 0.45F),
				new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(253, 253, 254), 0.45F),
				new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(253, 253, 254), 1F)});
			this.tabControl1.Controls.Add(this.tabControlPanel1);
			this.tabControl1.Controls.Add(this.tabControlPanel2);
			this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl1.Location = new System.Drawing.Point(8, 5);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedTabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
			this.tabControl1.SelectedTabIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(1003, 724);
			this.tabControl1.TabIndex = 0;
			this.tabControl1.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
			this.tabControl1.Tabs.Add(this.tabItem1);
			this.tabControl1.Tabs.Add(this.tabItem2);
			this.tabControl1.Text = "tabControl1";
			this.tabControl1.ThemeAware = true;
			// 
			// tabControlPanel1
			// 
			this.tabControlPanel1.Controls.Add(this.panel2);
			this.tabControlPanel1.Controls.Add(this.panel1);
			this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControlPanel1.Location = new System.Drawing.Point(0, 27);
			this.tabControlPanel1.Name = "tabControlPanel1";
			this.tabControlPanel1.Padding = new System.Windows.Forms.Padding(5, 5, 7, 7);
			this.tabControlPanel1.Size = new System.Drawing.Size(1003, 697);
			this.tabControlPanel1.Style.BackColor1.Color = System.Drawing.SystemColors.Control;
			this.tabControlPanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.tabControlPanel1.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
			this.tabControlPanel1.Style.GradientAngle = 90;
			this.tabControlPanel1.TabIndex = 1;
			this.tabControlPanel1.TabItem = this.tabItem1;
			this.tabControlPanel1.ThemeAware = true;
			// 
			// panel2
			// 
			this.panel2.BackColor = System.Drawing.Color.Transparent;
			this.panel2.Controls.Add(this.groupPanel1);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel2.Location = new System.Drawing.Point(5, 155);
			this.panel2.Name = "panel2";
			this.panel2.Padding = new System.Windows.Forms.Padding(5, 0, 5, 5);
			this.panel2.Size = new System.Drawing.Size(991, 535);
			this.panel2.TabIndex = 1;
			// 
			// groupPanel1
			// 
			this.groupPanel1.BackColor = System.Drawing.Color.Transparent;
			this.groupPanel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
			this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.groupPanel1.Controls.Add(this.keyRankingLoadPanel);
			this.groupPanel1.Controls.Add(this.keyList);
			this.groupPanel1.Cursor = System.Windows.Forms.Cursors.Arrow;
			this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupPanel1.DrawTitleBox = false;
			this.groupPanel1.Location = new System.Drawing.Point(5, 0);
			this.groupPanel1.Name = "groupPanel1";
			this.groupPanel1.Padding = new System.Windows.Forms.Padding(8);
			this.groupPanel1.Size = new System.Drawing.Size(981, 530);
			this.groupPanel1.Style.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
			this.groupPanel1.Style.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 255);
			this.groupPanel1.Style.BackColorGradientAngle = 90;
			this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel1.Style.BorderBottomWidth = 1;
			this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel1.Style.BorderLeftWidth = 1;
			this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel1.Style.BorderRightWidth = 1;
			this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel1.Style.BorderTopWidth = 1;
			this.groupPanel1.Style.CornerDiameter = 1;
			this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
			this.groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
			this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
			this.groupPanel1.TabIndex = 22;
			// 
			// keyRankingLoadPanel
			// 
			this.keyRankingLoadPanel.BackColor = System.Drawing.Color.Transparent;
			this.keyRankingLoadPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.keyRankingLoadPanel.CanvasColor = System.Drawing.SystemColors.Control;
			this.keyRankingLoadPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.keyRankingLoadPanel.Controls.Add(this.labelYahooTwKeyRanking);
			this.keyRankingLoadPanel.Controls.Add(this.labelYahooEnKeyRanking);
			this.keyRankingLoadPanel.Controls.Add(this.labelGoogleTwKeyRanking);
			this.keyRankingLoadPanel.Controls.Add(this.labelGoogleEnKeyRanking);
			this.keyRankingLoadPanel.Controls.Add(this.pictureBox12);
			this.keyRankingLoadPanel.Controls.Add(this.pictureBox11);
			this.keyRankingLoadPanel.Controls.Add(this.pictureBox10);
			this.keyRankingLoadPanel.Controls.Add(this.pictureBox9);
			this.keyRankingLoadPanel.Controls.Add(this.pictureBox8);
			this.keyRankingLoadPanel.Controls.Add(this.label7);
			this.keyRankingLoadPanel.Controls.Add(this.labelKeyKeyRanking);
			this.keyRankingLoadPanel.Controls.Add(this.labelYoudaoKeyRanking);
			this.keyRankingLoadPanel.Controls.Add(this.labelLiveKeyRanking);
			this.keyRankingLoadPanel.Controls.Add(this.labelSogouKeyRanking);
			this.keyRankingLoadPanel.Controls.Add(this.labelYahooKeyRanking);
			this.keyRankingLoadPanel.Controls.Add(this.labelBaiduKeyRanking);
			this.keyRankingLoadPanel.Controls.Add(this.pictureBox7);
			this.keyRankingLoadPanel.Controls.Add(this.pictureBox6);
			this.keyRankingLoadPanel.Controls.Add(this.pictureBox5);
			this.keyRankingLoadPanel.Controls.Add(this.pictureBox4);
			this.keyRankingLoadPanel.Controls.Add(this.pictureBox3);
			this.keyRankingLoadPanel.Controls.Add(this.pictureBox2);
			this.keyRankingLoadPanel.Controls.Add(this.labelGoogleKeyRanking);
			this.keyRankingLoadPanel.Controls.Add(this.pictureBox1);
			this.keyRankingLoadPanel.Cursor = System.Windows.Forms.Cursors.Arrow;
			this.keyRankingLoadPanel.DrawTitleBox = false;
			this.keyRankingLoadPanel.Location = new System.Drawing.Point(294, 128);
			this.keyRankingLoadPanel.Name = "keyRankingLoadPanel";
			this.keyRankingLoadPanel.Padding = new System.Windows.Forms.Padding(5, 8, 5, 8);
			this.keyRankingLoadPanel.Size = new System.Drawing.Size(391, 157);
			this.keyRankingLoadPanel.Style.BackColor = System.Drawing.Color.WhiteSmoke;
			this.keyRankingLoadPanel.Style.BackColor2 = System.Drawing.Color.WhiteSmoke;
			this.keyRankingLoadPanel.Style.BackColorGradientAngle = 90;
			this.keyRankingLoadPanel.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.keyRankingLoadPanel.Style.BorderBottomWidth = 1;
			this.keyRankingLoadPanel.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.keyRankingLoadPanel.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.keyRankingLoadPanel.Style.BorderLeftWidth = 1;
			this.keyRankingLoadPanel.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.keyRankingLoadPanel.Style.BorderRightWidth = 1;
			this.keyRankingLoadPanel.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.keyRankingLoadPanel.Style.BorderTopWidth = 1;
			this.keyRankingLoadPanel.Style.CornerDiameter = 1;
			this.keyRankingLoadPanel.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
			this.keyRankingLoadPanel.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
			this.keyRankingLoadPanel.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.keyRankingLoadPanel.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
			this.keyRankingLoadPanel.TabIndex = 35;
			this.keyRankingLoadPanel.Visible = false;
			// 
			// labelYahooTwKeyRanking
			// 
			this.labelYahooTwKeyRanking.AutoSize = true;
			this.labelYahooTwKeyRanking.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.labelYahooTwKeyRanking.Location = new System.Drawing.Point(246, 106);
			this.labelYahooTwKeyRanking.Name = "labelYahooTwKeyRanking";
			this.labelYahooTwKeyRanking.Size = new System.Drawing.Size(95, 12);
			this.labelYahooTwKeyRanking.TabIndex = 24;
			this.labelYahooTwKeyRanking.Text = "正在查询第100页";
			// 
			// labelYahooEnKeyRanking
			// 
			this.labelYahooEnKeyRanking.AutoSize = true;
			this.labelYahooEnKeyRanking.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.labelYahooEnKeyRanking.Location = new System.Drawing.Point(86, 106);
			this.labelYahooEnKeyRanking.Name = "labelYahooEnKeyRanking";
			this.labelYahooEnKeyRanking.Size = new System.Drawing.Size(95, 12);
			this.labelYahooEnKeyRanking.TabIndex = 23;
			this.labelYahooEnKeyRanking.Text = "正在查询第100页";
			// 
			// labelGoogleTwKeyRanking
			// 
			this.labelGoogleTwKeyRanking.AutoSize = true;
			this.labelGoogleTwKeyRanking.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.labelGoogleTwKeyRanking.Location = new System.Drawing.Point(246, 84);
			this.labelGoogleTwKeyRanking.Name = "labelGoogleTwKeyRanking";
			this.labelGoogleTwKeyRanking.Size = new System.Drawing.Size(95, 12);
			this.labelGoogleTwKeyRanking.TabIndex = 22;
			this.labelGoogleTwKeyRanking.Text = "正在查询第100页";
			// 
			// labelGoogleEnKeyRanking
			// 
			this.labelGoogleEnKeyRanking.AutoSize = true;
			this.labelGoogleEnKeyRanking.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.labelGoogleEnKeyRanking.Location = new System.Drawing.Point(86, 84);
			this.labelGoogleEnKeyRanking.Name = "labelGoogleEnKeyRanking";
			this.labelGoogleEnKeyRanking.Size = new System.Drawing.Size(95, 12);
			this.labelGoogleEnKeyRanking.TabIndex = 21;
			this.labelGoogleEnKeyRanking.Text = "正在查询第100页";
			// 
			// pictureBox12
			// 
			this.pictureBox12.Image = global::JSeoHelper.Properties.Resources.yahooicotw;
			this.pictureBox12.Location = new System.Drawing.Point(225, 103);
			this.pictureBox12.Name = "pictureBox12";
			this.pictureBox12.Size = new System.Drawing.Size(16, 16);
			this.pictureBox12.TabIndex = 19;
			this.pictureBox12.TabStop = false;
			// 
			// pictureBox11
			// 
			this.pictureBox11.Image = global::JSeoHelper.Properties.Resources.yahooicoen;
			this.pictureBox11.Location = new System.Drawing.Point(67, 103);
			this.pictureBox11.Name = "pictureBox11";
			this.pictureBox11.Size = new System.Drawing.Size(16, 16);
			this.pictureBox11.TabIndex = 18;
			this.pictureBox11.TabStop = false;
			// 
			// pictureBox10
			// 
			this.pictureBox10.Image = global::JSeoHelper.Properties.Resources.googleicotw;
			this.pictureBox10.Location = new System.Drawing.Point(225, 81);
			this.pictureBox10.Name = "pictureBox10";
			this.pictureBox10.Size = new System.Drawing.Size(16, 16);
			this.pictureBox10.TabIndex = 17;
			this.pictureBox10.TabStop = false;
			// 
			// pictureBox9
			// 
			this.pictureBox9.Image = global::JSeoHelper.Properties.Resources.googleicoen;
			this.pictureBox9.Location = new System.Drawing.Point(67, 81);
			this.pictureBox9.Name = "pictureBox9";
			this.pictureBox9.Size = new System.Drawing.Size(16, 16);
			this.pictureBox9.TabIndex = 16;
			this.pictureBox9.TabStop = false;
			// 
			// pictureBox8
			// 
			this.pictureBox8.Image = global::JSeoHelper.Properties.Resources.bullet_key;
			this.pictureBox8.Location = new System.Drawing.Point(48, 127);
			this.pictureBox8.Name = "pictureBox8";
			this.pictureBox8.Size = new System.Drawing.Size(16, 16);
			this.pictureBox8.TabIndex = 15;
			this.pictureBox8.TabStop = false;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(65, 129);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(125, 12);
			this.label7.TabIndex = 14;
			this.label7.Text = "当前查询的关键字为：";
			// 
			// labelKeyKeyRanking
			// 
			this.labelKeyKeyRanking.AutoSize = true;
			this.labelKeyKeyRanking.ForeColor = System.Drawing.Color.Red;
			this.labelKeyKeyRanking.Location = new System.Drawing.Point(188, 129);
			this.labelKeyKeyRanking.Name = "labelKeyKeyRanking";
			this.labelKeyKeyRanking.Size = new System.Drawing.Size(11, 12);
			this.labelKeyKeyRanking.TabIndex = 13;
			this.labelKeyKeyRanking.Text = "0";
			// 
			// labelYoudaoKeyRanking
			// 
			this.labelYoudaoKeyRanking.AutoSize = true;
			this.labelYoudaoKeyRanking.Location = new System.Drawing.Point(246, 61);
			this.labelYoudaoKeyRanking.Name = "labelYoudaoKeyRanking";
			this.labelYoudaoKeyRanking.Size = new System.Drawing.Size(95, 12);
			this.labelYoudaoKeyRanking.TabIndex = 12;
			this.labelYoudaoKeyRanking.Text = "正在查询第100页";
			// 
			// labelLiveKeyRanking
			// 
			this.labelLiveKeyRanking.AutoSize = true;
			this.labelLiveKeyRanking.Location = new System.Drawing.Point(246, 39);
			this.labelLiveKeyRanking.Name = "labelLiveKeyRanking";
			this.labelLiveKeyRanking.Size = new System.Drawing.Size(95, 12);
			this.labelLiveKeyRanking.TabIndex = 11;
			this.labelLiveKeyRanking.Text = "正在查询第100页";
			// 
			// labelSogouKeyRanking
			// 
			this.labelSogouKeyRanking.AutoSize = true;
			this.labelSogouKeyRanking.Location = new System.Drawing.Point(86, 61);
			this.labelSogouKeyRanking.Name = "labelSogouKeyRanking";
			this.labelSogouKeyRanking.Size = new System.Drawing.Size(95, 12);
			this.labelSogouKeyRanking.TabIndex = 10;
			this.labelSogouKeyRanking.Text = "正在查询第100页";
			// 
			// labelYahooKeyRanking
			// 
			this.labelYahooKeyRanking.AutoSize = true;
			this.labelYahooKeyRanking.Location = new System.Drawing.Point(86, 39);
			this.labelYahooKeyRanking.Name = "labelYahooKeyRanking";
			this.labelYahooKeyRanking.Size = new System.Drawing.Size(95, 12);
			this.labelYahooKeyRanking.TabIndex = 9;
			this.labelYahooKeyRanking.Text = "正在查询第100页";
			// 
			// labelBaiduKeyRanking
			// 
			this.labelBaiduKeyRanking.AutoSize = true;
			this.labelBaiduKeyRanking.Location = new System.Drawing.Point(246, 17);
			this.labelBaiduKeyRanking.Name = "labelBaiduKeyRanking";
			this.labelBaiduKeyRanking.Size = new System.Drawing.Size(95, 12);
			this.labelBaiduKeyRanking.TabIndex = 8;
			this.labelBaiduKeyRanking.Text = "正在查询第100页";
			// 
			// pictureBox7
			// 
			this.pictureBox7.Image = global::JSeoHelper.Properties.Resources.youdaoico;
			this.pictureBox7.Location = new System.Drawing.Point(225, 59);
			this.pictureBox7.Name = "pictureBox7";
			this.pictureBox7.Size = new System.Drawing.Size(16, 16);
			this.pictureBox7.TabIndex = 7;
			this.pictureBox7.TabStop = false;
			// 
			// pictureBox6
			// 
			this.pictureBox6.Image = global::JSeoHelper.Properties.Resources.yahooico;
			this.pictureBox6.Location = new System.Drawing.Point(67, 37);
			this.pictureBox6.Name = "pictureBox6";
			this.pictureBox6.Size = new System.Drawing.Size(16, 16);
			this.pictureBox6.TabIndex = 6;
			this.pictureBox6.TabStop = false;
			// 
			// pictureBox5
			// 
			this.pictureBox5.Image = global::JSeoHelper.Properties.Resources.sogouico;
			this.pictureBox5.Location = new System.Drawing.Point(67, 59);
			this.pictureBox5.Name = "pictureBox5";
			this.pictureBox5.Size = new System.Drawing.Size(16, 16);
			this.pictureBox5.TabIndex = 5;
			this.pictureBox5.TabStop = false;
			// 
			// pictureBox4
			// 
			this.pictureBox4.Image = global::JSeoHelper.Properties.Resources.liveico;
			this.pictureBox4.Location = new System.Drawing.Point(225, 37);
			this.pictureBox4.Name = "pictureBox4";
			this.pictureBox4.Size = new System.Drawing.Size(16, 16);
			this.pictureBox4.TabIndex = 4;
			this.pictureBox4.TabStop = false;
			// 
			// pictureBox3
			// 
			this.pictureBox3.Image = global::JSeoHelper.Properties.Resources.googleico;
			this.pictureBox3.Location = new System.Drawing.Point(67, 15);
			this.pictureBox3.Name = "pictureBox3";
			this.pictureBox3.Size = new System.Drawing.Size(16, 16);
			this.pictureBox3.TabIndex = 3;
			this.pictureBox3.TabStop = false;
			// 
			// pictureBox2
			// 
			this.pictureBox2.Image = global::JSeoHelper.Properties.Resources.baiduico;
			this.pictureBox2.Location = new System.Drawing.Point(225, 15);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(16, 16);
			this.pictureBox2.TabIndex = 2;
			this.pictureBox2.TabStop = false;
			// 
			// labelGoogleKeyRanking
			// 
			this.labelGoogleKeyRanking.AutoSize = true;
			this.labelGoogleKeyRanking.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.labelGoogleKeyRanking.Location = new System.Drawing.Point(86, 17);
			this.labelGoogleKeyRanking.Name = "labelGoogleKeyRanking";
			this.labelGoogleKeyRanking.Size = new System.Drawing.Size(95, 12);
			this.labelGoogleKeyRanking.TabIndex = 1;
			this.labelGoogleKeyRanking.Text = "正在查询第100页";
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = global::JSeoHelper.Properties.Resources.load_r;
			this.pictureBox1.Location = new System.Drawing.Point(17, 15);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(32, 32);
			this.pictureBox1.TabIndex = 0;
			this.pictureBox1.TabStop = false;
			// 
			// keyList
			// 
			this.keyList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
				this.columnHeader1});
			this.keyList.ContextMenuStrip = this.keyListMenuStrip;
			this.keyList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.keyList.FullRowSelect = true;
			this.keyList.GridLines = true;
			this.keyList.Location = new System.Drawing.Point(8, 8);
			this.keyList.Name = "keyList";
			this.keyList.Size = new System.Drawing.Size(963, 512);
			this.keyList.SmallImageList = this.listImage;
			this.keyList.TabIndex = 11;
			this.keyList.UseCompatibleStateImageBehavior = false;
			this.keyList.View = System.Windows.Forms.View.Details;
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "";
			this.columnHeader1.Width = 100;
			// 
			// keyListMenuStrip
			// 
			this.keyListMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.gankingGoogleMenuItem,
				this.gankingBaiduMenuItem,
				this.gankingYahooMenuItem,
				this.gankingLiveMenuItem,
				this.gankingSogouMenuItem,
				this.gankingYoudaoMenuItem,
				this.gankingGoogleEnMenuItem,
				this.gankingGoogleTwMenuItem,
				this.gankingYahooEnMenuItem,
				this.gankingYahooTwMenuItem});
			this.keyListMenuStrip.Name = "keyListMenuStrip";
			this.keyListMenuStrip.Size = new System.Drawing.Size(137, 224);
			this.keyListMenuStrip.VisibleChanged += new System.EventHandler(this.keyListMenuStrip_VisibleChanged);
			// 
			// gankingGoogleMenuItem
			// 
			this.gankingGoogleMenuItem.Image = global::JSeoHelper.Properties.Resources.googleico;
			this.gankingGoogleMenuItem.Name = "gankingGoogleMenuItem";
			this.gankingGoogleMenuItem.Size = new System.Drawing.Size(136, 22);
			this.gankingGoogleMenuItem.Text = "-> 打开排名";
			this.gankingGoogleMenuItem.Click += new System.EventHandler(this.gankingGoogleMenuItem_Click);
			// 
			// gankingBaiduMenuItem
			// 
			this.gankingBaiduMenuItem.Image = global::JSeoHelper.Properties.Resources.baiduico;
			this.gankingBaiduMenuItem.Name = "gankingBaiduMenuItem";
			this.gankingBaiduMenuItem.Size = new System.Drawing.Size(136, 22);
			this.gankingBaiduMenuItem.Text = "-> 打开排名";
			this.gankingBaiduMenuItem.Click += new System.EventHandler(this.gankingBaiduMenuItem_Click);
			// 
			// gankingYahooMenuItem
			// 
			this.gankingYahooMenuItem.Image = global::JSeoHelper.Properties.Resources.yahooico;
			this.gankingYahooMenuItem.Name = "gankingYahooMenuItem";
			this.gankingYahooMenuItem.Size = new System.Drawing.Size(136, 22);
			this.gankingYahooMenuItem.Text = "-> 打开排名";
			this.gankingYahooMenuItem.Click += new System.EventHandler(this.gankingYahooMenuItem_Click);
			// 
			// gankingLiveMenuItem
			// 
			this.gankingLiveMenuItem.Image = global::JSeoHelper.Properties.Resources.liveico;
			this.gankingLiveMenuItem.Name = "gankingLiveMenuItem";
			this.gankingLiveMenuItem.Size = new System.Drawing.Size(136, 22);
			this.gankingLiveMenuItem.Text = "-> 打开排名";
			this.gankingLiveMenuItem.Click += new System.EventHandler(this.gankingLiveMenuItem_Click);
			// 
			// gankingSogouMenuItem
			// 
			this.gankingSogouMenuItem.Image = global::JSeoHelper.Properties.Resources.sogouico;
			this.gankingSogouMenuItem.Name = "gankingSogouMenuItem";
			this.gankingSogouMenuItem.Size = new System.Drawing.Size(136, 22);
			this.gankingSogouMenuItem.Text = "-> 打开排名";
			this.gankingSogouMenuItem.Click += new System.EventHandler(this.gankingSogouMenuItem_Click);
			// 
			// gankingYoudaoMenuItem
			// 
			this.gankingYoudaoMenuItem.Image = global::JSeoHelper.Properties.Resources.youdaoico;
			this.gankingYoudaoMenuItem.Name = "gankingYoudaoMenuItem";
			this.gankingYoudaoMenuItem.Size = new System.Drawing.Size(136, 22);
			this.gankingYoudaoMenuItem.Text = "-> 打开排名";
			this.gankingYoudaoMenuItem.Click += new System.EventHandler(this.gankingYoudaoMenuItem_Click);
			// 
			// gankingGoogleEnMenuItem
			// 
			this.gankingGoogleEnMenuItem.Image = global::JSeoHelper.Properties.Resources.googleicoen;
			this.gankingGoogleEnMenuItem.Name = "gankingGoogleEnMenuItem";
			this.gankingGoogleEnMenuItem.Size = new System.Drawing.Size(136, 22);
			this.gankingGoogleEnMenuItem.Text = "-> 打开排名";
			this.gankingGoogleEnMenuItem.Click += new System.EventHandler(this.gankingGoogleEnMenuItem_Click);
			// 
			// gankingGoogleTwMenuItem
			// 
			this.gankingGoogleTwMenuItem.Image = global::JSeoHelper.Properties.Resources.googleicotw;
			this.gankingGoogleTwMenuItem.Name = "gankingGoogleTwMenuItem";
			this.gankingGoogleTwMenuItem.Size = new System.Drawing.Size(136, 22);
			this.gankingGoogleTwMenuItem.Text = "-> 打开排名";
			this.gankingGoogleTwMenuItem.Click += new System.EventHandler(this.gankingGoogleTwMenuItem_Click);
			// 
			// gankingYahooEnMenuItem
			// 
			this.gankingYahooEnMenuItem.Image = global::JSeoHelper.Properties.Resources.yahooicoen;
			this.gankingYahooEnMenuItem.Name = "gankingYahooEnMenuItem";
			this.gankingYahooEnMenuItem.Size = new System.Drawing.Size(136, 22);
			this.gankingYahooEnMenuItem.Text = "-> 打开排名";
			this.gankingYahooEnMenuItem.Click += new System.EventHandler(this.gankingYahooEnMenuItem_Click);
			// 
			// gankingYahooTwMenuItem
			// 
			this.gankingYahooTwMenuItem.Image = global::JSeoHelper.Properties.Resources.yahooicotw;
			this.gankingYahooTwMenuItem.Name = "gankingYahooTwMenuItem";
			this.gankingYahooTwMenuItem.Size = new System.Drawing.Size(136, 22);
			this.gankingYahooTwMenuItem.Text = "-> 打开排名";
			this.gankingYahooTwMenuItem.Click += new System.EventHandler(this.gankingYahooTwMenuItem_Click);
			// 
			// listImage
			// 
			this.listImage.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
			this.listImage.ImageSize = new System.Drawing.Size(1, 18);
			this.listImage.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.Transparent;
			this.panel1.Controls.Add(this.groupPanel12);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(5, 5);
			this.panel1.Name = "panel1";
			this.panel1.Padding = new System.Windows.Forms.Padding(5);
			this.panel1.Size = new System.Drawing.Size(991, 150);
			this.panel1.TabIndex = 0;
			// 
			// groupPanel12
			// 
			this.groupPanel12.BackColor = System.Drawing.Color.Transparent;
			this.groupPanel12.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.groupPanel12.CanvasColor = System.Drawing.SystemColors.Control;
			this.groupPanel12.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.groupPanel12.Controls.Add(this.label8);
			this.groupPanel12.Controls.Add(this.pictureBox13);
			this.groupPanel12.Controls.Add(this.btnExportKeyRankExcel);
			this.groupPanel12.Controls.Add(this.txtKeyKey);
			this.groupPanel12.Controls.Add(this.txtKeyUrl);
			this.groupPanel12.Controls.Add(this.label6);
			this.groupPanel12.Controls.Add(this.label3);
			this.groupPanel12.Controls.Add(this.btnKeySearchKey);
			this.groupPanel12.Controls.Add(this.groupPanel2);
			this.groupPanel12.Controls.Add(this.label5);
			this.groupPanel12.Controls.Add(this.label4);
			this.groupPanel12.Controls.Add(this.txtKeyPageEnd);
			this.groupPanel12.Controls.Add(this.txtKeyPageBegin);
			this.groupPanel12.Controls.Add(this.label2);
			this.groupPanel12.Controls.Add(this.label1);
			this.groupPanel12.Cursor = System.Windows.Forms.Cursors.Arrow;
			this.groupPanel12.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupPanel12.DrawTitleBox = false;
			this.groupPanel12.Location = new System.Drawing.Point(5, 5);
			this.groupPanel12.Name = "groupPanel12";
			this.groupPanel12.Size = new System.Drawing.Size(981, 140);
			this.groupPanel12.Style.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
			this.groupPanel12.Style.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 255);
			this.groupPanel12.Style.BackColorGradientAngle = 90;
			this.groupPanel12.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel12.Style.BorderBottomWidth = 1;
			this.groupPanel12.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.groupPanel12.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel12.Style.BorderLeftWidth = 1;
			this.groupPanel12.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel12.Style.BorderRightWidth = 1;
			this.groupPanel12.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel12.Style.BorderTopWidth = 1;
			this.groupPanel12.Style.CornerDiameter = 1;
			this.groupPanel12.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
			this.groupPanel12.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
			this.groupPanel12.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.groupPanel12.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
			this.groupPanel12.TabIndex = 21;
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.ForeColor = System.Drawing.Color.Gray;
			this.label8.Location = new System.Drawing.Point(87, 119);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(419, 12);
			this.label8.TabIndex = 14;
			this.label8.Text = "查询某域名与某关键字在各大主流搜索引擎的排名情况，多关键字可用@分隔。";
			// 
			// pictureBox13
			// 
			this.pictureBox13.Image = global::JSeoHelper.Properties.Resources.icon_info;
			this.pictureBox13.Location = new System.Drawing.Point(70, 117);
			this.pictureBox13.Name = "pictureBox13";
			this.pictureBox13.Size = new System.Drawing.Size(15, 15);
			this.pictureBox13.TabIndex = 13;
			this.pictureBox13.TabStop = false;
			// 
			// btnExportKeyRankExcel
			// 
			this.btnExportKeyRankExcel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnExportKeyRankExcel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.btnExportKeyRankExcel.Image = global::JSeoHelper.Properties.Resources.excel;
			this.btnExportKeyRankExcel.Location = new System.Drawing.Point(565, 9);
			this.btnExportKeyRankExcel.Name = "btnExportKeyRankExcel";
			this.btnExportKeyRankExcel.Size = new System.Drawing.Size(95, 47);
			this.btnExportKeyRankExcel.TabIndex = 5;
			this.btnExportKeyRankExcel.Text = "导出结果";
			this.btnExportKeyRankExcel.Click += new System.EventHandler(this.btnExportKeyRankExcel_Click);
			// 
			// txtKeyKey
			// 
			this.txtKeyKey.ImeMode = System.Windows.Forms.ImeMode.On;
			this.txtKeyKey.Location = new System.Drawing.Point(70, 35);
			this.txtKeyKey.Name = "txtKeyKey";
			this.txtKeyKey.Size = new System.Drawing.Size(409, 21);
			this.txtKeyKey.TabIndex = 3;
			// 
			// txtKeyUrl
			// 
			this.txtKeyUrl.FormattingEnabled = true;
			this.txtKeyUrl.ImeMode = System.Windows.Forms.ImeMode.On;
			this.txtKeyUrl.Location = new System.Drawing.Point(70, 9);
			this.txtKeyUrl.Name = "txtKeyUrl";
			this.txtKeyUrl.Size = new System.Drawing.Size(409, 20);
			this.txtKeyUrl.TabIndex = 1;
			this.txtKeyUrl.SelectedIndexChanged += new System.EventHandler(this.txtKeyUrl_SelectedIndexChanged);
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(726, 71);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(17, 12);
			this.label6.TabIndex = 11;
			this.label6.Text = "页";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(662, 71);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(11, 12);
			this.label3.TabIndex = 9;
			this.label3.Text = "-";
			// 
			// btnKeySearchKey
			// 
			this.btnKeySearchKey.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnKeySearchKey.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.btnKeySearchKey.Image = global::JSeoHelper.Properties.Resources.key;
			this.btnKeySearchKey.Location = new System.Drawing.Point(483, 9);
			this.btnKeySearchKey.Name = "btnKeySearchKey";
			this.btnKeySearchKey.Size = new System.Drawing.Size(78, 47);
			this.btnKeySearchKey.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
				this.btnClearRankingUrl,
				this.btnClearRankingAllUrl});
			this.btnKeySearchKey.TabIndex = 4;
			this.btnKeySearchKey.Text = "开始查询";
			this.btnKeySearchKey.Click += new System.EventHandler(this.btnKeySearchKey_Click);
			// 
			// btnClearRankingUrl
			// 
			this.btnClearRankingUrl.GlobalItem = false;
			this.btnClearRankingUrl.ImagePaddingHorizontal = 8;
			this.btnClearRankingUrl.Name = "btnClearRankingUrl";
			this.btnClearRankingUrl.Text = "清除当前网址";
			this.btnClearRankingUrl.Click += new System.EventHandler(this.btnClearRankingUrl_Click);
			// 
			// btnClearRankingAllUrl
			// 
			this.btnClearRankingAllUrl.GlobalItem = false;
			this.btnClearRankingAllUrl.ImagePaddingHorizontal = 8;
			this.btnClearRankingAllUrl.Name = "btnClearRankingAllUrl";
			this.btnClearRankingAllUrl.Text = "清除所有网址";
			this.btnClearRankingAllUrl.Click += new System.EventHandler(this.btnClearRankingAllUrl_Click);
			// 
			// groupPanel2
			// 
			this.groupPanel2.BackColor = System.Drawing.Color.Transparent;
			this.groupPanel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.groupPanel2.CanvasColor = System.Drawing.SystemColors.Control;
			this.groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.groupPanel2.Controls.Add(this.txtKeyYahooTw);
			this.groupPanel2.Controls.Add(this.txtKeyYahooEn);
			this.groupPanel2.Controls.Add(this.txtKeyGoogleTw);
			this.groupPanel2.Controls.Add(this.txtKeyGoogleEn);
			this.groupPanel2.Controls.Add(this.txtKeySelAll);
			this.groupPanel2.Controls.Add(this.txtKeyYoudao);
			this.groupPanel2.Controls.Add(this.txtKeySogou);
			this.groupPanel2.Controls.Add(this.txtKeyLive);
			this.groupPanel2.Controls.Add(this.txtKeyYahoo);
			this.groupPanel2.Controls.Add(this.txtKeyBaidu);
			this.groupPanel2.Controls.Add(this.txtKeyGoogle);
			this.groupPanel2.Cursor = System.Windows.Forms.Cursors.Arrow;
			this.groupPanel2.DrawTitleBox = false;
			this.groupPanel2.Location = new System.Drawing.Point(92, 63);
			this.groupPanel2.Name = "groupPanel2";
			this.groupPanel2.Size = new System.Drawing.Size(456, 49);
			this.groupPanel2.Style.BackColor = System.Drawing.Color.Transparent;
			this.groupPanel2.Style.BackColor2 = System.Drawing.Color.Transparent;
			this.groupPanel2.Style.BackColorGradientAngle = 90;
			this.groupPanel2.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel2.Style.BorderBottomWidth = 1;
			this.groupPanel2.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.groupPanel2.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel2.Style.BorderLeftWidth = 1;
			this.groupPanel2.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel2.Style.BorderRightWidth = 1;
			this.groupPanel2.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel2.Style.BorderTopWidth = 1;
			this.groupPanel2.Style.CornerDiameter = 1;
			this.groupPanel2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
			this.groupPanel2.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
			this.groupPanel2.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.groupPanel2.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
			this.groupPanel2.TabIndex = 0;
			// 
			// txtKeyYahooTw
			// 
			this.txtKeyYahooTw.AutoSize = true;
			this.txtKeyYahooTw.Location = new System.Drawing.Point(311, 27);
			this.txtKeyYahooTw.Name = "txtKeyYahooTw";
			this.txtKeyYahooTw.Size = new System.Drawing.Size(90, 16);
			this.txtKeyYahooTw.TabIndex = 10;
			this.txtKeyYahooTw.Text = "Yahoo(台湾)";
			this.txtKeyYahooTw.UseVisualStyleBackColor = true;
			// 
			// txtKeyYahooEn
			// 
			this.txtKeyYahooEn.AutoSize = true;
			this.txtKeyYahooEn.Location = new System.Drawing.Point(215, 27);
			this.txtKeyYahooEn.Name = "txtKeyYahooEn";
			this.txtKeyYahooEn.Size = new System.Drawing.Size(90, 16);
			this.txtKeyYahooEn.TabIndex = 9;
			this.txtKeyYahooEn.Text = "Yahoo(英文)";
			this.txtKeyYahooEn.UseVisualStyleBackColor = true;
			// 
			// txtKeyGoogleTw
			// 
			this.txtKeyGoogleTw.AutoSize = true;
			this.txtKeyGoogleTw.Location = new System.Drawing.Point(113, 27);
			this.txtKeyGoogleTw.Name = "txtKeyGoogleTw";
			this.txtKeyGoogleTw.Size = new System.Drawing.Size(96, 16);
			this.txtKeyGoogleTw.TabIndex = 8;
			this.txtKeyGoogleTw.Text = "Google(台湾)";
			this.txtKeyGoogleTw.UseVisualStyleBackColor = true;
			// 
			// txtKeyGoogleEn
			// 
			this.txtKeyGoogleEn.AutoSize = true;
			this.txtKeyGoogleEn.Location = new System.Drawing.Point(11, 27);
			this.txtKeyGoogleEn.Name = "txtKeyGoogleEn";
			this.txtKeyGoogleEn.Size = new System.Drawing.Size(96, 16);
			this.txtKeyGoogleEn.TabIndex = 7;
			this.txtKeyGoogleEn.Text = "Google(英文)";
			this.txtKeyGoogleEn.UseVisualStyleBackColor = true;
			// 
			// txtKeySelAll
			// 
			this.txtKeySelAll.AutoSize = true;
			this.txtKeySelAll.Location = new System.Drawing.Point(377, 5);
			this.txtKeySelAll.Name = "txtKeySelAll";
			this.txtKeySelAll.Size = new System.Drawing.Size(72, 16);
			this.txtKeySelAll.TabIndex = 6;
			this.txtKeySelAll.Text = "选择全部";
			this.txtKeySelAll.UseVisualStyleBackColor = true;
			this.txtKeySelAll.CheckedChanged += new System.EventHandler(this.txtKeySelAll_CheckedChanged);
			// 
			// txtKeyYoudao
			// 
			this.txtKeyYoudao.AutoSize = true;
			this.txtKeyYoudao.Checked = true;
			this.txtKeyYoudao.CheckState = System.Windows.Forms.CheckState.Checked;
			this.txtKeyYoudao.Location = new System.Drawing.Point(311, 5);
			this.txtKeyYoudao.Name = "txtKeyYoudao";
			this.txtKeyYoudao.Size = new System.Drawing.Size(60, 16);
			this.txtKeyYoudao.TabIndex = 5;
			this.txtKeyYoudao.Text = "Youdao";
			this.txtKeyYoudao.UseVisualStyleBackColor = true;
			// 
			// txtKeySogou
			// 
			this.txtKeySogou.AutoSize = true;
			this.txtKeySogou.Checked = true;
			this.txtKeySogou.CheckState = System.Windows.Forms.CheckState.Checked;
			this.txtKeySogou.Location = new System.Drawing.Point(251, 5);
			this.txtKeySogou.Name = "txtKeySogou";
			this.txtKeySogou.Size = new System.Drawing.Size(54, 16);
			this.txtKeySogou.TabIndex = 4;
			this.txtKeySogou.Text = "Sogou";
			this.txtKeySogou.UseVisualStyleBackColor = true;
			// 
			// txtKeyLive
			// 
			this.txtKeyLive.AutoSize = true;
			this.txtKeyLive.Checked = true;
			this.txtKeyLive.CheckState = System.Windows.Forms.CheckState.Checked;
			this.txtKeyLive.Location = new System.Drawing.Point(197, 5);
			this.txtKeyLive.Name = "txtKeyLive";
			this.txtKeyLive.Size = new System.Drawing.Size(48, 16);
			this.txtKeyLive.TabIndex = 3;
			this.txtKeyLive.Text = "Live";
			this.txtKeyLive.UseVisualStyleBackColor = true;
			// 
			// txtKeyYahoo
			// 
			this.txtKeyYahoo.AutoSize = true;
			this.txtKeyYahoo.Checked = true;
			this.txtKeyYahoo.CheckState = System.Windows.Forms.CheckState.Checked;
			this.txtKeyYahoo.Location = new System.Drawing.Point(137, 5);
			this.txtKeyYahoo.Name = "txtKeyYahoo";
			this.txtKeyYahoo.Size = new System.Drawing.Size(54, 16);
			this.txtKeyYahoo.TabIndex = 2;
			this.txtKeyYahoo.Text = "Yahoo";
			this.txtKeyYahoo.UseVisualStyleBackColor = true;
			// 
			// txtKeyBaidu
			// 
			this.txtKeyBaidu.AutoSize = true;
			this.txtKeyBaidu.Checked = true;
			this.txtKeyBaidu.CheckState = System.Windows.Forms.CheckState.Checked;
			this.txtKeyBaidu.Location = new System.Drawing.Point(77, 5);
			this.txtKeyBaidu.Name = "txtKeyBaidu";
			this.txtKeyBaidu.Size = new System.Drawing.Size(54, 16);
			this.txtKeyBaidu.TabIndex = 1;
			this.txtKeyBaidu.Text = "Baidu";
			this.txtKeyBaidu.UseVisualStyleBackColor = true;
			// 
			// txtKeyGoogle
			// 
			this.txtKeyGoogle.AutoSize = true;
			this.txtKeyGoogle.Checked = true;
			this.txtKeyGoogle.CheckState = System.Windows.Forms.CheckState.Checked;
			this.txtKeyGoogle.Location = new System.Drawing.Point(11, 5);
			this.txtKeyGoogle.Name = "txtKeyGoogle";
			this.txtKeyGoogle.Size = new System.Drawing.Size(60, 16);
			this.txtKeyGoogle.TabIndex = 0;
			this.txtKeyGoogle.Text = "Google";
			this.txtKeyGoogle.UseVisualStyleBackColor = true;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(11, 70);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(77, 12);
			this.label5.TabIndex = 6;
			this.label5.Text = "选择搜索引擎";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(556, 70);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(53, 12);
			this.label4.TabIndex = 7;
			this.label4.Text = "查询范围";
			// 
			// txtKeyPageEnd
			// 
			this.txtKeyPageEnd.BackgroundStyle.Class = "DateTimeInputBackground";
			this.txtKeyPageEnd.Location = new System.Drawing.Point(675, 66);
			this.txtKeyPageEnd.MaxValue = 5000;
			this.txtKeyPageEnd.MinValue = 1;
			this.txtKeyPageEnd.Name = "txtKeyPageEnd";
			this.txtKeyPageEnd.ShowUpDown = true;
			this.txtKeyPageEnd.Size = new System.Drawing.Size(48, 21);
			this.txtKeyPageEnd.TabIndex = 10;
			this.txtKeyPageEnd.Value = 10;
			// 
			// txtKeyPageBegin
			// 
			this.txtKeyPageBegin.BackgroundStyle.Class = "DateTimeInputBackground";
			this.txtKeyPageBegin.Location = new System.Drawing.Point(611, 66);
			this.txtKeyPageBegin.MaxValue = 5000;
			this.txtKeyPageBegin.MinValue = 1;
			this.txtKeyPageBegin.Name = "txtKeyPageBegin";
			this.txtKeyPageBegin.ShowUpDown = true;
			this.txtKeyPageBegin.Size = new System.Drawing.Size(48, 21);
			this.txtKeyPageBegin.TabIndex = 8;
			this.txtKeyPageBegin.Value = 1;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(11, 39);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(53, 12);
			this.label2.TabIndex = 2;
			this.label2.Text = "关 键 字";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(11, 12);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(53, 12);
			this.label1.TabIndex = 0;
			this.label1.Text = "输入域名";
			// 
			// tabItem1
			// 
			this.tabItem1.AttachedControl = this.tabControlPanel1;
			this.tabItem1.Name = "tabItem1";
			this.tabItem1.Text = "查询";
			// 
			// tabControlPanel2
			// 
			this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControlPanel2.Location = new System.Drawing.Point(0, 27);
			this.tabControlPanel2.Name = "tabControlPanel2";
			this.tabControlPanel2.Padding = new System.Windows.Forms.Padding(1);
			this.tabControlPanel2.Size = new System.Drawing.Size(1003, 697);
			this.tabControlPanel2.Style.BackColor1.Color = System.Drawing.SystemColors.Control;
			this.tabControlPanel2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.tabControlPanel2.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
			this.tabControlPanel2.Style.GradientAngle = 90;
			this.tabControlPanel2.TabIndex = 2;
			this.tabControlPanel2.TabItem = this.tabItem2;
			this.tabControlPanel2.ThemeAware = true;
			// 
			// tabItem2
			// 
			this.tabItem2.AttachedControl = this.tabControlPanel2;
			this.tabItem2.Name = "tabItem2";
			this.tabItem2.Text = "历史查询";
			this.tabItem2.Visible = false;
			// 
			// KeyForm
			// 
			this.AcceptButton = this.btnKeySearchKey;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(241, 241, 241);
			this.ClientSize = new System.Drawing.Size(1016, 734);
			this.Controls.Add(this.tabControl1);
			this.Name = "KeyForm";
			this.Padding = new System.Windows.Forms.Padding(8, 5, 5, 5);
			this.Text = "KeyForm";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.KeyForm_FormClosing);
			this.Resize += new System.EventHandler(this.KeyForm_Resize);
			((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
			this.tabControl1.ResumeLayout(false);
			this.tabControlPanel1.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.groupPanel1.ResumeLayout(false);
			this.keyRankingLoadPanel.ResumeLayout(false);
			this.keyRankingLoadPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.keyListMenuStrip.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.groupPanel12.ResumeLayout(false);
			this.groupPanel12.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox13)).EndInit();
			this.groupPanel2.ResumeLayout(false);
			this.groupPanel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtKeyPageEnd)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtKeyPageBegin)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// The owner is stored first because closing the form reports back to it.
		/// </summary>
		public KeyForm(JSeoHelperWin jSeo) {
			this.jSeo = jSeo;
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();

			#region 为委托初始化
			// The delegates are created after InitializeComponent so the methods they wrap find
			// their controls built.
			m_DelegateShowKeyPanel = new DelegateShowKeyPanel(ShowKeyPanel);
			m_DelegateUpdateRankingKey = new DelegateUpdateRankingKey(UpdateRankingKey);
			m_DelegateUpdateRanking = new DelegateUpdateRanking(UpdateRanking);
			m_DelegateStopKeyRankingThread = new DelegateStopKeyRankingThread(StopKeyRankingThread);
			m_DelegateUpdateRankingKeyReadState = new DelegateUpdateRankingKeyReadState(UpdateRankingKeyReadState);
			#endregion

			//加载历史信息
			InitKeyRanking();

			//初始化的时候默认选定编辑框
			txtKeyUrl.Select();

		}
		/// <summary>
		/// Unregisters the form from the owner before stopping, so a closed form is removed even
		/// while a search is still running.
		/// </summary>
		private void KeyForm_FormClosing(object sender, FormClosingEventArgs e) {
			jSeo.ClearClosedFormByHash(this.Name);
			StopThread();
		}
		/// <summary>
		/// Stops the search without touching any control, which suits shutdown;
		/// StopKeyRankingThread does the same work and also resets the buttons, grid and panel.
		/// </summary>
		public void StopThread() {
			// The process is asked to stop first, and the thread is aborted only if it is still
			// alive afterwards.
			if(null!=krp) {
				krp.Stop();
			}
			if(null!=keyRankingThread) { 
				if(keyRankingThread.IsAlive) {
					keyRankingThread.Abort(); 
				}
			}
		}

		#region 代理方法
		/// <summary>
		/// Shows the centred progress panel; only StopKeyRankingThread hides it again.
		/// </summary>
		private void ShowKeyPanel() {
			keyRankingLoadPanel.Visible = true;
		}
		/// <summary>
		/// Appends a row for a keyword and pads it with empty cells so every column has a subitem
		/// to write into. UpdateRanking then fills the last row, so this must run first for each
		/// keyword.
		/// </summary>
		private void UpdateRankingKey(string keyStr) {
			labelKeyKeyRanking.Text = keyStr;

			//增加一行
			int columnCount = keyList.Columns.Count;
			// The new row's index is the item count before the add; with 3 items the new row lands
			// at index 3.
			int itemIndex   = keyList.Items.Count;
			keyList.Items.Add(keyStr);
			
			// One empty subitem per engine column: with columns 关键字, Google排名 and Baidu排名, the
			// count is 3 and two blanks are added, giving subitem indices 1 and 2.
			for(int l=0;l<(columnCount-1);l++) { 
				keyList.Items[itemIndex].SubItems.Add("");
			}
		}
		/// <summary>
		/// A no-op for an engine name not listed below. Bold marks success; regular type marks a
		/// page still being read or a failure.
		/// </summary>
		public void UpdateRankingKeyReadState(string engine,string text,bool success) { 
			// The engine strings are the names put into keyRankingEngineList; each check is a
			// separate if, so exactly one branch can match a known name.
			if(engine.Equals("Google")) { //Google
				if(success==false) { 
					labelGoogleKeyRanking.Font = readingFont;
					labelGoogleKeyRanking.Text = text;
				} else { 
					labelGoogleKeyRanking.Font = doneFont;
					labelGoogleKeyRanking.Text = text;
				}
			}
			if(engine.Equals("Baidu")) { //Baidu
				if(success==false) { 
					labelBaiduKeyRanking.Font = readingFont;
					labelBaiduKeyRanking.Text = text;
				} else { 
					labelBaiduKeyRanking.Font = doneFont;
					labelBaiduKeyRanking.Text = text;
				}
			}
			if(engine.Equals("Yahoo")) { //Yahoo
				if(success==false) { 
					labelYahooKeyRanking.Font = readingFont;
					labelYahooKeyRanking.Text = text;
				} else { 
					labelYahooKeyRanking.Font = doneFont;
					labelYahooKeyRanking.Text = text;
				}
			}
			if(engine.Equals("Live")) { //Live
				if(success==false) { 
					labelLiveKeyRanking.Font = readingFont;
					labelLiveKeyRanking.Text = text;
				} else { 
					labelLiveKeyRanking.Font = doneFont;
					labelLiveKeyRanking.Text = text;
				}
			}
			if(engine.Equals("Sogou")) {  //Sogou
				if(success==false) { 
					labelSogouKeyRanking.Font = readingFont;
					labelSogouKeyRanking.Text = text;
				} else { 
					labelSogouKeyRanking.Font = doneFont;
					labelSogouKeyRanking.Text = text;
				}
			}
			if(engine.Equals("Youdao")) {  //Youdao
				if(success==false) { 
					labelYoudaoKeyRanking.Font = readingFont;
					labelYoudaoKeyRanking.Text = text;
				} else { 
					labelYoudaoKeyRanking.Font = doneFont;
					labelYoudaoKeyRanking.Text = text;
				}
			}
			if(engine.Equals("GoogleEn")) { //Google English
				if(success==false) { 
					labelGoogleEnKeyRanking.Font = readingFont;
					labelGoogleEnKeyRanking.Text = text;
				} else { 
					labelGoogleEnKeyRanking.Font = doneFont;
					labelGoogleEnKeyRanking.Text = text;
				}
			}
			if(engine.Equals("GoogleTw")) { //Google Taiwan
				if(success==false) { 
					labelGoogleTwKeyRanking.Font = readingFont;
					labelGoogleTwKeyRanking.Text = text;
				} else { 
					labelGoogleTwKeyRanking.Font = doneFont;
					labelGoogleTwKeyRanking.Text = text;
				}
			}
			if(engine.Equals("YahooEn")) { //Yahoo English
				if(success==false) { 
					labelYahooEnKeyRanking.Font = readingFont;
					labelYahooEnKeyRanking.Text = text;
				} else { 
					labelYahooEnKeyRanking.Font = doneFont;
					labelYahooEnKeyRanking.Text = text;
				}
			}
			if(engine.Equals("YahooTw")) { //Yahoo Taiwan
				if(success==false) { 
					labelYahooTwKeyRanking.Font = readingFont;
					labelYahooTwKeyRanking.Text = text;
				} else { 
					labelYahooTwKeyRanking.Font = doneFont;
					labelYahooTwKeyRanking.Text = text;
				}
			}
		}
		/// <summary>
		/// Writes one keyword's results into the last grid row. It walks the columns in order and,
		/// for each recognised engine title, takes rankingHash[engine] and copies its Ranking into
		/// the cell text and its Url into the cell Tag.
		/// </summary>
		private void UpdateRanking(Hashtable rankingHash) {
			//修改当前Item的子Item
			int lastIndexItem = keyList.Items.Count;
			// Starts at 1 because column 0 is the keyword and matches no engine title. Since every
			// engine column advances the index, it stays equal to the column index j.
			int currentIndex  = 1;

			int columnCount = keyList.Columns.Count;
			// Worked case: columns 关键字, Google排名 and Sogou排名 write Google into subitem 1 and Sogou
			// into subitem 2. Each engine column needs an entry in rankingHash with Ranking and
			// Url keys, or the lookup throws.
			for(int j=0;j<columnCount;j++) { 
				string columnId = keyList.Columns[j].Text;
				if("Google排名".Equals(columnId)) { 
					// The key is the engine name, not the column title. Renaming a title in
					// GenerateKeyRankingHead means changing the string matched here and in the
					// context-menu handler too.
					Hashtable hash  = (Hashtable)rankingHash["Google"];
					keyList.Items[lastIndexItem-1].SubItems[currentIndex].Text = hash["Ranking"].ToString();
					keyList.Items[lastIndexItem-1].SubItems[currentIndex].Tag  = hash["Url"].ToString();
					currentIndex++;
				}
				if("Baidu排名".Equals(columnId)) { 
					Hashtable hash  = (Hashtable)rankingHash["Baidu"];
					keyList.Items[lastIndexItem-1].SubItems[currentIndex].Text = hash["Ranking"].ToString();
					keyList.Items[lastIndexItem-1].SubItems[currentIndex].Tag  = hash["Url"].ToString();
					currentIndex++;
				}
				if("Yahoo排名".Equals(columnId)) { 
					Hashtable hash  = (Hashtable)rankingHash["Yahoo"];
					keyList.Items[lastIndexItem-1].SubItems[currentIndex].Text = hash["Ranking"].ToString();
					keyList.Items[lastIndexItem-1].SubItems[currentIndex].Tag  = hash["Url"].ToString();
					currentIndex++;
				}
				if("Live排名".Equals(columnId)) { 
					Hashtable hash  = (Hashtable)rankingHash["Live"];
					keyList.Items[lastIndexItem-1].SubItems[currentIndex].Text = hash["Ranking"].ToString();
					keyList.Items[lastIndexItem-1].SubItems[currentIndex].Tag  = hash["Url"].ToString();
					currentIndex++;
				}
				if("Sogou排名".Equals(columnId)) { 
					Hashtable hash  = (Hashtable)rankingHash["Sogou"];
					keyList.Items[lastIndexItem-1].SubItems[currentIndex].Text = hash["Ranking"].ToString();
					keyList.Items[lastIndexItem-1].SubItems[currentIndex].Tag  = hash["Url"].ToString();
					currentIndex++;
				}
				if("Youdao排名".Equals(columnId)) { 
					Hashtable hash  = (Hashtable)rankingHash["Youdao"];
					keyList.Items[lastIndexItem-1].SubItems[currentIndex].Text = hash["Ranking"].ToString();
					keyList.Items[lastIndexItem-1].SubItems[currentIndex].Tag  = hash["Url"].ToString();
					currentIndex++;
				}
				if("Google(英文)排名".Equals(columnId)) { 
					Hashtable hash  = (Hashtable)rankingHash["GoogleEn"];
					keyList.Items[lastIndexItem-1].SubItems[currentIndex].Text = hash["Ranking"].ToString();
					keyList.Items[lastIndexItem-1].SubItems[currentIndex].Tag  = hash["Url"].ToString();
					currentIndex++;
				}
				if("Google(台湾)排名".Equals(columnId)) { 
					Hashtable hash  = (Hashtable)rankingHash["GoogleTw"];
					keyList.Items[lastIndexItem-1].SubItems[currentIndex].Text = hash["Ranking"].ToString();
					keyList.Items[lastIndexItem-1].SubItems[currentIndex].Tag  = hash["Url"].ToString();
					currentIndex++;
				}
				if("Yahoo(英文)排名".Equals(columnId)) { 
					Hashtable hash  = (Hashtable)rankingHash["YahooEn"];
					keyList.Items[lastIndexItem-1].SubItems[currentIndex].Text = hash["Ranking"].ToString();
					keyList.Items[lastIndexItem-1].SubItems[currentIndex].Tag  = hash["Url"].ToString();
					currentIndex++;
				}
				if("Yahoo(台湾)排名".Equals(columnId)) { 
					Hashtable hash  = (Hashtable)rankingHash["YahooTw"];
					keyList.Items[lastIndexItem-1].SubItems[currentIndex].Text = hash["Ranking"].ToString();
					keyList.Items[lastIndexItem-1].SubItems[currentIndex].Tag  = hash["Url"].ToString();
					currentIndex++;
				}
			}
		}
		#endregion

		#region  关键字排名处理
		private void btnKeySearchKey_Click(object sender, System.EventArgs e) {
			//点击了停止
			if(btnKeySearchKey.Text.Equals("停止查询")) {
				// The button label doubles as the running flag: 停止查询 means a search is in
				// progress, so a click stops it instead of starting one.
				StopKeyRankingThread();
			} else {
				// Each failed check shows a message and returns before any column, label or thread
				// state changes.
				if(txtKeyUrl.Text.Trim().Equals("")) { 
					GeneralUtil.ShowInformationMessage(this,"信息提示","请输入您要查询的网址");
					txtKeyUrl.Focus();
					return;
				}
				if(txtKeyKey.Text.Trim().Equals("")) { 
					GeneralUtil.ShowInformationMessage(this,"信息提示","请输入您要查询的关键字");
					txtKeyKey.Focus();
					return;
				}
				// Only the begin box's text is checked. The end value is read later from
				// txtKeyPageEnd.Value as is.
				if(txtKeyPageBegin.Text.Trim().Equals("")) { 
					GeneralUtil.ShowInformationMessage(this,"信息提示","请输入正确的查询范围页");
					return;
				}
				// At least one of the ten engines must be checked; this also guarantees the grid
				// gets at least one engine column, which the export check relies on.
				if(!txtKeyGoogle.Checked && !txtKeyBaidu.Checked && !txtKeyYahoo.Checked 
					&& !txtKeyLive.Checked && !txtKeySogou.Checked && !txtKeyYoudao.Checked
					&& !txtKeyGoogleEn.Checked && !txtKeyGoogleTw.Checked 
					&& !txtKeyYahooEn.Checked && !txtKeyYahooTw.Checked) { 
					GeneralUtil.ShowInformationMessage(this,"信息提示","请至少选择一个搜索引擎");
					return;
				}

				//生成表头
				GenerateKeyRankingHead();
				//选择搜索引擎
				keyRankingEngineList = new ArrayList();
				// The engines are added in the same order GenerateKeyRankingHead adds columns.
				// Checked engines get a regular-type 正在查询第1页 label, and unchecked ones get a bold
				// 未选择 label that stays unchanged for the whole search.
				if(txtKeyGoogle.Checked) { 
					keyRankingEngineList.Add("Google");
					labelGoogleKeyRanking.Font = readingFont;
					labelGoogleKeyRanking.Text = "正在查询第1页";
				} else { 
					labelGoogleKeyRanking.Font = doneFont;
					labelGoogleKeyRanking.Text = "未选择";
				}
				if(txtKeyBaidu.Checked) { 
					keyRankingEngineList.Add("Baidu");
					labelBaiduKeyRanking.Font  = readingFont;
					labelBaiduKeyRanking.Text  = "正在查询第1页";
				} else { 
					labelBaiduKeyRanking.Font  = doneFont;
					labelBaiduKeyRanking.Text  = "未选择";
				}
				if(txtKeyYahoo.Checked) { 
					keyRankingEngineList.Add("Yahoo");
					labelYahooKeyRanking.Font = readingFont;
					labelYahooKeyRanking.Text = "正在查询第1页";
				} else { 
					labelYahooKeyRanking.Font = doneFont;
					labelYahooKeyRanking.Text = "未选择";
				}
				if(txtKeyLive.Checked) { 
					keyRankingEngineList.Add("Live");
					labelLiveKeyRanking.Font  = readingFont;
					labelLiveKeyRanking.Text  = "正在查询第1页";
				} else { 
					labelLiveKeyRanking.Font  = doneFont;
					labelLiveKeyRanking.Text  = "未选择";
				}
				if(txtKeySogou.Checked) { 
					keyRankingEngineList.Add("Sogou");
					labelSogouKeyRanking.Font = readingFont;
					labelSogouKeyRanking.Text = "正在查询第1页";
				} else { 
					labelSogouKeyRanking.Font = doneFont;
					labelSogouKeyRanking.Text = "未选择";
				}
				if(txtKeyYoudao.Checked) { 
					keyRankingEngineList.Add("Youdao");
					labelYoudaoKeyRanking.Font = readingFont;
					labelYoudaoKeyRanking.Text = "正在查询第1页";
				} else { 
					labelYoudaoKeyRanking.Font = doneFont;
					labelYoudaoKeyRanking.Text = "未选择";
				}
				if(txtKeyGoogleEn.Checked) { 
					keyRankingEngineList.Add("GoogleEn");
					labelGoogleEnKeyRanking.Font = readingFont;
					labelGoogleEnKeyRanking.Text = "正在查询第1页";
				} else { 
					labelGoogleEnKeyRanking.Font = doneFont;
					labelGoogleEnKeyRanking.Text = "未选择";
				}
				if(txtKeyGoogleTw.Checked) { 
					keyRankingEngineList.Add("GoogleTw");
					labelGoogleTwKeyRanking.Font = readingFont;
					labelGoogleTwKeyRanking.Text = "正在查询第1页";
				} else { 
					labelGoogleTwKeyRanking.Font = doneFont;
					labelGoogleTwKeyRanking.Text = "未选择";
				}
				if(txtKeyYahooEn.Checked) { 
					keyRankingEngineList.Add("YahooEn");
					labelYahooEnKeyRanking.Font = readingFont;
					labelYahooEnKeyRanking.Text = "正在查询第1页";
				} else { 
					labelYahooEnKeyRanking.Font = doneFont;
					labelYahooEnKeyRanking.Text = "未选择";
				}
				if(txtKeyYahooTw.Checked) { 
					keyRankingEngineList.Add("YahooTw");
					labelYahooTwKeyRanking.Font = readingFont;
					labelYahooTwKeyRanking.Text = "正在查询第1页";
				} else { 
					labelYahooTwKeyRanking.Font = doneFont;
					labelYahooTwKeyRanking.Text = "未选择";
				}

				// Cleared until the first UpdateRankingKey call shows the keyword being searched.
				labelKeyKeyRanking.Text = "";
				
				//对控件的控制
				btnKeySearchKey.Text		  = "停止查询";
				// The export button and grid stay disabled until StopKeyRankingThread re-enables
				// them.
				btnExportKeyRankExcel.Enabled = false;
				keyList.Enabled				  = false;

				//存储准备查询的值
				keyValue	   = txtKeyKey.Text.Trim();
				// The inputs are captured before InitKeyRanking runs, because rebinding the combo
				// box and resetting the text boxes can change what they show.
				urlValue	   = txtKeyUrl.Text.Trim();
				keyRankBeginPage = txtKeyPageBegin.Value.ToString();
				keyRankEndPage   = txtKeyPageEnd.Value.ToString();

				// Saves this URL and keyword to history before reloading, so the new pair appears
				// in the drop-down right away.
				ConfigurationUtil.UpdateKeyRanking(txtKeyUrl.Text.Trim(),txtKeyKey.Text.Trim());

				//加载历史信息
				InitKeyRanking();

				//启动排名搜索线程
				keyRankingThread = new Thread(new System.Threading.ThreadStart(KeyRankingStart));
				// The worker reads the fields set above. Because they are assigned before Start,
				// the new thread sees them.
				keyRankingThread.Start();
			}
		}
		private void KeyRankingStart() {
			// The page range is the one captured on the UI thread when the search started; the
			// export shows the same keyRankBeginPage and keyRankEndPage.
			krp = new KeyRankingProcess(this,keyRankingEngineList,GeneralUtil.FilterKey(keyValue),Convert.ToInt32(keyRankBeginPage),Convert.ToInt32(keyRankEndPage),GeneralUtil.FilterDomain(urlValue,false));
			// The process receives this form, through which it can reach the public delegates.
			krp.Run();
		}
		private void StopKeyRankingThread() {
			// Disables the button while stopping, so a second click cannot arrive in the middle of
			// the stop.
			btnKeySearchKey.Text				  = "正在停止";
			btnKeySearchKey.Enabled				  = false;
			keyRankingLoadPanel.Visible			  = false;
			
			// The process is told to stop before the thread is aborted. If the stop comes before
			// the worker has assigned krp, only the abort acts.
			if(null!=krp) {
				krp.Stop();
			}
			if(null!=keyRankingThread) { 
				if(keyRankingThread.IsAlive) {
					keyRankingThread.Abort(); 
				}
			}
			// This is the only place that re-enables the grid and the export button after a search
			// and restores the 开始查询 label.
			keyList.Enabled					      = true;
			btnKeySearchKey.Text			      = "开始查询";
			btnKeySearchKey.Enabled			      = true;
			btnExportKeyRankExcel.Enabled	      = true;
		}
		/// <summary>
		/// Rebuilds the grid from scratch: all rows and columns are removed, then a 120-wide 关键字
		/// column is added, followed by one centred column per checked engine in the fixed engine
		/// order.
		/// </summary>
		private void GenerateKeyRankingHead() { 
			ClearKeyListAllItem();
			// Column 0 must be the keyword column: UpdateRanking starts its subitems at 1, and the
			// context menu scans from index 1.
			ColumnHeader columnHeader0  = new ColumnHeader();
			columnHeader0.Text  = "关键字";
			columnHeader0.Width = 120;
			keyList.Columns.Add(columnHeader0);
			// Example: with only Google and Sogou checked, the columns are 关键字 (0), Google排名 (1)
			// and Sogou排名 (2). The titles are the match strings used by UpdateRanking and the
			// context menu.
			if(txtKeyGoogle.Checked) { 
				ColumnHeader columnHeader   = new ColumnHeader();
				columnHeader.Text		   = "Google排名";
				columnHeader.TextAlign	   = HorizontalAlignment.Center;
				columnHeader.Width		   = 85;
				keyList.Columns.Add(columnHeader);
			}
			if(txtKeyBaidu.Checked) { 
				ColumnHeader columnHeader1  = new ColumnHeader();
				columnHeader1.Text		   = "Baidu排名";
				columnHeader1.TextAlign	   = HorizontalAlignment.Center;
				columnHeader1.Width		   = 100;
				keyList.Columns.Add(columnHeader1);
			}
			if(txtKeyYahoo.Checked) { 
				ColumnHeader columnHeader2  = new ColumnHeader();
				columnHeader2.Text		   = "Yahoo排名";
				columnHeader2.TextAlign	   = HorizontalAlignment.Center;
				columnHeader2.Width		   = 85;
				keyList.Columns.Add(columnHeader2);
			}
			if(txtKeyLive.Checked) { 
				ColumnHeader columnHeader3  = new ColumnHeader();
				columnHeader3.Text		   = "Live排名";
				columnHeader3.TextAlign	   = HorizontalAlignment.Center;
				columnHeader3.Width		   = 85;
				keyList.Columns.Add(columnHeader3);
			}
			if(txtKeySogou.Checked) { 
				ColumnHeader columnHeader4  = new ColumnHeader();
				columnHeader4.Text		   = "Sogou排名";
				columnHeader4.TextAlign	   = HorizontalAlignment.Center;
				columnHeader4.Width		   = 85;
				keyList.Columns.Add(columnHeader4);
			}
			if(txtKeyYoudao.Checked) { 
				ColumnHeader columnHeader5  = new ColumnHeader();
				columnHeader5.Text		   = "Youdao排名";
				columnHeader5.TextAlign	   = HorizontalAlignment.Center;
				columnHeader5.Width		   = 85;
				keyList.Columns.Add(columnHeader5);
			}
			if(txtKeyGoogleEn.Checked) { 
				ColumnHeader columnHeader5  = new ColumnHeader();
				columnHeader5.Text		   = "Google(英文)排名";
				columnHeader5.TextAlign	   = HorizontalAlignment.Center;
				columnHeader5.Width		   = 100;
				keyList.Columns.Add(columnHeader5);
			}
			if(txtKeyGoogleTw.Checked) { 
				ColumnHeader columnHeader5  = new ColumnHeader();
				columnHeader5.Text		   = "Google(台湾)排名";
				columnHeader5.TextAlign	   = HorizontalAlignment.Center;
				columnHeader5.Width		   = 100;
				keyList.Columns.Add(columnHeader5);
			}
			if(txtKeyYahooEn.Checked) { 
				ColumnHeader columnHeader5  = new ColumnHeader();
				columnHeader5.Text		   = "Yahoo(英文)排名";
				columnHeader5.TextAlign	   = HorizontalAlignment.Center;
				columnHeader5.Width		   = 100;
				keyList.Columns.Add(columnHeader5);
			}
			if(txtKeyYahooTw.Checked) { 
				ColumnHeader columnHeader5  = new ColumnHeader();
				columnHeader5.Text		   = "Yahoo(台湾)排名";
				columnHeader5.TextAlign	   = HorizontalAlignment.Center;
				columnHeader5.Width		   = 100;
				keyList.Columns.Add(columnHeader5);
			}
		}
		/// <summary>
		/// Rebinds the URL combo box to the saved history and then restores the last used URL and
		/// keyword. It runs at construction, after each search starts and after each history clear.
		/// </summary>
		private void InitKeyRanking() { 
			Hashtable curKeyRanking  = ConfigurationUtil.ReadKeyRankingBefore();
			ArrayList keyRankingList = ConfigurationUtil.ReadKeyRankingHistory();

			//创建
			ArrayList newRankingList = new ArrayList();
			// Each history entry is a Hashtable with Key (keyword) and Url. It becomes a
			// DictionaryEntry whose value is displayed and whose key is the item's value.
			foreach(object obj in keyRankingList) { 
				Hashtable ht = (Hashtable)obj;
				newRankingList.Add(new DictionaryEntry(Convert.ToString(ht["Key"]),Convert.ToString(ht["Url"])));
			}

			// Both branches bind the same way; the empty case binds a single blank entry so the
			// combo box still gets a data source.
			if(newRankingList.Count>0) {
				//生成Url地址下拉框
				txtKeyUrl.DataSource	  = newRankingList;
				txtKeyUrl.ValueMember	  = "key";
				txtKeyUrl.DisplayMember	  = "value";

			} else { 
				newRankingList.Add(new DictionaryEntry("",""));
				txtKeyUrl.DataSource	  = newRankingList;
				txtKeyUrl.ValueMember	  = "key";
				txtKeyUrl.DisplayMember	  = "value";
			}

			//设定初始化的Text/Url地址
			txtKeyUrl.Text = Convert.ToString(curKeyRanking["Url"]);
			// Convert.ToString turns a missing Url or Key into an empty string, so no saved state
			// leaves both boxes blank.
			txtKeyKey.Text = Convert.ToString(curKeyRanking["Key"]);

		}
		private void ClearKeyListAllItem() {
			keyList.Items.Clear();
			keyList.Columns.Clear();
		}
		/// <summary>
		/// Choosing a history URL puts the keyword saved with it into the keyword box, using the
		/// bound value of the selected entry.
		/// </summary>
		private void txtKeyUrl_SelectedIndexChanged(object sender, System.EventArgs e) {
			txtKeyKey.Text  = GeneralUtil.ComboBoxValue(txtKeyUrl);
		}
		/// <summary>
		/// Removes the URL currently shown from saved history, then rebinds so the drop-down and
		/// both text boxes reflect what is saved now.
		/// </summary>
		private void btnClearRankingUrl_Click(object sender, System.EventArgs e) {
			ConfigurationUtil.ClearRankingUrl(txtKeyUrl.Text.Trim());

			//重新初始化
			InitKeyRanking();
		}
		/// <summary>
		/// Removes all saved URLs, then rebinds, which leaves the single blank entry when no
		/// history remains.
		/// </summary>
		private void btnClearRankingAllUrl_Click(object sender, System.EventArgs e) {
			ConfigurationUtil.ClearRankingAllUrl();

			//重新初始化
			InitKeyRanking();
		}
		/// <summary>
		/// Exports the grid through ExcelUtil, together with the URL and page range of the last
		/// started search.
		/// </summary>
		private void btnExportKeyRankExcel_Click(object sender, System.EventArgs e) {
			// Zero columns means no search has run, since the columns are the designer placeholder
			// until then. One column means only the keyword column; a started search always adds
			// at least one engine column.
			if(keyList.Columns.Count==0 || keyList.Columns.Count==1) { 
				GeneralUtil.ShowInformationMessage(this,"导出提示","目前没有查询结果，无法导出");
				return;
			}
			
			// Nothing is exported when ExistsRegedit reports false; the user gets a message
			// instead.
			ExcelUtil excel = new ExcelUtil();
			if(!excel.ExistsRegedit()) { 
				GeneralUtil.ShowInformationMessage(this,"提示","您的操作系统中没有安装Excel，不能进行导出操作");
				return;
			}

			// The file name comes from DateUtil.GetDate.
			string saveFileName  = DateUtil.GetDate();
			bool exportSuccess   = excel.ExportKeyRankExcel2003(saveFileName,keyList,urlValue,keyRankBeginPage,keyRankEndPage);

			// Only success is reported; a false result from the export shows no message here.
			if(exportSuccess) { 
				GeneralUtil.ShowInformationMessage(this,"导出提示","查询结果已成功导出");
			}


		}
		#endregion

		#region 窗体事件
		/// <summary>
		/// Centres the progress panel horizontally in groupPanel1 and places it 100 pixels above
		/// the vertical centre.
		/// </summary>
		private void KeyForm_Resize(object sender, System.EventArgs e) {
			//设定控件在窗体文档正中央
			int panelLeft = (groupPanel1.Width - keyRankingLoadPanel.Width)/2;
			int panelTop  = (groupPanel1.Height - keyRankingLoadPanel.Height)/2;

			// Worked case: with groupPanel1 at 981 by 530 and the panel at 391 by 157, left is
			// (981-391)/2 = 295 and top is (530-157)/2 - 100 = 186 - 100 = 86.
			keyRankingLoadPanel.Location = new Point(panelLeft,panelTop-100);

		}
		/// <summary>
		/// Fires both when the menu opens and when it closes; every item is disabled first, so a
		/// closed or empty-selection menu leaves all ten disabled.
		/// </summary>
		private void keyListMenuStrip_VisibleChanged(object sender, System.EventArgs e) {
			gankingGoogleMenuItem.Enabled   = false;
			gankingBaiduMenuItem.Enabled    = false;
			gankingYahooMenuItem.Enabled    = false;
			gankingLiveMenuItem.Enabled     = false;
			gankingSogouMenuItem.Enabled    = false;
			gankingYoudaoMenuItem.Enabled   = false;
			gankingGoogleEnMenuItem.Enabled = false;
			gankingGoogleTwMenuItem.Enabled = false;
			gankingYahooEnMenuItem.Enabled  = false;
			gankingYahooTwMenuItem.Enabled  = false;
			// Only when the menu is showing over a selected row does it enable the engines whose
			// cell holds a result and record each engine's column index.
			if(keyListMenuStrip.Visible && ListViewUtil.IsSelected(keyList)) { 
				//存储选择的下标
				engineIndex = new Hashtable();

				//循环选择的Item，然后和Columns对应（从1开始，因为0是关键字）
				for(int index=1;index<keyList.Columns.Count;index++) { 
					// Starts at 1 because column 0 is the keyword. Titles are matched exactly, so
					// only columns built by GenerateKeyRankingHead are recognised.
					string curColumnId = keyList.Columns[index].Text;
					string curValue    = "";
					if("Google排名".Equals(curColumnId)) { //Google
						// Uses the first selected row. An empty cell means no result arrived yet,
						// and 无 is treated as no ranking, so neither enables the item.
						curValue = keyList.Items[keyList.SelectedIndices[0]].SubItems[index].Text;
						// Worked case: columns 关键字, Google排名 and Baidu排名 with cells 3 and 无 enable
						// only the Google item, and engineIndex becomes Google→1 and Baidu→2.
						if(!"".Equals(curValue) && !"无".Equals(curValue)) {
							gankingGoogleMenuItem.Enabled = true;
						}
						//设置index
						if(engineIndex.ContainsKey("Google")) { 
							// Each title appears once per grid, so the Add branch is the usual
							// path. The overwrite keeps the last column should a title repeat.
							engineIndex["Google"] = index;
						} else { 
							engineIndex.Add("Google",index);
						}
					}
					if("Baidu排名".Equals(curColumnId)) { //Baidu
						curValue = keyList.Items[keyList.SelectedIndices[0]].SubItems[index].Text;
						if(!"".Equals(curValue) && !"无".Equals(curValue)) {
							gankingBaiduMenuItem.Enabled = true;
						}
						//设置index
						if(engineIndex.ContainsKey("Baidu")) { 
							engineIndex["Baidu"] = index;
						} else { 
							engineIndex.Add("Baidu",index);
						}
					}
					if("Yahoo排名".Equals(curColumnId)) { //Yahoo
						curValue = keyList.Items[keyList.SelectedIndices[0]].SubItems[index].Text;
						if(!"".Equals(curValue) && !"无".Equals(curValue)) {
							gankingYahooMenuItem.Enabled = true;
						}
						//设置index
						if(engineIndex.ContainsKey("Yahoo")) { 
							engineIndex["Yahoo"] = index;
						} else { 
							engineIndex.Add("Yahoo",index);
						}
					}
					if("Live排名".Equals(curColumnId)) { //Live
						curValue = keyList.Items[keyList.SelectedIndices[0]].SubItems[index].Text;
						if(!"".Equals(curValue) && !"无".Equals(curValue)) {
							gankingLiveMenuItem.Enabled = true;
						}
						//设置index
						if(engineIndex.ContainsKey("Live")) { 
							engineIndex["Live"] = index;
						} else { 
							engineIndex.Add("Live",index);
						}
					}
					if("Sogou排名".Equals(curColumnId)) { //Sogou
						curValue = keyList.Items[keyList.SelectedIndices[0]].SubItems[index].Text;
						if(!"".Equals(curValue) && !"无".Equals(curValue)) {
							gankingSogouMenuItem.Enabled = true;
						}
						//设置index
						if(engineIndex.ContainsKey("Sogou")) { 
							engineIndex["Sogou"] = index;
						} else { 
							engineIndex.Add("Sogou",index);
						}
					}
					if("Youdao排名".Equals(curColumnId)) { //Youdao
						curValue = keyList.Items[keyList.SelectedIndices[0]].SubItems[index].Text;
						if(!"".Equals(curValue) && !"无".Equals(curValue)) {
							gankingYoudaoMenuItem.Enabled = true;		
						}
						//设置index
						if(engineIndex.ContainsKey("Youdao")) { 
							engineIndex["Youdao"] = index;
						} else { 
							engineIndex.Add("Youdao",index);
						}
					}
					if("Google(英文)排名".Equals(curColumnId)) { //Google(英文)
						curValue = keyList.Items[keyList.SelectedIndices[0]].SubItems[index].Text;
						if(!"".Equals(curValue) && !"无".Equals(curValue)) {
							gankingGoogleEnMenuItem.Enabled = true;
						}
						//设置index
						if(engineIndex.ContainsKey("GoogleEn")) { 
							engineIndex["GoogleEn"] = index;
						} else { 
							engineIndex.Add("GoogleEn",index);
						}
					}
					if("Google(台湾)排名".Equals(curColumnId)) { //Google(台湾)
						curValue = keyList.Items[keyList.SelectedIndices[0]].SubItems[index].Text;
						if(!"".Equals(curValue) && !"无".Equals(curValue)) {
						   gankingGoogleTwMenuItem.Enabled = true;
						}
						//设置index
						if(engineIndex.ContainsKey("GoogleTw")) { 
							engineIndex["GoogleTw"] = index;
						} else { 
							engineIndex.Add("GoogleTw",index);
						}
					}
					if("Yahoo(英文)排名".Equals(curColumnId)) { //Yahoo(英文)
						curValue = keyList.Items[keyList.SelectedIndices[0]].SubItems[index].Text;
						if(!"".Equals(curValue) && !"无".Equals(curValue)) {
							gankingYahooEnMenuItem.Enabled = true;	
						}
						//设置index
						if(engineIndex.ContainsKey("YahooEn")) { 
							engineIndex["YahooEn"] = index;
						} else { 
							engineIndex.Add("YahooEn",index);
						}
					}
					if("Yahoo(台湾)排名".Equals(curColumnId)) { //Yahoo(台湾)
						curValue = keyList.Items[keyList.SelectedIndices[0]].SubItems[index].Text;
						if(!"".Equals(curValue) && !"无".Equals(curValue)) {
							gankingYahooTwMenuItem.Enabled = true;		
						}
						//设置index
						if(engineIndex.ContainsKey("YahooTw")) { 
							engineIndex["YahooTw"] = index;
						} else { 
							engineIndex.Add("YahooTw",index);
						}
					}
				}
			}
		}
		/// <summary>
		/// Opens the URL that UpdateRanking stored in the Tag of the selected row's Google cell.
		/// The item is only enabled after the menu handler has filled engineIndex for this row.
		/// </summary>
		private void gankingGoogleMenuItem_Click(object sender, System.EventArgs e) {
			int googleIndex = Convert.ToInt32(engineIndex["Google"]);
			// Convert.ToString yields an empty string for a null Tag, for example when the cell
			// text was set without a result URL.
			string runUrl   = Convert.ToString(keyList.Items[keyList.SelectedIndices[0]].SubItems[googleIndex].Tag);

			GeneralUtil.OpenPage(runUrl,this,false);
		}
		private void gankingBaiduMenuItem_Click(object sender, System.EventArgs e) {
			int baiduIndex = Convert.ToInt32(engineIndex["Baidu"]);
			string runUrl  = Convert.ToString(keyList.Items[keyList.SelectedIndices[0]].SubItems[baiduIndex].Tag);

			GeneralUtil.OpenPage(runUrl,this,false);
		}
		private void gankingYahooMenuItem_Click(object sender, System.EventArgs e) {
			int yahooIndex = Convert.ToInt32(engineIndex["Yahoo"]);
			string runUrl  = Convert.ToString(keyList.Items[keyList.SelectedIndices[0]].SubItems[yahooIndex].Tag);

			GeneralUtil.OpenPage(runUrl,this,false);
		}
		private void gankingLiveMenuItem_Click(object sender, System.EventArgs e) {
			int liveIndex = Convert.ToInt32(engineIndex["Live"]);
			string runUrl = Convert.ToString(keyList.Items[keyList.SelectedIndices[0]].SubItems[liveIndex].Tag);

			GeneralUtil.OpenPage(runUrl,this,false);
		}
		private void gankingSogouMenuItem_Click(object sender, System.EventArgs e) {
			int sogouIndex = Convert.ToInt32(engineIndex["Sogou"]);
			string runUrl  = Convert.ToString(keyList.Items[keyList.SelectedIndices[0]].SubItems[sogouIndex].Tag);

			GeneralUtil.OpenPage(runUrl,this,false);
		}
		private void gankingYoudaoMenuItem_Click(object sender, System.EventArgs e) {
			int youdaoIndex = Convert.ToInt32(engineIndex["Youdao"]);
			string runUrl   = Convert.ToString(keyList.Items[keyList.SelectedIndices[0]].SubItems[youdaoIndex].Tag);

			GeneralUtil.OpenPage(runUrl,this,false);
		}
		/// <summary>
		/// Check-all sets all ten engine boxes to its own state, so unchecking it also clears every
		/// engine, not just the ones it had checked.
		/// </summary>
		private void txtKeySelAll_CheckedChanged(object sender, System.EventArgs e) {
			if(txtKeySelAll.Checked) { 
				txtKeyGoogle.Checked   = true;
				txtKeyBaidu.Checked    = true;
				txtKeyYahoo.Checked    = true;
				txtKeyLive.Checked     = true;
				txtKeySogou.Checked    = true;
				txtKeyYoudao.Checked   = true;
				txtKeyGoogleEn.Checked = true;
				txtKeyGoogleTw.Checked = true;
				txtKeyYahooEn.Checked  = true;
				txtKeyYahooTw.Checked  = true;
			} else if(!txtKeySelAll.Checked) {  
				txtKeyGoogle.Checked   = false;
				txtKeyBaidu.Checked    = false;
				txtKeyYahoo.Checked    = false;
				txtKeyLive.Checked     = false;
				txtKeySogou.Checked    = false;
				txtKeyYoudao.Checked   = false;
				txtKeyGoogleEn.Checked = false;
				txtKeyGoogleTw.Checked = false;
				txtKeyYahooEn.Checked  = false;
				txtKeyYahooTw.Checked  = false;
			}
		}
		/// <summary>
		/// Same pattern as the Google handler, using the GoogleEn column index recorded when the
		/// menu opened.
		/// </summary>
		private void gankingGoogleEnMenuItem_Click(object sender, System.EventArgs e) {
			int googleEnIndex = Convert.ToInt32(engineIndex["GoogleEn"]);
			string runUrl     = Convert.ToString(keyList.Items[keyList.SelectedIndices[0]].SubItems[googleEnIndex].Tag);

			GeneralUtil.OpenPage(runUrl,this,false);
		}
		private void gankingGoogleTwMenuItem_Click(object sender, System.EventArgs e) {
			int googleTwIndex = Convert.ToInt32(engineIndex["GoogleTw"]);
			string runUrl     = Convert.ToString(keyList.Items[keyList.SelectedIndices[0]].SubItems[googleTwIndex].Tag);

			GeneralUtil.OpenPage(runUrl,this,false);
		}
		private void gankingYahooEnMenuItem_Click(object sender, System.EventArgs e) {
			int yahooEnIndex = Convert.ToInt32(engineIndex["YahooEn"]);
			string runUrl    = Convert.ToString(keyList.Items[keyList.SelectedIndices[0]].SubItems[yahooEnIndex].Tag);

			GeneralUtil.OpenPage(runUrl,this,false);
		}
		private void gankingYahooTwMenuItem_Click(object sender, System.EventArgs e) {
			int yahooTwIndex = Convert.ToInt32(engineIndex["YahooTw"]);
			string runUrl    = Convert.ToString(keyList.Items[keyList.SelectedIndices[0]].SubItems[yahooTwIndex].Tag);

			GeneralUtil.OpenPage(runUrl,this,false);
		}
		#endregion
	}
}
