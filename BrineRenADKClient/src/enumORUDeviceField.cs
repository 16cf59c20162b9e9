/*
 * Fields of the ORU device table; values 1 to 4 are the center, the device and the two dates that
 * all five ORU table field enums share.
 */
namespace BrineRen.ADK.Client
{
    /// <summary>
    /// ORU機器情報テーブルの項目の列挙型
    /// </summary>
    public enum enumORUDeviceField
    {
        NOTSELECTED = 0,
        CenterID = 1,
        DeviceID = 2,
        ReceivedDate = 3,
        DeviceDate = 4,
        MaintenanceCounter = 5,
        UnitReplaceCounter = 6,
        AveDownTime = 7,
    }
}
