namespace BrineRen.ADK.Client
{
/// <summary>
/// 製品情報の取得対象データ種別の列挙型
/// </summary>
public enum enumTypeDataOption
{
    /// <summary>
    /// The values are passed to the service unchanged, as eTypeDataOption.
    /// </summary>
    NOTSELECTED = 0
}
}
