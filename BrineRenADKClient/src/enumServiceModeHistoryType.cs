/*
 * Grain of the service mode history: total, monthly or daily.
 */
namespace BrineRen.ADK.Client
{
// <summary>
/// サービスモード履歴のタイプ列挙型
/// </summary>
public enum enumServiceModeHistoryType
{
    NOTSELECTED = 0,
    Total = 1,
    Monthly = 2,
    Daily = 3
}
}
