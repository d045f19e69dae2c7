namespace JSeoHelper.WinForm
{
    //停止进度
    public delegate void DelegateStopDomainInfoThread();
    //显示域名结果
    public delegate void DelegateShowDomainInfoResult(string text);
}
