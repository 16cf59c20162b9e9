namespace BrineRen.ADK.Client.WebServiceIF {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cOfficeInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cDepartmentInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cCenterInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cDeviceInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cDeviceInfoEX260))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cDeviceInfoEX271))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cDeviceInfoEX281))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cDeviceInfoEX283R2))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cDeviceInfoEX29))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cDeviceInfoEX2100))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cDeviceInfoEX2100R1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cDeviceInfoEX2101))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cDeviceInfoEX29R1SP7))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cDeviceDispInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cDeviceDispInfoEX260))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cDeviceDispInfoEX270))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cDeviceDispInfoEX271))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cDeviceDispInfoEX280))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cDeviceDispInfoEX281))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cDeviceDispInfoEX282))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cDeviceDispInfoEX283))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cDeviceDispInfoEX283R2))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cDeviceDispInfoEX29))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cDeviceDispInfoEX2100))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cDeviceDispInfoEX2100R1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cDeviceDispInfoEX2101))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cDeviceDispInfoEX2103))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cDeviceDispInfoEX29R1SP7))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cDCAInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cDCAInfoEX280SR1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cDCAInfoEX281))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cDCAInfoEX282))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cDCAInfoEX283))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cDCAInfoEX29))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cDCAInfoEX29R1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cDCADispInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cDCADispInfoEX280SR1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cDCADispInfoEX281))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cDCADispInfoEX282))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cDCADispInfoEX283))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cDCADispInfoEX29))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cDCADispInfoEX29R1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cSEInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cSEInfoEx283))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cCustomerInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cCustomerInfoEX281))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cCustomerInfoEX29SP1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cComServerInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cComServerInfoEX261))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cComServerInfoEX271))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cComServerInfoEX283))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cComServerInfoEX2100))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://Dradevio.com/BrineRen.WebIF/")]
    public class cEntityInfo {
        
        private string nameField;
        
        private System.DateTime registerDateField;
        
        private string registerUserIDField;
        
        private System.DateTime updateDateField;
        
        private string updateUserIDField;
        
        private string eRPIDField;
        
        private string memoField;
        
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public System.DateTime RegisterDate {
            get {
                return this.registerDateField;
            }
            set {
                this.registerDateField = value;
            }
        }
        
        public string RegisterUserID {
            get {
                return this.registerUserIDField;
            }
            set {
                this.registerUserIDField = value;
            }
        }
        
        public System.DateTime UpdateDate {
            get {
                return this.updateDateField;
            }
            set {
                this.updateDateField = value;
            }
        }
        
        public string UpdateUserID {
            get {
                return this.updateUserIDField;
            }
            set {
                this.updateUserIDField = value;
            }
        }
        
        public string ERPID {
            get {
                return this.eRPIDField;
            }
            set {
                this.eRPIDField = value;
            }
        }
        
        public string Memo {
            get {
                return this.memoField;
            }
            set {
                this.memoField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://Dradevio.com/BrineRen.WebIF/")]
    public class cOfficeInfo : cEntityInfo {
        
        private string idField;
        
        private string kanaField;
        
        private string codeField;
        
        private eOfficeType typeField;
        
        private bool defaultFlagField;
        
        private cCenterID parentCenterField;
        
        private cOfficeID parentOfficeField;
        
        private cAddressInfo addressField;
        
        private cSupportPersonInfo supportPersonField;

        public string ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public string Kana {
            get {
                return this.kanaField;
            }
            set {
                this.kanaField = value;
            }
        }
        
        public string Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
        
        public eOfficeType Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        public bool DefaultFlag {
            get {
                return this.defaultFlagField;
            }
            set {
                this.defaultFlagField = value;
            }
        }
        
        public cCenterID ParentCenter {
            get {
                return this.parentCenterField;
            }
            set {
                this.parentCenterField = value;
            }
        }
        
        public cOfficeID ParentOffice {
            get {
                return this.parentOfficeField;
            }
            set {
                this.parentOfficeField = value;
            }
        }
        
        public cAddressInfo Address {
            get {
                return this.addressField;
            }
            set {
                this.addressField = value;
            }
        }
        
        public cSupportPersonInfo SupportPerson {
            get {
                return this.supportPersonField;
            }
            set {
                this.supportPersonField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://Dradevio.com/BrineRen.WebIF/")]
    public class cOfficeID : cEntityID {
        
        private eOfficeType typeField;

        public eOfficeType Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://Dradevio.com/BrineRen.WebIF/")]
    public class cDepartmentInfo : cEntityInfo {
        
        private string idField;
        
        private bool defaultFlagField;
        
        private cCustomerID customerField;

        public string ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public bool DefaultFlag {
            get {
                return this.defaultFlagField;
            }
            set {
                this.defaultFlagField = value;
            }
        }
        
        public cCustomerID Customer {
            get {
                return this.customerField;
            }
            set {
                this.customerField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://Dradevio.com/BrineRen.WebIF/")]
    public class cCustomerID : cEntityID {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://Dradevio.com/BrineRen.WebIF/")]
    public class cCenterInfo : cEntityInfo {
        
        private string idField;
        
        private cCenterID parentCenterField;
        
        private cAddressInfo addressField;
        
        private cSupportPersonInfo administratorField;

        public string ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public cCenterID ParentCenter {
            get {
                return this.parentCenterField;
            }
            set {
                this.parentCenterField = value;
            }
        }
        
        public cAddressInfo Address {
            get {
                return this.addressField;
            }
            set {
                this.addressField = value;
            }
        }
        
        public cSupportPersonInfo Administrator {
            get {
                return this.administratorField;
            }
            set {
                this.administratorField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cDeviceInfoEX260))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cDeviceInfoEX271))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cDeviceInfoEX281))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cDeviceInfoEX283R2))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cDeviceInfoEX29))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cDeviceInfoEX2100))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cDeviceInfoEX2100R1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cDeviceInfoEX2101))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cDeviceInfoEX29R1SP7))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://Dradevio.com/BrineRen.WebIF/")]
    public class cDeviceInfo : cEntityInfo {
        
        private string idField;
        
        private cCenterID centerField;
        
        private cComServerID comServerField;
        
        private string productIDField;
        
        private string partsNumberField;
        
        private string serialNumberField;
        
        private cCustomerID customerField;
        
        private cDepartmentID customerDepartmentField;
        
        private cOfficeID salesOfficeField;
        
        private cOfficeID serviceOfficeField;
        
        private cSEID seField;
        
        private string controllerIDField;
        
        private string pHSSerialNumberField;
        
        private sbyte closingDayField;
        
        private string modemNameField;
        
        private System.DateTime mountDateField;
        
        private string mountAreaField;
        
        private int deviceTypeField;
        
        private System.DateTime firstInitConnectionDateField;
        
        private System.DateTime latestReceiveDateField;
        
        private int latestTotalCountField;
        
        private int latestTotalPrintField;
        
        private eCommType commTypeField;
        
        private string devicePhoneNumberField;
        
        private string deviceEmailField;
        
        private eEncryption encryptionField;
        
        private int statusField;
        
        private cChoiceInfo[] choicesField;
        
        private string deviceUniqueKeyField;

        public string ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public cCenterID Center {
            get {
                return this.centerField;
            }
            set {
                this.centerField = value;
            }
        }
        
        public cComServerID ComServer {
            get {
                return this.comServerField;
            }
            set {
                this.comServerField = value;
            }
        }
        
        public string ProductID {
            get {
                return this.productIDField;
            }
            set {
                this.productIDField = value;
            }
        }
        
        public string PartsNumber {
            get {
                return this.partsNumberField;
            }
            set {
                this.partsNumberField = value;
            }
        }
        
        public string SerialNumber {
            get {
                return this.serialNumberField;
            }
            set {
                this.serialNumberField = value;
            }
        }
        
        public cCustomerID Customer {
            get {
                return this.customerField;
            }
            set {
                this.customerField = value;
            }
        }
        
        public cDepartmentID CustomerDepartment {
            get {
                return this.customerDepartmentField;
            }
            set {
                this.customerDepartmentField = value;
            }
        }
        
        public cOfficeID SalesOffice {
            get {
                return this.salesOfficeField;
            }
            set {
                this.salesOfficeField = value;
            }
        }
        
        public cOfficeID ServiceOffice {
            get {
                return this.serviceOfficeField;
            }
            set {
                this.serviceOfficeField = value;
            }
        }
        
        public cSEID SE {
            get {
                return this.seField;
            }
            set {
                this.seField = value;
            }
        }
        
        public string ControllerID {
            get {
                return this.controllerIDField;
            }
            set {
                this.controllerIDField = value;
            }
        }
        
        public string PHSSerialNumber {
            get {
                return this.pHSSerialNumberField;
            }
            set {
                this.pHSSerialNumberField = value;
            }
        }
        
        public sbyte ClosingDay {
            get {
                return this.closingDayField;
            }
            set {
                this.closingDayField = value;
            }
        }
        
        public string ModemName {
            get {
                return this.modemNameField;
            }
            set {
                this.modemNameField = value;
            }
        }
        
        public System.DateTime MountDate {
            get {
                return this.mountDateField;
            }
            set {
                this.mountDateField = value;
            }
        }
        
        public string MountArea {
            get {
                return this.mountAreaField;
            }
            set {
                this.mountAreaField = value;
            }
        }
        
        public int DeviceType {
            get {
                return this.deviceTypeField;
            }
            set {
                this.deviceTypeField = value;
            }
        }
        
        public System.DateTime FirstInitConnectionDate {
            get {
                return this.firstInitConnectionDateField;
            }
            set {
                this.firstInitConnectionDateField = value;
            }
        }
        
        public System.DateTime LatestReceiveDate {
            get {
                return this.latestReceiveDateField;
            }
            set {
                this.latestReceiveDateField = value;
            }
        }
        
        public int LatestTotalCount {
            get {
                return this.latestTotalCountField;
            }
            set {
                this.latestTotalCountField = value;
            }
        }
        
        public int LatestTotalPrint {
            get {
                return this.latestTotalPrintField;
            }
            set {
                this.latestTotalPrintField = value;
            }
        }
        
        public eCommType CommType {
            get {
                return this.commTypeField;
            }
            set {
                this.commTypeField = value;
            }
        }
        
        public string DevicePhoneNumber {
            get {
                return this.devicePhoneNumberField;
            }
            set {
                this.devicePhoneNumberField = value;
            }
        }
        
        public string DeviceEmail {
            get {
                return this.deviceEmailField;
            }
            set {
                this.deviceEmailField = value;
            }
        }
        
        public eEncryption Encryption {
            get {
                return this.encryptionField;
            }
            set {
                this.encryptionField = value;
            }
        }
        
        public int Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        public cChoiceInfo[] Choices {
            get {
                return this.choicesField;
            }
            set {
                this.choicesField = value;
            }
        }
        
        public string DeviceUniqueKey {
            get {
                return this.deviceUniqueKeyField;
            }
            set {
                this.deviceUniqueKeyField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://Dradevio.com/BrineRen.WebIF/")]
    public class cComServerID : cEntityID {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://Dradevio.com/BrineRen.WebIF/")]
    public class cDepartmentID : cEntityID {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://Dradevio.com/BrineRen.WebIF/")]
    public class cChoiceInfo {
        
        private int itemNoField;
        
        private string nameField;
        
        private int valueField;
        
        public int ItemNo {
            get {
                return this.itemNoField;
            }
            set {
                this.itemNoField = value;
            }
        }
        
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public int Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://Dradevio.com/BrineRen.WebIF/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cDeviceInfoEX271))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cDeviceInfoEX281))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cDeviceInfoEX283R2))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cDeviceInfoEX29))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cDeviceInfoEX2100))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cDeviceInfoEX2100R1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cDeviceInfoEX2101))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cDeviceInfoEX29R1SP7))]
    public class cDeviceInfoEX260 : cDeviceInfo {
        
        private string segmentField;

        public string Segment {
            get {
                return this.segmentField;
            }
            set {
                this.segmentField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cDeviceInfoEX281))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cDeviceInfoEX283R2))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cDeviceInfoEX29))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cDeviceInfoEX2100))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cDeviceInfoEX2100R1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cDeviceInfoEX2101))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cDeviceInfoEX29R1SP7))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://Dradevio.com/BrineRen.WebIF/")]
    public class cDeviceInfoEX271 : cDeviceInfoEX260 {
        
        private cDeviceDCAInfo dCAInfoField;

        public cDeviceDCAInfo DCAInfo {
            get {
                return this.dCAInfoField;
            }
            set {
                this.dCAInfoField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://Dradevio.com/BrineRen.WebIF/")]
    public class cDeviceDCAInfo {
        
        private cDCAID dCAIDField;
        
        private string iPAddressField;
        
        private string mACAddressField;
        
        private int snmpPortField;
        
        private eSNMPCommType snmpVersionField;
        
        private string snmpV1CommunityStringField;
        
        private string snmpV3UserNameField;
        
        private string snmpV3ContextNameField;
        
        private eSNMPSecurityLevel snmpV3SecurityLevelField;
        
        private eSNMPAuthProtocol snmpV3AuthProtocolField;
        
        private string snmpV3AuthPasswordField;
        
        private eSNMPPrivacyProtocol snmpV3PrivProtocolField;
        
        private string snmpV3PrivPasswordField;
        
        private System.DateTime firstInitDcaTimeField;
        
        private System.DateTime firstInitDevTimeField;
        
        private System.DateTime latestAccessTimeField;
        
        private string systemOIDField;
        
        private sbyte dCAManageFlagField;

        public cDCAID DCAID {
            get {
                return this.dCAIDField;
            }
            set {
                this.dCAIDField = value;
            }
        }
        
        public string IPAddress {
            get {
                return this.iPAddressField;
            }
            set {
                this.iPAddressField = value;
            }
        }
        
        public string MACAddress {
            get {
                return this.mACAddressField;
            }
            set {
                this.mACAddressField = value;
            }
        }
        
        public int SnmpPort {
            get {
                return this.snmpPortField;
            }
            set {
                this.snmpPortField = value;
            }
        }
        
        public eSNMPCommType SnmpVersion {
            get {
                return this.snmpVersionField;
            }
            set {
                this.snmpVersionField = value;
            }
        }
        
        public string SnmpV1CommunityString {
            get {
                return this.snmpV1CommunityStringField;
            }
            set {
                this.snmpV1CommunityStringField = value;
            }
        }
        
        public string SnmpV3UserName {
            get {
                return this.snmpV3UserNameField;
            }
            set {
                this.snmpV3UserNameField = value;
            }
        }
        
        public string SnmpV3ContextName {
            get {
                return this.snmpV3ContextNameField;
            }
            set {
                this.snmpV3ContextNameField = value;
            }
        }
        
        public eSNMPSecurityLevel SnmpV3SecurityLevel {
            get {
                return this.snmpV3SecurityLevelField;
            }
            set {
                this.snmpV3SecurityLevelField = value;
            }
        }
        
        public eSNMPAuthProtocol SnmpV3AuthProtocol {
            get {
                return this.snmpV3AuthProtocolField;
            }
            set {
                this.snmpV3AuthProtocolField = value;
            }
        }
        
        public string SnmpV3AuthPassword {
            get {
                return this.snmpV3AuthPasswordField;
            }
            set {
                this.snmpV3AuthPasswordField = value;
            }
        }
        
        public eSNMPPrivacyProtocol SnmpV3PrivProtocol {
            get {
                return this.snmpV3PrivProtocolField;
            }
            set {
                this.snmpV3PrivProtocolField = value;
            }
        }
        
        public string SnmpV3PrivPassword {
            get {
                return this.snmpV3PrivPasswordField;
            }
            set {
                this.snmpV3PrivPasswordField = value;
            }
        }
        
        public System.DateTime FirstInitDcaTime {
            get {
                return this.firstInitDcaTimeField;
            }
            set {
                this.firstInitDcaTimeField = value;
            }
        }
        
        public System.DateTime FirstInitDevTime {
            get {
                return this.firstInitDevTimeField;
            }
            set {
                this.firstInitDevTimeField = value;
            }
        }
        
        public System.DateTime LatestAccessTime {
            get {
                return this.latestAccessTimeField;
            }
            set {
                this.latestAccessTimeField = value;
            }
        }
        
        public string SystemOID {
            get {
                return this.systemOIDField;
            }
            set {
                this.systemOIDField = value;
            }
        }
        
        public sbyte DCAManageFlag {
            get {
                return this.dCAManageFlagField;
            }
            set {
                this.dCAManageFlagField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://Dradevio.com/BrineRen.WebIF/")]
    public class cDCAID : cEntityID {
        
        private string gUIDField;

        public string GUID {
            get {
                return this.gUIDField;
            }
            set {
                this.gUIDField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cDeviceInfoEX283R2))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cDeviceInfoEX29))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cDeviceInfoEX2100))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cDeviceInfoEX2100R1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cDeviceInfoEX2101))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cDeviceInfoEX29R1SP7))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://Dradevio.com/BrineRen.WebIF/")]
    public class cDeviceInfoEX281 : cDeviceInfoEX271 {
        
        private string tandemGroupNumberField;
        
        private sbyte tandemTypeField;
        
        private string tandemPairSerialNOField;

        public string TandemGroupNumber {
            get {
                return this.tandemGroupNumberField;
            }
            set {
                this.tandemGroupNumberField = value;
            }
        }
        
        public sbyte TandemType {
            get {
                return this.tandemTypeField;
            }
            set {
                this.tandemTypeField = value;
            }
        }
        
        public string TandemPairSerialNO {
            get {
                return this.tandemPairSerialNOField;
            }
            set {
                this.tandemPairSerialNOField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cDeviceInfoEX29))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cDeviceInfoEX2100))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cDeviceInfoEX2100R1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cDeviceInfoEX2101))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cDeviceInfoEX29R1SP7))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://Dradevio.com/BrineRen.WebIF/")]
    public class cDeviceInfoEX283R2 : cDeviceInfoEX281 {
        
        private sbyte cSRAConnectedField;

        public sbyte CSRAConnected {
            get {
                return this.cSRAConnectedField;
            }
            set {
                this.cSRAConnectedField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cDeviceInfoEX2100))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cDeviceInfoEX2100R1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cDeviceInfoEX2101))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cDeviceInfoEX29R1SP7))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://Dradevio.com/BrineRen.WebIF/")]
    public class cDeviceInfoEX29 : cDeviceInfoEX283R2 {
        
        private sbyte preRegistField;

        public sbyte PreRegist {
            get {
                return this.preRegistField;
            }
            set {
                this.preRegistField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cDeviceInfoEX2100R1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cDeviceInfoEX2101))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://Dradevio.com/BrineRen.WebIF/")]
    public class cDeviceInfoEX2100 : cDeviceInfoEX29 {
        
        private sbyte wWRSPFConnectedField;
        
        private cWWRSPFConsignInfo[] wWRSPFConsignInfosField;
        
        private cWWRSPFFuncAuthInfo[] wWRSPFAuthInfosField;
        
        private eCounterUnit unitField;

        public sbyte WWRSPFConnected {
            get {
                return this.wWRSPFConnectedField;
            }
            set {
                this.wWRSPFConnectedField = value;
            }
        }
        
        public cWWRSPFConsignInfo[] WWRSPFConsignInfos {
            get {
                return this.wWRSPFConsignInfosField;
            }
            set {
                this.wWRSPFConsignInfosField = value;
            }
        }
        
        public cWWRSPFFuncAuthInfo[] WWRSPFAuthInfos {
            get {
                return this.wWRSPFAuthInfosField;
            }
            set {
                this.wWRSPFAuthInfosField = value;
            }
        }
        
        public eCounterUnit Unit {
            get {
                return this.unitField;
            }
            set {
                this.unitField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://Dradevio.com/BrineRen.WebIF/")]
    public class cWWRSPFFuncAuthInfo {
        
        private string funcIDField;
        
        private string aPPL_IDField;

        public string FuncID {
            get {
                return this.funcIDField;
            }
            set {
                this.funcIDField = value;
            }
        }
        
        public string APPL_ID {
            get {
                return this.aPPL_IDField;
            }
            set {
                this.aPPL_IDField = value;
            }
        }
    }
}
