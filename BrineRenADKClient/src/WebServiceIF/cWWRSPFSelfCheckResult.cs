using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace BrineRen.ADK.Client.WebServiceIF
{
    /// <summary>
    /// WWRSラッパー自己診断結果
    /// </summary>
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [Serializable()]
    [XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cWWRSPFSelfCheckResult
    {
        private string errCodeField;

        private DateTime regDateField;

        private eWWRSPFSelfCheckResult selfCheckResultField;

        private eWWRSPFSelfCheckItemResult[] selfCheckItemResultsField;

        private cTargetDevice targetDeviceField;

        /// <remarks />
        public cTargetDevice TargetDevice
        {
            get { return targetDeviceField; }
            set { targetDeviceField = value; }
        }

        private string ticketIdField;

        /// <remarks />
        public string TicketId
        {
            get { return ticketIdField; }
            set { ticketIdField = value; }
        }

        /// <remarks />
        public eWWRSPFSelfCheckResult SelfCheckResult
        {
            get { return selfCheckResultField; }
            set { selfCheckResultField = value; }
        }

        /// <remarks />
        public string ErrCode
        {
            get { return errCodeField; }
            set { errCodeField = value; }
        }

        /// <remarks />
        public eWWRSPFSelfCheckItemResult[] SelfCheckItemResults
        {
            get { return selfCheckItemResultsField; }
            set { selfCheckItemResultsField = value; }
        }

        /// <remarks />
        public DateTime RegDate
        {
            get { return regDateField; }
            set { regDateField = value; }
        }
    }
}
