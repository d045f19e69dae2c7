/*
 * Reuses the MetaForm screen for a simulated spider fetch: the constructor rewrites the prompt,
 * the button and the empty-input message and lets the result box scroll sideways, and the
 * overridden MetaThreadStart builds a SpiderProcess for this form and url and runs it.
 */
using JSeoHelper.Process;

namespace JSeoHelper.WinForm
{
	/// <summary>
	/// 模拟蜘蛛抓取窗体：与网页META检测同样的界面，结果另有正文，结果框可横向滚动。
	/// </summary>
	public class SpiderForm : MetaForm
	{
		private SpiderProcess sp;

		public DelegateShowSpiderResult m_DelegateShowSpiderResult;
		public DelegateStopSpiderThread m_DelegateStopSpiderThread;

		public SpiderForm(JSeoHelperWin jSeo) : base(jSeo, "Spider")
		{
			this.emptyMessage = "请输入您要抓取的网址";
			this.label1.Text = "输入完整的网页地址（如 http://www.example.com/），模拟搜索引擎蜘蛛抓取网页的标题、关键字、描述和正文。";
			this.btnSearch.Image = global::JSeoHelper.Properties.Resources.bug;
			this.btnSearch.Text = "抓取";
			this.txtResult.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.txtResult.WordWrap = false;

			// Both delegates wrap the base form's own result and stop handlers.
			m_DelegateShowSpiderResult = new DelegateShowSpiderResult(this.ShowMETAResult);
			m_DelegateStopSpiderThread = new DelegateStopSpiderThread(this.StopMETAThread);
		}

		protected override void MetaThreadStart()
		{
			sp = new SpiderProcess(this, this.url);
			sp.Run();
		}
	}
}
