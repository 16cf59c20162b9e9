namespace BrineRen.ADK.Client
{
// <summary>
/// OID辞書の機器情報の種別
/// </summary>
public enum enumOIDDeviceType
{
    /// <summary>
    /// The values start at 4 and leave out 1 to 3; the trailing comments give the OID dictionary
    /// names.
    /// </summary>
    Unknown = 0, // 不明の場合
    SerialNumber = 4, //	シリアルナンバー	DeviceSerial
    IpAddress  = 5, //	IPアドレス	NetworkAddress
    PhysicalAddress  = 6, // 物理アドレス	IfPhysicalAddress
}
}
