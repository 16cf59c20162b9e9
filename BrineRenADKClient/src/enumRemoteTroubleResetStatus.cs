/*
 * States of a remote trouble reset; the numbers match enumSysJobStatus one for one.
 */
namespace BrineRen.ADK.Client
{
// <summary>
/// 遠隔故障復旧ステータスの列挙型
/// </summary>
public enum enumRemoteTroubleResetStatus
{
    NOTSELECTED = 0,
    Pending = 1,
    Processing = 2,
    Aborted = 3,
    Completed = 4
}
}
