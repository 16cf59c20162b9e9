/*
 * Trouble states; InTrouble is 1 here but 5 in enumRemoteTroubleResetResult.
 */
namespace BrineRen.ADK.Client
{
// <summary>
/// 異常発生状態の列挙型
/// </summary>
public enum enumTroubleStatus
{
    NOTSELECTED = 0,
    InTrouble = 1,
    InWarning = 2,
    InMaintenance = 3,
    Recovered = 4,
    Pending = 5,
    InTroubleRelief = 6
}
}
