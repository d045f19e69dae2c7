/*
 * Queries a Google toolbar endpoint for a page's PageRank and parses the rank number from the
 * reply.
 */
using System;
using System.Text;
using System.Text.RegularExpressions;

namespace JSeoHelper.Utils
{
    /// <summary>
    /// Google PR查询类
    /// </summary>
    class GooglePR
    {
        /// <summary>
        /// 查询网址的Google PR（0-10），失败时返回-1
        /// </summary>
        /// <param name="url">网址</param>
        public int GetGooglePR(string url)
        {
            string html = WebUtil.GetHtml("http://toolbarqueries.google.com/tbr?client=navclient-auto&features=Rank&q=info:" + url, Encoding.UTF8);
            // Reads the digits that follow "Rank_1:1:" in the reply.
            Match m = Regex.Match(html, @"Rank_1:1:(\d+)");
            if (!m.Success)
            {
                // A failed fetch returns "", so both network errors and unexpected replies give
                // -1.
                return -1;
            }
            return Convert.ToInt32(m.Groups[1].Value);
        }
    }
}
