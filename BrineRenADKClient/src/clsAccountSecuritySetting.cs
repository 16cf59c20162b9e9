/*
 * Holds four account security options and copies them one-to-one to and from the web service's
 * cAccountSecuritySetting. The options are whether user IDs are checked, whether passwords are
 * checked, and the minimum length for each. ConvertToWebIF builds a fresh service object from the
 * current values, and SetFromWebIF overwrites all four values from one. The three check methods
 * accept every combination of values, so no length or flag is rejected on the client.
 */
using System;
using BrineRen.ADK.Common;
using BrineRen.ADK.Client.Properties;

namespace BrineRen.ADK.Client
{
    [Serializable()]
    public class clsAccountSecuritySetting : ICSRCTask
    {
        private bool _CheckUserID;
        private Int32 _MinUserIDLength;
        private bool _CheckUserPassword;
        private Int32 _MinPasswordLength;

        /// <summary>
        /// Both checks start off and both minimum lengths start at -1. The check methods leave -1
        /// as it is, so it reaches the service unchanged unless a caller sets a length.
        /// </summary>
        public clsAccountSecuritySetting()
        {
            this._CheckUserID = false;
            this._MinUserIDLength = -1;
            this._CheckUserPassword = false;
            this._MinPasswordLength = -1;
        }

        public bool CheckUserID
        {
            set { this._CheckUserID = value; }
            get { return this._CheckUserID; }
        }
        public Int32 MinUserIDLength
        {
            set { this._MinUserIDLength = value; }
            get { return this._MinUserIDLength; }
        }
        public bool CheckUserPassword
        {
            set { this._CheckUserPassword = value; }
            get { return this._CheckUserPassword; }
        }
        public Int32 MinPasswordLength
        {
            set { this._MinPasswordLength = value; }
            get { return this._MinPasswordLength; }
        }
        #region "ICSRCTask メンバ"

        public object ConvertToWebIF()
        {
            WebServiceIF.cAccountSecuritySetting objWebIF = new WebServiceIF.cAccountSecuritySetting();

            objWebIF.CheckUserID = this.CheckUserID;
            objWebIF.MinUserIDLength = this.MinUserIDLength;
            objWebIF.CheckUserPassword = this.CheckUserPassword;
            objWebIF.MinPasswordLength = this.MinPasswordLength;

            return objWebIF;
        }

        public void SetFromWebIF(object objWebIF)
        {
            // Any object of another type throws InvalidCastException before a value changes. Null
            // passes the cast and then throws NullReferenceException at the first read.
            WebServiceIF.cAccountSecuritySetting objSetWebIF = (WebServiceIF.cAccountSecuritySetting)objWebIF;

            this.CheckUserID = objSetWebIF.CheckUserID;
            this.MinUserIDLength = objSetWebIF.MinUserIDLength;
            this.CheckUserPassword = objSetWebIF.CheckUserPassword;
            this.MinPasswordLength = objSetWebIF.MinPasswordLength;
        }

        public bool CheckInputItemForCreate()
        {
            this.CheckValueRange();
            return true;
        }

        public bool CheckInputItemForSet()
        {
            this.CheckValueRange();
            return true;
        }

        public bool CheckValueRange()
        {
            return true;
        }

        #endregion
    }
}
