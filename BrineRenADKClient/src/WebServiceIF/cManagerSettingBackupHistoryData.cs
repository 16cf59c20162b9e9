using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace BrineRen.ADK.Client.WebServiceIF
{
    /// <summary>
    /// 管理者設定値バックアップ・リストア履歴管理テーブルのデータを格納する
    /// </summary>
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [Serializable()]
    [XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cManagerSettingBackupHistoryData
    {
        private string applicationIDField;

        private DateTime jobCreatedTimeField;

        private DateTime jobDoneTimeField;

        private string jobIDField;

        private eFileDirectionType jobTypeField;

        private string resultField;

        private string userIDField;

        /// <remarks />
        public string JobID
        {
            get { return jobIDField; }
            set { jobIDField = value; }
        }

        /// <remarks />
        public eFileDirectionType JobType
        {
            get { return jobTypeField; }
            set { jobTypeField = value; }
        }

        /// <remarks />
        public string UserID
        {
            get { return userIDField; }
            set { userIDField = value; }
        }

        /// <remarks />
        public string ApplicationID
        {
            get { return applicationIDField; }
            set { applicationIDField = value; }
        }

        /// <remarks />
        public DateTime JobDoneTime
        {
            get { return jobDoneTimeField; }
            set { jobDoneTimeField = value; }
        }

        /// <remarks />
        public DateTime JobCreatedTime
        {
            get { return jobCreatedTimeField; }
            set { jobCreatedTimeField = value; }
        }

        /// <remarks />
        public string Result
        {
            get { return resultField; }
            set { resultField = value; }
        }
    }
}
