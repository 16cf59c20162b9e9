using System;


namespace BrineRen.ADK.Client.WebServiceIF
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cAccountSecuritySettingEX2100))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cAccountSecuritySetting
    {
        /// <remarks/>
        public bool CheckUserID { get; set; }

        /// <remarks/>
        public int MinUserIDLength { get; set; }

        /// <remarks/>
        public bool CheckUserPassword { get; set; }

        /// <remarks/>
        public int MinPasswordLength { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cAccountSecuritySettingEX2100 : cAccountSecuritySetting
    {
        /// <remarks/>
        public bool IsEnhancedSecurityEnabled { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cApplicationAcl
    {
        /// <remarks/>
        public string ApplicationID { get; set; }

        /// <remarks/>
        public bool AllowDeny { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cApplicationID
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
    public partial class cApplicationInfo
    {
        /// <remarks/>
        public string Name { get; set; }

        /// <remarks/>
        public DateTime RegisterDate { get; set; }

        /// <remarks/>
        public string RegisterUserID { get; set; }

        /// <remarks/>
        public DateTime UpdateDate { get; set; }

        /// <remarks/>
        public string UpdateUserID { get; set; }

        /// <remarks/>
        public string ERPID { get; set; }

        /// <remarks/>
        public string Memo { get; set; }

        /// <remarks/>
        public string ID { get; set; }

        /// <remarks/>
        public eApplType Type { get; set; }

        /// <remarks/>
        public cSupportPersonInfo Administrator { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cApplicationInfoList
    {
        /// <remarks/>
        public int NumGet { get; set; }

        /// <remarks/>
        public int NumHit { get; set; }

        /// <remarks/>
        public cApplicationInfo[] Data { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cBulkRWInfo
    {
        /// <remarks/>
        public eBulkType BulkType { get; set; }

        /// <remarks/>
        public eFileDirectionType FileDirectionType { get; set; }

        /// <remarks/>
        public eBulkStatus Status { get; set; }

        /// <remarks/>
        public eBulkErrorType ErrorType { get; set; }

        /// <remarks/>
        public int ErrorRow { get; set; }

        /// <remarks/>
        public int ErrorColumn { get; set; }

        /// <remarks/>
        public int JobCount { get; set; }

        /// <remarks/>
        public int DoneCount { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cDebugLogSettingData
    {
        /// <remarks/>
        public int EnumNo { get; set; }

        /// <remarks/>
        public string Value { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cDebugLogSettingList
    {
        /// <remarks/>
        public eDebugLogSetInfoDiv DataTypeDiv { get; set; }

        /// <remarks/>
        public DateTime LatestUpdateDate { get; set; }

        /// <remarks/>
        public eDebugLogSetInfoSrc SettingInfoSrc { get; set; }

        /// <remarks/>
        public cDebugLogSettingData[] SettingInfoData { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cEntityAclEX29))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cEntityAcl
    {
        /// <remarks/>
        public eAclEntity EntityType { get; set; }

        /// <remarks/>
        public string CenterID { get; set; }

        /// <remarks/>
        public string EntityID { get; set; }

        /// <remarks/>
        public bool FlgReflect { get; set; }

        /// <remarks/>
        public bool ReadPermission { get; set; }

        /// <remarks/>
        public bool WritePermission { get; set; }

        /// <remarks/>
        public bool DeletePermission { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cEntityAclEX29 : cEntityAcl
    {
        /// <remarks/>
        public string EntityName { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cIniInfo
    {
        /// <remarks/>
        public string Section { get; set; }

        /// <remarks/>
        public string Key { get; set; }

        /// <remarks/>
        public string Value { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cRoleID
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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cRoleInfoEx2100))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cRoleInfoEX2101))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cRoleInfo
    {
        /// <remarks/>
        public string Name { get; set; }

        /// <remarks/>
        public DateTime RegisterDate { get; set; }

        /// <remarks/>
        public string RegisterUserID { get; set; }

        /// <remarks/>
        public DateTime UpdateDate { get; set; }

        /// <remarks/>
        public string UpdateUserID { get; set; }

        /// <remarks/>
        public string ERPID { get; set; }

        /// <remarks/>
        public string Memo { get; set; }

        /// <remarks/>
        public string RoleID { get; set; }

        /// <remarks/>
        public cApplicationAcl[] ApplicationAcl { get; set; }

        /// <remarks/>
        public cEntityAcl[] EntityAcl { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cRoleInfoEX2101))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cRoleInfoEx2100 : cRoleInfo
    {
        /// <remarks/>
        public bool IsSpecialRole { get; set; }

        /// <remarks/>
        public string WWRSPFUserID { get; set; }

        /// <remarks/>
        public string WWRSPFPassword { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cRoleInfoEX2101 : cRoleInfoEx2100
    {
        /// <remarks/>
        public bool EnableWWRSPFServerSetting { get; set; }

        /// <remarks/>
        public cWWRSPFServerInfo WWRSPFFwServer1st { get; set; }

        /// <remarks/>
        public cWWRSPFServerInfo WWRSPFFwServer2nd { get; set; }

        /// <remarks/>
        public cWWRSPFServerInfo WWRSPFFwServer3rd { get; set; }

        /// <remarks/>
        public cWWRSPFServerInfo WWRSPFLoadableServer1st { get; set; }

        /// <remarks/>
        public cWWRSPFServerInfo WWRSPFLoadableServer2nd { get; set; }

        /// <remarks/>
        public cWWRSPFServerInfo WWRSPFLoadableServer3rd { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cRoleInfoList
    {
        /// <remarks/>
        public int NumGet { get; set; }

        /// <remarks/>
        public int NumHit { get; set; }

        /// <remarks/>
        public cRoleInfo[] Data { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cUserID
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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(cUserInfoEx2100))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cUserInfo
    {
        /// <remarks/>
        public string Name { get; set; }

        /// <remarks/>
        public DateTime RegisterDate { get; set; }

        /// <remarks/>
        public string RegisterUserID { get; set; }

        /// <remarks/>
        public DateTime UpdateDate { get; set; }

        /// <remarks/>
        public string UpdateUserID { get; set; }

        /// <remarks/>
        public string ERPID { get; set; }

        /// <remarks/>
        public string Memo { get; set; }

        /// <remarks/>
        public string UserID { get; set; }

        /// <remarks/>
        public string Password { get; set; }

        /// <remarks/>
        public string Email { get; set; }

        /// <remarks/>
        public int UserStatus { get; set; }

        /// <remarks/>
        public int LoginCount { get; set; }

        /// <remarks/>
        public DateTime LoginTime { get; set; }

        /// <remarks/>
        public string HostAddress { get; set; }

        /// <remarks/>
        public DateTime LogoutTime { get; set; }

        /// <remarks/>
        public int Status { get; set; }

        /// <remarks/>
        public DateTime PasswordChangedTime { get; set; }

        /// <remarks/>
        public cRoleID Role { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cUserInfoEx2100 : cUserInfo
    {
        /// <remarks/>
        public bool IsSpecialUser { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cUserInfoList
    {
        /// <remarks/>
        public int NumGet { get; set; }

        /// <remarks/>
        public int NumHit { get; set; }

        /// <remarks/>
        public cUserInfo[] Data { get; set; }
    }
}
