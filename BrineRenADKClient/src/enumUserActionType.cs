namespace BrineRen.ADK.Client
{
/// <summary>
/// アカウントロック操作の列挙型
/// </summary>
public enum enumUserActionType
{
    /// <summary>
    /// undefined is rejected by KmReqUserAction. Unlock releases an account locked after failed
    /// logins; Lockout locks the account.
    /// </summary>
    undefined = 0,
    Unlock = 1,
    Lockout = 2
}
}
