/*
 * Product filter: All, ExcludeThirdDevice or OnlyThirdDevice.
 */
namespace BrineRen.ADK.Client
{
// <summary>
/// 機種分類列挙型
/// </summary>
public enum enumProductCategory
{
    NOTSELECTED = 0,
    All = 1,
    ExcludeThirdDevice = 2,
    OnlyThirdDevice = 3
}
}
