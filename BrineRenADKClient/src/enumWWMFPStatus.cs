namespace BrineRen.ADK.Client
{
/// <summary>
/// MFP状態の列挙型
/// </summary>
public enum enumWWMFPStatus
{
    /// <summary>
    /// 0 means the state is not known.
    /// </summary>
    NOTSELECTED = 0,
    Online = 1,
    Offline = 2
}
}
