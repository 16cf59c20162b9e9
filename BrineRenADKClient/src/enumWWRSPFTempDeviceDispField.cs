namespace BrineRen.ADK.Client
{
/// <summary>
/// WWRSPF仮登録済デバイス表示情報の項目の列挙型
/// </summary>
public enum enumWWRSPFTempDeviceDispField
{
    /// <summary>
    /// Values match enumWWRSPFTempDeviceField one for one.
    /// </summary>
    NOTSELECTED = 0,
    SerialNumber = 1,
    OrganizationID = 2,
    OrganizationName = 3,
    CountryCode = 4,
    CountryName = 5,
    ProductCode = 6,
    ProductName = 7,
    CodeName = 8,
    XMPPSystemType = 9,
    MACAddress = 10,
    ModelCode = 11,
    DestinationCode = 12,
    ShipDate = 13
}
}
