/*
 * Status codes of a user job, 1 to 4; 0 is NOTSELECTED.
 */
namespace BrineRen.ADK.Client
{
/// <summary>
/// ユーザージョブのステータスの列挙型
/// </summary>
public enum enumUserJobStatus
{
    NOTSELECTED = 0,
    Pending = 1,
    Processing = 2,
    Completed = 3,
    Aborted = 4
}
}
