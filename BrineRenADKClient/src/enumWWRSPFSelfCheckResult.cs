namespace BrineRen.ADK.Client
{
/// <summary>
/// WWRSPFセルフチェック結果の列挙型
/// </summary>
public enum enumWWRSPFSelfCheckResult
{
    /// <summary>
    /// 0 means no result was set.
    /// </summary>
    NOTSELECTED = 0,
    OK = 1,
    NG = 2
}
}
