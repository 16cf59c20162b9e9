/*
 * Fields of the ORU unit property table: the shared keys, then the property number, unit, instance
 * and value.
 */
namespace BrineRen.ADK.Client
{
    /// <summary>
    /// ORUユニットプロパティ情報テーブルの項目の列挙型
    /// </summary>
    public enum enumORUUnitPropertyField
    {
        NOTSELECTED = 0,
        CenterID = 1,
        DeviceID = 2,
        ReceivedDate = 3,
        DeviceDate = 4,
        PropertyNo = 5,
        UnitNo = 6,
        InstanceNo = 7,
        PropertyValue = 8,

    }
}
