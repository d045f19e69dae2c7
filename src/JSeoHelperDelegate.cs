using System.Collections;

namespace JSeoHelper
{
    //显示数据
    public delegate void DelegateShowData(Hashtable ht);
    //显示版本更新
    public delegate void DelegateShowSoftUpdate();
    //停止刷新
    public delegate void DelegateStopRefresh();
}
