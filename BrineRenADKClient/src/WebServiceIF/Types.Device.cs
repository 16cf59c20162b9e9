using System;


namespace BrineRen.ADK.Client.WebServiceIF
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cAlertDataEX250))]
    public partial class cAlertData
    {
        /// <remarks/>
        public eAlertType AlertType { get; set; }

        /// <remarks/>
        public string Code { get; set; }

        /// <remarks/>
        public string Name { get; set; }

        /// <remarks/>
        public DateTime HappenDate { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cAlertDataEX271SR1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cAlertDataEX283))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cAlertDataEX250 : cAlertData
    {
        /// <remarks/>
        public int TotalCount { get; set; }

        /// <remarks/>
        public int TotalColorCount { get; set; }

        /// <remarks/>
        public DateTime RecoverDate { get; set; }

        /// <remarks/>
        public DateTime ServerRegDate { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cAlertDataEX283))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cAlertDataEX271SR1 : cAlertDataEX250
    {
        /// <remarks/>
        public eAlertMajorType DCAAlertMajorType { get; set; }

        /// <remarks/>
        public eAlertMinorType DCAAlertMinorType { get; set; }

        /// <remarks/>
        public string DCAAlertCode { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cAlertDataEX283 : cAlertDataEX271SR1
    {
        /// <remarks/>
        public DateTime CounterRevicedDate { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cDCADeviceTempInfo
    {
        /// <remarks/>
        public string DCAID { get; set; }

        /// <remarks/>
        public string DeviceID { get; set; }

        /// <remarks/>
        public string DeviceName { get; set; }

        /// <remarks/>
        public DateTime FirstInitDcaTime { get; set; }

        /// <remarks/>
        public DateTime FirstInitDevTime { get; set; }

        /// <remarks/>
        public string IPAddress { get; set; }

        /// <remarks/>
        public string MACAddress { get; set; }

        /// <remarks/>
        public string ProductID { get; set; }

        /// <remarks/>
        public int Status { get; set; }

        /// <remarks/>
        public string SystemOID { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cDCADispInfoList
    {
        /// <remarks/>
        public int NumHit { get; set; }

        /// <remarks/>
        public int NumGet { get; set; }

        /// <remarks/>
        public cDCADispInfo[] Data { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cDCAInfoEX280SR1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cDCAInfoEX281))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cDCAInfoEX282))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cDCAInfoEX283))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cDCAInfoEX29))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cDCAInfoEX29R1))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cDCAInfo : cEntityInfo
    {
        /// <remarks/>
        public string ID { get; set; }

        /// <remarks/>
        public cCenterID Center { get; set; }

        /// <remarks/>
        public int CheckInterval { get; set; }

        /// <remarks/>
        public DateTime LastAccessTime { get; set; }

        /// <remarks/>
        public cAddressInfo Address { get; set; }

        /// <remarks/>
        public cSupportPersonInfo Administrator { get; set; }

        /// <remarks/>
        public cSEID SE { get; set; }

        /// <remarks/>
        public int TimeZone { get; set; }

        /// <remarks/>
        public string Guid { get; set; }

        /// <remarks/>
        public eDCAStatus CollaboToolStatus { get; set; }

        /// <remarks/>
        public eDCACommType DCACommType { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cDCAInfoEX283))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cDCAInfoEX29))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cDCAInfoEX29R1))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cDCAInfoEX282 : cDCAInfoEX281
    {
        /// <remarks/>
        public eDCAEdition Edition { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cDCAInfoEX29))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cDCAInfoEX29R1))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cDCAInfoEX283 : cDCAInfoEX282
    {
        /// <remarks/>
        public cCustomerID Customer { get; set; }

        /// <remarks/>
        public string ActivationKey { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cDCAInfoEX29R1))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cDCAInfoEX29 : cDCAInfoEX283
    {
        /// <remarks/>
        public eDCAStatus Status { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cDCAInfoEX29R1 : cDCAInfoEX29
    {
        /// <remarks/>
        public string JavaRuntimeEnv { get; set; }

        /// <remarks/>
        public string OSInfo { get; set; }

        /// <remarks/>
        public eDCAOpeMode OperationMode { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cDCAInfoList
    {
        /// <remarks/>
        public int NumGet { get; set; }

        /// <remarks/>
        public int NumHit { get; set; }

        /// <remarks/>
        public cDCAInfo[] Data { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cDCAOptionInfo
    {
        /// <remarks/>
        public int Index { get; set; }

        /// <remarks/>
        public string Name { get; set; }

        /// <remarks/>
        public eDCAOptionType Type { get; set; }

        /// <remarks/>
        public eOptionStatus Status { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cDCAStatus
    {
        /// <remarks/>
        public string CenterID { get; set; }

        /// <remarks/>
        public string DCAID { get; set; }

        /// <remarks/>
        public eDCAStatus Status { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cDCAStatusList
    {
        /// <remarks/>
        public int NumHit { get; set; }

        /// <remarks/>
        public int NumGet { get; set; }

        /// <remarks/>
        public cDCAStatus[] Data { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cDCAVersionInfo
    {
        /// <remarks/>
        public int Index { get; set; }

        /// <remarks/>
        public string Name { get; set; }

        /// <remarks/>
        public string Code { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cDeviceConnStatistics
    {
        /// <remarks/>
        public int UnInit { get; set; }

        /// <remarks/>
        public int UnRegister { get; set; }

        /// <remarks/>
        public cProtocolCount[] List { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cDeviceConsolidateInfo
    {
        /// <remarks/>
        public string DeviceUniqKey { get; set; }

        /// <remarks/>
        public string CntrID { get; set; }

        /// <remarks/>
        public string MachID { get; set; }

        /// <remarks/>
        public string CustID { get; set; }

        /// <remarks/>
        public string ErpID { get; set; }

        /// <remarks/>
        public string ModelName { get; set; }

        /// <remarks/>
        public string SerialNumber { get; set; }

        /// <remarks/>
        public DateTime FirstInitConnDate { get; set; }

        /// <remarks/>
        public DateTime LatestReceivedDate { get; set; }

        /// <remarks/>
        public int TotalCounter { get; set; }

        /// <remarks/>
        public int TotalMeter { get; set; }

        /// <remarks/>
        public int BlackTotalMeter { get; set; }

        /// <remarks/>
        public int CopyBlack { get; set; }

        /// <remarks/>
        public int PrintBlack { get; set; }

        /// <remarks/>
        public int ScannerFaxPrint { get; set; }

        /// <remarks/>
        public int ScannerFaxPrintBlack { get; set; }

        /// <remarks/>
        public int ColorTotalMeter { get; set; }

        /// <remarks/>
        public int FullColorTotal { get; set; }

        /// <remarks/>
        public int C2ColorTotal { get; set; }

        /// <remarks/>
        public int CopyMonoColor { get; set; }

        /// <remarks/>
        public int PrintColorTotal { get; set; }

        /// <remarks/>
        public int PrintFullColor { get; set; }

        /// <remarks/>
        public int PrintC2Color { get; set; }

        /// <remarks/>
        public int Duplex { get; set; }

        /// <remarks/>
        public int FaxSend { get; set; }

        /// <remarks/>
        public int FaxReceived { get; set; }

        /// <remarks/>
        public int ScannerFaxScan { get; set; }

        /// <remarks/>
        public int ScansTotal { get; set; }

        /// <remarks/>
        public DateTime ProcessDate { get; set; }

        /// <remarks/>
        public int BlackGage { get; set; }

        /// <remarks/>
        public int CyanGage { get; set; }

        /// <remarks/>
        public int MagentaGage { get; set; }

        /// <remarks/>
        public int YellowGage { get; set; }

        /// <remarks/>
        public double BlackCoverageAve { get; set; }

        /// <remarks/>
        public double CyanCoverageAve { get; set; }

        /// <remarks/>
        public double MagentaCoverageAve { get; set; }

        /// <remarks/>
        public double YellowCoverageAve { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cDeviceDispInfoList
    {
        /// <remarks/>
        public int NumGet { get; set; }

        /// <remarks/>
        public int NumHit { get; set; }

        /// <remarks/>
        public cDeviceDispInfo[] Data { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cDeviceDispInfoListEX2100
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cDeviceDispInfoListEX2101
    {
        /// <remarks/>
        public cDeviceDispInfoEX2101[] Data { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cDeviceDispInfoListEX2103
    {
        /// <remarks/>
        public int NumHit { get; set; }

        /// <remarks/>
        public int NumGet { get; set; }

        /// <remarks/>
        public cDeviceDispInfoEX2103[] Data { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cDeviceDispInfoListEX260
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cDeviceDispInfoListEX270
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cDeviceDispInfoListEX271
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cDeviceDispInfoListEX280
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cDeviceDispInfoListEX281
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cDeviceDispInfoListEX282
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cDeviceDispInfoListEX283
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cDeviceDispInfoListEX283R2
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cDeviceDispInfoListEX29
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cDeviceDispInfoListEX29R1SP7
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cDeviceID : cEntityID
    {
        /// <remarks/>
        public string CenterID { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cDeviceInfoList
    {
        /// <remarks/>
        public int NumGet { get; set; }

        /// <remarks/>
        public int NumHit { get; set; }

        /// <remarks/>
        public cDeviceInfo[] Data { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cDeviceInfoListEX260
    {
        /// <remarks/>
        public cDeviceInfoEX260[] Data { get; set; }

        /// <remarks/>
        public int NumHit { get; set; }

        /// <remarks/>
        public int NumGet { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cDeviceStatusEX262SR1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cDeviceStatusEX270))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cDeviceStatusEX271))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cDeviceStatusEX280))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cDeviceStatus
    {
        /// <remarks/>
        public string CenterID { get; set; }

        /// <remarks/>
        public string DeviceID { get; set; }

        /// <remarks/>
        public sbyte ManageFlag { get; set; }

        /// <remarks/>
        public sbyte RegistedReport { get; set; }

        /// <remarks/>
        public sbyte PartsMaintenanceThreshold { get; set; }

        /// <remarks/>
        public sbyte DailyJamThreshold { get; set; }

        /// <remarks/>
        public sbyte WarningReport { get; set; }

        /// <remarks/>
        public sbyte TroubleReport { get; set; }

        /// <remarks/>
        public sbyte UnderRegisting { get; set; }

        /// <remarks/>
        public sbyte BillingSetting { get; set; }

        /// <remarks/>
        public sbyte InspectionSetting { get; set; }

        /// <remarks/>
        public sbyte ObservationSetting { get; set; }

        /// <remarks/>
        public sbyte PartsMainteThresholdSetting { get; set; }

        /// <remarks/>
        public sbyte DailyJamThresholdSetting { get; set; }

        /// <remarks/>
        public sbyte AutoNotificationSetting { get; set; }

        /// <remarks/>
        public sbyte LatestCommResult { get; set; }

        /// <remarks/>
        public sbyte QuickResult { get; set; }

        /// <remarks/>
        public sbyte FailedInspected { get; set; }

        /// <remarks/>
        public sbyte FailedObserved { get; set; }

        /// <remarks/>
        public sbyte UnderTrouble { get; set; }

        /// <remarks/>
        public sbyte UnderMaintenance { get; set; }

        /// <remarks/>
        public sbyte UnderWarning { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cDeviceStatusEX270))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cDeviceStatusEX271))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cDeviceStatusEX280))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cDeviceStatusEX262SR1 : cDeviceStatus
    {
        /// <remarks/>
        public sbyte PartsLimitDipSWSetting { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cDeviceStatusEX271))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cDeviceStatusEX280))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cDeviceStatusEX270 : cDeviceStatusEX262SR1
    {
        /// <remarks/>
        public sbyte PartsDeliverySetting { get; set; }

        /// <remarks/>
        public sbyte UnderPartsDelivery { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cDeviceStatusEX280))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cDeviceStatusEX271 : cDeviceStatusEX270
    {
        /// <remarks/>
        public sbyte Gener3rdSpecRom { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cDeviceStatusEX280 : cDeviceStatusEX271
    {
        /// <remarks/>
        public sbyte UnderTroubleRelief { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cDeviceStatusList
    {
        /// <remarks/>
        public int NumGet { get; set; }

        /// <remarks/>
        public int NumHit { get; set; }

        /// <remarks/>
        public cDeviceStatus[] Data { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cDeviceStatusStatisticsEX280))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cDeviceStatusStatistics
    {
        /// <remarks/>
        public int NumDevice { get; set; }

        /// <remarks/>
        public int FailedInspected { get; set; }

        /// <remarks/>
        public int FailedObserved { get; set; }

        /// <remarks/>
        public int UnderTrouble { get; set; }

        /// <remarks/>
        public int UnderMaintenance { get; set; }

        /// <remarks/>
        public int UnderWarning { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cDeviceStatusStatisticsEX280 : cDeviceStatusStatistics
    {
        /// <remarks/>
        public int UnderTroubleRelief { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cDeviceStatusStatisticsOffice
    {
        /// <remarks/>
        public string CenterID { get; set; }

        /// <remarks/>
        public eOfficeType Type { get; set; }

        /// <remarks/>
        public string OfficeID { get; set; }

        /// <remarks/>
        public string OfficeName { get; set; }

        /// <remarks/>
        public cDeviceConnStatistics NumConnection { get; set; }

        /// <remarks/>
        public cDeviceStatusStatistics NumStatus { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cIISWTGInfo
    {
        /// <remarks/>
        public string RomID { get; set; }

        /// <remarks/>
        public string FileName { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cIISWVersionInfo
    {
        /// <remarks/>
        public string RomID { get; set; }

        /// <remarks/>
        public string FileName { get; set; }

        /// <remarks/>
        public string OldVersion { get; set; }

        /// <remarks/>
        public string NewVersion { get; set; }

        /// <remarks/>
        public eResult Result { get; set; }

        /// <remarks/>
        public DateTime TGExecutionTime { get; set; }

        /// <remarks/>
        public DateTime JobDoneTime { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cORUDeviceInfo
    {
        /// <remarks/>
        public DateTime ComServerDate { get; set; }

        /// <remarks/>
        public DateTime MachineDate { get; set; }

        /// <remarks/>
        public DateTime ReceivedTime { get; set; }

        /// <remarks/>
        public int AveMaintenanceTime { get; set; }

        /// <remarks/>
        public int UnitMaintenanceCounter { get; set; }

        /// <remarks/>
        public int UnitReplaceCount { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cORUPartsInfo
    {
        /// <remarks/>
        public int UnitNo { get; set; }

        /// <remarks/>
        public int InstanceNo { get; set; }

        /// <remarks/>
        public int ORUPartsNo { get; set; }

        /// <remarks/>
        public bool RFIDFlg { get; set; }

        /// <remarks/>
        public bool PartsReplaceFlg { get; set; }

        /// <remarks/>
        public int PartsReplaceCount { get; set; }

        /// <remarks/>
        public int PartsCounter { get; set; }

        /// <remarks/>
        public string PartsName { get; set; }

        /// <remarks/>
        public string PartsLifeRatio { get; set; }

        /// <remarks/>
        public string UnitName { get; set; }

        /// <remarks/>
        public string InstanceName { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cORUPartsInfoList
    {
        /// <remarks/>
        public DateTime ComServerDate { get; set; }

        /// <remarks/>
        public DateTime MachineDate { get; set; }

        /// <remarks/>
        public DateTime ReceivedTime { get; set; }

        /// <remarks/>
        public cORUPartsInfo[] ORUPartsData { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cORUPartsThresholdInfo
    {
        /// <remarks/>
        public int PartsNo { get; set; }

        /// <remarks/>
        public string PartsName { get; set; }

        /// <remarks/>
        public int DefaultLimit { get; set; }

        /// <remarks/>
        public int OffsetValue { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cORUUnitInfo
    {
        /// <remarks/>
        public bool ActiveFlg { get; set; }

        /// <remarks/>
        public eORUActiveFlg ActiveName { get; set; }

        /// <remarks/>
        public string InstanceName { get; set; }

        /// <remarks/>
        public int InstanceNo { get; set; }

        /// <remarks/>
        public bool PartsReplaceFlg { get; set; }

        /// <remarks/>
        public string UnitLimitOffset { get; set; }

        /// <remarks/>
        public string UnitName { get; set; }

        /// <remarks/>
        public int UnitNo { get; set; }

        /// <remarks/>
        public int UnitReplaceCount { get; set; }

        /// <remarks/>
        public DateTime UnitReplaceDate { get; set; }

        /// <remarks/>
        public string UnitSN { get; set; }

        /// <remarks/>
        public int UnitTotalCounter { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cORUUnitInfoList
    {
        /// <remarks/>
        public DateTime ComServerDate { get; set; }

        /// <remarks/>
        public DateTime MachineDate { get; set; }

        /// <remarks/>
        public DateTime ReceivedTime { get; set; }

        /// <remarks/>
        public cORUUnitInfo[] ORUUnitData { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cORUUnitPropertyInfo
    {
        /// <remarks/>
        public int UnitNo { get; set; }

        /// <remarks/>
        public int InstanceNo { get; set; }

        /// <remarks/>
        public string UnitName { get; set; }

        /// <remarks/>
        public string InstanceName { get; set; }

        /// <remarks/>
        public string PropertyName { get; set; }

        /// <remarks/>
        public string PropertyValue { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cORUUnitPropertyInfoList
    {
        /// <remarks/>
        public DateTime ComServerDate { get; set; }

        /// <remarks/>
        public DateTime MachineDate { get; set; }

        /// <remarks/>
        public DateTime ReceivedTime { get; set; }

        /// <remarks/>
        public cORUUnitPropertyInfo[] UnitProperty { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cProtocolCountEX271SR1))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cProtocolCount
    {
        /// <remarks/>
        public eCommType Protocol { get; set; }

        /// <remarks/>
        public int Num { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cProtocolCountEX271SR1 : cProtocolCount
    {
        /// <remarks/>
        public bool DcaBravolixBoth { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cRegisteredDeviceStatisticsEX271SR1))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cRegisteredDeviceStatistics
    {
        /// <remarks/>
        public string ProductID { get; set; }

        /// <remarks/>
        public int NumDevice { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cRegisteredDeviceStatisticsEX271SR1 : cRegisteredDeviceStatistics
    {
        /// <remarks/>
        public int NumBravolixOnly { get; set; }

        /// <remarks/>
        public int NumDcaOnly { get; set; }

        /// <remarks/>
        public int NumBravolixDca { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cRegisteredDeviceStatisticsOffice
    {
        /// <remarks/>
        public string CenterID { get; set; }

        /// <remarks/>
        public eOfficeType Type { get; set; }

        /// <remarks/>
        public string OfficeID { get; set; }

        /// <remarks/>
        public string OfficeName { get; set; }

        /// <remarks/>
        public int NumProduct { get; set; }

        /// <remarks/>
        public cRegisteredDeviceStatistics[] Info { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cRemotePanelStartInfoEX280))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cRemotePanelStartInfoEX282))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cRemotePanelStartInfo
    {
        /// <remarks/>
        public string CenterID { get; set; }

        /// <remarks/>
        public string DeviceID { get; set; }

        /// <remarks/>
        public string JobID { get; set; }

        /// <remarks/>
        public DateTime SendTime { get; set; }

        /// <remarks/>
        public DateTime ConfirmKmCoreTime { get; set; }

        /// <remarks/>
        public string ErrorCode { get; set; }

        /// <remarks/>
        public eResult Result { get; set; }

        /// <remarks/>
        public string UserID { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cRemotePanelStartInfoEX282))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cRemotePanelStartInfoEX280 : cRemotePanelStartInfo
    {
        /// <remarks/>
        public int PinCode { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cRemotePanelStartInfoEX282 : cRemotePanelStartInfoEX280
    {
        /// <remarks/>
        public DateTime End_Datetime { get; set; }

        /// <remarks/>
        public string End_Result { get; set; }

        /// <remarks/>
        public string Network_Error_Code { get; set; }

        /// <remarks/>
        public string Status_Code { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cRemotePanelStartInfoList
    {
        /// <remarks/>
        public int NumHit { get; set; }

        /// <remarks/>
        public int NumGet { get; set; }

        /// <remarks/>
        public cRemotePanelStartInfo[] Data { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cRemoteTroubleResetInfo
    {
        /// <remarks/>
        public string CenterID { get; set; }

        /// <remarks/>
        public string DeviceID { get; set; }

        /// <remarks/>
        public string JobID { get; set; }

        /// <remarks/>
        public DateTime SendTime { get; set; }

        /// <remarks/>
        public DateTime ResultMachineTime { get; set; }

        /// <remarks/>
        public DateTime ResultKmCoreTime { get; set; }

        /// <remarks/>
        public string ErrorCode { get; set; }

        /// <remarks/>
        public DateTime ResetMachineTime { get; set; }

        /// <remarks/>
        public DateTime ResetKmCoreTime { get; set; }

        /// <remarks/>
        public int Status { get; set; }

        /// <remarks/>
        public int Result { get; set; }

        /// <remarks/>
        public string UserID { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cRemoteTroubleResetInfoList
    {
        /// <remarks/>
        public int NumHit { get; set; }

        /// <remarks/>
        public int NumGet { get; set; }

        /// <remarks/>
        public cRemoteTroubleResetInfo[] Data { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cUnderAlertInfo
    {
        /// <remarks/>
        public string CenterID { get; set; }

        /// <remarks/>
        public string DeviceID { get; set; }

        /// <remarks/>
        public cAlertData[] AlertData { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cUnderAlertInfoEX250
    {
        /// <remarks/>
        public string CenterID { get; set; }

        /// <remarks/>
        public string DeviceID { get; set; }

        /// <remarks/>
        public cAlertDataEX250[] AlertData { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cWWRSPFConsignInfo
    {
        /// <remarks/>
        public int TargetOrgID { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cWWRSPFConsignInfoDevice
    {
        /// <remarks/>
        public cTargetDevice TargetDevice { get; set; }

        /// <remarks/>
        public cWWRSPFConsignInfo[] ConsignInfos { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cWWRSPFOrganizationInfo
    {
        /// <remarks/>
        public string ID { get; set; }

        /// <remarks/>
        public string Name { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cWWRSPFServerInfo
    {
        /// <remarks/>
        public int ServerID { get; set; }

        /// <remarks/>
        public string ServerName { get; set; }

        /// <remarks/>
        public eWWRSPFServerType ServerType { get; set; }

        /// <remarks/>
        public bool HasAccessCode { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cWWRSPFServerInfoList
    {
        /// <remarks/>
        public cWWRSPFServerInfo[] Data { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cWWRSPFTempDeviceDispInfo
    {
        /// <remarks/>
        public string SerialNumber { get; set; }

        /// <remarks/>
        public string MACAddress { get; set; }

        /// <remarks/>
        public cWWRSPFOrganizationInfo OrganizationInfo { get; set; }

        /// <remarks/>
        public cXMPPRegionInfo XMPPRegionInfo { get; set; }

        /// <remarks/>
        public eXMPPSystemType XMPPSystemType { get; set; }

        /// <remarks/>
        public string ProductCode { get; set; }

        /// <remarks/>
        public string ProductName { get; set; }

        /// <remarks/>
        public string CodeName { get; set; }

        /// <remarks/>
        public string ModelCode { get; set; }

        /// <remarks/>
        public string DestinationCode { get; set; }

        /// <remarks/>
        public DateTime ShipDate { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cWWRSPFTempDeviceDispInfoList
    {
        /// <remarks/>
        public cWWRSPFTempDeviceDispInfo[] Data { get; set; }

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
    public partial class cWWRSPFTempDeviceInfo
    {
        /// <remarks/>
        public string SerialNumber { get; set; }

        /// <remarks/>
        public string MACAddress { get; set; }

        /// <remarks/>
        public cWWRSPFOrganizationInfo OrganizationInfo { get; set; }

        /// <remarks/>
        public cXMPPRegionInfo XMPPRegionInfo { get; set; }

        /// <remarks/>
        public eXMPPSystemType XMPPSystemType { get; set; }

        /// <remarks/>
        public string ProductCode { get; set; }

        /// <remarks/>
        public string ProductName { get; set; }

        /// <remarks/>
        public string CodeName { get; set; }

        /// <remarks/>
        public string ModelCode { get; set; }

        /// <remarks/>
        public string DestinationCode { get; set; }

        /// <remarks/>
        public DateTime ShipDate { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cWWRSPFTempDeviceInfoList
    {
        /// <remarks/>
        public cWWRSPFTempDeviceInfo[] Data { get; set; }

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
    public partial class cWWRSPFTicketDownloadData
    {
        /// <remarks/>
        public cTargetDevice TargetDevice { get; set; }

        /// <remarks/>
        public string TicketId { get; set; }

        /// <remarks/>
        public string FileName { get; set; }

        /// <remarks/>
        public byte[] DownloadBinaryData { get; set; }

        /// <remarks/>
        public string InnerErrorCode { get; set; }

        /// <remarks/>
        public string InnerErrorInfo { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cXMPPRegionInfo
    {
        /// <remarks/>
        public string CountryCode { get; set; }

        /// <remarks/>
        public string CountryName { get; set; }
    }
}
