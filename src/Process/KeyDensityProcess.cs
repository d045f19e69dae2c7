/*
 * Measures how densely each keyword appears in a page's visible text and passes the results to
 * KeyDensityForm. Run downloads the page, strips its markup and counts each keyword, then hands
 * the form one Hashtable per keyword on the form's UI thread. When every keyword is done, it
 * signals the form to stop.
 */
using System;
using System.Text;
using System.Collections;
using JSeoHelper.Utils;
using JSeoHelper.WinForm;

namespace JSeoHelper.Process
{
	/// <summary>
	/// 关键字密度检测类
	/// </summary>
	internal class KeyDensityProcess
	{
		#region 对象
		private KeyDensityForm keyDensityForm;//查询结果窗体
		private string url;//查询URL
		private ArrayList keys;//关键字列表
		#endregion

		#region 构造函数
		/// <summary>
		/// KeyDensity构造函数
		/// </summary>
		/// <param name="keyDensityForm">关键字密度检测窗体</param>
		/// <param name="url">查询Url</param>
		/// <param name="keys">关键字列表</param>
		public KeyDensityProcess(KeyDensityForm keyDensityForm, string url, ArrayList keys)
		{
			this.keyDensityForm = keyDensityForm;
			this.url = url;
			this.keys = keys;
		}
		#endregion

		#region 运行
		/// <summary>
		/// 开始执行：每个关键字显示一行（Key、Count、Density），最后停止进度
		/// </summary>
		public void Run()
		{
			// The page is fetched twice: once to detect its charset, with GBK when it can't be
			// found, and once to read it. A failed fetch gives "", so text ends up empty.
			string strSrc = WebUtil.GetHtml(url, Encoding.GetEncoding(WebUtil.GetEncoding(url)));
			// 网页文字（去掉全部标签），密度 = 出现次数 × 关键字长度 ÷ 文字长度
			string text = GeneralUtil.FilterAllHTML(strSrc);

			foreach(string key in keys)
			{
				int count = 0;
				// Counts non-overlapping, case-sensitive matches. For example, in "aaaa" the key
				// "aa" is found at 0 and then at 2, giving 2.
				int index = text.IndexOf(key, StringComparison.Ordinal);
				while(index >= 0)
				{
					count++;
					index = text.IndexOf(key, index + key.Length, StringComparison.Ordinal);
				}
				// 取不到网页时文字为空，密度记为0
				double density = text.Length == 0 ? 0 : (double)count * key.Length / text.Length;

				Hashtable ht = new Hashtable();
				ht.Add("Key", key);
				ht.Add("Count", count);
				// For "aaaa" and "aa", the density is 2 × 2 ÷ 4 = 1.0, shown as "100.00%".
				ht.Add("Density", (density * 100).ToString("0.00") + "%");
				// Invoke runs the form's display delegate on the UI thread and waits until the row
				// is shown.
				keyDensityForm.Invoke(keyDensityForm.m_DelegateShowKeyDensityResult, new object[] { ht });
			}
			keyDensityForm.Invoke(keyDensityForm.m_DelegateStopKeyDensityThread);
		}
		#endregion
	}
}
