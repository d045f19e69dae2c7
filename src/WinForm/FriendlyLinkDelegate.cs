namespace JSeoHelper.WinForm
{
    //显示数据
    public delegate void DelegateShowFriendlyLinkResult(string text, int index);
    //显示数据
    public delegate void DelegateShowFriendlyLinkUrl(string url);
    //停止刷新
    public delegate void DelegateStopFriendlyLinkThread();
}
