/*
 * Reads the title, keywords and description of one web page for MetaForm. Run downloads the page
 * using the encoding that WebUtil.GetEncoding returns for the URL, and extracts each value with a
 * regular expression. If a value appears more than once, the last match wins, and a missing value
 * stays empty. Stray quote, slash and space characters are trimmed from the meta values. Run then
 * invokes the form's result delegate with a single text block, followed by its stop delegate.
 */
using System.Text.RegularExpressions;
using JSeoHelper.Utils;

namespace JSeoHelper.Process
{
    internal class MetaProcess
    {
        private JSeoHelper.WinForm.MetaForm metaForm;
        private string url;

        public MetaProcess(JSeoHelper.WinForm.MetaForm metaForm, string url)
        {
            this.metaForm = metaForm;
            this.url = url;
        }

        public void Run()
        {
            string searchUrl = "";
            string searchHtml = "";
            Regex regex = null;
            MatchCollection matchCollection = null;
            string pattern = "";
            string title = "";
            string keywords = "";
            string description = "";
            string resultStr = "";
            searchUrl = url;
            searchHtml = WebUtil.GetHtml(searchUrl, System.Text.Encoding.GetEncoding(WebUtil.GetEncoding(searchUrl)));
            // Singleline lets a title that spans several lines match. The [^>]* parts allow
            // attributes inside the title tags.
            pattern = "<title[^>]*>(.*?)</title[^>]*>";
            regex = new Regex(pattern, RegexOptions.IgnoreCase | RegexOptions.Singleline);
            matchCollection = regex.Matches(searchHtml);

            foreach (Match match in matchCollection)
            {
                title = match.Groups[1].ToString();
            }
            resultStr = resultStr + "Title：" + title + "\r\n\r\n";
            // This matches only tags where name comes before content. The capture runs from after
            // "content=" to the first '>', so it includes the quotes and any self-closing slash.
            pattern = "<meta[^>]*name=['\"]?Keywords[^>]*content=(.*?)>";
            regex = new Regex(pattern, RegexOptions.IgnoreCase);
            matchCollection = regex.Matches(searchHtml);

            foreach (Match match in matchCollection)
            {
                keywords = match.Groups[1].ToString();
            }
            
            // The trims run in a fixed order: one trailing "/", then one trailing space, then one
            // trailing double quote, then one leading double quote. For example, the capture "a,b"
            // / becomes "a,b" with its space, then "a,b", then "a,b without the closing quote, and
            // finally a,b. Single quotes are never removed.
            if (keywords.EndsWith("/"))
            {
                keywords = keywords.Substring(0, keywords.Length - 1);
            }
            if (keywords.EndsWith(" "))
            {
                keywords = keywords.Substring(0, keywords.Length - 1);
            }
            if (keywords.EndsWith("\""))
            {
                keywords = keywords.Substring(0, keywords.Length - 1);
            }
            if (keywords.StartsWith("\""))
            {
                keywords = keywords.Substring(1, keywords.Length - 1);
            }
            resultStr = resultStr + "Keywords：" + keywords + "\r\n\r\n";
            pattern = "<meta[^>]*name=['\"]?Description[^>]*content=(.*?)>";
            regex = new Regex(pattern, RegexOptions.IgnoreCase);
            matchCollection = regex.Matches(searchHtml);

            foreach (Match match in matchCollection)
            {
                description = match.Groups[1].ToString();
            }

            // Same trimming sequence as for keywords.
            if (description.EndsWith("/"))
            {
                description = description.Substring(0, description.Length - 1);
            }
            if (description.EndsWith(" "))
            {
                description = description.Substring(0, description.Length - 1);
            }
            if (description.EndsWith("\""))
            {
                description = description.Substring(0, description.Length - 1);
            }
            if (description.StartsWith("\""))
            {
                description = description.Substring(1, description.Length - 1);
            }
            resultStr = resultStr + "Description：" + description + "\r\n";
            // The result is shown before the stop delegate runs, and both calls block until the UI
            // thread handles them.
            metaForm.Invoke(metaForm.m_DelegateShowMETAResult, new object[] { resultStr });
            metaForm.Invoke(metaForm.m_DelegateStopMETAThread,null);
        }
    }
}
