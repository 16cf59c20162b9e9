/*
 * Extraction periods; Nothing is -1, so the default value 0 is OnlyLatest.
 */
namespace BrineRen.ADK.Client
{
// <summary>
/// 抽出期間の列挙型
/// </summary>
public enum enumPeriodType
{
    Nothing = -1,
    OnlyLatest = 0,
    Latest5cases = 1,
    Latest15cases = 2,
    Latest30cases = 3,
    Past3days = 4,
    Past1week = 5,
    Past2week = 6,
    Past1month = 7,
    Past2month = 8,
    Past12month = 9,
    /// <summary>
    /// Values are not ordered by span length: Past3month is 10, after Past12month at 9.
    /// </summary>
    Past3month = 10
}
}
