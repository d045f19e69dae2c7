/*
 * Lets the user look up pages of a domain indexed by Google, running each lookup on a background
 * thread and showing the results in an XPTable grid. A search copies the domain, count, period and
 * page into fields, disables the controls, shows the loading panel and starts a thread that builds
 * a GoogleRecordProcess, handing it this form. Two public delegate fields, bound in the
 * constructor to GoogleRecordAddRow and GoogleRecordStopThread, are exposed to code holding the
 * form. GoogleRecordAddRow treats a hashtable with TotalRecord and no PageContent as a summary and
 * anything else as a batch of rows. Choosing an entry in the page list starts an offset search,
 * and the isClick flag keeps selections made by code from doing so.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Threading;
using JSeoHelper.Process;
using JSeoHelper.Utils;

using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using XPTable.Models;

namespace JSeoHelper.WinForm
{
	public class GoogleRecordForm : Form
	{
		
		#region UI变量
		private Panel panel1;
		private GroupPanel groupPanel12;
		private ButtonX btnGoogleRecordSearch;
		private ComboBox txtDomain;
		private Label label31;
		private ButtonX btnClear;
		private ComboBox txtDate;
		private PictureBox pictureBox1;
		private Label label1;
		private DevComponents.Editors.IntegerInput txtNum;
		private ComboBox txtPageNo;
		private Label label2;
		private Panel panel2;
		private Panel panel3;
		private GroupPanel groupPanel1;
		private XPTable.Models.Table table;
		private Label labelInfo;
		private GroupPanel loadPanel;
		private Label label41;
		private PictureBox pictureBox31;
		#endregion
		
		/// <summary>
        /// 父窗体对象
        /// </summary>
        private JSeoHelperWin jSeo;
        
        /// <summary>
        /// 查询线程
        /// </summary>
        private Thread googleRecordThread = null;
        
        /// <summary>
        /// 表格模型
        /// </summary>
        private TableModel tableModel;
        
        /// <summary>
        /// 搜索进程
        /// </summary>
        private GoogleRecordProcess grp;
        
        /// <summary>
        /// 检索域名
        /// </summary>
        private string url;
        /// <summary>
        /// 条数
        /// </summary>
        private string num;
        /// <summary>
        /// 日期
        /// </summary>
        private string date;
        /// <summary>
        /// 页数
        /// </summary>
        private string pageNo;
        
        /// <summary>
        /// 是否为单击第几页查询标记
        /// </summary>
        bool isClick;
        
        /// <summary>
		/// Control
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		
		
		#region 构造函数
		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="jSeo">父窗体对象</param>
		public GoogleRecordForm(JSeoHelperWin jSeo)
		{
			// Stored first because FormClosing needs the parent to remove this form by its Name.
			this.jSeo = jSeo;
			
			InitializeComponent();
			
			// Selects the first period so txtDate.Text is never empty when a search maps it to a
			// period code.
			txtDate.SelectedIndex = 0;
			
			// Must follow InitializeComponent, because it assigns models to the table that method
			// creates.
			InitTable();
			
			// Both delegate fields stay null until this point, so nothing may call them before the
			// constructor finishes.
			m_DelegateGoogleRecordAddRow = new DelegateGoogleRecordAddRow(GoogleRecordAddRow);
			m_DelegateGoogleRecordStopThread = new DelegateGoogleRecordStopThread(GoogleRecordStopThread);
			
			// Fills the domain drop-down from the "GoogleRecord" history, the same key
			// btnGoogleRecordSearch_Click adds to.
			GeneralUtil.LoadRecord("GoogleRecord", txtDomain);
		}
		#endregion
		
		#region GoogleRecordForm_FormClosing 窗体关闭事件
		/// <summary>
		/// 窗体关闭事件
		/// </summary>
		/// <param name="sender">sender</param>
		/// <param name="e">e</param>
		private void GoogleRecordForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			// this.Name is "GoogleRecordForm", set in InitializeComponent, and is the key the
			// parent uses for this form.
			jSeo.ClearClosedFormByHash(this.Name);
			// Aborts a worker that is still running so it does not go on working after the form
			// closes.
			StopThread();
		}
		#endregion
		
		#region StopThread() 停止所有线程
		/// <summary>
		/// 停止所有线程
		/// </summary>
		private void StopThread()
		{
			// The field is null until the first search starts a thread.
			if(null != googleRecordThread)
			{
				if(googleRecordThread.IsAlive)
				{
					googleRecordThread.Abort();
				}
			}
		}
		#endregion
		
		#region btnClear_Click 清除结果事件
		/// <summary>
		/// 清除结果事件
		/// </summary>
		/// <param name="sender">sender</param>
		/// <param name="e">e</param>
		void btnClear_Click(object sender, System.EventArgs e)
		{
			ClearResult();
		}
		#endregion
		
		#region ClearResult() 清除结果
		/// <summary>
		/// 清除结果
		/// </summary>
		private void ClearResult()
		{
			// Only the grid, the summary strip and the page list are reset; the domain, count and
			// period inputs keep their values.
			tableModel.Rows.Clear();
			panel2.Visible = false;
			// Clearing the items below raises no event; the flag stays set until a search sets it again.
			isClick = true;
			txtPageNo.Items.Clear();
		}
		#endregion
		
		#region InitTable() 初始化表格
		/// <summary>
		/// 初始化表格
		/// </summary>
		private void InitTable()
		{
			// The four columns must stay in the same order as the four cells GoogleRecordAddRow
			// adds to each row.
			TextColumn url = new TextColumn("收录网址", 180);
			TableUtil.SetColumnStyle(url, false, false);
			
			TextColumn title = new TextColumn("标题", 180);
			TableUtil.SetColumnStyle(title, false, false);
			
			TextColumn content = new TextColumn("内容", 250);
			TableUtil.SetColumnStyle(content, false, false);
			
			TextColumn date = new TextColumn("收录日期", 120);
			TableUtil.SetColumnStyle(date, false, false);
			
			table.ColumnModel = new ColumnModel(new Column[] { url, title, content, date });
			
			tableModel = new TableModel();
			table.TableModel = tableModel;
			TableUtil.SetTableStyle(table, 18, false);
		}
		#endregion
		
		#region GoogleRecordAddRow() 谷歌记录增加表格一行
		/// <summary>
		/// 谷歌记录增加表格一行
		/// </summary>
		/// <param name="ht">哈希表</param>
		private void GoogleRecordAddRow(Hashtable ht) {
			// A null hashtable is ignored, leaving the grid and labels unchanged.
			if(null == ht) return;
			
			// A hashtable that has TotalRecord and lacks PageContent is the summary. Any other is
			// read as a result batch, whose PageContent must then be an ArrayList of Hashtables,
			// or the casts below throw.
			if(GeneralUtil.CheckFieldExist(ht, "PageContent") == false && GeneralUtil.CheckFieldExist(ht, "TotalRecord"))
			{
				// 输出头部文字
    			string totalRecord = ht["TotalRecord"].ToString();
				// Joins count, period text and total, e.g. num "3", period "日" and total "120"
				// give "3日内在Google共收录120个页面".
				labelInfo.Text = num + txtDate.Text + "内在Google共收录" + totalRecord + "个页面";
				
				// 自动添加页数
				int totalPage = Convert.ToInt32(ht["TotalPage"]);
				// A total of zero or less leaves the page list as it was, but the summary strip is
				// still shown.
				if(totalPage > 0)
				{
					txtPageNo.Items.Clear();
					for (int i = 1; i <= totalPage; i++) {
						txtPageNo.Items.Add(i);
						// Caps the list at 50 entries: a total of 80 pages yields items 1 to 50.
						if(i == 50) {
							break;
						}
					}
					// Selecting an item raises SelectedIndexChanged. The search path sets isClick to true
					// beforehand, so this selection does not start a second search.
					txtPageNo.SelectedIndex = 0;
				}
				panel2.Visible = true;
			}
			else
			{
				// 输出结果集
				Row row = null;
				Cell cell = null;
				ArrayList pageContent = (ArrayList)ht["PageContent"];
				for (int i = 0; i < pageContent.Count; i++) {
					Hashtable recordHash = (Hashtable)pageContent[i];
					
					row = new Row();
	                
					// Cells are added in column order. Convert.ToString turns a missing key into
					// an empty string, so an incomplete record still yields a four-cell row.
					cell = new Cell(Convert.ToString(recordHash["RecordUrl"]));
					row.Cells.Add(cell);
					
					cell = new Cell(Convert.ToString(recordHash["RecordTile"]));
					row.Cells.Add(cell);
					
					cell = new Cell(Convert.ToString(recordHash["RecordContent"]));
					row.Cells.Add(cell);
					
					cell = new Cell(Convert.ToString(recordHash["FastPhoto"]));
					row.Cells.Add(cell);
	                
					row.Alignment = RowAlignment.Center;
					// Rows are appended, not replaced; both search paths clear the grid before
					// starting a thread.
					tableModel.Rows.Add(row);
				}
			}
		}
		#endregion
		
		#region GoogleRecordStopThread() 谷歌记录停止线程
		/// <summary>
		/// 谷歌记录停止线程
		/// </summary>
		private void GoogleRecordStopThread() {
			// Aborts the worker if it is still running. It then restores the buttons and the page
			// list and hides the loading panel that GoogleRecordSearch and GoogleRecordPageNoSearch
			// showed.
			if(null != googleRecordThread) {
				// 停止线程
				if(googleRecordThread.IsAlive) {
					googleRecordThread.Abort();
				}
			}
			// Runs whether or not a thread existed, so the controls and loading panel are restored
			// even when no worker is alive.
			btnGoogleRecordSearch.Enabled = true;
			btnClear.Enabled = true;
			txtPageNo.Enabled = true;
			loadPanel.Visible = false;
		}
		#endregion
		
		#region btnGoogleRecordSearch_Click 点击搜索按钮
		/// <summary>
		/// 点击搜索按钮
		/// </summary>
		/// <param name="sender">sender</param>
		/// <param name="e">e</param>
		private void btnGoogleRecordSearch_Click(object sender, EventArgs e)
		{
			// Saves the typed domain to the history before the search validates it.
			GeneralUtil.AddRecord("GoogleRecord", txtDomain);
			
			// Clearing the page list leaves txtPageNo.Text empty, so GoogleRecordSearch sends page
			// "0".
			tableModel.Rows.Clear();
			
			// 清空页数
			txtPageNo.Items.Clear();
			
			GoogleRecordSearch();
		}
		#endregion
		
		#region GoogleRecordSearch() 搜索
		/// <summary>
		/// 点击搜索按钮
		/// </summary>
		private void GoogleRecordSearch()
		{
			// A domain of only spaces counts as empty; the user is prompted and no thread starts.
			if(txtDomain.Text.Trim().Equals(""))
			{
    			GeneralUtil.ShowInformationMessage(this, "信息提示", "请输入您要查询的域名");
    			txtDomain.Focus();
				return;
			}
			else
			{
    			url = GeneralUtil.FilterDomain(txtDomain.Text.Trim(), false);
    			// txtNum is limited to 1 to 1000 by its MinValue and MaxValue.
    			this.num = txtNum.Text;
    			this.date = txtDate.Text;
    			
    			// Maps the shown period to a one-letter code, e.g. "周" becomes "w"; any other text
    			// passes through unchanged.
    			if(date.Equals("日")) date = "d";
    			if(date.Equals("周")) date = "w";
    			if(date.Equals("月")) date = "m";
    			if(date.Equals("年")) date = "y";
    			if(date.Equals("所有日期")) date = "all";
    			
    			pageNo = txtPageNo.Text;
    			if(pageNo.Equals("")) {
    				pageNo = "0";
    			}
    			
    			// These stay disabled until GoogleRecordStopThread runs, so the button cannot
    			// start a second worker meanwhile.
    			btnGoogleRecordSearch.Enabled = false;
    			btnClear.Enabled = false;
    			txtPageNo.Enabled = false;
    			isClick = true;
    			loadPanel.Visible = true;
    			// A new thread is made for every search and replaces the reference that StopThread
    			// and GoogleRecordStopThread check.
    			googleRecordThread = new Thread(new ThreadStart(GoogleRecordSearchStart));
    			googleRecordThread.Start();
			}
			
			
		}
		#endregion
		
		#region GoogleRecordPageNoSearch() 有页数的点击搜索按钮
		/// <summary>
		/// 点击搜索按钮
		/// </summary>
		private void GoogleRecordPageNoSearch()
		{
			// Same validation as GoogleRecordSearch; an empty domain stops the page search before
			// any thread starts.
			if(txtDomain.Text.Trim().Equals(""))
			{
    			GeneralUtil.ShowInformationMessage(this, "信息提示", "请输入您要查询的域名");
    			txtDomain.Focus();
				return;
			}
			else
			{
    			url = GeneralUtil.FilterDomain(txtDomain.Text.Trim(), false);
    			this.num = txtNum.Text;
    			this.date = txtDate.Text;
    			
    			if(date.Equals("日")) date = "d";
    			if(date.Equals("周")) date = "w";
    			if(date.Equals("月")) date = "m";
    			if(date.Equals("年")) date = "y";
    			if(date.Equals("所有日期")) date = "all";
    			
    			pageNo = txtPageNo.Text;
    			if(pageNo.Equals("")) {
    				pageNo = "0";
    			} else {
    				// The page number becomes a result offset at 20 results per page (num=20):
    				// page 1 gives 0, page 3 gives 40. Only the first search sends "0" directly.
    				pageNo = Convert.ToString((Convert.ToInt32(pageNo) - 1) * 20);
    			}
    			
    			// Unlike GoogleRecordSearch, this path leaves isClick as it is.
    			btnGoogleRecordSearch.Enabled = false;
    			btnClear.Enabled = false;
    			txtPageNo.Enabled = false;
    			loadPanel.Visible = true;
    			googleRecordThread = new Thread(new ThreadStart(GoogleRecordPageNoSearchStart));
    			googleRecordThread.Start();
			}
			
			
		}
		#endregion
		
		#region GoogleRecordSearchStart() 启动搜索
		/// <summary>
		/// 启动搜索
		/// </summary>
		private void GoogleRecordSearchStart()
		{
			// Runs on the worker thread and reads url, num, date and pageNo, which the UI thread
			// set before calling Start.
			grp = new GoogleRecordProcess(this, url, num, date, pageNo);
			grp.Run();
		}
		#endregion
		
		#region GoogleRecordPageNoSearchStart() 启动搜索
		/// <summary>
		/// 启动搜索
		/// </summary>
		private void GoogleRecordPageNoSearchStart()
		{
			grp = new GoogleRecordProcess(this, url, num, date, pageNo);
			// Same fields as GoogleRecordSearchStart, but pageNo here already holds the computed
			// result offset.
			grp.RunPageNo();
		}
		#endregion
		
		#region txtPageNo_TextChanged 当页数发生改变时
		/// <summary>
		/// 当页数发生改变时
		/// </summary>
		/// <param name="sender">sender</param>
		/// <param name="e">e</param>
		private void txtPageNo_TextChanged(object sender, EventArgs e)
		{
			// SelectedIndexChanged also fires when code sets SelectedIndex = 0 after results arrive
			// (Items.Clear() raises none). isClick being true swallows exactly one such
			// change and resets itself, so only later user selections start a page search.
			if(isClick == false) {
				// The grid is cleared before the page search so the new page's rows replace the
				// old ones.
				tableModel.Rows.Clear();
				GoogleRecordPageNoSearch();
			} else {
				isClick = false;
			}
		}
		#endregion
		
		#region table_CellToolTipPopup 表格气泡提示事件
		/// <summary>
		/// 表格气泡提示事件
		/// </summary>
		/// <param name="sender">sender</param>
		/// <param name="e">e</param>
		void table_CellToolTipPopup(object sender, XPTable.Events.CellToolTipEventArgs e)
		{
		}
		#endregion
		
		#region table_CellMouseEnter 表格鼠标进入事件
		/// <summary>
		/// 表格鼠标进入事件
		/// </summary>
		/// <param name="sender">sender</param>
		/// <param name="e">e</param>
		void table_CellMouseEnter(object sender, XPTable.Events.CellMouseEventArgs e)
		{
			// The header text selects which column TableUtil reacts to; it must match the first
			// column name in InitTable.
			TableUtil.CellMouseEnter(table, (Cell)sender, "收录网址");
		}
		#endregion
		
		#region table_CellMouseLeave 表格鼠标离开事件
		/// <summary>
		/// 表格鼠标离开事件
		/// </summary>
		/// <param name="sender">sender</param>
		/// <param name="e">e</param>
		void table_CellMouseLeave(object sender, XPTable.Events.CellMouseEventArgs e)
		{
			TableUtil.CellMouseLeave(table, (Cell)sender, "收录网址");
		}
		#endregion
		
		#region table_CellClick 单行数据点击指定列
		/// <summary>
		/// 单行数据点击指定列
		/// </summary>
		/// <param name="sender">sender</param>
		/// <param name="e">e</param>
		void table_CellClick(object sender, XPTable.Events.CellMouseEventArgs e) {
			TableUtil.CellClick(table, (Cell)sender, "收录网址");
		}
		#endregion
		
		#region table_Resize 调整确定位置
		/// <summary>
		/// 调整确定位置
		/// </summary>
		void table_Resize(object sender, EventArgs e)
		{
			// Centres loadPanel over groupPanel1 and lifts it 100 pixels: a 993 by 604 panel and a
			// 348 by 100 loadPanel give x 322, y 252, placed at (322, 152).
			int x = (groupPanel1.Width - loadPanel.Width) / 2;
			int y = (groupPanel1.Height - loadPanel.Height) / 2;
			loadPanel.Location = new System.Drawing.Point(x, y - 100);
		}
		#endregion
		
		#region 构造委托
		/// <summary>
        /// 谷歌记录增加表格一行
        /// </summary>
        public DelegateGoogleRecordAddRow m_DelegateGoogleRecordAddRow = null;

        /// <summary>
        /// 谷歌记录停止线程
        /// </summary>
        public DelegateGoogleRecordStopThread m_DelegateGoogleRecordStopThread = null;
        #endregion
        
        /// <summary>
        /// Builds and lays out the controls; it also wires txtPageNo's SelectedIndexChanged to
        /// txtPageNo_TextChanged, along with the table, button and FormClosing handlers.
        /// </summary>
        void InitializeComponent()
        {
        	XPTable.Models.DataSourceColumnBinder dataSourceColumnBinder1 = new XPTable.Models.DataSourceColumnBinder();
        	this.panel1 = new System.Windows.Forms.Panel();
        	this.groupPanel12 = new DevComponents.DotNetBar.Controls.GroupPanel();
        	this.label2 = new System.Windows.Forms.Label();
        	this.txtPageNo = new System.Windows.Forms.ComboBox();
        	this.txtNum = new DevComponents.Editors.IntegerInput();
        	this.label1 = new System.Windows.Forms.Label();
        	this.pictureBox1 = new System.Windows.Forms.PictureBox();
        	this.txtDate = new System.Windows.Forms.ComboBox();
        	this.btnClear = new DevComponents.DotNetBar.ButtonX();
        	this.btnGoogleRecordSearch = new DevComponents.DotNetBar.ButtonX();
        	this.txtDomain = new System.Windows.Forms.ComboBox();
        	this.label31 = new System.Windows.Forms.Label();
        	this.panel2 = new System.Windows.Forms.Panel();
        	this.labelInfo = new System.Windows.Forms.Label();
        	this.panel3 = new System.Windows.Forms.Panel();
        	this.loadPanel = new DevComponents.DotNetBar.Controls.GroupPanel();
        	this.label41 = new System.Windows.Forms.Label();
        	this.pictureBox31 = new System.Windows.Forms.PictureBox();
        	this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
        	this.table = new XPTable.Models.Table();
        	this.panel1.SuspendLayout();
        	this.groupPanel12.SuspendLayout();
        	((System.ComponentModel.ISupportInitialize)(this.txtNum)).BeginInit();
        	((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
        	this.panel2.SuspendLayout();
        	this.panel3.SuspendLayout();
        	this.loadPanel.SuspendLayout();
        	((System.ComponentModel.ISupportInitialize)(this.pictureBox31)).BeginInit();
        	this.groupPanel1.SuspendLayout();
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
        	this.groupPanel12.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
        	this.groupPanel12.CanvasColor = System.Drawing.SystemColors.Control;
        	this.groupPanel12.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
        	this.groupPanel12.Controls.Add(this.label2);
        	this.groupPanel12.Controls.Add(this.txtPageNo);
        	this.groupPanel12.Controls.Add(this.txtNum);
        	this.groupPanel12.Controls.Add(this.label1);
        	this.groupPanel12.Controls.Add(this.pictureBox1);
        	this.groupPanel12.Controls.Add(this.txtDate);
        	this.groupPanel12.Controls.Add(this.btnClear);
        	this.groupPanel12.Controls.Add(this.btnGoogleRecordSearch);
        	this.groupPanel12.Controls.Add(this.txtDomain);
        	this.groupPanel12.Controls.Add(this.label31);

        	this.groupPanel12.Cursor = System.Windows.Forms.Cursors.Arrow;
        	this.groupPanel12.DrawTitleBox = false;
        	this.groupPanel12.Location = new System.Drawing.Point(5, 5);
        	this.groupPanel12.Name = "groupPanel12";
        	this.groupPanel12.Dock = System.Windows.Forms.DockStyle.Fill;
        	this.groupPanel12.Size = new System.Drawing.Size(993, 88);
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
        	this.groupPanel12.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
        	this.groupPanel12.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
        	this.groupPanel12.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
        	this.groupPanel12.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
        	this.groupPanel12.TabIndex = 21;
        	// 
        	// label2
        	// 
        	this.label2.AutoSize = true;
        	this.label2.Location = new System.Drawing.Point(395, 39);
        	this.label2.Name = "label2";
        	this.label2.Size = new System.Drawing.Size(17, 12);
        	this.label2.TabIndex = 13;
        	this.label2.Text = "页";
        	// 
        	// txtPageNo
        	// 
        	this.txtPageNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        	this.txtPageNo.FormattingEnabled = true;
        	this.txtPageNo.Location = new System.Drawing.Point(339, 35);
        	this.txtPageNo.Name = "txtPageNo";
        	this.txtPageNo.Size = new System.Drawing.Size(53, 20);
        	this.txtPageNo.TabIndex = 12;
        	this.txtPageNo.SelectedIndexChanged += new System.EventHandler(this.txtPageNo_TextChanged);
        	// 
        	// txtNum
        	// 
        	this.txtNum.BackgroundStyle.Class = "DateTimeInputBackground";
        	this.txtNum.Location = new System.Drawing.Point(70, 35);
        	this.txtNum.MaxValue = 1000;
        	this.txtNum.MinValue = 1;
        	this.txtNum.Name = "txtNum";
        	this.txtNum.ShowUpDown = true;
        	this.txtNum.Size = new System.Drawing.Size(53, 21);
        	this.txtNum.TabIndex = 11;
        	this.txtNum.Value = 1;
        	// 
        	// label1
        	// 
        	this.label1.AutoSize = true;
        	this.label1.ForeColor = System.Drawing.Color.Gray;
        	this.label1.Location = new System.Drawing.Point(87, 63);
        	this.label1.Name = "label1";
        	this.label1.Size = new System.Drawing.Size(521, 12);
        	this.label1.TabIndex = 10;
        	this.label1.Text = "谷歌近期收录查询系统可查询谷歌在近几天内收录贵网站的情况，可精确到某一天收录哪些页面。";
        	// 
        	// pictureBox1
        	// 
        	this.pictureBox1.Image = global::JSeoHelper.Properties.Resources.icon_info;
        	this.pictureBox1.Location = new System.Drawing.Point(70, 61);
        	this.pictureBox1.Name = "pictureBox1";
        	this.pictureBox1.Size = new System.Drawing.Size(15, 15);
        	this.pictureBox1.TabIndex = 9;
        	this.pictureBox1.TabStop = false;
        	// 
        	// txtDate
        	// 
        	this.txtDate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        	this.txtDate.FormattingEnabled = true;
        	this.txtDate.Items.AddRange(new object[] {
        	        	        	"日",
        	        	        	"周",
        	        	        	"月",
        	        	        	"年"});
        	this.txtDate.Location = new System.Drawing.Point(129, 35);
        	this.txtDate.Name = "txtDate";
        	this.txtDate.Size = new System.Drawing.Size(204, 20);
        	this.txtDate.TabIndex = 8;
        	// 
        	// btnClear
        	// 
        	this.btnClear.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
        	this.btnClear.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
        	this.btnClear.Image = global::JSeoHelper.Properties.Resources.bin_empty;
        	this.btnClear.Location = new System.Drawing.Point(514, 9);
        	this.btnClear.Name = "btnClear";
        	this.btnClear.Size = new System.Drawing.Size(90, 46);
        	this.btnClear.TabIndex = 7;
        	this.btnClear.Text = "清除结果";
        	this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
        	// 
        	// btnGoogleRecordSearch
        	// 
        	this.btnGoogleRecordSearch.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
        	this.btnGoogleRecordSearch.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
        	this.btnGoogleRecordSearch.Image = global::JSeoHelper.Properties.Resources.googleico;
        	this.btnGoogleRecordSearch.Location = new System.Drawing.Point(418, 9);
        	this.btnGoogleRecordSearch.Name = "btnGoogleRecordSearch";
        	this.btnGoogleRecordSearch.Size = new System.Drawing.Size(90, 46);
        	this.btnGoogleRecordSearch.TabIndex = 6;
        	this.btnGoogleRecordSearch.Text = "查询";
        	this.btnGoogleRecordSearch.Click += new System.EventHandler(this.btnGoogleRecordSearch_Click);
        	// 
        	// txtDomain
        	// 
        	this.txtDomain.FormattingEnabled = true;
        	this.txtDomain.ImeMode = System.Windows.Forms.ImeMode.On;
        	this.txtDomain.Location = new System.Drawing.Point(70, 9);
        	this.txtDomain.Name = "txtDomain";
        	this.txtDomain.Size = new System.Drawing.Size(342, 20);
        	this.txtDomain.TabIndex = 5;
        	// 
        	// label31
        	// 
        	this.label31.AutoSize = true;
        	this.label31.Location = new System.Drawing.Point(11, 12);
        	this.label31.Name = "label31";
        	this.label31.Size = new System.Drawing.Size(53, 12);
        	this.label31.TabIndex = 4;
        	this.label31.Text = "输入域名";
        	// 
        	// panel2
        	// 
        	this.panel2.Controls.Add(this.labelInfo);
        	this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
        	this.panel2.Location = new System.Drawing.Point(8, 103);
        	this.panel2.Name = "panel2";
        	this.panel2.Size = new System.Drawing.Size(1003, 17);
        	this.panel2.TabIndex = 4;
        	this.panel2.Visible = false;
        	// 
        	// labelInfo
        	// 
        	this.labelInfo.AutoSize = true;
        	this.labelInfo.ForeColor = System.Drawing.Color.Blue;
        	this.labelInfo.Location = new System.Drawing.Point(17, 1);
        	this.labelInfo.Name = "labelInfo";
        	this.labelInfo.Size = new System.Drawing.Size(29, 12);
        	this.labelInfo.TabIndex = 0;
        	this.labelInfo.Text = "网站";
        	// 
        	// panel3
        	// 
        	this.panel3.BackColor = System.Drawing.Color.Transparent;
        	this.panel3.Controls.Add(this.loadPanel);
        	this.panel3.Controls.Add(this.groupPanel1);
        	this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
        	this.panel3.Location = new System.Drawing.Point(8, 120);
        	this.panel3.Name = "panel3";
        	this.panel3.Padding = new System.Windows.Forms.Padding(5, 0, 5, 5);
        	this.panel3.Size = new System.Drawing.Size(1003, 609);
        	this.panel3.TabIndex = 5;
        	// 
        	// loadPanel
        	// 
        	this.loadPanel.BackColor = System.Drawing.Color.Transparent;
        	this.loadPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
        	this.loadPanel.CanvasColor = System.Drawing.SystemColors.Control;
        	this.loadPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
        	this.loadPanel.Controls.Add(this.label41);
        	this.loadPanel.Controls.Add(this.pictureBox31);

        	this.loadPanel.Cursor = System.Windows.Forms.Cursors.Arrow;
        	this.loadPanel.DrawTitleBox = false;
        	this.loadPanel.Location = new System.Drawing.Point(327, 155);
        	this.loadPanel.Name = "loadPanel";
        	this.loadPanel.Size = new System.Drawing.Size(348, 100);
        	this.loadPanel.Style.BackColor = System.Drawing.Color.Transparent;
        	this.loadPanel.Style.BackColor2 = System.Drawing.Color.Transparent;
        	this.loadPanel.Style.BackColorGradientAngle = 90;
        	this.loadPanel.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
        	this.loadPanel.Style.BorderBottomWidth = 1;
        	this.loadPanel.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
        	this.loadPanel.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
        	this.loadPanel.Style.BorderLeftWidth = 1;
        	this.loadPanel.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
        	this.loadPanel.Style.BorderRightWidth = 1;
        	this.loadPanel.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
        	this.loadPanel.Style.BorderTopWidth = 1;
        	this.loadPanel.Style.CornerDiameter = 1;
        	this.loadPanel.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
        	this.loadPanel.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
        	this.loadPanel.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
        	this.loadPanel.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
        	this.loadPanel.TabIndex = 25;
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
        	// groupPanel1
        	// 
        	this.groupPanel1.BackColor = System.Drawing.Color.Transparent;
        	this.groupPanel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
        	this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
        	this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
        	this.groupPanel1.Controls.Add(this.table);
        	this.groupPanel1.Cursor = System.Windows.Forms.Cursors.Arrow;
        	this.groupPanel1.DrawTitleBox = false;
        	this.groupPanel1.Location = new System.Drawing.Point(5, 0);
        	this.groupPanel1.Name = "groupPanel1";
        	this.groupPanel1.Padding = new System.Windows.Forms.Padding(8);
        	this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
        	this.groupPanel1.Size = new System.Drawing.Size(993, 604);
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
        	this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
        	this.groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
        	this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
        	this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
        	this.groupPanel1.TabIndex = 22;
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
        	this.table.TabIndex = 0;
        	this.table.Text = "table";
        	this.table.UnfocusedBorderColor = System.Drawing.Color.Black;
        	this.table.CellMouseEnter += new XPTable.Events.CellMouseEventHandler(this.table_CellMouseEnter);
        	this.table.CellClick += new XPTable.Events.CellMouseEventHandler(this.table_CellClick);
        	this.table.CellMouseLeave += new XPTable.Events.CellMouseEventHandler(this.table_CellMouseLeave);
        	this.table.Resize += new System.EventHandler(this.table_Resize);
        	this.table.CellToolTipPopup += new XPTable.Events.CellToolTipEventHandler(this.table_CellToolTipPopup);
        	// 
        	// GoogleRecordForm
        	// 
        	this.AcceptButton = this.btnGoogleRecordSearch;
        	this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        	this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        	this.BackColor = System.Drawing.Color.FromArgb(241,241,241);
        	this.ClientSize = new System.Drawing.Size(1016, 734);
        	this.Controls.Add(this.panel3);
        	this.Controls.Add(this.panel2);
        	this.Controls.Add(this.panel1);
        	this.Name = "GoogleRecordForm";
        	this.Padding = new System.Windows.Forms.Padding(8, 5, 5, 5);
        	this.Text = "GoogleRecordForm";
        	this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.GoogleRecordForm_FormClosing);
        	this.panel1.ResumeLayout(false);
        	this.groupPanel12.ResumeLayout(false);
        	this.groupPanel12.PerformLayout();
        	((System.ComponentModel.ISupportInitialize)(this.txtNum)).EndInit();
        	((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
        	this.panel2.ResumeLayout(false);
        	this.panel2.PerformLayout();
        	this.panel3.ResumeLayout(false);
        	this.loadPanel.ResumeLayout(false);
        	this.loadPanel.PerformLayout();
        	((System.ComponentModel.ISupportInitialize)(this.pictureBox31)).EndInit();
        	this.groupPanel1.ResumeLayout(false);
        	((System.ComponentModel.ISupportInitialize)(this.table)).EndInit();
        	this.ResumeLayout(false);
        }
        
	      /// <summary>
	      /// Clean up any resources being used.
	      /// </summary>
	      protected override void Dispose( bool disposing )
	      {
	         // Components are released only on an explicit dispose, not when called from a
	         // finalizer.
	         if( disposing )
	         {
	            if (components != null)
	            {
	               components.Dispose();
	            }
	         }
	         base.Dispose( disposing );
	      }
	}
}
