/*
 * The three kinds of watching and notification event jobs.
 */
namespace BrineRen.ADK.Client
{
// <summary>
/// イベント作業の作業種別の列挙型
/// </summary>
public enum enumEventJobType
{
    NOTSELECTED = 0,
    DailyJamWatching = 1,
    AutoNotification = 2,
    PartsWatching = 3
}
}
