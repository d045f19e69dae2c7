namespace JSeoHelper.WinForm
{
    //显示数据
    public delegate void DelegateRecordResult(string text, int index);
    //显示数据
    public delegate void DelegateShowRecordResult(string text, int index);
    //停止刷新
    public delegate void DelegateStopRecordThread();
}
