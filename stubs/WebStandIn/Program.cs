// Stand-in for the remote web JSeoHelper reads (it cannot be reached here): the search engines
// (baidu, google.cn/.com/.com.tw, yahoo cn/tw/com and sitemap.cn.yahoo, live, sogou, youdao),
// alexa, chinarank, index.baidu.com, the cnnic lists of deleted domains, whois.hichina.com,
// 114best.com, the PageRank toolbar service, the program's own site and the sites the user checks.
// It is an HTTP proxy on 127.0.0.1 (`mono WebStandIn.exe 18080`) whose answers are computed from
// the request and the sites listed in web.txt beside the exe.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace WebStandIn
{
    /// <summary>
    /// 一个网站或它的一页: 数据文件中的键值
    /// </summary>
    class Item
    {
        public string Host, Path;
        public DateTime Date;
        public Item Site;
        public List<Item> Pages = new List<Item>();
        public List<string[]> Links = new List<string[]>();
        public Dictionary<string, string> F = new Dictionary<string, string>();

        public string this[string key]
        {
            get { string v; return F.TryGetValue(key, out v) ? v : ""; }
        }

        public string Domain
        {
            get { return Host.StartsWith("www.") ? Host.Substring(4) : Host; }
        }

        public string Url
        {
            get { return "http://" + Site.Host + Path; }
        }

        public string Text
        {
            get { return this["title"] + " " + this["keywords"] + " " + this["description"] + " " + this["body"]; }
        }
    }

    partial class Program
    {
        static List<Item> Sites = new List<Item>();
        static List<Item> Pages = new List<Item>();
        static List<string[]> Ads = new List<string[]>(), FloatAds = new List<string[]>();
        static List<string> Info = new List<string>();
        static Dictionary<string, string[]> Index = new Dictionary<string, string[]>();
        static string Version = "";
        static Encoding Gbk = Encoding.GetEncoding("GBK");

        static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 18080;
            Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "web.txt"));
            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("WebStandIn listening on 127.0.0.1:" + port);
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                Thread t = new Thread(() => Serve(client));
                t.IsBackground = true;
                t.Start();
            }
        }

        #region 数据文件
        static DateTime Day(string s)
        {
            int n;
            // A plain integer is a day offset from today, so 30 means thirty days ahead and -2 two
            // days ago; anything else must parse as a date.
            return int.TryParse(s, out n) ? DateTime.Today.AddDays(n) : DateTime.Parse(s);
        }

        static string[] Two(string s)
        {
            int i = s.IndexOf(' ');
            return i < 0 ? new string[] { s, "" } : new string[] { s.Substring(0, i), s.Substring(i + 1).Trim() };
        }

        static void Load(string file)
        {
            Item site = null, page = null;
            foreach (string raw in File.ReadAllLines(file, Encoding.UTF8))
            {
                string line = raw.Trim();
                if (line == "" || line.StartsWith("#"))
                {
                    continue;
                }
                string[] kv = Two(line);
                string key = kv[0], val = kv[1];
                switch (key)
                {
                    case "version": Version = val; break;
                    case "ad": Ads.Add(Two(val)); break;
                    case "floatad": FloatAds.Add(Two(val)); break;
                    case "info": Info.Add(val); break;
                    case "index": Index[Two(val)[0]] = Two(val)[1].Split(' '); break;
                    case "site":
                        site = new Item { Host = val.ToLower() };
                        Sites.Add(site);
                        page = null;
                        break;
                    case "page":
                        page = new Item { Site = site, Path = Two(val)[0], Date = Day(Two(val)[1]) };
                        site.Pages.Add(page);
                        Pages.Add(page);
                        break;
                    case "link": page.Links.Add(Two(val)); break;
                    case "title":
                    case "keywords":
                    case "description":
                    case "body":
                        page.F[key] = page.F.ContainsKey(key) ? page.F[key] + "\n" + val : val;
                        break;
                    default:
                        // Page and field keys need a site line before them, and page fields a page
                        // line; repeated whois lines are joined with newlines, while other
                        // repeated keys keep the last value.
                        site.F[key] = key == "whois" && site.F.ContainsKey(key) ? site.F[key] + "\n" + val : val;
                        break;
                }
            }
        }
        #endregion

        #region HTTP
        static void Serve(TcpClient client)
        {
            try
            {
                using (client)
                {
                    NetworkStream stream = client.GetStream();
                    StreamReader reader = new StreamReader(stream, Encoding.ASCII);
                    // Only the request line and headers are read: the method and any body are
                    // ignored, and each connection carries one request and is closed after the
                    // reply, unlike an HTTP/1.1 server that keeps connections alive.
                    string[] request = reader.ReadLine().Split(' ');
                    string target = request[1], host = "", header;
                    while (!string.IsNullOrEmpty(header = reader.ReadLine()))
                    {
                        if (header.StartsWith("Host:", StringComparison.OrdinalIgnoreCase))
                        {
                            host = header.Substring(5).Trim();
                        }
                    }
                    // A proxy request names the host in its target, which then wins over the Host
                    // header, as HTTP requires for an absolute target; any port after the host is
                    // dropped below.
                    if (target.StartsWith("http://", StringComparison.OrdinalIgnoreCase))
                    {
                        int slash = target.IndexOf('/', 7);
                        host = slash < 0 ? target.Substring(7) : target.Substring(7, slash - 7);
                        target = slash < 0 ? "/" : target.Substring(slash);
                    }
                    host = host.Split(':')[0].ToLower();
                    int q = target.IndexOf('?');
                    string charset;
                    string text = Answer(host, q < 0 ? target : target.Substring(0, q), Query(q < 0 ? "" : target.Substring(q + 1)), out charset);
                    byte[] body = text == null ? Encoding.ASCII.GetBytes("Not Found") : Encoding.GetEncoding(charset).GetBytes(text);
                    string head = (text == null ? "HTTP/1.1 404 Not Found" : "HTTP/1.1 200 OK") + "\r\nContent-Type: text/html; charset=" + charset
                        + "\r\nContent-Length: " + body.Length + "\r\nConnection: close\r\n\r\n";
                    byte[] headBytes = Encoding.ASCII.GetBytes(head);
                    stream.Write(headBytes, 0, headBytes.Length);
                    stream.Write(body, 0, body.Length);
                    stream.Flush();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 解析查询串: 百分号编码按 UTF-8 解码, 不是合法 UTF-8 时按 GBK
        /// </summary>
        static Dictionary<string, string> Query(string query)
        {
            Dictionary<string, string> result = new Dictionary<string, string>();
            foreach (string pair in query.Split('&'))
            {
                string[] kv = pair.Split(new char[] { '=' }, 2);
                List<byte> bytes = new List<byte>();
                string v = kv.Length > 1 ? kv[1] : "";
                for (int i = 0; i < v.Length; i++)
                {
                    if (v[i] == '%' && i + 2 < v.Length && Uri.IsHexDigit(v[i + 1]) && Uri.IsHexDigit(v[i + 2]))
                    {
                        bytes.Add(Convert.ToByte(v.Substring(i + 1, 2), 16));
                        i += 2;
                    }
                    else
                    {
                        bytes.AddRange(Encoding.UTF8.GetBytes(v[i] == '+' ? " " : v[i].ToString()));
                    }
                }
                try
                {
                    result[kv[0]] = new UTF8Encoding(false, true).GetString(bytes.ToArray());
                }
                catch (ArgumentException)
                {
                    result[kv[0]] = Gbk.GetString(bytes.ToArray());
                }
            }
            return result;
        }
        #endregion
    }
}
