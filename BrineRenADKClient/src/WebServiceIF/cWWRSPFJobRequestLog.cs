using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace BrineRen.ADK.Client.WebServiceIF
{
    /// <summary>
    /// WWRSジョブリクエスト情報
    /// </summary>
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [Serializable()]
    [XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cWWRSPFJobRequestLog
    {
        private string ticketIdField;

        private sbyte jobStatusField;

        private bool jobCompletionNotifyFlgField;

        private string[] jobCompletionSendToField;

        private bool deviceJobCompletionNotifyFlgField;

        private string[] deviceJobCompletionSendToField;

        private string systemJobIdField;

        private DateTime emailExecutionTimeField;

        private eResult emailResultField;

        /// <remarks />
        public string TicketId
        {
            get { return ticketIdField; }
            set { ticketIdField = value; }
        }

        /// <remarks />
        public sbyte JobStatus
        {
            get { return jobStatusField; }
            set { jobStatusField = value; }
        }

        /// <remarks />
        public bool JobCompletionNotifyFlg
        {
            get { return jobCompletionNotifyFlgField; }
            set { jobCompletionNotifyFlgField = value; }
        }

        /// <remarks />
        public string[] JobCompletionSendTo
        {
            get { return jobCompletionSendToField; }
            set { jobCompletionSendToField = value; }
        }

        /// <remarks />
        public bool DeviceJobCompletionNotifyFlg
        {
            get { return deviceJobCompletionNotifyFlgField; }
            set { deviceJobCompletionNotifyFlgField = value; }
        }

        /// <remarks />
        public string[] DeviceJobCompletionSendTo
        {
            get { return deviceJobCompletionSendToField; }
            set { deviceJobCompletionSendToField = value; }
        }

        /// <remarks />
        public string SystemJobId
        {
            get { return systemJobIdField; }
            set { systemJobIdField = value; }
        }

        /// <remarks />
        public DateTime EmailExecutionTime
        {
            get { return emailExecutionTimeField; }
            set { emailExecutionTimeField = value; }
        }

        /// <remarks />
        public eResult EmailResult
        {
            get { return emailResultField; }
            set { emailResultField = value; }
        }
    }
}
