/*
 * SNMPv3 encryption algorithm; DES3 is 5, after the three AES sizes.
 */
namespace BrineRen.ADK.Client
{
// <summary>
/// SNMPv3の暗号化アルゴリズムの列挙型
/// </summary>
public enum enumSNMPPrivacyProtocol
{
    NOTSELECTED = 0,
    DES = 1,
    AES128 = 2,
    AES192 = 3,
    AES256 = 4,
    DES3 = 5
}
}
