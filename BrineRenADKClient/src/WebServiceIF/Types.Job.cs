using System;


namespace BrineRen.ADK.Client.WebServiceIF
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cAttachment
    {
        /// <remarks/>
        public string FileName { get; set; }

        /// <remarks/>
        public byte[] byteData { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cAutoNotificationJobInfoEX261))]
    public partial class cAutoNotificationJobInfo
    {
        /// <remarks/>
        public string JobID { get; set; }

        /// <remarks/>
        public string Name { get; set; }

        /// <remarks/>
        public string CenterID { get; set; }

        /// <remarks/>
        public string DeviceID { get; set; }

        /// <remarks/>
        public eEventJobType JobType { get; set; }

        /// <remarks/>
        public eEventJobStatus JobStatus { get; set; }

        /// <remarks/>
        public DateTime CreatedTime { get; set; }

        /// <remarks/>
        public cApplicationID ApplicationID { get; set; }

        /// <remarks/>
        public cUserID CreateUserID { get; set; }

        /// <remarks/>
        public eAutoNotifyType EventType { get; set; }

        /// <remarks/>
        public int Span { get; set; }

        /// <remarks/>
        public bool Extract { get; set; }

        /// <remarks/>
        public string Language { get; set; }

        /// <remarks/>
        public string Body { get; set; }

        /// <remarks/>
        public string[] Item { get; set; }

        /// <remarks/>
        public string[] To { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cAutoNotificationJobInfoEX261 : cAutoNotificationJobInfo
    {
        /// <remarks/>
        public eRemindType RemindType { get; set; }

        /// <remarks/>
        public int MaxRemindCount { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cBlockCommand
    {
        /// <remarks/>
        public string[] Command { get; set; }

        /// <remarks/>
        public eStoreTable StoreTable { get; set; }

        /// <remarks/>
        public DateTime ExecuteTime { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cComBackupJobInfo : cSysJobInfo
    {
        /// <remarks/>
        public string ComServerID { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cComDataJobInfo : cSysJobInfo
    {
        /// <remarks/>
        public string ComServerID { get; set; }

        /// <remarks/>
        public eComDataType[] Type { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cComRestoreJobInfo : cSysJobInfo
    {
        /// <remarks/>
        public string ComServerID { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cCounterThreshold
    {
        /// <remarks/>
        public int ItemNo { get; set; }

        /// <remarks/>
        public string ItemName { get; set; }

        /// <remarks/>
        public int Value { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cDailyJamWatchingJobInfo
    {
        /// <remarks/>
        public string JobID { get; set; }

        /// <remarks/>
        public string Name { get; set; }

        /// <remarks/>
        public string CenterID { get; set; }

        /// <remarks/>
        public string DeviceID { get; set; }

        /// <remarks/>
        public eEventJobType JobType { get; set; }

        /// <remarks/>
        public eEventJobStatus JobStatus { get; set; }

        /// <remarks/>
        public DateTime CreatedTime { get; set; }

        /// <remarks/>
        public cApplicationID ApplicationID { get; set; }

        /// <remarks/>
        public cUserID CreateUserID { get; set; }

        /// <remarks/>
        public cCounterThreshold[] Thresholds { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cDayOfOrderWeek
    {
        /// <remarks/>
        public int OrderWeek { get; set; }

        /// <remarks/>
        public eWeekDay WeekDay { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cFDASDataOutputJobInfo))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cDBBackupJobInfo : cSysJobInfo
    {
        /// <remarks/>
        public eBackupType Mode { get; set; }

        /// <remarks/>
        public cPeriodicDateTime DateTimes { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cDBCleaningJobInfo : cSysJobInfo
    {
        /// <remarks/>
        public cPeriodicDateTime DateTimes { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cDCACoreJobDispInfo))]
    public partial class cDCACoreJob
    {
        /// <remarks/>
        public eDCADeviceJobTargetType TargetType { get; set; }

        /// <remarks/>
        public string CenterID { get; set; }

        /// <remarks/>
        public string DCAID { get; set; }

        /// <remarks/>
        public string DeviceID { get; set; }

        /// <remarks/>
        public int StatusCode { get; set; }

        /// <remarks/>
        public int ActionCode { get; set; }

        /// <remarks/>
        public string JobID { get; set; }

        /// <remarks/>
        public int CategoryCode { get; set; }

        /// <remarks/>
        public int ModeCode { get; set; }

        /// <remarks/>
        public int ErrorCode { get; set; }

        /// <remarks/>
        public int DCAJobResult { get; set; }

        /// <remarks/>
        public DateTime ReservedDate { get; set; }

        /// <remarks/>
        public DateTime StartDate { get; set; }

        /// <remarks/>
        public DateTime DoneDate { get; set; }

        /// <remarks/>
        public string ApplicationName { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cDCACoreJobDispInfoEx282))]
    public partial class cDCACoreJobDispInfo : cDCACoreJob
    {
        /// <remarks/>
        public DateTime CreateDate { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cDCACoreJobDispInfoEx29))]
    public partial class cDCACoreJobDispInfoEx282 : cDCACoreJobDispInfo
    {
        /// <remarks/>
        public string REG_UID { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cDCACoreJobDispInfoEx29 : cDCACoreJobDispInfoEx282
    {
        /// <remarks/>
        public eDCADeviceJobMarkStatus DCADeviceJobMarkStatus { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cPeriodicJobInfo))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cDeviceJobInfo
    {
        /// <remarks/>
        public string JobID { get; set; }

        /// <remarks/>
        public string Name { get; set; }

        /// <remarks/>
        public string CenterID { get; set; }

        /// <remarks/>
        public string DeviceID { get; set; }

        /// <remarks/>
        public eDeviceJobType JobType { get; set; }

        /// <remarks/>
        public eDeviceJobStatus JobStatus { get; set; }

        /// <remarks/>
        public eResult Result { get; set; }

        /// <remarks/>
        public string Message { get; set; }

        /// <remarks/>
        public string Command { get; set; }

        /// <remarks/>
        public DateTime CreatedDate { get; set; }

        /// <remarks/>
        public DateTime UpdateData { get; set; }

        /// <remarks/>
        public DateTime StartDate { get; set; }

        /// <remarks/>
        public DateTime DoneDate { get; set; }

        /// <remarks/>
        public cApplicationID ApplicationID { get; set; }

        /// <remarks/>
        public cUserID CreateUserID { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cDeviceJobInfoList
    {
        /// <remarks/>
        public cDeviceJobInfo[] Data { get; set; }

        /// <remarks/>
        public int NumHit { get; set; }

        /// <remarks/>
        public int NumGet { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cEmailDataEX29))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cEmailData
    {
        /// <remarks/>
        public string Subject { get; set; }

        /// <remarks/>
        public string From { get; set; }

        /// <remarks/>
        public string[] To { get; set; }

        /// <remarks/>
        public string[] Cc { get; set; }

        /// <remarks/>
        public string Body { get; set; }

        /// <remarks/>
        public string Lang { get; set; }

        /// <remarks/>
        public string[] AttachmentHtml { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cEmailData2EX29))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cEmailData2
    {
        /// <remarks/>
        public string Subject { get; set; }

        /// <remarks/>
        public string From { get; set; }

        /// <remarks/>
        public string[] To { get; set; }

        /// <remarks/>
        public string[] Cc { get; set; }

        /// <remarks/>
        public string Body { get; set; }

        /// <remarks/>
        public string Lang { get; set; }

        /// <remarks/>
        public cAttachment[] Attachment { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cEmailData2EX29 : cEmailData2
    {
        /// <remarks/>
        public bool IsHtmlBody { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cEmailDataEX29 : cEmailData
    {
        /// <remarks/>
        public bool IsHtmlBody { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cEventJobInfo
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cFDASDataOutputJobInfo : cDBBackupJobInfo
    {
        /// <remarks/>
        public string FDASExecFileFullName { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cFunctionEnablingData
    {
        /// <remarks/>
        public cDipSWData[] AuthFunctionData { get; set; }

        /// <remarks/>
        public DateTime LastJobCreated { get; set; }

        /// <remarks/>
        public string LastCommResult { get; set; }

        /// <remarks/>
        public string LastError { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cInitModemJobInfo : cSysJobInfo
    {
        /// <remarks/>
        public string ComServerID { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cPartsWatchingJobInfo
    {
        /// <remarks/>
        public string JobID { get; set; }

        /// <remarks/>
        public string Name { get; set; }

        /// <remarks/>
        public string CenterID { get; set; }

        /// <remarks/>
        public string DeviceID { get; set; }

        /// <remarks/>
        public eEventJobType JobType { get; set; }

        /// <remarks/>
        public eEventJobStatus JobStatus { get; set; }

        /// <remarks/>
        public DateTime CreatedTime { get; set; }

        /// <remarks/>
        public cApplicationID ApplicationID { get; set; }

        /// <remarks/>
        public cUserID CreateUserID { get; set; }

        /// <remarks/>
        public cCounterThreshold[] Thresholds { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cPeriodicDateTimeEx))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cPeriodicDateTime
    {
        /// <remarks/>
        public eScheduleType Type { get; set; }

        /// <remarks/>
        public int Date { get; set; }

        /// <remarks/>
        public string Time { get; set; }

        /// <remarks/>
        public cDayOfOrderWeek[] DayOfOrderWeek { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cPeriodicDateTimeEx : cPeriodicDateTime
    {
        /// <remarks/>
        public int Interval { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cPeriodicJobInfoEx))]
    public partial class cPeriodicJobInfo : cDeviceJobInfo
    {
        /// <remarks/>
        public ePeriodicType Type { get; set; }

        /// <remarks/>
        public cPeriodicDateTime DateTimes { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cPeriodicJobInfoEx29))]
    public partial class cPeriodicJobInfoEx : cPeriodicJobInfo
    {
        /// <remarks/>
        public string ComServerID { get; set; }

        /// <remarks/>
        public eCommType Protocol { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cPeriodicJobInfoEx29 : cPeriodicJobInfoEx
    {
        /// <remarks/>
        public eDeviceJobMarkStatus DeviceJobMarkStatus { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cSendMailJobInfo : cSysJobInfo
    {
        /// <remarks/>
        public string FromUserID { get; set; }

        /// <remarks/>
        public cEmailData MailData { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cSendMailJobInfo2 : cSysJobInfo
    {
        /// <remarks/>
        public string FromUserID { get; set; }

        /// <remarks/>
        public cEmailData2 MailData { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cDBBackupJobInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cDBCleaningJobInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cFDASDataOutputJobInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cComBackupJobInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cComDataJobInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cComRestoreJobInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cInitModemJobInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cSendMailJobInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cSendMailJobInfo2))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cSysJobInfo
    {
        /// <remarks/>
        public eSysJobType JobType { get; set; }

        /// <remarks/>
        public string SysJobID { get; set; }

        /// <remarks/>
        public string Name { get; set; }

        /// <remarks/>
        public eSysJobStatus JobStatus { get; set; }

        /// <remarks/>
        public eResult Result { get; set; }

        /// <remarks/>
        public string Message { get; set; }

        /// <remarks/>
        public DateTime CreatedTime { get; set; }

        /// <remarks/>
        public DateTime ExecutionTime { get; set; }

        /// <remarks/>
        public DateTime ConfirmedTime { get; set; }

        /// <remarks/>
        public cApplicationID ApplicationID { get; set; }

        /// <remarks/>
        public cUserID CreateUserID { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cSysJobInfoList
    {
        /// <remarks/>
        public cSysJobInfo[] Data { get; set; }

        /// <remarks/>
        public int NumHit { get; set; }

        /// <remarks/>
        public int NumGet { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cUserJobInfo
    {
        /// <remarks/>
        public int UserJobId { get; set; }

        /// <remarks/>
        public eUserJobType UserJobType { get; set; }

        /// <remarks/>
        public cUserPeriodicDateTime PeriodicDateTime { get; set; }

        /// <remarks/>
        public string Interval { get; set; }

        /// <remarks/>
        public eUserJobStatus JobStatus { get; set; }

        /// <remarks/>
        public DateTime CreatedTime { get; set; }

        /// <remarks/>
        public DateTime ExecutionTime { get; set; }

        /// <remarks/>
        public DateTime ConfirmedTime { get; set; }

        /// <remarks/>
        public eResult Result { get; set; }

        /// <remarks/>
        public int ErrorCode { get; set; }

        /// <remarks/>
        public string JobXMLData { get; set; }

        /// <remarks/>
        public int TimeZone { get; set; }

        /// <remarks/>
        public string ApplicationId { get; set; }

        /// <remarks/>
        public string FromEmailId { get; set; }

        /// <remarks/>
        public string ToEmailId { get; set; }

        /// <remarks/>
        public DateTime RegisterDate { get; set; }

        /// <remarks/>
        public string RegisterUserId { get; set; }

        /// <remarks/>
        public DateTime UpdateDate { get; set; }

        /// <remarks/>
        public string UpdateUserId { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cUserPeriodicDateTime
    {
        /// <remarks/>
        public eScheduleType Type { get; set; }

        /// <remarks/>
        public int Date { get; set; }

        /// <remarks/>
        public string Time { get; set; }

        /// <remarks/>
        public cDayOfOrderWeek[] DayOfOrderWeek { get; set; }
    }
}
