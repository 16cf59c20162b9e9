namespace BrineRen.ADK.Client
{
/// <summary>
/// 利用者エンティティの基本項目の列挙型
/// </summary>
public enum enumUserField
{
    /// <summary>
    /// 0 means no field was chosen. The fields follow clsUserInfo.
    /// </summary>
    NOTSELECTED = 0,
    UserID = 1,
    Name = 2,
    RoleID = 3,
    Email = 4,
    UserStatus = 5,
    LoginCount = 6,
    LoginTime = 7,
    HostAddress = 8,
    LogoutTime = 9,
    Status = 10,
    PasswordChangedTime = 11,
    ERPID = 12,
    Memo = 13,
    RegisterDate = 14
}
}
