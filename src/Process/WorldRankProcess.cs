/*
 * Looks up ranking figures for one site from four remote sources at once and shows each figure on
 * a WinForms form. Run starts one thread per source. Each worker fetches a result, posts it to the
 * form through Invoke with its own slot number (1 to 4), then increments a shared counter. Run
 * polls that counter, or the stopped flag that Stop sets, and then invokes the form's stop
 * delegate. The *Record methods follow one pattern: two requests per engine, a first-regex-match
 * count, and "#" or "0" fallbacks, all gathered into a local Hashtable.
 */
using System;
using System.Collections;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using JSeoHelper.Utils;
using JSeoHelper.WinForm;

namespace JSeoHelper.Process
{
    /// <summary>
    /// Holds per-query state. completeCount and stopped are never reset and Run replaces the
    /// threads, so each query needs a new instance; a second Run would see the count already at 4
    /// and finish at once.
    /// </summary>
    class WorldRankProcess
    {
        /// <summary>
        /// Every UI update goes through this form's Invoke, so worker threads never touch controls
        /// directly; the form needs a live handle until Run's final Invoke returns.
        /// </summary>
        private WorldRankForm worldRankForm;

        /// <summary>
        /// Appended as-is to every request URL below, with no encoding, so characters such as
        /// '&amp;' or spaces in it change the query string.
        /// </summary>
        private string url;

        /// <summary>
        /// Fixed slots filled by Run: 0 GoogleStart, 1 AlexaStart, 2 SogouStart, 3 ChinaStart. They
        /// stay null until Run, which is why Stop checks for null.
        /// </summary>
        private Thread[] threads;

        /// <summary>
        /// Each worker increments this atomically, only after its result has been posted. Run
        /// treats 4, the thread count, as "all done".
        /// </summary>
        private int completeCount = 0;

        // Set by Stop: a worker it aborts never counts itself done, so Run stops waiting.
        private volatile bool stopped = false;

        /// <summary>
        /// Starts no work. The array length 4 must stay equal to the literal 4 that Run compares
        /// completeCount against.
        /// </summary>
        public WorldRankProcess(WorldRankForm worldRankForm, string url)
        {
            this.worldRankForm = worldRankForm;
            this.url = url;
            this.threads = null;
            this.threads = new Thread[4];
        }

        /// <summary>
        /// May be called before Run, since null slots are skipped, and after workers finish, since
        /// dead threads are skipped. Abort raises ThreadAbortException inside a live worker, which
        /// can interrupt a pending page fetch or form Invoke, so an aborted source may never show a
        /// result.
        /// </summary>
        public void Stop()
        {
            stopped = true;
            for (int i = 0; i < threads.Length; i++)
            {
                if (null != threads[i])
                {
                    if (threads[i].IsAlive)
                    {
                        threads[i].Abort();
                    }
                }
            }
        }

        /// <summary>
        /// Blocks the caller until done, so it must run off the form's UI thread. Each worker's
        /// Invoke waits for the UI thread; a UI thread sleeping in this loop would never serve
        /// them, and the count would never reach 4.
        /// </summary>
        public void Run()
        {
            threads[0] = new Thread(new ThreadStart(GoogleStart));
            threads[1] = new Thread(new ThreadStart(AlexaStart));
            threads[2] = new Thread(new ThreadStart(SogouStart));
            threads[3] = new Thread(new ThreadStart(ChinaStart));
            // Start order has no effect on the display, because each worker writes to its own slot
            // number; results appear in whatever order the fetches finish.
            threads[1].Start();
            threads[0].Start();
            threads[2].Start();
            threads[3].Start();

            // Run blocks its calling thread, polling every 100 ms, until all four workers report
            // completion or Stop is called; it has no timeout, so a worker that never returns keeps
            // this loop going.
            while (true)
            {
                if (Volatile.Read(ref completeCount) == 4 || stopped) {
                    // Invoke runs the stop delegate synchronously on the UI thread with no
                    // arguments, so Run returns only after the form has handled the end of the
                    // query.
                    worldRankForm.Invoke(worldRankForm.m_DelegateStopWorldRankThread, null);
                    break;
                }
                Thread.Sleep(100);
            }
        }

        /// <summary>
        /// The increment comes after Google() returns, so an exception in Google() ends this thread
        /// without counting it. Run then waits until Stop is called. The other three *Start methods
        /// work the same way.
        /// </summary>
        private void GoogleStart()
        {
            Google();
            Interlocked.Increment(ref completeCount);
        }

        private void AlexaStart()
        {
            Alexa();
            Interlocked.Increment(ref completeCount);
        }

        private void SogouStart()
        {
            Sogou();
            Interlocked.Increment(ref completeCount);
        }

        private void ChinaStart()
        {
            China();
            Interlocked.Increment(ref completeCount);
        }

        /// <summary>
        /// GetGooglePR's -1 is shown as 0, so on the form it cannot be told apart from a real 0.
        /// Slot 1.
        /// </summary>
        private void Google()
        {
            GooglePR googlePR = new GooglePR();
            int pr = googlePR.GetGooglePR(url);
            if (pr == -1)
            {
                pr = 0;
            }

            worldRankForm.Invoke(worldRankForm.m_DelegateShowRecordResult, pr.ToString(), 1);
        }

        private void Alexa()
        {
            // Captures the TEXT attribute of the first POPULARITY element. For example,
            // <POPULARITY URL="a.com/" TEXT="12345"/> yields "12345". The lazy .*? keeps each
            // capture inside its own quotes.
            string regStr = "<POPULARITY URL=\".*?\" TEXT=\"(.*?)\"/>";
            int recordIndex = 0;
            string rankNum = "";

            string urlStr = "http://data.alexa.com/data/?cli=10&dat=snba&ver=7.0&url=" + url;
            string html = WebUtil.GetHtml(urlStr, System.Text.Encoding.UTF8);

            Regex re = new Regex(regStr, RegexOptions.IgnoreCase);
            MatchCollection mc = re.Matches(html);
            // recordIndex turns this loop into "take the first match". After one assignment it is
            // 1, and the next iteration breaks, so later matches never overwrite rankNum.
            foreach (Match m in mc)
            {
                if (recordIndex > 0)
                {
                    break;
                }

                rankNum = m.Groups[1].ToString();
                recordIndex = recordIndex + 1;
            }


            // An empty string here means either no match or a match with TEXT="". Both show the
            // same fixed placeholder text in slot 2.
            if (rankNum.Equals(""))
            {
                rankNum = "无数据";
            }

            worldRankForm.Invoke(worldRankForm.m_DelegateShowRecordResult, rankNum, 2);
        }

        private void Sogou()
        {
            // Captures the text after an img tag closing a span, up to </dd></dl>. Without
            // RegexOptions.Singleline, '.' skips newlines, so the whole construct must sit on one
            // line of the page.
            string regStr = "<img src=\".*?\" width=\".*?\" height=\".*?\" /></span>(.*?)</dd></dl>";
            int recordIndex = 0;
            string rankNum = "";

            string urlStr = "http://www.sogou.com/web?query=" + url + "&_asf=www.sogou.com&_ast=&w=01019900&p=40040100";
            // The page is decoded as GBK before matching; decoding it with the wrong code page
            // would garble the captured text.
            string html = WebUtil.GetHtml(urlStr, System.Text.Encoding.GetEncoding("GBK"));

            Regex re = new Regex(regStr, RegexOptions.IgnoreCase);
            MatchCollection mc = re.Matches(html);
            foreach (Match m in mc)
            {
                if (recordIndex > 0)
                {
                    break;
                }

                rankNum = m.Groups[1].ToString();
                recordIndex = recordIndex + 1;
            }

            // Unlike Alexa and China, this source falls back to the digit "0" rather than
            // placeholder text. Slot 3.
            if (rankNum.Equals(""))
            {
                rankNum = "0";
            }

            worldRankForm.Invoke(worldRankForm.m_DelegateShowRecordResult, rankNum, 3);
        }

        private void China()
        {
            // Only digits are captured. For example, "rank=42&x=1" yields "42", and "rank=abc"
            // does not match at all.
            string regStr = "rank=([0-9]+)";
            int recordIndex = 0;
            string rankNum = "";

            string urlStr = "http://tbar.chinarank.org.cn/rank/Info.do?url=" + url;
            string html = WebUtil.GetHtml(urlStr, System.Text.Encoding.GetEncoding("GBK"));

            Regex re = new Regex(regStr, RegexOptions.IgnoreCase);
            MatchCollection mc = re.Matches(html);
            foreach (Match m in mc)
            {
                if (recordIndex > 0)
                {
                    break;
                }

                rankNum = m.Groups[1].ToString();
                recordIndex = recordIndex + 1;
            }

            // Two placeholders separate the cases. One is shown when the response body was empty;
            // the other is shown when a page came back without a rank=digits match. Slot 4.
            if (rankNum.Equals(""))
            {
                if (html.Equals(""))
                {
                    rankNum = "获取失败";
                }
                else
                {
                    rankNum = "无数据";
                }
            }

            worldRankForm.Invoke(worldRankForm.m_DelegateShowRecordResult, rankNum, 4);
        }
        /// <summary>
        /// Runs two searches for url, a site: query and a link: query. From each page it takes the
        /// first matched result count and stores the two counts as SiteNum and LinkNum, next to
        /// EngineName, in a Hashtable local to this method. BaiduRecord, YahooRecord, LiveRecord,
        /// SogouRecord and YoudaoRecord repeat this shape with their own URLs, encodings and
        /// patterns.
        /// </summary>
        private void GoogleRecord()
        {
            string strUrl = "";
            string html = "";

            Regex re;
            MatchCollection mc;

            // The pattern text includes the Chinese label around the number, so the page must be
            // decoded as GBK, as the next request does, for it to match.
            string siteRegStr = "<b>网页</b></div><p>.*?约有 <b>(.*?)</b> 项符合";
            int recordIndex = 0;
            string siteRankNum = "";
            string linkRankNum = "";

            Hashtable hashTable = new Hashtable();
            hashTable.Add("EngineName", "Google");

            strUrl = "http://www.google.cn/search?hl=zh-CN&q=site:" + url;
            html = WebUtil.GetHtml(strUrl, System.Text.Encoding.GetEncoding("GBK"));

            re = new Regex(siteRegStr, RegexOptions.IgnoreCase);
            mc = re.Matches(html);

            foreach (Match m in mc)
            {
                if (recordIndex > 0)
                {
                    break;
                }

                siteRankNum = m.Groups[1].ToString();
                recordIndex = recordIndex + 1;
            }

            // Normalises the capture to bare digits. For example, " 1,234 " becomes "1234". Text
            // that is not a number, such as HTML caught by the lazy group, passes through
            // unchanged.
            if (!siteRankNum.Equals(""))
            {
                siteRankNum = siteRankNum.Trim().Replace(",", "");
            }
            else
            {
                // "#" marks an empty response body and "0" marks a page with no matching count, so
                // a failed fetch is not read as zero results.
                if (html.Equals(""))
                {
                    siteRankNum = "#";
                }
                else
                {
                    siteRankNum = "0";
                }
            }
            // Hashtable.Add throws on a duplicate key; each of the three keys is added exactly
            // once.
            hashTable.Add("SiteNum", siteRankNum);

            //外链
            recordIndex = 0;
            siteRegStr = "<b>网页</b></div><p>.*?约有 <b>(.*?)</b> 项链接到";
            strUrl = "http://www.google.cn/search?hl=zh-CN&q=link:" + url;
            html = WebUtil.GetHtml(strUrl, System.Text.Encoding.GetEncoding("GBK"));

            re = new Regex(siteRegStr, RegexOptions.IgnoreCase);
            mc = re.Matches(html);

            // recordIndex was set back to 0 just before this search; left at 1, this loop would
            // break before reading any match, and LinkNum would fall to "#" or "0".
            foreach (Match m in mc)
            {
                if (recordIndex > 0)
                {
                    break;
                }

                linkRankNum = m.Groups[1].ToString();
                recordIndex = recordIndex + 1;
            }

            if (!linkRankNum.Equals(""))
            {
                linkRankNum = linkRankNum.Trim().Replace(",", "");
            }
            else
            {
                if (html.Equals(""))
                {
                    linkRankNum = "#";
                }
                else
                {
                    linkRankNum = "0";
                }
            }
            hashTable.Add("LinkNum", linkRankNum);
        }
        /// <summary>
        /// The same pattern serves both searches. [.]? allows one optional literal dot before the
        /// lazy capture, which ends at the first 篇 character.
        /// </summary>
        private void BaiduRecord()
        {
            string strUrl = "";
            string html = "";

            Regex re;
            MatchCollection mc;

            string siteRegStr = @"百度一下，找到相关网页[.]?(.*?)篇";
            int recordIndex = 0;
            string siteRankNum = "";
            string linkRankNum = "";

            Hashtable hashTable = new Hashtable();
            hashTable.Add("EngineName", "Baidu");

            strUrl = "http://www.baidu.com/s?wd=site:" + url;
            html = WebUtil.GetHtml(strUrl, System.Text.Encoding.GetEncoding("GBK"));

            re = new Regex(siteRegStr, RegexOptions.IgnoreCase);
            mc = re.Matches(html);

            foreach (Match m in mc)
            {
                if (recordIndex > 0)
                {
                    break;
                }

                siteRankNum = m.Groups[1].ToString();
                recordIndex = recordIndex + 1;
            }

            if (!siteRankNum.Equals(""))
            {
                siteRankNum = siteRankNum.Trim().Replace(",", "");
            }
            else
            {
                if (html.Equals(""))
                {
                    siteRankNum = "#";
                }
                else
                {
                    siteRankNum = "0";
                }
            }
            hashTable.Add("SiteNum", siteRankNum);

            recordIndex = 0;
            siteRegStr = @"百度一下，找到相关网页[.]?(.*?)篇";
            // The second count comes from a domain: query, not link:, but it is still stored under
            // LinkNum.
            strUrl = "http://www.baidu.com/s?wd=domain:" + url;
            html = WebUtil.GetHtml(strUrl, System.Text.Encoding.GetEncoding("GBK"));

            re = new Regex(siteRegStr, RegexOptions.IgnoreCase);
            mc = re.Matches(html);

            foreach (Match m in mc)
            {
                if (recordIndex > 0)
                {
                    break;
                }

                linkRankNum = m.Groups[1].ToString();
                recordIndex = recordIndex + 1;
            }

            if (!linkRankNum.Equals(""))
            {
                linkRankNum = linkRankNum.Trim().Replace(",", "");
            }
            else
            {
                if (html.Equals(""))
                {
                    linkRankNum = "#";
                }
                else
                {
                    linkRankNum = "0";
                }
            }
            hashTable.Add("LinkNum", linkRankNum);
        }
        /// <summary>
        /// Both requests go to the same search path and are decoded as UTF-8. The second adds bwm=i
        /// and uses a different label in its pattern, so each count is read from its own page.
        /// </summary>
        private void YahooRecord()
        {
            string strUrl = "";
            string html = "";

            Regex re;
            MatchCollection mc;

            string siteRegStr = "被收录的网页： 共 <strong>(.*?)</strong> 条";
            int recordIndex = 0;
            string siteRankNum = "";
            string linkRankNum = "";

            Hashtable hashTable = new Hashtable();
            hashTable.Add("EngineName", "Yahoo");

            strUrl = "http://sitemap.cn.yahoo.com/search?p=" + url;
            html = WebUtil.GetHtml(strUrl, System.Text.Encoding.UTF8);

            re = new Regex(siteRegStr, RegexOptions.IgnoreCase);
            mc = re.Matches(html);

            foreach (Match m in mc)
            {
                if (recordIndex > 0)
                {
                    break;
                }

                siteRankNum = m.Groups[1].ToString();
                recordIndex = recordIndex + 1;
            }

            if (!siteRankNum.Equals(""))
            {
                siteRankNum = siteRankNum.Trim().Replace(",", "");
            }
            else
            {
                if (html.Equals(""))
                {
                    siteRankNum = "#";
                }
                else
                {
                    siteRankNum = "0";
                }
            }
            hashTable.Add("SiteNum", siteRankNum);

            recordIndex = 0;
            siteRegStr = "链向该地址的网页： 共 <strong>(.*?)</strong> 条";
            strUrl = "http://sitemap.cn.yahoo.com/search?p=" + url + "&bwm=i";
            html = WebUtil.GetHtml(strUrl, System.Text.Encoding.UTF8);

            re = new Regex(siteRegStr, RegexOptions.IgnoreCase);
            mc = re.Matches(html);

            foreach (Match m in mc)
            {
                if (recordIndex > 0)
                {
                    break;
                }

                linkRankNum = m.Groups[1].ToString();
                recordIndex = recordIndex + 1;
            }

            if (!linkRankNum.Equals(""))
            {
                linkRankNum = linkRankNum.Trim().Replace(",", "");
            }
            else
            {
                if (html.Equals(""))
                {
                    linkRankNum = "#";
                }
                else
                {
                    linkRankNum = "0";
                }
            }
            hashTable.Add("LinkNum", linkRankNum);
        }
        private void LiveRecord()
        {
            string strUrl = "";
            string html = "";

            Regex re;
            MatchCollection mc;

            // The full-width parentheses （ and ） are ordinary characters to the regex engine, so
            // only the ASCII (.*?) forms a group and Groups[1] is the count.
            string siteRegStr = "（共(.*?)条搜索结果）";
            int recordIndex = 0;
            string siteRankNum = "";
            string linkRankNum = "";

            Hashtable hashTable = new Hashtable();
            hashTable.Add("EngineName", "Live");

            strUrl = "http://cnweb.search.live.com/results.aspx?go=&form=QBLH&q=site:" + url;
            html = WebUtil.GetHtml(strUrl, System.Text.Encoding.UTF8);

            re = new Regex(siteRegStr, RegexOptions.IgnoreCase);
            mc = re.Matches(html);

            foreach (Match m in mc)
            {
                if (recordIndex > 0)
                {
                    break;
                }

                siteRankNum = m.Groups[1].ToString();
                recordIndex = recordIndex + 1;
            }

            if (!siteRankNum.Equals(""))
            {
                siteRankNum = siteRankNum.Trim().Replace(",", "");
            }
            else
            {
                if (html.Equals(""))
                {
                    siteRankNum = "#";
                }
                else
                {
                    siteRankNum = "0";
                }
            }
            hashTable.Add("SiteNum", siteRankNum);

            recordIndex = 0;
            siteRegStr = "（共(.*?)条搜索结果）";
            strUrl = "http://cnweb.search.live.com/results.aspx?go=&form=QBLH&q=link:" + url;
            html = WebUtil.GetHtml(strUrl, System.Text.Encoding.UTF8);

            re = new Regex(siteRegStr, RegexOptions.IgnoreCase);
            mc = re.Matches(html);

            foreach (Match m in mc)
            {
                if (recordIndex > 0)
                {
                    break;
                }

                linkRankNum = m.Groups[1].ToString();
                recordIndex = recordIndex + 1;
            }

            if (!linkRankNum.Equals(""))
            {
                linkRankNum = linkRankNum.Trim().Replace(",", "");
            }
            else
            {
                if (html.Equals(""))
                {
                    linkRankNum = "#";
                }
                else
                {
                    linkRankNum = "0";
                }
            }
            hashTable.Add("LinkNum", linkRankNum);
        }
        private void SogouRecord()
        {
            string strUrl = "";
            string html = "";

            Regex re;
            MatchCollection mc;

            // The count sits between 找到 and 个网页. The second .*? skips the elapsed-time figure
            // before 秒 so that it does not end up in the capture.
            string siteRegStr = "<span>找到(.*?)个网页，用时.*?秒</span>";
            int recordIndex = 0;
            string siteRankNum = "";
            string linkRankNum = "";

            Hashtable hashTable = new Hashtable();
            hashTable.Add("EngineName", "Sogou");

            strUrl = "http://www.sogou.com/web?query=site:" + url;
            html = WebUtil.GetHtml(strUrl, System.Text.Encoding.GetEncoding("GBK"));

            re = new Regex(siteRegStr, RegexOptions.IgnoreCase);
            mc = re.Matches(html);

            foreach (Match m in mc)
            {
                if (recordIndex > 0)
                {
                    break;
                }

                siteRankNum = m.Groups[1].ToString();
                recordIndex = recordIndex + 1;
            }

            if (!siteRankNum.Equals(""))
            {
                siteRankNum = siteRankNum.Trim().Replace(",", "");
            }
            else
            {
                if (html.Equals(""))
                {
                    siteRankNum = "#";
                }
                else
                {
                    siteRankNum = "0";
                }
            }
            hashTable.Add("SiteNum", siteRankNum);

            recordIndex = 0;
            siteRegStr = "<span>找到(.*?)个网页，用时.*?秒</span>";
            strUrl = "http://www.sogou.com/web?query=link:" + url;
            html = WebUtil.GetHtml(strUrl, System.Text.Encoding.GetEncoding("GBK"));

            re = new Regex(siteRegStr, RegexOptions.IgnoreCase);
            mc = re.Matches(html);

            foreach (Match m in mc)
            {
                if (recordIndex > 0)
                {
                    break;
                }

                linkRankNum = m.Groups[1].ToString();
                recordIndex = recordIndex + 1;
            }

            if (!linkRankNum.Equals(""))
            {
                linkRankNum = linkRankNum.Trim().Replace(",", "");
            }
            else
            {
                if (html.Equals(""))
                {
                    linkRankNum = "#";
                }
                else
                {
                    linkRankNum = "0";
                }
            }
            hashTable.Add("LinkNum", linkRankNum);
        }
        /// <summary>
        /// The count is read from an HTML comment in the page rather than from visible text. The
        /// lazy capture stops at the first " DURATION=", so RESULT_NO=5678 DURATION=0.1 yields
        /// "5678".
        /// </summary>
        private void YoudaoRecord()
        {
            string strUrl = "";
            string html = "";

            Regex re;
            MatchCollection mc;

            string siteRegStr = @"<!-- RESULT_NO=(.*?) DURATION=.*?-->";
            int recordIndex = 0;
            string siteRankNum = "";
            string linkRankNum = "";

            Hashtable hashTable = new Hashtable();
            hashTable.Add("EngineName", "Youdao");

            strUrl = "http://www.youdao.com/search?ue=utf8&keyfrom=web.index&q=site:" + url;
            html = WebUtil.GetHtml(strUrl, System.Text.Encoding.UTF8);

            re = new Regex(siteRegStr, RegexOptions.IgnoreCase);
            mc = re.Matches(html);

            foreach (Match m in mc)
            {
                if (recordIndex > 0)
                {
                    break;
                }

                siteRankNum = m.Groups[1].ToString();
                recordIndex = recordIndex + 1;
            }

            if (!siteRankNum.Equals(""))
            {
                siteRankNum = siteRankNum.Trim().Replace(",", "");
            }
            else
            {
                if (html.Equals(""))
                {
                    siteRankNum = "#";
                }
                else
                {
                    siteRankNum = "0";
                }
            }
            hashTable.Add("SiteNum", siteRankNum);

            recordIndex = 0;
            siteRegStr = @"<!-- RESULT_NO=(.*?) DURATION=.*?-->";
            // Same pattern and UTF-8 decoding as the site: search; only the link: query differs,
            // and its count is stored as LinkNum.
            strUrl = "http://www.youdao.com/search?ue=utf8&keyfrom=web.index&q=link:" + url;
            html = WebUtil.GetHtml(strUrl, System.Text.Encoding.UTF8);

            re = new Regex(siteRegStr, RegexOptions.IgnoreCase);
            mc = re.Matches(html);

            foreach (Match m in mc)
            {
                if (recordIndex > 0)
                {
                    break;
                }

                linkRankNum = m.Groups[1].ToString();
                recordIndex = recordIndex + 1;
            }

            if (!linkRankNum.Equals(""))
            {
                linkRankNum = linkRankNum.Trim().Replace(",", "");
            }
            else
            {
                if (html.Equals(""))
                {
                    linkRankNum = "#";
                }
                else
                {
                    linkRankNum = "0";
                }
            }
            hashTable.Add("LinkNum", linkRankNum);
        }
    }
}
