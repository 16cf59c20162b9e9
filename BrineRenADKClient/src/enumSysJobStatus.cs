/*
 * System job states, numbered 1 to 4 after the unset 0.
 */
namespace BrineRen.ADK.Client
{
// <summary>
/// システム作業のステータスの列挙型
/// </summary>
public enum enumSysJobStatus
{
    NOTSELECTED = 0,
    Pending = 1,
    Processing = 2,
    Aborted = 3,
    Completed = 4
}
}
