/*
 * Numbers the base fields of an office entity, 0 to 22.
 */
namespace BrineRen.ADK.Client
{
// <summary>
/// 組織エンティティの基本項目の列挙型
/// </summary>
public enum enumOfficeField
{
    NOTSELECTED = 0,
    OfficeID = 1,
    CenterID = 2,
    ParentOfficeID = 3,
    OfficeName = 4,
    OfficeKana = 5,
    OfficeCode = 6,
    OfficeType = 7,
    ERPID = 8,
    Memo = 9,
    RegisteredDate = 10,
    SupportPersonName = 11,
    SupportPersonKana = 12,
    DefaultFlag = 13,
    OfficeState = 14,
    OfficeCity = 15,
    OfficeStreet = 16,
    OfficeAddress = 17,
    OfficePhone = 18,
    OfficeFax = 19,
    /// <summary>
    /// SupportPersonPhone, Fax and Email are 20 to 22 here but 13 to 15 in enumSEDispField.
    /// </summary>
    SupportPersonPhone = 20,
    SupportPersonFax = 21,
    SupportPersonEmail = 22
}
}
