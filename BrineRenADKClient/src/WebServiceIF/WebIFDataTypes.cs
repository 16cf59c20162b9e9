using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace BrineRen.ADK.Client.WebServiceIF
{
    [Serializable]
    [XmlInclude(typeof(cDeviceDispInfoEX29))]
    [XmlInclude(typeof(cDeviceDispInfoEX2100))]
    [XmlInclude(typeof(cDeviceDispInfoEX2100R1))]
    [XmlInclude(typeof(cDeviceDispInfoEX2101))]
    [XmlInclude(typeof(cDeviceDispInfoEX2103))]
    [XmlInclude(typeof(cDeviceDispInfoEX29R1SP7))]
    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public class cDeviceDispInfoEX283R2 : cDeviceDispInfoEX283
    {
        private sbyte cSRAConnectedField;

        public sbyte CSRAConnected
        {
            get { return this.cSRAConnectedField; }
            set { this.cSRAConnectedField = value; }
        }
    }

    [Serializable]
    [XmlInclude(typeof(cDeviceDispInfoEX2100))]
    [XmlInclude(typeof(cDeviceDispInfoEX2100R1))]
    [XmlInclude(typeof(cDeviceDispInfoEX2101))]
    [XmlInclude(typeof(cDeviceDispInfoEX2103))]
    [XmlInclude(typeof(cDeviceDispInfoEX29R1SP7))]
    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public class cDeviceDispInfoEX29 : cDeviceDispInfoEX283R2
    {
        private string productCodeNameField;

        public string ProductCodeName
        {
            get { return this.productCodeNameField; }
            set { this.productCodeNameField = value; }
        }
    }

    [Serializable]
    [XmlInclude(typeof(cDeviceDispInfoEX2100R1))]
    [XmlInclude(typeof(cDeviceDispInfoEX2101))]
    [XmlInclude(typeof(cDeviceDispInfoEX2103))]
    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public class cDeviceDispInfoEX2100 : cDeviceDispInfoEX29
    {
        private sbyte wWRSPFConnectedField;
        private cWWRSPFConsignInfo[] wWRSPFConsignInfosField;
        private cWWRSPFFuncAuthInfo[] wWRSPFAuthInfosField;
        private eCounterUnit unitField;

        public sbyte WWRSPFConnected
        {
            get { return this.wWRSPFConnectedField; }
            set { this.wWRSPFConnectedField = value; }
        }

        public cWWRSPFConsignInfo[] WWRSPFConsignInfos
        {
            get { return this.wWRSPFConsignInfosField; }
            set { this.wWRSPFConsignInfosField = value; }
        }

        public cWWRSPFFuncAuthInfo[] WWRSPFAuthInfos
        {
            get { return this.wWRSPFAuthInfosField; }
            set { this.wWRSPFAuthInfosField = value; }
        }

        public eCounterUnit Unit
        {
            get { return this.unitField; }
            set { this.unitField = value; }
        }
    }

    [Serializable]
    [XmlInclude(typeof(cDeviceDispInfoEX2101))]
    [XmlInclude(typeof(cDeviceDispInfoEX2103))]
    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public class cDeviceDispInfoEX2100R1 : cDeviceDispInfoEX2100
    {
        private bool thirdDeviceFlagField;
        private string deviceHostNameField;
        private string deviceLocationField;
        private string iPAddressField;

        public bool ThirdDeviceFlag
        {
            get { return this.thirdDeviceFlagField; }
            set { this.thirdDeviceFlagField = value; }
        }

        public string DeviceHostName
        {
            get { return this.deviceHostNameField; }
            set { this.deviceHostNameField = value; }
        }

        public string DeviceLocation
        {
            get { return this.deviceLocationField; }
            set { this.deviceLocationField = value; }
        }

        public string IPAddress
        {
            get { return this.iPAddressField; }
            set { this.iPAddressField = value; }
        }
    }

    [Serializable]
    [XmlInclude(typeof(cDeviceDispInfoEX2103))]
    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public class cDeviceDispInfoEX2101 : cDeviceDispInfoEX2100R1
    {
        private cWWRSPFDeviceInfo wWRSPFDeviceInfoField;

        public cWWRSPFDeviceInfo WWRSPFDeviceInfo
        {
            get { return this.wWRSPFDeviceInfoField; }
            set { this.wWRSPFDeviceInfoField = value; }
        }
    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public class cDeviceDispInfoEX2103 : cDeviceDispInfoEX2101
    {
        private ePdM pdMEnableField;

        public ePdM PdMEnable
        {
            get { return this.pdMEnableField; }
            set { this.pdMEnableField = value; }
        }
    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public class cDeviceDispInfoEX29R1SP7 : cDeviceDispInfoEX29
    {
        private string deviceHostNameField;
        private string deviceLocationField;

        public string DeviceHostName
        {
            get { return this.deviceHostNameField; }
            set { this.deviceHostNameField = value; }
        }

        public string DeviceLocation
        {
            get { return this.deviceLocationField; }
            set { this.deviceLocationField = value; }
        }
    }

    [Serializable]
    [XmlInclude(typeof(cDCADispInfoEX280SR1))]
    [XmlInclude(typeof(cDCADispInfoEX281))]
    [XmlInclude(typeof(cDCADispInfoEX282))]
    [XmlInclude(typeof(cDCADispInfoEX283))]
    [XmlInclude(typeof(cDCADispInfoEX29))]
    [XmlInclude(typeof(cDCADispInfoEX29R1))]
    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public class cDCADispInfo : cEntityInfo
    {
        private string idField;
        private cCenterID centerField;
        private int checkIntervalField;
        private DateTime lastAccessTimeField;
        private cAddressInfo addressField;
        private cSupportPersonInfo administratorField;
        private cSEID seField;
        private int timeZoneField;
        private sbyte periodicJobSettingFlagField;
        private sbyte latestJobExecuteResultField;
        private sbyte tempRegDeviceExistsFlagField;
        private eDCACommType dCACommTypeField;
        private string guidField;
        private eDCAStatus dCAStatusField;
        private eDCAStatus collaboToolStatusField;

        public string ID
        {
            get { return this.idField; }
            set { this.idField = value; }
        }

        public cCenterID Center
        {
            get { return this.centerField; }
            set { this.centerField = value; }
        }

        public int CheckInterval
        {
            get { return this.checkIntervalField; }
            set { this.checkIntervalField = value; }
        }

        public DateTime LastAccessTime
        {
            get { return this.lastAccessTimeField; }
            set { this.lastAccessTimeField = value; }
        }

        public cAddressInfo Address
        {
            get { return this.addressField; }
            set { this.addressField = value; }
        }

        public cSupportPersonInfo Administrator
        {
            get { return this.administratorField; }
            set { this.administratorField = value; }
        }

        public cSEID SE
        {
            get { return this.seField; }
            set { this.seField = value; }
        }

        public int TimeZone
        {
            get { return this.timeZoneField; }
            set { this.timeZoneField = value; }
        }

        public sbyte PeriodicJobSettingFlag
        {
            get { return this.periodicJobSettingFlagField; }
            set { this.periodicJobSettingFlagField = value; }
        }

        public sbyte LatestJobExecuteResult
        {
            get { return this.latestJobExecuteResultField; }
            set { this.latestJobExecuteResultField = value; }
        }

        public sbyte TempRegDeviceExistsFlag
        {
            get { return this.tempRegDeviceExistsFlagField; }
            set { this.tempRegDeviceExistsFlagField = value; }
        }

        public eDCACommType DCACommType
        {
            get { return this.dCACommTypeField; }
            set { this.dCACommTypeField = value; }
        }

        public string Guid
        {
            get { return this.guidField; }
            set { this.guidField = value; }
        }

        public eDCAStatus DCAStatus
        {
            get { return this.dCAStatusField; }
            set { this.dCAStatusField = value; }
        }

        public eDCAStatus CollaboToolStatus
        {
            get { return this.collaboToolStatusField; }
            set { this.collaboToolStatusField = value; }
        }
    }

    [Serializable]
    [XmlInclude(typeof(cDCADispInfoEX281))]
    [XmlInclude(typeof(cDCADispInfoEX282))]
    [XmlInclude(typeof(cDCADispInfoEX283))]
    [XmlInclude(typeof(cDCADispInfoEX29))]
    [XmlInclude(typeof(cDCADispInfoEX29R1))]
    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public class cDCADispInfoEX280SR1 : cDCADispInfo
    {
        private bool defaultFlagField;
        private int overridePossibleField;

        public bool DefaultFlag
        {
            get { return this.defaultFlagField; }
            set { this.defaultFlagField = value; }
        }

        public int OverridePossible
        {
            get { return this.overridePossibleField; }
            set { this.overridePossibleField = value; }
        }
    }

    [Serializable]
    [XmlInclude(typeof(cDCADispInfoEX282))]
    [XmlInclude(typeof(cDCADispInfoEX283))]
    [XmlInclude(typeof(cDCADispInfoEX29))]
    [XmlInclude(typeof(cDCADispInfoEX29R1))]
    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public class cDCADispInfoEX281 : cDCADispInfoEX280SR1
    {
        private string dCAVersionField;
        private string pluginVersionField;

        public string DCAVersion
        {
            get { return this.dCAVersionField; }
            set { this.dCAVersionField = value; }
        }

        public string PluginVersion
        {
            get { return this.pluginVersionField; }
            set { this.pluginVersionField = value; }
        }
    }

    [Serializable]
    [XmlInclude(typeof(cDCADispInfoEX283))]
    [XmlInclude(typeof(cDCADispInfoEX29))]
    [XmlInclude(typeof(cDCADispInfoEX29R1))]
    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public class cDCADispInfoEX282 : cDCADispInfoEX281
    {
        private eDCAEdition editionField;

        public eDCAEdition Edition
        {
            get { return this.editionField; }
            set { this.editionField = value; }
        }
    }

    [Serializable]
    [XmlInclude(typeof(cDCADispInfoEX29))]
    [XmlInclude(typeof(cDCADispInfoEX29R1))]
    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public class cDCADispInfoEX283 : cDCADispInfoEX282
    {
        private cCustomerID customerField;

        public cCustomerID Customer
        {
            get { return this.customerField; }
            set { this.customerField = value; }
        }
    }

    [Serializable]
    [XmlInclude(typeof(cDCADispInfoEX29R1))]
    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public class cDCADispInfoEX29 : cDCADispInfoEX283
    {
        private eDCAStatus statusField;

        public eDCAStatus Status
        {
            get { return this.statusField; }
            set { this.statusField = value; }
        }
    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public class cDCADispInfoEX29R1 : cDCADispInfoEX29
    {
        private string javaRuntimeEnvField;
        private string oSInfoField;
        private eDCAOpeMode operationModeField;

        public string JavaRuntimeEnv
        {
            get { return this.javaRuntimeEnvField; }
            set { this.javaRuntimeEnvField = value; }
        }

        public string OSInfo
        {
            get { return this.oSInfoField; }
            set { this.oSInfoField = value; }
        }

        public eDCAOpeMode OperationMode
        {
            get { return this.operationModeField; }
            set { this.operationModeField = value; }
        }
    }

    [Serializable]
    [XmlInclude(typeof(cSEInfoEx283))]
    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public class cSEInfo : cEntityInfo
    {
        private string idField;
        private string kanaField;
        private cOfficeID officeField;
        private bool defaultFlagField;
        private cSupportPersonInfo personField;

        public string ID
        {
            get { return this.idField; }
            set { this.idField = value; }
        }

        public string Kana
        {
            get { return this.kanaField; }
            set { this.kanaField = value; }
        }

        public cOfficeID Office
        {
            get { return this.officeField; }
            set { this.officeField = value; }
        }

        public bool DefaultFlag
        {
            get { return this.defaultFlagField; }
            set { this.defaultFlagField = value; }
        }

        public cSupportPersonInfo Person
        {
            get { return this.personField; }
            set { this.personField = value; }
        }
    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public class cSEInfoEx283 : cSEInfo
    {
        private cCenterID parentCenterField;
        private int deviceCountField;

        public cCenterID ParentCenter
        {
            get { return this.parentCenterField; }
            set { this.parentCenterField = value; }
        }

        public int DeviceCount
        {
            get { return this.deviceCountField; }
            set { this.deviceCountField = value; }
        }
    }

    [Serializable]
    [XmlInclude(typeof(cCustomerInfoEX281))]
    [XmlInclude(typeof(cCustomerInfoEX29SP1))]
    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public class cCustomerInfo : cEntityInfo
    {
        private string idField;
        private string kanaField;
        private cCustomerID parentCustomerField;
        private sbyte vIPField;
        private cAddressInfo addressField;
        private cSupportPersonInfo supportPersonField;

        public string ID
        {
            get { return this.idField; }
            set { this.idField = value; }
        }

        public string Kana
        {
            get { return this.kanaField; }
            set { this.kanaField = value; }
        }

        public cCustomerID ParentCustomer
        {
            get { return this.parentCustomerField; }
            set { this.parentCustomerField = value; }
        }

        public sbyte VIP
        {
            get { return this.vIPField; }
            set { this.vIPField = value; }
        }

        public cAddressInfo Address
        {
            get { return this.addressField; }
            set { this.addressField = value; }
        }

        public cSupportPersonInfo SupportPerson
        {
            get { return this.supportPersonField; }
            set { this.supportPersonField = value; }
        }
    }

    [Serializable]
    [XmlInclude(typeof(cCustomerInfoEX29SP1))]
    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public class cCustomerInfoEX281 : cCustomerInfo
    {
        private int deviceCountField;

        public int DeviceCount
        {
            get { return this.deviceCountField; }
            set { this.deviceCountField = value; }
        }
    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public class cCustomerInfoEX29SP1 : cCustomerInfoEX281
    {
        private string gMA_IDField;

        public string GMA_ID
        {
            get { return this.gMA_IDField; }
            set { this.gMA_IDField = value; }
        }
    }

    [Serializable]
    [XmlInclude(typeof(cComServerInfoEX261))]
    [XmlInclude(typeof(cComServerInfoEX271))]
    [XmlInclude(typeof(cComServerInfoEX283))]
    [XmlInclude(typeof(cComServerInfoEX2100))]
    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public class cComServerInfo : cEntityInfo
    {
        private string idField;
        private string iPAddressField;
        private cCenterID centerField;
        private int checkIntervalField;
        private DateTime lastAccessTimeField;
        private cComServerPortInfo[] portInfoField;
        private cAddressInfo addressField;
        private cSupportPersonInfo administratorField;

        public string ID
        {
            get { return this.idField; }
            set { this.idField = value; }
        }

        public string IPAddress
        {
            get { return this.iPAddressField; }
            set { this.iPAddressField = value; }
        }

        public cCenterID Center
        {
            get { return this.centerField; }
            set { this.centerField = value; }
        }

        public int CheckInterval
        {
            get { return this.checkIntervalField; }
            set { this.checkIntervalField = value; }
        }

        public DateTime LastAccessTime
        {
            get { return this.lastAccessTimeField; }
            set { this.lastAccessTimeField = value; }
        }

        public cComServerPortInfo[] PortInfo
        {
            get { return this.portInfoField; }
            set { this.portInfoField = value; }
        }

        public cAddressInfo Address
        {
            get { return this.addressField; }
            set { this.addressField = value; }
        }

        public cSupportPersonInfo Administrator
        {
            get { return this.administratorField; }
            set { this.administratorField = value; }
        }
    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public class cComServerPortInfo
    {
        private int portField;
        private eCommType protocolField;
        private string telNumberField;

        public int Port
        {
            get { return this.portField; }
            set { this.portField = value; }
        }

        public eCommType Protocol
        {
            get { return this.protocolField; }
            set { this.protocolField = value; }
        }

        public string TelNumber
        {
            get { return this.telNumberField; }
            set { this.telNumberField = value; }
        }
    }

    [Serializable]
    [XmlInclude(typeof(cComServerInfoEX271))]
    [XmlInclude(typeof(cComServerInfoEX283))]
    [XmlInclude(typeof(cComServerInfoEX2100))]
    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public class cComServerInfoEX261 : cComServerInfo
    {
        private int timeZoneField;

        public int TimeZone
        {
            get { return this.timeZoneField; }
            set { this.timeZoneField = value; }
        }
    }

    [Serializable]
    [XmlInclude(typeof(cComServerInfoEX283))]
    [XmlInclude(typeof(cComServerInfoEX2100))]
    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public class cComServerInfoEX271 : cComServerInfoEX261
    {
        private bool defaultFlagField;

        public bool DefaultFlag
        {
            get { return this.defaultFlagField; }
            set { this.defaultFlagField = value; }
        }
    }

    [Serializable]
    [XmlInclude(typeof(cComServerInfoEX2100))]
    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public class cComServerInfoEX283 : cComServerInfoEX271
    {
        private string supportedProtocolField;

        public string SupportedProtocol
        {
            get { return this.supportedProtocolField; }
            set { this.supportedProtocolField = value; }
        }
    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public class cComServerInfoEX2100 : cComServerInfoEX283
    {
        private DateTime downloadDeviceTableDateField;
        private DateTime restoreCOMServerDBDateField;
        private DateTime cOMServerLatestStartDateField;
        private string cOMServerLatestModuleVersionField;

        public DateTime DownloadDeviceTableDate
        {
            get { return this.downloadDeviceTableDateField; }
            set { this.downloadDeviceTableDateField = value; }
        }

        public DateTime RestoreCOMServerDBDate
        {
            get { return this.restoreCOMServerDBDateField; }
            set { this.restoreCOMServerDBDateField = value; }
        }

        public DateTime COMServerLatestStartDate
        {
            get { return this.cOMServerLatestStartDateField; }
            set { this.cOMServerLatestStartDateField = value; }
        }

        public string COMServerLatestModuleVersion
        {
            get { return this.cOMServerLatestModuleVersionField; }
            set { this.cOMServerLatestModuleVersionField = value; }
        }
    }

    [Serializable]
    [XmlInclude(typeof(cDCAInfoEX281))]
    [XmlInclude(typeof(cDCAInfoEX282))]
    [XmlInclude(typeof(cDCAInfoEX283))]
    [XmlInclude(typeof(cDCAInfoEX29))]
    [XmlInclude(typeof(cDCAInfoEX29R1))]
    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public class cDCAInfoEX280SR1 : cDCAInfo
    {
        private bool defaultFlagField;
        private int overridePossibleField;

        public bool DefaultFlag
        {
            get { return this.defaultFlagField; }
            set { this.defaultFlagField = value; }
        }

        public int OverridePossible
        {
            get { return this.overridePossibleField; }
            set { this.overridePossibleField = value; }
        }
    }

    [Serializable]
    [XmlInclude(typeof(cDCAInfoEX282))]
    [XmlInclude(typeof(cDCAInfoEX283))]
    [XmlInclude(typeof(cDCAInfoEX29))]
    [XmlInclude(typeof(cDCAInfoEX29R1))]
    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public class cDCAInfoEX281 : cDCAInfoEX280SR1
    {
        private string dCAVersionField;
        private string pluginVersionField;

        public string DCAVersion
        {
            get { return this.dCAVersionField; }
            set { this.dCAVersionField = value; }
        }

        public string PluginVersion
        {
            get { return this.pluginVersionField; }
            set { this.pluginVersionField = value; }
        }
    }
}
