/*
 * Fields of the ORU maintenance table, 0 to 17.
 */
namespace BrineRen.ADK.Client
{
    /// <summary>
    /// ORUメンテナンス情報テーブルの項目の列挙型
    /// </summary>
    public enum enumORUMaintenanceField
    {
        NOTSELECTED = 0,
        CenterID = 1,
        DeviceID = 2,
        ReceivedDate = 3,
        DeviceDate = 4,
        /// <summary>
        /// After the four shared key fields, the numbers differ from the other ORU tables: UnitNo
        /// is 9 here but 6 in the unit property table.
        /// </summary>
        History_ID = 5,
        StartDate = 6,
        EndDate = 7,
        TotalCounter = 8,
        UnitNo = 9,
        InstanceNo = 10,
        ORUUnitSN = 11,
        ORUPartsCommand = 12,
        ORUPartsItemNo = 13,
        PartsLifeOffset = 14,
        PartsLifeStdOffset = 15,
        ReplaceCounter = 16,
        ReplaceReason = 17,
    }
}
