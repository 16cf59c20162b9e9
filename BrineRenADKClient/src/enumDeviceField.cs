/*
 * Numbers the base fields of a device entity, 0 to 43 with no gaps, with 0 as the unselected
 * default.
 */
namespace BrineRen.ADK.Client
{
// <summary>
/// 機器エンティティの基本項目の列挙型
/// </summary>
public enum enumDeviceField
{
    NOTSELECTED = 0,
    DeviceID = 1,
    CenterID = 2,
    ComServerID = 3,
    NickName = 4,
    ProductID = 5,
    SerialNumber = 6,
    CustomerID = 7,
    CustomerDepartmentID = 8,
    PHSSerialNumber = 9,
    ERPID = 10,
    Memo = 11,
    RegisteredDate = 12,
    ClosingDay = 13,
    SalesOfficeID = 14,
    ServiceOfficeID = 15,
    SEID = 16,
    ModemName = 17,
    MountDate = 18,
    MountArea = 19,
    DeviceType = 20,
    FirstInitConnectionDate = 21,
    LatestReceiveDate = 22,
    latestTotalCount = 23,
    latestTotalPrint = 24,
    CommType = 25,
    DevicePhoneNumber = 26,
    DeviceEmail = 27,
    Status = 28,
    /// <summary>
    /// From here on, the numbers differ from enumDeviceDispField: LatestCommDate is 29 here and 60
    /// there, so a value can't be passed between the two enums unchanged.
    /// </summary>
    LatestCommDate = 29,
    Segment = 30,
    CustomerIDwithChildren = 31,
    SalesOfficeIDwithChildren = 32,
    ServiceOfficeIDwithChildren = 33,
    DCAID = 34,
    DcaFirstInitConnectionDate = 35,
    TandemGroupNumber = 36,
    TandemType = 37,
    TandemPairSerialNO = 38,
    CustomerName = 39,
    ProductName = 40,
    CSRAConnected = 41,
    WWRSPFConnected = 42,
    ThirdDeviceFlag = 43
}
}
