/*
 * Kinds of device job; the schedule kinds Daily to DayOfOrderWeek sit at 4 to 8, three above their
 * enumScheduleType numbers.
 */
namespace BrineRen.ADK.Client
{
// <summary>
/// 機器個別作業の作業種別の列挙型
/// </summary>
public enum enumDeviceJobType
{
    NOTSELECTED = 0,
    QuickREAD = 1,
    QuickWRITE = 2,
    Setup = 3,
    Daily = 4,
    Weekly = 5,
    Monthly = 6,
    EndOfMonth = 7,
    DayOfOrderWeek = 8,
    TroubleReset = 9,
    PartsCounterReset = 10,
    Alerm = 11,
    IISW = 12,
    Unknown = 13
}
}
