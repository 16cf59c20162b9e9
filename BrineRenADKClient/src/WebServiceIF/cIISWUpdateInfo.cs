using System;
using System.Xml.Serialization;


namespace BrineRen.ADK.Client.WebServiceIF
{
    /// <summary>
    /// IISW用更新情報
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cIISWUpdateInfo
    {

        private eIISWType typeField;

        private cIISWTGInfo[] tGInfoField;

        /// <remarks/>
        public eIISWType Type
        {
            get
            {
                return this.typeField;
            }
            set
            {
                this.typeField = value;
            }
        }

        /// <remarks/>
        public cIISWTGInfo[] TGInfo
        {
            get
            {
                return this.tGInfoField;
            }
            set
            {
                this.tGInfoField = value;
            }
        }
    }
}
