using System;
using System.Diagnostics;
using System.Xml.Serialization;

namespace BrineRen.ADK.Client.WebServiceIF
{
    /// <summary>
    /// 用紙使用枚数
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]

    public partial class cPaperVolume
    {

        private int copyCountBKField;

        private int printCountBKField;

        private int countBKField;

        private int copyCountFCField;

        private int printCountFCField;

        private int countFCField;

        private int copyCountTCField;

        private int printCountTCField;

        private int countTCField;

        private int copyCountMCField;

        /// <remarks />
        public int CopyCountBK
        {
            get
            {
                return this.copyCountBKField;
            }
            set
            {
                this.copyCountBKField = value;
            }
        }

        /// <remarks />
        public int PrintCountBK
        {
            get
            {
                return this.printCountBKField;
            }
            set
            {
                this.printCountBKField = value;
            }
        }

        /// <remarks />
        public int CountBK
        {
            get
            {
                return this.countBKField;
            }
            set
            {
                this.countBKField = value;
            }
        }

        /// <remarks />
        public int CopyCountFC
        {
            get
            {
                return this.copyCountFCField;
            }
            set
            {
                this.copyCountFCField = value;
            }
        }

        /// <remarks />
        public int PrintCountFC
        {
            get
            {
                return this.printCountFCField;
            }
            set
            {
                this.printCountFCField = value;
            }
        }

        /// <remarks />
        public int CountFC
        {
            get
            {
                return this.countFCField;
            }
            set
            {
                this.countFCField = value;
            }
        }

        /// <remarks />
        public int CopyCountTC
        {
            get
            {
                return this.copyCountTCField;
            }
            set
            {
                this.copyCountTCField = value;
            }
        }

        /// <remarks />
        public int PrintCountTC
        {
            get
            {
                return this.printCountTCField;
            }
            set
            {
                this.printCountTCField = value;
            }
        }

        /// <remarks />
        public int CountTC
        {
            get
            {
                return this.countTCField;
            }
            set
            {
                this.countTCField = value;
            }
        }

        /// <remarks />
        public int CopyCountMC
        {
            get
            {
                return this.copyCountMCField;
            }
            set
            {
                this.copyCountMCField = value;
            }
        }
    }
}
