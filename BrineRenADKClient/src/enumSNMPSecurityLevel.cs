/*
 * The three SNMPv3 security levels, from no authentication and no privacy up to both.
 */
namespace BrineRen.ADK.Client
{
// <summary>
/// SNMPv3のセキュリティレベルの列挙型
/// </summary>
public enum enumSNMPSecurityLevel
{
    NOTSELECTED = 0,
    NoAuth_NoPriv = 1,
    Auth_NoPriv = 2,
    Auth_Priv = 3
}
}
