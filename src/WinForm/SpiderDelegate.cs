namespace JSeoHelper.WinForm
{
    //显示结果
    public delegate void DelegateShowSpiderResult(string text);
    //停止抓取
    public delegate void DelegateStopSpiderThread();
}
