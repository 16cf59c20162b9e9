/*
 * States of a device job; Aborted is 2 here, but 3 or 4 in the other job status enums.
 */
namespace BrineRen.ADK.Client
{
// <summary>
/// 機器個別作業のステータスの列挙型
/// </summary>
public enum enumDeviceJobStatus
{
    NOTSELECTED = 0,
    Pending = 1,
    Aborted = 2,
    Standby = 3,
    Active = 4,
    Waiting = 5,
    Retry = 6,
    Pause = 7
}
}
