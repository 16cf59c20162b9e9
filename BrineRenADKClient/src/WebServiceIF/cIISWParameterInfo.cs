using System;
using System.Xml.Serialization;


namespace BrineRen.ADK.Client.WebServiceIF
{
    /// <summary>
    /// IISW用パラメータ情報
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cIISWParameterInfo
    {

        private string romIDField;

        private string romNameField;

        private string folderNameField;

        private string fileNameField;

        private System.DateTime requestDateField;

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
        public string FolderName
        {
            get
            {
                return this.folderNameField;
            }
            set
            {
                this.folderNameField = value;
            }
        }

        /// <remarks/>
        public string FileName
        {
            get
            {
                return this.fileNameField;
            }
            set
            {
                this.fileNameField = value;
            }
        }

        /// <remarks/>
        public System.DateTime RequestDate
        {
            get
            {
                return this.requestDateField;
            }
            set
            {
                this.requestDateField = value;
            }
        }
    }
}
