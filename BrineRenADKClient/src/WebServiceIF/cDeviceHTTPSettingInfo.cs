using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace BrineRen.ADK.Client.WebServiceIF
{
    /// <summary>
    /// 機器 HTTP設定情報
    /// </summary>
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [Serializable()]
    [XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cDeviceHTTPSettingInfo
    {
        private int heartBeatEnableField;
        private int heartBeatIntervalField;
        private int httpPollingIntervalField;

        private cTargetDevice targetDeviceField;

        /// <remarks />
        public cTargetDevice TargetDevice
        {
            get { return targetDeviceField; }
            set { targetDeviceField = value; }
        }

        /// <remarks />
        public int HttpPollingInterval
        {
            get { return httpPollingIntervalField; }
            set { httpPollingIntervalField = value; }
        }

        /// <remarks />
        public int HeartBeatInterval
        {
            get { return heartBeatIntervalField; }
            set { heartBeatIntervalField = value; }
        }

        /// <remarks />
        public int HeartBeatEnable
        {
            get { return heartBeatEnableField; }
            set { heartBeatEnableField = value; }
        }
    }
}
