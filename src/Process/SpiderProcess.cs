/*
 * Fetches one page and builds a text report of its title, meta keywords, meta description and
 * tag-stripped body, then passes the report to the form. Each part is found by its own regular
 * expression, with the last match winning. The form is reached through Invoke: the result delegate
 * first, then the thread-stop delegate.
 */
using System;
using System.Text;
using System.Text.RegularExpressions;
using JSeoHelper.Utils;
using JSeoHelper.WinForm;

namespace JSeoHelper.Process
{
	/// <summary>
	/// 蜘蛛信息查询类
	/// </summary>
	internal class SpiderProcess
	{
		#region 对象
		private SpiderForm spiderForm;//查询结果窗体
		private string url;//查询URL
		#endregion

		#region 构造函数
		/// <summary>
		/// Spider构造函数
		/// </summary>
		/// <param name="spiderForm">Spider查询窗体</param>
		/// <param name="url">查询Url</param>
		public SpiderProcess(SpiderForm spiderForm,string url)
		{
			this.spiderForm = spiderForm;
			this.url = url;
		}
		#endregion

		#region 运行
		/// <summary>
		/// 开始执行
		/// </summary>
		public void Run()
		{
			string inputContent = "";
			string strSrc = "";
			Regex r;
			MatchCollection ms;
			string pattern = "";
			string title = "";
			string keywords = "";
			string description = "";
			string body = "";
			string retStr = "";

			inputContent = url;

			// The page is decoded with the encoding that WebUtil.GetEncoding reports for it.
			strSrc = WebUtil.GetHtml(inputContent,Encoding.GetEncoding(WebUtil.GetEncoding(inputContent)));
			// Singleline lets '.' match a newline, so a title that spans several lines is found.
			pattern = @"<title[^>]*>(.*?)</title[^>]*>";
			r=new Regex(pattern,RegexOptions.IgnoreCase | RegexOptions.Singleline);
			ms = r.Matches(strSrc);
			foreach(Match m in ms)
			{
				title = m.Groups[1].ToString();
			}
			retStr = retStr + "Title：" + title + "\r\n\r\n";

			// content= captures everything up to the tag's closing '>', so a slash, space and
			// quotes are trimmed off below. For example, content="a,b" / gives "a,b" after
			// removing the slash, the space and both quotes.
			pattern = "<meta[^>]*name=['\"]?Keywords[^>]*content=(.*?)>";
			r=new Regex(pattern,RegexOptions.IgnoreCase);
			ms = r.Matches(strSrc);
			foreach(Match m in ms)
			{
				keywords = m.Groups[1].ToString();
			}
			// Each trim runs once, in this fixed order, so two trailing spaces leave one behind.
			if(keywords.EndsWith("/"))
			{
				keywords = keywords.Substring(0,keywords.Length-1);
			}
			if(keywords.EndsWith(" "))
			{
				keywords = keywords.Substring(0,keywords.Length-1);
			}
			if(keywords.EndsWith("\""))
			{
				keywords = keywords.Substring(0,keywords.Length-1);
			}
			if(keywords.StartsWith("\""))
			{
				keywords = keywords.Substring(1,keywords.Length-1);
			}
			retStr = retStr + "Keywords：" + keywords + "\r\n\r\n";

			// Name matching ignores case, so name="description" is found as well.
			pattern = "<meta[^>]*name=['\"]?Description[^>]*content=(.*?)>";
			r=new Regex(pattern,RegexOptions.IgnoreCase);
			ms = r.Matches(strSrc);
			foreach(Match m in ms)
			{
				description = m.Groups[1].ToString();
			}
			if(description.EndsWith("/"))
			{
				description = description.Substring(0,description.Length-1);
			}
			if(description.EndsWith(" "))
			{
				description = description.Substring(0,description.Length-1);
			}
			if(description.EndsWith("\""))
			{
				description = description.Substring(0,description.Length-1);
			}
			if(description.StartsWith("\""))
			{
				description = description.Substring(1,description.Length-1);
			}
			retStr = retStr + "Description：" + description + "\r\n\r\n";

			// The greedy group takes everything from the first <body> tag to the last </body>.
			pattern = @"<body[^>]*>([\s\S]+)</body[^>]*>";
			r=new Regex(pattern,RegexOptions.IgnoreCase);
			ms = r.Matches(strSrc);
			foreach(Match m in ms)
			{
				body = m.Groups[1].ToString();
			}
			retStr = retStr + "Body：" + GeneralUtil.FilterAllHTML(body) + "\r\n";

			spiderForm.Invoke(spiderForm.m_DelegateShowSpiderResult,new object[] {retStr});
			this.spiderForm.Invoke(this.spiderForm.m_DelegateStopSpiderThread);
		}
		#endregion
	}
}
