/*
 * Queries six search engines in parallel for how many pages link to one URL, and reports each
 * count to a ReverseLinkForm. Run starts one thread per engine method. Each method fetches a
 * results page, takes the first regex match from it and passes that text, with a slot number from
 * 1 to 6, to the form through Invoke. Each thread's wrapper then bumps a shared counter. Run polls
 * that counter, or the stopped flag, before telling the form the work has ended, and Stop can
 * abort any workers still running.
 */
using System;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using JSeoHelper.WinForm;
using JSeoHelper.Utils;

namespace JSeoHelper.Process
{
    class ReverseLinkProcess
    {
        /// <summary>
        /// Receives every result and the final stop call; its delegates are always reached through
        /// Invoke so they run on the form's thread.
        /// </summary>
        private ReverseLinkForm reverseLinkForm;

        /// <summary>
        /// Appended as-is to each engine's query string, so it is sent without any escaping.
        /// </summary>
        private string url;

        /// <summary>
        /// Incremented once per finished worker through Interlocked; Run compares it with 6 to
        /// decide when all work is done.
        /// </summary>
        private int completeCount = 0;

        // Set by Stop: a worker it aborts never counts itself done, so Run stops waiting.
        private volatile bool stopped = false;

        /// <summary>
        /// Slot order matches the start order in Run, and Stop walks the same array to abort live
        /// workers.
        /// </summary>
        private Thread[] threads;

        /// <summary>
        /// Only stores its inputs and allocates the six slots; no thread starts until Run is
        /// called.
        /// </summary>
        public ReverseLinkProcess(ReverseLinkForm reverseLinkForm,string url)
        {
            this.reverseLinkForm = reverseLinkForm;
            this.url = url;
            threads = new Thread[6];
        }

        /// <summary>
        /// Blocks the caller, polling every 100 ms until all six workers finish or Stop is called,
        /// then runs the stop delegate on the form's thread. It must not run on the form's thread:
        /// each worker's Invoke waits for that thread, so the count would never reach 6.
        /// </summary>
        public void Run()
        {
            // Each thread runs a wrapper that first reports its engine's count and only then marks
            // itself done.
            threads[0] = new Thread(GoogleStart);
            threads[1] = new Thread(BaiduStart);
            threads[2] = new Thread(YahooStart);
            threads[3] = new Thread(LiveStart);
            threads[4] = new Thread(SogouStart);
            threads[5] = new Thread(YoudaoStart);

            threads[0].Start();
            threads[1].Start();
            threads[2].Start();
            threads[3].Start();
            threads[4].Start();
            threads[5].Start();
            while (true)
            {
                if (completeCount == 6 || stopped)
                {
                    // Reached once, either when all six workers have finished or after Stop;
                    // Invoke blocks until the form has handled the end of the run.
                    reverseLinkForm.Invoke(reverseLinkForm.m_DelegateStopReverseLinkThread);
                    return;
                }
                else
                {
                    Thread.Sleep(100);
                }
            }
           
        }

        public void Stop()
        {
            // The flag is set before aborting so Run still exits, even though aborted workers
            // never increment the counter.
            stopped = true;
            for (int i = 0; i < threads.Length; i++)
            {
                // Slots are still null if Stop is called before Run has created the threads.
                if (null != threads[i])
                {
                    // Threads that already finished are skipped; only live ones are aborted.
                    if (threads[i].IsAlive)
                    {
                        threads[i].Abort();
                    }
                }
            }
        }

        public void GoogleStart()
        {
            Google();
            // Interlocked keeps the six threads' concurrent increments from being lost; a lost
            // increment would leave the count below 6, and Run would wait until Stop.
            Interlocked.Increment(ref completeCount);
        }

        public void BaiduStart()
        {
            Baidu();
            Interlocked.Increment(ref completeCount);
        }

        public void YahooStart()
        {
            Yahoo();
            Interlocked.Increment(ref completeCount);
        }

        public void LiveStart()
        {
            Live();
            Interlocked.Increment(ref completeCount);
        }

        public void SogouStart()
        {
            Sogou();
            Interlocked.Increment(ref completeCount);
        }

        public void YoudaoStart()
        {
            Youdao();
            Interlocked.Increment(ref completeCount);
        }

        public void Google()
        {
            string html = "";
            string matchString = "";
            //匹配样式
            matchString = @"<b>网页</b></div><p>.*?约有 <b>(.*?)</b> 项链接到";
            //获取html
            string url = "http://www.google.cn/search?hl=zh-CN&q=link:" + this.url;
            // The response is decoded as GBK here, as in Baidu and Sogou; the Yahoo, Live and
            // Youdao methods decode UTF-8 instead.
            html = WebUtil.GetHtml(url, Encoding.GetEncoding("GBK"));
            //匹配
            Regex r = new Regex(matchString, RegexOptions.IgnoreCase);
            MatchCollection mc = r.Matches(html);
            // i makes the loop keep only the first match: on the second pass it breaks out before
            // text can be overwritten.
            int i = 0;
            string text = "";
            //获得匹配结果            
            foreach (Match m in mc)
            {
                if (i > 0)
                {
                    break;
                }
                text = m.Groups[1].ToString();
                i++;
            }
            if (!"".Equals(text))
            {
                // Strips surrounding spaces and thousands separators, e.g. " 12,345 " becomes
                // "12345".
                text = text.Trim().Replace(",", "");
            }
            else
            {
                if ("".Equals(html))
                {
                    // An empty page means the fetch returned nothing, so the form shows "#"
                    // instead of a count.
                    text = "#";
                }
                else
                {
                    i = 0;
                     // Second pattern for the page's other wording of the total; if it also
                     // captures nothing, the count reported is "0".
                     matchString = @"<b>网页</b></div><p>.*?共有 <b>(.*?)</b> 项链接到 <b>.*?</b> 的查询结果";
                    r = new Regex(matchString, RegexOptions.IgnoreCase);
                    mc = r.Matches(html);
                    foreach (Match m in mc)
                    {
                        if (i > 0)
                        {
                            break;
                        }
                        text = m.Groups[1].ToString();
                        i++;
                    }
                    text = text.Trim().Replace(",", "");
                    if ("".Equals(text))
                    {
                        text = "0";
                    }
                }
            }
            // Slot 1 of the form; the other engines use slots 2 through 6 in the order Run starts
            // them.
            ShowReverseLinkResult(text,1);

        }

        public void Baidu()
        {
            string html = "";
            string matchString = "";
            //匹配样式
            matchString = @"百度一下，找到相关网页[约]?(?:<b>)?(.*?)(?:</b>)?篇";
            //获取html
            string url = "http://www.baidu.com/s?wd=domain:" + this.url;
            html = WebUtil.GetHtml(url,Encoding.GetEncoding("GBK"));
            //匹配
            Regex r = new Regex(matchString, RegexOptions.IgnoreCase);
            // The pattern accepts an optional qualifier and optional bold tags around the number,
            // so the number is captured with or without them.
            MatchCollection mc = r.Matches(html);
            int i = 0;
            string text = "";
            foreach (Match m in mc)
            {
                if (i > 0)
                {
                    break;
                }
                text = m.Groups[1].ToString();
                i++;
            }
            // Same outcome rules as Google but with no fallback pattern: a match gives the number,
            // an empty page gives "#", and any other page gives "0".
            if (!"".Equals(text))
            {
                text = text.Trim().Replace(",","");
            }
            else
            {
                if ("".Equals(html))
                {
                    text = "#";
                }
                else
                {
                    text = "0";
                }
            }
            ShowReverseLinkResult(text,2);
        }

        public void Yahoo()
        {
                string html = "";
                string matchString = "";
                //匹配样式
                matchString = @"链向该地址的网页： 共 <strong>(.*?)</strong> 条";
                //获取html
                string url = "http://sitemap.cn.yahoo.com/search?p=" + this.url +"&bwm=i";
                // Decoded as UTF-8; the query adds a fixed extra parameter after the URL.
                html = WebUtil.GetHtml(url, Encoding.UTF8);
                //匹配
                Regex r = new Regex(matchString, RegexOptions.IgnoreCase);
                MatchCollection mc = r.Matches(html);
                int i = 0;
                string text = "";
                foreach (Match m in mc)
                {
                    if (i > 0)
                    {
                        break;
                    }
                    text = m.Groups[1].ToString();
                    i++;
                }
                if (!"".Equals(text))
                {
                    text = text.Trim().Replace(",", "");
                }
                else
                {
                    if ("".Equals(html))
                    {
                        text = "#";
                    }
                    else
                    {
                        text = "0";
                    }
                }
            // Reported in slot 3; Live, Sogou and Youdao follow in slots 4, 5 and 6 with the same
            // match, empty-page and zero rules.
            ShowReverseLinkResult(text, 3);

        }
        public void Live()
        {
                string html = "";
                string matchString = "";
                //匹配样式
                matchString = @"（共(.*?)条搜索结果）";
                //获取html
                string url = "http://cnweb.search.live.com/results.aspx?go=&form=QBLH&q=link:" + this.url;
                // As with Yahoo, the captured text goes through the same trimming and comma
                // removal before it is shown.
                html = WebUtil.GetHtml(url, Encoding.UTF8);
                //匹配
                Regex r = new Regex(matchString, RegexOptions.IgnoreCase);
                MatchCollection mc = r.Matches(html);
                int i = 0;
                string text = "";
                foreach (Match m in mc)
                {
                    if (i > 0)
                    {
                        break;
                    }
                    text = m.Groups[1].ToString();
                    i++;
                }
                if (!"".Equals(text))
                {
                    text = text.Trim().Replace(",", "");
                }
                else
                {
                    if ("".Equals(html))
                    {
                        text = "#";
                    }
                    else
                    {
                        text = "0";
                    }
                }
            ShowReverseLinkResult(text, 4);
        }
        public void Sogou()
        {
                string html = "";
                string matchString = "";
                //匹配样式
                matchString = @"<span>找到(.*?)个网页，用时.*?秒</span>";
                //获取html
                string url = "http://www.sogou.com/web?query=link:" + this.url;
                // GBK decoding again; the pattern also requires the timing text after the count,
                // so a page lacking it yields "0".
                html = WebUtil.GetHtml(url, Encoding.GetEncoding("GBK"));
                //匹配
                Regex r = new Regex(matchString, RegexOptions.IgnoreCase);
                MatchCollection mc = r.Matches(html);
                int i = 0;
                string text = "";
                foreach (Match m in mc)
                {
                    if (i > 0)
                    {
                        break;
                    }
                    text = m.Groups[1].ToString();
                    i++;
                }
                if (!"".Equals(text))
                {
                    text = text.Trim().Replace(",", "");
                }
                else
                {
                    if ("".Equals(html))
                    {
                        text = "#";
                    }
                    else
                    {
                        text = "0";
                    }
                }
            ShowReverseLinkResult(text, 5);
        }
        public void Youdao()
        {
                String html = "";
                String matchstring = "";
                //匹配样式
                matchstring = @"<!-- RESULT_NO=(.*?) DURATION=.*?-->";

                //获取html
                String url = "http://www.youdao.com/search?ue=utf8&keyfrom=web.index&q=link:" + this.url;
                html = WebUtil.GetHtml(url, Encoding.UTF8);
                //匹配
                Regex r = new Regex(matchstring, RegexOptions.IgnoreCase);
                // The count is read from an HTML comment embedded in the results page rather than
                // from visible text.
                MatchCollection mc = r.Matches(html);
                int i = 0;
                String text = "";
                //获得匹配结果
                foreach (Match m in mc)
                {
                    if (i > 0)
                    {
                        break;
                    }
                    text = m.Groups[1].ToString();
                    i++;
                }
                if (!"".Equals(text))
                {
                    text = text.Trim().Replace(",", "");
                }
                else
                {
                    if ("".Equals(html))
                    {
                        text = "#";
                    }
                    else
                    {
                        text = "0";
                    }
                }
                ShowReverseLinkResult(text, 6);
        }

       
    

        /// <summary>
        /// 显示反向链接结果
        /// </summary>
        /// <param name="text"></param>
        private void ShowReverseLinkResult(string text,int index)
        {
            // Invoke is synchronous, so the worker waits here until the form has shown the result;
            // only then does its wrapper count it as done.
            reverseLinkForm.Invoke(reverseLinkForm.m_DelegateShowReverseLinkResult, new object[] { text,index});
        }

    }
}
