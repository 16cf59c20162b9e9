/*
 * Columns of remote trouble reset records, 0 to 12, covering the send, result and reset times, the
 * status and the result.
 */
namespace BrineRen.ADK.Client
{
// <summary>
/// 遠隔故障復旧情報の項目の列挙型
/// </summary>
public enum enumRemoteTroubleResetField
{
    NOTSELECTED = 0,
    CenterID = 1,
    DeviceID = 2,
    JobID = 3,
    SendTime = 4,
    ResultMachineTime = 5,
    ResultKmCoreTime = 6,
    ErrorCode = 7,
    ResetMachineTime = 8,
    ResetKmCoreTime = 9,
    Status = 10,
    Result = 11,
    UserID = 12
}
}
