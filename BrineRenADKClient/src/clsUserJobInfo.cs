/*
 * Holds one user job and maps it to and from the web service's cUserJobInfo. A job has a type, an
 * optional periodic schedule, an interval, a status, timestamps, a result, an error code, an XML
 * payload, a time zone, mail addresses, and register and update stamps. The schedule is a nested
 * clsUserPeriodicDateTime, converted through its own ConvertToWebIF and SetFromWebIF, and null is
 * passed straight through. The check methods here accept every value and do not validate the
 * schedule.
 */
using System;
using BrineRen.ADK.Common;
using BrineRen.ADK.Client.Properties;

namespace BrineRen.ADK.Client
{
	[Serializable()]
	public class clsUserJobInfo : ICSRCTask
	{
		public Int32 UserJobId { get; set; }
		public enumUserJobType UserJobType { get; set; }
		public clsUserPeriodicDateTime PeriodicDateTime { get; set; }
	    public string Interval { get; set; }
		public enumUserJobStatus JobStatus { get; set; }
		public DateTime CreatedTime { get; set; }
		public DateTime ExecutionTime { get; set; }
		public DateTime ConfirmedTime { get; set; }
		public enumResult Result { get; set; }
		public Int32 ErrorCode { get; set; }
		public string JobXMLData { get; set; }
		public Int32 TimeZone { get; set; }
        public string ApplicationId { get; set; }
        public string FromEmailId { get; set; }
        public string ToEmailId { get; set; }
        public DateTime RegisterDate { get; set; }
        public string RegisterUserId { get; set; }
        public DateTime UpdateDate { get; set; }
        public string UpdateUserId { get; set; }

        /// <summary>
        /// Times start at DateTime.MinValue, IDs and codes at -1, and enums at NOTSELECTED.
        /// TimeZone starts at 0 and PeriodicDateTime at null, so conversion sends no schedule until
        /// one is assigned.
        /// </summary>
        public clsUserJobInfo()
		{
			this.UserJobId = -1;
			this.UserJobType = enumUserJobType.NOTSELECTED;
			this.JobStatus = enumUserJobStatus.NOTSELECTED;
			this.CreatedTime = DateTime.MinValue;
			this.ExecutionTime = DateTime.MinValue;
			this.ConfirmedTime = DateTime.MinValue;
			this.Result = enumResult.NOTSELECTED;
			this.ErrorCode = -1;
			this.JobXMLData = string.Empty;
			this.TimeZone = 0;
            this.ApplicationId = string.Empty;
            this.FromEmailId = string.Empty;
            this.ToEmailId = string.Empty;
            this.RegisterDate = DateTime.MinValue;
            this.RegisterUserId = string.Empty;
            this.UpdateDate = DateTime.MinValue;
            this.PeriodicDateTime = null;
            this.UpdateUserId = string.Empty;
            this.Interval = string.Empty;
        }
        #region "ICSRCTask メンバ"

        public object ConvertToWebIF()
        {
            string _err = string.Empty;
            WebServiceIF.cUserJobInfo objWebIF = new WebServiceIF.cUserJobInfo();

            objWebIF.UserJobId = this.UserJobId;
            // The enum casts here and below go by numeric value and are not checked. Client and
            // service enum members must keep the same numbers.
            objWebIF.UserJobType = (WebServiceIF.eUserJobType)this.UserJobType;
            // A null schedule is sent as null. Otherwise the schedule converts itself, without
            // running its own checks.
            objWebIF.PeriodicDateTime = this.PeriodicDateTime != null ? (WebServiceIF.cUserPeriodicDateTime)this.PeriodicDateTime.ConvertToWebIF() : null;
            objWebIF.Interval = this.Interval;
            objWebIF.JobStatus = (WebServiceIF.eUserJobStatus)this.JobStatus;
            objWebIF.CreatedTime = this.CreatedTime;
            objWebIF.ExecutionTime = this.ExecutionTime;
            objWebIF.ConfirmedTime = this.ConfirmedTime;
            objWebIF.Result = (WebServiceIF.eResult)this.Result;
            objWebIF.ErrorCode = this.ErrorCode;
            objWebIF.JobXMLData = this.JobXMLData;
            objWebIF.TimeZone = this.TimeZone;
            objWebIF.ApplicationId = this.ApplicationId;
            // The mail address strings are copied as they are; no format is checked here.
            objWebIF.FromEmailId = this.FromEmailId;
            objWebIF.ToEmailId = this.ToEmailId;
            objWebIF.RegisterDate = this.RegisterDate;
            objWebIF.RegisterUserId = this.RegisterUserId;
            objWebIF.UpdateDate = this.UpdateDate;
            objWebIF.UpdateUserId = this.UpdateUserId;
            return objWebIF;
        }

        public void SetFromWebIF(object objWebIF)
        {
            // A wrong type throws InvalidCastException before any property is changed.
            WebServiceIF.cUserJobInfo objSetWebIF = (WebServiceIF.cUserJobInfo)objWebIF;

            this.UserJobId = objSetWebIF.UserJobId;
            this.UserJobType = (enumUserJobType)objSetWebIF.UserJobType;
            // An existing schedule object is reused and overwritten in place, so any other
            // reference to it sees the new values. A new one is created only when none exists. A
            // null service schedule clears the client one.
            if (objSetWebIF.PeriodicDateTime != null)
            {
                if (this.PeriodicDateTime == null)
                {
                    this.PeriodicDateTime = new clsUserPeriodicDateTime();
                }
                this.PeriodicDateTime.SetFromWebIF(objSetWebIF.PeriodicDateTime);
            }
            else
            {
                this.PeriodicDateTime = null;
            }
            this.Interval = objSetWebIF.Interval;
            this.JobStatus = (enumUserJobStatus)objSetWebIF.JobStatus;
            this.CreatedTime = objSetWebIF.CreatedTime;
            this.ExecutionTime = objSetWebIF.ExecutionTime;
            this.ConfirmedTime = objSetWebIF.ConfirmedTime;
            this.Result = (enumResult)objSetWebIF.Result;
            this.ErrorCode = objSetWebIF.ErrorCode;
            this.JobXMLData = objSetWebIF.JobXMLData;
            this.TimeZone = objSetWebIF.TimeZone;
            this.ApplicationId = objSetWebIF.ApplicationId;
            this.FromEmailId = objSetWebIF.FromEmailId;
            this.ToEmailId = objSetWebIF.ToEmailId;
            this.RegisterDate = objSetWebIF.RegisterDate;
            this.RegisterUserId = objSetWebIF.RegisterUserId;
            this.UpdateDate = objSetWebIF.UpdateDate;
            this.UpdateUserId = objSetWebIF.UpdateUserId;
        }

        /// <summary>
        /// Creation and update checks both reduce to CheckValueRange. It returns true for every
        /// job, including one whose schedule would fail its own checks.
        /// </summary>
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
