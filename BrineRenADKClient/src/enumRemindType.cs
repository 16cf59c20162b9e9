/*
 * Reminder schedule; NotSend is 1, so 0 still means unset.
 */
namespace BrineRen.ADK.Client
{
// <summary>
/// リマインド通知スケジュールの列挙型
/// </summary>
public enum enumRemindType
{
    NOTSELECTED = 0,
    NotSend = 1,
    Every60minute = 2,
    Every120minute = 3,
    Every240minute = 4,
    Every1day = 5
}
}
