/*
 * Downloads a list of domains for one of five day labels chosen on the form, strips square
 * brackets from each line, and hands the list to the form. It runs off the UI thread and reaches
 * the form only through Invoke: first the display delegate with the list, then the delegate that
 * stops the query thread.
 */
using System;
using System.Collections;
using JSeoHelper.WinForm;
using JSeoHelper.Utils;

namespace JSeoHelper.Process
{
	/// <summary>
	/// 域名到期查询类
	/// </summary>
	internal class DomainDelProcess
	{
		#region 对象
		private DomainDelForm domainDelForm;//查询结果窗体
		private string date;//日期
		#endregion

		#region 构造函数
		/// <summary>
		/// 域名到期查询构造函数
		/// </summary>
		/// <param name="domainDelForm">域名到期查询窗体</param>
		/// <param name="date">日期</param>
		public DomainDelProcess(DomainDelForm domainDelForm,string date)
		{
			this.domainDelForm = domainDelForm;
			this.date = date;
		}
		#endregion

		#region 运行
		/// <summary>
		/// 开始执行
		/// </summary>
		public void Run()
		{
			// The five labels run from the day before yesterday to the day after tomorrow, and
			// each selects its own remote text file. A label that matches none of them leaves url
			// empty.
			string url = "";
			if(date.Equals("前天到期域名"))
			{
				url = "http://www.cnnic.cn/download/registar_list/3todayDel.txt";
			}
			if(date.Equals("昨天到期域名"))
			{
				url = "http://www.cnnic.cn/download/registar_list/2todayDel.txt";
			}
			if(date.Equals("今天到期域名"))
			{
				url = "http://www.cnnic.cn/download/registar_list/1todayDel.txt";
			}
			if(date.Equals("明天到期域名"))
			{
				url = "http://www.cnnic.cn/download/registar_list/future1todayDel.txt";
			}
			if(date.Equals("后天到期域名"))
			{
				url = "http://www.cnnic.cn/download/registar_list/future2todayDel.txt";
			}

			string strHtml = WebUtil.GetHtml(url,System.Text.Encoding.GetEncoding("GBK"));
			string strTemp = strHtml.Trim();
			// Splitting on \n alone leaves any \r at the end of each line.
			string[] split = strTemp.Split('\n');
			ArrayList tempList = new ArrayList();
			for(int i=0;i<split.Length;i++)
			{
				string tempStr = split[i];
				tempStr = tempStr.Replace("[","");
				tempStr = tempStr.Replace("]","");
				tempList.Add(tempStr);
			}

			domainDelForm.Invoke(domainDelForm.m_DelegateShowDomainDel,new object[] {tempList});
			this.domainDelForm.Invoke(this.domainDelForm.m_DelegateStopDomainDelThread);
		}
		#endregion
	}
}
