/*
 * SNMPv3 authentication algorithm, MD5 or SHA-1.
 */
namespace BrineRen.ADK.Client
{
// <summary>
/// SNMPv3の認証アルゴリズムの列挙型
/// </summary>
public enum enumSNMPAuthProtocol
{
    NOTSELECTED =0,
    MD5 = 1,
    SHA_1 = 2
}
}
