using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace BrineRen.ADK.Client.WebServiceIF
{
    /// <summary>
    /// 拠点別用紙使用枚数情報
    /// </summary>
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [Serializable()]
    [XmlInclude(typeof(cPaperVolumeStatisticsOfficeEX260))]
    [XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cPaperVolumeStatisticsOffice
    {

        private string centerIDField;

        private eOfficeType typeField;

        private string officeIDField;

        private string officeNameField;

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
        public eOfficeType Type
        {
            get
            {
                return typeField;
            }
            set
            {
                typeField = value;
            }
        }

        /// <remarks />
        public string OfficeID
        {
            get
            {
                return officeIDField;
            }
            set
            {
                officeIDField = value;
            }
        }

        /// <remarks />
        public string OfficeName
        {
            get
            {
                return officeNameField;
            }
            set
            {
                officeNameField = value;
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
