namespace JSeoHelper.WinForm
{
    //显示TDK
    public delegate void DelegateShowMETAResult(string text);
    //停止刷新
    public delegate void DelegateStopMETAThread();
}
