/*
 * Reads and writes UTF-8 text files and fetches the program's version and advertisement text from
 * its website. Each remote getter joins softSiteUrl to a fixed path and returns the trimmed body,
 * or "" when the request fails.
 */
using System;
using System.Collections;
using System.IO;
using System.Text;
using JSeoHelper.Utils;

namespace JSeoHelper.SoftManager
{
    /// <summary>
    /// 软件信息（版本、广告）管理类
    /// </summary>
    class SoftManagerCore
    {
        /// <summary>
        /// This is used as a plain string prefix, so it must already end with the separator that
        /// comes before "soft_info/".
        /// </summary>
        private string softSiteUrl;//软件网站地址

        public SoftManagerCore(string softSiteUrl)
        {
            this.softSiteUrl = softSiteUrl;
        }

        /// <summary>
        /// 读取文件内容，文件不存在时返回""
        /// </summary>
        /// <param name="path">文件路径</param>
        public string ReadText(string path)
        {
            // FileIsExist treats '\' as the local directory separator when checking.
            if (!GeneralUtil.FileIsExist(path))
            {
                return "";
            }
            return File.ReadAllText(path, Encoding.UTF8);
        }

        /// <summary>
        /// 将各行写入文件（覆盖）
        /// </summary>
        /// <param name="lines">内容</param>
        /// <param name="path">文件路径</param>
        public void WriteTextToFile(ArrayList lines, string path)
        {
            // false overwrites any existing file, and UTF8Encoding(false) writes no byte-order
            // mark.
            using (StreamWriter sw = new StreamWriter(path, false, new UTF8Encoding(false)))
            {
                foreach (object line in lines)
                {
                    // Convert.ToString writes a null entry as an empty line.
                    sw.WriteLine(Convert.ToString(line));
                }
            }
        }

        /// <summary>
        /// 读取网站上的版本信息（加密文本），失败时返回""
        /// </summary>
        public string GetVersionAndAdFlag()
        {
            return WebUtil.GetHtml(softSiteUrl + "soft_info/version.php", Encoding.UTF8).Trim();
        }

        /// <summary>
        /// 读取网站上的广告信息（加密文本），失败时返回""
        /// </summary>
        public string GetAd()
        {
            return WebUtil.GetHtml(softSiteUrl + "soft_info/ad.php", Encoding.UTF8).Trim();
        }

        /// <summary>
        /// 读取网站上的浮动窗口广告信息（加密文本），失败时返回""
        /// </summary>
        public string GetFloatAd()
        {
            return WebUtil.GetHtml(softSiteUrl + "soft_info/floatad.php", Encoding.UTF8).Trim();
        }
    }
}
