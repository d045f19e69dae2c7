/*
 * A form that looks up how many pages of a domain Baidu has recorded over a chosen period and
 * lists them in a table. The search button, or a later pick in the page list, copies the domain,
 * period code and result offset into fields. It then disables the inputs, shows the loading panel
 * and starts a worker thread that builds a BaiduRecordProcess from this form and those fields. The
 * two public delegate fields point at BaiduRecordAddRow, which shows the total and fills the page
 * list or appends result rows, and at BaiduRecordStopThread, which ends the worker and re-enables
 * the inputs. The isClick flag keeps the code's own selection of page 1 from starting a second
 * query.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using XPTable.Models;
using XPTable.Events;
using JSeoHelper.Utils;
using JSeoHelper.Process;

namespace JSeoHelper.WinForm
{
	/// <summary>
	/// BaiduRecordForm 的摘要说明。
	/// </summary>
	public class BaiduRecordForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Owner window; on closing, the form asks it to drop this form by its Name.
		/// </summary>
		private JSeoHelperWin jSeo;
		/// <summary>
		/// Worker for the current query, replaced on each search; both stop methods abort it only
		/// while it is alive.
		/// </summary>
		private System.Threading.Thread baiduRecordThread;
		private TableModel tableModel;
		private BaiduRecordProcess brp;
		private string url;
		/// <summary>
		/// Period code derived from txtDate: "1", "7", "30", "360" or "0"; BaiduRecordAddRow
		/// compares against these same codes to word the total label.
		/// </summary>
		private string date;
		/// <summary>
		/// Result offset as a string, written on the UI thread before the worker starts and read by
		/// the thread-start methods.
		/// </summary>
		private string pageNo;
		/// <summary>
		/// When true, the next SelectedIndexChanged of txtPageNo is swallowed and the flag is
		/// reset.
		/// </summary>
		private bool isClick = false;

		/// <summary>
		/// Public so that the process object, which receives this form, can reach the row and stop
		/// handlers.
		/// </summary>
		public DelegateBaiduRecordAddRow m_DelegateBaiduRecordAddRow;
		public DelegateBaiduRecordStopThread m_DelegateBaiduRecordStopThread;
		private System.Windows.Forms.Panel panel1;
		private DevComponents.DotNetBar.Controls.GroupPanel groupPanel12;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.ComboBox txtDate;
		private DevComponents.DotNetBar.ButtonX btnClear;
		private DevComponents.DotNetBar.ButtonX btnBaiduRecordSearch;
		private System.Windows.Forms.ComboBox txtDomain;
		private System.Windows.Forms.Label label31;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ComboBox txtPageNo;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Label labelInfo;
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

		public BaiduRecordForm(JSeoHelperWin jSeo)
		{
			this.jSeo = jSeo;

			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();

			// Starting on the first period guarantees txtDate.Text matches one of the five mapped
			// labels.
			this.txtDate.SelectedIndex = 0;
			this.InitTable();

			m_DelegateBaiduRecordAddRow = new DelegateBaiduRecordAddRow(this.BaiduRecordAddRow);
			m_DelegateBaiduRecordStopThread = new DelegateBaiduRecordStopThread(this.BaiduRecordStopThread);

			// Fills the domain box with history stored under the key "BaiduRecord";
			// btnBaiduRecordSearch_Click adds to the same key.
			GeneralUtil.LoadRecord("BaiduRecord", this.txtDomain);
		}

		private void BaiduRecordForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			this.jSeo.ClearClosedFormByHash(this.Name);
			this.StopThread();
		}

		private void StopThread()
		{
			if(null != this.baiduRecordThread)
			{
				if(this.baiduRecordThread.IsAlive)
				{
					this.baiduRecordThread.Abort();
				}
			}
		}

		private void InitTable()
		{
			XPTable.Models.TextColumn urlColumn = new XPTable.Models.TextColumn("收录网址", 180);
			TableUtil.SetColumnStyle(urlColumn, false, false);

			XPTable.Models.TextColumn titleColumn = new XPTable.Models.TextColumn("标题", 180);
			TableUtil.SetColumnStyle(titleColumn, false, false);

			XPTable.Models.TextColumn contentColumn = new XPTable.Models.TextColumn("内容", 250);
			TableUtil.SetColumnStyle(contentColumn, false, false);

			XPTable.Models.TextColumn dateColumn = new XPTable.Models.TextColumn("收录日期", 120);
			TableUtil.SetColumnStyle(dateColumn, false, false);

			// Column order must match the order in which BaiduRecordAddRow adds cells; the fourth
			// column receives the FastPhoto value.
			this.table.ColumnModel = new XPTable.Models.ColumnModel(new XPTable.Models.Column[] { urlColumn, titleColumn, contentColumn, dateColumn });
			this.tableModel = new XPTable.Models.TableModel();
			this.table.TableModel = this.tableModel;
			TableUtil.SetTableStyle(this.table, 18, false);
		}

		private void btnBaiduRecordSearch_Click(object sender, System.EventArgs e)
		{
			if(this.txtDomain.Text.Trim().Equals(""))
			{
				GeneralUtil.ShowInformationMessage(this, "信息提示", "请输入您要查询的域名");
				this.txtDomain.Focus();
			}
			else
			{
				// The typed domain is saved to history before FilterDomain normalises it for the
				// query.
				GeneralUtil.AddRecord("BaiduRecord", this.txtDomain);
				this.url = GeneralUtil.FilterDomain(this.txtDomain.Text.Trim(), false);
				this.date = this.txtDate.Text;
				// txtDate is a DropDownList, so its text is always one of these five labels and
				// date always ends as a code.
				if(this.date.Equals("查询昨日收录情况")) this.date = "1";
				if(this.date.Equals("查询最近1星期收录情况")) this.date = "7";
				if(this.date.Equals("查询最近1月收录情况")) this.date = "30";
				if(this.date.Equals("查询最近1年收录情况")) this.date = "360";
				if(this.date.Equals("查询总的（所有日期）收录情况")) this.date = "0";
				// Emptying the list leaves no selection, so Text reads as empty and a fresh search
				// always asks for offset 0.
				this.txtPageNo.Items.Clear();
				this.pageNo = this.txtPageNo.Text;
				if(this.pageNo.Equals(""))
				{
					this.pageNo = "0";
				}
				else
				{
					// The page number becomes a result offset at 20 results per page: page 1 gives
					// 0, page 3 gives 40.
					this.pageNo = Convert.ToString((Convert.ToInt32(this.pageNo) - 1) * 20);
				}
				// Inputs stay disabled until BaiduRecordStopThread runs, so only one query is
				// active at a time.
				this.btnBaiduRecordSearch.Enabled = false;
				this.btnClear.Enabled = false;
				this.txtPageNo.Enabled = false;
				this.loadPanel.Visible = true;
				this.tableModel.Rows.Clear();
				this.baiduRecordThread = new System.Threading.Thread(new System.Threading.ThreadStart(this.BaiduRecordThreadStart));
				this.baiduRecordThread.Start();
			}
		}

		private void BaiduRecordThreadStart()
		{
			// Runs on the worker thread, using the url, date and pageNo set just before Start.
			brp = new BaiduRecordProcess(this, this.url, this.date, this.pageNo);
			brp.Run();
		}

		/// <summary>
		/// Target of the stop delegate; it aborts the worker if alive and makes the search and
		/// clear buttons and the page list usable again.
		/// </summary>
		private void BaiduRecordStopThread()
		{
			if(null != this.baiduRecordThread)
			{
				if(this.baiduRecordThread.IsAlive)
				{
					this.baiduRecordThread.Abort();
				}
			}
			this.btnBaiduRecordSearch.Enabled = true;
			this.btnClear.Enabled = true;
			this.txtPageNo.Enabled = true;
			this.loadPanel.Visible = false;
		}

		private void BaiduRecordAddRow(Hashtable ht)
		{
			// A null hash is ignored.
			if(null == ht)
			{
				return;
			}
			// A hash carrying PageContent always takes the row branch, even if it also has
			// TotalRecord; only a summary hash updates the label and page list.
			if(!GeneralUtil.CheckFieldExist(ht, "PageContent") && GeneralUtil.CheckFieldExist(ht, "TotalRecord"))
			{
				string totalRecord = ht["TotalRecord"].ToString();
				if(this.date.Equals("1")) this.labelInfo.Text = "1天内在百度共收录"+totalRecord+"个页面";
				if(this.date.Equals("7")) this.labelInfo.Text =  "1星期内在百度共收录"+totalRecord+"个页面";
				if(this.date.Equals("30")) this.labelInfo.Text = "1个月内在百度共收录"+totalRecord+"个页面";
				if(this.date.Equals("360")) this.labelInfo.Text = "1年内在百度共收录"+totalRecord+"个页面";
				if(this.date.Equals("0")) this.labelInfo.Text =   "所有时间内在百度共收录"+totalRecord+"个页面";

				// Pages are listed from 1 and capped at 38: a TotalPage of 50 gives items 1 to 38,
				// and 5 gives 1 to 5.
				int totalPage = Convert.ToInt32(ht["TotalPage"]);
				if(totalPage > 0)
				{

					this.txtPageNo.Items.Clear();
					for(int i = 1; i <= totalPage; i++)
					{
						this.txtPageNo.Items.Add(i);
						if(i == 38)
						{
							break;
						}
					}
					// Selecting page 1 raises SelectedIndexChanged; the flag keeps it from asking for page 1 again.
					this.isClick = true;
					this.txtPageNo.SelectedIndex = 0;
				}
				// The total is shown even when TotalPage is 0, in which case the page list stays
				// empty.
				this.panel2.Visible = true;
			}
			else
			{
				XPTable.Models.Row row = null;
				XPTable.Models.Cell cell = null;

				// Each entry is a Hashtable keyed RecordUrl, RecordTitle, RecordContent and
				// FastPhoto; Convert.ToString turns a missing key into an empty cell.
				ArrayList pageContent = (ArrayList)ht["PageContent"];

				for (int i = 0; i < pageContent.Count; i++ )
				{
					Hashtable recordHash = (Hashtable)pageContent[i];
					row = new XPTable.Models.Row();
					cell = new XPTable.Models.Cell(Convert.ToString(recordHash["RecordUrl"]));
					row.Cells.Add(cell);
					cell = new XPTable.Models.Cell(Convert.ToString(recordHash["RecordTitle"]));
					row.Cells.Add(cell);
					cell = new XPTable.Models.Cell(Convert.ToString(recordHash["RecordContent"]));
					row.Cells.Add(cell);
					cell = new XPTable.Models.Cell(Convert.ToString(recordHash["FastPhoto"]));
					row.Cells.Add(cell);
					row.Alignment = XPTable.Models.RowAlignment.Center;
					this.tableModel.Rows.Add(row);
				}
			}

		}

		private void btnClear_Click(object sender, System.EventArgs e)
		{
			this.tableModel.Rows.Clear();
			this.panel2.Visible = false;
			// Clearing the page list raises no event, so this flag stays set until a new search selects page 1.
			this.isClick = true;
			this.txtPageNo.Items.Clear();
		}

		/// <summary>
		/// Wired to SelectedIndexChanged: the user's pick of a page starts a page query; the selection of
		/// page 1 by a finished first query is skipped through isClick.
		/// </summary>
		private void txtPageNo_TextChanged(object sender, System.EventArgs e)
		{
			if(!this.isClick)
			{
				this.tableModel.Rows.Clear();
				// The domain and period are read again from the boxes, so editing them after the
				// first search changes what the page query asks for.
				this.BaiduRecordPageNoSearch();
			}
			else
			{
				this.isClick = false;
			}

		}

		/// <summary>
		/// Like the search click, except that the page list and domain history are left untouched,
		/// so the user can keep paging; picking page 2 gives offset "20".
		/// </summary>
		private void BaiduRecordPageNoSearch()
		{
			if(this.txtDomain.Text.Trim().Equals(""))
			{
				GeneralUtil.ShowInformationMessage(this, "信息提示", "请输入您要查询的域名");
				this.txtDomain.Focus();
			}
			else
			{
				this.url = GeneralUtil.FilterDomain(this.txtDomain.Text.Trim(), false);
				this.date = this.txtDate.Text;
				if(this.date.Equals("查询昨日收录情况")) this.date = "1";
				if(this.date.Equals("查询最近1星期收录情况")) this.date = "7";
				if(this.date.Equals("查询最近1月收录情况")) this.date = "30";
				if(this.date.Equals("查询最近1年收录情况")) this.date = "360";
				if(this.date.Equals("查询总的（所有日期）收录情况")) this.date = "0";
				this.pageNo = this.txtPageNo.Text;
				if(this.pageNo.Equals(""))
				{
					this.pageNo = "0";
				}
				else
				{
					this.pageNo = Convert.ToString((Convert.ToInt32(this.pageNo) - 1) * 20);
				}
				this.btnBaiduRecordSearch.Enabled = false;
				this.btnClear.Enabled = false;
				this.txtPageNo.Enabled = false;
				this.loadPanel.Visible = true;
				this.tableModel.Rows.Clear();
				this.baiduRecordThread = new System.Threading.Thread(new System.Threading.ThreadStart(this.BaiduRecordPageNoSearchStart));
				this.baiduRecordThread.Start();
			}
		}
		private void BaiduRecordPageNoSearchStart()
		{
			brp = new BaiduRecordProcess(this, this.url, this.date, this.pageNo);
			// RunPageNo here, where a new search uses Run.
			brp.RunPageNo();
		}
		
		private void table_CellMouseEnter(object sender, XPTable.Events.CellMouseEventArgs e)
		{
			// The header text identifies the URL column to TableUtil and must match the first
			// column's name in InitTable.
			TableUtil.CellMouseEnter(this.table, (Cell)sender, "收录网址");
		}

		private void table_CellMouseLeave(object sender, XPTable.Events.CellMouseEventArgs e)
		{
			TableUtil.CellMouseLeave(this.table, (Cell)sender, "收录网址");
		}

		private void table_CellClick(object sender, CellMouseEventArgs e)
		{
			TableUtil.CellClick(this.table, (Cell)sender, "收录网址");
		}

		private void BaiduRecordForm_Resize(object sender, System.EventArgs e)
		{
			// Centres the loading panel horizontally and puts it 100 px above the vertical centre:
			// a 993x604 group with a 348x100 panel gives x 322 and y 252 - 100 = 152.
			int x = (this.groupPanel1.Width - this.loadPanel.Width)/2;
			int y = (this.groupPanel1.Height - this.loadPanel.Height)/2;
			this.loadPanel.Location = new System.Drawing.Point(x, y - 100);
		}

		protected override void Dispose( bool disposing )
		{
			// Managed components are disposed only on an explicit dispose, not from a finalizer.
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
			this.label2 = new System.Windows.Forms.Label();
			this.txtPageNo = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.txtDate = new System.Windows.Forms.ComboBox();
			this.btnClear = new DevComponents.DotNetBar.ButtonX();
			this.btnBaiduRecordSearch = new DevComponents.DotNetBar.ButtonX();
			this.txtDomain = new System.Windows.Forms.ComboBox();
			this.label31 = new System.Windows.Forms.Label();
			this.panel2 = new System.Windows.Forms.Panel();
			this.labelInfo = new System.Windows.Forms.Label();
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
			this.groupPanel12.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.groupPanel12.CanvasColor = System.Drawing.SystemColors.Control;
			this.groupPanel12.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.groupPanel12.Controls.Add(this.label2);
			this.groupPanel12.Controls.Add(this.txtPageNo);
			this.groupPanel12.Controls.Add(this.label1);
			this.groupPanel12.Controls.Add(this.pictureBox1);
			this.groupPanel12.Controls.Add(this.txtDate);
			this.groupPanel12.Controls.Add(this.btnClear);
			this.groupPanel12.Controls.Add(this.btnBaiduRecordSearch);
			this.groupPanel12.Controls.Add(this.txtDomain);
			this.groupPanel12.Controls.Add(this.label31);
			this.groupPanel12.Cursor = System.Windows.Forms.Cursors.Arrow;
			this.groupPanel12.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupPanel12.DrawTitleBox = false;
			this.groupPanel12.Location = new System.Drawing.Point(5, 5);
			this.groupPanel12.Name = "groupPanel12";
			this.groupPanel12.Size = new System.Drawing.Size(993, 88);
			this.groupPanel12.Style.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.groupPanel12.Style.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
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
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(395, 39);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(17, 12);
			this.label2.TabIndex = 19;
			this.label2.Text = "页";
			// 
			// txtPageNo
			// 
			this.txtPageNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.txtPageNo.FormattingEnabled = true;
			this.txtPageNo.Location = new System.Drawing.Point(339, 35);
			this.txtPageNo.Name = "txtPageNo";
			this.txtPageNo.Size = new System.Drawing.Size(53, 20);
			this.txtPageNo.TabIndex = 18;
			this.txtPageNo.SelectedIndexChanged += new System.EventHandler(this.txtPageNo_TextChanged);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.ForeColor = System.Drawing.Color.Gray;
			this.label1.Location = new System.Drawing.Point(87, 63);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(521, 12);
			this.label1.TabIndex = 17;
			this.label1.Text = "百度近期收录查询系统可查询百度在近几天内收录贵网站的情况，可精确到仅昨天收录哪些页面。";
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
			// txtDate
			// 
			this.txtDate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.txtDate.FormattingEnabled = true;
			this.txtDate.Items.AddRange(new object[] {
            "查询昨日收录情况",
            "查询最近1星期收录情况",
            "查询最近1月收录情况",
            "查询最近1年收录情况",
            "查询总的（所有日期）收录情况"});
			this.txtDate.Location = new System.Drawing.Point(70, 35);
			this.txtDate.Name = "txtDate";
			this.txtDate.Size = new System.Drawing.Size(263, 20);
			this.txtDate.TabIndex = 15;
			// 
			// btnClear
			// 
			this.btnClear.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnClear.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.btnClear.Image = global::JSeoHelper.Properties.Resources.bin_empty;
			this.btnClear.Location = new System.Drawing.Point(514, 9);
			this.btnClear.Name = "btnClear";
			this.btnClear.Size = new System.Drawing.Size(90, 46);
			this.btnClear.TabIndex = 14;
			this.btnClear.Text = "清除结果";
			this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
			// 
			// btnBaiduRecordSearch
			// 
			this.btnBaiduRecordSearch.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnBaiduRecordSearch.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.btnBaiduRecordSearch.Image = global::JSeoHelper.Properties.Resources.baiduico;
			this.btnBaiduRecordSearch.Location = new System.Drawing.Point(418, 9);
			this.btnBaiduRecordSearch.Name = "btnBaiduRecordSearch";
			this.btnBaiduRecordSearch.Size = new System.Drawing.Size(90, 46);
			this.btnBaiduRecordSearch.TabIndex = 13;
			this.btnBaiduRecordSearch.Text = "查询";
			this.btnBaiduRecordSearch.Click += new System.EventHandler(this.btnBaiduRecordSearch_Click);
			// 
			// txtDomain
			// 
			this.txtDomain.FormattingEnabled = true;
			this.txtDomain.ImeMode = System.Windows.Forms.ImeMode.On;
			this.txtDomain.Location = new System.Drawing.Point(70, 9);
			this.txtDomain.Name = "txtDomain";
			this.txtDomain.Size = new System.Drawing.Size(342, 20);
			this.txtDomain.TabIndex = 12;
			// 
			// label31
			// 
			this.label31.AutoSize = true;
			this.label31.Location = new System.Drawing.Point(11, 12);
			this.label31.Name = "label31";
			this.label31.Size = new System.Drawing.Size(53, 12);
			this.label31.TabIndex = 11;
			this.label31.Text = "输入域名";
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.labelInfo);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel2.Location = new System.Drawing.Point(8, 103);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(1003, 17);
			this.panel2.TabIndex = 5;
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
			this.groupPanel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
			this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.groupPanel1.Controls.Add(this.loadPanel);
			this.groupPanel1.Controls.Add(this.table);
			this.groupPanel1.Cursor = System.Windows.Forms.Cursors.Arrow;
			this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupPanel1.DrawTitleBox = false;
			this.groupPanel1.Location = new System.Drawing.Point(5, 0);
			this.groupPanel1.Name = "groupPanel1";
			this.groupPanel1.Padding = new System.Windows.Forms.Padding(8);
			this.groupPanel1.Size = new System.Drawing.Size(993, 604);
			this.groupPanel1.Style.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.groupPanel1.Style.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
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
			this.loadPanel.Location = new System.Drawing.Point(321, 159);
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
			this.loadPanel.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
			this.loadPanel.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
			this.loadPanel.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.loadPanel.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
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
			this.table.CellMouseEnter += new XPTable.Events.CellMouseEventHandler(this.table_CellMouseEnter);
			this.table.CellClick += new XPTable.Events.CellMouseEventHandler(this.table_CellClick);
			this.table.CellMouseLeave += new XPTable.Events.CellMouseEventHandler(this.table_CellMouseLeave);
			// 
			// BaiduRecordForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(241)), ((System.Byte)(241)), ((System.Byte)(241)));
			this.ClientSize = new System.Drawing.Size(1016, 734);
			this.Controls.Add(this.panel3);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.panel1);
			this.Name = "BaiduRecordForm";
			this.Padding = new System.Windows.Forms.Padding(8, 5, 5, 5);
			this.Text = "BaiduRecordForm";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.BaiduRecordForm_FormClosing);
			this.Resize += new System.EventHandler(this.BaiduRecordForm_Resize);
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
