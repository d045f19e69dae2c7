/*
 * Queries Baidu's advanced search for pages under one site, limited by a date value and a result
 * offset, downloads the result page as GBK, and scrapes it with regular expressions. Run first
 * reads the total hit count and derives the page count at 20 results per page, then collects each
 * result row, and sends everything to the form through its Invoke with delegates held on the form.
 * RunPageNo does the same row scraping for a given page but skips the count. Both end by invoking
 * the form's stop delegate.
 */
using System;
using System.Text;
using System.Collections;
using System.Text.RegularExpressions;
using JSeoHelper.Utils;
using JSeoHelper.WinForm;

namespace JSeoHelper.Process
{
    class BaiduRecordProcess
    {
        #region 成员	

        /// <summary>
        /// Form that receives results; its add-row and stop delegates are called through its
        /// Invoke.
        /// </summary>
        private BaiduRecordForm baiduRecordForm;

        /// <summary>
        /// Placed after "site%3A" in the query without further encoding.
        /// </summary>
        private string url;

        /// <summary>
        /// Sent as the lm query parameter as is.
        /// </summary>
        private string date;

        /// <summary>
        /// Sent as the pn query parameter as is.
        /// </summary>
        private string pageNo;

        #endregion member

        #region 构造函数

        public BaiduRecordProcess(BaiduRecordForm baiduRecordForm, string url, string date, string pageNo)
        {
            this.baiduRecordForm = baiduRecordForm;
            this.url = url;
            this.date = date;
            this.pageNo = pageNo;
        }
        #endregion 构造函数

        #region 其他方法        

        /// <summary>
        /// 运行主方法
        /// </summary>
        public void Run()
        {
            string targetUrl = "";
            string html = "";
            string pattern;
            Regex reg;
            MatchCollection mc;
            string totalRecord = "";
            int i = 0;
            string strValue = "";
            Hashtable allHashtable = new Hashtable();

            #region 首页

            // rn=20 asks for 20 results per page, which matches the divisor used for the page
            // count below.
            targetUrl = "http://www.baidu.com/s?lm="+date+"&si=&rn=20&tn=baiduadv&ie=gb2312&ct=0&wd=" + "site%3A"+ url + "&pn=" + pageNo+"&cl=3";

            html = WebUtil.GetHtml(targetUrl, Encoding.GetEncoding("GBK"));

            // <td nowrap align="right">百度一下，找到相关网页<b>28</b>篇&nbsp;&nbsp;</td>
            // The bold tags around the count stay outside the group, so only the number is read.
            pattern = @"百度一下，找到相关网页[约]?(?:<b>)?(.*?)(?:</b>)?篇";
            // The optional 约 lets approximate counts match as well, and the lazy group stops at
            // the first 篇.
            reg = new Regex(pattern, RegexOptions.IgnoreCase);
            mc = reg.Matches(html);

            // Only the first match is read; on the second pass the loop breaks.
            foreach (Match m in mc)
            {
                if (i > 0)
                {
                    break;
                }
                strValue = m.Groups[1].ToString();

                i++;
            }
            // With no match strValue stays empty, so it becomes "0" and the page count comes out
            // as zero.
            if (strValue.Trim().Equals(""))
            {
                strValue = "0";
            }
            // Thousands separators are removed so Convert.ToInt32 can parse, e.g. "1,234" becomes
            // 1234.
            strValue = strValue.Trim().Replace(",", "");
            //add 记录信息
            allHashtable.Add("TotalRecord", strValue);

                // Ceiling division by 20: 45 gives 2 with remainder 5, so 3 pages; 40 gives
                // exactly 2.
                int totalPage = Convert.ToInt32(strValue) / 20;
                int remainder = Convert.ToInt32(strValue) % 20;
                if (remainder > 0)
                {
                    totalPage++;
                }

            //add 记录页数信息
            allHashtable.Add("TotalPage", totalPage);

            // Sends the count keys before any rows are parsed, so the form can show totals first.
            baiduRecordForm.Invoke(baiduRecordForm.m_DelegateBaiduRecordAddRow, allHashtable);


            //每页 的记录
            ArrayList arrayList = new ArrayList();
            string fastPhoto = "";
            string recordUrl = "";
            string recordTitle = "";
            string recordContent = "";
            Hashtable hashtable;

            // Group 1 is the link, 2 the title, 3 the snippet, and 4 the text after the size
            // ending in "K ", stored as FastPhoto.
            pattern = @"<tr><td class=f><a href=""(.*?)"" target="".*?""><font size=""3"">(.*?)</font></a>";
            pattern += @"<br><font size=-1>(.*?)<br><font color=#008000>.*? .*?K (.*?)  </font>";

            reg = new Regex(pattern, RegexOptions.IgnoreCase);
            mc = reg.Matches(html);
            // Each match becomes one four-key hashtable, kept in page order.
            foreach (Match m in mc)
            {
                fastPhoto = m.Groups[4].ToString();
                recordUrl = m.Groups[1].ToString();
                recordTitle = m.Groups[2].ToString();
                recordContent = m.Groups[3].ToString();

                hashtable = new Hashtable();
                hashtable.Add("FastPhoto", fastPhoto);
                hashtable.Add("RecordUrl", recordUrl);
                hashtable.Add("RecordTitle", recordTitle);
                hashtable.Add("RecordContent", recordContent);
                arrayList.Add(hashtable);
            }

            //add 记录页面信息
            allHashtable.Add("PageContent", arrayList);


            // The same hashtable is sent again, now holding PageContent, so the form receives
            // TotalRecord and TotalPage a second time.
            baiduRecordForm.Invoke(baiduRecordForm.m_DelegateBaiduRecordAddRow, allHashtable);

            // Called with no arguments once the rows have been delivered.
            baiduRecordForm.Invoke(baiduRecordForm.m_DelegateBaiduRecordStopThread, null);

            #endregion  首页
        }


        /// <summary>
        /// 运行主方法
        /// </summary>
        public void RunPageNo()
        {
            string targetUrl = "";
            string html = "";
            string pattern;
            Regex reg;
            MatchCollection mc;
            Hashtable allHashtable = new Hashtable();

            #region 首页

            // Same query as Run; only pageNo changes which slice of results comes back.
            targetUrl = "http://www.baidu.com/s?lm=" + date + "&si=&rn=20&tn=baiduadv&ie=gb2312&ct=0&wd=" + "site%3A" + url + "&pn=" + pageNo+ "&cl=3";

            html = WebUtil.GetHtml(targetUrl, Encoding.GetEncoding("GBK"));


            //每页 的记录
            ArrayList arrayList = new ArrayList();
            string fastPhoto = "";
            string recordUrl = "";
            string recordTitle = "";
            string recordContent = "";
            Hashtable hashtable;

            pattern = @"<tr><td class=f><a href=""(.*?)"" target="".*?""><font size=""3"">(.*?)</font></a>";
            pattern += @"<br><font size=-1>(.*?)<br><font color=#008000>.*? .*?K (.*?)  </font>";


            reg = new Regex(pattern, RegexOptions.IgnoreCase);
            mc = reg.Matches(html);
            foreach (Match m in mc)
            {
                fastPhoto = m.Groups[4].ToString();
                recordUrl = m.Groups[1].ToString();
                recordTitle = m.Groups[2].ToString();
                recordContent = m.Groups[3].ToString();

                hashtable = new Hashtable();
                hashtable.Add("FastPhoto", fastPhoto);
                hashtable.Add("RecordUrl", recordUrl);
                hashtable.Add("RecordTitle", recordTitle);
                hashtable.Add("RecordContent", recordContent);
                arrayList.Add(hashtable);
            }

            //add 记录页面信息
            allHashtable.Add("PageContent", arrayList);


            // Only PageContent is present here, with no count keys.
            baiduRecordForm.Invoke(baiduRecordForm.m_DelegateBaiduRecordAddRow, allHashtable);

            baiduRecordForm.Invoke(baiduRecordForm.m_DelegateBaiduRecordStopThread, null);

            #endregion  首页
        }
        #endregion 其他方法
    }
}
