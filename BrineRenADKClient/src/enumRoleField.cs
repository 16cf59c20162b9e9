/*
 * Base fields of a role entity, numbered 1 to 5.
 */
namespace BrineRen.ADK.Client
{
// <summary>
/// 役割エンティティの基本項目の列挙型
/// </summary>
public enum enumRoleField
{
    NOTSELECTED = 0,
    RoleID = 1,
    RoleName = 2,
    ERPID = 3,
    Memo = 4,
    RegisteredDate = 5
}
}
