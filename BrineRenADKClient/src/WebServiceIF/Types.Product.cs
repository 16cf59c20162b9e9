using System;


namespace BrineRen.ADK.Client.WebServiceIF
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cBRAVOLIXVersion
    {
        /// <remarks/>
        public string SystemVersion { get; set; }

        /// <remarks/>
        public string PatchVersion { get; set; }

        /// <remarks/>
        public string OSVersion { get; set; }

        /// <remarks/>
        public string HardwareInfo { get; set; }

        /// <remarks/>
        public string SQLVersion { get; set; }

        /// <remarks/>
        public DateTime UpdateDate { get; set; }

        /// <remarks/>
        public cVersionInfo[] ModuleVersion { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cDipSWData
    {
        /// <remarks/>
        public string Command { get; set; }

        /// <remarks/>
        public string Parameter { get; set; }

        /// <remarks/>
        public string Value { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cOIDItem
    {
        /// <remarks/>
        public eOIDType DataType { get; set; }

        /// <remarks/>
        public int DataItem { get; set; }

        /// <remarks/>
        public string OID { get; set; }

        /// <remarks/>
        public string Memo { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cOptionInfo
    {
        /// <remarks/>
        public string Name { get; set; }

        /// <remarks/>
        public string Code { get; set; }

        /// <remarks/>
        public eOptionStatus Status { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cProductBasicInfoEX283))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cProductBasicInfo
    {
        /// <remarks/>
        public string ProductID { get; set; }

        /// <remarks/>
        public string ProductName { get; set; }

        /// <remarks/>
        public string Version { get; set; }

        /// <remarks/>
        public string Manufacture { get; set; }

        /// <remarks/>
        public int KMIFCode { get; set; }

        /// <remarks/>
        public bool DIDeqSN { get; set; }

        /// <remarks/>
        public string[] MachineCode { get; set; }

        /// <remarks/>
        public sbyte[] DESKey { get; set; }

        /// <remarks/>
        public int DeviceIDDigit { get; set; }

        /// <remarks/>
        public cProductItems[] RemoteMaintenance { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cProductBasicInfoEX283 : cProductBasicInfo
    {
        /// <remarks/>
        public string CodeName { get; set; }

        /// <remarks/>
        public int FWVersion { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cProductBlockCmd
    {
        /// <remarks/>
        public string Name { get; set; }

        /// <remarks/>
        public string[] Details { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cProductCmdParams
    {
        /// <remarks/>
        public string Command { get; set; }

        /// <remarks/>
        public int Parameter { get; set; }

        /// <remarks/>
        public string Name { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cProductEnvironment
    {
        /// <remarks/>
        public cProductItems[] Temperature { get; set; }

        /// <remarks/>
        public cProductItems[] Humidity { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cProductIDEX2100))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cProductID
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
    public partial class cProductIDEX2100 : cProductID
    {
        /// <remarks/>
        public string Manufacture { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cProductInfoEX250))]
    public partial class cProductInfo
    {
        /// <remarks/>
        public string ProductID { get; set; }

        /// <remarks/>
        public string ProductName { get; set; }

        /// <remarks/>
        public string Version { get; set; }

        /// <remarks/>
        public string Manufacture { get; set; }

        /// <remarks/>
        public int KMIFCode { get; set; }

        /// <remarks/>
        public bool DIDeqSN { get; set; }

        /// <remarks/>
        public string[] MachineCode { get; set; }

        /// <remarks/>
        public sbyte[] DESKey { get; set; }

        /// <remarks/>
        public int DeviceIDDigit { get; set; }

        /// <remarks/>
        public cProductItems[] RemoteMaintenance { get; set; }

        /// <remarks/>
        public cProductBlockCmd[] BlockCommand { get; set; }

        /// <remarks/>
        public cProductBlockCmd[] BlockCommandAll { get; set; }

        /// <remarks/>
        public cProductBlockCmd[] BlockCommandFAX { get; set; }

        /// <remarks/>
        public cProductBlockCmd[] FAXCommand { get; set; }

        /// <remarks/>
        public cProductItems[] TotalCounter { get; set; }

        /// <remarks/>
        public cProductItems[] ADFModeCounter { get; set; }

        /// <remarks/>
        public cProductItems[] CopyModeCounter { get; set; }

        /// <remarks/>
        public cProductItems[] ModeCounter { get; set; }

        /// <remarks/>
        public cProductItems[] CoverageCounter { get; set; }

        /// <remarks/>
        public cProductJAMItems[] JamCounter { get; set; }

        /// <remarks/>
        public cProductItems[] SizeCounter { get; set; }

        /// <remarks/>
        public cProductPMItems[] PartsCounter { get; set; }

        /// <remarks/>
        public cProductItems[] TroubleCounter { get; set; }

        /// <remarks/>
        public cProductItems[] WarningCounter { get; set; }

        /// <remarks/>
        public cProductCmdParams[] DipSW { get; set; }

        /// <remarks/>
        public cProductList[] Controller { get; set; }

        /// <remarks/>
        public cProductROMItems[] Rom { get; set; }

        /// <remarks/>
        public cProductCmdParams[] FaxAdjust { get; set; }

        /// <remarks/>
        public cProductItems[] Choice { get; set; }

        /// <remarks/>
        public cProductItems[] Option { get; set; }

        /// <remarks/>
        public cProductList[] JamCode { get; set; }

        /// <remarks/>
        public cProductList[] JamSize { get; set; }

        /// <remarks/>
        public cProductList[] JamTray { get; set; }

        /// <remarks/>
        public cProductList[] Trouble { get; set; }

        /// <remarks/>
        public cProductWarningList[] Warning { get; set; }

        /// <remarks/>
        public cProductList[] WarningKind { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cProductInfoEX2110))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cProductInfoEX2100R1 : cProductInfoEX283
    {
        /// <remarks/>
        public eProductIDType ProductIDType { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cProductInfoEX2110 : cProductInfoEX2100R1
    {
        /// <remarks/>
        public cPdMScoreItems[] PdMScore { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cProductInfoEX270SR1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cProductInfoEX271))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cProductInfoEX280SR1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cProductInfoEX283))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cProductInfoEX2100R1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cProductInfoEX2110))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cProductInfoEX250 : cProductInfo
    {
        /// <remarks/>
        public string Segment { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cProductInfoEX271))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cProductInfoEX280SR1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cProductInfoEX283))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cProductInfoEX2100R1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cProductInfoEX2110))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cProductInfoEX270SR1 : cProductInfoEX250
    {
        /// <remarks/>
        public cProductEnvironment EnvironmentInfo { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cProductInfoEX280SR1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cProductInfoEX283))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cProductInfoEX2100R1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cProductInfoEX2110))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cProductInfoEX271 : cProductInfoEX270SR1
    {
        /// <remarks/>
        public cProductItems[] JamPaperType { get; set; }

        /// <remarks/>
        public cProductItems[] JamPaperBasisWeight { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cProductInfoEX283))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cProductInfoEX2100R1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cProductInfoEX2110))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cProductInfoEX280SR1 : cProductInfoEX271
    {
        /// <remarks/>
        public cProductItems[] PartsExchangeType { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cProductInfoEX2100R1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cProductInfoEX2110))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cProductInfoEX283 : cProductInfoEX280SR1
    {
        /// <remarks/>
        public string CodeName { get; set; }

        /// <remarks/>
        public int FWVersion { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cProductInfoList
    {
        /// <remarks/>
        public int NumGet { get; set; }

        /// <remarks/>
        public int NumHit { get; set; }

        /// <remarks/>
        public cProductInfo[] Data { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cProductInfoListEX250
    {
        /// <remarks/>
        public int NumHit { get; set; }

        /// <remarks/>
        public int NumGet { get; set; }

        /// <remarks/>
        public cProductInfoEX250[] Data { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cProductItems
    {
        /// <remarks/>
        public string Name { get; set; }

        /// <remarks/>
        public int ItemNo { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cProductJAMItems
    {
        /// <remarks/>
        public string Name { get; set; }

        /// <remarks/>
        public int ItemNo { get; set; }

        /// <remarks/>
        public string Code { get; set; }

        /// <remarks/>
        public int DailyThreshold { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cProductList
    {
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
    public partial class cProductOIDInfo
    {
        /// <remarks/>
        public cOIDItem[] Device { get; set; }

        /// <remarks/>
        public cOIDItem[] TotalCounter { get; set; }

        /// <remarks/>
        public cOIDItem[] Supply { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cProductPMItemsEX262SR1))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cProductPMItems
    {
        /// <remarks/>
        public string Name { get; set; }

        /// <remarks/>
        public int ItemNo { get; set; }

        /// <remarks/>
        public int Threshold { get; set; }

        /// <remarks/>
        public int Magnification { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cProductPMItemsEX262SR1 : cProductPMItems
    {
        /// <remarks/>
        public int Threshold2 { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cProductROMItems
    {
        /// <remarks/>
        public string Name { get; set; }

        /// <remarks/>
        public int ItemNo { get; set; }

        /// <remarks/>
        public string RomID { get; set; }

        /// <remarks/>
        public bool FlgUpdatable { get; set; }

        /// <remarks/>
        public bool FlgIISW { get; set; }

        /// <remarks/>
        public eIISWType IISWType { get; set; }

        /// <remarks/>
        public string PGServerURL { get; set; }

        /// <remarks/>
        public string FTPID { get; set; }

        /// <remarks/>
        public string FTPPass { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cProductWarningList
    {
        /// <remarks/>
        public string Name { get; set; }

        /// <remarks/>
        public string Code { get; set; }

        /// <remarks/>
        public string Kind { get; set; }

        /// <remarks/>
        public bool IsAutoNotification { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cSupportedFunctionEX2100))]
    public partial class cSupportedFunction
    {
        /// <remarks/>
        public bool CSRAEnabled { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cSupportedFunctionEX2100R1))]
    public partial class cSupportedFunctionEX2100 : cSupportedFunction
    {
        /// <remarks/>
        public bool WWRSPFEnabled { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cSupportedFunctionEX2110))]
    public partial class cSupportedFunctionEX2100R1 : cSupportedFunctionEX2100
    {
        /// <remarks/>
        public bool ThirdDeviceEnabled { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cSupportedFunctionEX2110 : cSupportedFunctionEX2100R1
    {
        /// <remarks/>
        public bool PdMScoreWarningEnabled { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cThirdProductInfo
    {
        /// <remarks/>
        public string ProductID { get; set; }

        /// <remarks/>
        public string ProductName { get; set; }

        /// <remarks/>
        public string Version { get; set; }

        /// <remarks/>
        public string Manufacture { get; set; }

        /// <remarks/>
        public int KMIFCode { get; set; }

        /// <remarks/>
        public bool DIDeqSN { get; set; }

        /// <remarks/>
        public string[] MachineCode { get; set; }

        /// <remarks/>
        public string CodeName { get; set; }

        /// <remarks/>
        public int FWVersion { get; set; }

        /// <remarks/>
        public string BaseModelName { get; set; }

        /// <remarks/>
        public eProductIDType ProductIDType { get; set; }

        /// <remarks/>
        public bool EnableCustomOID { get; set; }

        /// <remarks/>
        public cProductOIDInfo CustomOID { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cThirdProductInfoList
    {
        /// <remarks/>
        public int NumHit { get; set; }

        /// <remarks/>
        public int NumGet { get; set; }

        /// <remarks/>
        public cThirdProductInfo[] Data { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cVersionInfo
    {
        /// <remarks/>
        public string Name { get; set; }

        /// <remarks/>
        public string Version { get; set; }
    }
}
