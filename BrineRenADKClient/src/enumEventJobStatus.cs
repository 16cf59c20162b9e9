/*
 * States of an event job; here Completed is 3 and Aborted is 4.
 */
namespace BrineRen.ADK.Client
{
// <summary>
/// イベント作業のステータスの列挙型
/// </summary>
public enum enumEventJobStatus
{
    NOTSELECTED = 0,
    Pending = 1,
    Processing = 2,
    Completed = 3,
    Aborted = 4,
    Retained = 5,
    Pause = 6
}
}
