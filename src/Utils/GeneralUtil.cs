/*
 * Static helpers shared by the forms. They cover message boxes that attach to a parent only once
 * its handle exists, opening addresses in a browser, reading combo box and check box values, and
 * storing input history through RecordOperate. They also clean up strings and domains, strip HTML,
 * and extract links from a fetched page. Page downloads go through WebUtil, which returns "" on
 * failure, so an unreachable page yields an empty result instead of an exception.
 */
using System;
using System.Collections;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using System.Windows.Forms;
using JSeoHelper.DB;

namespace JSeoHelper.Utils
{
    /// <summary>
    /// 通用工具类
    /// </summary>
    public class GeneralUtil
    {
        #region 消息框
        /// <summary>
        /// 显示提示信息
        /// </summary>
        /// <param name="owner">父窗体</param>
        /// <param name="title">标题</param>
        /// <param name="text">内容</param>
        public static void ShowInformationMessage(Form owner, string title, string text)
        {
            // 父窗体尚未创建句柄时（构造函数中）不指定父窗体
            if (owner != null && owner.IsHandleCreated)
            {
                // With an owner, the box is modal to that window.
                MessageBox.Show(owner, text, title, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show(text, title, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 确认信息，选“是”时返回true
        /// </summary>
        /// <param name="owner">父窗体</param>
        /// <param name="title">标题</param>
        /// <param name="text">内容</param>
        /// <param name="n">调用处均为1，不使用</param>
        public static bool ConfirmMessage(Form owner, string title, string text, int n)
        {
            DialogResult result;
            if (owner != null && owner.IsHandleCreated)
            {
                result = MessageBox.Show(owner, text, title, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            }
            else
            {
                result = MessageBox.Show(text, title, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            }
            // Only Yes returns true.
            return result == DialogResult.Yes;
        }
        #endregion

        #region 打开网页
        /// <summary>
        /// 用系统浏览器打开网页
        /// </summary>
        /// <param name="url">网址</param>
        public static void OpenPage(string url)
        {
            // A null or empty address is ignored without any message.
            if (string.IsNullOrEmpty(url))
            {
                return;
            }
            try
            {
                // Unix 下交给 xdg-open 打开，其它系统由系统按网址打开
                if (Environment.OSVersion.Platform == PlatformID.Unix)
                {
                    // The quotes keep an address containing spaces together as one argument.
                    System.Diagnostics.Process.Start("xdg-open", "\"" + url + "\"");
                }
                else
                {
                    // Passing only the address lets the system open it with its registered
                    // handler.
                    System.Diagnostics.Process.Start(url);
                }
            }
            catch (Exception)
            {
                // 没有可用的浏览器
            }
        }

        /// <summary>
        /// 用系统浏览器打开网页
        /// </summary>
        /// <param name="url">网址</param>
        /// <param name="owner">父窗体</param>
        /// <param name="flag">调用处均为false，不使用</param>
        public static void OpenPage(string url, Form owner, bool flag)
        {
            // owner and flag are ignored.
            OpenPage(url);
        }
        #endregion

        #region 控件取值
        /// <summary>
        /// Hashtable中是否存在key
        /// </summary>
        public static bool CheckFieldExist(Hashtable ht, string key)
        {
            return ht.ContainsKey(key);
        }

        /// <summary>
        /// 下拉框选中项的值，未选中时为""
        /// </summary>
        public static string ComboBoxValue(ComboBox cb)
        {
            // Convert.ToString maps a null SelectedValue to "".
            return Convert.ToString(cb.SelectedValue);
        }

        /// <summary>
        /// 复选框的值，选中为"1"，否则为"0"
        /// </summary>
        public static string CheckBoxValue(CheckBox cb)
        {
            return cb.Checked ? "1" : "0";
        }
        #endregion

        #region 输入记录
        /// <summary>
        /// 读取模块的输入记录到下拉框
        /// </summary>
        /// <param name="module">模块名</param>
        /// <param name="box">下拉框</param>
        public static void LoadRecord(string module, ComboBox box)
        {
            // Records are appended in the order RecordOperate returns them, and items already in
            // the box are kept.
            foreach (object record in new RecordOperate().LoadRecord(module))
            {
                box.Items.Add(record);
            }
        }

        /// <summary>
        /// 保存下拉框中输入的内容（空内容不保存），新内容同时加入下拉框
        /// </summary>
        /// <param name="module">模块名</param>
        /// <param name="box">下拉框</param>
        public static void AddRecord(string module, ComboBox box)
        {
            // The trimmed text is what gets stored, so " abc " and "abc" are saved alike.
            string text = box.Text.Trim();
            if (text.Equals(""))
            {
                return;
            }
            Hashtable ht = new Hashtable();
            ht.Add("ModuleName", module);
            ht.Add("RecordText", text);
            Hashtable ret = new RecordOperate().AddRecord(ht);
            // The text is added to the box only when the returned FlagCode is the string "0"; any
            // other code leaves the list unchanged.
            if ("0".Equals(ret["FlagCode"]))
            {
                box.Items.Add(text);
            }
        }
        #endregion

        #region 字符串处理
        /// <summary>
        /// 过滤域名：去掉协议头和结尾的"/"，isFilterPrefix为true时去掉"www."
        /// </summary>
        public static string FilterDomain(string domain, bool isFilterPrefix)
        {
            if (domain.EndsWith("/"))
            {
                domain = domain.Substring(0, domain.Length - 1);
            }
            // The lazy pattern matches from the start up to the first "://", and gives "" when
            // there is no scheme.
            string protocol = MatchString(@".*?://", domain);
            if (!"".Equals(protocol))
            {
                domain = ReplaceString(protocol, domain, "");
            }
            if (domain.EndsWith("/"))
            {
                domain = domain.Substring(0, domain.Length - 1);
            }
            if (isFilterPrefix)
            {
                if (domain.StartsWith("www."))
                {
                    domain = ReplaceString("www.", domain, "");
                }
            }
            return domain;
        }

        /// <summary>
        /// 拆分关键字（以@分隔，去掉空白和空项）
        /// </summary>
        public static ArrayList FilterKey(string text)
        {
            ArrayList keys = new ArrayList();
            // For example, " a@@ b @" gives ["a", "b"]; duplicates are kept in input order.
            foreach (string key in text.Split('@'))
            {
                if (!key.Trim().Equals(""))
                {
                    keys.Add(key.Trim());
                }
            }
            return keys;
        }

        /// <summary>
        /// URL编码（GBK）
        /// </summary>
        public static string UrlEncode(string s)
        {
            // Spaces become '+', and non-ASCII text is percent-encoded from its GBK bytes.
            return HttpUtility.UrlEncode(s, Encoding.GetEncoding("GBK"));
        }

        /// <summary>
        /// URL编码（UTF-8）
        /// </summary>
        public static string UrlEncodeUTF8(string s)
        {
            return HttpUtility.UrlEncode(s, Encoding.UTF8);
        }

        /// <summary>
        /// 是否为数字（可带正负号和小数点）
        /// </summary>
        public static bool IsNumber(string s)
        {
            // \z is used rather than $, so a trailing newline fails. "-3.5" passes, while "3." and
            // ".5" do not.
            return Regex.IsMatch(s, @"^[+-]?[0-9]+(\.[0-9]+)?\z");
        }

        /// <summary>
        /// 是否包含字符串（不区分大小写）
        /// </summary>
        public static bool IsIncludeString(string text, string part)
        {
            // An empty part is found at index 0, so it gives true.
            return text.IndexOf(part, StringComparison.OrdinalIgnoreCase) >= 0;
        }

        /// <summary>
        /// 去掉所有HTML标签（含script、style）并解码实体
        /// </summary>
        public static string FilterAllHTML(string html)
        {
            // The backreference \1 ties the closing tag to its opening tag, and [\s\S] spans
            // newlines, so whole script and style blocks are removed with their contents.
            string text = Regex.Replace(html, @"<(script|style)[^>]*>[\s\S]*?</\1\s*>", "", RegexOptions.IgnoreCase);
            text = Regex.Replace(text, @"<[^>]*>", "");
            // Entities are decoded last so that a decoded "&lt;" is not removed as a tag.
            return HttpUtility.HtmlDecode(text);
        }

        /// <summary>
        /// 第一个匹配的字符串，没有时为""
        /// </summary>
        public static string MatchString(string pattern, string input)
        {
            return Regex.Match(input, pattern).Value;
        }

        /// <summary>
        /// 替换字符串
        /// </summary>
        /// <param name="oldValue">要替换的字符串</param>
        /// <param name="source">原字符串</param>
        /// <param name="newValue">替换为</param>
        public static string ReplaceString(string oldValue, string source, string newValue)
        {
            return source.Replace(oldValue, newValue);
        }
        #endregion

        #region 文件与网页
        /// <summary>
        /// 文件是否存在（路径中的 \ 按本机的分隔符看待，Mono 的 File.Exists 不认它）
        /// </summary>
        public static bool FileIsExist(string path)
        {
            return File.Exists(path.Replace('\\', Path.DirectorySeparatorChar));
        }

        /// <summary>
        /// 取得网页中的全部链接（绝对地址，不重复）
        /// </summary>
        /// <param name="url">网页地址</param>
        public static ArrayList GetUrlInPage(string url)
        {
            ArrayList urls = new ArrayList();
            string html = WebUtil.GetHtml(url, Encoding.GetEncoding(WebUtil.GetEncoding(url)));
            // Captures the href value, quoted or not, up to the first quote, whitespace or '>'.
            MatchCollection ms = Regex.Matches(html, @"<a\s[^>]*?href\s*=\s*[""']?([^""'\s>]+)", RegexOptions.IgnoreCase);
            foreach (Match m in ms)
            {
                Uri link;
                // Relative links are resolved against the page address after entities such as
                // "&amp;" are decoded. Values that cannot form a URI are skipped.
                if (!Uri.TryCreate(new Uri(url), HttpUtility.HtmlDecode(m.Groups[1].Value), out link))
                {
                    continue;
                }
                // 去掉javascript:、mailto:等
                if (link.Scheme != Uri.UriSchemeHttp && link.Scheme != Uri.UriSchemeHttps)
                {
                    continue;
                }
                // Duplicates are dropped by absolute URI, keeping the order in which links were
                // first seen.
                if (!urls.Contains(link.AbsoluteUri))
                {
                    urls.Add(link.AbsoluteUri);
                }
            }
            return urls;
        }

        /// <summary>
        /// 链接是否指向带扩展名的文件（.html、.jpg、.rar等），而不是网站地址
        /// </summary>
        public static bool IsExistSuffix(string url)
        {
            Uri uri;
            if (!Uri.TryCreate(url, UriKind.Absolute, out uri))
            {
                return false;
            }
            // Only the path is checked, so "/a/b.html?x=1" gives true and a bare host, whose path
            // is "/", gives false. Non-absolute input gives false.
            return Path.HasExtension(uri.AbsolutePath);
        }
        #endregion
    }
}
