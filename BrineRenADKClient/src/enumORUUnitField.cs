/*
 * Fields of the ORU unit table; ORUUnitSN is 8 here but 11 in the maintenance table, so convert
 * these values by name.
 */
namespace BrineRen.ADK.Client
{
    /// <summary>
    /// ORUユニット情報テーブルの項目の列挙型
    /// </summary>
    public enum enumORUUnitField
    {
        NOTSELECTED = 0,
        CenterID = 1,
        DeviceID = 2,
        ReceivedDate = 3,
        DeviceDate = 4,
        UnitID = 5,
        InstanceNo = 6,
        ActiveFlg = 7,
        ORUUnitSN = 8,
        ReplaceCounter = 9,
        ReplaceDate = 10,
        PartsLifeAdjust = 11,
    }
}
