using System.Collections;

namespace JSeoHelper.WinForm
{
    //更新关键字排名
    public delegate void DelegateUpdateRanking(Hashtable rankingHash);
    //更新关键字
    public delegate void DelegateUpdateRankingKey(string keyStr);
    //更新成功或者失败
    public delegate void DelegateUpdateRankingKeyReadState(string engine, string text, bool success);
    //显示结果
    public delegate void DelegateShowServerDomainResult(ArrayList list, string serverInfo);
    //停止刷新
    public delegate void DelegateStopServerDomainThread();
    //显示关键字排名进度条
    public delegate void DelegateShowKeyPanel();
}
