namespace BrineRen.ADK.Client.WebServiceIF
{
    // Each enum here has the members of the client enum of the same name (enum... in place
    // of e...), in the same order and with the same values: the client casts between the two
    // by number, and the SOAP messages carry the member names.

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public enum eAclEntity
    {
        NOTSELECTED,
        Center_Logical1,
        ComServer,
        Customer,
        Department,
        SalesOffice,
        ServiceOffice,
        SalesServiceOffice,
        SE,
        Device,
        Center_Logical2,
        Center_Physical,
        DCA,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public enum eActivateType
    {
        NOTSELECTED,
        DISABLE,
        ENABLE,
        REPAIR,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public enum eApplType
    {
        NOTSELECTED,
        WebIF,
        WinApplication,
        WebApplication,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public enum eCertificationType
    {
        NOTSELECTED,
        ServerCertification,
        ClientCertification,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public enum eCSRADispType
    {
        NOTSELECTED,
        OperationStatus,
        RemoteTroubleShooting,
        Report,
        MachineLogManagement,
        SingleSignOn,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public enum eEntity
    {
        NOTSELECTED,
        Center,
        ComServer,
        Customer,
        Department,
        SalesOffice,
        ServiceOffice,
        SalesServiceOffice,
        SE,
        Device,
        DCA,
        User,
        Role,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public enum eLicenseConfigType
    {
        NOTSELECT,
        NotUseWebDAVConfig,
        WebServerAddress,
        FilePath,
        UserName,
        UserPassword,
        PortNumber,
        PollingNumber,
        PollingInterval,
        LicenseFunction,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public enum eLoginResult
    {
        NOTSELECTED,
        OK,
        NG_Pass,
        NG_Account,
        NG_Prohibited,
        NG_CenterID,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public enum eOfficeType
    {
        NOTSELECTED,
        SalesOffice,
        ServiceOffice,
        SalesServiceOffice,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public enum eUserActionType
    {
        undefined,
        Unlock,
        Lockout,
    }
}
