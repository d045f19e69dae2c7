/*
 * Runs a page check on an address in a background thread and shows the returned text in a
 * read-only box. A click validates and records the input, disables the search button, shows the
 * loading panel and starts a thread that builds a MetaProcess from this form and the address.
 * StopMETAThread aborts a still-running thread and restores the button and panel. Closing the form
 * also aborts the thread.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using JSeoHelper.Utils;
using JSeoHelper.Process;

namespace JSeoHelper.WinForm
{
	/// <summary>
	/// 网页META检测窗体
	/// </summary>
	public class MetaForm : System.Windows.Forms.Form
	{
		private JSeoHelperWin jSeo;
		/// <summary>
		/// Holds only the worker of the latest search; a new click replaces it, and StopThread
		/// aborts it only while IsAlive is true.
		/// </summary>
		private System.Threading.Thread metaThread;
		private MetaProcess mp;
		private string moduleName;
		/// <summary>
		/// Protected, so a subclass can change the prompt shown for a blank address.
		/// </summary>
		protected string emptyMessage = "请输入您要检测的网址";
		protected string url;

		public DelegateShowMETAResult m_DelegateShowMETAResult;
		public DelegateStopMETAThread m_DelegateStopMETAThread;
		private System.Windows.Forms.Panel panel1;
		private DevComponents.DotNetBar.Controls.GroupPanel groupPanel12;
		protected System.Windows.Forms.Label label1;
		private System.Windows.Forms.PictureBox pictureBox1;
		protected DevComponents.DotNetBar.ButtonX btnSearch;
		private System.Windows.Forms.ComboBox txtUrl;
		private System.Windows.Forms.Label label31;
		private System.Windows.Forms.Panel panel3;
		private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
		protected System.Windows.Forms.TextBox txtResult;
		private DevComponents.DotNetBar.Controls.GroupPanel loadPanel;
		private System.Windows.Forms.Label label41;
		private System.Windows.Forms.PictureBox pictureBox31;
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// The delegates are bound only in this constructor, so a subclass built through the
		/// protected one leaves both fields null unless it sets them.
		/// </summary>
		public MetaForm(JSeoHelperWin jSeo) : this(jSeo, "Meta")
		{
			m_DelegateShowMETAResult = new DelegateShowMETAResult(this.ShowMETAResult);
			m_DelegateStopMETAThread = new DelegateStopMETAThread(this.StopMETAThread);
		}

		/// <summary>
		/// moduleName 为输入历史（t_record）的模块名；模拟蜘蛛抓取窗体与本窗体只差查询的Process和结果框。
		/// </summary>
		protected MetaForm(JSeoHelperWin jSeo, string moduleName)
		{
			this.jSeo = jSeo;
			this.moduleName = moduleName;

			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();

			// Must follow InitializeComponent, because txtUrl is created there.
			GeneralUtil.LoadRecord(moduleName, this.txtUrl);
		}

		private void MetaForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			this.jSeo.ClearClosedFormByHash(this.Name);
			this.StopThread();
		}

		private void StopThread()
		{
			if(null != this.metaThread)
			{
				if(this.metaThread.IsAlive)
				{
					this.metaThread.Abort();
				}
			}
		}

		private void btnSearch_Click(object sender, System.EventArgs e)
		{
			// Trim makes a whitespace-only entry count as blank, so nothing is recorded or
			// started.
			if(this.txtUrl.Text.Trim().Equals(""))
			{
				GeneralUtil.ShowInformationMessage(this, "信息提示", this.emptyMessage);
				this.txtUrl.Focus();
			}
			else
			{
				GeneralUtil.AddRecord(this.moduleName, this.txtUrl);
				// The Process fetches the address as given, so it is not reduced to a domain.
				this.url = this.txtUrl.Text.Trim();
				// The button stays disabled and the loading panel visible until StopMETAThread
				// runs.
				this.btnSearch.Enabled = false;
				this.loadPanel.Visible = true;
				this.txtResult.Text = "";
				this.metaThread = new System.Threading.Thread(new System.Threading.ThreadStart(this.MetaThreadStart));
				this.metaThread.Start();
			}
		}

		protected virtual void MetaThreadStart()
		{
			// Runs on the worker thread; mp is replaced on each search.
			mp = new MetaProcess(this, this.url);
			mp.Run();
		}

		/// <summary>
		/// 显示TDK
		/// </summary>
		protected void ShowMETAResult(string text)
		{
			this.txtResult.Text = text;
		}

		/// <summary>
		/// 停止线程，恢复查询按钮
		/// </summary>
		protected void StopMETAThread()
		{
			this.StopThread();
			this.btnSearch.Enabled = true;
			this.loadPanel.Visible = false;
		}

		private void MetaForm_Resize(object sender, System.EventArgs e)
		{
			// Centres loadPanel horizontally in groupPanel1 and places it 100 pixels above the
			// vertical centre: with 993x621 and 348x100, x = 645/2 = 322 and y = 521/2 - 100 =
			// 160.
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
			this.btnSearch = new DevComponents.DotNetBar.ButtonX();
			this.txtUrl = new System.Windows.Forms.ComboBox();
			this.label31 = new System.Windows.Forms.Label();
			this.panel3 = new System.Windows.Forms.Panel();
			this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
			this.loadPanel = new DevComponents.DotNetBar.Controls.GroupPanel();
			this.label41 = new System.Windows.Forms.Label();
			this.pictureBox31 = new System.Windows.Forms.PictureBox();
			this.txtResult = new System.Windows.Forms.TextBox();
			this.panel1.SuspendLayout();
			this.groupPanel12.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.panel3.SuspendLayout();
			this.groupPanel1.SuspendLayout();
			this.loadPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox31)).BeginInit();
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
			this.groupPanel12.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel12.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel12.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel12.TabIndex = 21;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.ForeColor = System.Drawing.Color.Gray;
			this.label1.Location = new System.Drawing.Point(87, 63);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(401, 12);
			this.label1.TabIndex = 17;
			this.label1.Text = "输入完整的网页地址（如 http://www.example.com/），检测网页的标题、关键字和描述。";
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = global::JSeoHelper.Properties.Resources.icon_info;
			this.pictureBox1.Location = new System.Drawing.Point(70, 61);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(15, 15);
			this.pictureBox1.TabIndex = 16;
			this.pictureBox1.TabStop = false;
			// 
			// btnSearch
			// 
			this.btnSearch.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnSearch.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.btnSearch.Image = global::JSeoHelper.Properties.Resources.page;
			this.btnSearch.Location = new System.Drawing.Point(418, 9);
			this.btnSearch.Name = "btnSearch";
			this.btnSearch.Size = new System.Drawing.Size(90, 46);
			this.btnSearch.TabIndex = 13;
			this.btnSearch.Text = "查询";
			this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
			// 
			// txtUrl
			// 
			this.txtUrl.FormattingEnabled = true;
			this.txtUrl.Location = new System.Drawing.Point(70, 9);
			this.txtUrl.Name = "txtUrl";
			this.txtUrl.Size = new System.Drawing.Size(342, 20);
			this.txtUrl.TabIndex = 12;
			// 
			// label31
			// 
			this.label31.AutoSize = true;
			this.label31.Location = new System.Drawing.Point(11, 12);
			this.label31.Name = "label31";
			this.label31.Size = new System.Drawing.Size(53, 12);
			this.label31.TabIndex = 11;
			this.label31.Text = "输入网址";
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
			this.groupPanel1.Controls.Add(this.txtResult);
			this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupPanel1.DrawTitleBox = false;
			this.groupPanel1.Location = new System.Drawing.Point(5, 0);
			this.groupPanel1.Name = "groupPanel1";
			this.groupPanel1.Padding = new System.Windows.Forms.Padding(8);
			this.groupPanel1.Size = new System.Drawing.Size(993, 621);
			this.groupPanel1.Style.BackColor = System.Drawing.Color.White;
			this.groupPanel1.Style.BackColor2 = System.Drawing.Color.White;
			this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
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
			this.loadPanel.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.loadPanel.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.loadPanel.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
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
			// txtResult
			// 
			this.txtResult.BackColor = System.Drawing.Color.White;
			this.txtResult.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtResult.Location = new System.Drawing.Point(8, 8);
			this.txtResult.Multiline = true;
			this.txtResult.Name = "txtResult";
			this.txtResult.ReadOnly = true;
			this.txtResult.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtResult.Size = new System.Drawing.Size(975, 603);
			this.txtResult.TabIndex = 1;
			// 
			// MetaForm
			// 
			this.AcceptButton = this.btnSearch;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(241)), ((System.Byte)(241)), ((System.Byte)(241)));
			this.ClientSize = new System.Drawing.Size(1016, 734);
			this.Controls.Add(this.panel3);
			this.Controls.Add(this.panel1);
			this.Name = "MetaForm";
			this.Padding = new System.Windows.Forms.Padding(8, 5, 5, 5);
			this.Text = "MetaForm";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MetaForm_FormClosing);
			this.Resize += new System.EventHandler(this.MetaForm_Resize);
			this.panel1.ResumeLayout(false);
			this.groupPanel12.ResumeLayout(false);
			this.groupPanel12.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.panel3.ResumeLayout(false);
			this.groupPanel1.ResumeLayout(false);
			this.groupPanel1.PerformLayout();
			this.loadPanel.ResumeLayout(false);
			this.loadPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox31)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
