/*
 * Results of a remote trouble reset; NA is 1 here but 2 in enumResult.
 */
namespace BrineRen.ADK.Client
{
// <summary>
/// 遠隔故障復旧結果の列挙型
/// </summary>
public enum enumRemoteTroubleResetResult
{
    NOTSELECTED = 0,
    NA = 1,
    Failed = 2,
    Succeeded = 3,
    Recovered = 4,
    InTrouble = 5,
    InBusy = 6
}
}
