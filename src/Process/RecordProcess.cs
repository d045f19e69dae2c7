/*
 * Looks up how many pages of one site six search engines report, with one worker thread per
 * engine. Each engine method fetches a site: search page and pulls the count out with a regular
 * expression. It hands the count to RecordForm through Invoke with an index from 1 to 6. The count
 * arrives with commas removed, as "#" when no page came back, or as "0" when the page held no
 * count. Run starts all six and polls completeCount until it reaches six or Stop has been called,
 * then invokes the form's stop delegate.
 */
using System;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using JSeoHelper.Utils;
using JSeoHelper.WinForm;
using JSeoHelper.DB;

namespace JSeoHelper.Process
{
    class RecordProcess
    {
        private RecordForm recordForm = null;
        private string url = "";
        /// <summary>
        /// One slot per engine, filled by Run; Stop skips slots that are still null, so it can be
        /// called before Run.
        /// </summary>
        private Thread[] threads = null;
        /// <summary>
        /// Raised by each of the six worker threads with Interlocked.Increment, so two threads
        /// finishing together both count.
        /// </summary>
        private int completeCount = 0;
        // Set by Stop: a worker it aborts never counts itself done, so Run stops waiting.
        private volatile bool stopped = false;

        public RecordProcess(RecordForm recordForm, string url)
        {
            this.recordForm = recordForm;
            this.url = url;
            this.threads = new Thread[6];
        }

        public void Stop()
        {
            this.stopped = true;
            for (int i = 0; i < this.threads.Length; i++)
            {
                if (null != this.threads[i])
                {
                    // Only live threads are aborted; a worker that has already reported keeps its
                    // count.
                    if (this.threads[i].IsAlive)
                    {
                        this.threads[i].Abort();
                    }
                }
            }
        }

        /// <summary>
        /// Blocks the calling thread until all six lookups have finished, polling every 100 ms,
        /// then asks the form to stop through Invoke; it must not be called on the UI thread,
        /// because the workers' own Invoke calls would then wait on it. A call to Stop ends the
        /// wait as well.
        /// </summary>
        public void Run()
        {
            // Threads are created in the engine order that matches the index each passes to
            // ShowRecordResult, 1 for Google up to 6 for Youdao.
            this.threads[0] = new Thread(new ThreadStart(GoogleStart));
            this.threads[1] = new Thread(new ThreadStart(BaiduStart));
            this.threads[2] = new Thread(new ThreadStart(YahooStart));
            this.threads[3] = new Thread(new ThreadStart(LiveStart));
            this.threads[4] = new Thread(new ThreadStart(SogouStart));
            this.threads[5] = new Thread(new ThreadStart(YoudaoStart));

            // All six start before the wait, so the lookups run at the same time and may finish in
            // any order.
            this.threads[0].Start();
            this.threads[1].Start();
            this.threads[2].Start();
            this.threads[3].Start();
            this.threads[4].Start();
            this.threads[5].Start();

            while (true)
            {
                // Checked every 100 ms, so the form hears of the end at most about 100 ms after
                // the last count or the Stop call.
                if (this.completeCount == 6 || this.stopped)
                {
                    this.recordForm.Invoke(this.recordForm.m_DelegateStopRecordThread);
                    return;
                }
                Thread.Sleep(100);
            }
        }

        public void GoogleStart()
        {
            this.Google();
            // Counted only after the result is shown, so the count reaches 6 only after all six
            // results.
            Interlocked.Increment(ref this.completeCount);
        }

        public void BaiduStart()
        {
            this.Baidu();
            Interlocked.Increment(ref this.completeCount);
        }

        public void YahooStart()
        {
            this.Yahoo();
            Interlocked.Increment(ref this.completeCount);
        }

        public void LiveStart()
        {
            this.Live();
            Interlocked.Increment(ref this.completeCount);
        }

        public void SogouStart()
        {
            this.Sogou();
            Interlocked.Increment(ref this.completeCount);
        }

        public void YoudaoStart()
        {
            this.Youdao();
            Interlocked.Increment(ref this.completeCount);
        }

        /// <summary>
        /// 查询Google收录数量
        /// </summary>
        public void Google()
        {
            string url = "";
            string html = "";
            Regex r;
            MatchCollection mc;
            // The lazy .*? doesn't cross line breaks without RegexOptions.Singleline, so both
            // markers must sit on one line of the page. Example: "约有 <b>1,230</b> 项符合" gives
            // "1,230", which becomes "1230" below.
            string pattern = "<b>网页</b></div><p>.*?约有 <b>(.*?)</b> 项符合";
            int count = 0;
            string result = "";

            url = "http://www.google.cn/search?hl=zh-CN&q=site:" + this.url;
            // Decoded as GBK; the Chinese text in the pattern matches only if the page is decoded
            // in the encoding it was sent in.
            html = WebUtil.GetHtml(url, Encoding.GetEncoding("GBK"));

            r = new Regex(pattern, RegexOptions.IgnoreCase);
            mc = r.Matches(html);
            // Only the first match is kept; the count check leaves the loop on the second.
            foreach (Match m in mc)
            {
                if (count > 0)
                {
                    break;
                }
                result = m.Groups[1].ToString();
                count++;
            }

            // Trim runs before the comma removal, so surrounding spaces are dropped as well.
            if (!result.Equals(""))
            {
                //去掉千分符
                result = result.Trim().Replace(",", "");
            }
            else
            {
                if (html.Equals(""))
                {
                    // "#" marks a page that couldn't be fetched, as against "0" for a page without
                    // a count; the second pattern is skipped.
                    result = "#";
                }
                else
                {
                    count = 0;
                    // Second page layout, which gives a range and then the total; the group takes
                    // the fourth bold number, the total.
                    pattern = "<b>网页</b></div><p>.*?来自 <b>.*?</b> 的第 <b>.*?</b> - <b>.*?</b> 个结果，共有 <b>(.*?)</b> 个。";
                    r = new Regex(pattern, RegexOptions.IgnoreCase);
                    mc = r.Matches(html);
                    foreach (Match m in mc)
                    {
                        if (count > 0)
                        {
                            break;
                        }
                        result = m.Groups[1].ToString();
                        count++;
                    }
                    result = result.Trim().Replace(",", "");
                    // The second pattern found nothing either, so the page is taken to report no
                    // indexed pages.
                    if (result.Equals(""))
                    {
                        result = "0";
                    }
                }
            }

            ShowRecordResult(result, 1);
        }

        /// <summary>
        /// 查询Baidu的收录数量
        /// </summary>
        public void Baidu()
        {
            string url = "";
            string html = "";
            Regex r;
            MatchCollection mc;
            // The optional 约 and bold tags let both forms match: "百度一下，找到相关网页约<b>1,200</b>篇" gives
            // "1,200", and "百度一下，找到相关网页1200篇" gives "1200".
            string pattern = "百度一下，找到相关网页[约]?(?:<b>)?(.*?)(?:</b>)?篇";
            int count = 0;
            string result = "";

            url = "http://www.baidu.com/s?wd=site:" + this.url;
            // GBK as for Google and Sogou; Yahoo, Live and Youdao are read as UTF-8.
            html = WebUtil.GetHtml(url, Encoding.GetEncoding("GBK"));

            r = new Regex(pattern, RegexOptions.IgnoreCase);
            mc = r.Matches(html);
            foreach (Match m in mc)
            {
                if (count > 0)
                {
                    break;
                }
                result = m.Groups[1].ToString();
                count++;
            }

            if (!result.Equals(""))
            {
                //去掉千分符
                result = result.Trim().Replace(",", "");
            }
            else
            {
                if (html.Equals(""))
                {
                    result = "#";
                }
                else
                {
                    result = "0";
                }
            }

            ShowRecordResult(result, 2);
        }

        /// <summary>
        /// 查询Yahoo的收录数量
        /// </summary>
        public void Yahoo()
        {
            string url = "";
            string html = "";
            Regex r;
            MatchCollection mc;
            // Example: "被收录的网页： 共 <strong>3,400</strong> 条" gives "3400".
            string pattern = "被收录的网页： 共 <strong>(.*?)</strong> 条";
            int count = 0;
            string result = "";

            url = "http://sitemap.cn.yahoo.com/search?p=" + this.url;
            html = WebUtil.GetHtml(url, Encoding.UTF8);

            r = new Regex(pattern, RegexOptions.IgnoreCase);
            mc = r.Matches(html);
            foreach (Match m in mc)
            {
                if (count > 0)
                {
                    break;
                }
                result = m.Groups[1].ToString();
                count++;
            }

            if (!result.Equals(""))
            {
                //去掉千分符
                result = result.Trim().Replace(",", "");
            }
            else
            {
                if (html.Equals(""))
                {
                    result = "#";
                }
                else
                {
                    result = "0";
                }
            }

            ShowRecordResult(result, 3);
        }

        /// <summary>
        /// 查询MSN Live的收录数量
        /// </summary>
        public void Live()
        {
            string url = "";
            string html = "";
            Regex r;
            MatchCollection mc;
            // Full-width parentheses, as the page writes them; "（共12,345条搜索结果）" gives "12345".
            string pattern = "（共(.*?)条搜索结果）";
            int count = 0;
            string result = "";

            url = "http://cnweb.search.live.com/results.aspx?go=&form=QBLH&q=site:" + this.url;
            html = WebUtil.GetHtml(url, Encoding.UTF8);

            r = new Regex(pattern, RegexOptions.IgnoreCase);
            mc = r.Matches(html);
            foreach (Match m in mc)
            {
                if (count > 0)
                {
                    break;
                }
                result = m.Groups[1].ToString();
                count++;
            }

            if (!result.Equals(""))
            {
                //去掉千分符
                result = result.Trim().Replace(",", "");
            }
            else
            {
                if (html.Equals(""))
                {
                    result = "#";
                }
                else
                {
                    result = "0";
                }
            }

            ShowRecordResult(result, 4);

        }

        /// <summary>
        /// 查询Sogou的收录数量
        /// </summary>
        public void Sogou()
        {
            string url = "";
            string html = "";
            Regex r;
            MatchCollection mc;
            // The span tags and the seconds text must be on the same line as the count.
            string pattern = "<span>找到(.*?)个网页，用时.*?秒</span>";
            int count = 0;
            string result = "";

            url = "http://www.sogou.com/web?query=site:" + this.url;
            html = WebUtil.GetHtml(url, Encoding.GetEncoding("GBK"));

            r = new Regex(pattern, RegexOptions.IgnoreCase);
            mc = r.Matches(html);
            foreach (Match m in mc)
            {
                if (count > 0)
                {
                    break;
                }
                result = m.Groups[1].ToString();
                count++;
            }

            if (!result.Equals(""))
            {
                //去掉千分符
                result = result.Trim().Replace(",", "");
            }
            else
            {
                if (html.Equals(""))
                {
                    result = "#";
                }
                else
                {
                    result = "0";
                }
            }

            ShowRecordResult(result, 5);
        }

        /// <summary>
        /// 查询Youdao的收录数量
        /// </summary>
        public void Youdao()
        {
            string url = "";
            string html = "";
            Regex r;
            MatchCollection mc;
            // The count is read from an HTML comment rather than visible text: "<!--
            // RESULT_NO=5,000 DURATION=0.1 -->" gives "5000".
            string pattern = "<!-- RESULT_NO=(.*?) DURATION=.*?-->";
            int count = 0;
            string result = "";

            url = "http://www.youdao.com/search?ue=utf8&keyfrom=web.index&q=site:" + this.url;
            html = WebUtil.GetHtml(url, Encoding.UTF8);

            r = new Regex(pattern, RegexOptions.IgnoreCase);
            mc = r.Matches(html);
            foreach (Match m in mc)
            {
                if (count > 0)
                {
                    break;
                }
                result = m.Groups[1].ToString();
                count++;
            }

            if (!result.Equals(""))
            {
                //去掉千分符
                result = result.Trim().Replace(",", "");
            }
            else
            {
                if (html.Equals(""))
                {
                    result = "#";
                }
                else
                {
                    result = "0";
                }
            }

            ShowRecordResult(result, 6);
        }

        /// <summary>
        /// 通过委托，在主线程中更新界面
        /// </summary>
        /// <param name="text">显示内容</param>
        /// <param name="index">第几个搜索引擎</param>
        private void ShowRecordResult(string text, int index)
        {
            // Invoke blocks this worker until the form's delegate has run on the UI thread; the
            // index names the engine in the order Run creates the threads.
            this.recordForm.Invoke(this.recordForm.m_DelegateShowRecordResult, new object[] { text, index });
        }
    }
}
