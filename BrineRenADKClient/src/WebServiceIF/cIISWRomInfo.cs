using System;
using System.Xml.Serialization;


namespace BrineRen.ADK.Client.WebServiceIF
{
    /// <summary>
    /// IISW用Rom情報
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cIISWRomInfo
    {

        private string romIDField;

        private string romNameField;

        private string versionField;

        private bool flgUpdatableField;

        private System.DateTime updateDateField;

        /// <remarks/>
        public string RomID
        {
            get
            {
                return this.romIDField;
            }
            set
            {
                this.romIDField = value;
            }
        }

        /// <remarks/>
        public string RomName
        {
            get
            {
                return this.romNameField;
            }
            set
            {
                this.romNameField = value;
            }
        }

        /// <remarks/>
        public string Version
        {
            get
            {
                return this.versionField;
            }
            set
            {
                this.versionField = value;
            }
        }

        /// <remarks/>
        public bool FlgUpdatable
        {
            get
            {
                return this.flgUpdatableField;
            }
            set
            {
                this.flgUpdatableField = value;
            }
        }

        /// <remarks/>
        public System.DateTime UpdateDate
        {
            get
            {
                return this.updateDateField;
            }
            set
            {
                this.updateDateField = value;
            }
        }
    }
}
