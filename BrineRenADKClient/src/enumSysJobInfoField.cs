/*
 * Columns of system job records, 0 to 11, including the created, execution and confirmed times.
 */
namespace BrineRen.ADK.Client
{
// <summary>
/// システム作業情報の項目の列挙型
/// </summary>
public enum enumSysJobInfoField
{
    NOTSELECTED = 0,
    JobID = 1,
    Name = 2,
    JobType = 3,
    JobStatus = 4,
    Result = 5,
    ComServerID = 6,
    ApplicationID = 7,
    UserID = 8,
    CreatedTime = 9,
    ExecutionTime = 10,
    ConfirmedTime = 11
}
}
