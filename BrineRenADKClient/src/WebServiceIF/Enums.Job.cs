namespace BrineRen.ADK.Client.WebServiceIF
{
    // Each enum here has the members of the client enum of the same name (enum... in place
    // of e...), in the same order and with the same values: the client casts between the two
    // by number, and the SOAP messages carry the member names.

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public enum eAutoNotifyType
    {
        NOTSELECTED,
        TroubleCall,
        TroubleRecover,
        WarningCall,
        WarningRecover,
        DailyJAMThreshold,
        PartsMaintenanceThreshold,
        GetData,
        InitialSetupCompleted,
        WarningCall1,
        WarningCall2,
        WarningCall3,
        InitialSetupCompletedForCenter,
        PartsLifeEndBeforehandCall,
        DcaTroubleCall,
        DcaTroubleRecover,
        DcaWarningCall,
        DcaWarningRecover,
        PeriodicJobFailedCall,
        TroubleReliefCall,
        TroubleReliefFinish,
        NoCommunicationDeviceList,
        CommunicationFailedDeviceList,
        PrematureTonerReplacment,
        ChangePasswordReminder,
        LoginReminder,
        GasGageThreshold,
        UserJobInfo,
        WWDeviceJobCompletion,
        BackupError,
        DeviceActionLog,
        UserAutoLocked,
        UserCreate,
        UserUnlock,
        UserForgotPassword,
        ErrorCEDispatchRequired,
        ErrorCEDispatchNotRequired,
        ErrorRecoveryDispatch,
        DcaWarningCall2,
        DcaWarningCall3,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public enum eBulkErrorType
    {
        None,
        HeaderValicationError,
        DataValidationError,
        ImportError,
        ExportError,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public enum eBulkStatus
    {
        NOTSELECTED,
        Running,
        Succeeded,
        Failed,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public enum eBulkType
    {
        NOTSELECTED,
        Device_PartsMaintenanceThreshold,
        DeviceOficeSE,
        SEInfo,
        DevicePdMScoreThreshold,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public enum eDCADeviceJobMarkStatus
    {
        NOTSELECTED,
        MarkedForEdit,
        MarkedForDelete,
        MarkedForRegisting,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public enum eDCADeviceJobOperationType
    {
        NOTSELECTED,
        Cancel,
        Pause,
        Resume,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public enum eDCADeviceJobTargetType
    {
        NOTSELECTED,
        DCA,
        Device,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public enum eDCAOperationType
    {
        NOTSELECTED,
        SearchDevice,
        SearchDeviceForcibly,
        StopService,
        RebootService,
        BackupConfig,
        RestoreConfig,
        UpdateDCA,
        UpdateProducts,
        RetrieveLog,
        SwitchWebIF,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public enum eDeviceJobMarkStatus
    {
        NOTSELECTED,
        MarkedForEdit,
        MarkedForDelete,
        MarkedForRegisting,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public enum eDeviceJobStatus
    {
        NOTSELECTED,
        Pending,
        Aborted,
        Standby,
        Active,
        Waiting,
        Retry,
        Pause,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public enum eDeviceJobType
    {
        NOTSELECTED,
        QuickREAD,
        QuickWRITE,
        Setup,
        Daily,
        Weekly,
        Monthly,
        EndOfMonth,
        DayOfOrderWeek,
        TroubleReset,
        PartsCounterReset,
        Alerm,
        IISW,
        Unknown,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public enum eEventJobStatus
    {
        NOTSELECTED,
        Pending,
        Processing,
        Completed,
        Aborted,
        Retained,
        Pause,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public enum eEventJobType
    {
        NOTSELECTED,
        DailyJamWatching,
        AutoNotification,
        PartsWatching,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public enum ePeriodicType
    {
        NOTSELECTED,
        Monitor,
        Meter,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public enum eRemindType
    {
        NOTSELECTED,
        NotSend,
        Every60minute,
        Every120minute,
        Every240minute,
        Every1day,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public enum eResult
    {
        NOTSELECTED,
        OK,
        NA,
        NG,
        SKIP,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public enum eScheduleType
    {
        NOTSELECTED,
        Daily,
        Weekly,
        Monthly,
        EndOfMonth,
        DayOfOrderWeek,
        SpecificDate,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public enum eSysJobStatus
    {
        NOTSELECTED,
        Pending,
        Processing,
        Aborted,
        Completed,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public enum eSysJobType
    {
        NOTSELECTED,
        DBServerBackup,
        ComServerBackup,
        ComServerRestore,
        ComServerData,
        SendEmail,
        InitModem,
        DBCleaning,
        DBIndexRestruct,
        DBShrink,
        StatisticsAutoMail,
        SendEmail2,
        StatisticsProcSchedule,
        FDASDataOutput,
        MaintenancePartition,
        NotifyNoCommunicationDeviceList,
        NotifyCommunicationFailedDeviceList,
        SendEmailWWRSPF,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public enum eUserJobStatus
    {
        NOTSELECTED,
        Pending,
        Processing,
        Completed,
        Aborted,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public enum eUserJobType
    {
        NOTSELECTED,
        DataManagementExportCounterData,
        Reporting,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public enum eWeekDay
    {
        NOTSELECTED,
        Monday,
        Tuesday,
        Wednesday,
        Thursday,
        Friday,
        Saturday,
        Sunday,
    }
}
