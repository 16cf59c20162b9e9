using System;


namespace BrineRen.ADK.Client.WebServiceIF
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class c100JamHistoryData
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(c100JamHistoryDataEX271))]
    public partial class c100JamHistoryDataEx
    {
        /// <remarks/>
        public DateTime Date { get; set; }

        /// <remarks/>
        public string JamCode { get; set; }

        /// <remarks/>
        public string Message { get; set; }

        /// <remarks/>
        public int TC { get; set; }

        /// <remarks/>
        public short Tray { get; set; }

        /// <remarks/>
        public short Size { get; set; }

        /// <remarks/>
        public short MR { get; set; }

        /// <remarks/>
        public string TrayName { get; set; }

        /// <remarks/>
        public string SizeName { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(c100JamHistoryDataEX283))]
    public partial class c100JamHistoryDataEX271 : c100JamHistoryDataEx
    {
        /// <remarks/>
        public short PaperType { get; set; }

        /// <remarks/>
        public string PaperTypeName { get; set; }

        /// <remarks/>
        public short PaperBasisWeight { get; set; }

        /// <remarks/>
        public string PaperBasisWeightName { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class c100JamHistoryDataEX283 : c100JamHistoryDataEX271
    {
        /// <remarks/>
        public int MainScanSize { get; set; }

        /// <remarks/>
        public int SubScanSize { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cAutoNotificationHistoryData
    {
        /// <remarks/>
        public DateTime ExecutionTime { get; set; }

        /// <remarks/>
        public int AfterMinutes { get; set; }

        /// <remarks/>
        public eAutoNotifyType Type { get; set; }

        /// <remarks/>
        public string Code { get; set; }

        /// <remarks/>
        public string Contact { get; set; }

        /// <remarks/>
        public eResult Result { get; set; }

        /// <remarks/>
        public string Message { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cBackupErrorHistoryData
    {
        /// <remarks/>
        public DateTime BackupErrorOccurDateTime { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cCommReport
    {
        /// <remarks/>
        public DateTime StartTime { get; set; }

        /// <remarks/>
        public string Type { get; set; }

        /// <remarks/>
        public string Result { get; set; }

        /// <remarks/>
        public string Option { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cCoreCommLog
    {
        /// <remarks/>
        public string DeviceID { get; set; }

        /// <remarks/>
        public string CenterID { get; set; }

        /// <remarks/>
        public string ComServerID { get; set; }

        /// <remarks/>
        public string EventID { get; set; }

        /// <remarks/>
        public string SessionID { get; set; }

        /// <remarks/>
        public int CategoryCode { get; set; }

        /// <remarks/>
        public int ProtocolCode { get; set; }

        /// <remarks/>
        public int DirectionCode { get; set; }

        /// <remarks/>
        public int ErrorCode { get; set; }

        /// <remarks/>
        public string Command { get; set; }

        /// <remarks/>
        public int TotalCount { get; set; }

        /// <remarks/>
        public DateTime UpdateDate { get; set; }

        /// <remarks/>
        public DateTime DeviceDate { get; set; }

        /// <remarks/>
        public DateTime StartDate { get; set; }

        /// <remarks/>
        public DateTime EndDate { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cCWMHistoryDataEx))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cCWMHistoryDataEX260))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cCWMHistoryDataEX271))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cCWMHistoryDataEX280))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cCWMHistoryDataEX282))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cCWMHistoryDataEX2100))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cCWMHistoryData
    {
        /// <remarks/>
        public DateTime AccidentTime { get; set; }

        /// <remarks/>
        public DateTime ReceivedTime { get; set; }

        /// <remarks/>
        public DateTime RecoveryTime { get; set; }

        /// <remarks/>
        public int TotalCount { get; set; }

        /// <remarks/>
        public int TotalColorCount { get; set; }

        /// <remarks/>
        public string Code { get; set; }

        /// <remarks/>
        public string Message { get; set; }

        /// <remarks/>
        public eTroubleStatus Status { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cCWMHistoryDataEx : cCWMHistoryData
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cCWMHistoryDataEX2100 : cCWMHistoryDataEX282
    {
        /// <remarks/>
        public eCounterUnit OccurTotalUnit { get; set; }

        /// <remarks/>
        public eCounterUnit ResetTotalUnit { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cCWMHistoryDataEX271))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cCWMHistoryDataEX280))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cCWMHistoryDataEX282))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cCWMHistoryDataEX2100))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cCWMHistoryDataEX260 : cCWMHistoryDataEx
    {
        /// <remarks/>
        public string RecoveryCode { get; set; }

        /// <remarks/>
        public DateTime RecoveryComTime { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cCWMHistoryDataEX280))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cCWMHistoryDataEX282))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cCWMHistoryDataEX2100))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cCWMHistoryDataEX271 : cCWMHistoryDataEX260
    {
        /// <remarks/>
        public string Rank { get; set; }

        /// <remarks/>
        public string DCACode { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cCWMHistoryDataEX282))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cCWMHistoryDataEX2100))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cCWMHistoryDataEX280 : cCWMHistoryDataEX271
    {
        /// <remarks/>
        public DateTime ReliefDeviceTime { get; set; }

        /// <remarks/>
        public DateTime ReliefReceivedTime { get; set; }

        /// <remarks/>
        public DateTime ReliefFinishDeviceTime { get; set; }

        /// <remarks/>
        public DateTime ReliefFinishReceivedTime { get; set; }

        /// <remarks/>
        public string PartsName { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cCWMHistoryDataEX2100))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cCWMHistoryDataEX282 : cCWMHistoryDataEX280
    {
        /// <remarks/>
        public int ResetTotalCount { get; set; }

        /// <remarks/>
        public int ResetTotalColorCount { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cCWMHistoryInfoList
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cDCAOptionHistoryData
    {
        /// <remarks/>
        public DateTime DCADate { get; set; }

        /// <remarks/>
        public DateTime DeviceDate { get; set; }

        /// <remarks/>
        public cDCAOptionInfo[] Options { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cDCARomVersionHistoryData
    {
        /// <remarks/>
        public cDCAVersionInfo[] Roms { get; set; }

        /// <remarks/>
        public DateTime DCADate { get; set; }

        /// <remarks/>
        public DateTime DeviceDate { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cDebugLogHistoryData
    {
        /// <remarks/>
        public DateTime StoredStartDatetime { get; set; }

        /// <remarks/>
        public string StoredStartResult { get; set; }

        /// <remarks/>
        public string UserId { get; set; }

        /// <remarks/>
        public string ApplId { get; set; }

        /// <remarks/>
        public DateTime StoredEndDatetime { get; set; }

        /// <remarks/>
        public string StoredEndResult { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cDebugLogNotificationHistory
    {
        /// <remarks/>
        public DateTime NotificationDatetime { get; set; }

        /// <remarks/>
        public DateTime ReceivedDatetime { get; set; }

        /// <remarks/>
        public string Result { get; set; }

        /// <remarks/>
        public string Message { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cEnvironmentHistory
    {
        /// <remarks/>
        public int Flg { get; set; }

        /// <remarks/>
        public int Humidity { get; set; }

        /// <remarks/>
        public int Temperature { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cEnvironmentHistoryData
    {
        /// <remarks/>
        public DateTime RetrieveTime { get; set; }

        /// <remarks/>
        public cEnvironmentHistory[] EnvironmentHistory { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cFaxLogData
    {
        /// <remarks/>
        public string CenterId { get; set; }

        /// <remarks/>
        public string DeviceId { get; set; }

        /// <remarks/>
        public int ItemNo { get; set; }

        /// <remarks/>
        public int LineNo { get; set; }

        /// <remarks/>
        public DateTime LogDateTime { get; set; }

        /// <remarks/>
        public string LogData { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cIISWHistoryDataEX270))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cIISWHistoryData
    {
        /// <remarks/>
        public cTargetDevice TargetDevice { get; set; }

        /// <remarks/>
        public string IISWJobID { get; set; }

        /// <remarks/>
        public DateTime JobCreatedTime { get; set; }

        /// <remarks/>
        public DateTime JobDoneTime { get; set; }

        /// <remarks/>
        public string PGServerPath { get; set; }

        /// <remarks/>
        public string PGServerUser { get; set; }

        /// <remarks/>
        public string PGServerPass { get; set; }

        /// <remarks/>
        public string ExtInfo1 { get; set; }

        /// <remarks/>
        public string ExiInfo2 { get; set; }

        /// <remarks/>
        public eIISWType IISWType { get; set; }

        /// <remarks/>
        public cIISWVersionInfo[] RomVersions { get; set; }

        /// <remarks/>
        public eResult THResult { get; set; }

        /// <remarks/>
        public eResult TIResult { get; set; }

        /// <remarks/>
        public eResult TGResult { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cIISWHistoryDataEX270 : cIISWHistoryData
    {
        /// <remarks/>
        public bool IsDivideMode { get; set; }

        /// <remarks/>
        public DateTime IISWReserveExecutionTime { get; set; }

        /// <remarks/>
        public eResult IISWExecutionTimeCompleteResult { get; set; }

        /// <remarks/>
        public eResult ReqDownloadJobResult { get; set; }

        /// <remarks/>
        public eResult ReqStopJobResult { get; set; }

        /// <remarks/>
        public DateTime DLStartDate { get; set; }

        /// <remarks/>
        public DateTime DLEndDate { get; set; }

        /// <remarks/>
        public string CardVersion { get; set; }

        /// <remarks/>
        public bool DownloadWasCanceled { get; set; }

        /// <remarks/>
        public DateTime UpdateStartDate { get; set; }

        /// <remarks/>
        public DateTime UpdateEndDate { get; set; }

        /// <remarks/>
        public bool UpdateWasCanceled { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cOptionHistoryData
    {
        /// <remarks/>
        public DateTime UpdateDate { get; set; }

        /// <remarks/>
        public cOptionInfo[] Options { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cORUMaintenanceHistoryData
    {
        /// <remarks/>
        public DateTime ReceiveDate { get; set; }

        /// <remarks/>
        public int HistoryNo { get; set; }

        /// <remarks/>
        public DateTime StartDate { get; set; }

        /// <remarks/>
        public DateTime EndDate { get; set; }

        /// <remarks/>
        public int TC { get; set; }

        /// <remarks/>
        public int UnitNo { get; set; }

        /// <remarks/>
        public int InstanceNo { get; set; }

        /// <remarks/>
        public string ORUUnitSN { get; set; }

        /// <remarks/>
        public int ORUPartsCommandNo { get; set; }

        /// <remarks/>
        public int ORUPartsItemNo { get; set; }

        /// <remarks/>
        public int OffsetLimitRatio { get; set; }

        /// <remarks/>
        public int StandardLimitRatio { get; set; }

        /// <remarks/>
        public int ReplaceCounter { get; set; }

        /// <remarks/>
        public string InstanceName { get; set; }

        /// <remarks/>
        public string UnitName { get; set; }

        /// <remarks/>
        public string PartsCode { get; set; }

        /// <remarks/>
        public int PartsLimit { get; set; }

        /// <remarks/>
        public string PartsName { get; set; }

        /// <remarks/>
        public string ReplaceReason { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cPartsConsumeRatioHistoryDataEX2100))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cPartsConsumeRatioHistoryData
    {
        /// <remarks/>
        public DateTime RetrieveTime { get; set; }

        /// <remarks/>
        public int TotalCount { get; set; }

        /// <remarks/>
        public int PrintCount { get; set; }

        /// <remarks/>
        public cPartsConsumeRatio[] PartsData { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cPartsConsumeRatioHistoryDataEX2100 : cPartsConsumeRatioHistoryData
    {
        /// <remarks/>
        public eCounterUnit Unit { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cPeriodicCommHistoryData
    {
        /// <remarks/>
        public DateTime ExecutionTime { get; set; }

        /// <remarks/>
        public ePeriodicType Type { get; set; }

        /// <remarks/>
        public eResult Result { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cRomVersionHistoryData
    {
        /// <remarks/>
        public DateTime UpdateDate { get; set; }

        /// <remarks/>
        public cVersionInfo[] Roms { get; set; }
    }
}
