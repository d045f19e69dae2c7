/*
 * Looks up whois data for one domain. It fetches a whois web page decoded as GBK and keeps the
 * text between the first <pre> and the last </pre>. It then strips two fixed notice texts and
 * swaps not-found or empty replies for a Chinese explanation. The result goes to DomainInfoForm
 * through Invoke.
 */
using System;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using JSeoHelper.Utils;
using JSeoHelper.WinForm;
using JSeoHelper.DB;

namespace JSeoHelper.Process
{
    class DomainInfoProcess
    {
        private DomainInfoForm domainInfoForm = null;
        private string url;

        public DomainInfoProcess(DomainInfoForm domainInfoForm, string url)
        {
            this.domainInfoForm = domainInfoForm;
            this.url = url;
        }

        public void Run()
        {
            // This local url holds the request address; the field this.url is the domain being
            // asked about.
            string url = "";
            string html = "";
            Regex r;
            MatchCollection mc;
            string pattern = "";
            string filterstring = "";
            string userAgent = "Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.1; SV1; QQDownload 1.7; Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.1; SV1) ; EmbeddedWB 14.52 from: http://www.bsalsa.com/ EmbeddedWB 14.52; .NET CLR 2.0.50727; InfoPath.2; .NET CLR 3.0.04506.648; .NET CLR 3.5.21022)";
            
            url = "http://whois.hichina.com/cgi-bin/whois?domain=" + this.url + "&B1=GO";

            html = WebUtil.GetHtml(url, Encoding.GetEncoding("GBK"), userAgent, "");

            pattern = "<pre>([\\s\\S]+)</pre>";

            r = new Regex(pattern, RegexOptions.IgnoreCase);
            mc = r.Matches(html);
            // The greedy group spans from the first <pre> to the last </pre>, so there is at most
            // one match; with none, filterstring stays empty.
            foreach (Match m in mc)
            {
                filterstring = m.Groups[1].ToString();
            }

            filterstring = filterstring.Replace("\n", "\r\n");
            filterstring = filterstring.Replace("请您注意特别提示：", "");
            filterstring = filterstring.Replace("您在万网网站查询whois看到的域名到期日仅供参考，请您进入会员区查看该域名的实际到期时间，并请及时进行续费，谢谢。", "");
            filterstring = filterstring.Trim();
            // Two different not-found replies get the same explanation.
            if ("no matching record".Equals(filterstring))
            {
                filterstring = "未查询到域名信息，可能原因：域名未注册，请尝试通过其他渠道查询";
            }
            else if ("Not Found!".Equals(filterstring))
            {
                filterstring = "未查询到域名信息，可能原因：域名未注册，请尝试通过其他渠道查询";
            }
            // Checked last, so an empty page replaces any message chosen above.
            if (html.Equals(""))
            {
                filterstring = "未查询到域名信息，系统未返回结果！";
            }

            // Shows the text first, then tells the form the lookup is over; Invoke runs each
            // delegate on the form's UI thread and waits for it.
            this.domainInfoForm.Invoke(this.domainInfoForm.m_DelegateShowDomainInfoResult, new object[] { filterstring });
            this.domainInfoForm.Invoke(this.domainInfoForm.m_DelegateStopDomainInfoThread);
        }
    }
}
