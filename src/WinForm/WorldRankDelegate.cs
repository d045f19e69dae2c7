namespace JSeoHelper.WinForm
{
    //停止进度
    public delegate void DelegateStopWorldRankThread();
}
