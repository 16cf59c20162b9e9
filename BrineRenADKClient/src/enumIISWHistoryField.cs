/*
 * Fields of the IISW history table, numbered 1 to 4.
 */
namespace BrineRen.ADK.Client
{
// <summary>
/// IISW履歴テーブルの項目の列挙型
/// </summary>
public enum enumIISWHistoryField
{
    NOTSELECTED = 0,
    JOBID = 1,
    CNTR_ID = 2,
    MACH_ID = 3,
    JOB_CREATE_DATE = 4
}
}
