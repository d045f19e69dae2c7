// Stand-in for the remote web JSeoHelper reads: the pages each host answers, built from the
// request and the sites of web.txt, in the shapes and encodings the program's parsers expect.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Threading;

namespace WebStandIn
{
    partial class Program
    {
        const string Key = "PLACEHOLDER_KEY";
        const string GbkHosts = " www.baidu.com www.google.cn www.google.com www.google.com.tw www.sogou.com index.baidu.com whois.hichina.com tbar.chinarank.org.cn ";
        const string Utf8Hosts = " one.cn.yahoo.com search.yahoo.com tw.search.yahoo.com cnweb.search.live.com www.youdao.com www.114best.com ";
        const string Head = "<html><head><meta http-equiv=\"Content-Type\" content=\"text/html; charset=";
        static int online;

        static string Answer(string host, string path, Dictionary<string, string> q, out string charset)
        {
            charset = "GBK";
            string d;
            switch (host + path)
            {
                case "www.baidu.com/s": return Baidu(q);
                case "www.google.cn/search":
                case "www.google.com/search":
                case "www.google.com.tw/search": return Google(q);
                case "www.sogou.com/web": return Sogou(q);
                case "index.baidu.com/main/word.php": return BaiduIndex(Q(q, "word"));
                case "whois.hichina.com/cgi-bin/whois": return Whois(SiteOf(Q(q, "domain")));
                case "www.seo-tool.example/soft_info/online.php": return Interlocked.Increment(ref online).ToString();
                case "tbar.chinarank.org.cn/rank/Info.do":
                    d = Q(q, "url");
                    return "url=" + d + (SiteOf(d) != null && SiteOf(d)["chinarank"] != "" ? "&rank=" + SiteOf(d)["chinarank"] : "");
            }
            int[] offsets = { -2, -1, 0, 1, 2 };
            int file = Array.IndexOf(new string[] { "3todayDel.txt", "2todayDel.txt", "1todayDel.txt", "future1todayDel.txt", "future2todayDel.txt" },
                path.Replace("/download/registar_list/", ""));
            if (host == "www.cnnic.cn" && path.StartsWith("/download/registar_list/") && file >= 0)
            {
                return string.Concat(Sites.Where(s => s["expires"] != "" && Day(s["expires"]) == DateTime.Today.AddDays(offsets[file])).Select(s => s.Domain + "\n"));
            }
            // Engine front pages get an empty body with only the host as title, not the search
            // page the real site serves.
            if (path == "/" && GbkHosts.Contains(" " + host + " "))
            {
                return Head + "gb2312\"><title>" + host + "</title></head><body></body></html>\n";
            }
            charset = "utf-8";
            switch (host + path)
            {
                case "one.cn.yahoo.com/s": return Yahoo(q, 0);
                case "search.yahoo.com/search":
                case "tw.search.yahoo.com/search": return Yahoo(q, 1);
                case "cnweb.search.live.com/results.aspx": return Live(q);
                case "www.youdao.com/search": return Youdao(q);
                case "www.114best.com/ip/114": return Best(Q(q, "w"));
                case "www.seo-tool.example/soft_info/version.php": return Des(Version);
                case "www.seo-tool.example/soft_info/ad.php": return Des(Records(Ads));
                case "www.seo-tool.example/soft_info/floatad.php": return Des(Records(FloatAds));
                case "www.seo-tool.example/Information.html":
                    return Head + "utf-8\"><title>软件公告</title></head><body>\n" + string.Concat(Info.Select(i => "<p>" + i + "</p>\n")) + "</body></html>\n";
                case "sitemap.cn.yahoo.com/search":
                    d = Q(q, "p");
                    return Head + "utf-8\"></head><body>\n" + (Q(q, "bwm") == "i"
                        ? "<div>链向该地址的网页： 共 <strong>" + Find("link:" + d, 0).Count
                        : "<div>被收录的网页： 共 <strong>" + Find("site:" + d, 0).Count) + "</strong> 条</div>\n</body></html>\n";
                case "data.alexa.com/data/":
                    d = Q(q, "url");
                    return "<?xml version=\"1.0\" encoding=\"UTF-8\"?><ALEXA VER=\"0.9\" URL=\"" + d + "/\" HOME=\"0\">"
                        + (SiteOf(d) != null && SiteOf(d)["alexa"] != "" ? "<SD><POPULARITY URL=\"" + d + "/\" TEXT=\"" + SiteOf(d)["alexa"] + "\"/></SD>" : "") + "</ALEXA>\n";
                case "toolbarqueries.google.com/tbr":
                    d = Q(q, "q");
                    Item site = d.StartsWith("info:") ? SiteOf(d.Substring(5)) : null;
                    return site != null && site["pr"] != "" ? "Rank_1:1:" + site["pr"] + "\n" : "";
            }
            if (path == "/" && Utf8Hosts.Contains(" " + host + " "))
            {
                return Head + "utf-8\"><title>" + host + "</title></head><body></body></html>\n";
            }
            foreach (Item page in Pages)
            {
                if ((page.Site.Host == host || page.Site.Domain == host) && page.Path == path)
                {
                    charset = page.Site["charset"] == "" ? "utf-8" : page.Site["charset"];
                    return Html(page, charset);
                }
            }
            // Nothing is forwarded as a real proxy would: any host and path not handled above
            // gives null, which Serve sends as 404 Not Found.
            return null;
        }

        #region 查找
        static string Q(Dictionary<string, string> q, string name)
        {
            string v;
            return q.TryGetValue(name, out v) ? v : "";
        }

        static int Int(string s, int empty)
        {
            int n;
            return int.TryParse(s, out n) ? n : empty;
        }

        static string Bare(string url)
        {
            url = url.Trim().ToLower();
            url = url.StartsWith("http://") ? url.Substring(7) : url;
            return url.Contains("/") ? url : url + "/";
        }

        /// <summary>
        /// 网址 s (不带 http://) 是否在 d 所指的网站或目录下; d 不带 www. 时也算其子域
        /// </summary>
        static bool Under(string s, string d)
        {
            s = Bare(s);
            d = Bare(d).TrimEnd('/');
            return ("." + s).StartsWith("." + d) && (d.Contains("/") || s[d.Length] == '/') || s.Contains("." + d + "/");
        }

        static Item SiteOf(string d)
        {
            string h = Bare(d).Split('/')[0];
            return Sites.Find(s => s.Host == h || s.Domain == h);
        }

        /// <summary>
        /// site:/link:/domain: 或关键词查询, days 天内 (0 为不限); site: 按日期从新到旧, 其余按数据文件顺序
        /// </summary>
        static List<Item> Find(string query, int days)
        {
            query = query.Trim();
            string d = query.Substring(query.IndexOf(':') + 1);
            // A keyword query matches only where the whole string, spaces included, occurs in a
            // page's title, keywords, description or body, case ignored, whereas a real engine
            // matches words separately, so "seo tool" misses a page that holds only "tool seo".
            List<Item> found = Pages.Where(p => (query.StartsWith("site:") ? Under(p.Site.Host + p.Path, d)
                : query.StartsWith("link:") || query.StartsWith("domain:") ? p.Links.Exists(l => Under(l[0], d))
                : query != "" && p.Text.IndexOf(query, StringComparison.OrdinalIgnoreCase) >= 0)
                && (days <= 0 || p.Date > DateTime.Today.AddDays(-days))).ToList();
            return query.StartsWith("site:") ? found.OrderByDescending(p => p.Date).ToList() : found;
        }

        static IEnumerable<Item> Slice(List<Item> found, int offset, int count)
        {
            return found.Skip(Math.Max(offset, 0)).Take(count);
        }

        static string Ymd(Item p)
        {
            return p.Date.ToString("yyyy-M-d");
        }

        static int Kb(Item p)
        {
            // Sizes come from the page Html builds, counted in UTF-8 whatever the site's charset,
            // as whole kilobytes plus one: 1500 bytes shows as 1 + 1 = 2K.
            return Encoding.UTF8.GetByteCount(Html(p, "utf-8")) / 1024 + 1;
        }
        #endregion

        #region 搜索引擎
        static string Baidu(Dictionary<string, string> q)
        {
            int pn = Int(Q(q, "pn"), 0), rn = Int(Q(q, "rn"), 10);
            List<Item> found = Find(Q(q, "wd"), Int(Q(q, "lm"), 0));
            // The count is the exact number of matches, and the next-page link is written on every
            // page, even past the last result.
            return Head + "gb2312\"></head><body>\n<table><tr><td nowrap align=\"right\">百度一下，找到相关网页约<b>" + found.Count + "</b>篇&nbsp;&nbsp;</td></tr></table>\n"
                + string.Concat(Slice(found, pn, rn).Select(p => "<table><tr><td class=f><a href=\"" + p.Url + "\" target=\"_blank\"><font size=\"3\">"
                    + p["title"] + "</font></a><br><font size=-1>" + p["description"] + "<br><font color=#008000>" + p.Site.Host + p.Path + " "
                    + Kb(p) + "K " + Ymd(p) + "  </font></font></td></tr></table>\n"))
                + "<a href=\"s?wd=" + Uri.EscapeDataString(Q(q, "wd")) + "&pn=" + (pn + rn) + "&uim=" + (Int(Q(q, "uim"), 0) + 1) + "\">下一页</a>\n</body></html>\n";
        }

        static string Google(Dictionary<string, string> q)
        {
            string query = Q(q, "q").Trim(), qdr = Q(q, "as_qdr");
            // as_qdr is a unit letter d, w, m or y with an optional count, so m6 gives 6 × 30 =
            // 180 days; months count as 30 days, years as 365, and any other letter means no date
            // limit.
            int unit = qdr == "" ? -1 : "dwmy".IndexOf(char.ToLower(qdr[0])), k = Int(qdr == "" ? "" : qdr.Substring(1), 1);
            int days = unit < 0 ? 0 : k * new int[] { 1, 7, 30, 365 }[unit];
            List<Item> found = Find(query, days);
            string head = query.StartsWith("link:") ? "约有 <b>" + found.Count + "</b> 项链接到 <b>" + query.Substring(5) + "</b> 的查询结果"
                : (days > 0 ? "在过去的 <b>" + k + " " + "天周月年"[unit] + "</b>, " : "") + "约有 <b>" + found.Count + "</b> 项符合 <b>" + query + "</b> 的查询结果";
            return Head + "gb2312\"></head><body>\n<div id=prs><b>网页</b></div><p>" + head + "</p>\n<ol>\n"
                + string.Concat(Slice(found, Int(Q(q, "start"), 0), Int(Q(q, "num"), 10)).Select(p => "<li class=g><span class=\"f std\">" + Ymd(p)
                    + "</span> - <h3 class=r><a href=\"" + p.Url + "\" class=l>" + p["title"] + "</a></h3><div class=\"s\">" + p["description"]
                    + "<br><cite>" + p.Site.Host + p.Path + " - " + Kb(p) + "k</cite></div></li>\n"))
                + "</ol>\n</body></html>\n";
        }

        /// <summary>
        /// one.cn.yahoo 的 b 从 0 数, search.yahoo 与 tw.search.yahoo 的 b 从 1 数
        /// </summary>
        static string Yahoo(Dictionary<string, string> q, int first)
        {
            List<Item> found = Find(Q(q, "p"), 0);
            return Head + "utf-8\"></head><body>\n<ol>\n"
                + string.Concat(Slice(found, Int(Q(q, "b"), first) - first, 10).Select(p => "<li><div class=\"res\"><h3><a class=\"yschttl\" href=\""
                    + p.Url + "\">" + p["title"] + "</a></h3><div class=\"abstr\">" + p["description"] + "</div></div></li>\n"))
                + "</ol>\n</body></html>\n";
        }

        static string Live(Dictionary<string, string> q)
        {
            List<Item> found = Find(Q(q, "q"), 0);
            return Head + "utf-8\"></head><body>\n<span class=\"sb_count\">（共 " + found.Count + " 条搜索结果）</span>\n<ul>\n"
                + string.Concat(Slice(found, Int(Q(q, "first"), 1) - 1, 10).Select(p => "<li><div class=\"sa_cc\"><h3><a href=\"" + p.Url + "\">"
                    + p["title"] + "</a></h3><p>" + p["description"] + "</p></div></li>\n"))
                + "</ul>\n</body></html>\n";
        }

        /// <summary>
        /// 查询词是一个网站时加上它的搜狗评级; page 为页码
        /// </summary>
        static string Sogou(Dictionary<string, string> q)
        {
            string query = Q(q, "query");
            List<Item> found = Find(query, 0);
            Item site = SiteOf(query);
            string rank = site == null ? "" : site["sogou"];
            return Head + "gb2312\"></head><body>\n<div id=\"stat\"><span>找到" + found.Count + "个网页，用时0.001秒</span></div>\n"
                + (rank == "" ? "" : "<dl class=\"rk\"><dd><span><img src=\"/rk/" + rank + ".gif\" width=\"50\" height=\"6\" /></span>" + rank + "</dd></dl>\n")
                + string.Concat(Slice(found, (Int(Q(q, "page"), 1) - 1) * 10, 10).Select((p, i) => "<h2><!--awbg" + i + "--><a class=\"pt\" href=\""
                    + p.Url + "\" target=\"_blank\">" + p["title"] + "</a> </h2>\n"))
                + "</body></html>\n";
        }

        static string Youdao(Dictionary<string, string> q)
        {
            List<Item> found = Find(Q(q, "q"), 0);
            return Head + "utf-8\"></head><body>\n<!-- RESULT_NO=" + found.Count + " DURATION=0.01 -->\n"
                + string.Concat(Slice(found, Int(Q(q, "start"), 0), 10).Select(p => "<nobr>\n<a href=\"" + p.Url + "\" target=\"_blank\">"
                    + p["title"] + "</a></nobr>\n"))
                + "</body></html>\n";
        }
        #endregion

        #region 其他网站
        static string BaiduIndex(string word)
        {
            string[] v;
            if (!Index.TryGetValue(word.Trim(), out v))
            {
                return Head + "gb2312\"></head><body>\n<div>没有找到与“" + word + "”相关的指数</div>\n</body></html>\n";
            }
            string html = Head + "gb2312\"></head><body>\n<table>\n<tr class=\"trl\">\n<td>今日</td><td class=\"TdNow\">" + v[0] + "</td>\n<td class=\"TdNow\">"
                + v[1] + "</td>\n</tr>\n";
            string[] labels = { "1周", "1个月", "1季度" };
            for (int i = 0; i < 3; i++)
            {
                // An index entry needs at least 14 values after the word: two for today, then four
                // for each of the week, month and quarter rows, so the quarter row reads v[10] to
                // v[13].
                html += "<tr class=\"" + (i == 1 ? "trl" : "trf") + "\">\n<td>" + labels[i] + "</td>\n<td>" + v[2 + i * 4] + "<span class=\"r\">&nbsp;"
                    + v[3 + i * 4] + "</span></span></td>\n<td>&nbsp;</td>\n<td>" + v[4 + i * 4] + "<span class=\"r\">&nbsp;" + v[5 + i * 4]
                    + "</span></span></td>\n</tr>\n";
            }
            return html + "</table>\n</body></html>\n";
        }

        static string Whois(Item s)
        {
            return "<html><body><pre>" + (s == null ? "no matching record" : "\nDomain Name: " + s.Domain + "\nRegistrar: " + s["registrar"]
                + "\nRegistration Date: " + Day(s["registered"]).ToString("yyyy-MM-dd") + "\nExpiration Date: " + Day(s["expires"]).ToString("yyyy-MM-dd")
                + "\n" + s["whois"] + "\n") + "</pre></body></html>\n";
        }

        /// <summary>
        /// 按域名或 IP 查服务器所在地与同一 IP 上的网站
        /// </summary>
        static string Best(string w)
        {
            Item site = SiteOf(w) ?? Sites.Find(s => s["ip"] == w.Trim());
            if (site == null)
            {
                return Head + "utf-8\"></head><body>\n<div>没有找到 " + w + " 的服务器信息</div>\n</body></html>\n";
            }
            List<Item> same = Sites.Where(s => s["ip"] == site["ip"]).ToList();
            return Head + "utf-8\"></head><body>\n<div>IP: " + site["ip"] + "</div>\n<div>服务器所在地: <b>" + site["location"] + "</b></div>\n"
                + string.Concat(same.Select((s, i) => "<span>" + (i + 1) + "</span><a target=\"_blank\" href=\"http://" + s.Host + "/\">" + s.Host
                    + "</a>&nbsp;&nbsp;<img pop='" + s.Host + "' src=\"view.gif\"/><br>\n"))
                + "</body></html>\n";
        }

        static string Html(Item p, string charset)
        {
            return Head + charset + "\">\n<title>" + p["title"] + "</title>\n<meta name=\"keywords\" content=\"" + p["keywords"]
                + "\">\n<meta name=\"description\" content=\"" + p["description"] + "\">\n</head>\n<body>\n<h1>" + p["title"] + "</h1>\n<p>" + p["body"] + "</p>\n"
                + string.Concat(p.Links.Select(l => "<a href=\"" + l[0] + "\">" + l[1] + "</a><br>\n")) + "</body></html>\n";
        }

        /// <summary>
        /// 本软件官网的加密文本: 同 EncryptString.EncryptDES (DES-CBC, 零 IV, 密钥取前 8 个字符)
        /// </summary>
        static string Des(string text)
        {
            byte[] input = Encoding.UTF8.GetBytes(text);
            ICryptoTransform encryptor = new DESCryptoServiceProvider().CreateEncryptor(Encoding.UTF8.GetBytes(Key.Substring(0, 8)), new byte[8]);
            return Convert.ToBase64String(encryptor.TransformFinalBlock(input, 0, input.Length));
        }

        static string Records(List<string[]> ads)
        {
            return string.Join("∽", ads.Select(a => a[1] + "¤" + a[0]));
        }
        #endregion
    }
}
