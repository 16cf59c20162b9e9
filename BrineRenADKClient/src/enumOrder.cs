namespace BrineRen.ADK.Client
{
/// <summary>
/// 取得項目のデータ順の列挙型
/// </summary>
public enum enumOrder
{
    /// <summary>
    /// 0 means no order was given.
    /// </summary>
    NOTSELECTED = 0,
    Asc = 1,
    Desc = 2
}
}
