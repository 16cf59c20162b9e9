/*
 * Office kinds; enumEntity numbers the same three kinds 5 to 7.
 */
namespace BrineRen.ADK.Client
{
// <summary>
/// 営業所の種別を表す列挙型
/// </summary>
public enum enumOfficeType
{
    NOTSELECTED = 0,
    SalesOffice = 1,
    ServiceOffice = 2,
    SalesServiceOffice = 3
}
}
