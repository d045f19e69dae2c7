/*
 * For one site address, collects counts from several search and ranking services and shows each
 * result on a FloatForm as soon as it arrives. Run picks one group by panel name. That group
 * method starts one worker thread per query, then polls the group's completion counter every 100
 * ms on the calling thread until every worker has reported. Each worker downloads a page through
 * WebUtil.GetHtml, takes group 1 of the first regex match as the value, tags a Hashtable with the
 * panel name and passes it to ShowData. When the counter reaches the group's thread count, the
 * form's stop-refresh delegate is invoked and any worker still alive is aborted.
 */
using System;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Collections;

using JSeoHelper.Utils;

namespace JSeoHelper.Process {
    /// <summary>
    /// The counters are set to zero only when the object is built and are only ever incremented.
    /// The wait loops depend on starting from zero, which holds only for the first Run on an
    /// instance.
    /// </summary>
    class FloatProcess {
        /// <summary>
        /// Both the workers and the wait loops reach the form only through its Invoke method, using
        /// one of two delegate fields: m_DelegateShowData with a result table, or
        /// m_DelegateStopRefresh with no argument.
        /// </summary>
        private FloatForm floatForm;
        /// <summary>
        /// Compared case-sensitively in Run against five exact names. Each worker writes the same
        /// name into the "Panel" key of its result table.
        /// </summary>
        private string panel;
        /// <summary>
        /// Concatenated as given into every query string, after operators such as site:, domain: or
        /// link:, and into the display addresses of the Alexa and China rank results.
        /// </summary>
        private string url;
        
        /// <summary>
        /// One completion counter per group. Only that group's workers raise it, through
        /// Interlocked, and only that group's wait loop reads it. A group is done when its counter
        /// equals its array length: 5 for Baidu, 6 for Google, 4 for Rank, 6 for Record, 6 for
        /// ReverseLink.
        /// </summary>
        private int baiduCompleteCount = 0;
        private int googleCompleteCount = 0;
        private int rankCompleteCount = 0;
        private int recordCompleteCount = 0;
        private int reverseLinkCompleteCount = 0;

        //百度数据采集线程组
        private Thread[] baiduThread;
        //谷歌数据采集线程组
        private Thread[] googleThread;
        //排名数据采集线程组
        private Thread[] rankThread;
        //收录数据采集线程组
        private Thread[] recordThread;
        //反向链接数据采集线程组
        private Thread[] reverseLinkThread;

        /// <summary>
        /// Only stores the three arguments; no request is made until Run.
        /// </summary>
        public FloatProcess(FloatForm floatForm, string panel,string url) {
            this.floatForm = floatForm;
            this.panel = panel;
            this.url = url;
        }

        /// <summary>
        /// Does not return until the chosen group has finished, because each group method blocks in
        /// its polling loop. The five checks are separate ifs, but the names are distinct, so at
        /// most one group runs. A panel matching none of them returns at once and starts nothing. A
        /// null panel throws at the first Equals.
        /// </summary>
        public void Run() {
            if (panel.Equals("baidu")) {
                Baidu();
            }
            if (panel.Equals("google")) {
                Google();
            }
            if (panel.Equals("rank")) {
                Rank();
            }
            if (panel.Equals("record")) {
                Record();
            }
            if (panel.Equals("reverselink")) {
                ReverseLink();
            }
        }
        //执行百度数据采集
        private void Baidu() {
            // The wait loop compares the counter against this array's Length. Adding a worker
            // means adding an entry here and making that worker increment baiduCompleteCount. The
            // five queries differ only in the lm value and the "Date" label.
            baiduThread = null;
            baiduThread = new Thread[5];
            baiduThread[0] = new Thread(new ThreadStart(BaiduDay));
            baiduThread[1] = new Thread(new ThreadStart(BaiduWeek));
            baiduThread[2] = new Thread(new ThreadStart(BaiduMonth));
            baiduThread[3] = new Thread(new ThreadStart(BaiduYear));
            baiduThread[4] = new Thread(new ThreadStart(BaiduAll));
            // All five workers start before the wait begins, so the downloads overlap. Results
            // reach the form in whatever order the requests finish, not in array order.
            baiduThread[0].Start();
            baiduThread[1].Start();
            baiduThread[2].Start();
            baiduThread[3].Start();
            baiduThread[4].Start();
            // Polls on the thread that called Run. Example: after three workers report, the
            // counter is 3; 3 != 5, so the loop sleeps 100 ms and checks again. When the fifth
            // increment brings it to 5, the else branch runs once and the loop exits.
            while (true) {
                if (baiduCompleteCount != baiduThread.Length) {
                    Thread.Sleep(100);
                } else {
                    // Control.Invoke is synchronous, so the form has run the stop-refresh delegate
                    // before any thread is aborted.
                    floatForm.Invoke(floatForm.m_DelegateStopRefresh);
                    // A worker raises the counter only after its ShowData call has returned, so
                    // every result has reached the form; a worker still alive here is only leaving
                    // its method.
                    StopBaiduThread();
                    break;
                }
            }
        }

        /// <summary>
        /// First of five Baidu workers that differ only in the lm value of the query and the "Date"
        /// label. The table sent to the form holds Panel, Date and a nested Result table with
        /// Record and Url.
        /// </summary>
        private void BaiduDay() {
            Hashtable ht = new Hashtable();
            ht.Add("Panel", "baidu");
            string sUrl = "";
            string html = "";
            sUrl = "http://www.baidu.com/s?lm=1&si=&rn=20&tn=baiduadv&ie=gb2312&ct=0&wd=site%3A" + url + "&pn=1&cl=3";
            // The response is decoded as GBK. The pattern's Chinese literals can only match text
            // decoded with the same encoding as the page.
            html = WebUtil.GetHtml(sUrl, System.Text.Encoding.GetEncoding ("GBK"));
            Regex reg;
            // "[约]?" accepts the count with or without the "about" marker, and the bold tags around
            // the count stay outside the group. The lazy group stops at the first "篇" after it.
            string exp = "百度一下，找到相关网页[约]?(?:<b>)?(.*?)(?:</b>)?篇";
            int i = 0;
            string result = "";
            // IgnoreCase lets the optional bold tags match in upper or lower case. Without
            // RegexOptions.Singleline the dot does not cross line breaks, so the whole phrase must
            // sit on one line of the page.
            reg = new Regex(exp, RegexOptions.IgnoreCase);
            MatchCollection mc = reg.Matches(html);
            // Keeps only the first match. i becomes 1 after the first pass, so the second pass
            // breaks. With no match, result stays empty.
            foreach (Match match in mc) {
                if (i > 0) {
                    break;
                }
                result = match.Groups[1].ToString();
                i++;
            }
            // A missing or blank capture becomes "0", so a page without the phrase is reported as
            // zero rather than as an empty field.
            if (result.Trim().Equals("")) {
                result = "0";
            }
            // Trims and removes thousands separators; for example, " 1,234,567 " becomes
            // "1234567". The value is still a string when it reaches the form.
            result = result.Trim().Replace(",", "");

            // The count and the exact address that produced it travel together under the "Result"
            // key.
            Hashtable httValue = new Hashtable();
            httValue.Add("Record", result);
            httValue.Add("Url", sUrl);
            ht.Add("Date", "Day");
            ht.Add("Result", httValue);
            // Counted as done after display, with Interlocked as the five workers can finish
            // together; see the wait loop in Baidu.
            ShowData(ht);
            Interlocked.Increment(ref baiduCompleteCount);
        }
        /// <summary>
        /// Same steps as BaiduDay with lm=7 and the label "Week".
        /// </summary>
        private void BaiduWeek() {
            Hashtable ht = new Hashtable();
            ht.Add("Panel", "baidu");
            string sUrl = "";
            string html = "";
            sUrl = "http://www.baidu.com/s?lm=7&si=&rn=20&tn=baiduadv&ie=gb2312&ct=0&wd=site%3A" + url + "&pn=1&cl=3";
            html = WebUtil.GetHtml(sUrl, System.Text.Encoding.GetEncoding("GBK"));
            Regex reg;
            string exp = "百度一下，找到相关网页[约]?(?:<b>)?(.*?)(?:</b>)?篇";
            int i = 0;
            string result = "";
            reg = new Regex(exp, RegexOptions.IgnoreCase);
            MatchCollection mc = reg.Matches(html);
            foreach (Match match in mc) {
                if (i > 0) {
                    break;
                }
                result = match.Groups[1].ToString();
                i++;
            }
            if (result.Trim().Equals("")) {
                result = "0";
            }
            result = result.Trim().Replace(",", "");

            Hashtable httValue = new Hashtable();
            httValue.Add("Record", result);           
            httValue.Add("Url", sUrl);
            ht.Add("Date", "Week");
            ht.Add("Result", httValue);
            ShowData(ht);
            Interlocked.Increment(ref baiduCompleteCount);
        }
        /// <summary>
        /// Same steps as BaiduDay with lm=30 and the label "Month".
        /// </summary>
        private void BaiduMonth() {
            Hashtable ht = new Hashtable();
            ht.Add("Panel", "baidu");
            string sUrl = "";
            string html = "";
            sUrl = "http://www.baidu.com/s?lm=30&si=&rn=20&tn=baiduadv&ie=gb2312&ct=0&wd=site%3A" + url + "&pn=1&cl=3";
            html = WebUtil.GetHtml(sUrl, System.Text.Encoding.GetEncoding("GBK"));
            Regex reg;
            string exp = "百度一下，找到相关网页[约]?(?:<b>)?(.*?)(?:</b>)?篇";
            int i = 0;
            string result = "";
            reg = new Regex(exp, RegexOptions.IgnoreCase);
            MatchCollection mc = reg.Matches(html);
            foreach (Match match in mc) {
                if (i > 0) {
                    break;
                }
                result = match.Groups[1].ToString();
                i++;
            }
            if (result.Trim().Equals("")) {
                result = "0";
            }
            result = result.Trim().Replace(",", "");

            Hashtable httValue = new Hashtable();
            httValue.Add("Record", result);           
            httValue.Add("Url", sUrl);
            ht.Add("Date", "Month");
            ht.Add("Result", httValue);
            ShowData(ht);
            Interlocked.Increment(ref baiduCompleteCount);
        }
        /// <summary>
        /// Same steps as BaiduDay with lm=360 and the label "Year".
        /// </summary>
        private void BaiduYear() {
            Hashtable ht = new Hashtable();
            ht.Add("Panel", "baidu");
            string sUrl = "";
            string html = "";
            sUrl = "http://www.baidu.com/s?lm=360&si=&rn=20&tn=baiduadv&ie=gb2312&ct=0&wd=site%3A" + url + "&pn=1&cl=3";
            html = WebUtil.GetHtml(sUrl, System.Text.Encoding.GetEncoding("GBK"));
            Regex reg;
            string exp = "百度一下，找到相关网页[约]?(?:<b>)?(.*?)(?:</b>)?篇";
            int i = 0;
            string result = "";
            reg = new Regex(exp, RegexOptions.IgnoreCase);
            MatchCollection mc = reg.Matches(html);
            foreach (Match match in mc) {
                if (i > 0) {
                    break;
                }
                result = match.Groups[1].ToString();
                i++;
            }
            if (result.Trim().Equals("")) {
                result = "0";
            }
            result = result.Trim().Replace(",", "");

            Hashtable httValue = new Hashtable();
            httValue.Add("Record", result);            
            httValue.Add("Url", sUrl);
            ht.Add("Date", "Year");
            ht.Add("Result", httValue);
            ShowData(ht);
            Interlocked.Increment(ref baiduCompleteCount);
        }
        /// <summary>
        /// Same steps as BaiduDay with lm=0 and the label "All".
        /// </summary>
        private void BaiduAll() {
            Hashtable ht = new Hashtable();
            ht.Add("Panel", "baidu");
            string sUrl = "";
            string html = "";
            sUrl = "http://www.baidu.com/s?lm=0&si=&rn=20&tn=baiduadv&ie=gb2312&ct=0&wd=site%3A" + url + "&pn=1&cl=3";
            html = WebUtil.GetHtml(sUrl, System.Text.Encoding.GetEncoding("GBK"));
            Regex reg;
            string exp = "百度一下，找到相关网页[约]?(?:<b>)?(.*?)(?:</b>)?篇";
            int i = 0;
            string result = "";
            reg = new Regex(exp, RegexOptions.IgnoreCase);
            MatchCollection mc = reg.Matches(html);
            foreach (Match match in mc) {
                if (i > 0) {
                    break;
                }
                result = match.Groups[1].ToString();
                i++;
            }
            if (result.Trim().Equals("")) {
                result = "0";
            }
            result = result.Trim().Replace(",", "");

            Hashtable httValue = new Hashtable();
            httValue.Add("Record", result);           
            httValue.Add("Url", sUrl);
            ht.Add("Date", "All");
            ht.Add("Result", httValue);
            ShowData(ht);
            Interlocked.Increment(ref baiduCompleteCount);
        }
        //结束执行百度数据采集
        private void StopBaiduThread() {
            // Returns at once if Baidu has not yet built the array. Aborts only threads whose
            // IsAlive is still true; workers that have already left their method are skipped.
            if (null == baiduThread) return;
            for (int i = 0; i < baiduThread.Length; i++) {
                if (baiduThread[i].IsAlive) baiduThread[i].Abort();
            }
        }

        //执行谷歌数据采集
        private void Google() {
            // Six workers, one per as_qdr value (d1, w1, m1, m2, y1, all), each with its own
            // "Date" label. The array length must match the number of workers that increment
            // googleCompleteCount.
            googleThread = null;
            googleThread = new Thread[6];
            googleThread[0] = new Thread(new ThreadStart(GoogleDay));
            googleThread[1] = new Thread(new ThreadStart(GoogleWeek));
            googleThread[2] = new Thread(new ThreadStart(GoogleMonth));
            googleThread[3] = new Thread(new ThreadStart(GoogleTwoMonth));
            googleThread[4] = new Thread(new ThreadStart(GoogleYear));
            googleThread[5] = new Thread(new ThreadStart(GoogleAll));
            googleThread[0].Start();
            googleThread[1].Start();
            googleThread[2].Start();
            googleThread[3].Start();
            googleThread[4].Start();
            googleThread[5].Start();
            // Same polling as the Baidu group, but it waits for six increments instead of five.
            while (true) {
                if (googleCompleteCount != googleThread.Length) {
                    Thread.Sleep(100);
                } else {
                    floatForm.Invoke(floatForm.m_DelegateStopRefresh);
                    StopGoogleThread();
                    break;
                }
            }
        }
        /// <summary>
        /// First of the Google date workers. It tries two patterns on the same page. The "约有"
        /// wording is tried first, and only if that capture is blank does the "共有" wording run.
        /// Both patterns require the time-window phrase with one bold field before the count.
        /// </summary>
        private void GoogleDay() {
            Hashtable ht = new Hashtable();
            ht.Add("Panel", "google");
            string sUrl = "";
            string html = "";
            sUrl = "http://www.google.cn/search?q=site:" + url + "&complete=1&hl=zh-CN";
            sUrl += "&as_qdr=d1&num=20&newwindow=1&start=0&btnG=Google+%E6%90%9C%E7%B4%A2";
            html = WebUtil.GetHtml(sUrl, System.Text.Encoding.GetEncoding ("GBK"));
            Regex reg;
            // The lazy .*? spans from the results heading to the window phrase and stops at the
            // earliest point where the rest still matches. The count is the first bold field after
            // "约有".
            string exp = "<b>网页</b></div><p>.*?在过去的 <b>.*?</b>, 约有 <b>(.*?)</b> 项符合";
            int i = 0;
            string result = "";
            reg = new Regex(exp, RegexOptions.IgnoreCase);
            MatchCollection mc = reg.Matches(html);
            // Only the first match is used. A later match on the same page cannot replace the
            // value.
            foreach (Match match in mc) {
                if (i > 0) {
                    break;
                }
                result = match.Groups[1].ToString();
                i++;
            }
            // The fallback runs only when the first pattern left result blank. result is
            // reassigned only if the second pattern matches. Otherwise it stays blank and becomes
            // "0" just below.
            if (result.Trim().Equals("")) {
                exp = "<b>网页</b></div><p>.*?在过去的 <b>.*?</b>, 共有 <b>(.*?)</b> 项符合";
                i = 0;
                reg = new Regex(exp, RegexOptions.IgnoreCase);
                mc = reg.Matches(html);
                foreach (Match match in mc) {
                    if (i > 0) {
                        break;
                    }
                    result = match.Groups[1].ToString();
                    i++;
                }
                
                if (result.Trim().Equals("")) {
                    result = "0";
                }

            }
            // Runs after both paths. A "0" from the fallback passes through unchanged, and a
            // capture such as "12,300" becomes "12300".
            result = result.Trim().Replace(",","");

            Hashtable httValue = new Hashtable();
            httValue.Add("Record", result);
            httValue.Add("Url", sUrl);
            ht.Add("Date", "Day");
            ht.Add("Result", httValue);
            ShowData(ht);
            Interlocked.Increment(ref googleCompleteCount);
        }
        /// <summary>
        /// Same two-pattern scheme as GoogleDay with as_qdr=w1 and the label "Week".
        /// </summary>
        private void GoogleWeek() {
            Hashtable ht = new Hashtable();
            ht.Add("Panel", "google");
            string sUrl = "";
            string html = "";
            sUrl = "http://www.google.cn/search?q=site:" + url + "&complete=1&hl=zh-CN";
            sUrl += "&as_qdr=w1&num=20&newwindow=1&start=0&btnG=Google+%E6%90%9C%E7%B4%A2";
            html = WebUtil.GetHtml(sUrl, System.Text.Encoding.GetEncoding("GBK"));
            Regex reg;
            string exp = "<b>网页</b></div><p>.*?在过去的 <b>.*?</b>, 约有 <b>(.*?)</b> 项符合";
            int i = 0;
            string result = "";
            reg = new Regex(exp, RegexOptions.IgnoreCase);
            MatchCollection mc = reg.Matches(html);
            foreach (Match match in mc) {
                if (i > 0) {
                    break;
                }
                result = match.Groups[1].ToString();
                i++;
            }
            if (result.Trim().Equals("")) {
                exp = "<b>网页</b></div><p>.*?在过去的 <b>.*?</b>, 共有 <b>(.*?)</b> 项符合";
                i = 0;
                reg = new Regex(exp, RegexOptions.IgnoreCase);
                mc = reg.Matches(html);
                foreach (Match match in mc) {
                    if (i > 0) {
                        break;
                    }
                    result = match.Groups[1].ToString();
                    i++;
                }

                if (result.Trim().Equals("")) {
                    result = "0";
                }

            }
            result = result.Trim().Replace(",", "");

            Hashtable httValue = new Hashtable();
            httValue.Add("Record", result);
            httValue.Add("Url", sUrl);
            ht.Add("Date", "Week");
            ht.Add("Result", httValue);
            ShowData(ht);
            Interlocked.Increment(ref googleCompleteCount);
        }

        /// <summary>
        /// Same two-pattern scheme as GoogleDay with as_qdr=m1 and the label "Month".
        /// </summary>
        private void GoogleMonth() {
            Hashtable ht = new Hashtable();
            ht.Add("Panel", "google");
            string sUrl = "";
            string html = "";
            sUrl = "http://www.google.cn/search?q=site:" + url + "&complete=1&hl=zh-CN";
            sUrl += "&as_qdr=m1&num=20&newwindow=1&start=0&btnG=Google+%E6%90%9C%E7%B4%A2";
            html = WebUtil.GetHtml(sUrl, System.Text.Encoding.GetEncoding("GBK"));
            Regex reg;
            string exp = "<b>网页</b></div><p>.*?在过去的 <b>.*?</b>, 约有 <b>(.*?)</b> 项符合";
            int i = 0;
            string result = "";
            reg = new Regex(exp, RegexOptions.IgnoreCase);
            MatchCollection mc = reg.Matches(html);
            foreach (Match match in mc) {
                if (i > 0) {
                    break;
                }
                result = match.Groups[1].ToString();
                i++;
            }
            if (result.Trim().Equals("")) {
                exp = "<b>网页</b></div><p>.*?在过去的 <b>.*?</b>, 共有 <b>(.*?)</b> 项符合";
                i = 0;
                reg = new Regex(exp, RegexOptions.IgnoreCase);
                mc = reg.Matches(html);
                foreach (Match match in mc) {
                    if (i > 0) {
                        break;
                    }
                    result = match.Groups[1].ToString();
                    i++;
                }

                if (result.Trim().Equals("")) {
                    result = "0";
                }

            }
            result = result.Trim().Replace(",", "");

            Hashtable httValue = new Hashtable();
            httValue.Add("Record", result);
            httValue.Add("Url", sUrl);
            ht.Add("Date", "Month");
            ht.Add("Result", httValue);
            ShowData(ht);
            Interlocked.Increment(ref googleCompleteCount);
        }
        /// <summary>
        /// Same two-pattern scheme as GoogleDay with as_qdr=m2 and the label "TwoMonth".
        /// </summary>
        private void GoogleTwoMonth() {
            Hashtable ht = new Hashtable();
            ht.Add("Panel", "google");
            string sUrl = "";
            string html = "";
            sUrl = "http://www.google.cn/search?q=site:" + url + "&complete=1&hl=zh-CN";
            // Unlike the other Google date queries, this one carries no start parameter.
            sUrl += "&as_qdr=m2&num=20&newwindow=1&btnG=Google+%E6%90%9C%E7%B4%A2";
            html = WebUtil.GetHtml(sUrl, System.Text.Encoding.GetEncoding("GBK"));
            Regex reg;
            string exp = "<b>网页</b></div><p>.*?在过去的 <b>.*?</b>, 约有 <b>(.*?)</b> 项符合";
            int i = 0;
            string result = "";
            reg = new Regex(exp, RegexOptions.IgnoreCase);
            MatchCollection mc = reg.Matches(html);
            foreach (Match match in mc) {
                if (i > 0) {
                    break;
                }
                result = match.Groups[1].ToString();
                i++;
            }
            if (result.Trim().Equals("")) {
                exp = "<b>网页</b></div><p>.*?在过去的 <b>.*?</b>, 共有 <b>(.*?)</b> 项符合";
                i = 0;
                reg = new Regex(exp, RegexOptions.IgnoreCase);
                mc = reg.Matches(html);
                foreach (Match match in mc) {
                    if (i > 0) {
                        break;
                    }
                    result = match.Groups[1].ToString();
                    i++;
                }

                if (result.Trim().Equals("")) {
                    result = "0";
                }

            }
            result = result.Trim().Replace(",", "");

            Hashtable httValue = new Hashtable();
            httValue.Add("Record", result);
            httValue.Add("Url", sUrl);
            ht.Add("Date", "TwoMonth");
            ht.Add("Result", httValue);
            ShowData(ht);
            Interlocked.Increment(ref googleCompleteCount);
        }
        /// <summary>
        /// Same two-pattern scheme as GoogleDay with as_qdr=y1 and the label "Year".
        /// </summary>
        private void GoogleYear() {
            Hashtable ht = new Hashtable();
            ht.Add("Panel", "google");
            string sUrl = "";
            string html = "";
            sUrl = "http://www.google.cn/search?q=site:" + url + "&complete=1&hl=zh-CN";
            sUrl += "&as_qdr=y1&num=20&newwindow=1&start=0&btnG=Google+%E6%90%9C%E7%B4%A2";
            html = WebUtil.GetHtml(sUrl, System.Text.Encoding.GetEncoding ("GBK"));
            Regex reg;
            string exp = "<b>网页</b></div><p>.*?在过去的 <b>.*?</b>, 约有 <b>(.*?)</b> 项符合";
            int i = 0;
            string result = "";
            reg = new Regex(exp, RegexOptions.IgnoreCase);
            MatchCollection mc = reg.Matches(html);
            foreach (Match match in mc) {
                if (i > 0) {
                    break;
                }
                result = match.Groups[1].ToString();
                i++;
            }
            if (result.Trim().Equals("")) {
                exp = "<b>网页</b></div><p>.*?在过去的 <b>.*?</b>, 共有 <b>(.*?)</b> 项符合";
                i = 0;
                reg = new Regex(exp, RegexOptions.IgnoreCase);
                mc = reg.Matches(html);
                foreach (Match match in mc) {
                    if (i > 0) {
                        break;
                    }
                    result = match.Groups[1].ToString();
                    i++;
                }

                if (result.Trim().Equals("")) {
                    result = "0";
                }

            }
            result = result.Trim().Replace(",", "");

            Hashtable httValue = new Hashtable();
            httValue.Add("Record", result);
            httValue.Add("Url", sUrl);
            ht.Add("Date", "Year");
            ht.Add("Result", httValue);
            ShowData(ht);
            Interlocked.Increment(ref googleCompleteCount);
        }
        /// <summary>
        /// With as_qdr=all there is no time-window phrase, so both patterns here drop it. The first
        /// is the same "约有 ... 项符合" pattern that RecordGoogle uses. The fallback reads the
        /// result-range wording.
        /// </summary>
        private void GoogleAll() {
            Hashtable ht = new Hashtable();
            ht.Add("Panel", "google");
            string sUrl = "";
            string html = "";
            sUrl = "http://www.google.cn/search?q=site:" + url + "&complete=1&hl=zh-CN";
            sUrl += "&as_qdr=all&num=20&newwindow=1&start=0&btnG=Google+%E6%90%9C%E7%B4%A2";
            html = WebUtil.GetHtml(sUrl, System.Text.Encoding.GetEncoding ("GBK"));
            Regex reg;
            string exp = "<b>网页</b></div><p>.*?约有 <b>(.*?)</b> 项符合";
            int i = 0;
            string result = "";
            reg = new Regex(exp, RegexOptions.IgnoreCase);
            MatchCollection mc = reg.Matches(html);
            foreach (Match match in mc) {
                if (i > 0) {
                    break;
                }
                result = match.Groups[1].ToString();
                i++;
            }
            if (result.Trim().Equals("")) {
                // This wording has four bold fields. Lazy groups skip the first three, and only
                // the fourth, after "共有", is captured as the count.
                exp = "<b>网页</b></div><p>.*?来自 <b>.*?</b> 的第 <b>.*?</b> - <b>.*?</b> 个结果，共有 <b>(.*?)</b> 个。";
                i = 0;
                reg = new Regex(exp, RegexOptions.IgnoreCase);
                mc = reg.Matches(html);
                foreach (Match match in mc) {
                    if (i > 0) {
                        break;
                    }
                    result = match.Groups[1].ToString();
                    i++;
                }

                if (result.Trim().Equals("")) {
                    result = "0";
                }

            }
            result = result.Trim().Replace(",", "");

            Hashtable httValue = new Hashtable();
            httValue.Add("Record", result);
            httValue.Add("Url", sUrl);
            ht.Add("Date", "All");
            ht.Add("Result", httValue);
            ShowData(ht);
            Interlocked.Increment(ref googleCompleteCount);
        }
        //结束执行谷歌数据采集
        private void StopGoogleThread() {
            // Returns at once if Google has not built the array. Aborts only the workers still
            // alive.
            if (null == googleThread) return;
            for (int i = 0; i < googleThread.Length; i++) {
                if (googleThread[i].IsAlive) googleThread[i].Abort();
            }
        }
        //执行排名数据采集
        private void Rank() {
            // Four rank sources. Each puts a different key in its nested Result table (GooglePR,
            // Alexa, SogouPR, China) and tags the outer table with "RankSite" instead of "Date".
            rankThread = null;
            rankThread = new Thread[4];
            rankThread[0] = new Thread(new ThreadStart(RankGoogle));
            rankThread[1] = new Thread(new ThreadStart(RankAlexa));
            rankThread[2] = new Thread(new ThreadStart(RankSogou));
            rankThread[3] = new Thread(new ThreadStart(RankChina));
            rankThread[0].Start();
            rankThread[1].Start();
            rankThread[2].Start();
            // All four start together, so the rank values reach the form in finish order.
            rankThread[3].Start();
            // Same polling as the other groups, waiting for four increments of rankCompleteCount.
            while (true) {
                if (rankCompleteCount != rankThread.Length) {
                    Thread.Sleep(100);
                } else {
                    floatForm.Invoke(floatForm.m_DelegateStopRefresh);
                    StopRankThread();
                    break;
                }
            }
        }

        /// <summary>
        /// The only worker that reads no page pattern. The value comes from GooglePR.GetGooglePR
        /// and is stored as an int, not a string. A return of -1 is shown as 0. There is no Url
        /// entry.
        /// </summary>
        private void RankGoogle() {
            Hashtable ht = new Hashtable();
            ht.Add("Panel", "rank");
            int result = (new GooglePR()).GetGooglePR(url);
            if (result == -1) {
                result = 0;
            }
            ht.Add("RankSite", "google");
            Hashtable httValue = new Hashtable();
            httValue.Add("GooglePR", result);
            ht.Add("Result", httValue);
            ShowData(ht);
            Interlocked.Increment(ref rankCompleteCount);
        }
        /// <summary>
        /// Response decoded as UTF-8. When nothing matches, the value is the string "NoData" rather
        /// than "0". The Url entry is a display address built from url and differs from the queried
        /// sUrl.
        /// </summary>
        private void RankAlexa() {
            Hashtable ht = new Hashtable();
            ht.Add("Panel", "rank");
            Regex reg;
            // Requires a POPULARITY element with URL before TEXT and a self-closing "/>" written
            // exactly so. The capture is the TEXT attribute.
            string exp = "<POPULARITY URL=\".*?\" TEXT=\"(.*?)\"/>";
            int i = 0;
            string result = "";
            string sUrl = "http://data.alexa.com/data/?cli=10&dat=snba&ver=7.0&url=" + url;
            string html = WebUtil.GetHtml(sUrl, System.Text.Encoding.UTF8);
            reg = new Regex(exp, RegexOptions.IgnoreCase);
            MatchCollection mc = reg.Matches(html);
            foreach (Match match in mc) {
                if (i > 0) {
                    break;
                }
                result = match.Groups[1].ToString();
                i++;
            }
            // No trimming or comma removal in this worker, so a match reaches the form exactly as
            // captured.
            if ("".Equals(result)) {
                result = "NoData";
            }
            ht.Add("RankSite", "alexa");
            Hashtable httValue = new Hashtable();
            httValue.Add("Alexa", result);
            httValue.Add("Url", "http://www.alexa.com/data/details/traffic_details/" + url);
            ht.Add("Result", httValue);
            ShowData(ht);
            Interlocked.Increment(ref rankCompleteCount);
        }
        /// <summary>
        /// Captures the text after an image's closing span, up to "&lt;/dd&gt;&lt;/dl&gt;". The img
        /// tag must carry src, width and height in that order and end with " /&gt;".
        /// </summary>
        private void RankSogou() {
            Hashtable ht = new Hashtable();
            ht.Add("Panel", "rank");
            Regex reg;
            string exp = "<img src=\".*?\" width=\".*?\" height=\".*?\" /></span>(.*?)</dd></dl>";
            int i = 0;
            string result = "";
            string sUrl = "http://www.sogou.com/web?query=" + url + "&_asf=www.sogou.com&_ast=&w=01019900&p=40040100";
            string html = WebUtil.GetHtml(sUrl, System.Text.Encoding.GetEncoding ("GBK"));
            reg = new Regex(exp, RegexOptions.IgnoreCase);
            MatchCollection mc = reg.Matches(html);
            foreach (Match match in mc) {
                if (i > 0) {
                    break;
                }
                result = match.Groups[1].ToString();
                i++;
            }
            // A missing capture becomes "0". Unlike the Alexa and China workers, no Url entry is
            // added for this source.
            if ("".Equals(result)) {
                result = "0";
            }
            ht.Add("RankSite", "sogou");
            Hashtable httValue = new Hashtable();
            httValue.Add("SogouPR", result);
            ht.Add("Result", httValue);
            ShowData(ht);
            Interlocked.Increment(ref rankCompleteCount);
        }
        private void RankChina() {
            Hashtable ht = new Hashtable();
            ht.Add("Panel", "rank");
            Regex reg;
            // [0-9]+ captures digits only and never matches empty, so "NoData" appears only when
            // no "rank=" followed by digits exists. For example, "...rank=4521&..." yields "4521",
            // and the first occurrence wins.
            string exp = "rank=([0-9]+)";
            int i = 0;
            string result = "";
            string sUrl = "http://tbar.chinarank.org.cn/rank/Info.do?url=" + url;
            string html = WebUtil.GetHtml(sUrl, System.Text.Encoding.GetEncoding ("GBK"));

            reg = new Regex(exp, RegexOptions.IgnoreCase);
            MatchCollection mc = reg.Matches(html);
            foreach (Match match in mc) {
                if (i > 0) {
                    break;
                }
                result = match.Groups[1].ToString();
                i++;
            }
            if ("".Equals(result)) {
                result = "NoData";
            }
            ht.Add("RankSite", "china");
            Hashtable httValue = new Hashtable();
            httValue.Add("China", result);
            // The displayed address uses a different path from the queried sUrl, though both are
            // built from url.
            httValue.Add("Url", "http://www.chinarank.org.cn/overview/Info.do?url=" + url);
            ht.Add("Result", httValue);
            ShowData(ht);
            Interlocked.Increment(ref rankCompleteCount);
        }
        //结束执行排名数据采集
        private void StopRankThread() {
            // Returns at once if Rank has not built the array. Aborts only workers still alive.
            if (null == rankThread) return;
            for (int i = 0; i < rankThread.Length; i++) {
                if (rankThread[i].IsAlive) rankThread[i].Abort();
            }
        }

        //执行收录数据采集
        private void Record() {
            // Six engines, each with a site: query. Record results are flat: RecordSite, Record
            // and Url sit directly in ht, with no nested Result table as in the Baidu and Google
            // panels.
            recordThread = null;
            recordThread = new Thread[6];
            recordThread[0] = new Thread(new ThreadStart(RecordBaidu));
            recordThread[1] = new Thread(new ThreadStart(RecordGoogle));
            recordThread[2] = new Thread(new ThreadStart(RecordYahoo));
            recordThread[3] = new Thread(new ThreadStart(RecordLive));
            recordThread[4] = new Thread(new ThreadStart(RecordSogou));
            recordThread[5] = new Thread(new ThreadStart(RecordYoudao));
            recordThread[0].Start();
            recordThread[1].Start();
            recordThread[2].Start();
            recordThread[3].Start();
            recordThread[4].Start();
            recordThread[5].Start();
            // Same polling as the other groups, waiting for six increments of recordCompleteCount.
            while (true) {
                if (recordCompleteCount != recordThread.Length) {
                    Thread.Sleep(100);
                } else {
                    floatForm.Invoke(floatForm.m_DelegateStopRefresh);
                    StopRecordThread();
                    break;
                }
            }
        }

        /// <summary>
        /// Uses the same count pattern as the Baidu date workers, but on a plain site: query with
        /// no date parameter.
        /// </summary>
        private void RecordBaidu() {
            Hashtable ht = new Hashtable();
            ht.Add("Panel", "record");
            string sUrl = "";
            string html = "";
            sUrl = "http://www.baidu.com/s?wd=site:" + url;
            html = WebUtil.GetHtml(sUrl, System.Text.Encoding.GetEncoding ("GBK"));
            Regex reg;
            string exp = "百度一下，找到相关网页[约]?(?:<b>)?(.*?)(?:</b>)?篇";
            int i = 0;
            string result = "";
            reg = new Regex(exp, RegexOptions.IgnoreCase);
            MatchCollection mc = reg.Matches(html);
            foreach (Match match in mc) {
                if (i > 0) {
                    break;
                }
                result = match.Groups[1].ToString();
                i++;
            }
            // The emptiness test comes before trimming. A capture of spaces only passes the test
            // and ends as an empty string, while no capture at all becomes "0".
            if (!"".Equals(result)) {
                result = result.Trim().Replace(",", "");
            } else {
                result = "0";
            }
            ht.Add("RecordSite", "baidu");
            ht.Add("Record", result);
            ht.Add("Url", sUrl);
            ShowData(ht);
            Interlocked.Increment(ref recordCompleteCount);
        }
        /// <summary>
        /// Has three outcomes. A capture from the first pattern is used if present. If the
        /// downloaded html is exactly empty, the value is "#". Otherwise the result-range fallback
        /// is tried, and its blank result becomes "0".
        /// </summary>
        private void RecordGoogle() {
            Hashtable ht = new Hashtable();
            ht.Add("Panel", "record");
            string sUrl = "";
            string html = "";
            sUrl = "http://www.google.cn/search?hl=zh-CN&q=site:" + url;
            html = WebUtil.GetHtml(sUrl, System.Text.Encoding.GetEncoding ("GBK"));
            Regex reg;
            string exp = "<b>网页</b></div><p>.*?约有 <b>(.*?)</b> 项符合";
            int i = 0;
            string result = "";
            reg = new Regex(exp, RegexOptions.IgnoreCase);
            MatchCollection mc = reg.Matches(html);
            foreach (Match match in mc) {
                if (i > 0) {
                    break;
                }
                result = match.Groups[1].ToString();
                i++;
            }
            if (!"".Equals(result)) {
                result = result.Trim().Replace(",", "");
            } else {
                // "#" separates an empty page from a page without a count, which reports "0". Only
                // this worker makes that distinction.
                if ("".Equals(html)) {
                    result = "#";
                } else {
                    exp = "<b>网页</b></div><p>.*?来自 <b>.*?</b> 的第 <b>.*?</b> - <b>.*?</b> 个结果，共有 <b>(.*?)</b> 个。";
                    i = 0;
                    reg = new Regex(exp, RegexOptions.IgnoreCase);
                    mc = reg.Matches(html);
                    foreach (Match match in mc) {
                        if (i > 0) {
                            break;
                        }
                        result = match.Groups[1].ToString();
                        i++;
                    }
                    // Here trimming comes before the empty test, so blank captures from the
                    // fallback also become "0".
                    result = result.Trim().Replace(",", "");
                    if ("".Equals(result)) result = "0";
                }
            }
            ht.Add("RecordSite", "google");
            ht.Add("Record", result);
            ht.Add("Url", sUrl);
            ShowData(ht);
            Interlocked.Increment(ref recordCompleteCount);
        }
        /// <summary>
        /// Reads the count between &lt;strong&gt; tags in the UTF-8 page. A missing match becomes
        /// "0".
        /// </summary>
        private void RecordYahoo() {
            Hashtable ht = new Hashtable();
            ht.Add("Panel", "record");
            string sUrl = "";
            string html = "";
            sUrl = "http://sitemap.cn.yahoo.com/search?p=" + url;
            html = WebUtil.GetHtml(sUrl, System.Text.Encoding.UTF8);
            Regex reg;
            string exp = "被收录的网页： 共 <strong>(.*?)</strong> 条";
            int i = 0;
            string result = "";
            reg = new Regex(exp, RegexOptions.IgnoreCase);
            MatchCollection mc = reg.Matches(html);
            foreach (Match match in mc) {
                if (i > 0) {
                    break;
                }
                result = match.Groups[1].ToString();
                i++;
            }
            if (!"".Equals(result)) {
                result = result.Trim().Replace(",", "");
            } else {
                result = "0";
            }
            ht.Add("RecordSite", "yahoo");
            ht.Add("Record", result);
            ht.Add("Url", sUrl);
            ShowData(ht);
            Interlocked.Increment(ref recordCompleteCount);
        }
        /// <summary>
        /// Queries with site: and decodes the page as UTF-8. Blank results become "0".
        /// </summary>
        private void RecordLive() {
            Hashtable ht = new Hashtable();
            ht.Add("Panel", "record");
            string sUrl = "";
            string html = "";
            sUrl = "http://cnweb.search.live.com/results.aspx?go=&form=QBLH&q=site:" + url;
            html = WebUtil.GetHtml(sUrl, System.Text.Encoding.UTF8);
            Regex reg;
            // The full-width brackets are ordinary characters, not regex group syntax, so they
            // match literally and need no escaping. The only group is (.*?).
            string exp = "（共(.*?)条搜索结果）";
            int i = 0;
            string result = "";
            reg = new Regex(exp, RegexOptions.IgnoreCase);
            MatchCollection mc = reg.Matches(html);
            foreach (Match match in mc) {
                if (i > 0) {
                    break;
                }
                result = match.Groups[1].ToString();
                i++;
            }
            if (!"".Equals(result)) {
                result = result.Trim().Replace(",", "");
            } else {
                result = "0";
            }
            ht.Add("RecordSite", "live");
            ht.Add("Record", result);
            ht.Add("Url", sUrl);
            ShowData(ht);
            Interlocked.Increment(ref recordCompleteCount);
        }
        /// <summary>
        /// The count sits between "找到" and "个网页". The lazy .*? between "用时" and "秒" skips the
        /// elapsed-time figure.
        /// </summary>
        private void RecordSogou() {
            Hashtable ht = new Hashtable();
            ht.Add("Panel", "record");
            string sUrl = "";
            string html = "";
            sUrl = "http://www.sogou.com/web?query=site:" + url;
            html = WebUtil.GetHtml(sUrl, System.Text.Encoding.GetEncoding("GBK"));
            Regex reg;
            string exp = "<span>找到(.*?)个网页，用时.*?秒</span>";
            int i = 0;
            string result = "";
            reg = new Regex(exp, RegexOptions.IgnoreCase);
            MatchCollection mc = reg.Matches(html);
            foreach (Match match in mc) {
                if (i > 0) {
                    break;
                }
                result = match.Groups[1].ToString();
                i++;
            }
            if (!"".Equals(result)) {
                result = result.Trim().Replace(",", "");
            } else {
                result = "0";
            }
            ht.Add("RecordSite", "sogou");
            ht.Add("Record", result);
            ht.Add("Url", sUrl);
            ShowData(ht);
            Interlocked.Increment(ref recordCompleteCount);
        }
        /// <summary>
        /// Reads the count from an HTML comment rather than from visible text. The lazy capture
        /// ends at the first " DURATION=", so for "RESULT_NO=1,024 DURATION=..." it yields "1,024",
        /// which becomes "1024".
        /// </summary>
        private void RecordYoudao() {
            Hashtable ht = new Hashtable();
            ht.Add("Panel", "record");
            string sUrl = "";
            string html = "";
            sUrl = "http://www.youdao.com/search?ue=utf8&keyfrom=web.index&q=site:" + url;
            html = WebUtil.GetHtml(sUrl, System.Text.Encoding.UTF8);
            Regex reg;
            string exp = "<!-- RESULT_NO=(.*?) DURATION=.*?-->";
            int i = 0;
            string result = "";
            reg = new Regex(exp, RegexOptions.IgnoreCase);
            MatchCollection mc = reg.Matches(html);
            foreach (Match match in mc) {
                if (i > 0) {
                    break;
                }
                result = match.Groups[1].ToString();
                i++;
            }
            if (!"".Equals(result)) {
                result = result.Trim().Replace(",", "");
            } else {
                result = "0";
            }
            ht.Add("RecordSite", "youdao");
            ht.Add("Record", result);
            ht.Add("Url", sUrl);
            ShowData(ht);
            Interlocked.Increment(ref recordCompleteCount);
        }
        //结束执行收录数据采集
        private void StopRecordThread() {
            // Returns at once if Record has not built the array. Aborts only workers still alive.
            if (null == recordThread) return;
            for (int i = 0; i < recordThread.Length; i++) {
                if (recordThread[i].IsAlive) recordThread[i].Abort();
            }
        }

        //执行反向链接数据采集
        private void ReverseLink() {
            // Six engines again. Baidu uses domain: and the rest use link:. Results use the keys
            // ReverseLinkSite and ReverseLink in place of RecordSite and Record.
            reverseLinkThread = null;
            reverseLinkThread = new Thread[6];
            reverseLinkThread[0] = new Thread(new ThreadStart(ReverseLinkBaidu));
            reverseLinkThread[1] = new Thread(new ThreadStart(ReverseLinkGoogle));
            reverseLinkThread[2] = new Thread(new ThreadStart(ReverseLinkYahoo));
            reverseLinkThread[3] = new Thread(new ThreadStart(ReverseLinkLive));
            reverseLinkThread[4] = new Thread(new ThreadStart(ReverseLinkSogou));
            reverseLinkThread[5] = new Thread(new ThreadStart(ReverseLinkYoudao));
            reverseLinkThread[0].Start();
            reverseLinkThread[1].Start();
            reverseLinkThread[2].Start();
            reverseLinkThread[3].Start();
            reverseLinkThread[4].Start();
            reverseLinkThread[5].Start();
            // Same polling as the other groups, waiting for six increments of
            // reverseLinkCompleteCount.
            while (true) {
                if (reverseLinkCompleteCount != reverseLinkThread.Length) {
                    Thread.Sleep(100);
                } else {
                    floatForm.Invoke(floatForm.m_DelegateStopRefresh);
                    StopReverseLinkThread();
                    break;
                }
            }
        }
        /// <summary>
        /// Uses the Baidu count pattern on a domain: query. A missing capture becomes "0".
        /// </summary>
        private void ReverseLinkBaidu() {
            Hashtable ht = new Hashtable();
            ht.Add("Panel", "reverselink");
            string sUrl = "";
            string html = "";
            string exp = "百度一下，找到相关网页[约]?(?:<b>)?(.*?)(?:</b>)?篇";
            int i = 0;
            string result = "";
            exp = "百度一下，找到相关网页[约]?(?:<b>)?(.*?)(?:</b>)?篇";
            sUrl = "http://www.baidu.com/s?wd=domain:" + url;
            html = WebUtil.GetHtml(sUrl, System.Text.Encoding.GetEncoding("GBK"));
            Regex reg;
            reg = new Regex(exp, RegexOptions.IgnoreCase);
            MatchCollection mc = reg.Matches(html);
            foreach (Match match in mc) {
                if (i > 0) {
                    break;
                }
                result = match.Groups[1].ToString();
                i++;
            }
            if (!"".Equals(result)) {
                result = result.Trim().Replace(",", "");
            } else {
                result = "0";
            }
            ht.Add("ReverseLinkSite", "baidu");
            ht.Add("ReverseLink", result);
            ht.Add("Url", sUrl);
            ShowData(ht);
            Interlocked.Increment(ref reverseLinkCompleteCount);
        }
        /// <summary>
        /// Same two-pattern scheme as RecordGoogle, but on a link: query with "项链接到" wording. There
        /// is no "#" case, so an empty page falls through to the fallback and yields "0".
        /// </summary>
        private void ReverseLinkGoogle() {
            Hashtable ht = new Hashtable();
            ht.Add("Panel", "reverselink");
            string sUrl = "";
            string html = "";
            string exp = "";
            int i = 0;
            string result = "";
            exp = "<b>网页</b></div><p>.*?约有 <b>(.*?)</b> 项链接到";
            sUrl = "http://www.google.cn/search?hl=zh-CN&q=link:" + url;
            html = WebUtil.GetHtml(sUrl, System.Text.Encoding.GetEncoding ("GBK"));
            Regex reg;
            reg = new Regex(exp, RegexOptions.IgnoreCase);
            MatchCollection mc = reg.Matches(html);
            foreach (Match match in mc) {
                if (i > 0) {
                    break;
                }
                result = match.Groups[1].ToString();
                i++;
            }
            if (!"".Equals(result)) {
                result = result.Trim().Replace(",", "");
            } else {
                i = 0;
                // The fallback needs "共有", a bold count, "项链接到", a second bold field, then
                // "的查询结果". Only the first bold field is captured.
                exp = "<b>网页</b></div><p>.*?共有 <b>(.*?)</b> 项链接到 <b>.*?</b> 的查询结果";
                reg = new Regex(exp, RegexOptions.IgnoreCase);
                mc = reg.Matches(html);
                foreach (Match match in mc) {
                    if (i > 0) {
                        break;
                    }
                    result = match.Groups[1].ToString();
                    i++;
                }
                // Trimming comes before the empty test, so blank fallback captures end as "0".
                result = result.Trim().Replace(",", "");
                if (result.Equals("")) result = "0";
            }
            ht.Add("ReverseLinkSite", "google");
            ht.Add("ReverseLink", result);
            ht.Add("Url", sUrl);
            ShowData(ht);
            Interlocked.Increment(ref reverseLinkCompleteCount);
        }
        private void ReverseLinkYahoo() {
            Hashtable ht = new Hashtable();
            ht.Add("Panel", "reverselink");
            string sUrl = "";
            string html = "";
            string exp = "被收录的网页： 共 <strong>(.*?)</strong> 条";
            int i = 0;
            string result = "";

            exp = "链向该地址的网页： 共 <strong>(.*?)</strong> 条";
            // The same address as RecordYahoo plus the bwm=i parameter. The page is matched with
            // the "链向该地址的网页" phrase assigned just above.
            sUrl = "http://sitemap.cn.yahoo.com/search?p=" + url + "&bwm=i";
            html = WebUtil.GetHtml(sUrl, System.Text.Encoding.UTF8);
            Regex reg;
            reg = new Regex(exp, RegexOptions.IgnoreCase);
            MatchCollection mc = reg.Matches(html);
            foreach (Match match in mc) {
                if (i > 0) {
                    break;
                }
                result = match.Groups[1].ToString();
                i++;
            }
            if (!"".Equals(result)) {
                result = result.Trim().Replace(",", "");
            } else {
                result = "0";
            }
            ht.Add("ReverseLinkSite", "yahoo");
            ht.Add("ReverseLink", result);
            ht.Add("Url", sUrl);
            ShowData(ht);
            Interlocked.Increment(ref reverseLinkCompleteCount);
        }
        /// <summary>
        /// Same full-width bracket pattern and UTF-8 decoding as RecordLive, on a link: query.
        /// </summary>
        private void ReverseLinkLive() {
            Hashtable ht = new Hashtable();
            ht.Add("Panel", "reverselink");
            string sUrl = "";
            string html = "";
            string exp = "（共(.*?)条搜索结果）";
            int i = 0;
            string result = "";
            exp = "（共(.*?)条搜索结果）";
            sUrl = "http://cnweb.search.live.com/results.aspx?go=&form=QBLH&q=link:" + url;
            html = WebUtil.GetHtml(sUrl, System.Text.Encoding.UTF8 );
            Regex reg;
            reg = new Regex(exp, RegexOptions.IgnoreCase);
            MatchCollection mc = reg.Matches(html);
            foreach (Match match in mc) {
                if (i > 0) {
                    break;
                }
                result = match.Groups[1].ToString();
                i++;
            }
            if (!"".Equals(result)) {
                result = result.Trim().Replace(",", "");
            } else {
                result = "0";
            }
            ht.Add("ReverseLinkSite", "live");
            ht.Add("ReverseLink", result);
            ht.Add("Url", sUrl);
            ShowData(ht);
            Interlocked.Increment(ref reverseLinkCompleteCount);
        }
        /// <summary>
        /// Same "找到 ... 个网页" pattern as RecordSogou, on a link: query decoded as GBK.
        /// </summary>
        private void ReverseLinkSogou() {
            Hashtable ht = new Hashtable();
            ht.Add("Panel", "reverselink");
            string sUrl = "";
            string html = "";
            string exp = "<span>找到(.*?)个网页，用时.*?秒</span>";
            int i = 0;
            string result = "";
            exp = "<span>找到(.*?)个网页，用时.*?秒</span>";
            sUrl = "http://www.sogou.com/web?query=link:" + url;
            html = WebUtil.GetHtml(sUrl, System.Text.Encoding.GetEncoding("GBK"));
            Regex reg;
            reg = new Regex(exp, RegexOptions.IgnoreCase);
            MatchCollection mc = reg.Matches(html);
            foreach (Match match in mc) {
                if (i > 0) {
                    break;
                }
                result = match.Groups[1].ToString();
                i++;
            }
            if (!"".Equals(result)) {
                result = result.Trim().Replace(",", "");
            } else {
                result = "0";
            }
            ht.Add("ReverseLinkSite", "sogou");
            ht.Add("ReverseLink", result);
            ht.Add("Url", sUrl);
            ShowData(ht);
            Interlocked.Increment(ref reverseLinkCompleteCount);
        }
        /// <summary>
        /// Same HTML-comment pattern as RecordYoudao, on a link: query decoded as UTF-8.
        /// </summary>
        private void ReverseLinkYoudao() {
            Hashtable ht = new Hashtable();
            ht.Add("Panel", "reverselink");
            string sUrl = "";
            string html = "";
            string exp = "<!-- RESULT_NO=(.*?) DURATION=.*?-->";
            int i = 0;
            string result = "";
            exp = "<!-- RESULT_NO=(.*?) DURATION=.*?-->";
            sUrl = "http://www.youdao.com/search?ue=utf8&keyfrom=web.index&q=link:" + url;
            html = WebUtil.GetHtml(sUrl, System.Text.Encoding.UTF8);
            Regex reg;
            reg = new Regex(exp, RegexOptions.IgnoreCase);
            MatchCollection mc = reg.Matches(html);
            foreach (Match match in mc) {
                if (i > 0) {
                    break;
                }
                result = match.Groups[1].ToString();
                i++;
            }
            if (!"".Equals(result)) {
                result = result.Trim().Replace(",", "");
            } else {
                result = "0";
            }
            ht.Add("ReverseLinkSite", "youdao");
            ht.Add("ReverseLink", result);
            ht.Add("Url", sUrl);
            ShowData(ht);
            Interlocked.Increment(ref reverseLinkCompleteCount);
        }
        //结束执行反向链接数据采集
        private void StopReverseLinkThread() {
            // Returns at once if ReverseLink has not built the array. Aborts only workers still
            // alive.
            if (null == reverseLinkThread) return;
            for (int i = 0; i < reverseLinkThread.Length; i++) {
                if (reverseLinkThread[i].IsAlive) reverseLinkThread[i].Abort();
            }
        }

        //在局部小窗显示采集到的数据
        private void ShowData(Hashtable ht) {
            // Runs on a worker thread and passes the table as the delegate's only argument. The
            // worker resumes only after Invoke returns. Every worker in every group sends its
            // result through this single call, one table per call.
            floatForm.Invoke(floatForm.m_DelegateShowData, ht);
        }
    }
}
