namespace BrineRen.ADK.Client
{
// <summary>
/// ISW種別を表す列挙型
/// </summary>
public enum enumISWType
{
    /// <summary>
    /// 0 means no type was chosen.
    /// </summary>
    NOTSELECTED = 0,
    Internet = 1,
    Local = 2
}
}
