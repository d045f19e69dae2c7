/*
 * Checks whether outside sites linked from a page link back to it, and gathers figures for each of
 * them. The constructor fills the caller's list with links found on checkUrl that do not contain
 * checkUrl and for which GeneralUtil.IsExistSuffix is false. Run then takes those urls one at a
 * time and starts four threads per url: the back-link text, a PageRank value, a Baidu site: count
 * with its latest date, and a Baidu domain: count. The threads share currUrl, report through form
 * delegates tagged 1 to 5, and each raises completeCount when finished; Run waits for that count
 * to reach 4 before moving on.
 */
using System;
using System.Text;
using System.Text.RegularExpressions;
using System.Collections;
using System.Threading;
using JSeoHelper.WinForm;
using JSeoHelper.Utils;

namespace JSeoHelper.Process
{
	/// <summary>
	/// 友情链接查询类
	/// </summary>
	internal class FriendlyLinkProcess
	{
		#region 构造函数
		/// <summary>
		/// 构造函数
		/// </summary>
		public FriendlyLinkProcess(FriendlyLinkForm friendlyLinkForm,ArrayList urls,string checkUrl)
		{
			this.friendlyLinkForm = friendlyLinkForm;
			this.checkUrl = checkUrl;

			// The list passed in is emptied and refilled, so the caller's list and this.urls are
			// the same object.
			urls.Clear();

			ArrayList pageUrls = GeneralUtil.GetUrlInPage(checkUrl);
			foreach(string link in pageUrls)
			{
				if(!link.Contains(checkUrl) && !GeneralUtil.IsExistSuffix(link))
				{
					urls.Add(link);
				}
			}

			this.urls = urls;
			urlCount = urls.Count;
		}

		private void InitThread()
		{
			this.threads = null;
			// A Thread cannot be started twice, so a fresh set of four is built for each url; Stop
			// loops over exactly these four.
			this.threads = new Thread[4];

			this.threads[0] = new Thread(new ThreadStart(KeyGetStart));
			this.threads[1] = new Thread(new ThreadStart(PRGetStart));
			this.threads[2] = new Thread(new ThreadStart(BaiduRecordGetStart));
			this.threads[3] = new Thread(new ThreadStart(BaiduLinkGetStart));
		}
		#endregion

		#region 关键词链接查询
		/// <summary>
		/// 关键词链接查询
		/// </summary>
		private void KeyGetStart()
		{
			// currUrl is read when the thread runs, and Run does not change it until completeCount
			// has reached 4.
			KeyGet(currUrl);
			// Interlocked keeps the four concurrent increments from being lost; Run polls this
			// count.
			Interlocked.Increment(ref this.completeCount);
		}
		private void KeyGet(string url)
		{
			string retStr = "";
			string pattern = @"(<a[\s\S]+?</a>)";

			retStr = WebUtil.GetHtml(url,Encoding.GetEncoding(WebUtil.GetEncoding(url)));
			Regex r = new Regex(pattern,RegexOptions.IgnoreCase);
			MatchCollection ms = r.Matches(retStr);

			bool isSuccess = false;

			foreach(Match m in ms)
			{
				// FilterUrl yields the href and link text of one anchor. Anchors with no href, or
				// a javascript: or mailto: link, give an empty href and are skipped.
				string[] tempArr = FilterUrl(m.Groups[1].ToString());

				if(tempArr[0] == null || tempArr[0].Equals(""))
				{
					continue;
				}
				else if(tempArr[0].Contains(checkUrl))
				{
					// Only the first anchor whose href contains checkUrl is reported, with its
					// link text, under tag 1.
					friendlyLinkForm.Invoke(friendlyLinkForm.m_DelegateShowFriendlyLinkResult,new object[] {tempArr[1],1});
					isSuccess = true;
					break;
				}
			}

			if(!isSuccess)
			{
				friendlyLinkForm.Invoke(friendlyLinkForm.m_DelegateShowFriendlyLinkResult,new object[] {"[无]",1});
			}
		}

		private string[] FilterUrl(string url)
		{
			string pattern;
			string[] retStr = new string[2];

			if(GeneralUtil.IsIncludeString(url,"javascript:") || GeneralUtil.IsIncludeString(url,"mailto:"))
			{
				return new string[] {"",""};
			}

			// Double-quoted and single-quoted hrefs are both handled by the same pattern.
			if(GeneralUtil.IsIncludeString(url,"href=\""))
			{
				pattern = @"<a[\s\S]+?href=['""](.*?)['""][^>]*>(.*?)</a>";
			}
			else if(GeneralUtil.IsIncludeString(url,@"href='"))
			{
				pattern = @"<a[\s\S]+?href=['""](.*?)['""][^>]*>(.*?)</a>";
			}
			else
			{
				// An unquoted href ends at the first space, '|' or '>'.
				pattern = @"<a[\s\S]+?href=(.*?)[ |>][^>]*>(.*?)</a>";
			}

			Regex r=new Regex(pattern,RegexOptions.IgnoreCase);
			Match m = null;
			m = r.Match(url);
			// The method is given a single anchor, so the loop normally runs once; if several
			// match, the last one wins.
			while(m.Success)
			{
				string href = Convert.ToString(m.Groups[1]);
				string linkText = Convert.ToString(m.Groups[2]);
				
				if(linkText.Contains("<img"))
				{
					linkText = "图片链接";
				}
				else
				{
					linkText = GeneralUtil.FilterAllHTML(linkText);
				}

				retStr[0] = href;
				retStr[1] = linkText;
				m=m.NextMatch();
			}
			return retStr;
		}
		#endregion

		#region 谷歌等级查询
		/// <summary>
		/// 谷歌等级查询
		/// </summary>
		private void PRGetStart()
		{
			PRGet(currUrl);
			Interlocked.Increment(ref this.completeCount);
		}
		private void PRGet(string url)
		{
			int pr = new GooglePR().GetGooglePR(url);

			// A result of -1 from GetGooglePR is shown as 0.
			if(pr == -1)
			{
				pr = 0;
			}

			friendlyLinkForm.Invoke(friendlyLinkForm.m_DelegateShowFriendlyLinkResult,new object[] {pr.ToString(),2});
		}
		#endregion

		#region 百度收录查询
		/// <summary>
		/// 百度收录查询
		/// </summary>
		private void BaiduRecordGetStart()
		{
			BaiduRecordGet(currUrl);
			Interlocked.Increment(ref this.completeCount);
		}
		private void BaiduRecordGet(string url)
		{
			string retStr = "";
			string pattern;

			// The count is the first group after the results phrase, allowing an optional 约 and
			// <b> tags. For example, "找到相关网页约1,230篇" captures "1,230", which becomes "1230" once
			// trimmed and the commas are removed.
			pattern = @"百度一下，找到相关网页[约]?(?:<b>)?(.*?)(?:</b>)?篇";

			int finds = 0;
			string baiduUrl = "";
			string baiduNum = "";
			url = FilterDomain(url,false);
			// baiduUrl keeps the filtered host for the date pattern below.
			baiduUrl = url;
			url = "http://www.baidu.com/s?wd=site:" + GeneralUtil.UrlEncode(url);

			retStr = WebUtil.GetHtml(url,Encoding.GetEncoding("GBK"));

			Regex r=new Regex(pattern,RegexOptions.IgnoreCase);
            MatchCollection ms = r.Matches(retStr);
			// Only the first match is used; the loop breaks when it reaches the second.
			foreach(Match m in ms)
			{
				if(finds>0)
				{
					break;
				}
                baiduNum = m.Groups[1].ToString();
				finds++;
			}

			if(!"".Equals(baiduNum))
			{
				baiduNum = baiduNum.Trim().Replace(",","");
			}
			else
			{
                // An empty response is shown as "#", while a page without the phrase is shown as
                // "0".
                if("".Equals(retStr))
				{
					baiduNum = "#";
				}
				else
				{
                    baiduNum = "0";
				}
			}

			friendlyLinkForm.Invoke(friendlyLinkForm.m_DelegateShowFriendlyLinkResult,new object[] {baiduNum,3});

			//获取最近收录时间
			string date = "";
			// baiduUrl is escaped, so its dots, brackets and other signs match only themselves.
			pattern = @"<font color=#008000>" + Regex.Escape(baiduUrl) + @"/ .*?([0-9]*?-[0-9]*?-[0-9]*).*?</font>";
			// The date is the first digits-dash-digits-dash-digits text after the site's own
			// address inside a green font tag. "[0000-00-00]" marks that none was found; the date
			// is reported under tag 4.
			finds = 0;
			r=new Regex(pattern,RegexOptions.IgnoreCase);
            ms = r.Matches(retStr);
			foreach(Match m in ms)
			{
				if(finds>0)
				{
					break;
				}
                date = m.Groups[1].ToString() + m.Groups[2].ToString();
				finds++;
			}
			if("".Equals(date))
				date = "[0000-00-00]";
			friendlyLinkForm.Invoke(friendlyLinkForm.m_DelegateShowFriendlyLinkResult,new object[] {date,4});
		}
		#endregion
		
		#region 百度外链查询
		/// <summary>
		/// 百度外链查询
		/// </summary>
		private void BaiduLinkGetStart()
		{
			BaiduLinkGet(currUrl);
			Interlocked.Increment(ref this.completeCount);
		}
		private void BaiduLinkGet(string url)
		{
			string retStr = "";
			string pattern;

			int finds = 0;
			string result = "";

			pattern = @"百度一下，找到相关网页[约]?(?:<b>)?(.*?)(?:</b>)?篇";

			url = FilterDomain(url,false);
			// Uses the same count extraction as BaiduRecordGet but with a domain: query, and
			// reports under tag 5.
			url = "http://www.baidu.com/s?wd=domain:" + GeneralUtil.UrlEncode(url);

			retStr = WebUtil.GetHtml(url,Encoding.GetEncoding("GBK"));

			Regex r=new Regex(pattern,RegexOptions.IgnoreCase);
            MatchCollection ms = r.Matches(retStr);
			foreach(Match m in ms)
			{	
				if(finds>0)
				{
					break;
				}
                result = m.Groups[1].ToString();
				finds++;
			}

			if(!"".Equals(result))
			{
				result = result.Trim().Replace(",","");
			}
			else
			{
                if("".Equals(retStr))
				{
					result = "#";
				}
				else
				{
                    result = "0";
				}
			}

			friendlyLinkForm.Invoke(friendlyLinkForm.m_DelegateShowFriendlyLinkResult,new object[] {result,5});
		}
		#endregion
		
		#region 运行
		/// <summary>
		/// 停止所有线程
		/// </summary>
		public void Stop()
		{
			// Clearing threadFlag first makes Run's loop end at its next check.
			this.threadFlag = false;
		    // threads stays null until Run has started its first url.
		    if(this.threads == null || this.threads.Length == 0) return;
			for(int i=0; i<4; i++)
			{
				if(this.threads[i].IsAlive)
				{
					this.threads[i].Abort();
				}
			}
		}

		/// <summary>
		/// 开始执行
		/// </summary>
		public void Run()
		{
			if(urlCount == 0)
			{
				friendlyLinkForm.Invoke(friendlyLinkForm.m_DelegateStopFriendlyLinkThread);
				return;
			}

			while(threadFlag)
			{
				// While a url's four lookups are still running, Run polls every 100 ms.
				if( (counts > 0) && ( 4 != completeCount ) )
				{
					Thread.Sleep(100);
					continue;
				}
			
				// Run returns here once the last url's four lookups are done; the loop itself ends
				// only when Stop clears threadFlag.
				if( counts == urlCount )
				{
					if( 4 == completeCount )
					{
						friendlyLinkForm.Invoke(friendlyLinkForm.m_DelegateStopFriendlyLinkThread);
						return;
					}
				}

				InitThread();
				// Run pauses half a second between urls, and does not pause before the first.
				if(counts > 0)
				{
					Thread.Sleep(500);
				}

				// counts indexes the next url and is raised only after that url is taken. With 3
				// urls it takes indexes 0, 1 and 2; once the third batch reaches completeCount 4,
				// counts == 3 triggers the return.
				this.currUrl = urls[counts].ToString();
				friendlyLinkForm.Invoke(friendlyLinkForm.m_DelegateShowFriendlyLinkUrl,new object[] {currUrl});
				
				counts++;
				// completeCount is reset before the threads start, so no increment from this batch
				// is lost.
				completeCount = 0;

				for(int i=0; i<4; i++)
				{
					this.threads[i].Start();
				}
			}
			// This is reached only when Stop has cleared threadFlag.
			friendlyLinkForm.Invoke(friendlyLinkForm.m_DelegateStopFriendlyLinkThread);
		}
		#endregion

		#region 过滤域名
		private string FilterDomain(string domain,bool isFilterPrefix)
		{
			if(domain.EndsWith("/"))
			{
				domain = domain.Substring(0, domain.Length-1);
			}
			string protocol = GeneralUtil.MatchString(@".*?://",domain);
			if(!"".Equals(protocol))
			{
				domain = GeneralUtil.ReplaceString(protocol,domain,"");
			}
			if(domain.EndsWith("/"))
			{
				domain = domain.Substring(0,domain.Length-1);
			}
			if(isFilterPrefix)
			{
				if(domain.StartsWith("www."))
				{
					domain = GeneralUtil.ReplaceString("www.",domain,"");
				}
			}
			return domain;
		}
		#endregion

		#region 对象
		private FriendlyLinkForm friendlyLinkForm;//查询结果窗体
		private ArrayList urls;//链接列表
		private Thread[] threads;//线程数组
		/// <summary>
		/// volatile makes Stop's write, done on another thread, visible to Run's loop.
		/// </summary>
		private volatile bool threadFlag = true;//总线程结束标志
		private string currUrl;//当前查询链接
		private string checkUrl;//被查询链接
		/// <summary>
		/// counts is the number of urls taken so far, and also the index of the next one.
		/// </summary>
		private int counts = 0;//查询次数计数
		/// <summary>
		/// completeCount is the number of lookups finished for the current url, from 0 to 4.
		/// </summary>
		private int completeCount = 0;//单次查询完成计数
		private int urlCount = 0;//链接数目
		#endregion



	}
}
