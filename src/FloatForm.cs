/*
 * Shows a small, borderless, always-on-top window that steps through the monitored sites loaded
 * from the database. For the current site it shows search-engine counts, ranks, indexed pages or
 * backlinks in one of four panels that sit in the same spot. InitData loads the sites and the
 * refresh interval and sizes the window. The Load handler puts the window at the bottom right and
 * calls InitSiteAndTime, which selects site 1 and the baidu tab and starts the refresh timer.
 * Every tab switch, site switch and timer tick goes through RefreshDataBySite, which starts a
 * worker thread running a FloatProcess built from this form, the current tab and the url. Results
 * come back through the two public delegates to ShowData and StopRefresh, and the text "无站点" in
 * labelSiteName marks the no-site state that most methods check.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using JSeoHelper.Utils;
using JSeoHelper.SiteConfig;
using JSeoHelper.Process;
using JSeoHelper.DB;

namespace JSeoHelper
{
    public partial class FloatForm : Form
    {
        /// <summary>
        /// Used only when the window is hidden from its menu, to reach the main window's float form
        /// and its toggle button.
        /// </summary>
        private JSeoHelperWin jSeo;//获取主体程序

        /// <summary>
        /// Holds the tab key set by SelectPanel: "baidu", "google", "rank", "record" or
        /// "reverselink". It is passed to each FloatProcess and compared in ShowData.
        /// </summary>
        private string currentPanel = "";//默认状态为无

        /// <summary>
        /// Position starting at 1, or 0 when there are no sites. The navigation handlers parse the
        /// position back out of labelSite's text instead of reading this field.
        /// </summary>
        private int currSiteNum;//当前站点的位置
        /// <summary>
        /// Set from siteList.Count in InitSiteAndTime and used as the upper bound when moving to
        /// the next site.
        /// </summary>
        private int totalSiteNum;//总共站点的数量
        /// <summary>
        /// Each entry is a Hashtable read through the "SiteName" and "SiteUrl" keys.
        /// </summary>
        public  ArrayList siteList;//保存站点数据
        /// <summary>
        /// Each entry is a Hashtable with "Text" and "Url". InitData reads element 0 directly, so
        /// the list needs at least one entry when the form is built.
        /// </summary>
        public  ArrayList floatAdList;//保存广告信息

        /// <summary>
        /// Holds only the most recently started worker; earlier workers keep running until they
        /// finish on their own.
        /// </summary>
        private Thread thread;//线程对象

        /// <summary>
        /// The domain that GeneralUtil.FilterDomain returns for the current site's SiteUrl; it is
        /// captured into each new FloatProcess.
        /// </summary>
        private string url;//当前站点的url

        //百度数据的委托，用于显示百度数据
        public DelegateShowData m_DelegateShowData;

        //停止刷新
        public DelegateStopRefresh m_DelegateStopRefresh;

        /// <summary>
        /// Overwritten by each worker as it starts, so it refers to the process that started last.
        /// </summary>
        private FloatProcess fp;

        /// <summary>
        /// Refreshes started but not yet reported stopped. RefreshDataBySite raises it and
        /// StopRefresh lowers it, and the loading icon hides only when it reaches zero.
        /// </summary>
        private int threadCount = 0;//线程数量

        /// <summary>
        /// In minutes. InitSiteAndTime converts it to milliseconds for timerRefreshData.
        /// </summary>
        public int refreshTime;//刷新时间

        /// <summary>
        /// Kept so the site-config menu reuses one open window until that window is disposed.
        /// </summary>
        public SiteConfigForm scf;//站点管理

        /// <summary>
        /// Index of the next ad to show. InitData shows ad 0 and leaves this at 1, and timerAd_Tick
        /// wraps it to 0 when it reaches the count.
        /// </summary>
        private int currentAdIndex = 0;//广告位置

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="jSeo"></param>
        public FloatForm(JSeoHelperWin jSeo,ArrayList floatAdList)
        {
            this.jSeo = jSeo;//获取SEO助手的实例

            this.floatAdList = floatAdList;//获取所有广告信息

            // Must come before InitData, which resizes and moves the controls this call creates.
            InitializeComponent();

            InitData();
        }

        /// <summary>
        /// 初始化数据
        /// </summary>
        private void InitData()
        {
            //透明
            this.TransparencyKey = this.BackColor;

            // Overrides the designer size of 372x317, so only the top band of mainPanel shows. The
            // data panels, stacked lower in the designer, are moved below to y = 22 so each one
            // appears in the same slot. These sizes are in the designer's 6x12 font units and follow
            // the scale that AutoScaleMode.Font gave the controls for the font in use.
            SizeF scale = new SizeF(this.CurrentAutoScaleDimensions.Width / 6F, this.CurrentAutoScaleDimensions.Height / 12F);
            // At the designer scale of 6x12 both factors are 1, giving a 355x100 window. With
            // CurrentAutoScaleDimensions of 7x14 the width is round(355*7/6)=414 and the height is
            // round(100*14/12)=117.
            this.Width = (int)Math.Round(355 * scale.Width);
            this.Height = (int)Math.Round(100 * scale.Height);

            //初始化面板的大小
            mainPanel.Width = (int)Math.Round(345 * scale.Width);
            // At 345x90 the panel holds the header row at y=5, one 45-high data panel at y=22 and
            // labAdText at y=73. The hidden url labels at y=253 fall outside it.
            mainPanel.Height = (int)Math.Round(90 * scale.Height);

            //查询站点数据
            MonitoringOperate mo = new MonitoringOperate();

            // Called with no field filters on the site table. Each returned row becomes an entry
            // that the navigation code reads by "SiteName" and "SiteUrl".
            siteList = mo.LoadMonitoringByField(new string[] { }, new string[] { }, "t_monitoring_site");
            //获取刷新时间
            ArrayList global = mo.LoadMonitoringByField(new string[] { "ID" }, new string[] { "1" }, "t_monitoring_time");

            // Only the row whose ID is "1" is asked for; when no row comes back the interval falls
            // back to 10 minutes.
            if (global.Count > 0)
            {
                Hashtable globalValue = (Hashtable)global[0];
                // Convert.ToInt32 turns a null value into 0 and throws FormatException on text
                // that is not numeric.
                refreshTime = Convert.ToInt32(globalValue["MonitoringTime"]);
            }
            else
            {
                refreshTime = 10;
            }

            //其它面板与百度数据面板一样的位置
            baiduPanel.Location = new Point(0, (int)Math.Round(22 * scale.Height));
            // All four panels share one position; SelectPanel keeps exactly one of them
            // visible.
            googlePanel.Location = baiduPanel.Location;
            rankPanel.Location = baiduPanel.Location;
            recordAndLinkPanel.Location = baiduPanel.Location;

            //实例化委托，用于使用查询出来的数据给浮动窗体赋值
            m_DelegateShowData = new DelegateShowData(ShowData);

            //实例化委托，用于移除Loading图标
            m_DelegateStopRefresh = new DelegateStopRefresh(StopRefresh);

            //显示第一个广告
            Hashtable ht = (Hashtable)floatAdList[currentAdIndex];

            // The first ad shows at once instead of waiting 6000 ms for the first timerAd tick.
            labAdText.Text = Convert.ToString(ht["Text"]);
            labAdUrl.Text = Convert.ToString(ht["Url"]);

            //保持加1指向下一个广告
            currentAdIndex++;
        }

        /// <summary>
        /// 拖动窗体
        /// </summary>
        private void FloatForm_MouseDown(object sender, MouseEventArgs e)
        {
            MoveForm();
        }

        #region Win32
        //重定义鼠标位置的结构
        public struct POINTAPI
        {
            public int X;
            public int Y;
        }
        public const int WM_SYSCOMMAND = 0x112;
        public const int SC_MOVE = 0xF010;
        public const int HTCAPTION = 0x0002;
        /// <summary>
        /// Passed to GetWindow in btnLockDesc_Click to get a window's first child.
        /// </summary>
        private const int GW_CHILD = 5;

        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();
        [DllImport("user32.dll")]
        public static extern bool SendMessage(IntPtr hwnd, int wMsg, int wParam, int lParam);
        //获取窗体句柄
        [DllImport("user32.dll")]
        public static extern int FindWindow(string lpClassName, string lpWindowName);
        //获取窗体子级句柄
        [DllImport("user32.dll")]
        public static extern int GetWindow(int hwnd, int wCmd);
        //设置窗体父级句柄
        [DllImport("user32.dll")]
        public static extern int SetParent(int hWndChild, int hWndNewParent);
        //获得鼠标位置
        [DllImport("user32.dll")]
        public static extern int GetCursorPos(ref POINTAPI lpPoint);
        /// <summary>
        /// 返回在指定的客户坐标位置的窗口句柄
        /// </summary>
        /// <param name="xPoint">客户坐标的X轴</param>
        /// <param name="yPoint">客户坐标的Y轴</param>
        /// <returns>返回包含指定点的窗口句柄，如果没有与该点相关的窗口，那么返回值为0</returns>
        [DllImport("user32.dll")]
        public static extern int WindowFromPoint(int xPoint, int yPoint);
        #endregion

        //移动窗体
        private void MoveForm()
        {
            // Clears this form's mouse capture before the drag loop starts polling the cursor.
            this.Capture = false;
            // Lets this borderless form be moved as the system move loop of SC_MOVE + HTCAPTION
            // would: the window follows the cursor while the left button stays down. It
            // goes through Windows Forms rather than user32.dll, which Mono lacks.
            Point start = Control.MousePosition;
            // Each step moves the window by the cursor's offset from where the drag began. With
            // start (100,100), origin (500,400) and the cursor at (130,90), the window goes to
            // (530,390).
            Point origin = this.Location;
            // Polls the global button state, so the loop ends as soon as the left button is
            // released, wherever the cursor is.
            while (Control.MouseButtons == MouseButtons.Left)
            {
                Point now = Control.MousePosition;
                this.Location = new Point(origin.X + now.X - start.X, origin.Y + now.Y - start.Y);
                // The loop holds the UI thread, so DoEvents keeps painting and other messages
                // running. The 10 ms sleep caps polling at about 100 steps a second.
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// 窗体加载事件
        /// </summary>
        private void FloatForm_Load(object sender, EventArgs e)
        {
            //获取屏幕宽
            Int32 screenWidth = Screen.PrimaryScreen.WorkingArea.Width;
            //获取屏幕高
            Int32 screenHeight = Screen.PrimaryScreen.WorkingArea.Height;
            //获取窗体宽
            Int32 width = this.Width;
            //获取窗体高
            Int32 height = this.Height;

            // Leaves a 6-pixel margin from the bottom-right of the primary screen's working area.
            // A 1920x1040 working area and a 355x100 window give (1559, 934).
            this.Location = new Point(screenWidth - width - 6, screenHeight - height - 6);

            //初始化站点和计时器
            InitSiteAndTime();

            //打开广告倒计时
            timerAd.Enabled = true;
        }

        /// <summary>
        /// 初始化站点和时间
        /// </summary>
        public void InitSiteAndTime()
        {
            // Taken only when there are no sites and the marker is already set, which happens on a
            // repeated call. The first call sees the designer text, falls through, and sets the
            // marker below.
            if (siteList.Count == 0 && this.labelSiteName.Text.Equals("无站点"))
            {
                //重置面板状态
                baiduPanel.Visible = false;
                googlePanel.Visible = false;
                rankPanel.Visible = false;
                recordAndLinkPanel.Visible = false;
                return;
            }

            // With sites, the first site is selected and the total is the list size.
            if (siteList.Count > 0)
            {
                currSiteNum = 1;//当前站点位置为首
                totalSiteNum = siteList.Count;//站点数量
            }
            else
            {
                currSiteNum = 0;//当前站点位置为首
                totalSiteNum = 0;//站点数量
            }

            // This text is what the navigation handlers parse. Three sites give "1/3" and none
            // give "0/0".
            this.labelSite.Text = currSiteNum + "/" + totalSiteNum;//显示站点进度

            if (currSiteNum == 0)
            {
                // Setting the marker here makes SelectPanel and RefreshDataBySite return early
                // from now on.
                this.labelSiteName.Text = "无站点";
            }
            else
            {
                // The stored position starts at 1, so subtract 1 to get the list index.
                Hashtable site = (Hashtable)siteList[currSiteNum - 1];//第一个站点

                labelSiteName.Text = Convert.ToString(site["SiteName"]);
                labelSiteUrl.Text = Convert.ToString(site["SiteUrl"]);

                // Must be set before SelectPanel below, because the refresh it starts captures
                // url.
                url = GeneralUtil.FilterDomain(labelSiteUrl.Text.Trim(), false);//站点url
            }

            // Besides switching tabs, this starts the first data refresh for the selected site.
            SelectPanel("baidu");//显示第一个选中的百度

            //倒计时
            timerRefreshData.Interval = refreshTime * 60 * 1000;//刷新时间
            // Enabled even with no site; its ticks then stop at RefreshDataBySite's marker check.
            // The default of 10 minutes becomes 600000 ms.
            timerRefreshData.Enabled = true;

            // SelectPanel returns at once when there is no site, so the panels it would
            // have set are hidden here instead.
            if (this.labelSiteName.Text.Equals("无站点"))
            {
                //重置面板状态
                baiduPanel.Visible = false;
                googlePanel.Visible = false;
                rankPanel.Visible = false;
                recordAndLinkPanel.Visible = false;
            }
        }

        /// <summary>
        /// 锁定桌面
        /// </summary>
        private void btnLockDesc_Click(object sender, EventArgs e)
        {
            // The menu item's Checked state is flipped by hand in both branches; true means the
            // form is now parented under the desktop shell.
            int hWndChild = 0;
            if (btnLockDesc.Checked)//锁定状态
            {
                // When checked, this looks up a top-level window with class "FloatForm", takes its
                // first child, makes that child this form's parent, and clears the check.
                hWndChild = FindWindow("FloatForm", null);
                //查找他的子级窗口句柄
                hWndChild = GetWindow(hWndChild, GW_CHILD);
                SetParent((int)this.Handle, hWndChild);
                btnLockDesc.Checked = false;

            }
            else
            {
                // "Progman" is the window class of the Windows desktop program manager. Making its
                // first child the parent embeds the form in the desktop, and the item is then
                // checked.
                hWndChild = FindWindow("Progman", null);
                //查找他的子级窗口句柄
                hWndChild = GetWindow(hWndChild, GW_CHILD);
                SetParent((int)this.Handle, hWndChild);
                btnLockDesc.Checked = true;
            }
        }

        /// <summary>
        /// 设置选中状态的按钮
        /// </summary>
        private void SelectPanel(String panel)
        {

            // With no site this returns before any font, panel visibility or currentPanel is
            // changed.
            if (this.labelSiteName.Text.Equals("无站点"))
            {
                return;
            }

            //百度按钮选中状态
            if ("baidu".Equals(panel))
            {
                // Each branch makes only its own tab label bold and sets the other four to
                // regular, creating new Font objects every time.
                labelBaidu.Font = new Font("宋体", 9, FontStyle.Bold, GraphicsUnit.Point, 134);
                labelGoogle.Font = new Font("宋体", 9, FontStyle.Regular, GraphicsUnit.Point, 134);
                labelRank.Font = new Font("宋体", 9, FontStyle.Regular, GraphicsUnit.Point, 134);
                labelRecord.Font = new Font("宋体", 9, FontStyle.Regular, GraphicsUnit.Point, 134);
                labelReverseLink.Font = new Font("宋体", 9, FontStyle.Regular, GraphicsUnit.Point, 134);

                // Exactly one of the four panels is left visible.
                baiduPanel.Visible = true;
                googlePanel.Visible = false;
                rankPanel.Visible = false;
                recordAndLinkPanel.Visible = false;

                // Set before RefreshDataBySite, because that method reads currentPanel when it
                // builds the FloatProcess.
                currentPanel = "baidu";


                //根据当前站点刷新数据
                RefreshDataBySite();
            }

            //谷歌按钮选中状态
            if ("google".Equals(panel))
            {
                labelBaidu.Font = new Font("宋体", 9, FontStyle.Regular, GraphicsUnit.Point, 134);
                labelGoogle.Font = new Font("宋体", 9, FontStyle.Bold, GraphicsUnit.Point, 134);
                labelRank.Font = new Font("宋体", 9, FontStyle.Regular, GraphicsUnit.Point, 134);
                labelRecord.Font = new Font("宋体", 9, FontStyle.Regular, GraphicsUnit.Point, 134);
                labelReverseLink.Font = new Font("宋体", 9, FontStyle.Regular, GraphicsUnit.Point, 134);

                baiduPanel.Visible = false;
                googlePanel.Visible = true;
                rankPanel.Visible = false;
                recordAndLinkPanel.Visible = false;

                currentPanel = "google";

                //根据当前站点刷新数据
                RefreshDataBySite();
            }

            //排名按扭选中状态
            if ("rank".Equals(panel))
            {
                labelBaidu.Font = new Font("宋体", 9, FontStyle.Regular, GraphicsUnit.Point, 134);
                labelGoogle.Font = new Font("宋体", 9, FontStyle.Regular, GraphicsUnit.Point, 134);
                labelRank.Font = new Font("宋体", 9, FontStyle.Bold, GraphicsUnit.Point, 134);
                labelRecord.Font = new Font("宋体", 9, FontStyle.Regular, GraphicsUnit.Point, 134);
                labelReverseLink.Font = new Font("宋体", 9, FontStyle.Regular, GraphicsUnit.Point, 134);

                baiduPanel.Visible = false;
                googlePanel.Visible = false;
                rankPanel.Visible = true;
                recordAndLinkPanel.Visible = false;

                currentPanel = "rank";

                //根据当前站点刷新数据
                RefreshDataBySite();
            }

            //收录按钮选中状态
            if ("record".Equals(panel))
            {
                labelBaidu.Font = new Font("宋体", 9, FontStyle.Regular, GraphicsUnit.Point, 134);
                labelGoogle.Font = new Font("宋体", 9, FontStyle.Regular, GraphicsUnit.Point, 134);
                labelRank.Font = new Font("宋体", 9, FontStyle.Regular, GraphicsUnit.Point, 134);
                labelRecord.Font = new Font("宋体", 9, FontStyle.Bold, GraphicsUnit.Point, 134);
                labelReverseLink.Font = new Font("宋体", 9, FontStyle.Regular, GraphicsUnit.Point, 134);

                baiduPanel.Visible = false;
                googlePanel.Visible = false;
                rankPanel.Visible = false;
                // The record and backlink tabs show the same panel; only the bold label and
                // currentPanel differ, and ShowData chooses the keys from that.
                recordAndLinkPanel.Visible = true;

                currentPanel = "record";

                //根据当前站点刷新数据
                RefreshDataBySite();
            }

            //反链按钮选中状态
            if ("reverselink".Equals(panel))
            {
                labelBaidu.Font = new Font("宋体", 9, FontStyle.Regular, GraphicsUnit.Point, 134);
                labelGoogle.Font = new Font("宋体", 9, FontStyle.Regular, GraphicsUnit.Point, 134);
                labelRank.Font = new Font("宋体", 9, FontStyle.Regular, GraphicsUnit.Point, 134);
                labelRecord.Font = new Font("宋体", 9, FontStyle.Regular, GraphicsUnit.Point, 134);
                labelReverseLink.Font = new Font("宋体", 9, FontStyle.Bold, GraphicsUnit.Point, 134);

                baiduPanel.Visible = false;
                googlePanel.Visible = false;
                rankPanel.Visible = false;
                recordAndLinkPanel.Visible = true;

                currentPanel = "reverselink";

                //根据当前站点刷新数据
                RefreshDataBySite();
            }
        }

        /// <summary>
        /// 百度数据事件处理
        /// </summary>
        private void labelBaidu_Click(object sender, EventArgs e)
        {
            SelectPanel("baidu");
        }

        /// <summary>
        /// 谷歌数据事件处理
        /// </summary>
        private void labelGoogle_Click(object sender, EventArgs e)
        {
            SelectPanel("google");
        }

        /// <summary>
        /// 排名数据事件处理
        /// </summary>
        private void labelRank_Click(object sender, EventArgs e)
        {
            SelectPanel("rank");
        }

        /// <summary>
        /// 收录数据事件处理
        /// </summary>
        private void labelRecord_Click(object sender, EventArgs e)
        {
            SelectPanel("record");
        }

        /// <summary>
        /// 反链数据事件处理
        /// </summary>
        private void labelReverseLink_Click(object sender, EventArgs e)
        {
            SelectPanel("reverselink");
        }

        //拖动浮动窗口
        private void mainPanel_MouseDown(object sender, MouseEventArgs e)
        {
            // Wired to the MouseDown of mainPanel, the four data panels and their caption labels,
            // so pressing on any of them starts a drag.
            MoveForm();
        }

        /// <summary>
        /// 上一个站点鼠标悬浮
        /// </summary>
        private void labelForeSite_MouseEnter(object sender, EventArgs e)
        {
            // Guards against the "0/0" state, in which there is no site to move to.
            if (siteList.Count == 0) return;

            String[] site = this.labelSite.Text.Split(new char[1] { '/' });//当前位置
            int currNum = Convert.ToInt32(site[0]);

            // Highlights the arrow only when a previous site exists. The color (133,171,44) is the
            // hover color used throughout the form.
            if (currNum > 1)
            {
                labelForeSite.ForeColor = Color.FromArgb(133, 171, 44);
                labelForeSite.Cursor = Cursors.Hand;
            }
        }

        //上一个站点
        private void labelForeSite_MouseLeave(object sender, EventArgs e)
        {
            if (siteList.Count == 0) return;

            // Resets to Silver, not to the GrayText color the designer gave the arrow.
            labelForeSite.ForeColor = Color.Silver;
            labelForeSite.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// 下一个站点鼠标悬浮
        /// </summary>
        private void labelLaterSite_MouseEnter(object sender, EventArgs e)
        {
            if (siteList.Count == 0) return;

            String[] site = this.labelSite.Text.Split(new char[1] { '/' });//当前位置
            int currNum = Convert.ToInt32(site[0]);

            // At the last position, for example "3/3", the arrow stays plain.
            if (currNum != this.totalSiteNum)
            {
                labelLaterSite.ForeColor = Color.FromArgb(133, 171, 44);
                labelLaterSite.Cursor = Cursors.Hand;
            }
        }

        ///下一个站点
        private void labelLaterSite_MouseLeave(object sender, EventArgs e)
        {
            if (siteList.Count == 0) return;

            labelLaterSite.ForeColor = Color.Silver;
            labelLaterSite.Cursor = Cursors.Arrow;
        }

        //站点鼠标悬浮
        private void labelSiteName_MouseEnter(object sender, EventArgs e)
        {
            // The name reacts to hover only when there are sites; in the no-site state it keeps
            // its look.
            if (siteList.Count > 0)
            {
                labelSiteName.ForeColor = Color.FromArgb(133, 171, 44);
                labelSiteName.Cursor = Cursors.Hand;
            }
        }

        //站点
        private void labelSiteName_MouseLeave(object sender, EventArgs e)
        {
            if (siteList.Count > 0)
            {
                labelSiteName.ForeColor = Color.Silver;
                labelSiteName.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// 上一个站点
        /// </summary>
        private void labelForeSite_Click(object sender, EventArgs e)
        {
            if (siteList.Count == 0) return;

            String[] site = this.labelSite.Text.Split(new char[1] { '/' });//当前位置
            int currNum = Convert.ToInt32(site[0]);

            // At "1/N" a click does nothing.
            if (currNum > 1)
            {

                // labelSite is updated first and currSiteNum copied from it. "3/5" becomes "2/5",
                // and the lookup below reads siteList[1].
                currNum = currNum - 1;
                this.labelSite.Text = currNum + "/" + totalSiteNum;//显示站点进度
                currSiteNum = currNum;

                Hashtable h = (Hashtable)siteList[currSiteNum - 1];

                labelSiteName.Text = Convert.ToString(h["SiteName"]);
                labelSiteUrl.Text = Convert.ToString(h["SiteUrl"]);

                // Updated before the refresh, because RefreshDataBySite captures url into the new
                // FloatProcess.
                url = GeneralUtil.FilterDomain(labelSiteUrl.Text.Trim(), false);//当前url

                //重新刷新数据
                RefreshDataBySite();

            }
        }

        /// <summary>
        /// 下一个站点
        /// </summary>
        private void labelLaterSite_Click(object sender, EventArgs e)
        {
            if (siteList.Count == 0) return;

            String[] site = this.labelSite.Text.Split(new char[1] { '/' });//当前位置
            int currNum = Convert.ToInt32(site[0]);

            // At "N/N" a click does nothing.
            if (currNum < totalSiteNum)
            {

                currNum = currNum + 1;
                this.labelSite.Text = currNum + "/" + totalSiteNum;//显示站点进度
                currSiteNum = currNum;

                // "2/5" becomes "3/5" and reads siteList[2].
                Hashtable h = (Hashtable)siteList[currSiteNum - 1];

                labelSiteName.Text = Convert.ToString(h["SiteName"]);
                labelSiteUrl.Text = Convert.ToString(h["SiteUrl"]);

                url = GeneralUtil.FilterDomain(labelSiteUrl.Text.Trim(), false);//当前url

                //重新刷新数据
                RefreshDataBySite();
            }
        }

        /// <summary>
        /// 打到选中的站点
        /// </summary>
        private void labelSiteName_Click(object sender, EventArgs e)
        {
            // Opens the full SiteUrl stored in the hidden label, not the filtered domain in url.
            GeneralUtil.OpenPage(labelSiteUrl.Text, this, false);
        }

        /// <summary>
        /// 根据站点刷新数据
        /// </summary>
        private void RefreshDataBySite()
        {
            
            //判断当前是否没有站点
            if (labelSiteName.Text.Equals("无站点")) return;


            //显示加载图标
            this.loadPanel.Visible = true;
            
            //开启线程 查询当前选中面板中的数据
            threadCount++;//加1，用于停止线状结束后判断
            // A new thread starts on each call without stopping earlier ones, so refreshes may
            // overlap; threadCount tracks all of them.
            thread = new Thread(new ParameterizedThreadStart(RefreshDataStart));
            // The FloatProcess is built on the UI thread, so it holds currentPanel and url as they
            // are now.
            thread.Start(new FloatProcess(this, currentPanel, url));
        }

        /// <summary>
        /// 刷新数据
        /// </summary>
        private void RefreshDataStart(object process)
        {
            // Runs on the worker thread started by RefreshDataBySite. RefreshDataBySite made the
            // FloatProcess with this form, the panel that was current when the thread started, and
            // the url, so a later tab or site switch does not change what this run fetches.
            fp = (FloatProcess)process;
            // Runs on the worker thread. fp is replaced by whichever worker starts last.
            fp.Run();
        }

        /// <summary>
        /// 停止刷新
        /// </summary>
        private void StopRefresh()
        {
            // This is the target of m_DelegateStopRefresh, and each finished refresh lowers the
            // count once.
            threadCount--;//减1

            // With two overlapping refreshes the count goes from 2 to 1, where the icon stays, and
            // then to 0, where it hides.
            if (threadCount == 0)
            {
                loadPanel.Visible = false;//停止加载图标动画
            }
        }

        /// <summary>
        /// 显示数据
        /// </summary>
        /// <param name="ht"></param>
        private void ShowData(Hashtable ht)
        {
            //判断面板
            String panel = Convert.ToString(ht["Panel"]);

            // The record and backlink tabs share the six labels of recordAndLinkPanel. A refresh of
            // one started before a tab switch may still report; its numbers are dropped unless its
            // tab is the current one, so they are not shown as the other tab's.
            if ((panel.Equals("record") || panel.Equals("reverselink")) && !panel.Equals(currentPanel)) return;

            // Baidu results carry "Date" and a nested "Result" table with "Record" and "Url". Five
            // date types are handled here, with no TwoMonth.
            if (panel.Equals("baidu"))
            {
                String dateType = Convert.ToString(ht["Date"]);

                Hashtable result = (Hashtable)ht["Result"];
                if (dateType.Equals("Day"))
                {
                    baiduDay.Text = Convert.ToString(result["Record"]);
                    // The Tag holds the link that label_Click opens for this value.
                    baiduDay.Tag = result["Url"];
                }
                if (dateType.Equals("Week"))
                {
                    baiduWeek.Text = Convert.ToString(result["Record"]);
                    baiduWeek.Tag = result["Url"];
                }
                if (dateType.Equals("Month"))
                {
                    baiduMonth.Text = Convert.ToString(result["Record"]);
                    baiduMonth.Tag = result["Url"];
                }
                if (dateType.Equals("Year"))
                {
                    baiduYear.Text = Convert.ToString(result["Record"]);
                    baiduYear.Tag = result["Url"];
                }
                if (dateType.Equals("All"))
                {
                    baiduAll.Text = Convert.ToString(result["Record"]);
                    baiduAll.Tag = result["Url"];
                }
            }

            // Same layout as baidu, with an extra "TwoMonth" date type.
            if (panel.Equals("google"))
            {
                String dateType = Convert.ToString(ht["Date"]);

                Hashtable result = (Hashtable)ht["Result"];

                if (dateType.Equals("Day"))
                {
                    googleDay.Text = Convert.ToString(result["Record"]);
                    googleDay.Tag = result["Url"];
                }
                if (dateType.Equals("Week"))
                {
                    googleWeek.Text = Convert.ToString(result["Record"]);
                    googleWeek.Tag = result["Url"];
                }
                if (dateType.Equals("Month"))
                {
                    googleMonth.Text = Convert.ToString(result["Record"]);
                    googleMonth.Tag = result["Url"];
                }
                if (dateType.Equals("TwoMonth"))
                {
                    googleTwoMonth.Text = Convert.ToString(result["Record"]);
                    googleTwoMonth.Tag = result["Url"];
                }
                if (dateType.Equals("Year"))
                {
                    googleYear.Text = Convert.ToString(result["Record"]);
                    googleYear.Tag = result["Url"];
                }
                if (dateType.Equals("All"))
                {
                    googleAll.Text = Convert.ToString(result["Record"]);
                    googleAll.Tag = result["Url"];
                }
            }

            // The key "RankSite" chooses the label. The google and sogou ranks set only text, and
            // their labels have no click handler in the designer.
            if (panel.Equals("rank"))
            {
                String rankSite = Convert.ToString(ht["RankSite"]);

                Hashtable result = (Hashtable)ht["Result"];

                if (rankSite.Equals("google"))
                {
                    rankGoogle.Text = Convert.ToString(result["GooglePR"]);
                }
                if (rankSite.Equals("alexa"))
                {
                    rankAlexa.Text = Convert.ToString(result["Alexa"]);
                    rankAlexa.Tag = result["Url"];
                }
                if (rankSite.Equals("sogou"))
                {
                    rankSogou.Text = Convert.ToString(result["SogouPR"]);
                }
                if (rankSite.Equals("china"))
                {
                    rankChina.Text = Convert.ToString(result["China"]);
                    rankChina.Tag = result["Url"];
                }
            }

            // "record" and "reverselink" write to the same six labels in recordAndLinkPanel. Only
            // the key differs ("Record" vs "ReverseLink"); only the current tab's reach here (see
            // the check above).
            if (panel.Equals("record"))
            {
                // Unlike the baidu, google and rank results, the count and link here are read
                // straight from ht, with no nested "Result".
                String recordSite = Convert.ToString(ht["RecordSite"]);

                if (recordSite.Equals("baidu"))
                {
                    baiduLabel.Text = Convert.ToString(ht["Record"]);
                    baiduLabel.Tag = ht["Url"];
                }
                if (recordSite.Equals("google"))
                {
                    googleLabel.Text = Convert.ToString(ht["Record"]);
                    googleLabel.Tag = ht["Url"];
                }
                if (recordSite.Equals("yahoo"))
                {
                    yahooLabel.Text = Convert.ToString(ht["Record"]);
                    yahooLabel.Tag = ht["Url"];
                }
                if (recordSite.Equals("live"))
                {
                    liveLabel.Text = Convert.ToString(ht["Record"]);
                    liveLabel.Tag = ht["Url"];
                }
                if (recordSite.Equals("sogou"))
                {
                    sogouLabel.Text = Convert.ToString(ht["Record"]);
                    sogouLabel.Tag = ht["Url"];
                }
                if (recordSite.Equals("youdao"))
                {
                    youdaoLabel.Text = Convert.ToString(ht["Record"]);
                    youdaoLabel.Tag = ht["Url"];
                }
                
            }

            if (panel.Equals("reverselink"))
            {
                // Keyed by "ReverseLinkSite" and "ReverseLink". The labels are the same ones the
                // record branch writes.
                String recordSite = Convert.ToString(ht["ReverseLinkSite"]);

                if (recordSite.Equals("baidu"))
                {
                    baiduLabel.Text = Convert.ToString(ht["ReverseLink"]);
                    baiduLabel.Tag = ht["Url"];
                }
                if (recordSite.Equals("google"))
                {
                    googleLabel.Text = Convert.ToString(ht["ReverseLink"]);
                    googleLabel.Tag = ht["Url"];
                }
                if (recordSite.Equals("yahoo"))
                {
                    yahooLabel.Text = Convert.ToString(ht["ReverseLink"]);
                    yahooLabel.Tag = ht["Url"];
                }
                if (recordSite.Equals("live"))
                {
                    liveLabel.Text = Convert.ToString(ht["ReverseLink"]);
                    liveLabel.Tag = ht["Url"];
                }
                if (recordSite.Equals("sogou"))
                {
                    sogouLabel.Text = Convert.ToString(ht["ReverseLink"]);
                    sogouLabel.Tag = ht["Url"];
                }
                if (recordSite.Equals("youdao"))
                {
                    youdaoLabel.Text = Convert.ToString(ht["ReverseLink"]);
                    youdaoLabel.Tag = ht["Url"];
                }
                
            }
        }

        /// <summary>
        /// Label的鼠标悬浮
        /// </summary>
        private void label_MouseEnter(Object sender, EventArgs e)
        {
            Label label = (Label)sender;

            // "-" is the designer placeholder for a value that has no data, so hover and click
            // ignore such labels.
            if (label.Text.Equals("-"))//如果为空则不做任何响应
            {
                return;
            }

            label.ForeColor = Color.FromArgb(133, 171, 44);
            label.Cursor = Cursors.Hand;
        }

        private void label_MouseLeave(Object sender, EventArgs e)
        {
            Label label = (Label)sender;

            if (label.Text.Equals("-"))//如果为空则不做任何响应
            {
                return;
            }

            label.ForeColor = Color.Silver;
            label.Cursor = Cursors.Arrow;
        }

        private void label_Click(Object sender, EventArgs e)
        {
            Label label = (Label)sender;

            if (label.Text.Equals("-"))//如果为空则不做任何响应
            {
                return;
            }

            // Set by ShowData from the result's "Url". A cast is used, so the Tag must be a string
            // or null.
            String url = (String)label.Tag;

            GeneralUtil.OpenPage(url, this, false);
        }

        /// <summary>
        /// 倒计时刷新数据
        /// </summary>
        private void timerRefreshData_Tick(object sender, EventArgs e)
        {
            //根据站点刷新数据
            RefreshDataBySite();
        }

        /// <summary>
        /// 显示广告事件处理
        /// </summary>
        private void timerAd_Tick(object sender, EventArgs e)
        {
            //循环广告
            if (currentAdIndex >= floatAdList.Count)
            {
                // With 3 ads, successive ticks every 6000 ms show indexes 1 and 2, then wrap and
                // show 0.
                currentAdIndex = 0;
            }

            Hashtable ht = (Hashtable)floatAdList[currentAdIndex];

            //显示当前广告
            labAdText.Text = Convert.ToString(ht["Text"]);
            labAdUrl.Text = Convert.ToString(ht["Url"]);

            //自动+1索引
            currentAdIndex++;
        }

        /// <summary>
        /// 打开广告地址
        /// </summary>
        private void labAdText_Click(object sender, EventArgs e)
        {
            // The hidden labAdUrl holds the url of the ad that is shown now.
            GeneralUtil.OpenPage(labAdUrl.Text, this, false);
        }

        /// <summary>
        /// 打开站点管理
        /// </summary>
        private void btnOpenSiteConfig_Click(object sender, EventArgs e)
        {
            // The config window is given this form. A closed, disposed window is replaced; an
            // existing one is shown again.
            if (scf == null || scf.IsDisposed)
            {
                scf = new SiteConfigForm(this);
                scf.Show();//运行站点管理界面
            }
            else
            {
                scf.Show();
            }
        }

        /// <summary>
        /// 隐藏浮动窗口
        /// </summary>
        private void btnHideFloatForm_Click(object sender, EventArgs e)
        {
            // Hides the window through the main window's floatForm reference and unchecks the main
            // window's toggle, so the two stay in step.
            this.jSeo.floatForm.Visible = false;
            this.jSeo.GetBtnFloatShowAndHide().Checked = false;
        }
    }
}
