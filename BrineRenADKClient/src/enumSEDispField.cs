/*
 * SE columns with office data; 1 to 8 equal enumSEField, and 9 to 15 add the center and office
 * fields.
 */
namespace BrineRen.ADK.Client
{
// <summary>
/// SE情報の組織付き表示用の項目の列挙型
/// </summary>
public enum enumSEDispField
{
    NOTSELECTED = 0,
    SEID = 1,
    SEName = 2,
    SEKana = 3,
    OfficeID = 4,
    ERPID = 5,
    Memo = 6,
    RegisteredDate = 7,
    DefaultFlag = 8,
    CenterID = 9,
    OfficeName = 10,
    OfficeKana = 11,
    OfficeType = 12,
    SupportPersonPhone = 13,
    SupportPersonFax = 14,
    SupportPersonEmail = 15
}
}
