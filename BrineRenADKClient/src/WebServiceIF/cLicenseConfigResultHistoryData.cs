using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace BrineRen.ADK.Client.WebServiceIF
{
    /// <summary>
    /// ライセンスコンフィグ結果履歴管理テーブルのデータを格納する
    /// </summary>
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [Serializable()]
    [XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cLicenseConfigResultHistoryData
    {
        private eLicenseConfigType configTypeField;

        private DateTime jobCreatedTimeField;

        private DateTime jobDoneTimeField;

        private string jobIDField;

        private eResult jobResultField;

        private string sendJobResultField;

        /// <remarks />
        public eLicenseConfigType ConfigType
        {
            get { return configTypeField; }
            set { configTypeField = value; }
        }

        /// <remarks />
        public string JobID
        {
            get { return jobIDField; }
            set { jobIDField = value; }
        }

        /// <remarks />
        public eResult JobResult
        {
            get { return jobResultField; }
            set { jobResultField = value; }
        }

        /// <remarks />
        public string SendJobResult
        {
            get { return sendJobResultField; }
            set { sendJobResultField = value; }
        }

        /// <remarks />
        public DateTime JobCreatedTime
        {
            get { return jobCreatedTimeField; }
            set { jobCreatedTimeField = value; }
        }

        /// <remarks />
        public DateTime JobDoneTime
        {
            get { return jobDoneTimeField; }
            set { jobDoneTimeField = value; }
        }
    }
}
