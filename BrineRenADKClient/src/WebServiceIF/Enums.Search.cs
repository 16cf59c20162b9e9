namespace BrineRen.ADK.Client.WebServiceIF
{
    // Each enum here has the members of the client enum of the same name (enum... in place
    // of e...), in the same order and with the same values: the client casts between the two
    // by number, and the SOAP messages carry the member names.

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public enum eConnector
    {
        NOTSELECTED,
        AND,
        OR,
        StartParenthesis,
        StartParenthesisAND,
        StartParenthesisOR,
        EndParenthesis,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public enum eDateSign
    {
        NOTSELECTED,
        Equal,
        NotEqual,
        Larger,
        LargerEqual,
        Smaller,
        SmallerEqual,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public enum eDeviceDispField
    {
        NOTSELECTED,
        DeviceID,
        CenterID,
        ComServerID,
        NickName,
        ProductID,
        SerialNumber,
        CustomerID,
        CustomerDepartmentID,
        PHSSerialNumber,
        ERPID,
        Memo,
        RegisteredDate,
        ClosingDay,
        SalesOfficeID,
        ServiceOfficeID,
        SEID,
        ModemName,
        MountDate,
        MountArea,
        DeviceType,
        FirstInitConnectionDate,
        LatestReceiveDate,
        latestTotalCount,
        latestTotalPrint,
        CommType,
        DevicePhoneNumber,
        DeviceEmail,
        Status,
        Choices,
        ManageFlag,
        RegistedReport,
        PartsMaintenanceThreshold,
        DailyJamThreshold,
        WarningReport,
        TroubleReport,
        UnderRegisting,
        AutoNotificationSetting,
        BillingSetting,
        InspectionSetting,
        ObservationSetting,
        PartsMainteThresholdSetting,
        DailyJamThresholdSetting,
        LatestCommResult,
        QuickResult,
        FailedInspected,
        FailedObserved,
        UnderTrouble,
        UnderMaintenance,
        UnderWarning,
        LatestRomVersions,
        LatestOptions,
        ControllerID,
        PartsNumber,
        Encryption,
        RegisterUserID,
        UpdateDate,
        UpdateUserID,
        CustomerName,
        CustomerNameKana,
        LatestCommDate,
        Segment,
        CustomerIDwithChildren,
        PartsDeliverySetting,
        UnderPartsDelivery,
        SalesOfficeIDwithChildren,
        ServiceOfficeIDwithChildren,
        DCAID,
        Gener3rdSpecRom,
        RomName,
        UnderTroubleRelief,
        DcaFirstInitConnectionDate,
        TandemGroupNumber,
        TandemType,
        TandemPairSerialNO,
        DCAName,
        CBASetting,
        DirectionCode,
        SoftSWType,
        CenterName,
        ProductName,
        CustomerDepartmentName,
        SalesOfficeName,
        ServiceOfficeName,
        SEName,
        CSRAConnected,
        ProductCodeName,
        WWRSPFConnected,
        WWRSPFConsignTargetOrgID,
        WWRSPFFuncAuths,
        WWRSPFConsignFlg,
        DeviceHostName,
        DeviceLocation,
        IPAddress,
        ThirdDeviceFlag,
        WWRSPFXmppConectionStatus,
        WWRSPFMfpStatus,
        WWRSPFMfpResult,
        WWRSPFMfpVersionGetDate,
        WWRSPFMfpControllerVersion,
        WWRSPFCardVersion,
        WWRSPFLoadableDriver1Version,
        WWRSPFLoadableDriver2Version,
        WWRSPFVoiceGuidanceVersion,
        WWRSPFMovieHelpVersion,
        WWRSPFOcrDataVersion,
        WWRSPFPdfAFontVersion,
        WWRSPFOEMDriverNameCustomizeVersion,
        PdMEnabled,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public enum eNumberSign
    {
        NOTSELECTED,
        Equal,
        NotEqual,
        Larger,
        LargerEqual,
        Smaller,
        SmallerEqual,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public enum eOrder
    {
        NOTSELECTED,
        Asc,
        Desc,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public enum eRemotePanelStartTargetDate
    {
        NOTSELECTED,
        SendTime,
        ConfirmKmCoreTime,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public enum eRemoteTroubleResetTargetDate
    {
        NOTSELECTED,
        SendTime,
        ResultMachineTime,
        ResultKmCoreTime,
        ResetMachineTime,
        ResetKmCoreTime,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public enum eStringSign
    {
        NOTSELECTED,
        Equal,
        NotEqual,
        LikeForward,
        LikeBackward,
        Like,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public enum eWWRSPFTempDeviceDispField
    {
        NOTSELECTED,
        SerialNumber,
        OrganizationID,
        OrganizationName,
        CountryCode,
        CountryName,
        ProductCode,
        ProductName,
        CodeName,
        XMPPSystemType,
        MACAddress,
        ModelCode,
        DestinationCode,
        ShipDate,
    }
}
