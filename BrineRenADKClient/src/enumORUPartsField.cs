/*
 * Fields of the ORU parts table; from 5 on, UnitID and InstanceNo come first, as in the ORU unit
 * table.
 */
namespace BrineRen.ADK.Client
{
    /// <summary>
    /// ORUパーツ情報テーブルの項目の列挙型
    /// </summary>
    public enum enumORUPartsField
    {
        NOTSELECTED = 0,
        CenterID = 1,
        DeviceID = 2,
        ReceivedDate = 3,
        DeviceDate = 4,
        UnitID = 5,
        InstanceNo = 6,
        ORUPartsItemNo = 7,
        ORUPartsDataType = 8,
        PartsCounter = 9,
        ReplaceCounter = 10,
        ReplaceFlg = 11,
    }
}
