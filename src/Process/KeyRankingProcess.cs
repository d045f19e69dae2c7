/*
 * Checks, for each keyword in turn, where a domain first appears in the result pages of up to ten
 * search engines, by scraping each page's HTML, and reports progress and results to a form. Run
 * walks the keyword list in a polling loop. For each keyword it builds one fresh thread per engine
 * in InitThread, publishes the keyword through the shared currKey field, resets completeCount and
 * starts the threads, then waits until every thread has incremented completeCount. Each engine
 * method fetches pages beginPage through endPage, counts result headings found by an
 * engine-specific regex, and writes a Ranking/Url entry under its engine name into the shared
 * rankingHash. All form updates go through keyForm.Invoke with delegates the form exposes, and
 * Stop clears the loop flag and aborts engine threads that are still running.
 */
using System;
using System.Collections;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using JSeoHelper.Utils;
using JSeoHelper.WinForm;

namespace JSeoHelper.Process
{
    //定义关键词排名任务类
    class KeyRankingProcess
    {
        //关键字排名窗体
        private KeyForm keyForm;

        //搜索引擎集合
        private ArrayList engine;

        //关键词集合
        private ArrayList key;

        //开始页数
        private int beginPage;

        //结束页数
        private int endPage;

        //需要查找的域名地址
        private string domain;

        //进程数组
        Thread[] threads;

        //排名结果
        // The engine threads store their results at the same time, so the table is synchronized.
        private Hashtable rankingHash = Hashtable.Synchronized(new Hashtable());

        //线程变量
        // Cleared by Stop, which aborts the engine threads, so that Run stops waiting for them.
        private volatile bool threadFlag = true;

        //关键词个数
        private int keyLength = 0;

        //引擎个数
        private int engineLength = 0;

        //已开始查询的关键词数
        private int counts = 0;

        //完成数
        private int completeCount = 0;

        //当前关键词
        private string currKey = "";

        //指定构造函数
        public KeyRankingProcess(KeyForm keyForm, ArrayList engine, ArrayList key, int beginPage, int endPage, string domain)
        {
            // The lists are kept by reference. engine holds engine name strings that InitThread
            // compares exactly, and key holds the keywords that Run reads by index.
            this.keyForm = keyForm;
            this.engine = engine;
            this.key = key;
            this.beginPage = beginPage;
            this.endPage = endPage;
            this.domain = domain;

            // Both counts are taken once here, and Run and InitThread use only these cached sizes.
            // Items added to or removed from the lists later change neither the number of keyword
            // rounds nor the number of threads per round.
            keyLength = key.Count;
            engineLength = engine.Count;
        }

        //初始化进程
        private void InitThread()
        {
            // A new array and new Thread objects are built for every keyword round because a
            // Thread can be started only once. Starting the previous round's objects again would
            // throw ThreadStateException.
            threads = null;
            threads = new Thread[engineLength];
            // Each engine name gets exactly one thread at the same index. The checks are
            // independent ifs using exact, case-sensitive comparison, so a name matching none of
            // the ten listed leaves threads[i] null.
            for (int i = 0; i < engineLength; i++)
            {
                String myEngine = engine[i].ToString();
                //初始化进程，并调用相应的线程对象
                if (myEngine.Equals("Google"))
                {
                    threads[i] = new Thread(new ThreadStart(this.GoogleStart));
                }
                if (myEngine.Equals("Baidu"))
                {
                    threads[i] = new Thread(new ThreadStart(this.BaiduStart));
                }
                if (myEngine.Equals("Yahoo"))
                {
                    threads[i] = new Thread(new ThreadStart(this.YahooStart));
                }
                if (myEngine.Equals("Live"))
                {
                    threads[i] = new Thread(new ThreadStart(this.LiveStart));
                }
                if (myEngine.Equals("Sogou"))
                {
                    threads[i] = new Thread(new ThreadStart(this.SogouStart));
                }
                if (myEngine.Equals("Youdao"))
                {
                    threads[i] = new Thread(new ThreadStart(this.YoudaoStart));
                }
                if (myEngine.Equals("GoogleEn"))
                {
                    threads[i] = new Thread(new ThreadStart(this.GoogleEnStart));
                }
                if (myEngine.Equals("GoogleTw"))
                {
                    threads[i] = new Thread(new ThreadStart(this.GoogleTwStart));
                }
                if (myEngine.Equals("YahooEn"))
                {
                    threads[i] = new Thread(new ThreadStart(this.YahooEnStart));
                }
                if (myEngine.Equals("YahooTw"))
                {
                    threads[i] = new Thread(new ThreadStart(this.YahooTwStart));
                }

                // The thread is named after its engine string. This line needs threads[i] to be
                // non-null, so an unrecognized engine name fails here with a
                // NullReferenceException.
                threads[i].Name = myEngine;
                
            }
        }

        //Google查询进程
        private void GoogleStart()
        {
            // The keyword is read from currKey when the thread begins running. This works because
            // Run assigns currKey before starting any thread of the round and does not change it
            // until every thread of that round has counted itself complete.
            Google(currKey);
            // Interlocked keeps increments from being lost when several engine threads finish at
            // the same moment, and Run compares this count with engineLength to detect the end of
            // a round. If the engine method throws or the thread is aborted, this line is skipped
            // and the count stays short.
            Interlocked.Increment(ref completeCount);
        }

        //Baidu查询进程
        private void BaiduStart()
        {
            // Same pattern as GoogleStart: query Baidu with the round's keyword, then record one
            // more finished engine.
            Baidu(currKey);
            Interlocked.Increment(ref completeCount);
        }

        //Yahoo查询进程
        private void YahooStart()
        {
            Yahoo(currKey);
            Interlocked.Increment(ref completeCount);
        }

        //Live查询进程
        private void LiveStart()
        {
            Live(currKey);
            Interlocked.Increment(ref completeCount);
        }

        //Sogou查询进程
        private void SogouStart()
        {
            Sogou(currKey);
            Interlocked.Increment(ref completeCount);
        }

        //Youdao查询进程
        private void YoudaoStart()
        {
            Youdao(currKey);
            Interlocked.Increment(ref completeCount);
        }

        //GoogleEn查询进程
        private void GoogleEnStart()
        {
            GoogleEn(currKey);
            Interlocked.Increment(ref completeCount);
        }

        //GoogleTw查询进程
        private void GoogleTwStart()
        {
            GoogleTw(currKey);
            Interlocked.Increment(ref completeCount);
        }

        //YahooEn查询进程
        private void YahooEnStart()
        {
            YahooEn(currKey);
            Interlocked.Increment(ref completeCount);
        }

        //YahooTw查询进程
        private void YahooTwStart()
        {
            YahooTw(currKey);
            Interlocked.Increment(ref completeCount);
        }
        

        /// <summary>
        /// Run blocks in a loop with Sleep and reports through keyForm.Invoke, which waits for the
        /// form's thread to run each delegate. It returns only after the last keyword's round
        /// finishes or after Stop clears threadFlag.
        /// </summary>
        public void Run()
        {
            //在开始搜索前显示进度面板
            keyForm.Invoke(keyForm.m_DelegateShowKeyPanel);

            // Each pass is one polling step. Example with 2 keywords and 3 engines: the first pass
            // starts keyword 0 (counts 0 to 1). Later passes sleep 100 ms until completeCount
            // reaches 3; one pass then shows results and starts keyword 1 (counts 1 to 2). When
            // completeCount reaches 3 again, that pass shows results, sees counts equal keyLength,
            // and returns.
            while (threadFlag)
            {
                // This holds once per finished round, before the next round resets completeCount,
                // so the form receives the whole rankingHash after every keyword, not only at the
                // end. The table is never cleared, so each engine's entry is overwritten by its
                // result for the next keyword.
                if (engineLength == completeCount)
                {
                     //显示结果面板
                    keyForm.Invoke(keyForm.m_DelegateUpdateRanking, new Object[] { this.rankingHash });
                    
                }

                // After the first round has started, this gate keeps the loop from starting
                // another keyword while engine threads are still running. The 100 ms sleep sets
                // the polling interval.
                if (counts > 0)
                {
                    if (!(engineLength == completeCount))
                    {
                        System.Threading.Thread.Sleep(100);
                        continue;
                    }
                }

                // 如果当前关键词计数等于关键词长度，则表示已经完成，推出线程
                if (counts == keyLength)
                {
                    // Short of Stop, the loop ends only when every keyword has been started and the
                    // last round has finished. For example, with 3 keywords, counts reaches 3 after
                    // the third start, and the loop exits once completeCount equals engineLength.
                    if (engineLength == completeCount)
                    {
                        keyForm.Invoke(keyForm.m_DelegateStopKeyRankingThread);
                        return;
                    }
                }

                //初始化线程
                this.InitThread();

                //非首次查询等待0.5秒
                if (counts > 0)
                {
                    // Delays the second and later rounds by 500 ms after the previous round has
                    // finished. The first keyword starts without a pause.
                    Thread.Sleep(500);
                }

                // counts doubles as the index of the next keyword, so keywords are processed in
                // list order, one round each, and each list item is used through its ToString
                // form.
                String keyStr = key[counts].ToString();
                
                //显示当前进行查询的关键词
                keyForm.Invoke(keyForm.m_DelegateUpdateRankingKey, keyStr);

                // counts is advanced before the threads start, so later passes that compare it
                // with keyLength already count this keyword as started.
                counts++;
                //用于传递参数给线程使用的临时变量
                currKey = keyStr;
                // The reset must come before Start. If it came after, an engine that finished
                // quickly would have its increment wiped out, and Run would keep waiting because
                // completeCount could never reach engineLength. currKey is set before this for the
                // same reason, since the threads read it as they begin.
                completeCount = 0;
                //启动进程
                for (int i = 0; i < engineLength; i++)
                {
                    // All engine threads of the round run at the same time, each against its own
                    // search engine, sharing currKey, domain, the page range and rankingHash.
                    threads[i].Start();

                }


            }
            // Reached only after Stop has cleared threadFlag. The normal finish returns earlier,
            // after its own call of the same delegate.
            keyForm.Invoke(keyForm.m_DelegateStopKeyRankingThread);
        }

        /// <summary>
        /// Stop acts only on the current round's threads and reads the array without a null check,
        /// so it relies on Run having already created the threads in InitThread.
        /// </summary>
        public void Stop() {
            // The flag is cleared first so that Run leaves the loop at its next check of the while
            // condition instead of starting another keyword.
            threadFlag = false;
            for (int i = 0; i < engineLength; i++)
            {
                if (threads[i].IsAlive)
                {
                    // Thread.Abort raises ThreadAbortException inside the engine method. The
                    // aborted thread never increments completeCount, and its engine gets no new
                    // entry for the keyword unless the method had already written one.
                    threads[i].Abort();
                }
            }
        }

        //显示查询过程信息
        private void UpdateRankingKeyReadState(String engineName, String text, bool success)
        {
            // Invoke blocks the calling engine thread until the form's thread has run the
            // delegate, so each message is handed over before the engine continues. The engine
            // methods pass false while a page is being fetched and true with the final rank or
            // no-rank message.
            keyForm.Invoke(keyForm.m_DelegateUpdateRankingKeyReadState, new Object[] { engineName, text, success });
        }

        #region 搜索引擎查询代码

        //Google关键词查询
        private void Google(String keyStr)
        {
            // The ten engine methods share one scheme: ranking counts matched result headings
            // across pages beginPage through endPage, and the first heading whose HTML contains
            // domain gives the rank stored for the engine.
            String queryUrl = "";
            String returnText = "";

            Regex objRegEx;
            MatchCollection objMatchs;
            // The pattern captures one whole result title: an h3 of class r holding a link. The
            // lazy quantifiers make each match end at the first closing link and heading tags that
            // follow, so adjacent results stay separate matches.
            string regText = @"(<h3 class=r><a.+?href=.*?</a></h3>)";
            int ranking = 0;
            bool hasRanking = false;

            // The starting count assumes ten results on every earlier page. Appending "0" to
            // (beginPage - 1) as text multiplies by ten: beginPage 3 gives "20", so the first
            // counted result on page 3 is rank 21. With beginPage 1 the count starts at 0.
            if (beginPage > 1)
            {
                ranking = Convert.ToInt32((beginPage - 1) + "0");
            }

            for (int j = beginPage; j <= endPage; j++)
            {
                // The same text trick builds the start parameter: page 1 gives "00", page 2 gives
                // "10", page 4 gives "30".
                String p = ((j - 1) + "0");
                UpdateRankingKeyReadState("Google", "正在查询第" + j + "页", false);
                // queryUrl is overwritten for each page, so when a hit is found it holds the URL
                // of the page the domain appeared on, and that URL is what gets stored as Url.
                queryUrl = @"http://www.google.cn/search?q=" + GeneralUtil.UrlEncode(keyStr) + @"&hl=zh-CN&newwindow=1&start=" + p +"&sa=N";
                returnText = WebUtil.GetHtml(queryUrl, Encoding.Default);

                objRegEx = new Regex(regText, RegexOptions.IgnoreCase);
                objMatchs = objRegEx.Matches(returnText);

                foreach (Match urlMatch in objMatchs)
                {
                    string temp = urlMatch.Groups[0].ToString();

                    // A second check that the matched text carries the heading tag. Only matches
                    // that pass it are counted toward the rank.
                    Regex re = new Regex(@"<h3 class=r>", RegexOptions.IgnoreCase);
                    Match headMatch = re.Match(temp);

                    string value = headMatch.Value;

                    //验证获取的文本是否存在Google搜索头部
                    if (!"".Equals(value))
                    {
                        //计数
                        ranking = ranking + 1;

                        // This is a case-sensitive substring test on the whole matched HTML, link
                        // text included, so a domain appearing anywhere in the href or title
                        // counts. The first counted result that contains it wins, and later
                        // results for the same domain are ignored.
                        if (temp.Contains(domain))
                        {
                            // Ranking holds the int rank, and Url holds the search page's query
                            // URL, not the result's own link.
                            Hashtable rankingHelper = new Hashtable();
                            rankingHelper.Add("Ranking", ranking);
                            rankingHelper.Add("Url", queryUrl);
                            
                            // Checking the key before assigning keeps exactly one entry per engine
                            // across keywords. Calling Add alone would throw ArgumentException on
                            // the second keyword, because the key would already be present.
                            if (this.rankingHash.ContainsKey("Google"))
                            {
                                this.rankingHash["Google"] = rankingHelper;
                            }
                            else {
                                this.rankingHash.Add("Google", rankingHelper);
                            }

                            hasRanking = true;
                            UpdateRankingKeyReadState("Google", "搜索排名为" + ranking, true);
                            // Returning here stops fetching further pages as soon as the domain is
                            // found. The code after the loop runs only when no page produced a
                            // hit.
                            return;
                        }

                    }
                }
            }

            // With no hit, both Ranking and Url hold the string "无", so readers of rankingHash get
            // an int Ranking when the domain is found and a string when it is not. If beginPage
            // exceeds endPage, the loop never runs and this branch reports no ranking without
            // fetching anything.
            if (!hasRanking)
            {
                UpdateRankingKeyReadState("Google", "在" + beginPage + "-" + endPage + "页中无排名", true);

                Hashtable rankingHelper = new Hashtable();
                rankingHelper.Add("Ranking", "无");
                rankingHelper.Add("Url", "无");
                if (this.rankingHash.ContainsKey("Google"))
                {
                    this.rankingHash["Google"] = rankingHelper;
                }
                else
                {
                    this.rankingHash.Add("Google", rankingHelper);
                }
            }
        }

        //Baidu关键词查询
        private void Baidu(String keyStr)
        {
            String queryUrl = "";
            String returnText = "";

            Regex objRegEx;
            MatchCollection objMatchs;
            // A Baidu result is recognized as a td cell of class f holding a link followed by a br
            // and a size -1 font tag. Each such match counts as one result.
            string regText = @"(<td class=f><a.+?href=.*?</a><br><font size=-1>)";//正则表达式抽取连接
            int ranking = 0;
            bool hasRanking = false;
            // uim is carried from one result page to the next. It starts as "0" and is replaced by
            // the value found in each fetched page.
            string uim = "0";


            if (beginPage > 1)
            {
                ranking = Convert.ToInt32((beginPage - 1) + "0");
            }

            for (int i = beginPage; i <= endPage; i++)
            {
                // pn follows rn=10 in the URL: page 1 sends "00", page 3 sends "20".
                String t = ((i - 1) + "0");
                UpdateRankingKeyReadState("Baidu", "正在查询第" + i + "页", false);
                queryUrl = @"http://www.baidu.com/s?lm=0&si=&rn=10&ie=gb2312&ct=0&wd=" + GeneralUtil.UrlEncode(keyStr) + @"&pn=" + t + @"&ver=0&cl=3&uim=" + uim + @"&usm=0";
                returnText = WebUtil.GetHtml(queryUrl, Encoding.Default);

                objRegEx = new Regex(regText, RegexOptions.IgnoreCase);
                objMatchs = objRegEx.Matches(returnText);

                foreach (Match urlMatch in objMatchs)
                {
                    string temp = urlMatch.Groups[0].ToString();

                    Regex re = new Regex(@"<td class=f>", RegexOptions.IgnoreCase);
                    Match headMatch = re.Match(temp);

                    string value = headMatch.Value;

                    //验证获取的文本是否存在Baidu搜索头部
                    if (!"".Equals(value))
                    {
                        //计数
                        ranking = ranking + 1;

                        if (temp.Contains(domain))
                        {
                            Hashtable rankingHelper = new Hashtable();
                            rankingHelper.Add("Ranking", ranking);
                            rankingHelper.Add("Url", queryUrl);

                            if (this.rankingHash.ContainsKey("Baidu"))
                            {
                                this.rankingHash["Baidu"] = rankingHelper;
                            }
                            else
                            {
                                this.rankingHash.Add("Baidu", rankingHelper);
                            }

                            hasRanking = true;
                            UpdateRankingKeyReadState("Baidu", "搜索排名为" + ranking, true);
                            return;
                        }
                    }
                }

                // After a page is scanned without a hit, the uim value is read from that page's
                // links.
                string uimRegex = @"&uim=([0-9]*)";

                objRegEx = new Regex(uimRegex, RegexOptions.IgnoreCase);
                objMatchs = objRegEx.Matches(returnText);
                // Every match overwrites uim, so the last &uim= value in the HTML is used in the
                // next request. If the page has none, the previous value is sent again.
                foreach (Match urlMatch in objMatchs)
                {
                    uim = urlMatch.Groups[1].ToString();
                }
            }

            if (!hasRanking)
            {
                UpdateRankingKeyReadState("Baidu", "在" + beginPage + "-" + endPage + "页中无排名", true);

                Hashtable rankingHelper = new Hashtable();
                rankingHelper.Add("Ranking", "无");
                rankingHelper.Add("Url", "无");
                if (this.rankingHash.ContainsKey("Baidu"))
                {
                    this.rankingHash["Baidu"] = rankingHelper;
                }
                else
                {
                    this.rankingHash.Add("Baidu", rankingHelper);
                }
            }
        }

        //Yahoo关键词查询
        private void Yahoo(String keyStr)
        {
            String queryUrl = "";
            String returnText = "";

            Regex objRegEx;
            MatchCollection objMatchs;
            // Any h3 that wraps a link counts as a result here, so every such heading on the page
            // moves the rank up by one.
            string regText = @"(<h3><a.+?href=.*?</a></h3>)";
            int ranking = 0;
            bool hasRanking = false;

            if (beginPage > 1)
            {
                ranking = Convert.ToInt32((beginPage - 1) + "0");
            }

            for (int j = beginPage; j <= endPage; j++)
            {
                // b takes the zero-suffixed offset: page 1 sends "00", page 2 sends "10".
                String p = ((j - 1) + "0");
                UpdateRankingKeyReadState("Yahoo", "正在查询第" + j + "页", false);

                //查询链接
                queryUrl = @"http://one.cn.yahoo.com/s?p=" + GeneralUtil.UrlEncodeUTF8(keyStr) + @"&pid=hp&v=web&b=" + p;
                // The keyword is encoded with UrlEncodeUTF8 and the page is decoded as UTF8.
                // Google, Baidu and Sogou instead pair UrlEncode with Encoding.Default.
                returnText = WebUtil.GetHtml(queryUrl, Encoding.UTF8);

                objRegEx = new Regex(regText, RegexOptions.IgnoreCase);
                objMatchs = objRegEx.Matches(returnText);

                foreach (Match urlMatch in objMatchs)
                {
                    string temp = urlMatch.Groups[0].ToString();

                    Regex re = new Regex(@"<h3>", RegexOptions.IgnoreCase);
                    Match headMatch = re.Match(temp);

                    string value = headMatch.Value;

                    //验证获取的文本是否存在Yahoo搜索头部
                    if (!"".Equals(value))
                    {
                        //计数
                        ranking = ranking + 1;

                        if (temp.Contains(domain))
                        {
                            Hashtable rankingHelper = new Hashtable();
                            rankingHelper.Add("Ranking", ranking);
                            rankingHelper.Add("Url", queryUrl);

                            if (this.rankingHash.ContainsKey("Yahoo"))
                            {
                                this.rankingHash["Yahoo"] = rankingHelper;
                            }
                            else
                            {
                                this.rankingHash.Add("Yahoo", rankingHelper);
                            }

                            hasRanking = true;
                            UpdateRankingKeyReadState("Yahoo", "搜索排名为" + ranking, true);
                            return;
                        }

                    }
                }
            }

            // Same no-rank entry as the other engines, stored under "Yahoo".
            if (!hasRanking)
            {
                UpdateRankingKeyReadState("Yahoo", "在" + beginPage + "-" + endPage + "页中无排名", true);

                Hashtable rankingHelper = new Hashtable();
                rankingHelper.Add("Ranking", "无");
                rankingHelper.Add("Url", "无");
                if (this.rankingHash.ContainsKey("Yahoo"))
                {
                    this.rankingHash["Yahoo"] = rankingHelper;
                }
                else
                {
                    this.rankingHash.Add("Yahoo", rankingHelper);
                }
            }
        }

        //Live关键词查询
        private void Live(String keyStr)
        {
            String queryUrl = "";
            String returnText = "";

            Regex objRegEx;
            MatchCollection objMatchs;
            string regText = @"(<h3><a.+?href=.*?</a></h3>)";
            int ranking = 0;
            bool hasRanking = false;

            if (beginPage > 1)
            {
                ranking = Convert.ToInt32((beginPage - 1) + "0");
            }

            for (int j = beginPage; j <= endPage; j++)
            {
                // Here the offset appends "1" instead of "0", giving one-based positions: page 1
                // sends "01", page 2 sends "11", page 3 sends "21". The starting rank above still
                // uses the zero suffix, so beginPage 3 starts counting at 20.
                String p = ((j - 1) + "1" );
                UpdateRankingKeyReadState("Live", "正在查询第" + j + "页", false);
                // The keyword is UTF-8 encoded, and the page is decoded as UTF8 to match.
                queryUrl = @"http://cnweb.search.live.com/results.aspx?q=" + GeneralUtil.UrlEncodeUTF8(keyStr) + @"&first=" + p +"&FORM=PERE";
                returnText = WebUtil.GetHtml(queryUrl, Encoding.UTF8);

                objRegEx = new Regex(regText, RegexOptions.IgnoreCase);
                objMatchs = objRegEx.Matches(returnText);

                foreach (Match urlMatch in objMatchs)
                {
                    string temp = urlMatch.Groups[0].ToString();

                    Regex re = new Regex(@"<h3>", RegexOptions.IgnoreCase);
                    Match headMatch = re.Match(temp);

                    string value = headMatch.Value;

                    //验证获取的文本是否存在Live搜索头部
                    if (!"".Equals(value))
                    {
                        //计数
                        ranking = ranking + 1;

                        // The first counted h3 link containing domain fixes the Live rank, and the
                        // method returns straight away.
                        if (temp.Contains(domain))
                        {
                            Hashtable rankingHelper = new Hashtable();
                            rankingHelper.Add("Ranking", ranking);
                            rankingHelper.Add("Url", queryUrl);

                            if (this.rankingHash.ContainsKey("Live"))
                            {
                                this.rankingHash["Live"] = rankingHelper;
                            }
                            else
                            {
                                this.rankingHash.Add("Live", rankingHelper);
                            }

                            hasRanking = true;
                            UpdateRankingKeyReadState("Live", "搜索排名为" + ranking, true);
                            return;
                        }
                    }
                }
            }

            if (!hasRanking)
            {
                UpdateRankingKeyReadState("Live", "在" + beginPage + "-" + endPage + "页中无排名", true);

                Hashtable rankingHelper = new Hashtable();
                rankingHelper.Add("Ranking", "无");
                rankingHelper.Add("Url", "无");
                if (this.rankingHash.ContainsKey("Live"))
                {
                    this.rankingHash["Live"] = rankingHelper;
                }
                else
                {
                    this.rankingHash.Add("Live", rankingHelper);
                }
            }
        }

        //Sogou关键词查询
        private void Sogou(String keyStr)
        {
            String queryUrl = "";
            String returnText = "";

            Regex objRegEx;
            MatchCollection objMatchs;
            // The pattern allows any text between the opening h2 and the link, and requires a
            // space before the closing h2.
            string regText = @"(<h2>.*?<a.+?href=.*?</a> </h2>)"; 
            int ranking = 0;
            bool hasRanking = false;

            if (beginPage > 1)
            {
                ranking = Convert.ToInt32((beginPage - 1) + "0");
            }

            for (int j = beginPage; j <= endPage; j++)
            {
                // Sogou takes the page number itself, so no offset arithmetic is done: page 3 is
                // sent as "3".
                String p = j.ToString();
                UpdateRankingKeyReadState("Sogou", "正在查询第" + j + "页", false);
                queryUrl = @"http://www.sogou.com/web?query=" + GeneralUtil.UrlEncode(keyStr) + @"&page=" + p + @"&p=40040100&dp=1&w=01019900&dr=1";
                returnText = WebUtil.GetHtml(queryUrl, Encoding.Default);

                objRegEx = new Regex(regText, RegexOptions.IgnoreCase);
                objMatchs = objRegEx.Matches(returnText);

                foreach (Match urlMatch in objMatchs)
                {
                    string temp = urlMatch.Groups[0].ToString();

                    // Only matches containing this marker text are counted. Headings without it
                    // are skipped and do not raise the rank.
                    Regex re = new Regex(@"<!--awbg", RegexOptions.IgnoreCase);
                    Match headMatch = re.Match(temp);

                    string value = headMatch.Value;

                    //验证获取的文本是否存在Sogou搜索头部
                    if (!"".Equals(value))
                    {
                        //计数
                        ranking = ranking + 1;

                        if (temp.Contains(domain))
                        {
                            Hashtable rankingHelper = new Hashtable();
                            rankingHelper.Add("Ranking", ranking);
                            rankingHelper.Add("Url", queryUrl);

                            if (this.rankingHash.ContainsKey("Sogou"))
                            {
                                this.rankingHash["Sogou"] = rankingHelper;
                            }
                            else
                            {
                                this.rankingHash.Add("Sogou", rankingHelper);
                            }

                            hasRanking = true;
                            UpdateRankingKeyReadState("Sogou", "搜索排名为" + ranking, true);
                            return;
                        }
                    }
                }
            }

            if (!hasRanking)
            {
                UpdateRankingKeyReadState("Sogou", "在" + beginPage + "-" + endPage + "页中无排名", true);

                Hashtable rankingHelper = new Hashtable();
                rankingHelper.Add("Ranking", "无");
                rankingHelper.Add("Url", "无");
                if (this.rankingHash.ContainsKey("Sogou"))
                {
                    this.rankingHash["Sogou"] = rankingHelper;
                }
                else
                {
                    this.rankingHash.Add("Sogou", rankingHelper);
                }
            }
        }

        //Youdao关键词查询
        private void Youdao(String keyStr)
        {
            String queryUrl = "";
            String returnText = "";

            Regex objRegEx;
            MatchCollection objMatchs;
            // The pattern requires a line break right after the opening nobr tag and uses [\s\S]+?
            // so the link part may span several lines. In the other engines' patterns, . stops at
            // line breaks.
            string regText = @"(<nobr>\n<a.+?href=[\s\S]+?</a></nobr>)"; //正则表达式抽取连接
            int ranking = 0;
            bool hasRanking = false;

            if (beginPage > 1)
            {
                ranking = Convert.ToInt32((beginPage - 1) + "0");
            }

            for (int j = beginPage; j <= endPage; j++)
            {
                // start takes the zero-suffixed offset: page 2 sends "10", page 5 sends "40".
                String p = ((j - 1) + "0");
                UpdateRankingKeyReadState("Youdao", "正在查询第" + j + "页", false);
                queryUrl = @"http://www.youdao.com/search?q=" + GeneralUtil.UrlEncodeUTF8(keyStr) + @"&start=" + p + @"&ue=utf8&keyfrom=web.page2";
                returnText = WebUtil.GetHtml(queryUrl, Encoding.UTF8);

                objRegEx = new Regex(regText, RegexOptions.IgnoreCase);
                objMatchs = objRegEx.Matches(returnText);

                foreach (Match urlMatch in objMatchs)
                {
                    string temp = urlMatch.Groups[0].ToString();

                    Regex re = new Regex(@"<nobr>", RegexOptions.IgnoreCase);
                    Match headMatch = re.Match(temp);

                    string value = headMatch.Value;

                    //验证获取的文本是否存在Youdao搜索头部
                    if (!"".Equals(value))
                    {
                        //计数
                        ranking = ranking + 1;

                        // The first counted nobr block containing domain gives the Youdao rank and
                        // ends the search.
                        if (temp.Contains(domain))
                        {
                            Hashtable rankingHelper = new Hashtable();
                            rankingHelper.Add("Ranking", ranking);
                            rankingHelper.Add("Url", queryUrl);

                            if (this.rankingHash.ContainsKey("Youdao"))
                            {
                                this.rankingHash["Youdao"] = rankingHelper;
                            }
                            else
                            {
                                this.rankingHash.Add("Youdao", rankingHelper);
                            }

                            hasRanking = true;
                            UpdateRankingKeyReadState("Youdao", "搜索排名为" + ranking, true);
                            return;
                        }
                    }
                }
            }

            if (!hasRanking)
            {
                UpdateRankingKeyReadState("Youdao", "在" + beginPage + "-" + endPage + "页中无排名", true);

                Hashtable rankingHelper = new Hashtable();
                rankingHelper.Add("Ranking", "无");
                rankingHelper.Add("Url", "无");
                if (this.rankingHash.ContainsKey("Youdao"))
                {
                    this.rankingHash["Youdao"] = rankingHelper;
                }
                else
                {
                    this.rankingHash.Add("Youdao", rankingHelper);
                }
            }
        }

        //GoogleEn关键词查询
        private void GoogleEn(String keyStr)
        {
            String queryUrl = "";
            String returnText = "";

            Regex objRegEx;
            MatchCollection objMatchs;
            // Same heading pattern as Google, because results are scraped from the same Google
            // markup.
            string regText = @"(<h3 class=r><a.+?href=.*?</a></h3>)";
            int ranking = 0;
            bool hasRanking = false;

            if (beginPage > 1)
            {
                ranking = Convert.ToInt32((beginPage - 1) + "0");
            }

            for (int j = beginPage; j <= endPage; j++)
            {
                String p = ((j - 1) + "0");
                UpdateRankingKeyReadState("GoogleEn", "正在查询第" + j + "页", false);
                // The international site is queried with hl=en and the same zero-suffixed start
                // offset as Google.
                queryUrl = @"http://www.google.com/search?q=" + GeneralUtil.UrlEncode(keyStr) + @"&hl=en&newwindow=1&start=" + p + "&sa=N";
                // The HTML is decoded as GBK through Encoding.GetEncoding, not as Encoding.Default
                // or UTF8.
                returnText = WebUtil.GetHtml(queryUrl, Encoding.GetEncoding("GBK"));

                objRegEx = new Regex(regText, RegexOptions.IgnoreCase);
                objMatchs = objRegEx.Matches(returnText);

                foreach (Match urlMatch in objMatchs)
                {
                    string temp = urlMatch.Groups[0].ToString();

                    Regex re = new Regex(@"<h3 class=r>", RegexOptions.IgnoreCase);
                    Match headMatch = re.Match(temp);

                    string value = headMatch.Value;

                    //验证获取的文本是否存在Google搜索头部
                    if (!"".Equals(value))
                    {
                        //计数
                        ranking = ranking + 1;

                        if (temp.Contains(domain))
                        {
                            Hashtable rankingHelper = new Hashtable();
                            rankingHelper.Add("Ranking", ranking);
                            rankingHelper.Add("Url", queryUrl);

                            if (this.rankingHash.ContainsKey("GoogleEn"))
                            {
                                this.rankingHash["GoogleEn"] = rankingHelper;
                            }
                            else
                            {
                                this.rankingHash.Add("GoogleEn", rankingHelper);
                            }

                            hasRanking = true;
                            UpdateRankingKeyReadState("GoogleEn", "搜索排名为" + ranking, true);
                            return;
                        }
                    }
                }
            }

            if (!hasRanking)
            {
                UpdateRankingKeyReadState("GoogleEn", "在" + beginPage + "-" + endPage + "页中无排名", true);

                Hashtable rankingHelper = new Hashtable();
                rankingHelper.Add("Ranking", "无");
                rankingHelper.Add("Url", "无");
                if (this.rankingHash.ContainsKey("GoogleEn"))
                {
                    this.rankingHash["GoogleEn"] = rankingHelper;
                }
                else
                {
                    this.rankingHash.Add("GoogleEn", rankingHelper);
                }
            }
        }

        //GoogleTw关键词查询
        private void GoogleTw(String keyStr)
        {
            String queryUrl = "";
            String returnText = "";

            Regex objRegEx;
            MatchCollection objMatchs;
            string regText = @"(<h3 class=r><a.+?href=.*?</a></h3>)";
            int ranking = 0;
            bool hasRanking = false;

            if (beginPage > 1)
            {
                ranking = Convert.ToInt32((beginPage - 1) + "0");
            }

            for (int j = beginPage; j <= endPage; j++)
            {
                String p = ((j - 1) + "0");
                UpdateRankingKeyReadState("GoogleTw", "正在查询第" + j + "页", false);
                // Uses the same query layout as GoogleEn, with hl=zh-CN, against the .com.tw host;
                // its page is also decoded as GBK.
                queryUrl = @"http://www.google.com.tw/search?q=" + GeneralUtil.UrlEncode(keyStr) + @"&hl=zh-CN&newwindow=1&start=" + p + "&sa=N";
                returnText = WebUtil.GetHtml(queryUrl, Encoding.GetEncoding("GBK"));

                objRegEx = new Regex(regText, RegexOptions.IgnoreCase);
                objMatchs = objRegEx.Matches(returnText);

                foreach (Match urlMatch in objMatchs)
                {
                    string temp = urlMatch.Groups[0].ToString();

                    Regex re = new Regex(@"<h3 class=r>", RegexOptions.IgnoreCase);
                    Match headMatch = re.Match(temp);

                    string value = headMatch.Value;

                    //验证获取的文本是否存在Google搜索头部
                    if (!"".Equals(value))
                    {
                        //计数
                        ranking = ranking + 1;

                        if (temp.Contains(domain))
                        {
                            Hashtable rankingHelper = new Hashtable();
                            rankingHelper.Add("Ranking", ranking);
                            rankingHelper.Add("Url", queryUrl);

                            if (this.rankingHash.ContainsKey("GoogleTw"))
                            {
                                this.rankingHash["GoogleTw"] = rankingHelper;
                            }
                            else
                            {
                                this.rankingHash.Add("GoogleTw", rankingHelper);
                            }

                            hasRanking = true;
                            UpdateRankingKeyReadState("GoogleTw", "搜索排名为" + ranking, true);
                            // Once GoogleTw finds the domain, no further pages are fetched.
                            return;
                        }
                    }
                }
            }

            if (!hasRanking)
            {
                UpdateRankingKeyReadState("GoogleTw", "在" + beginPage + "-" + endPage + "页中无排名", true);

                Hashtable rankingHelper = new Hashtable();
                rankingHelper.Add("Ranking", "无");
                rankingHelper.Add("Url", "无");
                if (this.rankingHash.ContainsKey("GoogleTw"))
                {
                    this.rankingHash["GoogleTw"] = rankingHelper;
                }
                else
                {
                    this.rankingHash.Add("GoogleTw", rankingHelper);
                }
            }
        }

        //YahooEn关键词查询
        private void YahooEn(String keyStr)
        {
            String queryUrl = "";
            String returnText = "";

            Regex objRegEx;
            MatchCollection objMatchs;
            string regText = @"(<h3><a.+?href=.*?</a></h3>)";
            int ranking = 0;
            bool hasRanking = false;

            if (beginPage > 1)
            {
                ranking = Convert.ToInt32((beginPage - 1) + "0");
            }

            for (int j = beginPage; j <= endPage; j++)
            {
                // Uses the one-based b offset, as Live does: page 1 sends "01", page 2 sends "11".
                String p = ((j - 1) + "1");
                UpdateRankingKeyReadState("YahooEn", "正在查询第" + j + "页", false);

                //查询链接
                queryUrl = @"http://search.yahoo.com/search?p=" + GeneralUtil.UrlEncodeUTF8(keyStr) + @"&pid=hp&v=web&b=" + p;
                returnText = WebUtil.GetHtml(queryUrl, Encoding.UTF8);

                objRegEx = new Regex(regText, RegexOptions.IgnoreCase);
                objMatchs = objRegEx.Matches(returnText);

                foreach (Match urlMatch in objMatchs)
                {
                    string temp = urlMatch.Groups[0].ToString();

                    Regex re = new Regex(@"<h3>", RegexOptions.IgnoreCase);
                    Match headMatch = re.Match(temp);

                    string value = headMatch.Value;

                    //验证获取的文本是否存在Yahoo搜索头部
                    if (!"".Equals(value))
                    {
                        //计数
                        ranking = ranking + 1;

                        if (temp.Contains(domain))
                        {
                            Hashtable rankingHelper = new Hashtable();
                            rankingHelper.Add("Ranking", ranking);
                            rankingHelper.Add("Url", queryUrl);

                            if (this.rankingHash.ContainsKey("YahooEn"))
                            {
                                this.rankingHash["YahooEn"] = rankingHelper;
                            }
                            else
                            {
                                this.rankingHash.Add("YahooEn", rankingHelper);
                            }

                            hasRanking = true;
                            UpdateRankingKeyReadState("YahooEn", "搜索排名为" + ranking, true);
                            return;
                        }

                    }
                }
            }

            // If no page matched, "无" is stored for both fields under "YahooEn".
            if (!hasRanking)
            {
                UpdateRankingKeyReadState("YahooEn", "在" + beginPage + "-" + endPage + "页中无排名", true);

                Hashtable rankingHelper = new Hashtable();
                rankingHelper.Add("Ranking", "无");
                rankingHelper.Add("Url", "无");
                if (this.rankingHash.ContainsKey("YahooEn"))
                {
                    this.rankingHash["YahooEn"] = rankingHelper;
                }
                else
                {
                    this.rankingHash.Add("YahooEn", rankingHelper);
                }
            }
        }

        //YahooTw关键词查询
        private void YahooTw(String keyStr)
        {
            String queryUrl = "";
            String returnText = "";

            Regex objRegEx;
            MatchCollection objMatchs;
            string regText = @"(<h3><a.+?href=.*?</a></h3>)";
            int ranking = 0;
            bool hasRanking = false;

            if (beginPage > 1)
            {
                ranking = Convert.ToInt32((beginPage - 1) + "0");
            }

            for (int j = beginPage; j <= endPage; j++)
            {
                // Uses the same one-based b offset as YahooEn, so page 3 sends "21" while the rank
                // count for beginPage 3 starts at 20.
                String p = ((j - 1) + "1");
                UpdateRankingKeyReadState("YahooTw", "正在查询第" + j + "页", false);

                //查询链接
                queryUrl = @"http://tw.search.yahoo.com/search?p=" + GeneralUtil.UrlEncodeUTF8(keyStr) + @"&ei=utf-8&fr=yfp&xargs=0&pstart=1&b=" + p;
                returnText = WebUtil.GetHtml(queryUrl, Encoding.UTF8);

                objRegEx = new Regex(regText, RegexOptions.IgnoreCase);
                objMatchs = objRegEx.Matches(returnText);

                foreach (Match urlMatch in objMatchs)
                {
                    string temp = urlMatch.Groups[0].ToString();

                    Regex re = new Regex(@"<h3>", RegexOptions.IgnoreCase);
                    Match headMatch = re.Match(temp);

                    string value = headMatch.Value;

                    //验证获取的文本是否存在Yahoo搜索头部
                    if (!"".Equals(value))
                    {
                        //计数
                        ranking = ranking + 1;

                        // Same case-sensitive substring test on the matched heading HTML as the
                        // other engines.
                        if (temp.Contains(domain))
                        {
                            Hashtable rankingHelper = new Hashtable();
                            rankingHelper.Add("Ranking", ranking);
                            rankingHelper.Add("Url", queryUrl);

                            if (this.rankingHash.ContainsKey("YahooTw"))
                            {
                                this.rankingHash["YahooTw"] = rankingHelper;
                            }
                            else
                            {
                                this.rankingHash.Add("YahooTw", rankingHelper);
                            }

                            hasRanking = true;
                            UpdateRankingKeyReadState("YahooTw", "搜索排名为" + ranking, true);
                            return;
                        }

                    }
                }
            }

            // With no hit, both fields of the "YahooTw" entry are set to "无", and the message
            // reports the searched page range.
            if (!hasRanking)
            {
                UpdateRankingKeyReadState("YahooTw", "在" + beginPage + "-" + endPage + "页中无排名", true);

                Hashtable rankingHelper = new Hashtable();
                rankingHelper.Add("Ranking", "无");
                rankingHelper.Add("Url", "无");
                if (this.rankingHash.ContainsKey("YahooTw"))
                {
                    this.rankingHash["YahooTw"] = rankingHelper;
                }
                else
                {
                    this.rankingHash.Add("YahooTw", rankingHelper);
                }
            }
        }
        #endregion
    }

}
