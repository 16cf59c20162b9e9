namespace BrineRen.ADK.Client
{
/// <summary>
/// XMPPシステム種類の列挙型
/// </summary>
public enum enumXMPPSystemType
{
    /// <summary>
    /// 0 means no system type was chosen; clsWWRSPFTempDeviceInfo.CheckValueRange rejects it.
    /// </summary>
    NOTSELECTED = 0,
    Production = 1,
    Staging = 2
}
}
