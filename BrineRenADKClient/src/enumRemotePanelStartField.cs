/*
 * Columns of remote panel start records; SendTime is 4 here but 1 in the target date enum.
 */
namespace BrineRen.ADK.Client
{
// <summary>
/// 遠隔パネル起動情報の項目の列挙型
/// </summary>
public enum enumRemotePanelStartField
{
    NOTSELECTED = 0,
    CenterID = 1,
    DeviceID = 2,
    JobID = 3,
    SendTime = 4,
    ConfirmKmCoreTime = 5,
    ErrorCode = 6,
    Result = 7,
    UserID = 8
}
}
