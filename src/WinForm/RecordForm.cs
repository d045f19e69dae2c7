/*
 * Queries indexed page counts for a domain and fills six result labels, one per numbered engine
 * slot. A click validates and records the input and normalizes it with GeneralUtil.FilterDomain.
 * It then clears the labels, shows the loading panel and starts a thread that builds a
 * RecordProcess from this form and the domain. Stopping first calls Stop on that process, then
 * aborts the outer thread if it is alive, and closing the form does the same. A subclass changes
 * the query by overriding RecordThreadStart and StopProcess.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using JSeoHelper.Utils;
using JSeoHelper.Process;

namespace JSeoHelper.WinForm
{
	/// <summary>
	/// RecordForm 收录数量检测：结果序号 1 Google，2 百度，3 雅虎，4 Live，5 搜狗，6 有道。
	/// </summary>
	public class RecordForm : System.Windows.Forms.Form
	{
		private JSeoHelperWin jSeo;
		/// <summary>
		/// rp is created inside this thread. When StopThread runs, rp may still be null or may
		/// belong to the previous search.
		/// </summary>
		private System.Threading.Thread recordThread;
		private RecordProcess rp;
		private string moduleName;
		protected string url;

		public DelegateShowRecordResult m_DelegateShowRecordResult;
		public DelegateStopRecordThread m_DelegateStopRecordThread;
		private System.Windows.Forms.Panel panel1;
		private DevComponents.DotNetBar.Controls.GroupPanel groupPanel12;
		protected System.Windows.Forms.Label label1;
		private System.Windows.Forms.PictureBox pictureBox1;
		protected DevComponents.DotNetBar.ButtonX btnSearch;
		private System.Windows.Forms.ComboBox txtDomain;
		private System.Windows.Forms.Label label31;
		private System.Windows.Forms.Panel panel3;
		private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label labResult1;
		private System.Windows.Forms.Label labResult2;
		private System.Windows.Forms.Label labResult3;
		private System.Windows.Forms.Label labResult4;
		private System.Windows.Forms.Label labResult5;
		private System.Windows.Forms.Label labResult6;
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
		public RecordForm(JSeoHelperWin jSeo) : this(jSeo, "Record")
		{
			m_DelegateShowRecordResult = new DelegateShowRecordResult(this.ShowRecordResult);
			m_DelegateStopRecordThread = new DelegateStopRecordThread(this.RecordStopThread);
		}

		/// <summary>
		/// moduleName 为输入历史（t_record）的模块名；反向链接检测窗体与本窗体只差查询的Process。
		/// </summary>
		protected RecordForm(JSeoHelperWin jSeo, string moduleName)
		{
			this.jSeo = jSeo;
			this.moduleName = moduleName;

			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();

			// Must follow InitializeComponent, because txtDomain is created there.
			GeneralUtil.LoadRecord(moduleName, this.txtDomain);
		}

		private void RecordForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			this.jSeo.ClearClosedFormByHash(this.Name);
			this.StopThread();
		}

		/// <summary>
		/// 先停止六个查询线程，再中止外层线程（不等Run见到Stop后自己结束）
		/// </summary>
		private void StopThread()
		{
			this.StopProcess();
			if(null != this.recordThread)
			{
				if(this.recordThread.IsAlive)
				{
					this.recordThread.Abort();
				}
			}
		}

		private void btnSearch_Click(object sender, System.EventArgs e)
		{
			// Trim makes a whitespace-only entry count as blank, so nothing is recorded or
			// started.
			if(this.txtDomain.Text.Trim().Equals(""))
			{
				GeneralUtil.ShowInformationMessage(this, "信息提示", "请输入您要查询的域名");
				this.txtDomain.Focus();
			}
			else
			{
				GeneralUtil.AddRecord(this.moduleName, this.txtDomain);
				// AddRecord above is given the combo box itself, while url gets the text after
				// FilterDomain.
				this.url = GeneralUtil.FilterDomain(this.txtDomain.Text.Trim(), false);
				// The button stays disabled and the loading panel visible until RecordStopThread
				// runs.
				this.btnSearch.Enabled = false;
				this.loadPanel.Visible = true;
				// Clearing all six labels keeps counts from the previous domain from showing while
				// the new query runs.
				this.labResult1.Text = "";
				this.labResult2.Text = "";
				this.labResult3.Text = "";
				this.labResult4.Text = "";
				this.labResult5.Text = "";
				this.labResult6.Text = "";
				this.recordThread = new System.Threading.Thread(new System.Threading.ThreadStart(this.RecordThreadStart));
				this.recordThread.Start();
			}
		}

		protected virtual void RecordThreadStart()
		{
			// rp is built on the worker thread, so it stays null until that thread has started.
			rp = new RecordProcess(this, this.url);
			rp.Run();
		}

		protected virtual void StopProcess()
		{
			// A stop that comes before RecordThreadStart has built rp skips Stop here.
			if(null != this.rp)
			{
				this.rp.Stop();
			}
		}

		/// <summary>
		/// 显示某个搜索引擎的结果（index 为 1~6）
		/// </summary>
		protected void ShowRecordResult(string text, int index)
		{
			// Each line checks one slot, so an index outside 1 to 6 changes nothing; index 3, for
			// example, sets only labResult3.
			if(index == 1) this.labResult1.Text = text;
			if(index == 2) this.labResult2.Text = text;
			if(index == 3) this.labResult3.Text = text;
			if(index == 4) this.labResult4.Text = text;
			if(index == 5) this.labResult5.Text = text;
			if(index == 6) this.labResult6.Text = text;
		}

		/// <summary>
		/// 停止线程，恢复按钮
		/// </summary>
		protected void RecordStopThread()
		{
			this.StopThread();
			this.btnSearch.Enabled = true;
			this.loadPanel.Visible = false;
		}

		private void RecordForm_Resize(object sender, System.EventArgs e)
		{
			// This is the same centring as in MetaForm; with the designer sizes, the panel lands
			// at (322, 160).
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
			this.txtDomain = new System.Windows.Forms.ComboBox();
			this.label31 = new System.Windows.Forms.Label();
			this.panel3 = new System.Windows.Forms.Panel();
			this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.labResult1 = new System.Windows.Forms.Label();
			this.labResult2 = new System.Windows.Forms.Label();
			this.labResult3 = new System.Windows.Forms.Label();
			this.labResult4 = new System.Windows.Forms.Label();
			this.labResult5 = new System.Windows.Forms.Label();
			this.labResult6 = new System.Windows.Forms.Label();
			this.loadPanel = new DevComponents.DotNetBar.Controls.GroupPanel();
			this.label41 = new System.Windows.Forms.Label();
			this.pictureBox31 = new System.Windows.Forms.PictureBox();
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
			this.groupPanel12.Controls.Add(this.txtDomain);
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
			this.label1.Size = new System.Drawing.Size(560, 12);
			this.label1.TabIndex = 17;
			this.label1.Text = "同时查询网站在Google、百度、雅虎、Live、搜狗、有道六个搜索引擎中被收录的网页数量（#表示查询失败）。";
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
			// btnSearch
			// 
			this.btnSearch.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnSearch.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.btnSearch.Image = global::JSeoHelper.Properties.Resources.drive_web;
			this.btnSearch.Location = new System.Drawing.Point(418, 9);
			this.btnSearch.Name = "btnSearch";
			this.btnSearch.Size = new System.Drawing.Size(90, 34);
			this.btnSearch.TabIndex = 13;
			this.btnSearch.Text = "查询";
			this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
			// 
			// txtDomain
			// 
			this.txtDomain.FormattingEnabled = true;
			this.txtDomain.ImeMode = System.Windows.Forms.ImeMode.On;
			this.txtDomain.Location = new System.Drawing.Point(70, 16);
			this.txtDomain.Name = "txtDomain";
			this.txtDomain.Size = new System.Drawing.Size(342, 20);
			this.txtDomain.TabIndex = 12;
			// 
			// label31
			// 
			this.label31.AutoSize = true;
			this.label31.Location = new System.Drawing.Point(11, 19);
			this.label31.Name = "label31";
			this.label31.Size = new System.Drawing.Size(53, 12);
			this.label31.TabIndex = 11;
			this.label31.Text = "输入域名";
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
			this.groupPanel1.Controls.Add(this.label2);
			this.groupPanel1.Controls.Add(this.label3);
			this.groupPanel1.Controls.Add(this.label4);
			this.groupPanel1.Controls.Add(this.label5);
			this.groupPanel1.Controls.Add(this.label6);
			this.groupPanel1.Controls.Add(this.label7);
			this.groupPanel1.Controls.Add(this.labResult1);
			this.groupPanel1.Controls.Add(this.labResult2);
			this.groupPanel1.Controls.Add(this.labResult3);
			this.groupPanel1.Controls.Add(this.labResult4);
			this.groupPanel1.Controls.Add(this.labResult5);
			this.groupPanel1.Controls.Add(this.labResult6);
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
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(30, 25);
			this.label2.Name = "label2";
			this.label2.TabIndex = 1;
			this.label2.Text = "Google：";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(30, 55);
			this.label3.Name = "label3";
			this.label3.TabIndex = 2;
			this.label3.Text = "百度：";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(30, 85);
			this.label4.Name = "label4";
			this.label4.TabIndex = 3;
			this.label4.Text = "雅虎：";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(30, 115);
			this.label5.Name = "label5";
			this.label5.TabIndex = 4;
			this.label5.Text = "Live：";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(30, 145);
			this.label6.Name = "label6";
			this.label6.TabIndex = 5;
			this.label6.Text = "搜狗：";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(30, 175);
			this.label7.Name = "label7";
			this.label7.TabIndex = 6;
			this.label7.Text = "有道：";
			// 
			// labResult1
			// 
			this.labResult1.AutoSize = true;
			this.labResult1.ForeColor = System.Drawing.Color.Blue;
			this.labResult1.Location = new System.Drawing.Point(100, 25);
			this.labResult1.Name = "labResult1";
			this.labResult1.TabIndex = 7;
			// 
			// labResult2
			// 
			this.labResult2.AutoSize = true;
			this.labResult2.ForeColor = System.Drawing.Color.Blue;
			this.labResult2.Location = new System.Drawing.Point(100, 55);
			this.labResult2.Name = "labResult2";
			this.labResult2.TabIndex = 8;
			// 
			// labResult3
			// 
			this.labResult3.AutoSize = true;
			this.labResult3.ForeColor = System.Drawing.Color.Blue;
			this.labResult3.Location = new System.Drawing.Point(100, 85);
			this.labResult3.Name = "labResult3";
			this.labResult3.TabIndex = 9;
			// 
			// labResult4
			// 
			this.labResult4.AutoSize = true;
			this.labResult4.ForeColor = System.Drawing.Color.Blue;
			this.labResult4.Location = new System.Drawing.Point(100, 115);
			this.labResult4.Name = "labResult4";
			this.labResult4.TabIndex = 10;
			// 
			// labResult5
			// 
			this.labResult5.AutoSize = true;
			this.labResult5.ForeColor = System.Drawing.Color.Blue;
			this.labResult5.Location = new System.Drawing.Point(100, 145);
			this.labResult5.Name = "labResult5";
			this.labResult5.TabIndex = 11;
			// 
			// labResult6
			// 
			this.labResult6.AutoSize = true;
			this.labResult6.ForeColor = System.Drawing.Color.Blue;
			this.labResult6.Location = new System.Drawing.Point(100, 175);
			this.labResult6.Name = "labResult6";
			this.labResult6.TabIndex = 12;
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
			// RecordForm
			// 
			this.AcceptButton = this.btnSearch;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(241)), ((System.Byte)(241)), ((System.Byte)(241)));
			this.ClientSize = new System.Drawing.Size(1016, 734);
			this.Controls.Add(this.panel3);
			this.Controls.Add(this.panel1);
			this.Name = "RecordForm";
			this.Padding = new System.Windows.Forms.Padding(8, 5, 5, 5);
			this.Text = "RecordForm";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RecordForm_FormClosing);
			this.Resize += new System.EventHandler(this.RecordForm_Resize);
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
