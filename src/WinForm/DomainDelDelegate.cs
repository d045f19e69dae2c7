using System.Collections;

namespace JSeoHelper.WinForm
{
    //显示域名结果
    public delegate void DelegateShowDomainDel(ArrayList list);
    //停止进度
    public delegate void DelegateStopDomainDelThread();
}
