namespace BrineRen.ADK.Client
{
// <summary>
/// オプション履歴テーブルの項目の列挙型
/// </summary>
public enum enumOptionHistoryField
{
    /// <summary>
    /// 0 means no field was chosen.
    /// </summary>
    NOTSELECTED = 0,
    UpdateDate = 1
}
}
