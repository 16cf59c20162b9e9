using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace BrineRen.ADK.Client.WebServiceIF
{
    /// <summary>
    /// ライセンス操作に関する履歴情報取得結果
    /// </summary>
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [Serializable()]
    [XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cLicenseManagementHistoryData
    {
        private string applicationIDField;

        private cLicenseConfigResultHistoryData[] licenseConfigResultHistoryDataField;

        private cLMSData lMSDataField;

        private cTokenData tokenDataField;

        private string userIDField;

        /// <remarks />
        public cLicenseConfigResultHistoryData[] LicenseConfigResultHistoryData
        {
            get { return licenseConfigResultHistoryDataField; }
            set { licenseConfigResultHistoryDataField = value; }
        }

        /// <remarks />
        public cLMSData LMSData
        {
            get { return lMSDataField; }
            set { lMSDataField = value; }
        }

        /// <remarks />
        public cTokenData TokenData
        {
            get { return tokenDataField; }
            set { tokenDataField = value; }
        }

        /// <remarks />
        public string UserID
        {
            get { return userIDField; }
            set { userIDField = value; }
        }

        /// <remarks />
        public string ApplicationID
        {
            get { return applicationIDField; }
            set { applicationIDField = value; }
        }
    }
}
