/*
 * Match operators for string search conditions: equal, not equal and three Like forms.
 */
namespace BrineRen.ADK.Client
{
// <summary>
/// 文字列フィールドに対する検索条件符号の列挙型
/// </summary>
public enum enumStringSign
{
    NOTSELECTED = 0,
    Equal = 1,
    NotEqual = 2,
    LikeForward = 3,
    LikeBackward = 4,
    Like = 5
}
}
