/*
 * Entity kinds; the three office kinds sit at 5 to 7, four above their enumOfficeType values of 1
 * to 3.
 */
namespace BrineRen.ADK.Client
{
// <summary>
/// エンティティ分類列挙型
/// </summary>
public enum enumEntity
{
    NOTSELECTED = 0,
    Center = 1,
    ComServer = 2,
    Customer = 3,
    Department = 4,
    SalesOffice = 5,
    ServiceOffice = 6,
    SalesServiceOffice = 7,
    SE = 8,
    Device = 9,
    DCA = 10,
    User = 11,
    Role = 12
}
}
