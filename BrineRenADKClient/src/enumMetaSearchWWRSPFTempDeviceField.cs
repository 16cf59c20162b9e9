/*
 * Search fields for WWRSPF temporary devices; the values have gaps.
 */
namespace BrineRen.ADK.Client
{
    /// <summary>
    /// No member is 0, so a variable of this type left at its default names no field.
    /// </summary>
    public enum enumMetaSearchWWRSPFTempDeviceField
    {
        SerialNumber = 1,
        OrganizationName = 3,
        ProductName = 7,
        CodeName = 8,
        MACAddress = 10,
        ModelCode = 11,
        DestinationCode = 12
    }

}
