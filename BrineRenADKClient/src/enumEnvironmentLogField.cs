/*
 * Field for the environment log; only its date is listed.
 */
namespace BrineRen.ADK.Client
{
// <summary>
/// 機器の環境ログテーブルの列挙型
/// </summary>
public enum enumEnvironmentLogField
{
    NOTSELECTED = 0,
    EnvironmentDate = 1
}
}
