using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace BrineRen.ADK.Client.WebServiceIF
{
    /// <summary>
    /// 機器操作履歴情報
    /// </summary>
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [Serializable()]
    [XmlTypeAttribute(Namespace = "http://Dradevio.com/BrineRen.WebIF/")]
    public partial class cDeviceActionLog
    {
        private long actionIDField;
        private eDeviceActionLogCategory actionCategoryField;
        private string actionLinkField;
        private eDeviceActionLogState actionStateField;
        private string actionSummaryField;
        private DateTime registerDateField;
        private string registerUserIDField;
        private DateTime updateDateField;
        private string updateUserIDField;

        /// <remarks />
        public long ActionID
        {
            get { return actionIDField; }
            set { actionIDField = value; }
        }

        /// <remarks />
        public DateTime RegisterDate
        {
            get { return registerDateField; }
            set { registerDateField = value; }
        }

        /// <remarks />
        public string RegisterUserID
        {
            get { return registerUserIDField; }
            set { registerUserIDField = value; }
        }

        /// <remarks />
        public eDeviceActionLogCategory ActionCategory
        {
            get { return actionCategoryField; }
            set { actionCategoryField = value; }
        }

        /// <remarks />
        public string ActionSummary
        {
            get { return actionSummaryField; }
            set { actionSummaryField = value; }
        }

        /// <remarks />
        public string ActionLink
        {
            get { return actionLinkField; }
            set { actionLinkField = value; }
        }

        /// <remarks />
        public eDeviceActionLogState ActionState
        {
            get { return actionStateField; }
            set { actionStateField = value; }
        }

        /// <remarks />
        public DateTime UpdateDate
        {
            get { return updateDateField; }
            set { updateDateField = value; }
        }

        /// <remarks />
        public string UpdateUserID
        {
            get { return updateUserIDField; }
            set { updateUserIDField = value; }
        }
    }
}
