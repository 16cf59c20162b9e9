using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace BrineRen.ADK.Client.WebServiceIF
{
    /// <summary>
    /// 機器別用紙使用枚数情報
    /// </summary>
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [Serializable()]
    [XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cPaperVolumeStatisticsDevice
    {

        private string centerIDField;

        private string deviceIDField;

        private cPaperVolume volumeField;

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
        public cPaperVolume Volume
        {
            get
            {
                return volumeField;
            }
            set
            {
                volumeField = value;
            }
        }
    }
}
