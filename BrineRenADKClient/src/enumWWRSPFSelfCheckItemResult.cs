namespace BrineRen.ADK.Client
{
/// <summary>
/// WWRSPFセルフチェック項目結果の列挙型
/// </summary>
public enum enumWWRSPFSelfCheckItemResult
{
    /// <summary>
    /// 0 means no result was set.
    /// </summary>
    NOTSELECTED = 0,
    OK = 1,
    NG = 2
}
}
