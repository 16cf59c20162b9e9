using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace BrineRen.ADK.Client.WebServiceIF
{
    /// <summary>
    /// CWM履歴情報
    /// </summary>
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [Serializable()]
    [XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cCWMHistoryBasicData
    {
        private string codeField;

        private string deviceIDField;

        private string productNameField;

        private string centerIDField;

        private int totalCountField;

        private int totalColorCountField;

        private DateTime accidentTimeField;

        private DateTime recievedTimeField;

        private DateTime recoveryTimeField;

        private DateTime recoveryComTimeField;

        private string recoveryCodeField;

        private int recoveryTotalCountField;

        private int recoveryTotalColorCountField;

        /// <remarks />
        public string DeviceID
        {
            get
            {
                return deviceIDField;
            }
            set
            {
                deviceIDField = value;
            }
        }

        /// <remarks />
        public string ProductName
        {
            get
            {
                return productNameField;
            }
            set
            {
                productNameField = value;
            }
        }

        /// <remarks />
        public string CenterID
        {
            get
            {
                return centerIDField;
            }
            set
            {
                centerIDField = value;
            }
        }

        /// <remarks />
        public int TotalCount
        {
            get
            {
                return totalCountField;
            }
            set
            {
                totalCountField = value;
            }
        }

        /// <remarks />
        public int TotalColorCount
        {
            get
            {
                return totalColorCountField;
            }
            set
            {
                totalColorCountField = value;
            }
        }

        /// <remarks />
        public DateTime AccidentTime
        {
            get
            {
                return accidentTimeField;
            }
            set
            {
                accidentTimeField = value;
            }
        }

        /// <remarks />
        public DateTime RecievedTime
        {
            get
            {
                return recievedTimeField;
            }
            set
            {
                recievedTimeField = value;
            }
        }

        /// <remarks />
        public DateTime RecoveryTime
        {
            get
            {
                return recoveryTimeField;
            }
            set
            {
                recoveryTimeField = value;
            }
        }

        /// <remarks />
        public DateTime RecoveryComTime
        {
            get
            {
                return recoveryComTimeField;
            }
            set
            {
                recoveryComTimeField = value;
            }
        }

        /// <remarks />
        public string Code
        {
            get
            {
                return codeField;
            }
            set
            {
                codeField = value;
            }
        }
        private string messageField;
        /// <remarks />
        public string Message
        {
            get
            {
                return messageField;
            }
            set
            {
                messageField = value;
            }
        }
        private eTroubleStatus statusField;
        /// <remarks />
        public eTroubleStatus Status
        {
            get
            {
                return statusField;
            }
            set
            {
                statusField = value;
            }
        }

        /// <remarks />
        public string RecoveryCode
        {
            get
            {
                return recoveryCodeField;
            }
            set
            {
                recoveryCodeField = value;
            }
        }

        /// <remarks />
        public int RecoveryTotalCount
        {
            get
            {
                return recoveryTotalCountField;
            }
            set
            {
                recoveryTotalCountField = value;
            }
        }

        /// <remarks />
        public int RecoveryTotalColorCount
        {
            get
            {
                return recoveryTotalColorCountField;
            }
            set
            {
                recoveryTotalColorCountField = value;
            }
        }
    }
}
