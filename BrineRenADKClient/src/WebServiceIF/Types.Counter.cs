using System;


namespace BrineRen.ADK.Client.WebServiceIF
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cAllLatestData
    {
        /// <remarks/>
        public cTargetDevice TargetDevice { get; set; }

        /// <remarks/>
        public cCounterInfo JamCounter { get; set; }

        /// <remarks/>
        public cCounterInfo AdfModeCounter { get; set; }

        /// <remarks/>
        public cCounterInfo CopyModeCounter { get; set; }

        /// <remarks/>
        public cCounterInfo JobSettingCounter { get; set; }

        /// <remarks/>
        public cCounterInfo SizeCounter { get; set; }

        /// <remarks/>
        public cTotalCounterInfo TotalCounter { get; set; }

        /// <remarks/>
        public cVersionInfo[] RomInfo { get; set; }

        /// <remarks/>
        public cCWMHistoryDataEx[] TroubleHistoryData { get; set; }

        /// <remarks/>
        public cCWMHistoryDataEx[] WarningHistoryData { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cBillingCounterSetting
    {
        /// <remarks/>
        public string SizeName { get; set; }

        /// <remarks/>
        public int DivisionNumber { get; set; }

        /// <remarks/>
        public double[] Thresholds { get; set; }

        /// <remarks/>
        public double[] Coefficients { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cBillingCounterSettingInfo
    {
        /// <remarks/>
        public string CenterID { get; set; }

        /// <remarks/>
        public string DeviceID { get; set; }

        /// <remarks/>
        public bool YMCFlag { get; set; }

        /// <remarks/>
        public cBillingCounterSetting[] ColorSetting { get; set; }

        /// <remarks/>
        public cBillingCounterSetting[] BlackSetting { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cCBAHistgramData
    {
        /// <remarks/>
        public eColorMode ColorMode { get; set; }

        /// <remarks/>
        public eColorType ColorType { get; set; }

        /// <remarks/>
        public eSizeType PaperSize { get; set; }

        /// <remarks/>
        public int ItemNo { get; set; }

        /// <remarks/>
        public string ItemName { get; set; }

        /// <remarks/>
        public int Count { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cCBAHistgramInfo
    {
        /// <remarks/>
        public DateTime ReceivedDate { get; set; }

        /// <remarks/>
        public DateTime ComServerDate { get; set; }

        /// <remarks/>
        public DateTime MachineDate { get; set; }

        /// <remarks/>
        public int TotalCount { get; set; }

        /// <remarks/>
        public int PrintCount { get; set; }

        /// <remarks/>
        public eCoverageMode Mode { get; set; }

        /// <remarks/>
        public cCBAHistgramData[] CBAHistgramData { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cCBAHistgramInfoDevice
    {
        /// <remarks/>
        public cDeviceID DeviceID { get; set; }

        /// <remarks/>
        public cProductID ProductID { get; set; }

        /// <remarks/>
        public cCBAHistgramInfo[] CBAHistgramInfos { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cCBAHistgramRawdata
    {
        /// <remarks/>
        public string XmlData { get; set; }

        /// <remarks/>
        public DateTime ReceivedTime { get; set; }

        /// <remarks/>
        public DateTime ComServerDate { get; set; }

        /// <remarks/>
        public DateTime MachineDate { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cCBAHistgramRawdataDevice
    {
        /// <remarks/>
        public cDeviceID DeviceID { get; set; }

        /// <remarks/>
        public cProductID ProductID { get; set; }

        /// <remarks/>
        public cCBAHistgramRawdata[] CBAHistgramRawdata { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cCounterDataEX2100))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cCounterData
    {
        /// <remarks/>
        public int ItemNo { get; set; }

        /// <remarks/>
        public string ItemName { get; set; }

        /// <remarks/>
        public int Count { get; set; }

        /// <remarks/>
        public int Type { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cCounterDataEX2100 : cCounterData
    {
        /// <remarks/>
        public eCounterUnit Unit { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cCounterInfo
    {
        /// <remarks/>
        public DateTime ReceivedDate { get; set; }

        /// <remarks/>
        public DateTime ComServerDate { get; set; }

        /// <remarks/>
        public DateTime MachineDate { get; set; }

        /// <remarks/>
        public sbyte BillingCounter { get; set; }

        /// <remarks/>
        public int TotalCount { get; set; }

        /// <remarks/>
        public int PrintCount { get; set; }

        /// <remarks/>
        public cCounterData[] Data { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cCounterInfoList
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cCoverageAverageInfo
    {
        /// <remarks/>
        public cEntityID EntityID { get; set; }

        /// <remarks/>
        public cProductID ProductID { get; set; }

        /// <remarks/>
        public cCoverageRateData[] Average { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cCoverageData
    {
        /// <remarks/>
        public string XmlData { get; set; }

        /// <remarks/>
        public DateTime ReceivedTime { get; set; }

        /// <remarks/>
        public DateTime ComServerDate { get; set; }

        /// <remarks/>
        public DateTime MachineDate { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cCoverageDataDevice
    {
        /// <remarks/>
        public cDeviceID DeviceID { get; set; }

        /// <remarks/>
        public cProductID ProductID { get; set; }

        /// <remarks/>
        public cCoverageData[] CoverageData { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cEcoIndexHistoryInfoUnit
    {
        /// <remarks/>
        public double DataValue { get; set; }

        /// <remarks/>
        public int MonthDiv { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cEcoIndexInfoCounter
    {
        /// <remarks/>
        public cTargetDevice TargetDevice { get; set; }

        /// <remarks/>
        public DateTime ComServerDate { get; set; }

        /// <remarks/>
        public DateTime ReceivedDate { get; set; }

        /// <remarks/>
        public DateTime MachineDate { get; set; }

        /// <remarks/>
        public int TotalCounter { get; set; }

        /// <remarks/>
        public int PrintCounter { get; set; }

        /// <remarks/>
        public int TotalPageCounter { get; set; }

        /// <remarks/>
        public cEcoIndexInfoUnit[] EcoIndexInfo { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cEcoIndexInfoUnit
    {
        /// <remarks/>
        public eEcoIndexInfoDataType DataType { get; set; }

        /// <remarks/>
        public double EcoValue { get; set; }

        /// <remarks/>
        public cEcoIndexHistoryInfoUnit[] HistoryData { get; set; }

        /// <remarks/>
        public cEcoIndexLatestInfoUnit[] LatestData { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cEcoIndexLatestInfoUnit
    {
        /// <remarks/>
        public double DataValue { get; set; }

        /// <remarks/>
        public int HourDiv { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cFilterCounterDataEx2102))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cFilterCounterData
    {
        /// <remarks/>
        public string OfficeID { get; set; }

        /// <remarks/>
        public string[] Customer { get; set; }

        /// <remarks/>
        public string[] ProductID { get; set; }

        /// <remarks/>
        public string[] DeviceID { get; set; }

        /// <remarks/>
        public bool IsSearchByCustName { get; set; }

        /// <remarks/>
        public bool IsSearchByProdName { get; set; }

        /// <remarks/>
        public eCounterType CounterType { get; set; }

        /// <remarks/>
        public ePeriodType PeriodType { get; set; }

        /// <remarks/>
        public eConnectionType ConnectionType { get; set; }

        /// <remarks/>
        public string CodeName { get; set; }

        /// <remarks/>
        public bool CaptionUse { get; set; }

        /// <remarks/>
        public bool CheckDefault { get; set; }

        /// <remarks/>
        public string ExportLanguage { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cFilterCounterDataEx2102 : cFilterCounterData
    {
        /// <remarks/>
        public bool ExportFixedHeader { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cFunctionCounterData
    {
        /// <remarks/>
        public string CenterID { get; set; }

        /// <remarks/>
        public string DeviceID { get; set; }

        /// <remarks/>
        public DateTime ReceivedTime { get; set; }

        /// <remarks/>
        public DateTime MachineTime { get; set; }

        /// <remarks/>
        public DateTime ComServerTime { get; set; }

        /// <remarks/>
        public eFunctionDataType DataType { get; set; }

        /// <remarks/>
        public int TotalCount { get; set; }

        /// <remarks/>
        public int PrintCount { get; set; }

        /// <remarks/>
        public string XmlData { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cGasGageInfoEX2100))]
    public partial class cGasGageInfo
    {
        /// <remarks/>
        public DateTime ReceivedDate { get; set; }

        /// <remarks/>
        public DateTime ComServerDate { get; set; }

        /// <remarks/>
        public DateTime MachineDate { get; set; }

        /// <remarks/>
        public int TotalCount { get; set; }

        /// <remarks/>
        public int PrintCount { get; set; }

        /// <remarks/>
        public int YellowGage { get; set; }

        /// <remarks/>
        public int MagentaGage { get; set; }

        /// <remarks/>
        public int CyanGage { get; set; }

        /// <remarks/>
        public int BlackGage { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cGasGageInfoEX2100R1))]
    public partial class cGasGageInfoEX2100 : cGasGageInfo
    {
        /// <remarks/>
        public eCounterUnit Unit { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cGasGageInfoEX2100R1 : cGasGageInfoEX2100
    {
        /// <remarks/>
        public cSupplyEntityInfo BlackEntityInfo { get; set; }

        /// <remarks/>
        public cSupplyEntityInfo CyanEntityInfo { get; set; }

        /// <remarks/>
        public cSupplyEntityInfo MagentaEntityInfo { get; set; }

        /// <remarks/>
        public cSupplyEntityInfo YellowEntityInfo { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cGridViewColumns
    {
        /// <remarks/>
        public string Caption { get; set; }

        /// <remarks/>
        public string FieldName { get; set; }

        /// <remarks/>
        public int GroupIndex { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cPartsConsumeRatioEX2100R1))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cPartsConsumeRatio
    {
        /// <remarks/>
        public string ItemNo { get; set; }

        /// <remarks/>
        public string ItemName { get; set; }

        /// <remarks/>
        public int ConsumeRatio { get; set; }

        /// <remarks/>
        public DateTime StartDate { get; set; }

        /// <remarks/>
        public DateTime EndDate { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cPartsConsumeRatioEX2100R1 : cPartsConsumeRatio
    {
        /// <remarks/>
        public cSupplyEntityInfo SupplyEntityInfo { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cPdMScoreData
    {
        /// <remarks/>
        public DateTime ScoreCalcDateTime { get; set; }

        /// <remarks/>
        public string PdMPartsCode { get; set; }

        /// <remarks/>
        public string PdMPartsContents { get; set; }

        /// <remarks/>
        public double Score { get; set; }

        /// <remarks/>
        public DateTime PredictionStartDate { get; set; }

        /// <remarks/>
        public int ExchangeDay { get; set; }

        /// <remarks/>
        public int Total { get; set; }

        /// <remarks/>
        public int ColorTotal { get; set; }

        /// <remarks/>
        public DateTime CounterDateTime { get; set; }

        /// <remarks/>
        public int ScoreMonthCount { get; set; }

        /// <remarks/>
        public string Company { get; set; }

        /// <remarks/>
        public double Mileage { get; set; }

        /// <remarks/>
        public bool LatestFlag { get; set; }

        /// <remarks/>
        public int ItemNo { get; set; }

        /// <remarks/>
        public string ItemName { get; set; }

        /// <remarks/>
        public double Threshold1 { get; set; }

        /// <remarks/>
        public double Threshold2 { get; set; }

        /// <remarks/>
        public string MFPWarningCD1 { get; set; }

        /// <remarks/>
        public string MFPWarningCD2 { get; set; }

        /// <remarks/>
        public DateTime RegisterDate { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cPdMScoreInfo
    {
        /// <remarks/>
        public string CenterID { get; set; }

        /// <remarks/>
        public string DeviceID { get; set; }

        /// <remarks/>
        public cPdMScoreData[] Data { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cPdMScoreItems
    {
        /// <remarks/>
        public string Name { get; set; }

        /// <remarks/>
        public int ItemNo { get; set; }

        /// <remarks/>
        public string PdMPartsCode { get; set; }

        /// <remarks/>
        public string PdMPartsContents { get; set; }

        /// <remarks/>
        public string MFPWarningCode1 { get; set; }

        /// <remarks/>
        public double Threshold1 { get; set; }

        /// <remarks/>
        public string MFPWarningCode2 { get; set; }

        /// <remarks/>
        public double Threshold2 { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cPdMScoreWatchingLimitDataInfo
    {
        /// <remarks/>
        public string PdMPartsCode { get; set; }

        /// <remarks/>
        public double Threshold1 { get; set; }

        /// <remarks/>
        public double Threshold2 { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cReportFilterCounterDataEX2100R1))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cReportFilterCounterData
    {
        /// <remarks/>
        public string ReportName { get; set; }

        /// <remarks/>
        public eReportType ReportType { get; set; }

        /// <remarks/>
        public eConnectionType ConnectionType { get; set; }

        /// <remarks/>
        public string CustomerID { get; set; }

        /// <remarks/>
        public string CenterID { get; set; }

        /// <remarks/>
        public string ProductID { get; set; }

        /// <remarks/>
        public DateTime From { get; set; }

        /// <remarks/>
        public DateTime To { get; set; }

        /// <remarks/>
        public string FilterExpression { get; set; }

        /// <remarks/>
        public string SearchPanelFilter { get; set; }

        /// <remarks/>
        public string Language { get; set; }

        /// <remarks/>
        public string RoleID { get; set; }

        /// <remarks/>
        public int ModelID { get; set; }

        /// <remarks/>
        public string ModelName { get; set; }

        /// <remarks/>
        public cGridViewColumns[] GridViewColumns { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cReportFilterCounterDataEX2100R1 : cReportFilterCounterData
    {
        /// <remarks/>
        public eProductCategory ProductCategory { get; set; }

        /// <remarks/>
        public string StandardPVRegion { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cTotalCounterInfo
    {
        /// <remarks/>
        public DateTime ReceivedDate { get; set; }

        /// <remarks/>
        public DateTime ComServerDate { get; set; }

        /// <remarks/>
        public DateTime MachineDate { get; set; }

        /// <remarks/>
        public sbyte BillingCounter { get; set; }

        /// <remarks/>
        public eDeviceJobType JobType { get; set; }

        /// <remarks/>
        public string ApplID { get; set; }

        /// <remarks/>
        public int TotalCount { get; set; }

        /// <remarks/>
        public int PrintCount { get; set; }

        /// <remarks/>
        public cCounterData[] Data { get; set; }
    }
}
