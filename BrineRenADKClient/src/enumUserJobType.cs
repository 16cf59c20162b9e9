namespace BrineRen.ADK.Client
{
/// <summary>
/// ユーザージョブの作業種別の列挙型
/// </summary>
public enum enumUserJobType
{
    /// <summary>
    /// JobXMLData holds counter data for DataManagementExportCounterData and report data for
    /// Reporting.
    /// </summary>
    NOTSELECTED = 0,
    DataManagementExportCounterData = 1,
    Reporting = 2
}
}
