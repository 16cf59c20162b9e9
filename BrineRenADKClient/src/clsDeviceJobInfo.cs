/*
 * Holds a device job's identity, the application and creating user, its type, status and result,
 * command and message text, and four timestamps. ConvertToWebIF and SetFromWebIF copy every field
 * to and from the web-service cDeviceJobInfo. Each enum is cast to its web counterpart, and the
 * nested application and user IDs are converted through their own methods. Create needs CenterID
 * and DeviceID. Both input checks end in CheckValueRange, which applies length limits and calls
 * the nested IDs' range checks. clsPeriodicJobInfo reuses these fields and hides these methods.
 */
using System;

using BrineRen.ADK.Common;
using BrineRen.ADK.Client.WebServiceIF;
using BrineRen.ADK.Client.Properties;

namespace BrineRen.ADK.Client
{
    [Serializable]
    public class clsDeviceJobInfo
    {
        protected string _JobID;
        protected string _Name;
        protected string _CenterID;
        protected string _DeviceID;
        protected clsApplicationID _ApplicationID;
        protected clsUserID _CreateUserID;
        /// <summary>
        /// The three enums start as NOTSELECTED in the constructor, while the DateTime fields start
        /// at DateTime.MinValue.
        /// </summary>
        protected enumDeviceJobType _JobType;
        protected enumDeviceJobStatus _JobStatus;
        protected enumResult _Result;
        protected string _Message;
        protected string _Command;
        protected DateTime _CreatedDate;
        protected DateTime _UpdateData;
        protected DateTime _StartDate;
        protected DateTime _DoneDate;

        public clsDeviceJobInfo()
        {
            _JobType    = enumDeviceJobType.NOTSELECTED;
            _JobStatus  = enumDeviceJobStatus.NOTSELECTED;
            _Result     = enumResult.NOTSELECTED;
        }

        public string JobID
        {
            get
            {
                return _JobID;
            }
            set
            {
                _JobID = value;
            }
        }
        public string Name
        {
            get
            {
                return _Name;
            }
            set
            {
                _Name = value;
            }
        }
        public string CenterID
        {
            get
            {
                return _CenterID;
            }
            set
            {
                _CenterID = value;
            }
        }
        public string DeviceID
        {
            get
            {
                return _DeviceID;
            }
            set
            {
                _DeviceID = value;
            }
        }
        public clsApplicationID ApplicationID
        {
            get
            {
                return _ApplicationID;
            }
            set
            {
                _ApplicationID = value;
            }
        }
        public clsUserID CreateUserID
        {
            get
            {
                return _CreateUserID;
            }
            set
            {
                _CreateUserID = value;
            }
        }
        public enumDeviceJobType JobType
        {
            get
            {
                return _JobType;
            }
            set
            {
                _JobType = value;
            }
        }
        public enumDeviceJobStatus JobStatus
        {
            get
            {
                return _JobStatus;
            }
            set
            {
                _JobStatus = value;
            }
        }
        public enumResult Result
        {
            get
            {
                return _Result;
            }
            set
            {
                _Result = value;
            }
        }
        public string Message
        {
            get
            {
                return _Message;
            }
            set
            {
                _Message = value;
            }
        }
        public string Command
        {
            get
            {
                return _Command;
            }
            set
            {
                _Command = value;
            }
        }
        public DateTime CreatedDate
        {
            get
            {
                return _CreatedDate;
            }
            set
            {
                _CreatedDate = value;
            }
        }
        public DateTime UpdateData
        {
            get
            {
                return _UpdateData;
            }
            set
            {
                _UpdateData = value;
            }
        }
        public DateTime StartDate
        {
            get
            {
                return _StartDate;
            }
            set
            {
                _StartDate = value;
            }
        }
        public DateTime DoneDate
        {
            get
            {
                return _DoneDate;
            }
            set
            {
                _DoneDate = value;
            }
        }

        /// <summary>
        /// Enum casts go by numeric value, so each enum must keep the same numbering as its
        /// e-prefixed web counterpart or values shift silently. A null nested ID is left unset on
        /// the web object rather than sent as an empty ID.
        /// </summary>
        public object ConvertToWebIF()
        {
            cDeviceJobInfo info = new cDeviceJobInfo();
            info.JobID      = this.JobID;
            info.Name       = this.Name;
            info.CenterID   = this.CenterID;
            info.DeviceID   = this.DeviceID;
            info.JobType    = (eDeviceJobType)(this.JobType);
            info.JobStatus  = (eDeviceJobStatus)(this.JobStatus);
            info.Result     = (eResult)(this.Result);
            info.Message    = this.Message;
            info.Command    = this.Command;
            info.CreatedDate = this.CreatedDate;
            info.UpdateData = this.UpdateData;
            info.StartDate  = this.StartDate;
            info.DoneDate   = this.DoneDate;
            if(this.ApplicationID != null)
            {
                info.ApplicationID = (cApplicationID)this.ApplicationID.ConvertToWebIF();
            }
            if(this.CreateUserID != null)
            {
                info.CreateUserID = (cUserID)this.CreateUserID.ConvertToWebIF();
            }

            return info;
        }
        /// <summary>
        /// Every field is overwritten, and a nested ID becomes null when the web object has none,
        /// so no earlier value survives a reload.
        /// </summary>
        public void SetFromWebIF(object objWebIF)
        {
            cDeviceJobInfo info = (cDeviceJobInfo)objWebIF;
            this.JobID      = info.JobID;
            this.Name       = info.Name;
            this.CenterID   = info.CenterID;
            this.DeviceID   = info.DeviceID;
            this.JobType    = (enumDeviceJobType)info.JobType;
            this.JobStatus  = (enumDeviceJobStatus)info.JobStatus; 
            this.Result     = (enumResult)info.Result;
            this.Message    = info.Message;
            this.Command    = info.Command;
            this.CreatedDate = info.CreatedDate;
            this.UpdateData = info.UpdateData;
            this.StartDate  = info.StartDate;
            this.DoneDate   = info.DoneDate;

            if(info.ApplicationID != null)
            {
                // A fresh instance is created rather than updating the existing one, so other
                // holders of the old ApplicationID are not changed.
                this.ApplicationID = new clsApplicationID();
                this.ApplicationID.SetFromWebIF(info.ApplicationID);
            }
            else
            {
                this.ApplicationID = null;
            }

            if(info.CreateUserID != null)
            {
                this.CreateUserID = new clsUserID();
                this.CreateUserID.SetFromWebIF(info.CreateUserID);
            }
            else
            {
                this.CreateUserID = null;
            }

            return;
        }

        /// <summary>
        /// JobID, Name and the other fields may be null at create time; their lengths are checked
        /// only when they are present.
        /// </summary>
        public bool CheckInputItemForCreate()
        {
            //PeriodicJobInfo.(CenterID, DeviceID)以外は新規登録に必須ではない
            if(this.CenterID == null || this.DeviceID == null)
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException05 + this.GetType().Name); 
            }

            this.CheckValueRange();
            return true;
        }
        /// <summary>
        /// Set requires no field at all. It only rejects values outside the length limits.
        /// </summary>
        public bool CheckInputItemForSet()
        {
            this.CheckValueRange();
            return true;
        }
        /// <summary>
        /// Null strings are skipped throughout. The limits are JobID up to 15, Name up to 50,
        /// DeviceID 1 to 42, Message and Command up to 1024, and CenterID exactly 5 characters. For
        /// example, a 4-character CenterID such as "0001" throws with the suffix ".CenterID".
        /// </summary>
        public bool CheckValueRange()
        {
            if (JobID != null)
            {
                if (JobID.Length < 0 || JobID.Length > 15)
                {
                    throw new BRAVOLIX_ParameterException(Resources.ParamException04 + this.GetType().Name + ".JobID");
                }
            }

            if (Name != null)
            {
                if (Name.Length < 0 || Name.Length > 50)
                {
                    throw new BRAVOLIX_ParameterException(Resources.ParamException04 + this.GetType().Name + ".Name");
                }
            }

            if (CenterID != null && CenterID.Length != 5)
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException04 + this.GetType().Name + ".CenterID");
            }

            if (DeviceID != null)
            {
                if (DeviceID.Length < 1 || DeviceID.Length > 42)
                {
                    throw new BRAVOLIX_ParameterException(Resources.ParamException04 + this.GetType().Name + ".DeviceID");
                }
            }

            if (Message != null)
            {
                if (Message.Length > 1024)
                {
                    throw new BRAVOLIX_ParameterException(Resources.ParamException04 + this.GetType().Name + ".Message");
                }
            }

            if (Command != null)
            {
                if (Command.Length < 0 || Command.Length > 1024)
                {
                    throw new BRAVOLIX_ParameterException(Resources.ParamException04 + this.GetType().Name + ".Command");
                }
            }

            // The static types here are clsApplicationID and clsUserID, whose CheckValueRange
            // accepts any value, so nested IDs pass whatever their ID and Name lengths.
            if(this.ApplicationID != null)
            {
                this.ApplicationID.CheckValueRange();
            }
            if(this.CreateUserID != null)
            {
                this.CreateUserID.CheckValueRange();
            }

            //_JobType    無し
            //_JobStatus  無し
            //_Result     無し
            //_CreatedDate無し
            //_UpdateData 無し
            //_StartDate  無し
            //_DoneDate   無し

            return true;
        }
    }
}
