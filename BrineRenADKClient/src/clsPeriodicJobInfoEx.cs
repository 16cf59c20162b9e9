/*
 * Periodic job that adds a ComServerID and a Protocol, and maps them, along with every other
 * field, to and from cPeriodicJobInfoEx. Its methods are declared new, so they hide the parent's
 * and run only when the reference is typed as clsPeriodicJobInfoEx. Each check first runs the
 * parent's check and then its own range check. That range check requires ComServerID and Protocol
 * and then repeats the parent's schedule check.
 */
using System;

using BrineRen.ADK.Common;
using BrineRen.ADK.Client.WebServiceIF;
using BrineRen.ADK.Client.Properties;

namespace BrineRen.ADK.Client
{
    [Serializable]
    public class clsPeriodicJobInfoEx : clsPeriodicJobInfo, ICSRCTask
    {
        protected string _ComServerID;
        protected enumCommType _Protocol;

        /// <summary>
        /// Starts with an empty ComServerID and a NOTSELECTED protocol, and both fail
        /// CheckValueRange until they are set.
        /// </summary>
        public clsPeriodicJobInfoEx()
        {
            _ComServerID = string.Empty;
            _Protocol    = enumCommType.NOTSELECTED;
        }

        /// <summary>
        /// Parameters are stored as given with no checks; validation happens only when a check
        /// method is called.
        /// </summary>
        public clsPeriodicJobInfoEx(string centerID, string deviceID, enumPeriodicType type, clsPeriodicDateTime dateTimes, string comServerID, enumCommType protocol)
        {
            _CenterID = centerID;
            _DeviceID = deviceID;
            _Type = type;
            _DateTimes = dateTimes;
            _ComServerID = comServerID;
            _Protocol = protocol;
        }

        public string ComServerID
        {
            get
            {
                return _ComServerID;
            }
            set
            {
                _ComServerID = value;
            }
        }
        public enumCommType Protocol
        {
            get
            {
                return _Protocol;
            }
            set
            {
                _Protocol = value;
            }
        }

        /// <summary>
        /// Copies the inherited fields one by one rather than calling the parent's conversion,
        /// because the result must be a cPeriodicJobInfoEx.
        /// </summary>
        public new object ConvertToWebIF()
        {
            cPeriodicJobInfoEx hdlInfoEx = new cPeriodicJobInfoEx();
            hdlInfoEx.JobID = this.JobID;
            hdlInfoEx.Name = this.Name;
            hdlInfoEx.CenterID = this.CenterID;
            hdlInfoEx.DeviceID = this.DeviceID;
            hdlInfoEx.JobType = (eDeviceJobType)(this.JobType);
            hdlInfoEx.JobStatus = (eDeviceJobStatus)(this.JobStatus);
            hdlInfoEx.Result = (eResult)(this.Result);
            hdlInfoEx.Message = this.Message;
            hdlInfoEx.Command = this.Command;
            hdlInfoEx.CreatedDate = this.CreatedDate;
            hdlInfoEx.UpdateData = this.UpdateData;
            hdlInfoEx.StartDate = this.StartDate;
            hdlInfoEx.DoneDate = this.DoneDate;
            hdlInfoEx.ComServerID = this.ComServerID;
            hdlInfoEx.Protocol = (eCommType)(this.Protocol);
            if(this.ApplicationID != null)
            {
                hdlInfoEx.ApplicationID = (cApplicationID)this.ApplicationID.ConvertToWebIF();
            }
            if(this.CreateUserID != null)
            {
                hdlInfoEx.CreateUserID = (cUserID)this.CreateUserID.ConvertToWebIF();
            }
            hdlInfoEx.Type = (ePeriodicType)(this.Type);
            if(this.DateTimes != null)
            {
                hdlInfoEx.DateTimes = (cPeriodicDateTime)(this.DateTimes.ConvertToWebIF());
            }

            return hdlInfoEx;
        }
        /// <summary>
        /// The cast throws InvalidCastException unless the object is a cPeriodicJobInfoEx, so a
        /// plain cPeriodicJobInfo is not accepted.
        /// </summary>
        public new void SetFromWebIF(object objWebIF)
        {
            cPeriodicJobInfoEx hdlInfoEx = (cPeriodicJobInfoEx)objWebIF;
            this.JobID = hdlInfoEx.JobID;
            this.Name = hdlInfoEx.Name;
            this.CenterID = hdlInfoEx.CenterID;
            this.DeviceID = hdlInfoEx.DeviceID;
            this.JobType = (enumDeviceJobType)hdlInfoEx.JobType;
            this.JobStatus = (enumDeviceJobStatus)hdlInfoEx.JobStatus;
            this.Result = (enumResult)hdlInfoEx.Result;
            this.Message = hdlInfoEx.Message;
            this.Command = hdlInfoEx.Command;
            this.CreatedDate = hdlInfoEx.CreatedDate;
            this.UpdateData = hdlInfoEx.UpdateData;
            this.StartDate = hdlInfoEx.StartDate;
            this.DoneDate = hdlInfoEx.DoneDate;
            this.ComServerID = hdlInfoEx.ComServerID;
            this.Protocol = (enumCommType)hdlInfoEx.Protocol;
            if (hdlInfoEx.ApplicationID != null)
            {
                this.ApplicationID = new clsApplicationID();
                this.ApplicationID.SetFromWebIF(hdlInfoEx.ApplicationID);
            }
            else
            {
                this.ApplicationID = null;
            }
            if (hdlInfoEx.CreateUserID != null)
            {
                this.CreateUserID = new clsUserID();
                this.CreateUserID.SetFromWebIF(hdlInfoEx.CreateUserID);
            }
            else
            {
                this.CreateUserID = null;
            }
            this.Type = (enumPeriodicType)hdlInfoEx.Type;
            if (hdlInfoEx.DateTimes != null)
            {
                // The schedule is always rebuilt as a plain clsPeriodicDateTime, whatever the
                // runtime type of the received web schedule.
                this.DateTimes = (new clsPeriodicDateTime());
                this.DateTimes.SetFromWebIF(hdlInfoEx.DateTimes);
            }
            else
            {
                this.DateTimes = null;
            }

            return;
        }

        /// <summary>
        /// The parent create check requires Type and DateTimes and checks the schedule. This
        /// class's range check then adds ComServerID and Protocol and checks the schedule once
        /// more.
        /// </summary>
        public new bool CheckInputItemForCreate()
        {
            base.CheckInputItemForCreate();

            this.CheckValueRange();
            return true;
        }
        /// <summary>
        /// The parent set path covers the device job limits and the schedule before ComServerID and
        /// Protocol are checked.
        /// </summary>
        public new bool CheckInputItemForSet()
        {
            base.CheckInputItemForSet();

            this.CheckValueRange();
            return true;
        }
        /// <summary>
        /// ComServerID must be 1 to 15 characters, so null, empty and 16-character values all
        /// throw. Protocol must be set. Both are required on set as well as on create.
        /// </summary>
        public new bool CheckValueRange()
        {
            if (string.IsNullOrEmpty(this.ComServerID) || this.ComServerID.Length < 1 || this.ComServerID.Length > 15)
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException04 + this.GetType().Name + ".ComServerID");
            }

            if(this.Protocol == enumCommType.NOTSELECTED)
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException04 + this.GetType().Name + ".Protocol"); 
            }

            // Calls clsPeriodicJobInfo's range check, which looks only at the schedule.
            base.CheckValueRange();

            return true;
        }
    }
}
