namespace JSeoHelper.WinForm
{
    //执行伪原创
    public delegate void DelegateExecuteFakeOriginalThread();
    //停止伪原创
    public delegate void DelegateStopFakeOriginalThread();
}
