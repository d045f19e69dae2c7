using System.Collections;

namespace JSeoHelper.WinForm
{
    //增加行
    public delegate void DelegateBaiduRecordAddRow(Hashtable ht);
    //停止刷新
    public delegate void DelegateBaiduRecordStopThread();
}
