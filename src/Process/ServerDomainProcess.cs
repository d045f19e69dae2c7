/*
 * Queries a lookup service for a site's server location and for the domains it lists on the same
 * server, then hands both to the form and signals the thread to stop.
 */
#region 命名空间


using System.Text.RegularExpressions;

using JSeoHelper.Utils;
using JSeoHelper.WinForm;

#endregion

namespace JSeoHelper.Process
{
    class ServerDomainProcess
    {
        private ServerDomainForm serverDomainForm;
        /// <summary>
        /// Appended to the query string as is, without URL encoding.
        /// </summary>
        private string url;

        public ServerDomainProcess(ServerDomainForm serverDomainForm, string url)
        {
            this.serverDomainForm = serverDomainForm;
            this.url = url;
        }

        public void Run()
        {
            string GetUrl = "";
            string GetHtml = "";
            Regex regex;
            MatchCollection matches;

            //Server
            string ServerPattern = "服务器所在地: <b>(.*?)</b>";
            string ServerLocation = "";

            //Domain
            string DomainPattern = "";
            int Num = 0;
            System.Collections.Hashtable Domain;
            System.Collections.ArrayList Domains = new System.Collections.ArrayList();

            GetUrl = "http://www.114best.com/ip/114?w=" + url;
            GetHtml = WebUtil.GetHtml(GetUrl, System.Text.Encoding.UTF8);

            regex = new Regex(ServerPattern, RegexOptions.IgnoreCase);
            matches = regex.Matches(GetHtml);
            // Only the last match is kept. With no match, the location stays an empty string.
            foreach (Match m in matches)
            {
                ServerLocation = m.Groups[1].ToString();
            }

            DomainPattern = "<span>.*?</span><a target=\".*?\">(.*?)</a>&nbsp;&nbsp;<img pop='.*?' src=\"view.gif\"/><br>";
            regex = new Regex(DomainPattern, RegexOptions.IgnoreCase);
            matches = regex.Matches(GetHtml);
            // Each matched domain gets a Num counting from 1 in match order; for example, the
            // third match becomes a Hashtable with Num=3 and its Url.
            foreach (Match m in matches)
            {
                Num += 1;
                Domain = new System.Collections.Hashtable();
                Domain.Add("Num", Num);
                Domain.Add("Url", m.Groups[1].ToString());
                Domains.Add(Domain);
            }

            // The result is sent even when nothing matched, as an empty list and an empty
            // location. The arguments go in the order Domains, then ServerLocation.
            serverDomainForm.Invoke(serverDomainForm.m_DelegateShowServerDomainResult, new object[2] { Domains, ServerLocation });

            // Invoke is synchronous, so the stop signal arrives only after the result delegate has
            // finished.
            serverDomainForm.Invoke(serverDomainForm.m_DelegateStopServerDomainThread);
        }
    }
}
