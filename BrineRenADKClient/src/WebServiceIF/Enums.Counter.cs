namespace BrineRen.ADK.Client.WebServiceIF
{
    // Each enum here has the members of the client enum of the same name (enum... in place
    // of e...), in the same order and with the same values: the client casts between the two
    // by number, and the SOAP messages carry the member names.

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public enum eAdjustDataType
    {
        NOTSELECTED,
        IL,
        IM,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public enum eBillingColor
    {
        NOTSELECTED,
        FullColor_MonoColor,
        BW,
        FullColor,
        MonoColor,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public enum eBillingMode
    {
        NOT_SELECTED,
        PP,
        OP,
        OP_BK,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public enum eColorMode
    {
        NOTSELECTED,
        BW,
        Color,
        C1,
        C3,
        C4,
        A1,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public enum eColorType
    {
        NOTSELECTED,
        BW,
        Yellow,
        Magenta,
        Cyan,
        CMY,
        CMYK,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public enum eConnectionType
    {
        BRAVOLIX,
        DCA,
        Both,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public enum eCopyMode
    {
        NOTSELECTED,
        Total,
        CopyMode,
        PrintMode,
        ScanFaxMode,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public enum eCounterType
    {
        TotalCounter,
        SizeCounter,
        TroubleCounter,
        WarningCounter,
        JAMCounter,
        DailyJAMCounter,
        PeriodicChangePartsCounter,
        PartsThreshold,
        TonerCoverageCounter,
        GasGageCounter,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public enum eCounterUnit
    {
        NOTSELECTED,
        Mils,
        CentiInches,
        DeciInches,
        Inches,
        Millimeters,
        Centimeters,
        Decimeters,
        Meters,
        SquareMils,
        SquareCentiInches,
        SquareDeciInches,
        SqaureInches,
        SquareMillimeters,
        SquareCentimeters,
        SquareDecimeters,
        SquareMeters,
        Scans,
        Prints,
        SizeCount,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public enum eCoverageMode
    {
        NOTSELECTED,
        V0,
        V2V3,
        V4,
        CitrineV4,
        BWV4,
        V7,
    }

    // The client enum is enumFunctionCounterDataType.
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public enum eFunctionDataType
    {
        NOTSELECTED,
        BX,
        AR,
        AS,
        AT,
        AU,
        AQ,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public enum eModeCounter
    {
        NOTSELECTED,
        ADFMODE,
        COPYMODE,
        JOBSETTING,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public enum eModeSizeColor
    {
        NOTSELECTED,
        BlackWhite,
        FullColor,
        MonoColor,
        BiColor,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public enum eModeSizeCounter
    {
        NOTSELECTED,
        CopyMode,
        PrintMode,
        ScanFaxMode,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public enum ePaperSizeColor
    {
        NOTSELECTED,
        Total,
        BlackWhite,
        FullColor,
        Mono_BiColor,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public enum ePeriodType
    {
        Nothing = -1,
        OnlyLatest,
        Latest5cases,
        Latest15cases,
        Latest30cases,
        Past3days,
        Past1week,
        Past2week,
        Past1month,
        Past2month,
        Past12month,
        Past3month,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public enum eReportType
    {
        Consumables,
        IncidentHistory,
        ProblemAnalysis,
        LatestTotal,
        VolumeAnalysis,
        PMParts,
        PeriodicJobState,
        DeviceStatus,
        LatestFW,
        SimplexDeviceStatus,
        GasGage,
        TornerCoverage,
        WarningHistory,
        AveragePrintVolume,
        EcologyInformation,
        PdMScore,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public enum eSizeType
    {
        NOTSELECTED,
        Small,
        A4,
        Large,
        Banner,
    }
}
