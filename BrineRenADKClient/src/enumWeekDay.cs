namespace BrineRen.ADK.Client
{
/// <summary>
/// 週日の列挙型
/// </summary>
public enum enumWeekDay
{
    /// <summary>
    /// Monday to Saturday are 1 to 6 and Sunday is 7, so 6 minus the value is the weekday bit
    /// (Monday bit 5 ... Saturday bit 0); Sunday takes bit 6 and is handled apart.
    /// </summary>
    NOTSELECTED = 0,
    Monday = 1,
    Tuesday = 2,
    Wednesday = 3,
    Thursday = 4,
    Friday = 5,
    Saturday = 6,
    Sunday = 7
}
}
