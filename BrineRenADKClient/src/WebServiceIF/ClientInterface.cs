namespace BrineRen.ADK.Client.WebServiceIF
{
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class cPartialCoverageCounterInfo
	{

		private System.DateTime receivedDateField;

		private System.DateTime comServerDateField;

		private System.DateTime machineDateField;

		private int totalCountField;

		private int printCountField;

		private cPartialCoverageCounterData[] dataField;

		public System.DateTime ReceivedDate
		{
			get
			{
				return this.receivedDateField;
			}
			set
			{
				this.receivedDateField = value;
			}
		}

		public System.DateTime ComServerDate
		{
			get
			{
				return this.comServerDateField;
			}
			set
			{
				this.comServerDateField = value;
			}
		}

		public System.DateTime MachineDate
		{
			get
			{
				return this.machineDateField;
			}
			set
			{
				this.machineDateField = value;
			}
		}

		public int TotalCount
		{
			get
			{
				return this.totalCountField;
			}
			set
			{
				this.totalCountField = value;
			}
		}

		public int PrintCount
		{
			get
			{
				return this.printCountField;
			}
			set
			{
				this.printCountField = value;
			}
		}

		public cPartialCoverageCounterData[] Data
		{
			get
			{
				return this.dataField;
			}
			set
			{
				this.dataField = value;
			}
		}
	}

	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class cEnginePerformanceCounterData
	{

		private int itemNoField;

		private int engineDataField;

		public int ItemNo
		{
			get
			{
				return this.itemNoField;
			}
			set
			{
				this.itemNoField = value;
			}
		}

		public int EngineData
		{
			get
			{
				return this.engineDataField;
			}
			set
			{
				this.engineDataField = value;
			}
		}
	}

	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class cEnginePerformanceCounterInfo
	{

		private System.DateTime deviceDateField;

		private System.DateTime comServerDateField;

		private System.DateTime machineDateField;

		private int totalCountField;

		private int printCountField;

		private cEnginePerformanceCounterData[] dataField;

		public System.DateTime DeviceDate
		{
			get
			{
				return this.deviceDateField;
			}
			set
			{
				this.deviceDateField = value;
			}
		}

		public System.DateTime ComServerDate
		{
			get
			{
				return this.comServerDateField;
			}
			set
			{
				this.comServerDateField = value;
			}
		}

		public System.DateTime MachineDate
		{
			get
			{
				return this.machineDateField;
			}
			set
			{
				this.machineDateField = value;
			}
		}

		public int TotalCount
		{
			get
			{
				return this.totalCountField;
			}
			set
			{
				this.totalCountField = value;
			}
		}

		public int PrintCount
		{
			get
			{
				return this.printCountField;
			}
			set
			{
				this.printCountField = value;
			}
		}

		public cEnginePerformanceCounterData[] Data
		{
			get
			{
				return this.dataField;
			}
			set
			{
				this.dataField = value;
			}
		}
	}

	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class cCoveragePageCounterData
	{

		private int itemNoField;

		private string itemNameField;

		private int countField;

		public int ItemNo
		{
			get
			{
				return this.itemNoField;
			}
			set
			{
				this.itemNoField = value;
			}
		}

		public string ItemName
		{
			get
			{
				return this.itemNameField;
			}
			set
			{
				this.itemNameField = value;
			}
		}

		public int Count
		{
			get
			{
				return this.countField;
			}
			set
			{
				this.countField = value;
			}
		}
	}

	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class cCoveragePageCounterInfo
	{

		private System.DateTime receivedDateField;

		private System.DateTime comServerDateField;

		private System.DateTime machineDateField;

		private int totalCountField;

		private int printCountField;

		private cCoveragePageCounterData[] dataField;

		public System.DateTime ReceivedDate
		{
			get
			{
				return this.receivedDateField;
			}
			set
			{
				this.receivedDateField = value;
			}
		}

		public System.DateTime ComServerDate
		{
			get
			{
				return this.comServerDateField;
			}
			set
			{
				this.comServerDateField = value;
			}
		}

		public System.DateTime MachineDate
		{
			get
			{
				return this.machineDateField;
			}
			set
			{
				this.machineDateField = value;
			}
		}

		public int TotalCount
		{
			get
			{
				return this.totalCountField;
			}
			set
			{
				this.totalCountField = value;
			}
		}

		public int PrintCount
		{
			get
			{
				return this.printCountField;
			}
			set
			{
				this.printCountField = value;
			}
		}

		public cCoveragePageCounterData[] Data
		{
			get
			{
				return this.dataField;
			}
			set
			{
				this.dataField = value;
			}
		}
	}

	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class cEngineLogHistoryData
	{

		private System.DateTime logDateTimeField;

		private string engineLogDataField;

		public System.DateTime LogDateTime
		{
			get
			{
				return this.logDateTimeField;
			}
			set
			{
				this.logDateTimeField = value;
			}
		}

		public string EngineLogData
		{
			get
			{
				return this.engineLogDataField;
			}
			set
			{
				this.engineLogDataField = value;
			}
		}
	}

	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class cKernelLogHistoryData
	{

		private System.DateTime logDateTimeField;

		private string kernelLogDataField;

		public System.DateTime LogDateTime
		{
			get
			{
				return this.logDateTimeField;
			}
			set
			{
				this.logDateTimeField = value;
			}
		}

		public string KernelLogData
		{
			get
			{
				return this.kernelLogDataField;
			}
			set
			{
				this.kernelLogDataField = value;
			}
		}
	}

	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class cJobLogHistoryData
	{

		private System.DateTime deviceDateTimeField;

		private string jobLogDataField;

		private int totalCounterField;

		private int printCounterField;

		public System.DateTime DeviceDateTime
		{
			get
			{
				return this.deviceDateTimeField;
			}
			set
			{
				this.deviceDateTimeField = value;
			}
		}

		public string JobLogData
		{
			get
			{
				return this.jobLogDataField;
			}
			set
			{
				this.jobLogDataField = value;
			}
		}

		public int TotalCounter
		{
			get
			{
				return this.totalCounterField;
			}
			set
			{
				this.totalCounterField = value;
			}
		}

		public int PrintCounter
		{
			get
			{
				return this.printCounterField;
			}
			set
			{
				this.printCounterField = value;
			}
		}
	}

	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class cServiceModeHistoryData
	{

		private System.DateTime storeDateTimeField;

		private int elapsedTimeField;

		private eServiceModeHistoryType serviceModeTypeField;

		public System.DateTime StoreDateTime
		{
			get
			{
				return this.storeDateTimeField;
			}
			set
			{
				this.storeDateTimeField = value;
			}
		}

		public int ElapsedTime
		{
			get
			{
				return this.elapsedTimeField;
			}
			set
			{
				this.elapsedTimeField = value;
			}
		}

		public eServiceModeHistoryType ServiceModeType
		{
			get
			{
				return this.serviceModeTypeField;
			}
			set
			{
				this.serviceModeTypeField = value;
			}
		}
	}

	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class cNetworkErrorXmlCounterRawdata
	{

		private string xmlDataField;

		private System.DateTime receivedTimeField;

		private System.DateTime comServerDateField;

		private System.DateTime machineDateField;

		public string XmlData
		{
			get
			{
				return this.xmlDataField;
			}
			set
			{
				this.xmlDataField = value;
			}
		}

		public System.DateTime ReceivedTime
		{
			get
			{
				return this.receivedTimeField;
			}
			set
			{
				this.receivedTimeField = value;
			}
		}

		public System.DateTime ComServerDate
		{
			get
			{
				return this.comServerDateField;
			}
			set
			{
				this.comServerDateField = value;
			}
		}

		public System.DateTime MachineDate
		{
			get
			{
				return this.machineDateField;
			}
			set
			{
				this.machineDateField = value;
			}
		}
	}

	[System.Xml.Serialization.XmlIncludeAttribute(typeof(cBillingCounterInfoEX282))]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class cBillingCounterInfo
	{

		private cTargetDevice targetDeviceField;

		private System.DateTime receivedDateField;

		private System.DateTime comServerDateField;

		private System.DateTime machineDateField;

		private int totalCountField;

		private int printCountField;

		private cBillingCounterData[] dataField;

		public cTargetDevice TargetDevice
		{
			get
			{
				return this.targetDeviceField;
			}
			set
			{
				this.targetDeviceField = value;
			}
		}

		public System.DateTime ReceivedDate
		{
			get
			{
				return this.receivedDateField;
			}
			set
			{
				this.receivedDateField = value;
			}
		}

		public System.DateTime ComServerDate
		{
			get
			{
				return this.comServerDateField;
			}
			set
			{
				this.comServerDateField = value;
			}
		}

		public System.DateTime MachineDate
		{
			get
			{
				return this.machineDateField;
			}
			set
			{
				this.machineDateField = value;
			}
		}

		public int TotalCount
		{
			get
			{
				return this.totalCountField;
			}
			set
			{
				this.totalCountField = value;
			}
		}

		public int PrintCount
		{
			get
			{
				return this.printCountField;
			}
			set
			{
				this.printCountField = value;
			}
		}

		public cBillingCounterData[] Data
		{
			get
			{
				return this.dataField;
			}
			set
			{
				this.dataField = value;
			}
		}
	}

	[System.Xml.Serialization.XmlIncludeAttribute(typeof(cBillingCounterDataEX2120))]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class cBillingCounterData
	{

		private int itemNoField;

		private string functionNameField;

		private int functionSettingField;

		private string colorNameField;

		private int colorSettingField;

		private eBillingColor colorCodeField;

		private string sizeNameField;

		private double sizeCoefField;

		private int sizeSettingField;

		private double coverrateCoef1Field;

		private double coverrateCoef2Field;

		private int coverrateMaximam1Field;

		private int coverrateMaximam2Field;

		private int coverrateMinimam1Field;

		private int coverrateMinimam2Field;

		private string coverrateUnit1Field;

		private string coverrateUnit2Field;

		private string coverrateToner1Field;

		private string coverrateToner2Field;

		private int coverrateSettingField;

		private int billingCounterField;

		public int ItemNo
		{
			get
			{
				return this.itemNoField;
			}
			set
			{
				this.itemNoField = value;
			}
		}

		public string FunctionName
		{
			get
			{
				return this.functionNameField;
			}
			set
			{
				this.functionNameField = value;
			}
		}

		public int FunctionSetting
		{
			get
			{
				return this.functionSettingField;
			}
			set
			{
				this.functionSettingField = value;
			}
		}

		public string ColorName
		{
			get
			{
				return this.colorNameField;
			}
			set
			{
				this.colorNameField = value;
			}
		}

		public int ColorSetting
		{
			get
			{
				return this.colorSettingField;
			}
			set
			{
				this.colorSettingField = value;
			}
		}

		public eBillingColor ColorCode
		{
			get
			{
				return this.colorCodeField;
			}
			set
			{
				this.colorCodeField = value;
			}
		}

		public string SizeName
		{
			get
			{
				return this.sizeNameField;
			}
			set
			{
				this.sizeNameField = value;
			}
		}

		public double SizeCoef
		{
			get
			{
				return this.sizeCoefField;
			}
			set
			{
				this.sizeCoefField = value;
			}
		}

		public int SizeSetting
		{
			get
			{
				return this.sizeSettingField;
			}
			set
			{
				this.sizeSettingField = value;
			}
		}

		public double CoverrateCoef1
		{
			get
			{
				return this.coverrateCoef1Field;
			}
			set
			{
				this.coverrateCoef1Field = value;
			}
		}

		public double CoverrateCoef2
		{
			get
			{
				return this.coverrateCoef2Field;
			}
			set
			{
				this.coverrateCoef2Field = value;
			}
		}

		public int CoverrateMaximam1
		{
			get
			{
				return this.coverrateMaximam1Field;
			}
			set
			{
				this.coverrateMaximam1Field = value;
			}
		}

		public int CoverrateMaximam2
		{
			get
			{
				return this.coverrateMaximam2Field;
			}
			set
			{
				this.coverrateMaximam2Field = value;
			}
		}

		public int CoverrateMinimam1
		{
			get
			{
				return this.coverrateMinimam1Field;
			}
			set
			{
				this.coverrateMinimam1Field = value;
			}
		}

		public int CoverrateMinimam2
		{
			get
			{
				return this.coverrateMinimam2Field;
			}
			set
			{
				this.coverrateMinimam2Field = value;
			}
		}

		public string CoverrateUnit1
		{
			get
			{
				return this.coverrateUnit1Field;
			}
			set
			{
				this.coverrateUnit1Field = value;
			}
		}

		public string CoverrateUnit2
		{
			get
			{
				return this.coverrateUnit2Field;
			}
			set
			{
				this.coverrateUnit2Field = value;
			}
		}

		public string CoverrateToner1
		{
			get
			{
				return this.coverrateToner1Field;
			}
			set
			{
				this.coverrateToner1Field = value;
			}
		}

		public string CoverrateToner2
		{
			get
			{
				return this.coverrateToner2Field;
			}
			set
			{
				this.coverrateToner2Field = value;
			}
		}

		public int CoverrateSetting
		{
			get
			{
				return this.coverrateSettingField;
			}
			set
			{
				this.coverrateSettingField = value;
			}
		}

		public int BillingCounter
		{
			get
			{
				return this.billingCounterField;
			}
			set
			{
				this.billingCounterField = value;
			}
		}
	}

	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class cBillingCounterDataEX2120 : cBillingCounterData
	{

		private double billingClickField;

		private double subTotalField;

		public double BillingClick
		{
			get
			{
				return this.billingClickField;
			}
			set
			{
				this.billingClickField = value;
			}
		}

		public double SubTotal
		{
			get
			{
				return this.subTotalField;
			}
			set
			{
				this.subTotalField = value;
			}
		}
	}

	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class cBillingCounterInfoEX282 : cBillingCounterInfo
	{

		private eBillingMode billingModeField;

		private int billingTotalField;

		private int billingColorTotalField;

		private int billingBlackTotalField;

		public eBillingMode BillingMode
		{
			get
			{
				return this.billingModeField;
			}
			set
			{
				this.billingModeField = value;
			}
		}

		public int BillingTotal
		{
			get
			{
				return this.billingTotalField;
			}
			set
			{
				this.billingTotalField = value;
			}
		}

		public int BillingColorTotal
		{
			get
			{
				return this.billingColorTotalField;
			}
			set
			{
				this.billingColorTotalField = value;
			}
		}

		public int BillingBlackTotal
		{
			get
			{
				return this.billingBlackTotalField;
			}
			set
			{
				this.billingBlackTotalField = value;
			}
		}
	}

	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class cModeSizeCounterInfo
	{

		private cTargetDevice targetDeviceField;

		private System.DateTime receivedDateField;

		private System.DateTime comServerDateField;

		private System.DateTime machineDateField;

		private eModeSizeCounter modeField;

		private eModeSizeColor colorModeField;

		private int totalCountField;

		private int printCountField;

		private cCounterData[] dataField;

		public cTargetDevice TargetDevice
		{
			get
			{
				return this.targetDeviceField;
			}
			set
			{
				this.targetDeviceField = value;
			}
		}

		public System.DateTime ReceivedDate
		{
			get
			{
				return this.receivedDateField;
			}
			set
			{
				this.receivedDateField = value;
			}
		}

		public System.DateTime ComServerDate
		{
			get
			{
				return this.comServerDateField;
			}
			set
			{
				this.comServerDateField = value;
			}
		}

		public System.DateTime MachineDate
		{
			get
			{
				return this.machineDateField;
			}
			set
			{
				this.machineDateField = value;
			}
		}

		public eModeSizeCounter Mode
		{
			get
			{
				return this.modeField;
			}
			set
			{
				this.modeField = value;
			}
		}

		public eModeSizeColor ColorMode
		{
			get
			{
				return this.colorModeField;
			}
			set
			{
				this.colorModeField = value;
			}
		}

		public int TotalCount
		{
			get
			{
				return this.totalCountField;
			}
			set
			{
				this.totalCountField = value;
			}
		}

		public int PrintCount
		{
			get
			{
				return this.printCountField;
			}
			set
			{
				this.printCountField = value;
			}
		}

		public cCounterData[] Data
		{
			get
			{
				return this.dataField;
			}
			set
			{
				this.dataField = value;
			}
		}
	}

	[System.Xml.Serialization.XmlIncludeAttribute(typeof(cPaperSensorInfoEX251SR1))]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class cPaperSensorInfo
	{

		private System.DateTime receivedDateField;

		private System.DateTime comServerDateField;

		private System.DateTime machineDateField;

		private cCounterData[] dataField;

		public System.DateTime ReceivedDate
		{
			get
			{
				return this.receivedDateField;
			}
			set
			{
				this.receivedDateField = value;
			}
		}

		public System.DateTime ComServerDate
		{
			get
			{
				return this.comServerDateField;
			}
			set
			{
				this.comServerDateField = value;
			}
		}

		public System.DateTime MachineDate
		{
			get
			{
				return this.machineDateField;
			}
			set
			{
				this.machineDateField = value;
			}
		}

		public cCounterData[] Data
		{
			get
			{
				return this.dataField;
			}
			set
			{
				this.dataField = value;
			}
		}
	}

	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class cPaperSensorInfoEX251SR1 : cPaperSensorInfo
	{

		private int totalCountField;

		private int printCountField;

		public int TotalCount
		{
			get
			{
				return this.totalCountField;
			}
			set
			{
				this.totalCountField = value;
			}
		}

		public int PrintCount
		{
			get
			{
				return this.printCountField;
			}
			set
			{
				this.printCountField = value;
			}
		}
	}

	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class cApplUserDataList
	{

		private string userIDField;

		private string dataIDField;

		private System.DateTime registerDateField;

		private System.DateTime updateDateField;

		private string updateUserIDField;

		private string descriptionField;

		public string UserID
		{
			get
			{
				return this.userIDField;
			}
			set
			{
				this.userIDField = value;
			}
		}

		public string DataID
		{
			get
			{
				return this.dataIDField;
			}
			set
			{
				this.dataIDField = value;
			}
		}

		public System.DateTime RegisterDate
		{
			get
			{
				return this.registerDateField;
			}
			set
			{
				this.registerDateField = value;
			}
		}

		public System.DateTime UpdateDate
		{
			get
			{
				return this.updateDateField;
			}
			set
			{
				this.updateDateField = value;
			}
		}

		public string UpdateUserID
		{
			get
			{
				return this.updateUserIDField;
			}
			set
			{
				this.updateUserIDField = value;
			}
		}

		public string Description
		{
			get
			{
				return this.descriptionField;
			}
			set
			{
				this.descriptionField = value;
			}
		}
	}

	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class cCertificationPass
	{

		private string mailAddressField;

		private string pKCS12PassField;

		private string zipPassField;

		public string MailAddress
		{
			get
			{
				return this.mailAddressField;
			}
			set
			{
				this.mailAddressField = value;
			}
		}

		public string PKCS12Pass
		{
			get
			{
				return this.pKCS12PassField;
			}
			set
			{
				this.pKCS12PassField = value;
			}
		}

		public string ZipPass
		{
			get
			{
				return this.zipPassField;
			}
			set
			{
				this.zipPassField = value;
			}
		}
	}

	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class cCertificationInfo
	{

		private string licenseCodeField;

		private string adminCodeField;

		private string corporateNameField;

		private string departmentNameField;

		private string postalCodeField;

		private string addressField;

		private string personNameField;

		private string personEmailAddressField;

		private string personTelephoneNumberField;

		private string representNameField;

		private string representEmailAddressField;

		private string representTelephoneNumberField;

		private string webdavServerAddressField;

		public string LicenseCode
		{
			get
			{
				return this.licenseCodeField;
			}
			set
			{
				this.licenseCodeField = value;
			}
		}

		public string AdminCode
		{
			get
			{
				return this.adminCodeField;
			}
			set
			{
				this.adminCodeField = value;
			}
		}

		public string CorporateName
		{
			get
			{
				return this.corporateNameField;
			}
			set
			{
				this.corporateNameField = value;
			}
		}

		public string DepartmentName
		{
			get
			{
				return this.departmentNameField;
			}
			set
			{
				this.departmentNameField = value;
			}
		}

		public string PostalCode
		{
			get
			{
				return this.postalCodeField;
			}
			set
			{
				this.postalCodeField = value;
			}
		}

		public string Address
		{
			get
			{
				return this.addressField;
			}
			set
			{
				this.addressField = value;
			}
		}

		public string PersonName
		{
			get
			{
				return this.personNameField;
			}
			set
			{
				this.personNameField = value;
			}
		}

		public string PersonEmailAddress
		{
			get
			{
				return this.personEmailAddressField;
			}
			set
			{
				this.personEmailAddressField = value;
			}
		}

		public string PersonTelephoneNumber
		{
			get
			{
				return this.personTelephoneNumberField;
			}
			set
			{
				this.personTelephoneNumberField = value;
			}
		}

		public string RepresentName
		{
			get
			{
				return this.representNameField;
			}
			set
			{
				this.representNameField = value;
			}
		}

		public string RepresentEmailAddress
		{
			get
			{
				return this.representEmailAddressField;
			}
			set
			{
				this.representEmailAddressField = value;
			}
		}

		public string RepresentTelephoneNumber
		{
			get
			{
				return this.representTelephoneNumberField;
			}
			set
			{
				this.representTelephoneNumberField = value;
			}
		}

		public string WebdavServerAddress
		{
			get
			{
				return this.webdavServerAddressField;
			}
			set
			{
				this.webdavServerAddressField = value;
			}
		}
	}

	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class cBillingStatus
	{

		private cTargetDevice targetDeviceField;

		private System.DateTime counterDateField;

		private bool flgBillingField;

		public cTargetDevice TargetDevice
		{
			get
			{
				return this.targetDeviceField;
			}
			set
			{
				this.targetDeviceField = value;
			}
		}

		public System.DateTime CounterDate
		{
			get
			{
				return this.counterDateField;
			}
			set
			{
				this.counterDateField = value;
			}
		}

		public bool FlgBilling
		{
			get
			{
				return this.flgBillingField;
			}
			set
			{
				this.flgBillingField = value;
			}
		}
	}

	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class cLoginInfo
	{

		private string userIDField;

		private string passwordField;

		private string roleIDField;

		private string applicationIDField;

		private int majorVersionField;

		private int minorVersionField;

		private string iPAddressField;

		private string languageField;

		private int utcOffsetField;

		private string centerIDField;

		public string UserID
		{
			get
			{
				return this.userIDField;
			}
			set
			{
				this.userIDField = value;
			}
		}

		public string Password
		{
			get
			{
				return this.passwordField;
			}
			set
			{
				this.passwordField = value;
			}
		}

		public string RoleID
		{
			get
			{
				return this.roleIDField;
			}
			set
			{
				this.roleIDField = value;
			}
		}

		public string ApplicationID
		{
			get
			{
				return this.applicationIDField;
			}
			set
			{
				this.applicationIDField = value;
			}
		}

		public int MajorVersion
		{
			get
			{
				return this.majorVersionField;
			}
			set
			{
				this.majorVersionField = value;
			}
		}

		public int MinorVersion
		{
			get
			{
				return this.minorVersionField;
			}
			set
			{
				this.minorVersionField = value;
			}
		}

		public string IPAddress
		{
			get
			{
				return this.iPAddressField;
			}
			set
			{
				this.iPAddressField = value;
			}
		}

		public string Language
		{
			get
			{
				return this.languageField;
			}
			set
			{
				this.languageField = value;
			}
		}

		public int UtcOffset
		{
			get
			{
				return this.utcOffsetField;
			}
			set
			{
				this.utcOffsetField = value;
			}
		}

		public string CenterID
		{
			get
			{
				return this.centerIDField;
			}
			set
			{
				this.centerIDField = value;
			}
		}
	}

	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class cComServerVersion
	{

		private string comServerIDField;

		private string systemVersionField;

		private string patchVersionField;

		private string oSVersionField;

		private string hardwareInfoField;

		private string sQLVersionField;

		private System.DateTime updateDateField;

		private cVersionInfo[] moduleVersionField;

		public string ComServerID
		{
			get
			{
				return this.comServerIDField;
			}
			set
			{
				this.comServerIDField = value;
			}
		}

		public string SystemVersion
		{
			get
			{
				return this.systemVersionField;
			}
			set
			{
				this.systemVersionField = value;
			}
		}

		public string PatchVersion
		{
			get
			{
				return this.patchVersionField;
			}
			set
			{
				this.patchVersionField = value;
			}
		}

		public string OSVersion
		{
			get
			{
				return this.oSVersionField;
			}
			set
			{
				this.oSVersionField = value;
			}
		}

		public string HardwareInfo
		{
			get
			{
				return this.hardwareInfoField;
			}
			set
			{
				this.hardwareInfoField = value;
			}
		}

		public string SQLVersion
		{
			get
			{
				return this.sQLVersionField;
			}
			set
			{
				this.sQLVersionField = value;
			}
		}

		public System.DateTime UpdateDate
		{
			get
			{
				return this.updateDateField;
			}
			set
			{
				this.updateDateField = value;
			}
		}

		public cVersionInfo[] ModuleVersion
		{
			get
			{
				return this.moduleVersionField;
			}
			set
			{
				this.moduleVersionField = value;
			}
		}
	}
}
