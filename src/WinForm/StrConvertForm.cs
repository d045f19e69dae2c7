/*
 * Converts the text in txtSource and writes the result to the read-only txtResult, with one button
 * per conversion: simplified to traditional, traditional to simplified, ToFXZ, pinyin, full width
 * and half width. Each click handler calls CheckSource first and then one FontConvert method
 * directly on the UI thread, so the form does not respond until that call returns. No state is
 * kept between clicks beyond the two text boxes.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using JSeoHelper.Utils;

namespace JSeoHelper.WinForm
{
	/// <summary>
	/// 字符转换窗体：简繁、火星字、拼音、全角半角，在界面线程上直接转换
	/// </summary>
	public class StrConvertForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Main window; used only on close, to drop this form's entry keyed by its Name.
		/// </summary>
		private JSeoHelperWin jSeo;

		private System.Windows.Forms.Panel panel1;
		private DevComponents.DotNetBar.Controls.GroupPanel groupPanel12;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.PictureBox pictureBox1;
		private DevComponents.DotNetBar.ButtonX btnStoT;
		private DevComponents.DotNetBar.ButtonX btnTtoS;
		private DevComponents.DotNetBar.ButtonX btnToFXZ;
		private DevComponents.DotNetBar.ButtonX btnToPY;
		private DevComponents.DotNetBar.ButtonX btnToSBC;
		private DevComponents.DotNetBar.ButtonX btnToDBC;
		private System.Windows.Forms.TextBox txtSource;
		private System.Windows.Forms.Label label31;
		private System.Windows.Forms.Panel panel3;
		private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
		private System.Windows.Forms.TextBox txtResult;
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public StrConvertForm(JSeoHelperWin jSeo)
		{
			this.jSeo = jSeo;

			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
		}

		/// <summary>
		/// The key is the Name set in InitializeComponent, so renaming the form changes which entry
		/// is cleared.
		/// </summary>
		private void StrConvertForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			this.jSeo.ClearClosedFormByHash(this.Name);
		}

		/// <summary>
		/// 没有输入文字时提示
		/// </summary>
		private bool CheckSource()
		{
			// Trim is used only for the test: spaces or newlines alone are rejected with a message
			// and focus goes back to the box, while accepted text is converted untrimmed.
			if(this.txtSource.Text.Trim().Equals(""))
			{
				GeneralUtil.ShowInformationMessage(this, "信息提示", "请输入您要转换的文字");
				this.txtSource.Focus();
				return false;
			}
			return true;
		}

		private void btnStoT_Click(object sender, System.EventArgs e)
		{
			// When the check fails, the previous result is left in place.
			if(this.CheckSource())
			{
				this.txtResult.Text = FontConvert.ToTChinese(this.txtSource.Text);
			}
		}

		private void btnTtoS_Click(object sender, System.EventArgs e)
		{
			if(this.CheckSource())
			{
				this.txtResult.Text = FontConvert.ToSChinese(this.txtSource.Text);
			}
		}

		private void btnToFXZ_Click(object sender, System.EventArgs e)
		{
			if(this.CheckSource())
			{
				this.txtResult.Text = FontConvert.ToFXZ(this.txtSource.Text);
			}
		}

		private void btnToPY_Click(object sender, System.EventArgs e)
		{
			if(this.CheckSource())
			{
				// Pinyin uses the general Convert method with true as its second argument rather
				// than a dedicated method.
				this.txtResult.Text = FontConvert.Convert(this.txtSource.Text, true);
			}
		}

		private void btnToSBC_Click(object sender, System.EventArgs e)
		{
			if(this.CheckSource())
			{
				this.txtResult.Text = FontConvert.ToSBC(this.txtSource.Text);
			}
		}

		private void btnToDBC_Click(object sender, System.EventArgs e)
		{
			if(this.CheckSource())
			{
				this.txtResult.Text = FontConvert.ToDBC(this.txtSource.Text);
			}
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
			this.btnStoT = new DevComponents.DotNetBar.ButtonX();
			this.btnTtoS = new DevComponents.DotNetBar.ButtonX();
			this.btnToFXZ = new DevComponents.DotNetBar.ButtonX();
			this.btnToPY = new DevComponents.DotNetBar.ButtonX();
			this.btnToSBC = new DevComponents.DotNetBar.ButtonX();
			this.btnToDBC = new DevComponents.DotNetBar.ButtonX();
			this.txtSource = new System.Windows.Forms.TextBox();
			this.label31 = new System.Windows.Forms.Label();
			this.panel3 = new System.Windows.Forms.Panel();
			this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
			this.txtResult = new System.Windows.Forms.TextBox();
			this.panel1.SuspendLayout();
			this.groupPanel12.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.panel3.SuspendLayout();
			this.groupPanel1.SuspendLayout();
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
			this.panel1.Size = new System.Drawing.Size(1003, 210);
			this.panel1.TabIndex = 3;
			// 
			// groupPanel12
			// 
			this.groupPanel12.BackColor = System.Drawing.Color.Transparent;
			this.groupPanel12.CanvasColor = System.Drawing.SystemColors.Control;
			this.groupPanel12.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.groupPanel12.Controls.Add(this.label1);
			this.groupPanel12.Controls.Add(this.pictureBox1);
			this.groupPanel12.Controls.Add(this.btnStoT);
			this.groupPanel12.Controls.Add(this.btnTtoS);
			this.groupPanel12.Controls.Add(this.btnToFXZ);
			this.groupPanel12.Controls.Add(this.btnToPY);
			this.groupPanel12.Controls.Add(this.btnToSBC);
			this.groupPanel12.Controls.Add(this.btnToDBC);
			this.groupPanel12.Controls.Add(this.txtSource);
			this.groupPanel12.Controls.Add(this.label31);
			this.groupPanel12.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupPanel12.DrawTitleBox = false;
			this.groupPanel12.Location = new System.Drawing.Point(5, 5);
			this.groupPanel12.Name = "groupPanel12";
			this.groupPanel12.Size = new System.Drawing.Size(993, 200);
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
			this.label1.Location = new System.Drawing.Point(87, 174);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(400, 12);
			this.label1.TabIndex = 20;
			this.label1.Text = "输入要转换的文字，点击按钮进行简繁、火星字、拼音或全角半角转换。";
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = global::JSeoHelper.Properties.Resources.icon_info;
			this.pictureBox1.Location = new System.Drawing.Point(70, 172);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(15, 15);
			this.pictureBox1.TabIndex = 19;
			this.pictureBox1.TabStop = false;
			// 
			// btnStoT
			// 
			this.btnStoT.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnStoT.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.btnStoT.Image = global::JSeoHelper.Properties.Resources.arrow_redo;
			this.btnStoT.Location = new System.Drawing.Point(70, 135);
			this.btnStoT.Name = "btnStoT";
			this.btnStoT.Size = new System.Drawing.Size(90, 30);
			this.btnStoT.TabIndex = 13;
			this.btnStoT.Text = "简转繁";
			this.btnStoT.Click += new System.EventHandler(this.btnStoT_Click);
			// 
			// btnTtoS
			// 
			this.btnTtoS.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnTtoS.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.btnTtoS.Image = global::JSeoHelper.Properties.Resources.arrow_redo;
			this.btnTtoS.Location = new System.Drawing.Point(166, 135);
			this.btnTtoS.Name = "btnTtoS";
			this.btnTtoS.Size = new System.Drawing.Size(90, 30);
			this.btnTtoS.TabIndex = 14;
			this.btnTtoS.Text = "繁转简";
			this.btnTtoS.Click += new System.EventHandler(this.btnTtoS_Click);
			// 
			// btnToFXZ
			// 
			this.btnToFXZ.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnToFXZ.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.btnToFXZ.Image = global::JSeoHelper.Properties.Resources.arrow_redo;
			this.btnToFXZ.Location = new System.Drawing.Point(262, 135);
			this.btnToFXZ.Name = "btnToFXZ";
			this.btnToFXZ.Size = new System.Drawing.Size(90, 30);
			this.btnToFXZ.TabIndex = 15;
			this.btnToFXZ.Text = "转火星字";
			this.btnToFXZ.Click += new System.EventHandler(this.btnToFXZ_Click);
			// 
			// btnToPY
			// 
			this.btnToPY.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnToPY.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.btnToPY.Image = global::JSeoHelper.Properties.Resources.arrow_redo;
			this.btnToPY.Location = new System.Drawing.Point(358, 135);
			this.btnToPY.Name = "btnToPY";
			this.btnToPY.Size = new System.Drawing.Size(90, 30);
			this.btnToPY.TabIndex = 16;
			this.btnToPY.Text = "转拼音";
			this.btnToPY.Click += new System.EventHandler(this.btnToPY_Click);
			// 
			// btnToSBC
			// 
			this.btnToSBC.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnToSBC.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.btnToSBC.Image = global::JSeoHelper.Properties.Resources.arrow_redo;
			this.btnToSBC.Location = new System.Drawing.Point(454, 135);
			this.btnToSBC.Name = "btnToSBC";
			this.btnToSBC.Size = new System.Drawing.Size(90, 30);
			this.btnToSBC.TabIndex = 17;
			this.btnToSBC.Text = "转全角";
			this.btnToSBC.Click += new System.EventHandler(this.btnToSBC_Click);
			// 
			// btnToDBC
			// 
			this.btnToDBC.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnToDBC.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.btnToDBC.Image = global::JSeoHelper.Properties.Resources.arrow_redo;
			this.btnToDBC.Location = new System.Drawing.Point(550, 135);
			this.btnToDBC.Name = "btnToDBC";
			this.btnToDBC.Size = new System.Drawing.Size(90, 30);
			this.btnToDBC.TabIndex = 18;
			this.btnToDBC.Text = "转半角";
			this.btnToDBC.Click += new System.EventHandler(this.btnToDBC_Click);
			// 
			// txtSource
			// 
			this.txtSource.ImeMode = System.Windows.Forms.ImeMode.On;
			this.txtSource.Location = new System.Drawing.Point(70, 9);
			this.txtSource.Multiline = true;
			this.txtSource.Name = "txtSource";
			this.txtSource.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtSource.Size = new System.Drawing.Size(566, 120);
			this.txtSource.TabIndex = 12;
			// 
			// label31
			// 
			this.label31.AutoSize = true;
			this.label31.Location = new System.Drawing.Point(11, 12);
			this.label31.Name = "label31";
			this.label31.Size = new System.Drawing.Size(53, 12);
			this.label31.TabIndex = 11;
			this.label31.Text = "输入文字";
			// 
			// panel3
			// 
			this.panel3.BackColor = System.Drawing.Color.Transparent;
			this.panel3.Controls.Add(this.groupPanel1);
			this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel3.Location = new System.Drawing.Point(8, 215);
			this.panel3.Name = "panel3";
			this.panel3.Padding = new System.Windows.Forms.Padding(5, 0, 5, 5);
			this.panel3.Size = new System.Drawing.Size(1003, 514);
			this.panel3.TabIndex = 6;
			// 
			// groupPanel1
			// 
			this.groupPanel1.BackColor = System.Drawing.Color.Transparent;
			this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
			this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.groupPanel1.Controls.Add(this.txtResult);
			this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupPanel1.DrawTitleBox = false;
			this.groupPanel1.Location = new System.Drawing.Point(5, 0);
			this.groupPanel1.Name = "groupPanel1";
			this.groupPanel1.Padding = new System.Windows.Forms.Padding(8);
			this.groupPanel1.Size = new System.Drawing.Size(993, 509);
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
			// txtResult
			// 
			this.txtResult.BackColor = System.Drawing.Color.White;
			this.txtResult.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtResult.Location = new System.Drawing.Point(8, 8);
			this.txtResult.Multiline = true;
			this.txtResult.Name = "txtResult";
			this.txtResult.ReadOnly = true;
			this.txtResult.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtResult.Size = new System.Drawing.Size(975, 491);
			this.txtResult.TabIndex = 1;
			// 
			// StrConvertForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(241)), ((System.Byte)(241)), ((System.Byte)(241)));
			this.ClientSize = new System.Drawing.Size(1016, 734);
			this.Controls.Add(this.panel3);
			this.Controls.Add(this.panel1);
			this.Name = "StrConvertForm";
			this.Padding = new System.Windows.Forms.Padding(8, 5, 5, 5);
			this.Text = "StrConvertForm";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.StrConvertForm_FormClosing);
			this.panel1.ResumeLayout(false);
			this.groupPanel12.ResumeLayout(false);
			this.groupPanel12.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.panel3.ResumeLayout(false);
			this.groupPanel1.ResumeLayout(false);
			this.groupPanel1.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
