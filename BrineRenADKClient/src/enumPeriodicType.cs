namespace BrineRen.ADK.Client
{
// <summary>
/// 定期通信の係数列挙型
/// </summary>
public enum enumPeriodicType
{
    /// <summary>
    /// 0 means no type was chosen.
    /// </summary>
    NOTSELECTED = 0,
    Monitor = 1,
    Meter = 2
}
}
