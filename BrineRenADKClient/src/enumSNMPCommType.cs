/*
 * SNMP version, v1 or v3, with 0 as unset.
 */
namespace BrineRen.ADK.Client
{
// <summary>
/// SNMPのバージョン情報の列挙型
/// </summary>
public enum enumSNMPCommType
{
    NOTSELECTED = 0,
    SNMPv1 = 1,
    SNMPv3 = 2
}
}
