/*
 * Columns of a parts wear-rate listing: the rate and its period.
 */
namespace BrineRen.ADK.Client
{
// <summary>
/// 部品摩耗率情報一覧情報の項目の列挙型
/// </summary>
public enum enumPartsAttriteRate
{
    NOTSELECTED = 0,
    Rate = 1,
    StartDate = 2,
    EndDate = 3
}
}
