namespace BrineRen.ADK.Client.WebServiceIF {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cDeviceInfoEX2101))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/BrineRen.WebIF/")]
    public class cDeviceInfoEX2100R1 : cDeviceInfoEX2100 {
        private bool thirdDeviceFlagField;
        
        private string deviceHostNameField;
        
        private string deviceLocationField;
        
        private string iPAddressField;
        
        public bool ThirdDeviceFlag {
            get {
                return this.thirdDeviceFlagField;
            }
            set {
                this.thirdDeviceFlagField = value;
            }
        }
        
        public string DeviceHostName {
            get {
                return this.deviceHostNameField;
            }
            set {
                this.deviceHostNameField = value;
            }
        }
        
        public string DeviceLocation {
            get {
                return this.deviceLocationField;
            }
            set {
                this.deviceLocationField = value;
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/BrineRen.WebIF/")]
    public class cDeviceInfoEX2101 : cDeviceInfoEX2100R1 {
        private cWWRSPFDeviceInfo wWRSPFDeviceInfoField;
        
        private bool kIPDeviceFlagField;
        
        public cWWRSPFDeviceInfo WWRSPFDeviceInfo {
            get {
                return this.wWRSPFDeviceInfoField;
            }
            set {
                this.wWRSPFDeviceInfoField = value;
            }
        }
        
        public bool KIPDeviceFlag {
            get {
                return this.kIPDeviceFlagField;
            }
            set {
                this.kIPDeviceFlagField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/BrineRen.WebIF/")]
    public class cWWRSPFDeviceInfo {
        private eWWXMPPConnectionStatus xMPPConectionStatusField;
        
        private eWWMFPStatus mFPStatusField;
        
        private eWWMFPResult mFPResultField;
        
        private System.DateTime mFPVersionGetDateField;
        
        private string mFPControllerVersionField;
        
        private bool mFPControllerVersionFlgField;
        
        private string cardVersionField;
        
        private bool cardVersionFlgField;
        
        private string loadableDriver1VersionField;
        
        private bool loadableDriver1VersionFlgField;
        
        private string loadableDriver2VersionField;
        
        private bool loadableDriver2VersionFlgField;
        
        private string voiceGuidanceVersionField;
        
        private bool voiceGuidanceVersionFlgField;
        
        private string movieHelpVersionField;
        
        private bool movieHelpVersionFlgField;
        
        private string ocrDataVersionField;
        
        private bool ocrDataVersionFlgField;
        
        private string pdfAFontVersionField;
        
        private bool pdfAFontVersionFlgField;
        
        private string oEMDriverNameCustomizeVersionField;
        
        private bool oEMDriverNameCustomizeVersionFlgField;
        
        public eWWXMPPConnectionStatus XMPPConectionStatus {
            get {
                return this.xMPPConectionStatusField;
            }
            set {
                this.xMPPConectionStatusField = value;
            }
        }
        
        public eWWMFPStatus MFPStatus {
            get {
                return this.mFPStatusField;
            }
            set {
                this.mFPStatusField = value;
            }
        }
        
        public eWWMFPResult MFPResult {
            get {
                return this.mFPResultField;
            }
            set {
                this.mFPResultField = value;
            }
        }
        
        public System.DateTime MFPVersionGetDate {
            get {
                return this.mFPVersionGetDateField;
            }
            set {
                this.mFPVersionGetDateField = value;
            }
        }
        
        public string MFPControllerVersion {
            get {
                return this.mFPControllerVersionField;
            }
            set {
                this.mFPControllerVersionField = value;
            }
        }
        
        public bool MFPControllerVersionFlg {
            get {
                return this.mFPControllerVersionFlgField;
            }
            set {
                this.mFPControllerVersionFlgField = value;
            }
        }
        
        public string CardVersion {
            get {
                return this.cardVersionField;
            }
            set {
                this.cardVersionField = value;
            }
        }
        
        public bool CardVersionFlg {
            get {
                return this.cardVersionFlgField;
            }
            set {
                this.cardVersionFlgField = value;
            }
        }
        
        public string LoadableDriver1Version {
            get {
                return this.loadableDriver1VersionField;
            }
            set {
                this.loadableDriver1VersionField = value;
            }
        }
        
        public bool LoadableDriver1VersionFlg {
            get {
                return this.loadableDriver1VersionFlgField;
            }
            set {
                this.loadableDriver1VersionFlgField = value;
            }
        }
        
        public string LoadableDriver2Version {
            get {
                return this.loadableDriver2VersionField;
            }
            set {
                this.loadableDriver2VersionField = value;
            }
        }
        
        public bool LoadableDriver2VersionFlg {
            get {
                return this.loadableDriver2VersionFlgField;
            }
            set {
                this.loadableDriver2VersionFlgField = value;
            }
        }
        
        public string VoiceGuidanceVersion {
            get {
                return this.voiceGuidanceVersionField;
            }
            set {
                this.voiceGuidanceVersionField = value;
            }
        }
        
        public bool VoiceGuidanceVersionFlg {
            get {
                return this.voiceGuidanceVersionFlgField;
            }
            set {
                this.voiceGuidanceVersionFlgField = value;
            }
        }
        
        public string MovieHelpVersion {
            get {
                return this.movieHelpVersionField;
            }
            set {
                this.movieHelpVersionField = value;
            }
        }
        
        public bool MovieHelpVersionFlg {
            get {
                return this.movieHelpVersionFlgField;
            }
            set {
                this.movieHelpVersionFlgField = value;
            }
        }
        
        public string OcrDataVersion {
            get {
                return this.ocrDataVersionField;
            }
            set {
                this.ocrDataVersionField = value;
            }
        }
        
        public bool OcrDataVersionFlg {
            get {
                return this.ocrDataVersionFlgField;
            }
            set {
                this.ocrDataVersionFlgField = value;
            }
        }
        
        public string PdfAFontVersion {
            get {
                return this.pdfAFontVersionField;
            }
            set {
                this.pdfAFontVersionField = value;
            }
        }
        
        public bool PdfAFontVersionFlg {
            get {
                return this.pdfAFontVersionFlgField;
            }
            set {
                this.pdfAFontVersionFlgField = value;
            }
        }
        
        public string OEMDriverNameCustomizeVersion {
            get {
                return this.oEMDriverNameCustomizeVersionField;
            }
            set {
                this.oEMDriverNameCustomizeVersionField = value;
            }
        }
        
        public bool OEMDriverNameCustomizeVersionFlg {
            get {
                return this.oEMDriverNameCustomizeVersionFlgField;
            }
            set {
                this.oEMDriverNameCustomizeVersionFlgField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/BrineRen.WebIF/")]
    public class cDeviceInfoEX29R1SP7 : cDeviceInfoEX29 {
        private string deviceHostNameField;
        
        private string deviceLocationField;
        
        public string DeviceHostName {
            get {
                return this.deviceHostNameField;
            }
            set {
                this.deviceHostNameField = value;
            }
        }
        
        public string DeviceLocation {
            get {
                return this.deviceLocationField;
            }
            set {
                this.deviceLocationField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/BrineRen.WebIF/")]
    public class cDeviceDispInfo : cEntityInfo {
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
        
        private sbyte manageFlagField;
        
        private sbyte registedReportField;
        
        private sbyte partsMaintenanceThresholdField;
        
        private sbyte dailyJamThresholdField;
        
        private sbyte warningReportField;
        
        private sbyte troubleReportField;
        
        private sbyte underRegistingField;
        
        private sbyte autoNotificationSettingField;
        
        private sbyte billingSettingField;
        
        private sbyte inspectionSettingField;
        
        private sbyte observationSettingField;
        
        private sbyte partsMainteThresholdSettingField;
        
        private sbyte dailyJamThresholdSettingField;
        
        private sbyte latestCommResultField;
        
        private sbyte quickResultField;
        
        private sbyte failedInspectedField;
        
        private sbyte failedObservedField;
        
        private sbyte underTroubleField;
        
        private sbyte underMaintenanceField;
        
        private sbyte underWarningField;
        
        private cVersionInfo[] latestRomVersionsField;
        
        private cOptionInfo[] latestOptionsField;
        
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
        
        public sbyte ManageFlag {
            get {
                return this.manageFlagField;
            }
            set {
                this.manageFlagField = value;
            }
        }
        
        public sbyte RegistedReport {
            get {
                return this.registedReportField;
            }
            set {
                this.registedReportField = value;
            }
        }
        
        public sbyte PartsMaintenanceThreshold {
            get {
                return this.partsMaintenanceThresholdField;
            }
            set {
                this.partsMaintenanceThresholdField = value;
            }
        }
        
        public sbyte DailyJamThreshold {
            get {
                return this.dailyJamThresholdField;
            }
            set {
                this.dailyJamThresholdField = value;
            }
        }
        
        public sbyte WarningReport {
            get {
                return this.warningReportField;
            }
            set {
                this.warningReportField = value;
            }
        }
        
        public sbyte TroubleReport {
            get {
                return this.troubleReportField;
            }
            set {
                this.troubleReportField = value;
            }
        }
        
        public sbyte UnderRegisting {
            get {
                return this.underRegistingField;
            }
            set {
                this.underRegistingField = value;
            }
        }
        
        public sbyte AutoNotificationSetting {
            get {
                return this.autoNotificationSettingField;
            }
            set {
                this.autoNotificationSettingField = value;
            }
        }
        
        public sbyte BillingSetting {
            get {
                return this.billingSettingField;
            }
            set {
                this.billingSettingField = value;
            }
        }
        
        public sbyte InspectionSetting {
            get {
                return this.inspectionSettingField;
            }
            set {
                this.inspectionSettingField = value;
            }
        }
        
        public sbyte ObservationSetting {
            get {
                return this.observationSettingField;
            }
            set {
                this.observationSettingField = value;
            }
        }
        
        public sbyte PartsMainteThresholdSetting {
            get {
                return this.partsMainteThresholdSettingField;
            }
            set {
                this.partsMainteThresholdSettingField = value;
            }
        }
        
        public sbyte DailyJamThresholdSetting {
            get {
                return this.dailyJamThresholdSettingField;
            }
            set {
                this.dailyJamThresholdSettingField = value;
            }
        }
        
        public sbyte LatestCommResult {
            get {
                return this.latestCommResultField;
            }
            set {
                this.latestCommResultField = value;
            }
        }
        
        public sbyte QuickResult {
            get {
                return this.quickResultField;
            }
            set {
                this.quickResultField = value;
            }
        }
        
        public sbyte FailedInspected {
            get {
                return this.failedInspectedField;
            }
            set {
                this.failedInspectedField = value;
            }
        }
        
        public sbyte FailedObserved {
            get {
                return this.failedObservedField;
            }
            set {
                this.failedObservedField = value;
            }
        }
        
        public sbyte UnderTrouble {
            get {
                return this.underTroubleField;
            }
            set {
                this.underTroubleField = value;
            }
        }
        
        public sbyte UnderMaintenance {
            get {
                return this.underMaintenanceField;
            }
            set {
                this.underMaintenanceField = value;
            }
        }
        
        public sbyte UnderWarning {
            get {
                return this.underWarningField;
            }
            set {
                this.underWarningField = value;
            }
        }
        
        public cVersionInfo[] LatestRomVersions {
            get {
                return this.latestRomVersionsField;
            }
            set {
                this.latestRomVersionsField = value;
            }
        }
        
        public cOptionInfo[] LatestOptions {
            get {
                return this.latestOptionsField;
            }
            set {
                this.latestOptionsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/BrineRen.WebIF/")]
    public class cDeviceDispInfoEX260 : cDeviceDispInfo {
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/BrineRen.WebIF/")]
    public class cDeviceDispInfoEX270 : cDeviceDispInfoEX260 {
        private sbyte partsDeliverySettingField;
        
        private sbyte underPartsDeliveryField;
        
        public sbyte PartsDeliverySetting {
            get {
                return this.partsDeliverySettingField;
            }
            set {
                this.partsDeliverySettingField = value;
            }
        }
        
        public sbyte UnderPartsDelivery {
            get {
                return this.underPartsDeliveryField;
            }
            set {
                this.underPartsDeliveryField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/BrineRen.WebIF/")]
    public class cDeviceDispInfoEX271 : cDeviceDispInfoEX270 {
        private cDCAID dCAIDField;
        
        private sbyte gener3rdSpecRomField;
        
        public cDCAID DCAID {
            get {
                return this.dCAIDField;
            }
            set {
                this.dCAIDField = value;
            }
        }
        
        public sbyte Gener3rdSpecRom {
            get {
                return this.gener3rdSpecRomField;
            }
            set {
                this.gener3rdSpecRomField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/BrineRen.WebIF/")]
    public class cDeviceDispInfoEX280 : cDeviceDispInfoEX271 {
        private sbyte underTroubleReliefField;
        
        public sbyte UnderTroubleRelief {
            get {
                return this.underTroubleReliefField;
            }
            set {
                this.underTroubleReliefField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cDeviceDispInfoEX282))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cDeviceDispInfoEX283))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cDeviceDispInfoEX283R2))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cDeviceDispInfoEX29))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cDeviceDispInfoEX2100))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cDeviceDispInfoEX2100R1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cDeviceDispInfoEX2101))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cDeviceDispInfoEX2103))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cDeviceDispInfoEX29R1SP7))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/BrineRen.WebIF/")]
    public class cDeviceDispInfoEX281 : cDeviceDispInfoEX280 {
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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cDeviceDispInfoEX283))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cDeviceDispInfoEX283R2))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cDeviceDispInfoEX29))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cDeviceDispInfoEX2100))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cDeviceDispInfoEX2100R1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cDeviceDispInfoEX2101))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cDeviceDispInfoEX2103))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cDeviceDispInfoEX29R1SP7))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/BrineRen.WebIF/")]
    public class cDeviceDispInfoEX282 : cDeviceDispInfoEX281 {
        private sbyte cBASettingField;
        
        public sbyte CBASetting {
            get {
                return this.cBASettingField;
            }
            set {
                this.cBASettingField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cDeviceDispInfoEX283R2))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cDeviceDispInfoEX29))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cDeviceDispInfoEX2100))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cDeviceDispInfoEX2100R1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cDeviceDispInfoEX2101))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cDeviceDispInfoEX2103))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cDeviceDispInfoEX29R1SP7))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://vendor.example/BrineRen.WebIF/")]
    public class cDeviceDispInfoEX283 : cDeviceDispInfoEX282 {
        private int softSWTypeField;
        
        private string productNameField;
        
        public int SoftSWType {
            get {
                return this.softSWTypeField;
            }
            set {
                this.softSWTypeField = value;
            }
        }
        
        public string ProductName {
            get {
                return this.productNameField;
            }
            set {
                this.productNameField = value;
            }
        }
    }
}
