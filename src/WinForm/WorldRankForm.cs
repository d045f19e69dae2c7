/*
 * Looks up four rankings for one domain on a background thread and shows each in its own label. A
 * click checks the input, saves it to the WorldRank history, filters it with
 * GeneralUtil.FilterDomain, clears the labels, shows the loading panel and starts a thread that
 * builds and runs a WorldRankProcess for this form. The two public delegates wrap
 * ShowWorldRankResult, which puts a text into a label chosen by index, and WorldRankStopThread,
 * which stops the work and restores the button. Closing the form stops the work too.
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
	/// WorldRankForm 的摘要说明。
	/// </summary>
	public class WorldRankForm : System.Windows.Forms.Form
	{
		private JSeoHelperWin jSeo;
		private System.Threading.Thread worldRankThread;
		/// <summary>
		/// Assigned on the worker thread in WorldRankThreadStart, so right after Start returns it
		/// may still be null or hold the previous run's process.
		/// </summary>
		private WorldRankProcess wrp;
		/// <summary>
		/// Written on the UI thread before the worker starts, then read by the worker.
		/// </summary>
		private string url;

		// WorldRankDelegate.cs 只有停止委托，显示结果借用 RecordDelegate.cs 的 DelegateShowRecordResult
		public DelegateShowRecordResult m_DelegateShowRecordResult;
		public DelegateStopWorldRankThread m_DelegateStopWorldRankThread;
		private System.Windows.Forms.Panel panel1;
		private DevComponents.DotNetBar.Controls.GroupPanel groupPanel12;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.PictureBox pictureBox1;
		private DevComponents.DotNetBar.ButtonX btnSearch;
		private System.Windows.Forms.ComboBox txtDomain;
		private System.Windows.Forms.Label label31;
		private System.Windows.Forms.Panel panel3;
		private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label labResult1;
		private System.Windows.Forms.Label labResult2;
		private System.Windows.Forms.Label labResult3;
		private System.Windows.Forms.Label labResult4;
		private DevComponents.DotNetBar.Controls.GroupPanel loadPanel;
		private System.Windows.Forms.Label label41;
		private System.Windows.Forms.PictureBox pictureBox31;
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public WorldRankForm(JSeoHelperWin jSeo)
		{
			this.jSeo = jSeo;

			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();

			m_DelegateShowRecordResult = new DelegateShowRecordResult(this.ShowWorldRankResult);
			m_DelegateStopWorldRankThread = new DelegateStopWorldRankThread(this.WorldRankStopThread);

			// Fills the domain box's drop-down from the same WorldRank history that AddRecord
			// writes.
			GeneralUtil.LoadRecord("WorldRank", this.txtDomain);
		}

		private void WorldRankForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			this.jSeo.ClearClosedFormByHash(this.Name);
			// Closing mid-query ends both the process and the worker thread.
			this.StopThread();
		}

		/// <summary>
		/// 先停止四个查询线程，再中止外层线程（不等Run见到Stop后自己结束）
		/// </summary>
		private void StopThread()
		{
			if(null != this.wrp)
			{
				this.wrp.Stop();
			}
			if(null != this.worldRankThread)
			{
				// A thread that has already ended is not aborted.
				if(this.worldRankThread.IsAlive)
				{
					this.worldRankThread.Abort();
				}
			}
		}

		private void btnSearch_Click(object sender, System.EventArgs e)
		{
			if(this.txtDomain.Text.Trim().Equals(""))
			{
				GeneralUtil.ShowInformationMessage(this, "信息提示", "请输入您要查询的域名");
				this.txtDomain.Focus();
			}
			else
			{
				GeneralUtil.AddRecord("WorldRank", this.txtDomain);
				this.url = GeneralUtil.FilterDomain(this.txtDomain.Text.Trim(), false);
				// The button stays disabled until WorldRankStopThread runs, so a second click
				// cannot start another thread and overwrite worldRankThread while the first runs.
				this.btnSearch.Enabled = false;
				this.loadPanel.Visible = true;
				this.labResult1.Text = "";
				this.labResult2.Text = "";
				this.labResult3.Text = "";
				this.labResult4.Text = "";
				this.worldRankThread = new System.Threading.Thread(new System.Threading.ThreadStart(this.WorldRankThreadStart));
				this.worldRankThread.Start();
			}
		}

		private void WorldRankThreadStart()
		{
			wrp = new WorldRankProcess(this, this.url);
			wrp.Run();
		}

		/// <summary>
		/// 显示查询结果：1 Google PR，2 Alexa，3 搜狗评级，4 ChinaRank
		/// </summary>
		private void ShowWorldRankResult(string text, int index)
		{
			// Separate checks: an index outside 1 to 4 changes no label, so ("A", 5) is ignored.
			if(index == 1) this.labResult1.Text = text;
			if(index == 2) this.labResult2.Text = text;
			if(index == 3) this.labResult3.Text = text;
			if(index == 4) this.labResult4.Text = text;
		}

		/// <summary>
		/// 停止线程，恢复按钮
		/// </summary>
		private void WorldRankStopThread()
		{
			this.StopThread();
			this.btnSearch.Enabled = true;
			this.loadPanel.Visible = false;
		}

		private void WorldRankForm_Resize(object sender, System.EventArgs e)
		{
			// Keeps loadPanel centred horizontally in groupPanel1 and 100 pixels above its
			// vertical centre. With the designer sizes 993x621 and 348x100, x = (993 - 348) / 2 =
			// 322 after integer division and y = (621 - 100) / 2 = 260, giving (322, 160); a short
			// window can make the top negative.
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
			this.labResult1 = new System.Windows.Forms.Label();
			this.labResult2 = new System.Windows.Forms.Label();
			this.labResult3 = new System.Windows.Forms.Label();
			this.labResult4 = new System.Windows.Forms.Label();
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
			this.label1.Size = new System.Drawing.Size(400, 12);
			this.label1.TabIndex = 17;
			this.label1.Text = "同时查询网站的Google PR、Alexa排名、搜狗评级和ChinaRank排名。";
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
			this.btnSearch.Image = global::JSeoHelper.Properties.Resources.world;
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
			this.groupPanel1.Controls.Add(this.labResult1);
			this.groupPanel1.Controls.Add(this.labResult2);
			this.groupPanel1.Controls.Add(this.labResult3);
			this.groupPanel1.Controls.Add(this.labResult4);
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
			this.label2.Text = "Google PR：";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(30, 55);
			this.label3.Name = "label3";
			this.label3.TabIndex = 2;
			this.label3.Text = "Alexa排名：";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(30, 85);
			this.label4.Name = "label4";
			this.label4.TabIndex = 3;
			this.label4.Text = "搜狗评级：";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(30, 115);
			this.label5.Name = "label5";
			this.label5.TabIndex = 4;
			this.label5.Text = "ChinaRank排名：";
			// 
			// labResult1
			// 
			this.labResult1.AutoSize = true;
			this.labResult1.ForeColor = System.Drawing.Color.Blue;
			this.labResult1.Location = new System.Drawing.Point(140, 25);
			this.labResult1.Name = "labResult1";
			this.labResult1.TabIndex = 5;
			// 
			// labResult2
			// 
			this.labResult2.AutoSize = true;
			this.labResult2.ForeColor = System.Drawing.Color.Blue;
			this.labResult2.Location = new System.Drawing.Point(140, 55);
			this.labResult2.Name = "labResult2";
			this.labResult2.TabIndex = 6;
			// 
			// labResult3
			// 
			this.labResult3.AutoSize = true;
			this.labResult3.ForeColor = System.Drawing.Color.Blue;
			this.labResult3.Location = new System.Drawing.Point(140, 85);
			this.labResult3.Name = "labResult3";
			this.labResult3.TabIndex = 7;
			// 
			// labResult4
			// 
			this.labResult4.AutoSize = true;
			this.labResult4.ForeColor = System.Drawing.Color.Blue;
			this.labResult4.Location = new System.Drawing.Point(140, 115);
			this.labResult4.Name = "labResult4";
			this.labResult4.TabIndex = 8;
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
			// WorldRankForm
			// 
			this.AcceptButton = this.btnSearch;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(241)), ((System.Byte)(241)), ((System.Byte)(241)));
			this.ClientSize = new System.Drawing.Size(1016, 734);
			this.Controls.Add(this.panel3);
			this.Controls.Add(this.panel1);
			this.Name = "WorldRankForm";
			this.Padding = new System.Windows.Forms.Padding(8, 5, 5, 5);
			this.Text = "WorldRankForm";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.WorldRankForm_FormClosing);
			this.Resize += new System.EventHandler(this.WorldRankForm_Resize);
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
