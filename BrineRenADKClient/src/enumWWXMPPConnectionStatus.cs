namespace BrineRen.ADK.Client
{
/// <summary>
/// XMPP接続状態の列挙型
/// </summary>
public enum enumWWXMPPConnectionStatus
{
    /// <summary>
    /// 0 means the state is not known.
    /// </summary>
    NOTSELECTED = 0,
    Connected = 1,
    Disconnected = 2
}
}
