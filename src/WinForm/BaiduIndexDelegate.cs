using System.Collections;

namespace JSeoHelper.WinForm
{
    //显示百度进度条
    public delegate void DelegateShowBaiduIndexLoadPanel();
    //展示百度指数到列表中
    public delegate void DelegateShowBaiduIndexToList(Hashtable ht);
    //停止刷新
    public delegate void DelegateStopBaiduIndexThread();
}
