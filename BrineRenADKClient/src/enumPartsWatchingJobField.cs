/*
 * Columns of a parts watching job; the first three match enumDeviceJobInfoField, but CenterID is 8
 * here and 15 there.
 */
namespace BrineRen.ADK.Client
{
// <summary>
/// 機器一部品管理テーブルの列挙型
/// </summary>
public enum enumPartsWatchingJobField
{
    NOTSELECTED = 0,
    DeviceID = 1,
    JobID = 2,
    Name = 3,
    JobStatus = 4,
    ApplicationID = 5,
    UserID = 6,
    CreatedDate = 7,
    CenterID = 8
}
}
