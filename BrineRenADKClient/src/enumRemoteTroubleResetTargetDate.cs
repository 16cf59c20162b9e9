/*
 * The five reset timestamps, numbered 1 to 5 here but 4, 5, 6, 8 and 9 in the field enum.
 */
namespace BrineRen.ADK.Client
{
// <summary>
/// 遠隔故障復旧の対象日時の列挙型
/// </summary>
public enum enumRemoteTroubleResetTargetDate
{
    NOTSELECTED = 0,
    SendTime = 1,
    ResultMachineTime = 2,
    ResultKmCoreTime = 3,
    ResetMachineTime = 4,
    ResetKmCoreTime = 5
}
}
