using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace BrineRen.ADK.Client.WebServiceIF
{
    /// <summary>
    /// ソフトウェアSW情報
    /// </summary>
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [Serializable()]
    [XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cSoftSWInfo
    {
        private string commandField;

        private string parameterField;

        private int switchNoField;

        private char writableField;

        /// <remarks />
        public int SwitchNo
        {
            get { return switchNoField; }
            set { switchNoField = value; }
        }

        /// <remarks />
        public string Command
        {
            get { return commandField; }
            set { commandField = value; }
        }

        /// <remarks />
        public string Parameter
        {
            get { return parameterField; }
            set { parameterField = value; }
        }

        /// <remarks />
        public char Writable
        {
            get { return writableField; }
            set { writableField = value; }
        }
    }
}
