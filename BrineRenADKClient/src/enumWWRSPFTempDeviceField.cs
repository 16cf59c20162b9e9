namespace BrineRen.ADK.Client
{
/// <summary>
/// WWRSPF仮登録済デバイス情報の項目の列挙型
/// </summary>
public enum enumWWRSPFTempDeviceField
{
    /// <summary>
    /// 0 means no field was chosen. enumMetaSearchWWRSPFTempDeviceField uses the same numbers
    /// for the fields it can search.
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
