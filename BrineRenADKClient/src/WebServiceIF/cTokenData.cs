using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace BrineRen.ADK.Client.WebServiceIF
{
    /// <summary>
    /// トークンデータ
    /// </summary>
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [Serializable()]
    [XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cTokenData
    {
        private eActivateType activateTypeField;

        private string[] tokensField;

        /// <remarks />
        public eActivateType ActivateType
        {
            get { return activateTypeField; }
            set { activateTypeField = value; }
        }

        /// <remarks />
        public string[] Tokens
        {
            get { return tokensField; }
            set { tokensField = value; }
        }
    }
}
