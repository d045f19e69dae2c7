/*
 * Looks up each keyword on the Baidu index page and passes the scraped figures to the form, one
 * row per keyword. Run shows the form's loading panel, calls Baidu for each keyword in list order,
 * then tells the form to stop the thread, reaching the form only through Control.Invoke. Baidu
 * fetches one page and uses regular expressions to pull four sets of user and media figures out of
 * its HTML: today, one week, one month and one quarter. It then sends a Hashtable of those figures
 * back through the form's delegate.
 */
#region 命名空间

using System;

using System.Text.RegularExpressions;

using JSeoHelper.Utils;
using JSeoHelper.WinForm;

#endregion

namespace JSeoHelper.Process
{
    class BaiduIndexProcess
    {
        /// <summary>
        /// Form whose delegates receive the loading signal, each result row and the finish signal.
        /// </summary>
        private BaiduIndexForm baiduIndexForm;
        /// <summary>
        /// Keywords to query. The foreach in Run casts each element to string, so a non-string
        /// element throws InvalidCastException.
        /// </summary>
        private System.Collections.ArrayList keys;

        public BaiduIndexProcess(BaiduIndexForm baiduIndexForm, System.Collections.ArrayList keys)
        {
            this.baiduIndexForm = baiduIndexForm;
            this.keys = keys;
        }

        public void Run()
        {
            // Invoke runs the delegate on the form's UI thread and waits for it, so the panel is
            // showing before the first request starts.
            baiduIndexForm.Invoke(baiduIndexForm.m_DelegateShowBaiduIndexLoadPanel);

            foreach (string key in keys)
            {
                Baidu(key);
            }

            // Reached only after every keyword has been processed.
            baiduIndexForm.Invoke(baiduIndexForm.m_DelegateStopBaiduIndexThread);
        }

        private void Baidu(string key)
        {
            string GetUrl = "";
            string GetHtml = "";
            Regex regex;
            MatchCollection matches;

            System.Collections.Hashtable dr = new System.Collections.Hashtable();
            dr.Add("Key", key);

            //Index Today
            string IndexPattern_Today = "<tr class=\"trl\">\n.*?<td>今日</td><td class=\"TdNow\">(.*?)</td>\n.*?<td class=\"TdNow\">(.*?)</td>\n.*?</tr>";
            string IndexToday_User = "";
            string IndexToday_Media = "";

            //访问Index
            GetUrl = "http://index.baidu.com/main/word.php?word=" + GeneralUtil.UrlEncode(key);
            // The page is decoded as GBK so that the Chinese labels in the patterns can match its
            // text.
            GetHtml = WebUtil.GetHtml(GetUrl, System.Text.Encoding.GetEncoding("GBK"));

            //分析Index Today
            regex = new Regex(IndexPattern_Today, RegexOptions.IgnoreCase);
            // Without RegexOptions.Singleline, .*? cannot cross a line break, so each literal \n
            // in a pattern must line up with a line break in the page.
            matches = regex.Matches(GetHtml);
            // If several rows match, the last one wins. If none match, both values stay empty
            // strings and empty entries are still added.
            foreach (Match m in matches)
            {
                IndexToday_User = m.Groups[1].ToString();
                IndexToday_Media = m.Groups[2].ToString();
            }
            dr.Add("TodayUser", IndexToday_User.Trim());
            dr.Add("TodayMedia", IndexToday_Media.Trim());

            //Index Week
            string IndexPattern_Week = "<tr class=\"trf\">\n.*?<td>1周</td>\n.*?<td>(.*?)<span class=\".*?\">(.*?)</span></span></td>\n.*?\n.*?";
            // Groups 1 and 3 capture the user and media figures, and groups 2 and 4 capture the
            // rank text inside the nested span.
            IndexPattern_Week += "<td>(.*?)<span class=\".*?\">(.*?)</span></span></td>\n.*?</tr>";
            string IndexWeek_User = "";
            string IndexWeek_UserRank = "";
            string IndexWeek_Media = "";
            string IndexWeek_MediaRank = "";

            //分析Index Week
            regex = new Regex(IndexPattern_Week, RegexOptions.IgnoreCase);
            matches = regex.Matches(GetHtml);
            foreach (Match m in matches)
            {
                IndexWeek_User = m.Groups[1].ToString();
                IndexWeek_UserRank = m.Groups[2].ToString();
                IndexWeek_Media = m.Groups[3].ToString();
                IndexWeek_MediaRank = m.Groups[4].ToString();
            }
            dr.Add("WeekUser", IndexWeek_User.Trim());
            // Rank text can carry &nbsp; padding, which is stripped so only the rank itself is
            // shown.
            dr.Add("WeekUserRank", IndexWeek_UserRank.Trim().Replace("&nbsp;", ""));
            dr.Add("WeekMedia", IndexWeek_Media.Trim());
            dr.Add("WeekMediaRank", IndexWeek_MediaRank.Trim().Replace("&nbsp;", ""));

            //Index Month
            string IndexPattern_Month = "<tr class=\"trl\">\n.*?<td>1个月</td>\n.*?<td>(.*?)<span class=\".*?\">(.*?)</span></span></td>\n.*?\n.*?";
            // Same four-group layout as the week pattern, but for a trl row. The patterns
            // alternate between trl and trf row classes.
            IndexPattern_Month += "<td>(.*?)<span class=\".*?\">(.*?)</span></span></td>\n.*?</tr>";
            string IndexMonth_User = "";
            string IndexMonth_UserRank = "";
            string IndexMonth_Media = "";
            string IndexMonth_MediaRank = "";

            //分析Index Month
            regex = new Regex(IndexPattern_Month, RegexOptions.IgnoreCase);
            matches = regex.Matches(GetHtml);
            // As with the other periods, only the last match is kept.
            foreach (Match m in matches)
            {
                IndexMonth_User = m.Groups[1].ToString();
                IndexMonth_UserRank = m.Groups[2].ToString();
                IndexMonth_Media = m.Groups[3].ToString();
                IndexMonth_MediaRank = m.Groups[4].ToString();
            }
            dr.Add("MonthUser", IndexMonth_User.Trim());
            dr.Add("MonthUserRank", IndexMonth_UserRank.Trim().Replace("&nbsp;", ""));
            dr.Add("MonthMedia", IndexMonth_Media.Trim());
            dr.Add("MonthMediaRank", IndexMonth_MediaRank.Trim().Replace("&nbsp;", ""));

            //Index Season
            string IndexPattern_Season = "<tr class=\"trf\">\n.*?<td>1季度</td>\n.*?<td>(.*?)<span class=\".*?\">(.*?)</span></span></td>\n.*?\n.*?";
            IndexPattern_Season += "<td>(.*?)<span class=\".*?\">(.*?)</span></span></td>\n.*?</tr>";
            string IndexSeason_User = "";
            string IndexSeason_UserRank = "";
            string IndexSeason_Media = "";
            string IndexSeason_MediaRank = "";

            //分析Index Season
            regex = new Regex(IndexPattern_Season, RegexOptions.IgnoreCase);
            matches = regex.Matches(GetHtml);
            foreach (Match m in matches)
            {
                IndexSeason_User = m.Groups[1].ToString();
                IndexSeason_UserRank = m.Groups[2].ToString();
                IndexSeason_Media = m.Groups[3].ToString();
                IndexSeason_MediaRank = m.Groups[4].ToString();
            }
            dr.Add("SeasonUser", IndexSeason_User.Trim());
            dr.Add("SeasonUserRank", IndexSeason_UserRank.Trim().Replace("&nbsp;", ""));
            dr.Add("SeasonMedia", IndexSeason_Media.Trim());
            dr.Add("SeasonMediaRank", IndexSeason_MediaRank.Trim().Replace("&nbsp;", ""));

            // The Hashtable is wrapped in a one-element array so that Invoke passes it as the
            // delegate's single argument. Its keys are fixed literals, so Add never meets a
            // duplicate.
            baiduIndexForm.Invoke(baiduIndexForm.m_DelegateShowBaiduIndexToList, new object[1] { dr });
        }
    }
}
