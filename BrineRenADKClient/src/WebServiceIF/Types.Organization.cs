using System;


namespace BrineRen.ADK.Client.WebServiceIF
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cAccessEntityID
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cAccessEntityInfo
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cAddressInfo
    {
        /// <remarks/>
        public string ZIPCode { get; set; }

        /// <remarks/>
        public string Country { get; set; }

        /// <remarks/>
        public string State { get; set; }

        /// <remarks/>
        public string City { get; set; }

        /// <remarks/>
        public string Street { get; set; }

        /// <remarks/>
        public string Phone { get; set; }

        /// <remarks/>
        public string Facsimile { get; set; }

        /// <remarks/>
        public string Email { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cCenterID : cEntityID
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cCenterInfoList
    {
        /// <remarks/>
        public cCenterInfo[] Data { get; set; }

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
    public partial class cComServerInfoList
    {
        /// <remarks/>
        public int NumGet { get; set; }

        /// <remarks/>
        public int NumHit { get; set; }

        /// <remarks/>
        public cComServerInfo[] Data { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cComServerPortStatusInfo
    {
        /// <remarks/>
        public int Port { get; set; }

        /// <remarks/>
        public eCommType Protocol { get; set; }

        /// <remarks/>
        public eComServerPortStatus Status { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cComServerStatusEX270))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cComServerStatus
    {
        /// <remarks/>
        public string CenterID { get; set; }

        /// <remarks/>
        public string ComServerID { get; set; }

        /// <remarks/>
        public eComServerStatus Status { get; set; }

        /// <remarks/>
        public cComServerPortStatusInfo[] PortStatus { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cComServerStatusEX270 : cComServerStatus
    {
        /// <remarks/>
        public int ValidationCertification { get; set; }

        /// <remarks/>
        public int UseCertification { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cComServerStatusList
    {
        /// <remarks/>
        public int NumGet { get; set; }

        /// <remarks/>
        public int NumHit { get; set; }

        /// <remarks/>
        public cComServerStatus[] Data { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cCustomerInfoList
    {
        /// <remarks/>
        public int NumGet { get; set; }

        /// <remarks/>
        public int NumHit { get; set; }

        /// <remarks/>
        public cCustomerInfo[] Data { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cCustomerInfoListEX29SP1
    {
        /// <remarks/>
        public int NumHit { get; set; }

        /// <remarks/>
        public int NumGet { get; set; }

        /// <remarks/>
        public cCustomerInfo[] Data { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cDepartmentInfoList
    {
        /// <remarks/>
        public int NumGet { get; set; }

        /// <remarks/>
        public int NumHit { get; set; }

        /// <remarks/>
        public cDepartmentInfo[] Data { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cCenterID))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cSEID))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cDeviceID))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cOfficeID))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cCustomerID))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cComServerID))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cDepartmentID))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cDCAID))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cEntityID
    {
        /// <remarks/>
        public string ID { get; set; }

        /// <remarks/>
        public string Name { get; set; }

        /// <remarks/>
        public eEntity EntityType { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cInfoList
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cOfficeInfoList
    {
        /// <remarks/>
        public int NumGet { get; set; }

        /// <remarks/>
        public int NumHit { get; set; }

        /// <remarks/>
        public cOfficeInfo[] Data { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cOrgInfoEX280))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cOrgInfoEX283))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cOrgInfoEX29))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cOrgInfo
    {
        /// <remarks/>
        public string ID { get; set; }

        /// <remarks/>
        public string Name { get; set; }

        /// <remarks/>
        public string CenterID { get; set; }

        /// <remarks/>
        public eEntity OrgType { get; set; }

        /// <remarks/>
        public string Description { get; set; }

        /// <remarks/>
        public cOrgInfo[] ChildOrg { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cOrgInfoEX283))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cOrgInfoEX29))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cOrgInfoEX280 : cOrgInfo
    {
        /// <remarks/>
        public eCommType Protocol { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cOrgInfoEX29))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cOrgInfoEX283 : cOrgInfoEX280
    {
        /// <remarks/>
        public bool IsDCADevice { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cOrgInfoEX29 : cOrgInfoEX283
    {
        /// <remarks/>
        public cDCAInfo DevDCAInfo { get; set; }

        /// <remarks/>
        public int DevUnderRegisting { get; set; }

        /// <remarks/>
        public int DevManaged { get; set; }

        /// <remarks/>
        public string DevERPID { get; set; }

        /// <remarks/>
        public eDCAStatus DCAStatus { get; set; }

        /// <remarks/>
        public eDCACommType DCACommType { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cPrematurePartsReplacementData
    {
        /// <remarks/>
        public int TotalCounter { get; set; }

        /// <remarks/>
        public int PartsItemNo { get; set; }

        /// <remarks/>
        public string Part { get; set; }

        /// <remarks/>
        public int PartCount { get; set; }

        /// <remarks/>
        public DateTime Date { get; set; }

        /// <remarks/>
        public int PrePartCount { get; set; }

        /// <remarks/>
        public DateTime PreDate { get; set; }

        /// <remarks/>
        public int Threshold { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cPrematureTonerReplacementData
    {
        /// <remarks/>
        public int TotalCount { get; set; }

        /// <remarks/>
        public string Color { get; set; }

        /// <remarks/>
        public int GasGageLevel { get; set; }

        /// <remarks/>
        public DateTime Date { get; set; }

        /// <remarks/>
        public int PreGasGageLevel { get; set; }

        /// <remarks/>
        public DateTime PreDate { get; set; }

        /// <remarks/>
        public bool ReceivedTonerEmptyWarning { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cSEID : cEntityID
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cSEInfoList
    {
        /// <remarks/>
        public int NumGet { get; set; }

        /// <remarks/>
        public int NumHit { get; set; }

        /// <remarks/>
        public cSEInfo[] Data { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cSEInfoListEx283
    {
        /// <remarks/>
        public int NumGet { get; set; }

        /// <remarks/>
        public int NumHit { get; set; }

        /// <remarks/>
        public cSEInfoEx283[] Data { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cServiceCustomerInfo
    {
        /// <remarks/>
        public string DeviceId { get; set; }

        /// <remarks/>
        public string CenterId { get; set; }

        /// <remarks/>
        public string ModelName { get; set; }

        /// <remarks/>
        public string ServiceOffice { get; set; }

        /// <remarks/>
        public string CustomerOffice { get; set; }

        /// <remarks/>
        public cPrematurePartsReplacementData[] PrematurePartsReplacementDataList { get; set; }

        /// <remarks/>
        public cPrematureTonerReplacementData[] PrematureTonerReplacementDataList { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cServiceCustomerInfoList
    {
        /// <remarks/>
        public string ServiceCustomerDataID { get; set; }

        /// <remarks/>
        public string ServiceCustomerDataName { get; set; }

        /// <remarks/>
        public cServiceCustomerInfo[] ServiceCustomerDataInfoList { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cSupplyEntityInfo
    {
        /// <remarks/>
        public int SupplyMaxCapacity { get; set; }

        /// <remarks/>
        public int SupplyPercentage { get; set; }

        /// <remarks/>
        public string SupplyDescription { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cSupportPersonInfo
    {
        /// <remarks/>
        public string PersonName { get; set; }

        /// <remarks/>
        public string PersonKana { get; set; }

        /// <remarks/>
        public string Phone { get; set; }

        /// <remarks/>
        public string Facsimile { get; set; }

        /// <remarks/>
        public string Email { get; set; }
    }
}
