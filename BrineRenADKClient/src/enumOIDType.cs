namespace BrineRen.ADK.Client
{
// <summary>
/// OID辞書の種別
/// </summary>
public enum enumOIDType
{
    /// <summary>
    /// The names after the comments are the OID dictionary names.
    /// </summary>
    Unknown = 0, // 不明の場合
    Device = 1, // 機器	DeviceCounter
    TotalCounter = 2, // トータルカウンタ	TotalCounter
    Supply = 3, // トナー	SupplyCounter
}
}
