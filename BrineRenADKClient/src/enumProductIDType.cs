/*
 * Product ID kinds: Normal at 1, then five ThirdParty_ kinds at 2 to 6.
 */
namespace BrineRen.ADK.Client
{
// <summary>
/// 機種ID種別列挙型
/// </summary>
public enum enumProductIDType
{
    NOTSELECTED = 0,
    Normal = 1,
    ThirdParty_GENERAL_KM = 2,
    ThirdParty_MF_KM = 3,
    ThirdParty_MF_SALES = 4,
    ThirdParty_PROD_KM = 5,
    ThirdParty_PROD_SALES = 6
}
}
