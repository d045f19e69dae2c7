/*
 * Checks the friendly links on a site's home page and shows one table row per link with six
 * columns: link URL, anchor text, PR, Baidu index count, latest index and Baidu backlinks. A
 * search button starts a worker thread that builds a FriendlyLinkProcess and runs it. The process
 * reports back through the three public delegates. ShowFriendlyLinkUrl opens a row buffer,
 * ShowFriendlyLinkResult fills it and adds the row once five results have come in, and
 * FriendlyLinkStopThread ends the run and restores the controls. The search button's caption
 * doubles as the running flag.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using XPTable.Models;
using JSeoHelper.Utils;
using JSeoHelper.Process;

namespace JSeoHelper.WinForm
{
	/// <summary>
	/// FriendlyLinkForm 的摘要说明。
	/// </summary>
	public class FriendlyLinkForm : System.Windows.Forms.Form
	{
		private JSeoHelperWin jSeo;
		/// <summary>
		/// Worker thread for the current search; it is replaced on each new search and aborted by
		/// StopThread.
		/// </summary>
		private System.Threading.Thread friendlyLinkThread;
		private TableModel tableModel;
		/// <summary>
		/// Assigned on the worker thread inside FriendlyLinkThreadStart, so it is still null until
		/// the FriendlyLinkProcess constructor returns.
		/// </summary>
		private FriendlyLinkProcess flp;
		/// <summary>
		/// Set on the UI thread before the worker starts, so the worker reads this string instead
		/// of touching the combo box.
		/// </summary>
		private string checkUrl;
		// 当前链接的六列文字，五项结果到齐后加为一行
		private string[] rowTexts;
		/// <summary>
		/// Counts the results received for the current link; reset to 0 in ShowFriendlyLinkUrl.
		/// </summary>
		private int resultCount;

		/// <summary>
		/// Built in the constructor so they exist before any search starts; they are public so code
		/// outside the form can call back into it.
		/// </summary>
		public DelegateShowFriendlyLinkUrl m_DelegateShowFriendlyLinkUrl;
		public DelegateShowFriendlyLinkResult m_DelegateShowFriendlyLinkResult;
		public DelegateStopFriendlyLinkThread m_DelegateStopFriendlyLinkThread;
		private System.Windows.Forms.Panel panel1;
		private DevComponents.DotNetBar.Controls.GroupPanel groupPanel12;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.PictureBox pictureBox1;
		private DevComponents.DotNetBar.ButtonX btnClear;
		private DevComponents.DotNetBar.ButtonX btnSearch;
		private System.Windows.Forms.ComboBox txtUrl;
		private System.Windows.Forms.Label label31;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Label labCount;
		private System.Windows.Forms.Panel panel3;
		private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
		private XPTable.Models.Table table;
		private DevComponents.DotNetBar.Controls.GroupPanel loadPanel;
		private System.Windows.Forms.Label label41;
		private System.Windows.Forms.PictureBox pictureBox31;
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public FriendlyLinkForm(JSeoHelperWin jSeo)
		{
			this.jSeo = jSeo;

			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();

			// Must run after InitializeComponent, because it assigns models to the table control
			// that method creates.
			this.InitTable();

			m_DelegateShowFriendlyLinkUrl = new DelegateShowFriendlyLinkUrl(this.ShowFriendlyLinkUrl);
			m_DelegateShowFriendlyLinkResult = new DelegateShowFriendlyLinkResult(this.ShowFriendlyLinkResult);
			m_DelegateStopFriendlyLinkThread = new DelegateStopFriendlyLinkThread(this.FriendlyLinkStopThread);

			GeneralUtil.LoadRecord("FriendlyLink", this.txtUrl);
		}

		private void FriendlyLinkForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			// Passes the form's Name to the main window, then stops any running search so no
			// worker outlives the form.
			this.jSeo.ClearClosedFormByHash(this.Name);
			this.StopThread();
		}

		/// <summary>
		/// 先停止查询线程，再中止外层线程（不等Run见到Stop后自己结束）
		/// </summary>
		private void StopThread()
		{
			if(null != this.flp)
			{
				// If the worker has not yet finished constructing the process, flp is null and
				// only the Abort below applies.
				this.flp.Stop();
			}
			if(null != this.friendlyLinkThread)
			{
				if(this.friendlyLinkThread.IsAlive)
				{
					this.friendlyLinkThread.Abort();
				}
			}
		}

		private void InitTable()
		{
			// The column order must match the rowTexts indexes: 0 is the URL and 1 to 5 are the
			// result indexes.
			XPTable.Models.TextColumn col1 = new XPTable.Models.TextColumn("链接网址", 220);
			TableUtil.SetColumnStyle(col1, false, false);

			XPTable.Models.TextColumn col2 = new XPTable.Models.TextColumn("链接文字(反链)", 160);
			TableUtil.SetColumnStyle(col2, false, false);

			XPTable.Models.TextColumn col3 = new XPTable.Models.TextColumn("PR", 60);
			TableUtil.SetColumnStyle(col3, false, true);

			XPTable.Models.TextColumn col4 = new XPTable.Models.TextColumn("百度收录", 90);
			TableUtil.SetColumnStyle(col4, false, true);

			XPTable.Models.TextColumn col5 = new XPTable.Models.TextColumn("最近收录", 110);
			TableUtil.SetColumnStyle(col5, false, true);

			XPTable.Models.TextColumn col6 = new XPTable.Models.TextColumn("百度外链", 90);
			TableUtil.SetColumnStyle(col6, false, true);

			this.table.ColumnModel = new XPTable.Models.ColumnModel(new XPTable.Models.Column[] { col1, col2, col3, col4, col5, col6 });
			this.tableModel = new XPTable.Models.TableModel();
			this.table.TableModel = this.tableModel;
			TableUtil.SetTableStyle(this.table, 18, false);
		}

		/// <summary>
		/// While a search runs, the caption is "停止" and a click stops it. Otherwise the input is
		/// checked and a new run starts.
		/// </summary>
		private void btnSearch_Click(object sender, System.EventArgs e)
		{
			//点击了停止
			if(this.btnSearch.Text.Equals("停止"))
			{
				this.FriendlyLinkStopThread();
			}
			else if(this.txtUrl.Text.Trim().Equals(""))
			{
				GeneralUtil.ShowInformationMessage(this, "信息提示", "请输入您要检测的网址");
				this.txtUrl.Focus();
			}
			else
			{
				GeneralUtil.AddRecord("FriendlyLink", this.txtUrl);
				// 被查网址既要下载，又是友链网页中反链的比较串，所以统一为 "http://域名"
				this.checkUrl = "http://" + GeneralUtil.FilterDomain(this.txtUrl.Text.Trim(), false);
				this.btnSearch.Text = "停止";
				this.btnClear.Enabled = false;
				this.loadPanel.Visible = true;
				// Rows are cleared before the run starts, so the final count in labCount covers
				// only this run.
				this.tableModel.Rows.Clear();
				this.labCount.Text = "";
				this.friendlyLinkThread = new System.Threading.Thread(new System.Threading.ThreadStart(this.FriendlyLinkThreadStart));
				this.friendlyLinkThread.Start();
			}
		}

		private void FriendlyLinkThreadStart()
		{
			// 构造函数要下载被查网页，所以在工作线程中创建
			flp = new FriendlyLinkProcess(this, new ArrayList(), this.checkUrl);
			flp.Run();
		}

		/// <summary>
		/// 开始查询一个友链网址
		/// </summary>
		private void ShowFriendlyLinkUrl(string url)
		{
			// Slot 0 holds the URL and slots 1 to 5 wait for results. This must be called before
			// any ShowFriendlyLinkResult for the link, because rowTexts starts out null.
			this.rowTexts = new string[] { url, "", "", "", "", "" };
			this.resultCount = 0;
		}

		/// <summary>
		/// 一项结果：1 链接文字，2 PR，3 百度收录，4 最近收录，5 百度外链
		/// </summary>
		private void ShowFriendlyLinkResult(string text, int index)
		{
			// index must be 1 to 5. A repeated index overwrites its slot but still advances the
			// count.
			this.rowTexts[index] = text;
			this.resultCount++;
			// Exactly five results add the row once. Any further results for the same link raise
			// the count past 5 and add nothing.
			if(this.resultCount == 5)
			{
				XPTable.Models.Row row = new XPTable.Models.Row();
				foreach(string cellText in this.rowTexts)
				{
					row.Cells.Add(new XPTable.Models.Cell(cellText));
				}
				row.Alignment = XPTable.Models.RowAlignment.Center;
				this.tableModel.Rows.Add(row);
			}
		}

		/// <summary>
		/// 停止线程，恢复按钮
		/// </summary>
		private void FriendlyLinkStopThread()
		{
			this.StopThread();
			this.btnSearch.Text = "查询";
			this.btnClear.Enabled = true;
			this.loadPanel.Visible = false;
			// Only links that received all five results became rows, so this counts completed
			// links.
			this.labCount.Text = "共检测" + this.tableModel.Rows.Count + "个链接";
		}

		private void btnClear_Click(object sender, System.EventArgs e)
		{
			// Clear stays disabled during a run, so this only empties the table between runs.
			this.tableModel.Rows.Clear();
			this.labCount.Text = "";
		}

		private void FriendlyLinkForm_Resize(object sender, System.EventArgs e)
		{
			// With the designer sizes (993x604 group, 348x100 panel), x = 645/2 = 322 and y =
			// 504/2 = 252, so the panel sits at (322, 152), above the vertical centre.
			int x = (this.groupPanel1.Width - this.loadPanel.Width)/2;
			int y = (this.groupPanel1.Height - this.loadPanel.Height)/2;
			this.loadPanel.Location = new System.Drawing.Point(x, y - 100);
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			XPTable.Models.DataSourceColumnBinder dataSourceColumnBinder1 = new XPTable.Models.DataSourceColumnBinder();
			this.panel1 = new System.Windows.Forms.Panel();
			this.groupPanel12 = new DevComponents.DotNetBar.Controls.GroupPanel();
			this.label1 = new System.Windows.Forms.Label();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.btnClear = new DevComponents.DotNetBar.ButtonX();
			this.btnSearch = new DevComponents.DotNetBar.ButtonX();
			this.txtUrl = new System.Windows.Forms.ComboBox();
			this.label31 = new System.Windows.Forms.Label();
			this.panel2 = new System.Windows.Forms.Panel();
			this.labCount = new System.Windows.Forms.Label();
			this.panel3 = new System.Windows.Forms.Panel();
			this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
			this.loadPanel = new DevComponents.DotNetBar.Controls.GroupPanel();
			this.label41 = new System.Windows.Forms.Label();
			this.pictureBox31 = new System.Windows.Forms.PictureBox();
			this.table = new XPTable.Models.Table();
			this.panel1.SuspendLayout();
			this.groupPanel12.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.panel2.SuspendLayout();
			this.panel3.SuspendLayout();
			this.groupPanel1.SuspendLayout();
			this.loadPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox31)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.table)).BeginInit();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.Transparent;
			this.panel1.Controls.Add(this.groupPanel12);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(8, 5);
			this.panel1.Name = "panel1";
			this.panel1.Padding = new System.Windows.Forms.Padding(5);
			this.panel1.Size = new System.Drawing.Size(1003, 98);
			this.panel1.TabIndex = 3;
			// 
			// groupPanel12
			// 
			this.groupPanel12.BackColor = System.Drawing.Color.Transparent;
			this.groupPanel12.CanvasColor = System.Drawing.SystemColors.Control;
			this.groupPanel12.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.groupPanel12.Controls.Add(this.label1);
			this.groupPanel12.Controls.Add(this.pictureBox1);
			this.groupPanel12.Controls.Add(this.btnClear);
			this.groupPanel12.Controls.Add(this.btnSearch);
			this.groupPanel12.Controls.Add(this.txtUrl);
			this.groupPanel12.Controls.Add(this.label31);
			this.groupPanel12.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupPanel12.DrawTitleBox = false;
			this.groupPanel12.Location = new System.Drawing.Point(5, 5);
			this.groupPanel12.Name = "groupPanel12";
			this.groupPanel12.Size = new System.Drawing.Size(993, 88);
			this.groupPanel12.Style.BackColor = System.Drawing.Color.White;
			this.groupPanel12.Style.BackColor2 = System.Drawing.Color.White;
			this.groupPanel12.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel12.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.groupPanel12.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel12.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel12.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel12.Style.CornerDiameter = 1;
			this.groupPanel12.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
			this.groupPanel12.TabIndex = 21;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.ForeColor = System.Drawing.Color.Gray;
			this.label1.Location = new System.Drawing.Point(87, 50);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(400, 12);
			this.label1.TabIndex = 17;
			this.label1.Text = "检测网站首页上的友情链接是否链回本站，并查询对方网站的PR、百度收录和外链。";
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = global::JSeoHelper.Properties.Resources.icon_info;
			this.pictureBox1.Location = new System.Drawing.Point(70, 48);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(15, 15);
			this.pictureBox1.TabIndex = 16;
			this.pictureBox1.TabStop = false;
			// 
			// btnClear
			// 
			this.btnClear.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnClear.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.btnClear.Image = global::JSeoHelper.Properties.Resources.bin_empty;
			this.btnClear.Location = new System.Drawing.Point(514, 9);
			this.btnClear.Name = "btnClear";
			this.btnClear.Size = new System.Drawing.Size(90, 34);
			this.btnClear.TabIndex = 14;
			this.btnClear.Text = "清除结果";
			this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
			// 
			// btnSearch
			// 
			this.btnSearch.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnSearch.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.btnSearch.Image = global::JSeoHelper.Properties.Resources.link;
			this.btnSearch.Location = new System.Drawing.Point(418, 9);
			this.btnSearch.Name = "btnSearch";
			this.btnSearch.Size = new System.Drawing.Size(90, 34);
			this.btnSearch.TabIndex = 13;
			this.btnSearch.Text = "查询";
			this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
			// 
			// txtUrl
			// 
			this.txtUrl.FormattingEnabled = true;
			this.txtUrl.Location = new System.Drawing.Point(70, 16);
			this.txtUrl.Name = "txtUrl";
			this.txtUrl.Size = new System.Drawing.Size(342, 20);
			this.txtUrl.TabIndex = 12;
			// 
			// label31
			// 
			this.label31.AutoSize = true;
			this.label31.Location = new System.Drawing.Point(11, 19);
			this.label31.Name = "label31";
			this.label31.Size = new System.Drawing.Size(53, 12);
			this.label31.TabIndex = 11;
			this.label31.Text = "输入网址";
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.labCount);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel2.Location = new System.Drawing.Point(8, 103);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(1003, 17);
			this.panel2.TabIndex = 5;
			// 
			// labCount
			// 
			this.labCount.AutoSize = true;
			this.labCount.ForeColor = System.Drawing.Color.Blue;
			this.labCount.Location = new System.Drawing.Point(17, 1);
			this.labCount.Name = "labCount";
			this.labCount.TabIndex = 0;
			// 
			// panel3
			// 
			this.panel3.BackColor = System.Drawing.Color.Transparent;
			this.panel3.Controls.Add(this.groupPanel1);
			this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel3.Location = new System.Drawing.Point(8, 120);
			this.panel3.Name = "panel3";
			this.panel3.Padding = new System.Windows.Forms.Padding(5, 0, 5, 5);
			this.panel3.Size = new System.Drawing.Size(1003, 609);
			this.panel3.TabIndex = 6;
			// 
			// groupPanel1
			// 
			this.groupPanel1.BackColor = System.Drawing.Color.Transparent;
			this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
			this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.groupPanel1.Controls.Add(this.loadPanel);
			this.groupPanel1.Controls.Add(this.table);
			this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupPanel1.DrawTitleBox = false;
			this.groupPanel1.Location = new System.Drawing.Point(5, 0);
			this.groupPanel1.Name = "groupPanel1";
			this.groupPanel1.Padding = new System.Windows.Forms.Padding(8);
			this.groupPanel1.Size = new System.Drawing.Size(993, 604);
			this.groupPanel1.Style.BackColor = System.Drawing.Color.White;
			this.groupPanel1.Style.BackColor2 = System.Drawing.Color.White;
			this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel1.Style.CornerDiameter = 1;
			this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
			this.groupPanel1.TabIndex = 22;
			// 
			// loadPanel
			// 
			this.loadPanel.BackColor = System.Drawing.Color.Transparent;
			this.loadPanel.CanvasColor = System.Drawing.SystemColors.Control;
			this.loadPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.loadPanel.Controls.Add(this.label41);
			this.loadPanel.Controls.Add(this.pictureBox31);
			this.loadPanel.DrawTitleBox = false;
			this.loadPanel.Location = new System.Drawing.Point(321, 159);
			this.loadPanel.Name = "loadPanel";
			this.loadPanel.Size = new System.Drawing.Size(348, 100);
			this.loadPanel.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.loadPanel.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.loadPanel.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.loadPanel.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.loadPanel.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.loadPanel.Style.CornerDiameter = 1;
			this.loadPanel.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
			this.loadPanel.TabIndex = 26;
			this.loadPanel.Visible = false;
			// 
			// label41
			// 
			this.label41.AutoSize = true;
			this.label41.Location = new System.Drawing.Point(109, 64);
			this.label41.Name = "label41";
			this.label41.Size = new System.Drawing.Size(143, 12);
			this.label41.TabIndex = 1;
			this.label41.Text = "正在读取数据，请等待...";
			// 
			// pictureBox31
			// 
			this.pictureBox31.Image = global::JSeoHelper.Properties.Resources.load_r;
			this.pictureBox31.Location = new System.Drawing.Point(159, 14);
			this.pictureBox31.Name = "pictureBox31";
			this.pictureBox31.Size = new System.Drawing.Size(32, 32);
			this.pictureBox31.TabIndex = 0;
			this.pictureBox31.TabStop = false;
			// 
			// table
			// 
			this.table.BorderColor = System.Drawing.Color.Black;
			this.table.DataMember = null;
			this.table.DataSourceColumnBinder = dataSourceColumnBinder1;
			this.table.Dock = System.Windows.Forms.DockStyle.Fill;
			this.table.Location = new System.Drawing.Point(8, 8);
			this.table.Name = "table";
			this.table.NoItemsText = "";
			this.table.Size = new System.Drawing.Size(975, 586);
			this.table.TabIndex = 1;
			this.table.Text = "table1";
			this.table.UnfocusedBorderColor = System.Drawing.Color.Black;
			// 
			// FriendlyLinkForm
			// 
			this.AcceptButton = this.btnSearch;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(241)), ((System.Byte)(241)), ((System.Byte)(241)));
			this.ClientSize = new System.Drawing.Size(1016, 734);
			this.Controls.Add(this.panel3);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.panel1);
			this.Name = "FriendlyLinkForm";
			this.Padding = new System.Windows.Forms.Padding(8, 5, 5, 5);
			this.Text = "FriendlyLinkForm";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FriendlyLinkForm_FormClosing);
			this.Resize += new System.EventHandler(this.FriendlyLinkForm_Resize);
			this.panel1.ResumeLayout(false);
			this.groupPanel12.ResumeLayout(false);
			this.groupPanel12.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.panel3.ResumeLayout(false);
			this.groupPanel1.ResumeLayout(false);
			this.loadPanel.ResumeLayout(false);
			this.loadPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox31)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.table)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
