/*
 * System job kinds, numbered 1 to 17 with no gaps despite the blank lines.
 */
namespace BrineRen.ADK.Client
{
// <summary>
/// システム作業の作業種別の列挙型
/// </summary>
public enum enumSysJobType
{
    NOTSELECTED = 0,
    DBServerBackup = 1,
    ComServerBackup = 2,
    ComServerRestore = 3,
    ComServerData = 4,
    SendEmail = 5,
    InitModem = 6,
    DBCleaning = 7,
    DBIndexRestruct = 8,
    DBShrink = 9,
    StatisticsAutoMail = 10,
    /// <summary>
    /// SendEmail2 is a kind of its own at 11, separate from SendEmail at 5 and SendEmailWWRSPF at
    /// 17.
    /// </summary>
    SendEmail2 = 11,

    StatisticsProcSchedule = 12,

    FDASDataOutput = 13,

    MaintenancePartition = 14,

    NotifyNoCommunicationDeviceList = 15,
    NotifyCommunicationFailedDeviceList = 16,

    SendEmailWWRSPF = 17,


}
}
