namespace BrineRen.ADK.Client
{
/// <summary>
/// WWRSPF配置可能サーバー種類の列挙型
/// </summary>
public enum enumWWRSPFServerType
{
    /// <summary>
    /// 0 means no server type was chosen.
    /// </summary>
    NOTSELECTED = 0,
    IIR = 1,
    HTTP = 2,
    MFTIPRA = 3
}
}
