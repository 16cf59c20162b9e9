/*
 * Login outcome: OK is 1, and each NG_ value names a failure cause.
 */
namespace BrineRen.ADK.Client
{
// <summary>
/// ログイン認証の結果の列挙型
/// </summary>
public enum enumLoginResult
{
    NOTSELECTED = 0,
    OK = 1,
    NG_Pass = 2,
    NG_Account = 3,
    NG_Prohibited = 4,
    NG_CenterID = 5
}
}
