namespace JSeoHelper.WinForm
{
    //显示数据
    public delegate void DelegateShowReverseLinkResult(string text, int index);
    //停止刷新
    public delegate void DelegateStopReverseLinkThread();
}
