namespace BrineRen.ADK.Client.WebServiceIF {
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Diagnostics;
    using BrineRen.ADK.Common;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cMainteCounterInfoEX260))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cMainteCounterInfoEX282))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cMainteCounterInfoEX29))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cMainteCounterInfo {
        
        private int pMCounterField;
        
        private int distanceField;
        
        private int counterCycleField;
        
        private int distanceCycleField;
        
        private System.DateTime receivedDateField;
        
        private System.DateTime comServerDateField;
        
        private System.DateTime machineDateField;
        
        private int oPCDrumCounterBkField;
        
        private int oPCDrumCounterYField;
        
        private int oPCDrumCounterMField;
        
        private int oPCDrumCounterCField;
        
        private int oPCDrumRunningTimeField;
        
        private int devRunningTimeField;
        
        private int devCounterBkField;
        
        private int devCounterYField;
        
        private int devCounterMField;
        
        private int devCounterCField;
        
        private System.DateTime pMCounterStartDateField;
        
        private int oPCDrumCycleField;
        
        private int devCycleField;
        
        private System.DateTime oPCDrumCounterStartDateBkField;
        
        private System.DateTime oPCDrumCounterStartDateYField;
        
        private System.DateTime oPCDrumCounterStartDateMField;
        
        private System.DateTime oPCDrumCounterStartDateCField;
        
        private System.DateTime devCounterStartDateBkField;
        
        private System.DateTime devCounterStartDateYField;
        
        private System.DateTime devCounterStartDateMField;
        
        private System.DateTime devCounterStartDateCField;
        
        public int PMCounter {
            get {
                return this.pMCounterField;
            }
            set {
                this.pMCounterField = value;
            }
        }
        
        public int Distance {
            get {
                return this.distanceField;
            }
            set {
                this.distanceField = value;
            }
        }
        
        public int CounterCycle {
            get {
                return this.counterCycleField;
            }
            set {
                this.counterCycleField = value;
            }
        }
        
        public int DistanceCycle {
            get {
                return this.distanceCycleField;
            }
            set {
                this.distanceCycleField = value;
            }
        }
        
        public System.DateTime ReceivedDate {
            get {
                return this.receivedDateField;
            }
            set {
                this.receivedDateField = value;
            }
        }
        
        public System.DateTime ComServerDate {
            get {
                return this.comServerDateField;
            }
            set {
                this.comServerDateField = value;
            }
        }
        
        public System.DateTime MachineDate {
            get {
                return this.machineDateField;
            }
            set {
                this.machineDateField = value;
            }
        }
        
        public int OPCDrumCounterBk {
            get {
                return this.oPCDrumCounterBkField;
            }
            set {
                this.oPCDrumCounterBkField = value;
            }
        }
        
        public int OPCDrumCounterY {
            get {
                return this.oPCDrumCounterYField;
            }
            set {
                this.oPCDrumCounterYField = value;
            }
        }
        
        public int OPCDrumCounterM {
            get {
                return this.oPCDrumCounterMField;
            }
            set {
                this.oPCDrumCounterMField = value;
            }
        }
        
        public int OPCDrumCounterC {
            get {
                return this.oPCDrumCounterCField;
            }
            set {
                this.oPCDrumCounterCField = value;
            }
        }
        
        public int OPCDrumRunningTime {
            get {
                return this.oPCDrumRunningTimeField;
            }
            set {
                this.oPCDrumRunningTimeField = value;
            }
        }
        
        public int DevRunningTime {
            get {
                return this.devRunningTimeField;
            }
            set {
                this.devRunningTimeField = value;
            }
        }
        
        public int DevCounterBk {
            get {
                return this.devCounterBkField;
            }
            set {
                this.devCounterBkField = value;
            }
        }
        
        public int DevCounterY {
            get {
                return this.devCounterYField;
            }
            set {
                this.devCounterYField = value;
            }
        }
        
        public int DevCounterM {
            get {
                return this.devCounterMField;
            }
            set {
                this.devCounterMField = value;
            }
        }
        
        public int DevCounterC {
            get {
                return this.devCounterCField;
            }
            set {
                this.devCounterCField = value;
            }
        }
        
        public System.DateTime PMCounterStartDate {
            get {
                return this.pMCounterStartDateField;
            }
            set {
                this.pMCounterStartDateField = value;
            }
        }
        
        public int OPCDrumCycle {
            get {
                return this.oPCDrumCycleField;
            }
            set {
                this.oPCDrumCycleField = value;
            }
        }
        
        public int DevCycle {
            get {
                return this.devCycleField;
            }
            set {
                this.devCycleField = value;
            }
        }
        
        public System.DateTime OPCDrumCounterStartDateBk {
            get {
                return this.oPCDrumCounterStartDateBkField;
            }
            set {
                this.oPCDrumCounterStartDateBkField = value;
            }
        }
        
        public System.DateTime OPCDrumCounterStartDateY {
            get {
                return this.oPCDrumCounterStartDateYField;
            }
            set {
                this.oPCDrumCounterStartDateYField = value;
            }
        }
        
        public System.DateTime OPCDrumCounterStartDateM {
            get {
                return this.oPCDrumCounterStartDateMField;
            }
            set {
                this.oPCDrumCounterStartDateMField = value;
            }
        }
        
        public System.DateTime OPCDrumCounterStartDateC {
            get {
                return this.oPCDrumCounterStartDateCField;
            }
            set {
                this.oPCDrumCounterStartDateCField = value;
            }
        }
        
        public System.DateTime DevCounterStartDateBk {
            get {
                return this.devCounterStartDateBkField;
            }
            set {
                this.devCounterStartDateBkField = value;
            }
        }
        
        public System.DateTime DevCounterStartDateY {
            get {
                return this.devCounterStartDateYField;
            }
            set {
                this.devCounterStartDateYField = value;
            }
        }
        
        public System.DateTime DevCounterStartDateM {
            get {
                return this.devCounterStartDateMField;
            }
            set {
                this.devCounterStartDateMField = value;
            }
        }
        
        public System.DateTime DevCounterStartDateC {
            get {
                return this.devCounterStartDateCField;
            }
            set {
                this.devCounterStartDateCField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cMainteCounterInfoEX282))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cMainteCounterInfoEX29))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cMainteCounterInfoEX260 : cMainteCounterInfo {
        
        private int oPCDrumCycleYField;
        
        private int devCycleYField;
        
        private int oPCDrumCycleMField;
        
        private int devCycleMField;
        
        private int oPCDrumCycleCField;
        
        private int devCycleCField;
        
        private int oPCDrumDistanceKField;
        
        private int oPCDrumDistanceYField;
        
        private int oPCDrumDistanceMField;
        
        private int oPCDrumDistanceCField;
        
        private int devDistanceKField;
        
        private int devDistanceYField;
        
        private int devDistanceMField;
        
        private int devDistanceCField;
        
        private int beltCleaningBladedistanceField;
        
        private int developingUnitdistanceKField;
        
        private int developingUnitdistanceYField;
        
        private int developingUnitdistanceMField;
        
        private int developingUnitdistanceCField;
        
        private int secondTransBeltCleaningBladeField;
        
        private int chargingCoronatimeKField;
        
        private int chargingCoronatimeYField;
        
        private int chargingCoronatimeMField;
        
        private int chargingCoronatimeCField;
        
        private int fusingWebtimeField;
        
        private int dustproofFilterField;
        
        private int ozoneFilterField;
        
        private int fusingOutHeatField;
        
        public int OPCDrumCycleY {
            get {
                return this.oPCDrumCycleYField;
            }
            set {
                this.oPCDrumCycleYField = value;
            }
        }
        
        public int DevCycleY {
            get {
                return this.devCycleYField;
            }
            set {
                this.devCycleYField = value;
            }
        }
        
        public int OPCDrumCycleM {
            get {
                return this.oPCDrumCycleMField;
            }
            set {
                this.oPCDrumCycleMField = value;
            }
        }
        
        public int DevCycleM {
            get {
                return this.devCycleMField;
            }
            set {
                this.devCycleMField = value;
            }
        }
        
        public int OPCDrumCycleC {
            get {
                return this.oPCDrumCycleCField;
            }
            set {
                this.oPCDrumCycleCField = value;
            }
        }
        
        public int DevCycleC {
            get {
                return this.devCycleCField;
            }
            set {
                this.devCycleCField = value;
            }
        }
        
        public int OPCDrumDistanceK {
            get {
                return this.oPCDrumDistanceKField;
            }
            set {
                this.oPCDrumDistanceKField = value;
            }
        }
        
        public int OPCDrumDistanceY {
            get {
                return this.oPCDrumDistanceYField;
            }
            set {
                this.oPCDrumDistanceYField = value;
            }
        }
        
        public int OPCDrumDistanceM {
            get {
                return this.oPCDrumDistanceMField;
            }
            set {
                this.oPCDrumDistanceMField = value;
            }
        }
        
        public int OPCDrumDistanceC {
            get {
                return this.oPCDrumDistanceCField;
            }
            set {
                this.oPCDrumDistanceCField = value;
            }
        }
        
        public int DevDistanceK {
            get {
                return this.devDistanceKField;
            }
            set {
                this.devDistanceKField = value;
            }
        }
        
        public int DevDistanceY {
            get {
                return this.devDistanceYField;
            }
            set {
                this.devDistanceYField = value;
            }
        }
        
        public int DevDistanceM {
            get {
                return this.devDistanceMField;
            }
            set {
                this.devDistanceMField = value;
            }
        }
        
        public int DevDistanceC {
            get {
                return this.devDistanceCField;
            }
            set {
                this.devDistanceCField = value;
            }
        }
        
        public int BeltCleaningBladedistance {
            get {
                return this.beltCleaningBladedistanceField;
            }
            set {
                this.beltCleaningBladedistanceField = value;
            }
        }
        
        public int DevelopingUnitdistanceK {
            get {
                return this.developingUnitdistanceKField;
            }
            set {
                this.developingUnitdistanceKField = value;
            }
        }
        
        public int DevelopingUnitdistanceY {
            get {
                return this.developingUnitdistanceYField;
            }
            set {
                this.developingUnitdistanceYField = value;
            }
        }
        
        public int DevelopingUnitdistanceM {
            get {
                return this.developingUnitdistanceMField;
            }
            set {
                this.developingUnitdistanceMField = value;
            }
        }
        
        public int DevelopingUnitdistanceC {
            get {
                return this.developingUnitdistanceCField;
            }
            set {
                this.developingUnitdistanceCField = value;
            }
        }
        
        public int SecondTransBeltCleaningBlade {
            get {
                return this.secondTransBeltCleaningBladeField;
            }
            set {
                this.secondTransBeltCleaningBladeField = value;
            }
        }
        
        public int ChargingCoronatimeK {
            get {
                return this.chargingCoronatimeKField;
            }
            set {
                this.chargingCoronatimeKField = value;
            }
        }
        
        public int ChargingCoronatimeY {
            get {
                return this.chargingCoronatimeYField;
            }
            set {
                this.chargingCoronatimeYField = value;
            }
        }
        
        public int ChargingCoronatimeM {
            get {
                return this.chargingCoronatimeMField;
            }
            set {
                this.chargingCoronatimeMField = value;
            }
        }
        
        public int ChargingCoronatimeC {
            get {
                return this.chargingCoronatimeCField;
            }
            set {
                this.chargingCoronatimeCField = value;
            }
        }
        
        public int FusingWebtime {
            get {
                return this.fusingWebtimeField;
            }
            set {
                this.fusingWebtimeField = value;
            }
        }
        
        public int DustproofFilter {
            get {
                return this.dustproofFilterField;
            }
            set {
                this.dustproofFilterField = value;
            }
        }
        
        public int OzoneFilter {
            get {
                return this.ozoneFilterField;
            }
            set {
                this.ozoneFilterField = value;
            }
        }
        
        public int FusingOutHeat {
            get {
                return this.fusingOutHeatField;
            }
            set {
                this.fusingOutHeatField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cMainteCounterInfoEX29))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cMainteCounterInfoEX282 : cMainteCounterInfoEX260 {
        
        private int lifeTimeDistanceField;
        
        private int lifeTimePaperField;
        
        public int LifeTimeDistance {
            get {
                return this.lifeTimeDistanceField;
            }
            set {
                this.lifeTimeDistanceField = value;
            }
        }
        
        public int LifeTimePaper {
            get {
                return this.lifeTimePaperField;
            }
            set {
                this.lifeTimePaperField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cMainteCounterInfoEX29 : cMainteCounterInfoEX282 {
        
        private int oPCDrumRunningTimeYField;
        
        private int devRunningTimeYField;
        
        private int oPCDrumRunningTimeMField;
        
        private int devRunningTimeMField;
        
        private int oPCDrumRunningTimeCField;
        
        private int devRunningTimeCField;
        
        public int OPCDrumRunningTimeY {
            get {
                return this.oPCDrumRunningTimeYField;
            }
            set {
                this.oPCDrumRunningTimeYField = value;
            }
        }
        
        public int DevRunningTimeY {
            get {
                return this.devRunningTimeYField;
            }
            set {
                this.devRunningTimeYField = value;
            }
        }
        
        public int OPCDrumRunningTimeM {
            get {
                return this.oPCDrumRunningTimeMField;
            }
            set {
                this.oPCDrumRunningTimeMField = value;
            }
        }
        
        public int DevRunningTimeM {
            get {
                return this.devRunningTimeMField;
            }
            set {
                this.devRunningTimeMField = value;
            }
        }
        
        public int OPCDrumRunningTimeC {
            get {
                return this.oPCDrumRunningTimeCField;
            }
            set {
                this.oPCDrumRunningTimeCField = value;
            }
        }
        
        public int DevRunningTimeC {
            get {
                return this.devRunningTimeCField;
            }
            set {
                this.devRunningTimeCField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cCoverageCounterInfoDevice {
        
        private cDeviceID deviceIDField;
        
        private cProductID productIDField;
        
        private cCoverageCounterInfo[] coverageCounterInfoField;
        
        public cDeviceID DeviceID {
            get {
                return this.deviceIDField;
            }
            set {
                this.deviceIDField = value;
            }
        }
        
        public cProductID ProductID {
            get {
                return this.productIDField;
            }
            set {
                this.productIDField = value;
            }
        }
        
        public cCoverageCounterInfo[] CoverageCounterInfo {
            get {
                return this.coverageCounterInfoField;
            }
            set {
                this.coverageCounterInfoField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cCoverageCounterInfo {
        
        private System.DateTime receivedDateField;
        
        private System.DateTime comServerDateField;
        
        private System.DateTime machineDateField;
        
        private int totalCountField;
        
        private int printCountField;
        
        private eCoverageMode modeField;
        
        private cCoverageCounterData[] coverageCounterField;
        
        private cCoverageRateData[] coverageRateField;
        
        public System.DateTime ReceivedDate {
            get {
                return this.receivedDateField;
            }
            set {
                this.receivedDateField = value;
            }
        }
        
        public System.DateTime ComServerDate {
            get {
                return this.comServerDateField;
            }
            set {
                this.comServerDateField = value;
            }
        }
        
        public System.DateTime MachineDate {
            get {
                return this.machineDateField;
            }
            set {
                this.machineDateField = value;
            }
        }
        
        public int TotalCount {
            get {
                return this.totalCountField;
            }
            set {
                this.totalCountField = value;
            }
        }
        
        public int PrintCount {
            get {
                return this.printCountField;
            }
            set {
                this.printCountField = value;
            }
        }
        
        public eCoverageMode Mode {
            get {
                return this.modeField;
            }
            set {
                this.modeField = value;
            }
        }
        
        public cCoverageCounterData[] CoverageCounter {
            get {
                return this.coverageCounterField;
            }
            set {
                this.coverageCounterField = value;
            }
        }
        
        public cCoverageRateData[] CoverageRate {
            get {
                return this.coverageRateField;
            }
            set {
                this.coverageRateField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cCoverageCounterData {
        
        private eCopyMode copyModeField;
        
        private eColorMode colorModeField;
        
        private eColorType colorField;
        
        private int itemNoField;
        
        private string itemNameField;
        
        private int countField;
        
        public eCopyMode CopyMode {
            get {
                return this.copyModeField;
            }
            set {
                this.copyModeField = value;
            }
        }
        
        public eColorMode ColorMode {
            get {
                return this.colorModeField;
            }
            set {
                this.colorModeField = value;
            }
        }
        
        public eColorType Color {
            get {
                return this.colorField;
            }
            set {
                this.colorField = value;
            }
        }
        
        public int ItemNo {
            get {
                return this.itemNoField;
            }
            set {
                this.itemNoField = value;
            }
        }
        
        public string ItemName {
            get {
                return this.itemNameField;
            }
            set {
                this.itemNameField = value;
            }
        }
        
        public int Count {
            get {
                return this.countField;
            }
            set {
                this.countField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cCoverageRateData {
        
        private eCopyMode copyModeField;
        
        private eColorMode colorModeField;
        
        private eColorType colorField;
        
        private int itemNoField;
        
        private string itemNameField;
        
        private int startTCField;
        
        private double rateField;
        
        public eCopyMode CopyMode {
            get {
                return this.copyModeField;
            }
            set {
                this.copyModeField = value;
            }
        }
        
        public eColorMode ColorMode {
            get {
                return this.colorModeField;
            }
            set {
                this.colorModeField = value;
            }
        }
        
        public eColorType Color {
            get {
                return this.colorField;
            }
            set {
                this.colorField = value;
            }
        }
        
        public int ItemNo {
            get {
                return this.itemNoField;
            }
            set {
                this.itemNoField = value;
            }
        }
        
        public string ItemName {
            get {
                return this.itemNameField;
            }
            set {
                this.itemNameField = value;
            }
        }
        
        public int StartTC {
            get {
                return this.startTCField;
            }
            set {
                this.startTCField = value;
            }
        }
        
        public double Rate {
            get {
                return this.rateField;
            }
            set {
                this.rateField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cPartsCounterData {
        
        private int itemNoField;
        
        private string itemNameField;
        
        private int countField;
        
        private int limitField;
        
        public int ItemNo {
            get {
                return this.itemNoField;
            }
            set {
                this.itemNoField = value;
            }
        }
        
        public string ItemName {
            get {
                return this.itemNameField;
            }
            set {
                this.itemNameField = value;
            }
        }
        
        public int Count {
            get {
                return this.countField;
            }
            set {
                this.countField = value;
            }
        }
        
        public int Limit {
            get {
                return this.limitField;
            }
            set {
                this.limitField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cPartsCounterInfo {
        
        private System.DateTime receivedDateField;
        
        private System.DateTime comServerDateField;
        
        private System.DateTime machineDateField;
        
        private int totalCountField;
        
        private int printCountField;
        
        private cPartsCounterData[] dataField;
        
        public System.DateTime ReceivedDate {
            get {
                return this.receivedDateField;
            }
            set {
                this.receivedDateField = value;
            }
        }
        
        public System.DateTime ComServerDate {
            get {
                return this.comServerDateField;
            }
            set {
                this.comServerDateField = value;
            }
        }
        
        public System.DateTime MachineDate {
            get {
                return this.machineDateField;
            }
            set {
                this.machineDateField = value;
            }
        }
        
        public int TotalCount {
            get {
                return this.totalCountField;
            }
            set {
                this.totalCountField = value;
            }
        }
        
        public int PrintCount {
            get {
                return this.printCountField;
            }
            set {
                this.printCountField = value;
            }
        }
        
        public cPartsCounterData[] Data {
            get {
                return this.dataField;
            }
            set {
                this.dataField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cTotalCounterInfoList {
        
        private string ceterIDField;
        
        private string deviceIDField;
        
        private cTotalCounterInfo[] countersField;
        
        public string CeterID {
            get {
                return this.ceterIDField;
            }
            set {
                this.ceterIDField = value;
            }
        }
        
        public string DeviceID {
            get {
                return this.deviceIDField;
            }
            set {
                this.deviceIDField = value;
            }
        }
        
        public cTotalCounterInfo[] Counters {
            get {
                return this.countersField;
            }
            set {
                this.countersField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cPartsExchangeHistory {
        
        private System.DateTime exchangeDateField;
        
        private string itemNoField;
        
        private string itemNameField;
        
        private int countField;
        
        public System.DateTime ExchangeDate {
            get {
                return this.exchangeDateField;
            }
            set {
                this.exchangeDateField = value;
            }
        }
        
        public string ItemNo {
            get {
                return this.itemNoField;
            }
            set {
                this.itemNoField = value;
            }
        }
        
        public string ItemName {
            get {
                return this.itemNameField;
            }
            set {
                this.itemNameField = value;
            }
        }
        
        public int Count {
            get {
                return this.countField;
            }
            set {
                this.countField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cPartsExchangeHistoryData {
        
        private System.DateTime retrieveTimeField;
        
        private cPartsExchangeHistory[] partsExchangeHistoryField;
        
        private int totalCountField;
        
        private int totalColorCountField;
        
        public System.DateTime RetrieveTime {
            get {
                return this.retrieveTimeField;
            }
            set {
                this.retrieveTimeField = value;
            }
        }
        
        public cPartsExchangeHistory[] PartsExchangeHistory {
            get {
                return this.partsExchangeHistoryField;
            }
            set {
                this.partsExchangeHistoryField = value;
            }
        }
        
        public int TotalCount {
            get {
                return this.totalCountField;
            }
            set {
                this.totalCountField = value;
            }
        }
        
        public int TotalColorCount {
            get {
                return this.totalColorCountField;
            }
            set {
                this.totalColorCountField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cCTroubleDetail100HistoryData {
        
        private string errorCodeField;
        
        private System.DateTime occurDateTimeField;
        
        private int totalCounterField;
        
        private int scanTotalCounterField;
        
        private string romVersionsField;
        
        private string internalErrorCodeField;
        
        private bool isDetailLogAvailableField;
        
        private string logDataField;
        
        public string ErrorCode {
            get {
                return this.errorCodeField;
            }
            set {
                this.errorCodeField = value;
            }
        }
        
        public System.DateTime OccurDateTime {
            get {
                return this.occurDateTimeField;
            }
            set {
                this.occurDateTimeField = value;
            }
        }
        
        public int TotalCounter {
            get {
                return this.totalCounterField;
            }
            set {
                this.totalCounterField = value;
            }
        }
        
        public int ScanTotalCounter {
            get {
                return this.scanTotalCounterField;
            }
            set {
                this.scanTotalCounterField = value;
            }
        }
        
        public string RomVersions {
            get {
                return this.romVersionsField;
            }
            set {
                this.romVersionsField = value;
            }
        }
        
        public string InternalErrorCode {
            get {
                return this.internalErrorCodeField;
            }
            set {
                this.internalErrorCodeField = value;
            }
        }
        
        public bool IsDetailLogAvailable {
            get {
                return this.isDetailLogAvailableField;
            }
            set {
                this.isDetailLogAvailableField = value;
            }
        }
        
        public string LogData {
            get {
                return this.logDataField;
            }
            set {
                this.logDataField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cRom100HistoryData {
        
        private System.DateTime fWUpdateDateField;
        
        private int totalCounterField;
        
        private string romVersionsField;
        
        public System.DateTime FWUpdateDate {
            get {
                return this.fWUpdateDateField;
            }
            set {
                this.fWUpdateDateField = value;
            }
        }
        
        public int TotalCounter {
            get {
                return this.totalCounterField;
            }
            set {
                this.totalCounterField = value;
            }
        }
        
        public string RomVersions {
            get {
                return this.romVersionsField;
            }
            set {
                this.romVersionsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cPartsExchange100HistoryData {
        
        private int itemNoField;
        
        private short partsNoField;
        
        private string partsNameField;
        
        private int partsCounterField;
        
        private int partsLimitField;
        
        private short exchangeCountField;
        
        private System.DateTime exchangeDateField;
        
        private sbyte oRUTargetField;
        
        public int ItemNo {
            get {
                return this.itemNoField;
            }
            set {
                this.itemNoField = value;
            }
        }
        
        public short PartsNo {
            get {
                return this.partsNoField;
            }
            set {
                this.partsNoField = value;
            }
        }
        
        public string PartsName {
            get {
                return this.partsNameField;
            }
            set {
                this.partsNameField = value;
            }
        }
        
        public int PartsCounter {
            get {
                return this.partsCounterField;
            }
            set {
                this.partsCounterField = value;
            }
        }
        
        public int PartsLimit {
            get {
                return this.partsLimitField;
            }
            set {
                this.partsLimitField = value;
            }
        }
        
        public short ExchangeCount {
            get {
                return this.exchangeCountField;
            }
            set {
                this.exchangeCountField = value;
            }
        }
        
        public System.DateTime ExchangeDate {
            get {
                return this.exchangeDateField;
            }
            set {
                this.exchangeDateField = value;
            }
        }
        
        public sbyte ORUTarget {
            get {
                return this.oRUTargetField;
            }
            set {
                this.oRUTargetField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cPartialCoverageCounterData {
        
        private int drumUnitCountField;
        
        private string drumDistanceField;
        
        private string partialCoverage1Field;
        
        private string partialCoverage2Field;
        
        private string partialCoverage3Field;
        
        private string partialCoverage4Field;
        
        private string partialCoverage5Field;
        
        private string partialCoverage6Field;
        
        private string partialCoverage7Field;
        
        private string partialCoverage8Field;
        
        public int DrumUnitCount {
            get {
                return this.drumUnitCountField;
            }
            set {
                this.drumUnitCountField = value;
            }
        }
        
        public string DrumDistance {
            get {
                return this.drumDistanceField;
            }
            set {
                this.drumDistanceField = value;
            }
        }
        
        public string PartialCoverage1 {
            get {
                return this.partialCoverage1Field;
            }
            set {
                this.partialCoverage1Field = value;
            }
        }
        
        public string PartialCoverage2 {
            get {
                return this.partialCoverage2Field;
            }
            set {
                this.partialCoverage2Field = value;
            }
        }
        
        public string PartialCoverage3 {
            get {
                return this.partialCoverage3Field;
            }
            set {
                this.partialCoverage3Field = value;
            }
        }
        
        public string PartialCoverage4 {
            get {
                return this.partialCoverage4Field;
            }
            set {
                this.partialCoverage4Field = value;
            }
        }
        
        public string PartialCoverage5 {
            get {
                return this.partialCoverage5Field;
            }
            set {
                this.partialCoverage5Field = value;
            }
        }
        
        public string PartialCoverage6 {
            get {
                return this.partialCoverage6Field;
            }
            set {
                this.partialCoverage6Field = value;
            }
        }
        
        public string PartialCoverage7 {
            get {
                return this.partialCoverage7Field;
            }
            set {
                this.partialCoverage7Field = value;
            }
        }
        
        public string PartialCoverage8 {
            get {
                return this.partialCoverage8Field;
            }
            set {
                this.partialCoverage8Field = value;
            }
        }
    }
}
