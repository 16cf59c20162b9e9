/*
 * Paper size classes: Small, A4, Large and Banner.
 */
namespace BrineRen.ADK.Client
{
// <summary>
/// サイズ分類を表す列挙型
/// </summary>
public enum enumSizeType
{
    NOTSELECTED = 0,
    Small = 1,
    A4 = 2,
    Large = 3,
    Banner = 4
}
}
