/*
 * Numbers the columns of a per-device job listing, 0 to 15, where 0 means no column is chosen.
 */
namespace BrineRen.ADK.Client
{
// <summary>
/// 機器個別作業一覧情報の項目の列挙型
/// </summary>
public enum enumDeviceJobInfoField
{
    NOTSELECTED = 0,
    DeviceID = 1,
    JobID = 2,
    Name = 3,
    JobType = 4,
    JobStatus = 5,
    Result = 6,
    ApplicationID = 7,
    UserID = 8,
    CreatedDate = 9,
    UpdateData = 10,
    StartDate = 11,
    DoneDate = 12,
    ComServerID = 13,
    ModeCode = 14,
    CenterID = 15
}
}
