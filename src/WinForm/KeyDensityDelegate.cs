using System.Collections;

namespace JSeoHelper.WinForm
{
    //显示查询结果
    public delegate void DelegateShowKeyDensityResult(Hashtable ht);
    //停止进度
    public delegate void DelegateStopKeyDensityThread();
    //停止进度
    public delegate void DelegateStopKeyRankingThread();
}
