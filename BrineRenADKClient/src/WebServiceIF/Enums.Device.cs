namespace BrineRen.ADK.Client.WebServiceIF
{
    // Each enum here has the members of the client enum of the same name (enum... in place
    // of e...), in the same order and with the same values: the client casts between the two
    // by number, and the SOAP messages carry the member names.

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public enum eAlertMajorType
    {
        Unknown,
        Fatal,
        Trouble,
        Warning,
        Jam,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public enum eAlertMinorType
    {
        Unknown,
        ADF_Cover_Open,
        ADF_Jam,
        Calibrating,
        Canceling_Job,
        Check_Power_and_Cable,
        Communication_Error,
        Counter_Key_Unset,
        Counter_Limit_Over,
        Cover_Open,
        Device_Error,
        Device_Warning,
        Humidifier_Empty,
        In_Menu,
        IU_Dead,
        Life_Limit,
        Low_Paper,
        Low_Power,
        Main,
        Maintenance_Required,
        Missing,
        Near_Life_Limit,
        No_Paper,
        Offline,
        Operation_Error,
        Operation_Warning,
        Paper_Jam,
        Paper_Remaining_Output_Tray,
        Parts_Missing,
        Punch_Dust_Full,
        Punch_Dust_Near_Full,
        Ring_Binding_Element_Empty,
        Service_Call,
        Set_Up_Error,
        Set_Up_Warning,
        Size_Media_Error,
        Size_Media_Warning,
        Sleep,
        Staple_Dust_Full,
        Staple_Empty,
        Staple_Jam,
        Sub_Power_Supply_OFF,
        Toner_Dead,
        Toner_Empty,
        Toner_Near_Empty,
        Warming_Up,
        Waste_Paper_Full,
        Waste_Paper_Near_Full,
        Waste_Toner_Full,
        Waste_Toner_Near_Full,
        Toner_Filter_Full,
        Toner_Filter_Near_Full,
        Paper_Dust_Remover_Full,
        Paper_Dust_Remover_Near_Full,
        HDD_Near_Full,
        Hold_Queue_Full,
        Tray_Open_Close,
        Scanner_Lock_Error,
        Slitter_Box_Full,
        Slitter_Box_Near_Full,
        Cyclone_Box_Full,
        Cyclone_Box_Near_Full,
        Output_Near_Full,
        Output_Full,
        JobLog_Full,
        Spoilage_Paper_Detection,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public enum eAlertType
    {
        NOTSELECTED,
        Trouble,
        Warning,
        Maintenance,
        TroubleRecover,
        WarningRecover,
        TroubleRelief,
        TroubleReliefFinish,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public enum eCommType
    {
        NOTSELECTED,
        DATA,
        EMAIL,
        FAX,
        MOBILE,
        EMAIL_RO,
        HTTP,
        HTTP_RO,
        GPRS_FR,
        GPRS_BEU,
        MICHIGAN_NC,
        PRODUCT_AUTH,
        PRODUCT_AUTH_RO,
        DCA_ONLY,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public enum eDCACommType
    {
        NOTSELECTED,
        HTTP,
        HTTP_RO,
        EMAIL,
        EMAIL_RO,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public enum eDCAEdition
    {
        NOTSELECTED,
        WINDOWS,
        LINUX,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public enum eDCAOpeMode
    {
        MFP,
        ERP,
        NOTSELECTED,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public enum eDCAOptionType
    {
        NOTSELECTED,
        Other,
        Unknown,
        InputTray,
        DrawerBase,
        Finisher,
        FinisherOption,
        Duplex,
        Adf,
        AcceleratorPrint,
        Tpm,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public enum eDCAStatus
    {
        NOTSELECTED,
        Active,
        InActive,
        Prohibit,
        NotInstalled,
    }

    // No client enum matches this one and no caller names a member of it; it holds the unset
    // value that every other enum starts with, so that XmlSerializer can map it.
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public enum eDebugLogHistoryType
    {
        NOTSELECTED,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public enum eDebugLogSetInfoDiv
    {
        NOTSELECTED,
        DebugLogSetting,
        DebugLogServerFTP,
        DebugLogServerSMB,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public enum eDebugLogSetInfoSrc
    {
        NOTSELECTED,
        FromAppl,
        FromMFP,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public enum eDeleteDeviceTargetType
    {
        NOTSELECTED,
        ComServer,
        DCA,
        ALL,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public enum eDeviceActionLogCategory
    {
        NOTSELECTED,
        Administrative,
        Maintenance,
        Process,
        Incident,
        Invoicing,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public enum eDeviceActionLogState
    {
        NOTSELECTED,
        Submitted,
        Open,
        Closed,
        Confirmed,
        Rejected,
        Started,
        Cancelled,
        InProgress,
        Finished,
        Successful,
        Failed,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public enum eEcoIndexInfoDataType
    {
        NOTSELECTED,
        UseElectricPower,
        Co2Exhaust,
        EnergizingAccumulationTime,
        StandingAccumulationTime,
        PowerSavingAccumulationTime,
        OperatingAccumulationTime,
        ColorPrintPageRatio,
        DuplexPrintRatio,
        PrintPageReductionRatio,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public enum eEncryption
    {
        NOTSELECTED,
        Active,
        NotActive,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public enum eIISWType
    {
        NOTSELECTED,
        Type1,
        Type2,
        Type3,
        Type4,
        NotSupported,
        Type5,
        Type6,
        Type7,
        Type8,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public enum eOIDType
    {
        Unknown,
        Device,
        TotalCounter,
        Supply,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public enum eOptionStatus
    {
        NOTSELECTED,
        Installed,
        NotInstalled,
        Unknown,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public enum eORUActiveFlg
    {
        NOTSELECTED,
        Inactive,
        InactiveMaintenance,
        Avtive,
        ActiveMaintenance,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public enum ePdM
    {
        No,
        Direct,
        GPRS,
        DirectGPRS,
        DCA,
        DirectDCA,
        GPRSDCA,
        DirectGPRSDCA,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public enum eProductCategory
    {
        NOTSELECTED,
        All,
        ExcludeThirdDevice,
        OnlyThirdDevice,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public enum eProductIDType
    {
        NOTSELECTED,
        Normal,
        ThirdParty_GENERAL_KM,
        ThirdParty_MF_KM,
        ThirdParty_MF_SALES,
        ThirdParty_PROD_KM,
        ThirdParty_PROD_SALES,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public enum eRemoteTroubleResetResult
    {
        NOTSELECTED,
        NA,
        Failed,
        Succeeded,
        Recovered,
        InTrouble,
        InBusy,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public enum eRemoteTroubleResetStatus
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
    public enum eServiceModeHistoryType
    {
        NOTSELECTED,
        Total,
        Monthly,
        Daily,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public enum eSNMPAuthProtocol
    {
        NOTSELECTED,
        MD5,
        SHA_1,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public enum eSNMPCommType
    {
        NOTSELECTED,
        SNMPv1,
        SNMPv3,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public enum eSNMPPrivacyProtocol
    {
        NOTSELECTED,
        DES,
        AES128,
        AES192,
        AES256,
        DES3,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public enum eSNMPSecurityLevel
    {
        NOTSELECTED,
        NoAuth_NoPriv,
        Auth_NoPriv,
        Auth_Priv,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public enum eStoreTable
    {
        NOTSELECTED,
        RegularTable,
        TemporaryTable,
        DipSWTable,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public enum eTroubleStatus
    {
        NOTSELECTED,
        InTrouble,
        InWarning,
        InMaintenance,
        Recovered,
        Pending,
        InTroubleRelief,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public enum eTypeDataOption
    {
        NOTSELECTED,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public enum eWWMFPResult
    {
        NOTSELECTED,
        OK,
        NG,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public enum eWWMFPStatus
    {
        NOTSELECTED,
        Online,
        Offline,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public enum eWWRSPFSelfCheckItemResult
    {
        NOTSELECTED,
        OK,
        NG,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public enum eWWRSPFSelfCheckResult
    {
        NOTSELECTED,
        OK,
        NG,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public enum eWWRSPFServerType
    {
        NOTSELECTED,
        IIR,
        HTTP,
        MFTIPRA,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public enum eWWXMPPConnectionStatus
    {
        NOTSELECTED,
        Connected,
        Disconnected,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public enum eXMPPSystemType
    {
        NOTSELECTED,
        Production,
        Staging,
    }
}
