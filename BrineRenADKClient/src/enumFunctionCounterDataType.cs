/*
 * Six function counter data kinds, numbered 1 to 6 after the unset 0.
 */
namespace BrineRen.ADK.Client
{
// <summary>
/// 機能別カウンタ情報のデータ種別列挙型
/// </summary>
public enum enumFunctionCounterDataType
{
    NOTSELECTED = 0,
    BX = 1,
    AR = 2,
    AS = 3,
    AT = 4,
    AU = 5,
    AQ = 6
}
}
