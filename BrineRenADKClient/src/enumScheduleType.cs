/*
 * Schedule kinds; SpecificDate at 6 has no counterpart in enumDeviceJobType.
 */
namespace BrineRen.ADK.Client
{
// <summary>
/// スケジュール系作業の作業種別の列挙型
/// </summary>
public enum enumScheduleType
{
    NOTSELECTED = 0,
    Daily = 1,
    Weekly = 2,
    Monthly = 3,
    EndOfMonth = 4,
    DayOfOrderWeek = 5,
    SpecificDate = 6
}
}
