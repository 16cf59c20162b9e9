/*
 * Diagnosis results OK, NA, NG and SKIP, numbered 1 to 4.
 */
namespace BrineRen.ADK.Client
{
// <summary>
/// 診断結果の列挙型
/// </summary>
public enum enumResult
{
    NOTSELECTED = 0,
    OK = 1,
    NA = 2,
    NG = 3,
    SKIP = 4
}
}
