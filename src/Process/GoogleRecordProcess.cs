/*
 * Counts and lists the pages a search service has indexed for one site, by fetching a site: query
 * result page as GBK text and reading it with regular expressions. Run fetches one page, works out
 * the total record count and page count, and invokes the form's add-row delegate twice with the
 * same Hashtable: first with TotalRecord and TotalPage only, then again after PageContent is
 * added. RunPageNo fetches the same kind of page but sends only PageContent. Both finish by
 * calling Stop, which invokes the form's stop delegate. Every form call goes through
 * Control.Invoke, so it runs on the form's UI thread.
 */
using System;
using System.Collections;
using System.Text.RegularExpressions;
using JSeoHelper.Utils;

namespace JSeoHelper.Process
{
    internal class GoogleRecordProcess
    {
        private JSeoHelper.WinForm.GoogleRecordForm googleRecordForm;
        private string url;
        /// <summary>
        /// The url, num, date and pageNo strings are put into the query string as given, with no
        /// escaping. The date value "all" means no time restriction; any other date value is joined
        /// with num, so date "d" and num "3" give as_qdr=d3.
        /// </summary>
        private string num;
        private string date;
        private string pageNo;

        public GoogleRecordProcess(JSeoHelper.WinForm.GoogleRecordForm googleRecordForm, string url, string num, string date, string pageNo)
        {
            this.googleRecordForm = googleRecordForm;
            this.url = url;
            this.num = num;
            this.date = date;
            this.pageNo = pageNo;
        }

        public void Run()
        {
            string searchUrl = "";
            string searchHtml = "";
            Regex regex = null;
            MatchCollection matchCollection = null;
            string pattern = "";
            int ii = 0;
            string RecordNum = "";
            Hashtable ht = new Hashtable();

            // pageNo is sent as the start parameter, and num=20 fixes the page size that the
            // page-count arithmetic below also uses.
            searchUrl = "http://www.google.cn/search?q=site:" + url + "&complete=1&hl=zh-CN";

            if (date.Equals("all"))
            {
                searchUrl = searchUrl + "&as_qdr=" + date + "&num=20&newwindow=1&start=" + pageNo + "&sa=N";
            }
            else
            {
                searchUrl = searchUrl + "&as_qdr=" + date + num + "&num=20&newwindow=1&start=" + pageNo + "&sa=N";
            }

            // The response is decoded as GBK, so the Chinese text in the patterns below can match
            // it.
            searchHtml = WebUtil.GetHtml(searchUrl, System.Text.Encoding.GetEncoding("GBK"));
            // Which count phrase appears depends on whether a time filter is set. The first
            // pattern handles the filtered and the unfiltered wording separately.
            if (date.Equals("all"))
            {
                pattern = "<b>网页</b></div><p>.*?约有 <b>(.*?)</b> 项符合";
            }
            else
            {
                pattern = "<b>网页</b></div><p>.*?在过去的 <b>.*?</b>, 约有 <b>(.*?)</b> 项符合";
            }

            regex = new Regex(pattern, RegexOptions.IgnoreCase);
            matchCollection = regex.Matches(searchHtml);

            // Only the first match is used. The ii counter breaks out of the loop on the second
            // match.
            foreach (Match match in matchCollection)
            {
                if (ii > 0)
                {
                    break;
                }

                RecordNum = match.Groups[1].ToString();
                ii++;
            }

            // If the first wording found nothing, a second pair of count phrasings is tried. If
            // that also finds nothing, the count becomes "0" so that the integer conversion below
            // still has a number.
            if (RecordNum.Trim().Equals(""))
            {
                if (date.Equals("all"))
                {
                    pattern = "<b>网页</b></div><p>.*?来自 <b>.*?</b> 的第 <b>.*?</b> - <b>.*?</b> 个结果，共有 <b>(.*?)</b> 个。";
                }
                else
                {
                    pattern = "<b>网页</b></div><p>.*?在过去的 <b>.*?</b>, 共有 <b>(.*?)</b> 项符合";
                }

                ii = 0;
                regex = new Regex(pattern, RegexOptions.IgnoreCase);
                matchCollection = regex.Matches(searchHtml);

                foreach (Match match in matchCollection)
                {
                    if (ii > 0)
                    {
                        break;
                    }

                    RecordNum = match.Groups[1].ToString();
                    ii++;
                }

                if (RecordNum.Trim().Equals(""))
                {
                    RecordNum = "0";
                }
            }

            // Thousands separators are removed, so "1,234" becomes "1234". A capture that is still
            // not numeric makes Convert.ToInt32 throw.
            RecordNum = RecordNum.Trim().Replace(",", "");
            ht.Add("TotalRecord", RecordNum);

            // Ceiling division by the page size of 20. For 45 records: 45/20 = 2 with remainder 5,
            // which gives 3 pages. For 40 records: 2 with remainder 0, which stays 2 pages. For 0
            // records: 0 pages.
            int totalPage = Convert.ToInt32(RecordNum) / 20;
            int remainder = Convert.ToInt32(RecordNum) % 20;

            if (remainder > 0)
            {
                totalPage = totalPage + 1;
            }

            ht.Add("TotalPage", totalPage);
            googleRecordForm.Invoke(googleRecordForm.m_DelegateGoogleRecordAddRow, new object[] { ht });
            ArrayList pc = new ArrayList();
            // Each entry match yields four groups: the span text, the link href, the anchor text,
            // and the snippet before <br><cite>. Without Singleline, an entry whose markup crosses
            // a newline is not matched.
            pattern = "<li class=g><span class=\"f std\">(.*?)</span> - <h3 class=r><a href=\"(.*?)\"";
            pattern = pattern + " .*?>(.*?)</a></h3><div class=\".*?\">(.*?)<br><cite>.*?</cite>";
            regex = new Regex(pattern, RegexOptions.IgnoreCase);
            matchCollection = regex.Matches(searchHtml);

            foreach (Match match in matchCollection)
            {
                string FastPhoto = match.Groups[1].ToString();
                string RecordUrl = match.Groups[2].ToString();
                string RecordTile = match.Groups[3].ToString();
                string RecordContent = match.Groups[4].ToString();
                // Strips the bold ellipsis markup from the snippet.
                RecordContent = RecordContent.Replace(" <b>...</b>", "");
                Hashtable hashTable = new Hashtable();
                hashTable.Add("FastPhoto", FastPhoto);
                hashTable.Add("RecordUrl", RecordUrl);
                hashTable.Add("RecordTile", RecordTile);
                hashTable.Add("RecordContent", RecordContent);
                pc.Add(hashTable);
            }

            ht.Add("PageContent", pc);
            // This sends the same ht again, now holding TotalRecord, TotalPage and PageContent.
            googleRecordForm.Invoke(googleRecordForm.m_DelegateGoogleRecordAddRow, new object[] { ht });
            Stop();
        }

        /// <summary>
        /// Builds the same URL as Run but skips the counting. The table it sends to the form holds
        /// only the PageContent key.
        /// </summary>
        public void RunPageNo()
        {
            string searchUrl = "";
            string searchHtml = "";
            Regex regex = null;
            MatchCollection matchCollection = null;
            string pattern = "";
            Hashtable ht = new Hashtable();

            searchUrl = "http://www.google.cn/search?q=site:" + url + "&complete=1&hl=zh-CN";

            if (date.Equals("all"))
            {
                searchUrl = searchUrl + "&as_qdr=" + date + "&num=20&newwindow=1&start=" + pageNo + "&sa=N";
            }
            else
            {
                searchUrl = searchUrl + "&as_qdr=" + date + num + "&num=20&newwindow=1&start=" + pageNo + "&sa=N";
            }

            searchHtml = WebUtil.GetHtml(searchUrl, System.Text.Encoding.GetEncoding("GBK"));
            ArrayList pc = new ArrayList();
            pattern = "<li class=g><span class=\"f std\">(.*?)</span> - <h3 class=r><a href=\"(.*?)\"";
            pattern = pattern + " .*?>(.*?)</a></h3><div class=\".*?\">(.*?)<br><cite>.*?</cite>";
            regex = new Regex(pattern, RegexOptions.IgnoreCase);
            matchCollection = regex.Matches(searchHtml);

            foreach (Match match in matchCollection)
            {
                string FastPhoto = match.Groups[1].ToString();
                string RecordUrl = match.Groups[2].ToString();
                string RecordTile = match.Groups[3].ToString();
                string RecordContent = match.Groups[4].ToString();
                RecordContent = RecordContent.Replace(" <b>...</b>", "");
                Hashtable hashTable = new Hashtable();
                hashTable.Add("FastPhoto", FastPhoto);
                hashTable.Add("RecordUrl", RecordUrl);
                hashTable.Add("RecordTile", RecordTile);
                hashTable.Add("RecordContent", RecordContent);
                pc.Add(hashTable);
            }

            ht.Add("PageContent", pc);
            googleRecordForm.Invoke(googleRecordForm.m_DelegateGoogleRecordAddRow, new object[] { ht });
            Stop();
        }

        public void Stop()
        {
            googleRecordForm.Invoke(googleRecordForm.m_DelegateGoogleRecordStopThread,null);
        }
    }
}
