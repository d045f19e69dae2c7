/*
 * Adapts the shared record-count form to reverse-link checks. The constructor replaces the
 * description and button image. The overrides create a ReverseLinkProcess for the current url, run
 * it, and stop it on request.
 */
using JSeoHelper.Process;

namespace JSeoHelper.WinForm
{
	/// <summary>
	/// ReverseLinkForm 反向链接检测：与收录数量检测同样的界面，结果序号 1 Google，2 百度，3 雅虎，4 Live，5 搜狗，6 有道。
	/// </summary>
	public class ReverseLinkForm : RecordForm
	{
		private ReverseLinkProcess rlp;

		public DelegateShowReverseLinkResult m_DelegateShowReverseLinkResult;
		public DelegateStopReverseLinkThread m_DelegateStopReverseLinkThread;

		public ReverseLinkForm(JSeoHelperWin jSeo) : base(jSeo, "ReverseLink")
		{
			this.label1.Text = "同时查询网站在Google、百度、雅虎、Live、搜狗、有道六个搜索引擎中的反向链接数量（#表示查询失败）。";
			this.btnSearch.Image = global::JSeoHelper.Properties.Resources.reverseLink;

			m_DelegateShowReverseLinkResult = new DelegateShowReverseLinkResult(this.ShowRecordResult);
			m_DelegateStopReverseLinkThread = new DelegateStopReverseLinkThread(this.RecordStopThread);
		}

		protected override void RecordThreadStart()
		{
			rlp = new ReverseLinkProcess(this, this.url);
			rlp.Run();
		}

		protected override void StopProcess()
		{
			// rlp stays null until a query thread has run RecordThreadStart, so stopping before
			// any search does nothing.
			if(null != this.rlp)
			{
				this.rlp.Stop();
			}
		}
	}
}
