/*
 * Six comparison operators for numeric search conditions, after the unset 0.
 */
namespace BrineRen.ADK.Client
{
// <summary>
/// 数値フィールドに対する検索条件符号の列挙型
/// </summary>
public enum enumNumberSign
{
    NOTSELECTED = 0,
    Equal = 1,
    NotEqual = 2,
    Larger = 3,
    LargerEqual = 4,
    Smaller = 5,
    SmallerEqual = 6
}
}
