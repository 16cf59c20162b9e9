/*
 * Base fields of an SE entity, numbered 1 to 8; enumSEDispField extends them.
 */
namespace BrineRen.ADK.Client
{
// <summary>
/// SEエンティティの基本項目の列挙型
/// </summary>
public enum enumSEField
{
    NOTSELECTED = 0,
    SEID = 1,
    SEName = 2,
    SEKana = 3,
    OfficeID = 4,
    ERPID = 5,
    Memo = 6,
    RegisteredDate = 7,
    DefaultFlag = 8
}
}
