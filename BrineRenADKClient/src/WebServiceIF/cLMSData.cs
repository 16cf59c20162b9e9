using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace BrineRen.ADK.Client.WebServiceIF
{
    /// <summary>
    /// LMSデータ
    /// </summary>
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [Serializable()]
    [XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cLMSData
    {
        private string filePathField;

        private string passwordField;

        private string pollingIntervalField;

        private string pollingNumberField;

        private string portNumberField;

        private string serverAddressField;

        private string serverUseFlagField;

        private string userNameField;

        /// <remarks />
        public string ServerUseFlag
        {
            get { return serverUseFlagField; }
            set { serverUseFlagField = value; }
        }

        /// <remarks />
        public string ServerAddress
        {
            get { return serverAddressField; }
            set { serverAddressField = value; }
        }

        /// <remarks />
        public string FilePath
        {
            get { return filePathField; }
            set { filePathField = value; }
        }

        /// <remarks />
        public string UserName
        {
            get { return userNameField; }
            set { userNameField = value; }
        }

        /// <remarks />
        public string Password
        {
            get { return passwordField; }
            set { passwordField = value; }
        }

        /// <remarks />
        public string PortNumber
        {
            get { return portNumberField; }
            set { portNumberField = value; }
        }

        /// <remarks />
        public string PollingNumber
        {
            get { return pollingNumberField; }
            set { pollingNumberField = value; }
        }

        /// <remarks />
        public string PollingInterval
        {
            get { return pollingIntervalField; }
            set { pollingIntervalField = value; }
        }
    }
}
