/*
 * Extends the device job with a repeat kind and a schedule object, and maps both, along with every
 * inherited job field, to and from cPeriodicJobInfo. Its conversion, reload and checks hide those
 * of clsDeviceJobInfo rather than override them, so the static type of the reference decides which
 * set runs. The schedule is either clsPeriodicDateTime or its extended form clsPeriodicDateTimeEx,
 * chosen by exact runtime type; the extended form is converted and checked through its own
 * methods. Only the set check reaches back into the device job checks.
 */
using System;

using BrineRen.ADK.Common;
using BrineRen.ADK.Client.WebServiceIF;
using BrineRen.ADK.Client.Properties;

namespace BrineRen.ADK.Client
{
    [Serializable]
    public class clsPeriodicJobInfo : clsDeviceJobInfo, ICSRCTask
    {
        protected enumPeriodicType _Type;
        protected clsPeriodicDateTime _DateTimes;

        public clsPeriodicJobInfo()
        {
            _Type = enumPeriodicType.NOTSELECTED;
        }

        /// <summary>
        /// The schedule object is stored as given, not copied, so later changes the caller makes to
        /// it show here.
        /// </summary>
        public clsPeriodicJobInfo(string centerID, string deviceID, enumPeriodicType type, clsPeriodicDateTime dateTimes)
        {
            _CenterID   = centerID;
            _DeviceID   = deviceID;
            _Type       = type;
            _DateTimes  = dateTimes;
        }

        public enumPeriodicType Type
        {
            get
            {
                return _Type;
            }
            set
            {
                _Type = value;
            }
        }
        public clsPeriodicDateTime DateTimes
        {
            get
            {
                return _DateTimes;
            }
            set
            {
                _DateTimes = value;
            }
        }

        /// <summary>
        /// Repeats the field copy of clsDeviceJobInfo.ConvertToWebIF because it must fill a
        /// cPeriodicJobInfo; a field added to the base mapping has to be added here too.
        /// </summary>
        public object ConvertToWebIF()
        {
            cPeriodicJobInfo hdlInfo = new cPeriodicJobInfo();

            hdlInfo.JobID       = this.JobID;
            hdlInfo.Name        = this.Name;
            hdlInfo.CenterID    = this.CenterID;
            hdlInfo.DeviceID    = this.DeviceID;
            hdlInfo.JobType     = (eDeviceJobType)(this.JobType);
            hdlInfo.JobStatus   = (eDeviceJobStatus)(this.JobStatus);
            hdlInfo.Result      = (eResult)(this.Result);
            hdlInfo.Message     = this.Message;
            hdlInfo.Command     = this.Command;
            hdlInfo.CreatedDate = this.CreatedDate;
            hdlInfo.UpdateData  = this.UpdateData;
            hdlInfo.StartDate   = this.StartDate;
            hdlInfo.DoneDate    = this.DoneDate;
            if (this.ApplicationID != null)
            {
                hdlInfo.ApplicationID = (cApplicationID)this.ApplicationID.ConvertToWebIF();
            }
            if(this.CreateUserID != null)
            {
                hdlInfo.CreateUserID = (cUserID)this.CreateUserID.ConvertToWebIF();
            }
            hdlInfo.Type        = (ePeriodicType)(this.Type);
            if(this.DateTimes != null)
            {
                // An extended date time is converted by its own ConvertToWebIF so its Interval is sent.
                if(this.DateTimes.GetType() == typeof(clsPeriodicDateTimeEx))
                {
                    // GetType equality matches only clsPeriodicDateTimeEx itself, so any further
                    // subclass would take the plain branch. A null schedule leaves the web field
                    // unset.
                    hdlInfo.DateTimes = (cPeriodicDateTimeEx)(((clsPeriodicDateTimeEx)this.DateTimes).ConvertToWebIF());
                }
                else
                {
                    hdlInfo.DateTimes = (cPeriodicDateTime)(this.DateTimes.ConvertToWebIF());
                }
            }

            return hdlInfo;
        }
        /// <summary>
        /// Rebuilds nested objects from scratch. The schedule type follows the exact runtime type
        /// of the received web object, so a cPeriodicDateTimeEx comes back as a
        /// clsPeriodicDateTimeEx with its extra fields.
        /// </summary>
        public void SetFromWebIF(object objWebIF)
        {
            cPeriodicJobInfo hdlInfo = (cPeriodicJobInfo)objWebIF;
            this.JobID          = hdlInfo.JobID;
            this.Name           = hdlInfo.Name;
            this.CenterID       = hdlInfo.CenterID;
            this.DeviceID       = hdlInfo.DeviceID;
            this.JobType        = (enumDeviceJobType)hdlInfo.JobType;
            this.JobStatus      = (enumDeviceJobStatus)hdlInfo.JobStatus;            
            this.Result         = (enumResult)hdlInfo.Result;
            this.Message        = hdlInfo.Message;
            this.Command        = hdlInfo.Command;
            this.CreatedDate    = hdlInfo.CreatedDate;
            this.UpdateData     = hdlInfo.UpdateData;
            this.StartDate      = hdlInfo.StartDate;
            this.DoneDate       = hdlInfo.DoneDate;
            if (hdlInfo.ApplicationID != null)
            {
                this.ApplicationID = new clsApplicationID();
                this.ApplicationID.SetFromWebIF(hdlInfo.ApplicationID);
            }
            else
            {
                this.ApplicationID = null;
            }
            if (hdlInfo.CreateUserID != null)
            {
                this.CreateUserID = new clsUserID();
                this.CreateUserID.SetFromWebIF(hdlInfo.CreateUserID);
            }
            else
            {
                this.CreateUserID = null;
            }
            this.Type           = (enumPeriodicType)hdlInfo.Type;
            if (hdlInfo.DateTimes != null)
            {
                if(hdlInfo.DateTimes.GetType() == typeof(cPeriodicDateTimeEx))
                {
                    // The new object is stored first and then filled through a cast, because
                    // DateTimes is typed as the plain class.
                    this.DateTimes = new clsPeriodicDateTimeEx();
                    ((clsPeriodicDateTimeEx)this.DateTimes).SetFromWebIF(hdlInfo.DateTimes);
                }
                else
                {
                    this.DateTimes = (new clsPeriodicDateTime());
                    this.DateTimes.SetFromWebIF(hdlInfo.DateTimes);
                }
            }
            else
            {
                this.DateTimes = null;
            }

            return;
        }

        /// <summary>
        /// Does not call the device job create check, so CenterID and DeviceID may be null and the
        /// job field lengths are not checked here. Only Type and DateTimes are required.
        /// </summary>
        public bool CheckInputItemForCreate()
        {
            //(CenterID, DeviceID)以外は新規登録に必須
            if (this.Type == enumPeriodicType.NOTSELECTED
                || DateTimes == null)
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException05 + this.GetType().Name);
            }
            this.CheckValueRange();
            return true;
        }
        /// <summary>
        /// The base set check applies the device job length limits, then this class checks the
        /// schedule.
        /// </summary>
        public bool CheckInputItemForSet()
        {
            base.CheckInputItemForSet();

            this.CheckValueRange();
            return true;
        }
        /// <summary>
        /// Checks only the schedule; the device job lengths are checked only on the set path,
        /// through the base class.
        /// </summary>
        public bool CheckValueRange()
        {
            if(this.DateTimes != null)
            {
                // An extended date time is checked by its own CheckValueRange so its Interval is checked.
                if(this.DateTimes.GetType() == typeof(clsPeriodicDateTimeEx))
                {
                    ((clsPeriodicDateTimeEx)this.DateTimes).CheckValueRange();
                }
                else
                {
                    this.DateTimes.CheckValueRange();
                }
            }

            //_Result無し
            //_Type無し

            return true;
        }
    }
}
