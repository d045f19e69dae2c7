/*
 * Downloads web pages with HTTP GET and detects their character set. Both public paths go through
 * GetData, which returns the raw bytes and the Content-Type, or null on any failure. GetHtml turns
 * null into "" and GetEncoding turns it into "GBK", so callers see no network exceptions.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;

namespace JSeoHelper.Utils
{
    /// <summary>
    /// 网页读取工具类
    /// </summary>
    public class WebUtil
    {
        /// <summary>
        /// Runs once before WebUtil is first used. It raises the per-host connection limit to 100
        /// so several worker threads can fetch at the same time.
        /// </summary>
        static WebUtil()
        {
            // 多个线程同时读取网页
            ServicePointManager.DefaultConnectionLimit = 100;
        }

        /// <summary>
        /// 读取网页内容，失败时返回""
        /// </summary>
        /// <param name="url">网页地址</param>
        /// <param name="encoding">网页编码</param>
        public static string GetHtml(string url, Encoding encoding)
        {
            return GetHtml(url, encoding, "", "");
        }

        /// <summary>
        /// 读取网页内容，失败时返回""
        /// </summary>
        /// <param name="url">网页地址</param>
        /// <param name="encoding">网页编码</param>
        /// <param name="userAgent">User-Agent，""为默认</param>
        /// <param name="referer">Referer，""为无</param>
        public static string GetHtml(string url, Encoding encoding, string userAgent, string referer)
        {
            string contentType;
            byte[] data = GetData(url, userAgent, referer, out contentType);
            if (data == null)
            {
                return "";
            }
            // The caller's encoding is used as given; the response's own charset is not consulted
            // here.
            return encoding.GetString(data);
        }

        /// <summary>
        /// 取得网页编码名称（Content-Type或meta中的charset），取不到时为"GBK"
        /// </summary>
        /// <param name="url">网页地址</param>
        public static string GetEncoding(string url)
        {
            string contentType;
            // Makes its own full download, separate from any later GetHtml call for the same
            // address.
            byte[] data = GetData(url, "", "", out contentType);
            if (data == null)
            {
                return "GBK";
            }
            string pattern = @"charset\s*=\s*[""']?([\w\-]+)";
            // The Content-Type header wins, and the page's meta tags are searched only when the
            // header has no charset.
            Match m = Regex.Match(contentType, pattern, RegexOptions.IgnoreCase);
            if (!m.Success)
            {
                // ASCII decoding is enough here because the charset name itself is ASCII.
                m = Regex.Match(Encoding.ASCII.GetString(data), "<meta[^>]*?" + pattern, RegexOptions.IgnoreCase);
            }
            if (!m.Success)
            {
                return "GBK";
            }
            string name = m.Groups[1].Value.ToLower();
            // The "utf8" spelling is normalized to "utf-8".
            if (name.Equals("utf8"))
            {
                name = "utf-8";
            }
            try
            {
                // Only a name the runtime can resolve is returned; anything else falls back to
                // "GBK".
                Encoding.GetEncoding(name);
                return name;
            }
            catch (Exception)
            {
                return "GBK";
            }
        }

        /// <summary>
        /// HTTP GET，失败时返回null
        /// </summary>
        private static byte[] GetData(string url, string userAgent, string referer, out string contentType)
        {
            // Assigned before the try so the out parameter is set even when the request throws.
            contentType = "";
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                // Both the wait for the response and each read are limited to 15 seconds.
                request.Timeout = 15000;
                request.ReadWriteTimeout = 15000;
                if (!"".Equals(userAgent))
                {
                    request.UserAgent = userAgent;
                }
                if (!"".Equals(referer))
                {
                    request.Referer = referer;
                }
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                using (Stream stream = response.GetResponseStream())
                using (MemoryStream ms = new MemoryStream())
                {
                    stream.CopyTo(ms);
                    contentType = response.ContentType;
                    return ms.ToArray();
                }
            }
            catch (Exception)
            {
                // GetResponse also throws for HTTP error statuses, so those pages give null as
                // well.
                return null;
            }
        }
    }
}
