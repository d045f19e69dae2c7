/*
 * A window that rewrites one text column of an Access table. The user opens an .mdb file, picks a
 * table, a key column and a column to update, imports an exclusion list and a synonym list from
 * text files, and ticks conversion options. The execute button records those options in convertSel
 * and starts a worker thread that hands this form to a FilterProcess. The two public delegate
 * fields point at ExecuteFakeOriginalThread, which passes the lists and choices to
 * AccessOperate.ExecuteFilter, and at StopFakeOriginalThread, which restores the screen. Tables
 * must be loaded before columns, because choosing a table is what fills both column lists.
 */
using System.Data;
using System.IO;
using System.Text;
using System.Threading;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System;

using JSeoHelper.DB;
using JSeoHelper.Utils;

namespace JSeoHelper.WinForm
{
	/// <summary>
	/// 伪原创操作窗口类
	/// </summary>
	public class FakeOriginalForm : System.Windows.Forms.Form
	{
		#region 控件变量
		private System.Windows.Forms.Panel panel2;
		private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
		private System.Windows.Forms.Panel panel1;
		private DevComponents.DotNetBar.Controls.GroupPanel groupPanel12;
		private System.Windows.Forms.ComboBox txtDatabaseKeyField;
		private System.Windows.Forms.Label label39;
		private DevComponents.DotNetBar.ButtonX btnExecuteReplace;
		private DevComponents.DotNetBar.ButtonX btnOpenDatabase;
		private System.Windows.Forms.ComboBox txtDatabaseField;
		private System.Windows.Forms.Label label36;
		private System.Windows.Forms.Label label37;
		private System.Windows.Forms.ComboBox txtDatabaseTable;
		private System.Windows.Forms.TextBox txtDatabasePath;
		private System.Windows.Forms.ComboBox txtDatabaseType;
		private System.Windows.Forms.Label label38;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.Panel panel4;
		private System.Windows.Forms.Button btnClearFilterStr;
		private System.Windows.Forms.Button btnInputFilterStr;
		private System.Windows.Forms.ListView filterListView;
		private System.Windows.Forms.ColumnHeader columnHeader27;
		private System.Windows.Forms.Panel panel5;
		private System.Windows.Forms.Panel panel6;
		private System.Windows.Forms.Button btnClearReplaceStr;
		private System.Windows.Forms.Button btnInputReplaceStr;
		private System.Windows.Forms.ListView replaceListView;
		private System.Windows.Forms.ColumnHeader columnHeader25;
		private System.Windows.Forms.ColumnHeader columnHeader26;
		private DevComponents.DotNetBar.Controls.GroupPanel fakeOriginalLoadPanel;
		private System.Windows.Forms.Label label40;
		private System.Windows.Forms.PictureBox pictureBox30;
		private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
		private System.Windows.Forms.CheckBox txtIsToPY;
		private System.Windows.Forms.CheckBox txtIsToFXZ;
		private System.Windows.Forms.CheckBox txtIsTtoS;
		private System.Windows.Forms.CheckBox txtIsStoT;
		private DevComponents.DotNetBar.Controls.GroupPanel groupPanel3;
		private System.Windows.Forms.CheckBox txtIsToDBC;
		private System.Windows.Forms.CheckBox txtIsToSBC;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox txtPassword;
		#endregion

		#region 私有变量
		/// <summary>
		/// Owner window passed to the constructor; on closing, the form passes its Name to it
		/// through ClearClosedFormByHash.
		/// </summary>
		private JSeoHelperWin jSeo;
		/// <summary>
		/// Worker started by the execute button; kept so StopThread and StopFakeOriginalThread can
		/// test IsAlive and abort it.
		/// </summary>
		private System.Threading.Thread fakeOriginalThread;
		/// <summary>
		/// Conversion switches read by AccessOperate.ExecuteFilter, keyed "StoT", "TtoS", "ToFXZ",
		/// "ToPY", "ToSBC" and "ToDBC", each holding GeneralUtil.CheckBoxValue of the matching
		/// check box.
		/// </summary>
		private System.Collections.Hashtable convertSel;
		#endregion

		#region （公共）依赖函数变量
		/// <summary>
		/// Set in the constructor to ExecuteFakeOriginalThread; public so code holding this form
		/// can run the rewrite step.
		/// </summary>
		public  DelegateExecuteFakeOriginalThread m_DelegateExecuteFakeOriginalThread = null;
		/// <summary>
		/// Set in the constructor to StopFakeOriginalThread; public so code holding this form can
		/// end a run and restore the controls.
		/// </summary>
		public  DelegateStopFakeOriginalThread m_DelegateStopFakeOriginalThread = null;
		# endregion

		/// <summary>
		/// 必需的设计器变量
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// 清理所有正在使用的资源
		/// </summary>
		/// <param name="disposing"></param>
		protected override void Dispose(bool disposing)
		{
			// Only managed components are released when called from Dispose; the base class then
			// disposes the controls added to the form.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows 窗体设计器生成的代码

		/// <summary>
		/// 设计器支持所需的方法
		/// </summary>
		private void InitializeComponent()
		{
			this.panel2 = new System.Windows.Forms.Panel();
			this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
			this.fakeOriginalLoadPanel = new DevComponents.DotNetBar.Controls.GroupPanel();
			this.label40 = new System.Windows.Forms.Label();
			this.pictureBox30 = new System.Windows.Forms.PictureBox();
			this.panel5 = new System.Windows.Forms.Panel();
			this.replaceListView = new System.Windows.Forms.ListView();
			this.columnHeader25 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader26 = new System.Windows.Forms.ColumnHeader();
			this.panel6 = new System.Windows.Forms.Panel();
			this.btnClearReplaceStr = new System.Windows.Forms.Button();
			this.btnInputReplaceStr = new System.Windows.Forms.Button();
			this.panel3 = new System.Windows.Forms.Panel();
			this.filterListView = new System.Windows.Forms.ListView();
			this.columnHeader27 = new System.Windows.Forms.ColumnHeader();
			this.panel4 = new System.Windows.Forms.Panel();
			this.btnClearFilterStr = new System.Windows.Forms.Button();
			this.btnInputFilterStr = new System.Windows.Forms.Button();
			this.panel1 = new System.Windows.Forms.Panel();
			this.groupPanel12 = new DevComponents.DotNetBar.Controls.GroupPanel();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.groupPanel3 = new DevComponents.DotNetBar.Controls.GroupPanel();
			this.txtIsToDBC = new System.Windows.Forms.CheckBox();
			this.txtIsToSBC = new System.Windows.Forms.CheckBox();
			this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
			this.txtIsToPY = new System.Windows.Forms.CheckBox();
			this.txtIsToFXZ = new System.Windows.Forms.CheckBox();
			this.txtIsTtoS = new System.Windows.Forms.CheckBox();
			this.txtIsStoT = new System.Windows.Forms.CheckBox();
			this.txtDatabaseKeyField = new System.Windows.Forms.ComboBox();
			this.label39 = new System.Windows.Forms.Label();
			this.btnExecuteReplace = new DevComponents.DotNetBar.ButtonX();
			this.btnOpenDatabase = new DevComponents.DotNetBar.ButtonX();
			this.txtDatabaseField = new System.Windows.Forms.ComboBox();
			this.label36 = new System.Windows.Forms.Label();
			this.label37 = new System.Windows.Forms.Label();
			this.txtDatabaseTable = new System.Windows.Forms.ComboBox();
			this.txtDatabasePath = new System.Windows.Forms.TextBox();
			this.txtDatabaseType = new System.Windows.Forms.ComboBox();
			this.label38 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.txtPassword = new System.Windows.Forms.TextBox();
			this.panel2.SuspendLayout();
			this.groupPanel1.SuspendLayout();
			this.fakeOriginalLoadPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox30)).BeginInit();
			this.panel5.SuspendLayout();
			this.panel6.SuspendLayout();
			this.panel3.SuspendLayout();
			this.panel4.SuspendLayout();
			this.panel1.SuspendLayout();
			this.groupPanel12.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.groupPanel3.SuspendLayout();
			this.groupPanel2.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel2
			// 
			this.panel2.BackColor = System.Drawing.Color.Transparent;
			this.panel2.Controls.Add(this.groupPanel1);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel2.Location = new System.Drawing.Point(8, 155);
			this.panel2.Name = "panel2";
			this.panel2.Padding = new System.Windows.Forms.Padding(5, 0, 5, 5);
			this.panel2.Size = new System.Drawing.Size(1003, 574);
			this.panel2.TabIndex = 4;
			// 
			// groupPanel1
			// 
			this.groupPanel1.BackColor = System.Drawing.Color.Transparent;
			this.groupPanel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
			this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.groupPanel1.Controls.Add(this.fakeOriginalLoadPanel);
			this.groupPanel1.Controls.Add(this.panel5);
			this.groupPanel1.Controls.Add(this.panel3);
			this.groupPanel1.Cursor = System.Windows.Forms.Cursors.Arrow;
			this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupPanel1.DrawTitleBox = false;
			this.groupPanel1.Location = new System.Drawing.Point(5, 0);
			this.groupPanel1.Name = "groupPanel1";
			this.groupPanel1.Padding = new System.Windows.Forms.Padding(8);
			this.groupPanel1.Size = new System.Drawing.Size(993, 569);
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
			// fakeOriginalLoadPanel
			// 
			this.fakeOriginalLoadPanel.BackColor = System.Drawing.Color.Transparent;
			this.fakeOriginalLoadPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.fakeOriginalLoadPanel.CanvasColor = System.Drawing.SystemColors.Control;
			this.fakeOriginalLoadPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.fakeOriginalLoadPanel.Controls.Add(this.label40);
			this.fakeOriginalLoadPanel.Controls.Add(this.pictureBox30);
			this.fakeOriginalLoadPanel.Cursor = System.Windows.Forms.Cursors.Arrow;
			this.fakeOriginalLoadPanel.DrawTitleBox = false;
			this.fakeOriginalLoadPanel.Location = new System.Drawing.Point(321, 168);
			this.fakeOriginalLoadPanel.Name = "fakeOriginalLoadPanel";
			this.fakeOriginalLoadPanel.Size = new System.Drawing.Size(348, 100);
			this.fakeOriginalLoadPanel.Style.BackColor = System.Drawing.Color.Transparent;
			this.fakeOriginalLoadPanel.Style.BackColor2 = System.Drawing.Color.Transparent;
			this.fakeOriginalLoadPanel.Style.BackColorGradientAngle = 90;
			this.fakeOriginalLoadPanel.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.fakeOriginalLoadPanel.Style.BorderBottomWidth = 1;
			this.fakeOriginalLoadPanel.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.fakeOriginalLoadPanel.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.fakeOriginalLoadPanel.Style.BorderLeftWidth = 1;
			this.fakeOriginalLoadPanel.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.fakeOriginalLoadPanel.Style.BorderRightWidth = 1;
			this.fakeOriginalLoadPanel.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.fakeOriginalLoadPanel.Style.BorderTopWidth = 1;
			this.fakeOriginalLoadPanel.Style.CornerDiameter = 1;
			this.fakeOriginalLoadPanel.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
			this.fakeOriginalLoadPanel.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
			this.fakeOriginalLoadPanel.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.fakeOriginalLoadPanel.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
			this.fakeOriginalLoadPanel.TabIndex = 22;
			this.fakeOriginalLoadPanel.Visible = false;
			// 
			// label40
			// 
			this.label40.AutoSize = true;
			this.label40.Location = new System.Drawing.Point(75, 64);
			this.label40.Name = "label40";
			this.label40.Size = new System.Drawing.Size(227, 12);
			this.label40.TabIndex = 1;
			this.label40.Text = "正在执行排除及替换操作，请耐心等待...";
			// 
			// pictureBox30
			// 
			this.pictureBox30.Image = JSeoHelper.Properties.Resources.load_r;
			this.pictureBox30.Location = new System.Drawing.Point(159, 14);
			this.pictureBox30.Name = "pictureBox30";
			this.pictureBox30.Size = new System.Drawing.Size(32, 32);
			this.pictureBox30.TabIndex = 0;
			this.pictureBox30.TabStop = false;
			// 
			// panel5
			// 
			this.panel5.Controls.Add(this.replaceListView);
			this.panel5.Controls.Add(this.panel6);
			this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel5.Location = new System.Drawing.Point(372, 8);
			this.panel5.Name = "panel5";
			this.panel5.Size = new System.Drawing.Size(611, 551);
			this.panel5.TabIndex = 1;
			// 
			// replaceListView
			// 
			this.replaceListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
				this.columnHeader25,
				this.columnHeader26});
			this.replaceListView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.replaceListView.FullRowSelect = true;
			this.replaceListView.GridLines = true;
			this.replaceListView.Location = new System.Drawing.Point(0, 0);
			this.replaceListView.Name = "replaceListView";
			this.replaceListView.Size = new System.Drawing.Size(611, 511);
			this.replaceListView.TabIndex = 8;
			this.replaceListView.UseCompatibleStateImageBehavior = false;
			this.replaceListView.View = System.Windows.Forms.View.Details;
			// 
			// columnHeader25
			// 
			this.columnHeader25.Text = "同义词替换前内容";
			this.columnHeader25.Width = 200;
			// 
			// columnHeader26
			// 
			this.columnHeader26.Text = "同义词替换后内容";
			this.columnHeader26.Width = 200;
			// 
			// panel6
			// 
			this.panel6.Controls.Add(this.btnClearReplaceStr);
			this.panel6.Controls.Add(this.btnInputReplaceStr);
			this.panel6.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel6.Location = new System.Drawing.Point(0, 511);
			this.panel6.Name = "panel6";
			this.panel6.Size = new System.Drawing.Size(611, 40);
			this.panel6.TabIndex = 0;
			// 
			// btnClearReplaceStr
			// 
			this.btnClearReplaceStr.Location = new System.Drawing.Point(108, 7);
			this.btnClearReplaceStr.Name = "btnClearReplaceStr";
			this.btnClearReplaceStr.Size = new System.Drawing.Size(102, 32);
			this.btnClearReplaceStr.TabIndex = 1;
			this.btnClearReplaceStr.Text = "清空";
			this.btnClearReplaceStr.UseVisualStyleBackColor = true;
			this.btnClearReplaceStr.Click += new System.EventHandler(this.btnClearReplaceStr_Click);
			// 
			// btnInputReplaceStr
			// 
			this.btnInputReplaceStr.Location = new System.Drawing.Point(0, 7);
			this.btnInputReplaceStr.Name = "btnInputReplaceStr";
			this.btnInputReplaceStr.Size = new System.Drawing.Size(102, 32);
			this.btnInputReplaceStr.TabIndex = 0;
			this.btnInputReplaceStr.Text = "导入";
			this.btnInputReplaceStr.UseVisualStyleBackColor = true;
			this.btnInputReplaceStr.Click += new System.EventHandler(this.btnInputReplaceStr_Click);
			// 
			// panel3
			// 
			this.panel3.Controls.Add(this.filterListView);
			this.panel3.Controls.Add(this.panel4);
			this.panel3.Dock = System.Windows.Forms.DockStyle.Left;
			this.panel3.Location = new System.Drawing.Point(8, 8);
			this.panel3.Name = "panel3";
			this.panel3.Padding = new System.Windows.Forms.Padding(0, 0, 8, 0);
			this.panel3.Size = new System.Drawing.Size(364, 551);
			this.panel3.TabIndex = 0;
			// 
			// filterListView
			// 
			this.filterListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
				this.columnHeader27});
			this.filterListView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.filterListView.FullRowSelect = true;
			this.filterListView.GridLines = true;
			this.filterListView.Location = new System.Drawing.Point(0, 0);
			this.filterListView.Name = "filterListView";
			this.filterListView.Size = new System.Drawing.Size(356, 511);
			this.filterListView.TabIndex = 7;
			this.filterListView.UseCompatibleStateImageBehavior = false;
			this.filterListView.View = System.Windows.Forms.View.Details;
			// 
			// columnHeader27
			// 
			this.columnHeader27.Text = "内容排除";
			this.columnHeader27.Width = 197;
			// 
			// panel4
			// 
			this.panel4.Controls.Add(this.btnClearFilterStr);
			this.panel4.Controls.Add(this.btnInputFilterStr);
			this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel4.Location = new System.Drawing.Point(0, 511);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(356, 40);
			this.panel4.TabIndex = 0;
			// 
			// btnClearFilterStr
			// 
			this.btnClearFilterStr.Location = new System.Drawing.Point(108, 7);
			this.btnClearFilterStr.Name = "btnClearFilterStr";
			this.btnClearFilterStr.Size = new System.Drawing.Size(102, 32);
			this.btnClearFilterStr.TabIndex = 1;
			this.btnClearFilterStr.Text = "清空";
			this.btnClearFilterStr.UseVisualStyleBackColor = true;
			this.btnClearFilterStr.Click += new System.EventHandler(this.btnClearFilterStr_Click);
			// 
			// btnInputFilterStr
			// 
			this.btnInputFilterStr.Location = new System.Drawing.Point(0, 7);
			this.btnInputFilterStr.Name = "btnInputFilterStr";
			this.btnInputFilterStr.Size = new System.Drawing.Size(102, 32);
			this.btnInputFilterStr.TabIndex = 0;
			this.btnInputFilterStr.Text = "导入";
			this.btnInputFilterStr.UseVisualStyleBackColor = true;
			this.btnInputFilterStr.Click += new System.EventHandler(this.btnInputFilterStr_Click);
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.Transparent;
			this.panel1.Controls.Add(this.groupPanel12);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(8, 5);
			this.panel1.Name = "panel1";
			this.panel1.Padding = new System.Windows.Forms.Padding(5);
			this.panel1.Size = new System.Drawing.Size(1003, 150);
			this.panel1.TabIndex = 3;
			// 
			// groupPanel12
			// 
			this.groupPanel12.BackColor = System.Drawing.Color.Transparent;
			this.groupPanel12.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.groupPanel12.CanvasColor = System.Drawing.SystemColors.Control;
			this.groupPanel12.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.groupPanel12.Controls.Add(this.txtPassword);
			this.groupPanel12.Controls.Add(this.label3);
			this.groupPanel12.Controls.Add(this.label1);
			this.groupPanel12.Controls.Add(this.label2);
			this.groupPanel12.Controls.Add(this.pictureBox1);
			this.groupPanel12.Controls.Add(this.groupPanel3);
			this.groupPanel12.Controls.Add(this.groupPanel2);
			this.groupPanel12.Controls.Add(this.txtDatabaseKeyField);
			this.groupPanel12.Controls.Add(this.label39);
			this.groupPanel12.Controls.Add(this.btnExecuteReplace);
			this.groupPanel12.Controls.Add(this.btnOpenDatabase);
			this.groupPanel12.Controls.Add(this.txtDatabaseField);
			this.groupPanel12.Controls.Add(this.label36);
			this.groupPanel12.Controls.Add(this.label37);
			this.groupPanel12.Controls.Add(this.txtDatabaseTable);
			this.groupPanel12.Controls.Add(this.txtDatabasePath);
			this.groupPanel12.Controls.Add(this.txtDatabaseType);
			this.groupPanel12.Controls.Add(this.label38);
			this.groupPanel12.Cursor = System.Windows.Forms.Cursors.Arrow;
			this.groupPanel12.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupPanel12.DrawTitleBox = false;
			this.groupPanel12.Location = new System.Drawing.Point(5, 5);
			this.groupPanel12.Name = "groupPanel12";
			this.groupPanel12.Size = new System.Drawing.Size(993, 140);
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
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.ForeColor = System.Drawing.Color.Gray;
			this.label1.Location = new System.Drawing.Point(102, 116);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(581, 12);
			this.label1.TabIndex = 15;
			this.label1.Text = "只要导入同义词替换文件（软件根目录下自带8000组同义词）点击执行即可，其它选项根据自己的情况而定。";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.ForeColor = System.Drawing.Color.Gray;
			this.label2.Location = new System.Drawing.Point(102, 99);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(557, 12);
			this.label2.TabIndex = 14;
			this.label2.Text = "首先打开数据库文件，然后选择要实现伪原创的表，以及标识（主键）字段与要实现伪原创的字段，然后";
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = JSeoHelper.Properties.Resources.icon_info;
			this.pictureBox1.Location = new System.Drawing.Point(85, 97);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(15, 15);
			this.pictureBox1.TabIndex = 13;
			this.pictureBox1.TabStop = false;
			// 
			// groupPanel3
			// 
			this.groupPanel3.BackColor = System.Drawing.Color.Transparent;
			this.groupPanel3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.groupPanel3.CanvasColor = System.Drawing.SystemColors.Control;
			this.groupPanel3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.groupPanel3.Controls.Add(this.txtIsToDBC);
			this.groupPanel3.Controls.Add(this.txtIsToSBC);
			this.groupPanel3.Cursor = System.Windows.Forms.Cursors.Arrow;
			this.groupPanel3.DrawTitleBox = false;
			this.groupPanel3.Location = new System.Drawing.Point(367, 64);
			this.groupPanel3.Name = "groupPanel3";
			this.groupPanel3.Size = new System.Drawing.Size(144, 27);
			this.groupPanel3.Style.BackColor = System.Drawing.Color.Transparent;
			this.groupPanel3.Style.BackColor2 = System.Drawing.Color.Transparent;
			this.groupPanel3.Style.BackColorGradientAngle = 90;
			this.groupPanel3.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel3.Style.BorderBottomWidth = 1;
			this.groupPanel3.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.groupPanel3.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel3.Style.BorderLeftWidth = 1;
			this.groupPanel3.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel3.Style.BorderRightWidth = 1;
			this.groupPanel3.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel3.Style.BorderTopWidth = 1;
			this.groupPanel3.Style.CornerDiameter = 1;
			this.groupPanel3.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
			this.groupPanel3.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
			this.groupPanel3.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.groupPanel3.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
			this.groupPanel3.TabIndex = 12;
			// 
			// txtIsToDBC
			// 
			this.txtIsToDBC.AutoSize = true;
			this.txtIsToDBC.Location = new System.Drawing.Point(77, 5);
			this.txtIsToDBC.Name = "txtIsToDBC";
			this.txtIsToDBC.Size = new System.Drawing.Size(60, 16);
			this.txtIsToDBC.TabIndex = 1;
			this.txtIsToDBC.Text = "转半角";
			this.txtIsToDBC.UseVisualStyleBackColor = true;
			this.txtIsToDBC.CheckedChanged += new System.EventHandler(this.txtIsToDBC_CheckedChanged);
			// 
			// txtIsToSBC
			// 
			this.txtIsToSBC.AutoSize = true;
			this.txtIsToSBC.Location = new System.Drawing.Point(11, 5);
			this.txtIsToSBC.Name = "txtIsToSBC";
			this.txtIsToSBC.Size = new System.Drawing.Size(60, 16);
			this.txtIsToSBC.TabIndex = 0;
			this.txtIsToSBC.Text = "转全角";
			this.txtIsToSBC.UseVisualStyleBackColor = true;
			this.txtIsToSBC.CheckedChanged += new System.EventHandler(this.txtIsToSBC_CheckedChanged);
			// 
			// groupPanel2
			// 
			this.groupPanel2.BackColor = System.Drawing.Color.Transparent;
			this.groupPanel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.groupPanel2.CanvasColor = System.Drawing.SystemColors.Control;
			this.groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.groupPanel2.Controls.Add(this.txtIsToPY);
			this.groupPanel2.Controls.Add(this.txtIsToFXZ);
			this.groupPanel2.Controls.Add(this.txtIsTtoS);
			this.groupPanel2.Controls.Add(this.txtIsStoT);
			this.groupPanel2.Cursor = System.Windows.Forms.Cursors.Arrow;
			this.groupPanel2.DrawTitleBox = false;
			this.groupPanel2.Location = new System.Drawing.Point(85, 64);
			this.groupPanel2.Name = "groupPanel2";
			this.groupPanel2.Size = new System.Drawing.Size(276, 27);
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
			this.groupPanel2.TabIndex = 11;
			// 
			// txtIsToPY
			// 
			this.txtIsToPY.AutoSize = true;
			this.txtIsToPY.Location = new System.Drawing.Point(210, 5);
			this.txtIsToPY.Name = "txtIsToPY";
			this.txtIsToPY.Size = new System.Drawing.Size(60, 16);
			this.txtIsToPY.TabIndex = 3;
			this.txtIsToPY.Text = "转拼音";
			this.txtIsToPY.UseVisualStyleBackColor = true;
			this.txtIsToPY.CheckedChanged += new System.EventHandler(this.txtIsToPY_CheckedChanged);
			// 
			// txtIsToFXZ
			// 
			this.txtIsToFXZ.AutoSize = true;
			this.txtIsToFXZ.Location = new System.Drawing.Point(137, 5);
			this.txtIsToFXZ.Name = "txtIsToFXZ";
			this.txtIsToFXZ.Size = new System.Drawing.Size(72, 16);
			this.txtIsToFXZ.TabIndex = 2;
			this.txtIsToFXZ.Text = "转火星字";
			this.txtIsToFXZ.UseVisualStyleBackColor = true;
			this.txtIsToFXZ.CheckedChanged += new System.EventHandler(this.txtIsToFXZ_CheckedChanged);
			// 
			// txtIsTtoS
			// 
			this.txtIsTtoS.AutoSize = true;
			this.txtIsTtoS.Location = new System.Drawing.Point(77, 5);
			this.txtIsTtoS.Name = "txtIsTtoS";
			this.txtIsTtoS.Size = new System.Drawing.Size(60, 16);
			this.txtIsTtoS.TabIndex = 1;
			this.txtIsTtoS.Text = "繁转简";
			this.txtIsTtoS.UseVisualStyleBackColor = true;
			this.txtIsTtoS.CheckedChanged += new System.EventHandler(this.txtIsTtoS_CheckedChanged);
			// 
			// txtIsStoT
			// 
			this.txtIsStoT.AutoSize = true;
			this.txtIsStoT.Location = new System.Drawing.Point(11, 5);
			this.txtIsStoT.Name = "txtIsStoT";
			this.txtIsStoT.Size = new System.Drawing.Size(60, 16);
			this.txtIsStoT.TabIndex = 0;
			this.txtIsStoT.Text = "简转繁";
			this.txtIsStoT.UseVisualStyleBackColor = true;
			this.txtIsStoT.CheckedChanged += new System.EventHandler(this.txtIsStoT_CheckedChanged);
			// 
			// txtDatabaseKeyField
			// 
			this.txtDatabaseKeyField.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.txtDatabaseKeyField.FormattingEnabled = true;
			this.txtDatabaseKeyField.Location = new System.Drawing.Point(293, 37);
			this.txtDatabaseKeyField.Name = "txtDatabaseKeyField";
			this.txtDatabaseKeyField.Size = new System.Drawing.Size(91, 20);
			this.txtDatabaseKeyField.TabIndex = 6;
			// 
			// label39
			// 
			this.label39.AutoSize = true;
			this.label39.Location = new System.Drawing.Point(239, 41);
			this.label39.Name = "label39";
			this.label39.Size = new System.Drawing.Size(53, 12);
			this.label39.TabIndex = 5;
			this.label39.Text = "主键字段";
			// 
			// btnExecuteReplace
			// 
			this.btnExecuteReplace.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnExecuteReplace.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.btnExecuteReplace.Image = JSeoHelper.Properties.Resources.lightning;
			this.btnExecuteReplace.Location = new System.Drawing.Point(665, 11);
			this.btnExecuteReplace.Name = "btnExecuteReplace";
			this.btnExecuteReplace.Size = new System.Drawing.Size(79, 47);
			this.btnExecuteReplace.TabIndex = 10;
			this.btnExecuteReplace.Text = "执行";
			this.btnExecuteReplace.Click += new System.EventHandler(this.btnExecuteReplace_Click);
			// 
			// btnOpenDatabase
			// 
			this.btnOpenDatabase.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnOpenDatabase.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.btnOpenDatabase.Image = JSeoHelper.Properties.Resources.database;
			this.btnOpenDatabase.Location = new System.Drawing.Point(567, 11);
			this.btnOpenDatabase.Name = "btnOpenDatabase";
			this.btnOpenDatabase.Size = new System.Drawing.Size(92, 47);
			this.btnOpenDatabase.TabIndex = 9;
			this.btnOpenDatabase.Text = "打开数据库";
			this.btnOpenDatabase.Click += new System.EventHandler(this.btnOpenDatabase_Click);
			// 
			// txtDatabaseField
			// 
			this.txtDatabaseField.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.txtDatabaseField.FormattingEnabled = true;
			this.txtDatabaseField.Location = new System.Drawing.Point(449, 38);
			this.txtDatabaseField.Name = "txtDatabaseField";
			this.txtDatabaseField.Size = new System.Drawing.Size(112, 20);
			this.txtDatabaseField.TabIndex = 8;
			// 
			// label36
			// 
			this.label36.AutoSize = true;
			this.label36.Location = new System.Drawing.Point(390, 41);
			this.label36.Name = "label36";
			this.label36.Size = new System.Drawing.Size(53, 12);
			this.label36.TabIndex = 7;
			this.label36.Text = "更新字段";
			// 
			// label37
			// 
			this.label37.AutoSize = true;
			this.label37.Location = new System.Drawing.Point(38, 41);
			this.label37.Name = "label37";
			this.label37.Size = new System.Drawing.Size(41, 12);
			this.label37.TabIndex = 3;
			this.label37.Text = "选择表";
			// 
			// txtDatabaseTable
			// 
			this.txtDatabaseTable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.txtDatabaseTable.FormattingEnabled = true;
			this.txtDatabaseTable.Location = new System.Drawing.Point(85, 37);
			this.txtDatabaseTable.Name = "txtDatabaseTable";
			this.txtDatabaseTable.Size = new System.Drawing.Size(149, 20);
			this.txtDatabaseTable.TabIndex = 4;
			this.txtDatabaseTable.SelectedIndexChanged += new System.EventHandler(this.txtDatabaseTable_TextChanged);
			// 
			// txtDatabasePath
			// 
			this.txtDatabasePath.Location = new System.Drawing.Point(240, 11);
			this.txtDatabasePath.Name = "txtDatabasePath";
			this.txtDatabasePath.ReadOnly = true;
			this.txtDatabasePath.Size = new System.Drawing.Size(321, 21);
			this.txtDatabasePath.TabIndex = 2;
			// 
			// txtDatabaseType
			// 
			this.txtDatabaseType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.txtDatabaseType.FormattingEnabled = true;
			this.txtDatabaseType.Items.AddRange(new object[] {
				"Access"});
			this.txtDatabaseType.Location = new System.Drawing.Point(85, 11);
			this.txtDatabaseType.Name = "txtDatabaseType";
			this.txtDatabaseType.Size = new System.Drawing.Size(149, 20);
			this.txtDatabaseType.TabIndex = 1;
			// 
			// label38
			// 
			this.label38.AutoSize = true;
			this.label38.Location = new System.Drawing.Point(14, 14);
			this.label38.Name = "label38";
			this.label38.Size = new System.Drawing.Size(65, 12);
			this.label38.TabIndex = 0;
			this.label38.Text = "选择数据库";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(517, 71);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(77, 12);
			this.label3.TabIndex = 16;
			this.label3.Text = "数据库密码：";
			// 
			// txtPassword
			// 
			this.txtPassword.Location = new System.Drawing.Point(593, 67);
			this.txtPassword.Name = "txtPassword";
			this.txtPassword.Size = new System.Drawing.Size(151, 21);
			this.txtPassword.TabIndex = 17;
			// 
			// FakeOriginalForm
			// 
			this.AcceptButton = this.btnExecuteReplace;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(241, 241, 241);
			this.ClientSize = new System.Drawing.Size(1016, 734);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.panel1);
			this.Name = "FakeOriginalForm";
			this.Padding = new System.Windows.Forms.Padding(8, 5, 5, 5);
			this.Text = "FakeOriginalForm";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FakeOriginalForm_FormClosing);
			this.Resize += new System.EventHandler(this.FakeOriginalForm_Resize);
			this.panel2.ResumeLayout(false);
			this.groupPanel1.ResumeLayout(false);
			this.fakeOriginalLoadPanel.ResumeLayout(false);
			this.fakeOriginalLoadPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox30)).EndInit();
			this.panel5.ResumeLayout(false);
			this.panel6.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			this.panel4.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.groupPanel12.ResumeLayout(false);
			this.groupPanel12.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.groupPanel3.ResumeLayout(false);
			this.groupPanel3.PerformLayout();
			this.groupPanel2.ResumeLayout(false);
			this.groupPanel2.PerformLayout();
			this.ResumeLayout(false);
		}
		#endregion

		#region （控件）事件响应

		/// <summary>
		/// 清空过滤列表
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnClearFilterStr_Click(object sender, System.EventArgs e)
		{
			// Removes every exclusion entry; nothing else keeps a copy, so the list must be
			// imported again.
			this.filterListView.Items.Clear();
		}

		/// <summary>
		/// 清空替换列表
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnClearReplaceStr_Click(object sender, System.EventArgs e)
		{
			// Removes every synonym pair, leaving only the exclusion list for a run.
			this.replaceListView.Items.Clear();
		}

		/// <summary>
		/// 过滤列表输入
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnInputFilterStr_Click(object sender, System.EventArgs e)
		{
			//选取文本文件
			OpenFileDialog ofd = new OpenFileDialog();
			// Makes the dialog put the process working directory back after it closes.
			ofd.RestoreDirectory = true;
			string fileStr="";
			ofd.Filter = "文本文件(*.txt)|*.txt";
			// On cancel the method returns before the list is cleared, so the current entries
			// stay.
			if (ofd.ShowDialog() == DialogResult.OK)
			{
				fileStr = ofd.FileName;
			}
			else
			{
				return;
			}

			FileStream fileStream = null;
			StreamReader streamReader = null;
			// An import replaces the list rather than appending to it.
			this.filterListView.Items.Clear();

			if(!"".Equals(fileStr))
			{
				try
				{
					fileStream = new FileStream(fileStr, FileMode.Open , FileAccess.Read);
					// Encoding.Default is the system ANSI code page, so files in another encoding
					// can show garbled characters.
					streamReader = new StreamReader(fileStream, System.Text.Encoding.Default);
					string inputStr = "";
					// Peek returns -1 at end of stream, so the loop reads every line, including a
					// last line without a newline.
					while (streamReader.Peek() > -1)
					{
						inputStr = streamReader.ReadLine();
						// Only fully empty lines are skipped; a line of spaces is kept as an
						// entry.
						if("".Equals(inputStr))
						{
							continue;
						}
						
						// A typed backslash-n becomes a real line break, so a file line "a\nb"
						// yields the entry "a", newline, "b" and can match multi-line text.
						inputStr = inputStr.Replace("\\n", "\n");
						inputStr = inputStr.Replace("\\r", "\r");
						
						this.filterListView.Items.Add(inputStr);
					
					}
				}
				catch(Exception exception)
				{
					// The list keeps only the lines read before the error, so the user is told.
					GeneralUtil.ShowInformationMessage(this, "信息提示", "导入文件失败：" + exception.Message);
				}
				finally
				{
					if (null != fileStream)
					{
						fileStream.Close();
						fileStream = null;
					}

					if (null != streamReader)
					{
						streamReader.Close();
						streamReader = null;
					}
				}
			}
		}

		/// <summary>
		/// 替换列表输入
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnInputReplaceStr_Click(object sender, System.EventArgs e)
		{
			//选取文本文件
			OpenFileDialog ofd = new OpenFileDialog();
			ofd.RestoreDirectory = true;
			string fileStr="";
			ofd.Filter = "文本文件(*.txt)|*.txt";
			// Cancelling leaves the current synonym pairs untouched.
			if (ofd.ShowDialog() == DialogResult.OK)
			{
				fileStr = ofd.FileName;
			}
			else
			{
				return;
			}

			FileStream fileStream = null;
			StreamReader streamReader = null;
			// The import replaces the existing pairs.
			this.replaceListView.Items.Clear();

			if(!"".Equals(fileStr))
			{
				try
				{
					fileStream = new FileStream(fileStr, FileMode.Open , FileAccess.Read);
					streamReader = new StreamReader(fileStream, System.Text.Encoding.Default);
					string inputStr = "";
					while (streamReader.Peek() > -1)
					{
						inputStr = streamReader.ReadLine();
						if("".Equals(inputStr))
						{
							continue;
						}
						
						// Same escape handling as the exclusion import: typed \n and \r become
						// real line breaks.
						inputStr = inputStr.Replace("\\n", "\n");
						inputStr = inputStr.Replace("\\r", "\r");
						
						// Splits a pair on the arrow character: "快乐→高兴" gives before "快乐" and
						// after "高兴"; "A→B→C" keeps only "A" and "B".
						string[] strArray = inputStr.Split('→');
						ListViewItem listViewItem;
						// A line without an arrow becomes a pair with an empty replacement, so
						// "快乐" alone has "" as its after text.
						if(1== strArray.Length)
						{
							listViewItem =
								new ListViewItem(new string[] {strArray[0], ""});
						}
						else
						{
							listViewItem=
								new ListViewItem(new string[] {strArray[0], strArray[1]});
						}
						
						this.replaceListView.Items.Add(listViewItem);
					}
				}
				catch(Exception exception)
				{
					GeneralUtil.ShowInformationMessage(this, "信息提示", "导入文件失败：" + exception.Message);
				}
				finally
				{
					if (null != fileStream)
						fileStream.Close();

					if (null != streamReader)
						streamReader.Close();
				}
			}
		}

		/// <summary>
		/// 打开数据库
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnOpenDatabase_Click(object sender, System.EventArgs e)
		{
			OpenFileDialog openFileDialog = new OpenFileDialog();
			openFileDialog.RestoreDirectory = true ;
			// Only .mdb files can be chosen, matching "Access", the only database type offered.
			openFileDialog.Filter = "Microsoft Office Access (*.mdb) |*.mdb";
			string path="";
			if(openFileDialog.ShowDialog() == DialogResult.OK)
			{
				path = openFileDialog.FileName;
			}
			else
			{
				return;
			}

			this.txtDatabasePath.Text = path;
			// The password is read from its text box at click time, so it must be entered before
			// opening a protected file.
			AccessOperate access = new AccessOperate(path, this.txtPassword.Text);
			ArrayList tableList = access.GetTables();

			// If the file has no tables, or they cannot be read, the lists are emptied so that no
			// table of the previous database stays selected.
			if(tableList.Count > 0)
			{
				//初始化表名选项
				this.txtDatabaseTable.Items.Clear();
				foreach(object table in tableList)
				{
					this.txtDatabaseTable.Items.Add(table);
				}

				// Setting SelectedIndex raises SelectedIndexChanged, which loads that table's columns.
				this.txtDatabaseTable.SelectedIndex = 0;
			}
			else
			{
				this.txtDatabaseTable.Items.Clear();
				this.txtDatabaseField.Items.Clear();
				this.txtDatabaseKeyField.Items.Clear();
			}
		}

		/// <summary>
		/// 执行替换操作
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnExecuteReplace_Click(object sender, System.EventArgs e)
		{
			// A DropDownList combo has empty Text until something is selected, so this catches an
			// unloaded table list.
			if(this.txtDatabaseTable.Text.Equals(""))
			{
				GeneralUtil.ShowInformationMessage(this, "信息提示", "请选择数据表");
				return;
			}
			else if(this.txtDatabaseField.Text.Equals(""))
			{
				GeneralUtil.ShowInformationMessage(this, "信息提示", "请选择数据字段");
				return;
			}
			else if(this.filterListView.Items.Count == 0 && this.replaceListView.Items.Count == 0)
			{
				GeneralUtil.ShowInformationMessage(this, "信息提示", "排除或替换列表中至少有一个不为空才能执行替换操作");
				return;
			}
			else
			{
				//执行伪原创操作
				//显示伪原创进度
				this.fakeOriginalLoadPanel.Visible = true;

				//伪原创开始后按钮不可用
				this.btnExecuteReplace.Enabled=false;
				// These six buttons are turned back on together in StopFakeOriginalThread.
				this.btnInputFilterStr.Enabled=false;
				this.btnInputReplaceStr.Enabled=false;
				this.btnClearFilterStr.Enabled=false;
				this.btnClearReplaceStr.Enabled=false;
				this.btnOpenDatabase.Enabled=false;


				// A fresh Hashtable on each run is needed because Hashtable.Add throws on a
				// duplicate key.
				convertSel = new Hashtable();
				convertSel.Add("StoT",GeneralUtil.CheckBoxValue(this.txtIsStoT));
				convertSel.Add("TtoS",GeneralUtil.CheckBoxValue(this.txtIsTtoS));
				convertSel.Add("ToFXZ",GeneralUtil.CheckBoxValue(this.txtIsToFXZ));
				convertSel.Add("ToPY",GeneralUtil.CheckBoxValue(this.txtIsToPY));
				convertSel.Add("ToSBC",GeneralUtil.CheckBoxValue(this.txtIsToSBC));
				convertSel.Add("ToDBC",GeneralUtil.CheckBoxValue(this.txtIsToDBC));

				//线程开始
				fakeOriginalThread = new System.Threading.Thread(new System.Threading.ThreadStart(this.FakeOriginalThreadStart));
				fakeOriginalThread.Start();
			}
		}

		/// <summary>
		/// 选择数据表后加载字段
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void txtDatabaseTable_TextChanged(object sender, System.EventArgs e)
		{
			// The path comes from the read-only text box set by btnOpenDatabase_Click, so fields
			// load for the file opened last.
			AccessOperate access = new AccessOperate(this.txtDatabasePath.Text.Trim(), this.txtPassword.Text);
			ArrayList fieldList = access.GetFieldsByTable(this.txtDatabaseTable.Text);
			// If the table has no readable columns, the column lists keep their previous items.
			if(fieldList.Count > 0)
			{
				this.txtDatabaseField.Items.Clear();
				this.txtDatabaseKeyField.Items.Clear();
				foreach(object field in fieldList)
				{
					this.txtDatabaseField.Items.Add(field);
					this.txtDatabaseKeyField.Items.Add(field);
				}

				// Both lists start on the first column, so the key and target column are the same
				// until the user changes one.
				this.txtDatabaseField.SelectedIndex = 0;
				//默认加载第一个
				this.txtDatabaseKeyField.SelectedIndex = 0;
			}
		}
		#endregion

		/// <summary>
		/// 构造函数
		/// </summary>
		public FakeOriginalForm(JSeoHelperWin jSeo)
		{
			// Stored before InitializeComponent so the closing handler always has an owner to
			// call.
			this.jSeo = jSeo;
			InitializeComponent();

			//委托初始化
			m_DelegateExecuteFakeOriginalThread = new DelegateExecuteFakeOriginalThread(this.ExecuteFakeOriginalThread);
			m_DelegateStopFakeOriginalThread = new DelegateStopFakeOriginalThread(this.StopFakeOriginalThread);

			// Selects "Access", the single item in the type list.
			this.txtDatabaseType.SelectedIndex = 0;
			// Gives the open button focus, since opening a file is the first required step.
			this.btnOpenDatabase.Select();
		}

		/// <summary>
		/// FakeOriginalForm_FormClosing
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void FakeOriginalForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			// Tells the owner window this form is gone, then stops any running worker.
			jSeo.ClearClosedFormByHash(this.Name);

			StopThread();
		}

		/// <summary>
		/// 停止所有子线程
		/// </summary>
		public void StopThread()
		{
			//停止子线程
			if (null != this.fakeOriginalThread)
			{
				// IsAlive is checked so a worker that already ended, or a close before any run,
				// leads to no abort.
				if (this.fakeOriginalThread.IsAlive)
				{
					// The rewrite itself runs on the UI thread through Invoke, in one transaction,
					// so a close cannot come while rows are updated; the worker is aborted while it
					// waits to start the rewrite or to report its end.
					this.fakeOriginalThread.Abort();
				}
			}
		}

		#region （公共）函数

		#region 同步执行的具体操作

		/// <summary>
		/// （同步）伪原创
		/// 同步方法
		/// </summary>
		private void ExecuteFakeOriginalThread()
		{
			// A new AccessOperate is built from the current path and password; the list views are
			// passed as they are, not copied, with key field, table, column and convertSel.
			AccessOperate access = new AccessOperate(this.txtDatabasePath.Text.Trim(), this.txtPassword.Text);
			access.ExecuteFilter(this.filterListView, this.replaceListView, this.txtDatabaseKeyField.Text, 
				this.txtDatabaseTable.Text, this.txtDatabaseField.Text, this.convertSel);
		}
		#endregion
		#endregion

		#region 线程结束
		/// <summary>
		/// （线程）停止伪原创并恢复界面
		/// </summary>
		private void StopFakeOriginalThread()
		{
			//停止子线程
			if (null != this.fakeOriginalThread)
			{
				// Aborts the worker only if it is still running, then restores the screen that
				// btnExecuteReplace_Click locked.
				if (this.fakeOriginalThread.IsAlive)
				{
					this.fakeOriginalThread.Abort();
				}
			}

			//隐藏伪原创进度
			this.fakeOriginalLoadPanel.Visible = false;

			//伪原创结束后按钮可用
			this.btnExecuteReplace.Enabled=true;
			this.btnInputFilterStr.Enabled=true;
			this.btnInputReplaceStr.Enabled=true;
			this.btnClearFilterStr.Enabled=true;
			this.btnClearReplaceStr.Enabled=true;
			this.btnOpenDatabase.Enabled=true;
			// The completion message is shown after the controls are re-enabled, on every call to
			// this method.
			GeneralUtil.ShowInformationMessage(this, "信息提示", "已完成排除及替换操作！");
		}
		#endregion



		/// <summary>
		/// 线程开始方法
		/// </summary>
		private void FakeOriginalThreadStart()
		{
			// The process receives this form, which gives it access to the two public delegate
			// fields.
			Process.FilterProcess filterProcess = new JSeoHelper.Process.FilterProcess(this);
			filterProcess.Run();
		}

		/// <summary>
		/// FakeOriginalForm_Resize
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void FakeOriginalForm_Resize(object sender, System.EventArgs e)
		{
			//设置该panel相对居中
			int pX = (this.groupPanel1.Width - this.fakeOriginalLoadPanel.Width)/2;
			// Centres the load panel inside groupPanel1 and then raises it 100 pixels: at design
			// size (993 - 348) / 2 = 322 and (569 - 100) / 2 = 234, so the panel sits at (322,
			// 134).
			int pY = (this.groupPanel1.Height - this.fakeOriginalLoadPanel.Height)/2;
			this.fakeOriginalLoadPanel.Location = new Point(pX, pY-100);
		}



		/// <summary>
		/// 简转繁点击
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void txtIsStoT_CheckedChanged(object sender, EventArgs e)
		{
			// The four script options are exclusive: ticking one unticks the other three.
			// Unticking does nothing, so all four may be off.
			if(txtIsStoT.Checked == true)
			{
				txtIsTtoS.Checked = false;
				txtIsToFXZ.Checked = false;
				txtIsToPY.Checked = false;
			}
		}

		/// <summary>
		/// 繁转简
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void txtIsTtoS_CheckedChanged(object sender, EventArgs e)
		{
			// Same exclusivity rule as simplified-to-traditional; unticking the other boxes runs
			// their handlers, but those do nothing on an unchecked box.
			if(txtIsTtoS.Checked == true)
			{
				txtIsStoT.Checked = false;
				txtIsToFXZ.Checked = false;
				txtIsToPY.Checked = false;
			}
		}

		/// <summary>
		/// 转火星字
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void txtIsToFXZ_CheckedChanged(object sender, EventArgs e)
		{
			// Same exclusivity rule as the other script options.
			if(txtIsToFXZ.Checked == true)
			{
				txtIsStoT.Checked = false;
				txtIsTtoS.Checked = false;
				txtIsToPY.Checked = false;
			}
		}

		/// <summary>
		/// 转拼音
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void txtIsToPY_CheckedChanged(object sender, EventArgs e)
		{
			// Same exclusivity rule as the other script options.
			if(txtIsToPY.Checked == true)
			{
				txtIsStoT.Checked = false;
				txtIsTtoS.Checked = false;
				txtIsToFXZ.Checked = false;
			}
		}

		/// <summary>
		/// 转全角
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void txtIsToSBC_CheckedChanged(object sender, EventArgs e)
		{
			// Full-width and half-width form their own exclusive pair, independent of the four
			// script options.
			if(txtIsToSBC.Checked == true)
			{
				txtIsToDBC.Checked = false;
			}
		}

		/// <summary>
		/// 转半角
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void txtIsToDBC_CheckedChanged(object sender, EventArgs e)
		{
			// Mirror of the full-width handler, so at most one of the pair is ticked.
			if(txtIsToDBC.Checked == true)
			{
				txtIsToSBC.Checked = false;
			}
		}
	}
}
