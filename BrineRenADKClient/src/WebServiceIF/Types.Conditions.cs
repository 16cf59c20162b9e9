using System;


namespace BrineRen.ADK.Client.WebServiceIF
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cAdvHistoryConditions
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cConditionsEX2100R1))]
    public partial class cConditions
    {
        /// <remarks/>
        public int StartIndex { get; set; }

        /// <remarks/>
        public int Num { get; set; }

        /// <remarks/>
        public cSearch[] Search { get; set; }

        /// <remarks/>
        public cSort[] Sorts { get; set; }

        /// <remarks/>
        public string Option { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cConditionsEX2100R1 : cConditions
    {
        /// <remarks/>
        public DateTime From { get; set; }

        /// <remarks/>
        public DateTime To { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cCounterConditions
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cHistoryConditionsEx29))]
    public partial class cHistoryConditions
    {
        /// <remarks/>
        public DateTime From { get; set; }

        /// <remarks/>
        public DateTime To { get; set; }

        /// <remarks/>
        public cSort[] Sorts { get; set; }

        /// <remarks/>
        public int StartIndex { get; set; }

        /// <remarks/>
        public int Num { get; set; }

        /// <remarks/>
        public string Option { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cHistoryConditionsEx29 : cHistoryConditions
    {
        /// <remarks/>
        public cSearch[] Search { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cOrgConditions
    {
        /// <remarks/>
        public cEntityID TargetEntity { get; set; }

        /// <remarks/>
        public eEntity[] TargetType { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cRemotePanelStartConditions
    {
        /// <remarks/>
        public cTargetDevice TargetDevice { get; set; }

        /// <remarks/>
        public DateTime From { get; set; }

        /// <remarks/>
        public DateTime To { get; set; }

        /// <remarks/>
        public eRemotePanelStartTargetDate TargetDate { get; set; }

        /// <remarks/>
        public int StartIndex { get; set; }

        /// <remarks/>
        public int Num { get; set; }

        /// <remarks/>
        public cSort[] Sorts { get; set; }

        /// <remarks/>
        public string Option { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cRemoteTroubleResetConditions
    {
        /// <remarks/>
        public cTargetDevice TargetDevice { get; set; }

        /// <remarks/>
        public DateTime From { get; set; }

        /// <remarks/>
        public DateTime To { get; set; }

        /// <remarks/>
        public eRemoteTroubleResetTargetDate TargetDate { get; set; }

        /// <remarks/>
        public int StartIndex { get; set; }

        /// <remarks/>
        public int Num { get; set; }

        /// <remarks/>
        public cSort[] Sorts { get; set; }

        /// <remarks/>
        public string Option { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cSearch
    {
        /// <remarks/>
        public eConnector Connector { get; set; }

        /// <remarks/>
        public int FieldIndex { get; set; }

        /// <remarks/>
        public eStringSign StringSign { get; set; }

        /// <remarks/>
        public string StringValue { get; set; }

        /// <remarks/>
        public eNumberSign NumberSign { get; set; }

        /// <remarks/>
        public eDateSign DateSign { get; set; }

        /// <remarks/>
        public int NumberValue { get; set; }

        /// <remarks/>
        public DateTime DateValue { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cSort
    {
        /// <remarks/>
        public int FieldIndex { get; set; }

        /// <remarks/>
        public eOrder Order { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cTargetDevice
    {
        /// <remarks/>
        public string CenterID { get; set; }

        /// <remarks/>
        public string ERPID { get; set; }

        /// <remarks/>
        public string DeviceID { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cUserJobFilterData
    {
        /// <remarks/>
        public cUserJobInfo UserJobInfo { get; set; }

        /// <remarks/>
        public cFilterCounterData FilterCounterData { get; set; }

        /// <remarks/>
        public cReportFilterCounterDataEX2100R1 ReportFilterCounterData { get; set; }
    }
}
