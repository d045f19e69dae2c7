/*
 * Main MDI window of a website-analysis tool suite, which opens each tool as a maximized child
 * form shown as a tab and keeps at most one instance of each. The constructor reads three
 * encrypted config resources and ends the process if any is empty or will not decrypt, then builds
 * the UI and shows the first status-bar ad. Load starts a floating window and a one-shot timer
 * that runs a background info/update check on a worker thread. Two more timers rotate the ad text
 * and ping the server hourly. Closing by the user only hides the window to the tray, while
 * FormClosed tears everything down and exits the process.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Threading;
using System.Windows.Forms;

using JSeoHelper.WinForm;
using JSeoHelper.Utils;
using JSeoHelper.Process;
using DevComponents.DotNetBar;
using XPTable.Models;

namespace JSeoHelper
{
    public partial class JSeoHelperWin : Form
    {
        /// <summary>
        /// Registry of open tool forms, keyed by the same string each Open method gives the form as
        /// Name. A key present here makes the Open method select the existing tab instead of
        /// creating a second form. Entries are added right after Show and removed only through
        /// ClearClosedFormByHash.
        /// </summary>
        public Hashtable winFormHash = new Hashtable();

        /// <summary>
        /// Base address that other paths are appended to ("Information.html", "help", "bbs",
        /// "about", "soft_info/online.php"), so it must keep its trailing slash.
        /// </summary>
        private string softSiteUrl = "http://www.seo-tool.example/";         //软件的官网链接
        /// <summary>
        /// Handed unchanged to SoftInfoProcess together with the site address and key.
        /// </summary>
        private string softCurrentVersion = "1.1.0.4022";                  //当前软件的版本
        /// <summary>
        /// Used for every DecryptDES call in RunBefore and passed on to SoftInfoProcess, so all
        /// three config resources must be encrypted with this same key.
        /// </summary>
        private string encryptKey = "PLACEHOLDER_KEY";              //DES加密的秘钥 长度至少为8个字符

        /// <summary>
        /// Despite its comment, it holds the index of the next ad to show, because each display
        /// increments it right after reading the entry.
        /// </summary>
        private int currentAdIndex = 0;                              //当前引用的索引
        /// <summary>
        /// Filled by RunBefore from the SoftInfo resource with Hashtables holding "Text" and "Url".
        /// InitData reads index 0 unconditionally, so it must have at least one entry.
        /// </summary>
        public ArrayList adList = new ArrayList();
        /// <summary>
        /// Filled by RunBefore from the FloatInfo resource in the same "Text"/"Url" shape, and
        /// handed to FloatForm on Load.
        /// </summary>
        public ArrayList floatAdList = new ArrayList();

        /// <summary>
        /// Assigned on the worker thread started by softInfoTimer_Tick, so it stays null until
        /// about 5000 ms after Load. FormClosing checks for null before calling Stop.
        /// </summary>
        private SoftInfoProcess sip;
        /// <summary>
        /// Created in the Load handler. The float toggle and FormClosed both use it, so neither may
        /// run before Load.
        /// </summary>
        public FloatForm floatForm;
        /// <summary>
        /// Bound to ShowSoftUpdate in InitData. As a delegate it can be passed to Control.Invoke,
        /// so the update prompt can run on the UI thread from other code.
        /// </summary>
        public DelegateShowSoftUpdate m_DelegateShowSoftUpdate;

        #region 构造函数
        public JSeoHelperWin()
        {
            // RunBefore must come first because it fills adList, which InitData reads. It runs
            // before any control exists, so its failure messages are shown while the form is still
            // empty.
            RunBefore();
            // InitData must follow InitializeComponent because it writes to labAdText, labAdUrl,
            // softAdTimer and informationBrowser.
            InitializeComponent();
            InitData();
        }
        #endregion

        #region 公用方法
        /// <summary>
        /// 获取显示浮窗按钮对象
        /// </summary>
        /// <returns></returns>
        public ButtonItem GetBtnFloatShowAndHide()
        {
            // Returned so outside code can read or set its Checked state and keep it matching
            // floatForm's visibility.
            return btnFloatShowAndHide;
        }
        #endregion

        #region 启动窗体载入前要执行的方法
        /// <summary>
        /// 启动窗体载入前要执行的方法
        /// </summary>
        private void RunBefore()
        {
            /**将软件要使用的配置文件内容全部读取到内存**/
            SoftManager.SoftManagerCore s = new SoftManager.SoftManagerCore(softSiteUrl);

            // The value is trimmed first, so a resource holding only whitespace counts as empty.
            // Environment.Exit(0) then ends the process at once with exit code 0, without
            // returning to the constructor.
            string configInfo = s.ReadText("Config\\Config").Trim();
            if (configInfo.Equals(""))
            {
                GeneralUtil.ShowInformationMessage(this, "退出提示", "软件的配置信息已被损坏，程序无法正常启动！");
                Environment.Exit(0);
            }
            if (!configInfo.Equals(""))
            {
                // The decrypted text is not used; the call only sets EncryptString.isSuccess. That
                // flag reflects the most recent DecryptDES call, so it must be read immediately
                // after it.
                string deStr = EncryptString.DecryptDES(configInfo, encryptKey);
                if (!EncryptString.isSuccess)
                {
                    GeneralUtil.ShowInformationMessage(this, "退出提示", "软件的配置信息已被损坏，程序无法正常启动！");
                    Environment.Exit(0);
                }
            }
            // Unlike the Config read, this value is not trimmed before the empty check. A
            // whitespace-only value therefore goes on to decryption instead of taking this branch.
            string softInfo = s.ReadText("Config\\SoftInfo");
            if (softInfo.Equals(""))
            {
                GeneralUtil.ShowInformationMessage(this, "退出提示", "软件的配置信息已被损坏，程序无法正常启动！");
                Environment.Exit(0);
            }
            if (!softInfo.Equals(""))
            {
                string deStr = EncryptString.DecryptDES(softInfo, encryptKey);
                if (!EncryptString.isSuccess)
                {
                    GeneralUtil.ShowInformationMessage(this, "退出提示", "软件的配置信息已被损坏，程序无法正常启动！");
                    Environment.Exit(0);
                }
                else
                {
                    // The decrypted text is trimmed and split into units on '∽', and each unit is
                    // split on '¤' into text and address. For example, "A¤x∽B¤y" yields two
                    // entries: Text=A with Url=x, and Text=B with Url=y.
                    string[] list = EncryptString.DecryptDES(softInfo, encryptKey).Trim().Split('∽');    //用来分隔各个类的内容单元
                    for (int i = 0; i < list.Length; i++)
                    {
                        Hashtable table = new Hashtable();
                        // Field 0 becomes the ad text and field 1 the address; further fields are
                        // ignored. Every unit must contain at least one '¤', or reading
                        // classInfo[1] throws IndexOutOfRangeException during construction.
                        string[] classInfo = list[i].Split('¤');    //用来分隔各种类信息
                        table.Add("Text", classInfo[0]);
                        table.Add("Url", classInfo[1]);
                        adList.Add(table);
                    }
                }
            }

            // Same check, decrypt and parse steps as SoftInfo, but the entries go to floatAdList
            // for the floating window.
            string floatInfo = s.ReadText("Config\\FloatInfo");
            if (floatInfo.Equals(""))
            {
                GeneralUtil.ShowInformationMessage(this, "退出提示", "软件的配置信息已被损坏，程序无法正常启动！");
                Environment.Exit(0);
            }
            if (!floatInfo.Equals(""))
            {
                string deStr = EncryptString.DecryptDES(floatInfo, encryptKey);
                if (!EncryptString.isSuccess)
                {
                    GeneralUtil.ShowInformationMessage(this, "退出提示", "软件的配置信息已被损坏，程序无法正常启动！");
                    Environment.Exit(0);
                }
                else
                {
                    string[] list = EncryptString.DecryptDES(floatInfo, encryptKey).Trim().Split('∽');    //用来分隔各个类的内容单元
                    for (int i = 0; i < list.Length; i++)
                    {
                        Hashtable table = new Hashtable();
                        string[] classInfo = list[i].Split('¤');    //用来分隔各种类信息
                        table.Add("Text", classInfo[0]);
                        table.Add("Url", classInfo[1]);
                        floatAdList.Add(table);
                    }
                }
            }
        }
        #endregion

        #region 窗体载入时要执行的方法
        private void JSeoHelperWin_Load(object sender, EventArgs e)
        {
            // The float window gets this form and the parsed float entries. It is shown visible,
            // which matches btnFloatShowAndHide starting out Checked in the designer.
            floatForm = new FloatForm(this, floatAdList);
            floatForm.Show();
            // Enabling the timer here, rather than in the constructor, delays the background info
            // check until 5000 ms after the window has loaded.
            softInfoTimer.Enabled = true;
        }

        /// <summary>
        /// 构造函数载入时要执行的方法
        /// </summary>
        private void InitData()
        {
            //双缓冲
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            // Together with DoubleBuffer, this makes all painting happen in WM_PAINT, which
            // reduces flicker while the docked bars and tabs redraw.
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.UserMouse, true);

            //委托绑定
            m_DelegateShowSoftUpdate = new DelegateShowSoftUpdate(ShowSoftUpdate);    //绑定软件更新的续提操作

            //加载广告默认显示的内容
            Hashtable table = (Hashtable)adList[currentAdIndex];
            // The first ad is shown at once instead of waiting for the first 6000 ms tick. If
            // adList were empty, reading index 0 would throw ArgumentOutOfRangeException.
            labAdText.Text = Convert.ToString(table["Text"]);
            labAdUrl.Text = Convert.ToString(table["Url"]);
            // After this, currentAdIndex is 1, so the first tick shows the second entry.
            currentAdIndex++;
            // Starts the 6000 ms rotation handled by softAdTimer_Tick.
            softAdTimer.Enabled = true;

            //显示窗口
            this.TopLevel = true;

            //加载资讯信息
            informationBrowser.Url = new Uri(softSiteUrl + "Information.html");
        }
        #endregion

        #region 软件信息与广告的相关方法
        private void softInfoTimer_Tick(object sender, EventArgs e)
        {
            // Disabled before anything else so that no second tick can fire while the worker
            // thread is starting.
            softInfoTimer.Enabled = false;
            // The info check runs on its own thread so its network work does not block the UI. As
            // a plain Thread it is a foreground thread.
            Thread thread = new Thread(new ThreadStart(SoftInfoThreadStart));
            thread.Start();
            // The field is cleared after the single tick, which makes the check run once per
            // session. Any later use of softInfoTimer would find null.
            softInfoTimer = null;
        }

        private void SoftInfoThreadStart()
        {
            // Both construction and Run happen on the worker thread, and sip is published from
            // there for FormClosing to stop.
            sip = new SoftInfoProcess(this, softSiteUrl, encryptKey, softCurrentVersion);
            sip.Run();
        }

        private void softAdTimer_Tick(object sender, EventArgs e)
        {
            // The index wraps only when it has run past the end. With three ads, the constructor
            // shows 0 and the ticks show 1, 2, then 3 >= 3 resets to 0.
            if (currentAdIndex >= adList.Count)
            {
                currentAdIndex = 0;
            }
            Hashtable table = (Hashtable)adList[currentAdIndex];
            labAdText.Text = Convert.ToString(table["Text"]);
            // labAdUrl is hidden in the designer and holds only the address of the ad currently
            // shown, which the link click reads.
            labAdUrl.Text = Convert.ToString(table["Url"]);
            currentAdIndex++;
        }

        private void ShowSoftUpdate()
        {
            // The site opens only when the user confirms the prompt; declining does nothing
            // further.
            if (GeneralUtil.ConfirmMessage(this, "软件更新提示", "升级程序检测到蓝鲸SEO的更新程序，是否进行下载？", 1))
            {
                GeneralUtil.OpenPage(softSiteUrl, this, false);
            }
        }

        private void labAdText_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the address paired with the text currently displayed, because both labels are
            // updated together on every rotation.
            GeneralUtil.OpenPage(labAdUrl.Text, this, false);
            // Moves focus from the link label to the left bar after the click.
            leftBar.Select();
        }

        private void labAdText_MouseMove(object sender, MouseEventArgs e)
        {
            // Together with MouseLeave, this gives a hover effect: underline while the pointer is
            // over the link, none otherwise.
            labAdText.LinkBehavior = LinkBehavior.AlwaysUnderline;
        }

        private void labAdText_MouseLeave(object sender, EventArgs e)
        {
            labAdText.LinkBehavior = LinkBehavior.NeverUnderline;
        }

        private void onlineTimer_Tick(object sender, EventArgs e)
        {
            // Once every 3600000 ms (1 hour) the request is sent from a thread-pool thread, so a
            // slow server does not freeze the window; the response is not used.
            ThreadPool.QueueUserWorkItem(delegate { WebUtil.GetHtml(softSiteUrl + "soft_info/online.php", Encoding.GetEncoding("GBK")); });    //请求服务器在线统计
        }
        #endregion

        #region 关键字工具的相关功能方法

        #region 打开关键字排名窗体的方法
        /// <summary>
        /// 打开关键字排名窗体的方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOpenKeyForm_Click(object sender, EventArgs e)
        {
            OpenKeyForm();
        }
        private void btnBarOpenKeyForm_Click(object sender, EventArgs e)
        {
            OpenKeyForm();
        }
        /// <summary>
        /// Shared by the menu item and the toolbar button so both follow one path. If the key is
        /// registered, the existing tab is selected; otherwise a maximized MDI child is created,
        /// shown and registered. Every Open method below follows this same pattern.
        /// </summary>
        private void OpenKeyForm()
        {
            //打开对应的窗体的时候 先判断窗体是否已经存在
            if (GeneralUtil.CheckFieldExist(winFormHash, "KeyForm"))
            {
                // The cast takes the registered object back as its form type; only its Text is
                // needed to find the tab.
                KeyForm cf = (KeyForm)winFormHash["KeyForm"];
                string name = cf.Text;
                TabSelect(name);                            //直接打开之前的标签
            }
            else
            {
                KeyForm cf = new KeyForm(this);
                cf.Name = "KeyForm";
                cf.Text = "关键字排名";
                // Because the form is an MDI child of this window, tabStrip, whose
                // MdiTabbedDocuments is enabled, lists it as a tab titled with its Text.
                cf.MdiParent = this;
                cf.WindowState = FormWindowState.Maximized;
                cf.Show();
                // Registered after Show under the same string as Name. ClearClosedFormByHash must
                // later be called with exactly this string, or the stale entry makes this method
                // look for a tab that no longer exists, and nothing opens.
                winFormHash.Add("KeyForm", cf);
            }
        }
        #endregion

        #region 打开百度指数窗体的方法
        /// <summary>
        /// 打开百度指数窗体的方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOpenBaiduIndexForm_Click(object sender, EventArgs e)
        {
            OpenBaiduIndexForm();
        }
        private void btnBarOpenBaiduIndexForm_Click(object sender, EventArgs e)
        {
            OpenBaiduIndexForm();
        }
        private void OpenBaiduIndexForm()
        {
            //打开对应的窗体的时候 先判断窗体是否已经存在
            if (GeneralUtil.CheckFieldExist(winFormHash, "BaiduIndexForm"))
            {
                // Reuse path. If the form's tab has gone while the key remains, TabSelect finds no
                // match and the click has no effect.
                BaiduIndexForm cf = (BaiduIndexForm)winFormHash["BaiduIndexForm"];
                string name = cf.Text;
                TabSelect(name);                            //直接打开之前的标签
            }
            else
            {
                // Created with this window as its constructor argument, as every tool form here
                // is.
                BaiduIndexForm cf = new BaiduIndexForm(this);
                cf.Name = "BaiduIndexForm";
                cf.Text = "百度指数";
                cf.MdiParent = this;
                cf.WindowState = FormWindowState.Maximized;
                cf.Show();
                winFormHash.Add("BaiduIndexForm", cf);
            }
        }
        #endregion

        #region 指定选择的选项卡
        /// <summary>
        /// 指定选择的选项卡
        /// </summary>
        /// <param name="tabText"></param>
        private void TabSelect(string tabText)
        {
            // Tabs are matched by caption against the form's Text, so the Text set at creation
            // must not change afterwards. The first matching tab wins, and no match leaves the
            // selection unchanged.
            foreach (TabItem ti in this.tabStrip.Tabs)              //循环查找
            {
                if (tabText.Equals(ti.Text))
                {
                    this.tabStrip.SelectedTab = ti;
                    break;
                }
            }
        }
        #endregion

        #region 清除已经关闭的窗体信息
        /// <summary>
        /// 清除已经关闭的窗体信息
        /// </summary>
        /// <param name="formName"></param>
        public void ClearClosedFormByHash(string formName)
        {
            // The existence check makes an unknown or already-removed name a no-op. Removing the
            // entry lets the next Open call create a fresh form.
            if (GeneralUtil.CheckFieldExist(this.winFormHash, formName))
            {
                this.winFormHash.Remove(formName);
            }
        }
        #endregion
        #endregion

        #region 域名工具的相关功能方法

        #region 打开全球排名窗体的方法
        private void btnOpenWorldRankForm_Click(object sender, EventArgs e)
        {
            OpenWorldRankForm();
        }
        private void btnBarOpenWorldRankForm_Click(object sender, EventArgs e)
        {
            OpenWorldRankForm();
        }
        private void OpenWorldRankForm()
        {
            //打开对应的窗体的时候 先判断窗体是否已经存在
            if (GeneralUtil.CheckFieldExist(winFormHash, "WorldRankForm"))
            {
                // Existing WorldRankForm found by key; its tab caption is what TabSelect compares.
                WorldRankForm cf = (WorldRankForm)winFormHash["WorldRankForm"];
                string name = cf.Text;
                TabSelect(name);                            //直接打开之前的标签
            }
            else
            {
                WorldRankForm cf = new WorldRankForm(this);
                cf.Name = "WorldRankForm";
                cf.Text = "全球排名";
                cf.MdiParent = this;
                cf.WindowState = FormWindowState.Maximized;
                cf.Show();
                // The key "WorldRankForm" is both the dictionary key and the form Name.
                winFormHash.Add("WorldRankForm", cf);
            }
        }
        #endregion

        #region 打开域名信息窗体的方法
        /// <summary>
        /// 打开域名信息窗体的方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOpenDomainInfoForm_Click(object sender, EventArgs e)
        {
            OpenDomainInfoForm();
        }
        private void btnBarOpenDomainInfoForm_Click(object sender, EventArgs e)
        {
            OpenDomainInfoForm();
        }
        private void OpenDomainInfoForm()
        {
            //打开对应的窗体的时候 先判断窗体是否已经存在
            if (GeneralUtil.CheckFieldExist(winFormHash, "DomainInfoForm"))
            {
                // Reuses the existing DomainInfoForm by selecting the tab captioned with its Text.
                DomainInfoForm cf = (DomainInfoForm)winFormHash["DomainInfoForm"];
                string name = cf.Text;
                TabSelect(name);                            //直接打开之前的标签
            }
            else
            {
                DomainInfoForm cf = new DomainInfoForm(this);
                cf.Name = "DomainInfoForm";
                cf.Text = "WHOIS/IP";
                cf.MdiParent = this;
                cf.WindowState = FormWindowState.Maximized;
                cf.Show();
                // Registers under "DomainInfoForm", the string that ClearClosedFormByHash must
                // receive.
                winFormHash.Add("DomainInfoForm", cf);
            }
        }
        #endregion

        #region 打开同服务器域名窗体的方法
        /// <summary>
        /// 打开同服务器域名窗体的方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOpenServerDomainForm_Click(object sender, EventArgs e)
        {
            OpenServerDomainForm();
        }
        private void btnBarOpenServerDomainForm_Click(object sender, EventArgs e)
        {
            OpenServerDomainForm();
        }
        private void OpenServerDomainForm()
        {
            //打开对应的窗体的时候 先判断窗体是否已经存在
            if (GeneralUtil.CheckFieldExist(winFormHash, "ServerDomainForm"))
            {
                // Existing ServerDomainForm is brought forward instead of creating a second
                // instance.
                ServerDomainForm cf = (ServerDomainForm)winFormHash["ServerDomainForm"];
                string name = cf.Text;
                TabSelect(name);                            //直接打开之前的标签
            }
            else
            {
                ServerDomainForm cf = new ServerDomainForm(this);
                cf.Name = "ServerDomainForm";
                cf.Text = "同主机域名";
                cf.MdiParent = this;
                cf.WindowState = FormWindowState.Maximized;
                cf.Show();
                // Registration after Show, as in the other Open methods.
                winFormHash.Add("ServerDomainForm", cf);
            }
        }
        #endregion

        #region 打开到期域名窗体的方法
        private void btnOpenDomainDelForm_Click(object sender, EventArgs e)
        {
            OpenDomainDelForm();
        }
        private void btnBarOpenDomainDelForm_Click(object sender, EventArgs e)
        {
            OpenDomainDelForm();
        }
        private void OpenDomainDelForm()
        {
            //打开对应的窗体的时候 先判断窗体是否已经存在
            if (GeneralUtil.CheckFieldExist(winFormHash, "DomainDelForm"))
            {
                // Existing DomainDelForm reused by tab caption.
                DomainDelForm cf = (DomainDelForm)winFormHash["DomainDelForm"];
                string name = cf.Text;
                TabSelect(name);                            //直接打开之前的标签
            }
            else
            {
                DomainDelForm cf = new DomainDelForm(this);
                cf.Name = "DomainDelForm";
                cf.Text = "到期域名";
                cf.MdiParent = this;
                cf.WindowState = FormWindowState.Maximized;
                cf.Show();
                // Registered under "DomainDelForm" so later clicks select its tab.
                winFormHash.Add("DomainDelForm", cf);
            }
        }
        #endregion
        #endregion

        #region 站长工具的相关功能方法

        #region 打开伪原创窗体的方法
        /// <summary>
        /// 打开伪原创窗体的方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOpenFakeOriginalForm_Click(object sender, EventArgs e)
        {
            OpenFakeOriginalForm();
        }
        private void btnBarOpenFakeOriginalForm_Click(object sender, EventArgs e)
        {
            OpenFakeOriginalForm();
        }
        private void OpenFakeOriginalForm()
        {
            //打开对应的窗体的时候 先判断窗体是否已经存在
            if (GeneralUtil.CheckFieldExist(winFormHash, "FakeOriginalForm"))
            {
                // Existing FakeOriginalForm reused by tab caption.
                FakeOriginalForm cf = (FakeOriginalForm)winFormHash["FakeOriginalForm"];
                string name = cf.Text;
                TabSelect(name);                            //直接打开之前的标签
            }
            else
            {
                FakeOriginalForm cf = new FakeOriginalForm(this);
                cf.Name = "FakeOriginalForm";
                cf.Text = "伪原创";
                cf.MdiParent = this;
                cf.WindowState = FormWindowState.Maximized;
                cf.Show();
                // Registered under "FakeOriginalForm".
                winFormHash.Add("FakeOriginalForm", cf);
            }
        }
        #endregion

        #region 打开字符转换窗体的方法
        /// <summary>
        /// 打开字符转换窗体的方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOpenStrConvertForm_Click(object sender, EventArgs e)
        {
            OpenStrConvertForm();
        }
        private void btnBarOpenStrConvertForm_Click(object sender, EventArgs e)
        {
            OpenStrConvertForm();
        }
        private void OpenStrConvertForm()
        {
            //打开对应的窗体的时候 先判断窗体是否已经存在
            if (GeneralUtil.CheckFieldExist(winFormHash, "StrConvertForm"))
            {
                // Existing StrConvertForm reused by tab caption.
                StrConvertForm cf = (StrConvertForm)winFormHash["StrConvertForm"];
                string name = cf.Text;
                TabSelect(name);                            //直接打开之前的标签
            }
            else
            {
                StrConvertForm cf = new StrConvertForm(this);
                cf.Name = "StrConvertForm";
                cf.Text = "字符转换";
                cf.MdiParent = this;
                cf.WindowState = FormWindowState.Maximized;
                cf.Show();
                // Registered under "StrConvertForm".
                winFormHash.Add("StrConvertForm", cf);
            }
        }
        #endregion
        #endregion

        #region 站点检测的相关功能方法

        #region 打开百度近期收录窗体的方法
        private void btnOpenBaiduRecordForm_Click(object sender, EventArgs e)
        {
            OpenBaiduRecordForm();
        }
        private void btnBarOpenBaiduRecordForm_Click(object sender, EventArgs e)
        {
            OpenBaiduRecordForm();
        }
        private void OpenBaiduRecordForm()
        {
            //打开对应的窗体的时候 先判断窗体是否已经存在
            if (GeneralUtil.CheckFieldExist(winFormHash, "BaiduRecordForm"))
            {
                // Existing BaiduRecordForm reused by tab caption.
                BaiduRecordForm cf = (BaiduRecordForm)winFormHash["BaiduRecordForm"];
                string name = cf.Text;
                TabSelect(name);                            //直接打开之前的标签
            }
            else
            {
                BaiduRecordForm cf = new BaiduRecordForm(this);
                cf.Name = "BaiduRecordForm";
                cf.Text = "百度近期收录";
                cf.MdiParent = this;
                cf.WindowState = FormWindowState.Maximized;
                cf.Show();
                // Registered under "BaiduRecordForm".
                winFormHash.Add("BaiduRecordForm", cf);
            }
        }
        #endregion

        #region 打开谷歌近期收录窗体的方法
        private void btnOpenGoogleRecordForm_Click(object sender, EventArgs e)
        {
            OpenGoogleRecordForm();
        }
        private void btnBarOpenGoogleRecordForm_Click(object sender, EventArgs e)
        {
            OpenGoogleRecordForm();
        }
        private void OpenGoogleRecordForm()
        {
            //打开对应的窗体的时候 先判断窗体是否已经存在
            if (GeneralUtil.CheckFieldExist(winFormHash, "GoogleRecordForm"))
            {
                // Existing GoogleRecordForm reused by tab caption.
                GoogleRecordForm cf = (GoogleRecordForm)winFormHash["GoogleRecordForm"];
                string name = cf.Text;
                TabSelect(name);                            //直接打开之前的标签
            }
            else
            {
                GoogleRecordForm cf = new GoogleRecordForm(this);
                cf.Name = "GoogleRecordForm";
                cf.Text = "谷歌近期收录";
                cf.MdiParent = this;
                cf.WindowState = FormWindowState.Maximized;
                cf.Show();
                // Registered under "GoogleRecordForm".
                winFormHash.Add("GoogleRecordForm", cf);
            }
        }
        #endregion

        #region 打开收录数量检测窗体的方法
        private void btnOpenRecordForm_Click(object sender, EventArgs e)
        {
            OpenRecordForm();
        }
        private void btnBarOpenRecordForm_Click(object sender, EventArgs e)
        {
            OpenRecordForm();
        }
        private void OpenRecordForm()
        {
            //打开对应的窗体的时候 先判断窗体是否已经存在
            if (GeneralUtil.CheckFieldExist(winFormHash, "RecordForm"))
            {
                // Existing RecordForm reused by tab caption.
                RecordForm cf = (RecordForm)winFormHash["RecordForm"];
                string name = cf.Text;
                TabSelect(name);                            //直接打开之前的标签
            }
            else
            {
                RecordForm cf = new RecordForm(this);
                cf.Name = "RecordForm";
                cf.Text = "收录数量检测";
                cf.MdiParent = this;
                cf.WindowState = FormWindowState.Maximized;
                cf.Show();
                // Registered under "RecordForm".
                winFormHash.Add("RecordForm", cf);
            }
        }
        #endregion

        #region 打开反向链接检测窗体的方法
        private void btnOpenReverseLinkForm_Click(object sender, EventArgs e)
        {
            OpenReverseLinkForm();
        }
        private void btnBarOpenReverseLinkForm_Click(object sender, EventArgs e)
        {
            OpenReverseLinkForm();
        }
        private void OpenReverseLinkForm()
        {
            //打开对应的窗体的时候 先判断窗体是否已经存在
            if (GeneralUtil.CheckFieldExist(winFormHash, "ReverseLinkForm"))
            {
                // Existing ReverseLinkForm reused by tab caption.
                ReverseLinkForm cf = (ReverseLinkForm)winFormHash["ReverseLinkForm"];
                string name = cf.Text;
                TabSelect(name);                            //直接打开之前的标签
            }
            else
            {
                ReverseLinkForm cf = new ReverseLinkForm(this);
                cf.Name = "ReverseLinkForm";
                cf.Text = "反向链接检测";
                cf.MdiParent = this;
                cf.WindowState = FormWindowState.Maximized;
                cf.Show();
                // Registered under "ReverseLinkForm".
                winFormHash.Add("ReverseLinkForm", cf);
            }
        }
        #endregion

        #region 打开友情链接窗体的方法
        /// <summary>
        /// 打开友情链接窗体的方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOpenFriendlyLinkForm_Click(object sender, EventArgs e)
        {
            OpenFriendlyLinkForm();
        }
        private void btnBarOpenFriendlyLinkForm_Click(object sender, EventArgs e)
        {
            OpenFriendlyLinkForm();
        }
        private void OpenFriendlyLinkForm()
        {
            //打开对应的窗体的时候 先判断窗体是否已经存在
            if (GeneralUtil.CheckFieldExist(winFormHash, "FriendlyLinkForm"))
            {
                // Existing FriendlyLinkForm reused by tab caption.
                FriendlyLinkForm cf = (FriendlyLinkForm)winFormHash["FriendlyLinkForm"];
                string name = cf.Text;
                TabSelect(name);                            //直接打开之前的标签
            }
            else
            {
                FriendlyLinkForm cf = new FriendlyLinkForm(this);
                cf.Name = "FriendlyLinkForm";
                cf.Text = "友情链接检测";
                cf.MdiParent = this;
                cf.WindowState = FormWindowState.Maximized;
                cf.Show();
                // Registered under "FriendlyLinkForm".
                winFormHash.Add("FriendlyLinkForm", cf);
            }
        }
        #endregion

        #region 打开关键字密度窗体的方法
        /// <summary>
        /// 打开关键字密度窗体的方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOpenKeyDensityForm_Click(object sender, EventArgs e)
        {
            OpenKeyDensityForm();
        }
        private void btnBarOpenKeyDensityForm_Click(object sender, EventArgs e)
        {
            OpenKeyDensityForm();
        }
        private void OpenKeyDensityForm()
        {
            //打开对应的窗体的时候 先判断窗体是否已经存在
            if (GeneralUtil.CheckFieldExist(winFormHash, "KeyDensityForm"))
            {
                // Existing KeyDensityForm reused by tab caption.
                KeyDensityForm cf = (KeyDensityForm)winFormHash["KeyDensityForm"];
                string name = cf.Text;
                TabSelect(name);                            //直接打开之前的标签
            }
            else
            {
                KeyDensityForm cf = new KeyDensityForm(this);
                cf.Name = "KeyDensityForm";
                cf.Text = "关键字密度检测";
                cf.MdiParent = this;
                cf.WindowState = FormWindowState.Maximized;
                cf.Show();
                // Registered under "KeyDensityForm".
                winFormHash.Add("KeyDensityForm", cf);
            }
        }
        #endregion

        #region 打开网页META窗体的方法
        /// <summary>
        /// 打开网页META窗体的方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOpenMetaForm_Click(object sender, EventArgs e)
        {
            OpenMetaForm();
        }
        private void btnBarOpenMetaForm_Click(object sender, EventArgs e)
        {
            OpenMetaForm();
        }
        private void OpenMetaForm()
        {
            //打开对应的窗体的时候 先判断窗体是否已经存在
            if (GeneralUtil.CheckFieldExist(winFormHash, "MetaForm"))
            {
                // Existing MetaForm reused by tab caption.
                MetaForm cf = (MetaForm)winFormHash["MetaForm"];
                string name = cf.Text;
                TabSelect(name);                            //直接打开之前的标签
            }
            else
            {
                MetaForm cf = new MetaForm(this);
                cf.Name = "MetaForm";
                cf.Text = "网页META检测";
                cf.MdiParent = this;
                cf.WindowState = FormWindowState.Maximized;
                cf.Show();
                // Registered under "MetaForm".
                winFormHash.Add("MetaForm", cf);
            }
        }
        #endregion

        #region 打开模拟蜘蛛抓取的窗体的方法
        /// <summary>
        /// 打开模拟蜘蛛抓取的窗体的方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOpenSpiderForm_Click(object sender, EventArgs e)
        {
            OpenSpiderForm();
        }
        private void btnBarOpenSpiderForm_Click(object sender, EventArgs e)
        {
            OpenSpiderForm();
        }
        private void OpenSpiderForm()
        {
            //打开对应的窗体的时候 先判断窗体是否已经存在
            if (GeneralUtil.CheckFieldExist(winFormHash, "SpiderForm"))
            {
                // Existing SpiderForm reused by tab caption.
                SpiderForm cf = (SpiderForm)winFormHash["SpiderForm"];
                string name = cf.Text;
                TabSelect(name);                            //直接打开之前的标签
            }
            else
            {
                SpiderForm cf = new SpiderForm(this);
                cf.Name = "SpiderForm";
                cf.Text = "模拟蜘蛛抓取";
                cf.MdiParent = this;
                cf.WindowState = FormWindowState.Maximized;
                cf.Show();
                // Registered under "SpiderForm".
                winFormHash.Add("SpiderForm", cf);
            }
        }
        #endregion
        #endregion

        #region 系统设置的相关功能方法
        /// <summary>
        /// 切换实时监控浮窗的显示或隐藏
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnFloatShowAndHide_Click(object sender, EventArgs e)
        {
            // The menu check mark is the only record of the float window's state. Flipping it
            // together with floatForm.Visible keeps the two in step, starting from Checked = true,
            // which matches the window shown on Load.
            if (btnFloatShowAndHide.Checked)
            {
                btnFloatShowAndHide.Checked = false;
                floatForm.Visible = false;
            }
            else
            {
                btnFloatShowAndHide.Checked = true;
                floatForm.Visible = true;
            }
        }
        #endregion

        #region 系统右下角的相关功能方法

        #region 单击左键使窗体显示或隐藏
        /// <summary>
        /// 鼠标单击按钮进行的操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void notifyIcon_MouseClick(object sender, MouseEventArgs e)
        {
            // Only the left button toggles the window. The right button opens quitMenuStrip, which
            // the designer assigns as the tray icon's context menu.
            if (e.Button == MouseButtons.Left)
            {
                if (!this.Visible)  //窗口不显示
                {
                    if (this.WindowState == FormWindowState.Minimized)
                    {
                        // A minimized window is restored as maximized, the designer's starting
                        // state, rather than as Normal.
                        this.WindowState = FormWindowState.Maximized;
                    }
                    this.Show();
                    this.Visible = true; //窗口显示
                    this.Activate();
                }
                else
                { //窗口显示
                    this.Hide(); //隐藏窗体
                    this.Visible = false; //窗口不显示
                }
            }
        }
        #endregion

        #region 优化托盘图标的卸载
        /// <summary>
        /// 确保窗口关闭的时候图标不会在托盘中停留
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void JSeoHelperWin_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Reached only when closing was not cancelled in FormClosing. The tray icon is hidden
            // before exit so it does not linger in the notification area.
            this.Hide();
            this.Visible = false;
            this.notifyIcon.Visible = false;
            this.floatForm.Hide();                             //隐藏浮动器具
            this.floatForm.Visible = false;
            this.floatForm.Close();
            // Ends the whole process, including any still-running info-check thread, immediately
            // after the float window is closed.
            Environment.Exit(0);
        }
        #endregion
        #endregion

        #region 监听窗体关闭事件
        private void JSeoHelperWin_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stop runs on every closing attempt, including the user close that is cancelled below
            // and only hides the window.
            if (null != this.sip)
            {
                this.sip.Stop();                     //停止软件信息检测
            }
            if (e.CloseReason == CloseReason.UserClosing)
            {
                // Cancelling turns the title-bar close into hide-to-tray; the window comes back
                // through the tray icon or its menu.
                e.Cancel = true;
                this.Hide();
                this.Visible = false;
            }
            else if (e.CloseReason == CloseReason.ApplicationExitCall)
            {
                // For application exit, Task Manager and Windows shutdown, e.Cancel stays false,
                // so closing proceeds to FormClosed and Environment.Exit.
                this.Close();
            }
            else if (e.CloseReason == CloseReason.TaskManagerClosing)
            {
                this.Close();
            }
            else if (e.CloseReason == CloseReason.WindowsShutDown)
            {
                this.Close();
            }
        }
        #endregion

        #region 窗体大小被改变时发生的事件
        private void JSeoHelperWin_Resize(object sender, EventArgs e)
        {
        }
        #endregion

        #region 托盘菜单的相关方法

        #region 切换托盘区软件图标显示或隐藏
        /// <summary>
        /// 切换托盘图标的显示或隐藏
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void softShowOrHide_Click(object sender, EventArgs e)
        {
            // Same toggle as a left click on the tray icon, except that a minimized window is not
            // restored to Maximized here.
            if (!this.Visible)  //窗口不显示
            {
                this.Show();
                this.Visible = true; //窗口显示
                this.Activate(); //激活窗口
            }
            else
            { //窗口显示
                this.Hide(); //隐藏窗体
                this.Visible = false; //窗口不显示
            }
        }
        #endregion

        #region 退出应用程序方法
        /// <summary>
        /// 退出应用程序的方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnQuitSoft_Click(object sender, EventArgs e)
        {
            // Raises FormClosing with CloseReason.ApplicationExitCall, which is not cancelled, so
            // this is the tray menu's route to a full exit.
            Application.Exit();
        }
        #endregion

        #region 访问官方首页的方法
        /// <summary>
        /// 访问官方首页的方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOpenSoftSite_Click(object sender, EventArgs e)
        {
            // Opens the base site address itself, with no path appended.
            GeneralUtil.OpenPage(this.softSiteUrl, this, false);
        }
        #endregion

        #endregion

        #region 打开访问帮助的方法
        private void btnOpenHelp_Click(object sender, EventArgs e)
        {
            OpenHelp();
        }
        private void OpenHelp()
        {
            // Shared by the tray menu item and the Help menu item.
            GeneralUtil.OpenPage(this.softSiteUrl + "help", this, false);
        }
        #endregion

        #region 打开论坛
        private void btnOpenBBS_Click(object sender, EventArgs e)
        {
            OpenBBS();
        }

        private void OpenBBS()
        {
            // Shared by the tray menu item and the Help menu item.
            GeneralUtil.OpenPage(this.softSiteUrl + "bbs", this, false);
        }
        #endregion

        #region 打开访问软件在线帮助的方法
        /// <summary>
        /// 打开访问软件在线帮助的方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOpenSiteHelp_Click(object sender, EventArgs e)
        {
            // Same target as the tray menu's help entry, through OpenHelp.
            OpenHelp();
        }
        #endregion

        #region 打开访问软件在线论坛的方法
        /// <summary>
        /// 打开访问软件在线论坛的方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOpenSiteBBS_Click(object sender, EventArgs e)
        {
            // Same target as the tray menu's forum entry, through OpenBBS.
            OpenBBS();
        }
        #endregion

        #region 打开访问官方站点的方法
        /// <summary>
        /// 打开访问官方站点的方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOpenSiteIndex_Click(object sender, EventArgs e)
        {
            // Same target as btnOpenSoftSite in the tray menu.
            GeneralUtil.OpenPage(this.softSiteUrl, this, false);
        }
        #endregion

        #region 打开关于我们的方法
        private void btnAbout_Click(object sender, EventArgs e)
        {
            // Appends "about" to the base address, relying on its trailing slash.
            GeneralUtil.OpenPage(this.softSiteUrl + "about", this, false);
        }
        #endregion
    }
}
