using System;
using System.Xml.Serialization;


namespace BrineRen.ADK.Client.WebServiceIF
{
    /// <summary>
    /// IISW用Romバージョン情報
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cIISWRomVersionInfo
    {

        private cTargetDevice targetDeviceField;

        private cIISWRomInfo[] romsField;

        /// <remarks/>
        public cTargetDevice TargetDevice
        {
            get
            {
                return this.targetDeviceField;
            }
            set
            {
                this.targetDeviceField = value;
            }
        }

        /// <remarks/>
        public cIISWRomInfo[] Roms
        {
            get
            {
                return this.romsField;
            }
            set
            {
                this.romsField = value;
            }
        }
    }
}
