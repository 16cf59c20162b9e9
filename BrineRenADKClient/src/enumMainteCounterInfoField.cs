/*
 * Fields of maintenance counter data: two counters, their cycles and the received date.
 */
namespace BrineRen.ADK.Client
{
// <summary>
/// メンテナンスカウンタ情報の項目の列挙型
/// </summary>
public enum enumMainteCounterInfoField
{
    NOTSELECTED = 0,
    PMCounter = 1,
    Distance = 2,
    PMCounterCycle = 3,
    DistanceCycle = 4,
    ReceivedDate = 5
}
}
