/*
 * Form that looks up Baidu index figures for one or more '@'-separated keywords. A search disables
 * the buttons, shows the loading panel and starts a worker thread that runs BaiduIndexProcess. The
 * worker reports back through the three public delegates, which add one table row per keyword and
 * finally restore the controls. Closing the form unregisters it from the main window and aborts a
 * running worker.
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
	/// BaiduIndexForm 的摘要说明。
	/// </summary>
	public class BaiduIndexForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// The main window, told this form's name when it closes.
		/// </summary>
		private JSeoHelperWin jSeo;
		/// <summary>
		/// Replaced on each search, so only the latest thread is aborted on close.
		/// </summary>
		private System.Threading.Thread baiduIndexThread;
		private TableModel tableModel;
		private BaiduIndexProcess bip;
		/// <summary>
		/// Set on the UI thread before the worker starts, and read by BaiduIndexThreadStart.
		/// </summary>
		private ArrayList keys;

		/// <summary>
		/// Entry points for the worker thread, created in the constructor. Call them through Invoke
		/// so they run on the UI thread.
		/// </summary>
		public DelegateShowBaiduIndexLoadPanel m_DelegateShowBaiduIndexLoadPanel;
		public DelegateShowBaiduIndexToList m_DelegateShowBaiduIndexToList;
		public DelegateStopBaiduIndexThread m_DelegateStopBaiduIndexThread;
		private System.Windows.Forms.Panel panel1;
		private DevComponents.DotNetBar.Controls.GroupPanel groupPanel12;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.PictureBox pictureBox1;
		private DevComponents.DotNetBar.ButtonX btnClear;
		private DevComponents.DotNetBar.ButtonX btnSearch;
		private System.Windows.Forms.TextBox txtKey;
		private System.Windows.Forms.Label label31;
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

		public BaiduIndexForm(JSeoHelperWin jSeo)
		{
			this.jSeo = jSeo;

			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();

			// Must come after InitializeComponent, which creates the table.
			this.InitTable();

			m_DelegateShowBaiduIndexLoadPanel = new DelegateShowBaiduIndexLoadPanel(this.ShowBaiduIndexLoadPanel);
			m_DelegateShowBaiduIndexToList = new DelegateShowBaiduIndexToList(this.ShowBaiduIndexToList);
			m_DelegateStopBaiduIndexThread = new DelegateStopBaiduIndexThread(this.BaiduIndexStopThread);
		}

		private void BaiduIndexForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			this.jSeo.ClearClosedFormByHash(this.Name);
			this.StopThread();
		}

		private void StopThread()
		{
			if(null != this.baiduIndexThread)
			{
				if(this.baiduIndexThread.IsAlive)
				{
					this.baiduIndexThread.Abort();
				}
			}
		}

		private void InitTable()
		{
			// 15 columns, in the same order as the Hashtable keys read in ShowBaiduIndexToList.
			string[] headers = new string[] { "关键字", "今日用户关注", "今日媒体关注",
				"一周用户关注", "一周用户变化", "一周媒体关注", "一周媒体变化",
				"一月用户关注", "一月用户变化", "一月媒体关注", "一月媒体变化",
				"一季度用户关注", "一季度用户变化", "一季度媒体关注", "一季度媒体变化" };
			XPTable.Models.Column[] cols = new XPTable.Models.Column[headers.Length];
			for(int i = 0; i < headers.Length; i++)
			{
				// The keyword column is 100 wide and each figure column 90.
				cols[i] = new XPTable.Models.TextColumn(headers[i], i == 0 ? 100 : 90);
				TableUtil.SetColumnStyle(cols[i], false, i > 0);
			}
			this.table.ColumnModel = new XPTable.Models.ColumnModel(cols);
			this.tableModel = new XPTable.Models.TableModel();
			this.table.TableModel = this.tableModel;
			TableUtil.SetTableStyle(this.table, 18, false);
		}

		private void btnSearch_Click(object sender, System.EventArgs e)
		{
			if(this.txtKey.Text.Trim().Equals(""))
			{
				GeneralUtil.ShowInformationMessage(this, "信息提示", "请输入您要查询的关键字");
				this.txtKey.Focus();
			}
			else
			{
				// 多个关键字用@分隔
				this.keys = GeneralUtil.FilterKey(this.txtKey.Text);
				// Disabled so no second search starts while the worker runs; BaiduIndexStopThread
				// enables them again.
				this.btnSearch.Enabled = false;
				this.btnClear.Enabled = false;
				this.loadPanel.Visible = true;
				// Each search replaces the earlier results.
				this.tableModel.Rows.Clear();
				this.baiduIndexThread = new System.Threading.Thread(new System.Threading.ThreadStart(this.BaiduIndexThreadStart));
				this.baiduIndexThread.Start();
			}
		}

		private void BaiduIndexThreadStart()
		{
			// The process receives the form so it can call the form's delegates.
			bip = new BaiduIndexProcess(this, this.keys);
			bip.Run();
		}

		private void ShowBaiduIndexLoadPanel()
		{
			this.loadPanel.Visible = true;
		}

		/// <summary>
		/// 每个关键字一行
		/// </summary>
		private void ShowBaiduIndexToList(Hashtable ht)
		{
			string[] fields = new string[] { "Key", "TodayUser", "TodayMedia",
				"WeekUser", "WeekUserRank", "WeekMedia", "WeekMediaRank",
				"MonthUser", "MonthUserRank", "MonthMedia", "MonthMediaRank",
				"SeasonUser", "SeasonUserRank", "SeasonMedia", "SeasonMediaRank" };
			XPTable.Models.Row row = new XPTable.Models.Row();
			foreach (string field in fields)
			{
				// A missing key gives a null value, which is shown as an empty cell.
				row.Cells.Add(new XPTable.Models.Cell(Convert.ToString(ht[field])));
			}
			this.tableModel.Rows.Add(row);
		}

		/// <summary>
		/// 停止线程，恢复按钮
		/// </summary>
		private void BaiduIndexStopThread()
		{
			this.StopThread();
			this.btnSearch.Enabled = true;
			this.btnClear.Enabled = true;
			this.loadPanel.Visible = false;
		}

		private void btnClear_Click(object sender, System.EventArgs e)
		{
			// Clears only the rows; the columns stay.
			this.tableModel.Rows.Clear();
		}

		private void BaiduIndexForm_Resize(object sender, System.EventArgs e)
		{
			// Centers the loading panel and raises it by 100 pixels. With a 993×621 area and a
			// 348×100 panel, x = 322 and y = 260, so the panel sits at (322, 160).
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
			this.panel1 = new System.Windows.Forms.Panel();
			this.groupPanel12 = new DevComponents.DotNetBar.Controls.GroupPanel();
			this.label1 = new System.Windows.Forms.Label();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.btnClear = new DevComponents.DotNetBar.ButtonX();
			this.btnSearch = new DevComponents.DotNetBar.ButtonX();
			this.txtKey = new System.Windows.Forms.TextBox();
			this.label31 = new System.Windows.Forms.Label();
			this.panel3 = new System.Windows.Forms.Panel();
			this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
			this.loadPanel = new DevComponents.DotNetBar.Controls.GroupPanel();
			this.label41 = new System.Windows.Forms.Label();
			this.pictureBox31 = new System.Windows.Forms.PictureBox();
			this.table = new XPTable.Models.Table();
			this.panel1.SuspendLayout();
			this.groupPanel12.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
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
			this.groupPanel12.Controls.Add(this.txtKey);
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
			this.label1.Text = "百度指数可查询关键字在百度的用户关注度和媒体关注度，多个关键字请用@分隔。";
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
			this.btnSearch.Image = global::JSeoHelper.Properties.Resources.baiduico;
			this.btnSearch.Location = new System.Drawing.Point(418, 9);
			this.btnSearch.Name = "btnSearch";
			this.btnSearch.Size = new System.Drawing.Size(90, 34);
			this.btnSearch.TabIndex = 13;
			this.btnSearch.Text = "查询";
			this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
			// 
			// txtKey
			// 
			this.txtKey.ImeMode = System.Windows.Forms.ImeMode.On;
			this.txtKey.Location = new System.Drawing.Point(70, 16);
			this.txtKey.Name = "txtKey";
			this.txtKey.Size = new System.Drawing.Size(342, 20);
			this.txtKey.TabIndex = 12;
			// 
			// label31
			// 
			this.label31.AutoSize = true;
			this.label31.Location = new System.Drawing.Point(11, 19);
			this.label31.Name = "label31";
			this.label31.Size = new System.Drawing.Size(53, 12);
			this.label31.TabIndex = 11;
			this.label31.Text = "输入关键字";
			// 
			// panel3
			// 
			this.panel3.BackColor = System.Drawing.Color.Transparent;
			this.panel3.Controls.Add(this.groupPanel1);
			this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel3.Location = new System.Drawing.Point(8, 103);
			this.panel3.Name = "panel3";
			this.panel3.Padding = new System.Windows.Forms.Padding(5, 0, 5, 5);
			this.panel3.Size = new System.Drawing.Size(1003, 626);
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
			this.groupPanel1.Size = new System.Drawing.Size(993, 621);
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
			this.table.Dock = System.Windows.Forms.DockStyle.Fill;
			this.table.Location = new System.Drawing.Point(8, 8);
			this.table.Name = "table";
			this.table.NoItemsText = "";
			this.table.Size = new System.Drawing.Size(975, 603);
			this.table.TabIndex = 1;
			this.table.UnfocusedBorderColor = System.Drawing.Color.Black;
			// 
			// BaiduIndexForm
			// 
			this.AcceptButton = this.btnSearch;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(241)), ((System.Byte)(241)), ((System.Byte)(241)));
			this.ClientSize = new System.Drawing.Size(1016, 734);
			this.Controls.Add(this.panel3);
			this.Controls.Add(this.panel1);
			this.Name = "BaiduIndexForm";
			this.Padding = new System.Windows.Forms.Padding(8, 5, 5, 5);
			this.Text = "BaiduIndexForm";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.BaiduIndexForm_FormClosing);
			this.Resize += new System.EventHandler(this.BaiduIndexForm_Resize);
			this.panel1.ResumeLayout(false);
			this.groupPanel12.ResumeLayout(false);
			this.groupPanel12.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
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
