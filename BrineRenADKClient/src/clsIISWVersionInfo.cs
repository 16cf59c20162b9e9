/*
 * Records one ROM's version change: its ID, file name, old and new version, a result code and two
 * timestamps. ConvertToWebIF and SetFromWebIF copy every field one to one with cIISWVersionInfo,
 * casting between enumResult and eResult by numeric value. Both input checks simply run
 * CheckValueRange. It limits string lengths, requires both timestamps to be set, and throws
 * BRAVOLIX_ParameterException on the first failure.
 */
namespace BrineRen.ADK.Client
{
    using System;
    using BrineRen.ADK.Common;
    using BrineRen.ADK.Client.WebServiceIF;
    using BrineRen.ADK.Client.Properties;
    
    #region clsIISWVersionInfo
    public class clsIISWVersionInfo : ICSRCTask
    {
        #region Fields
        private string _RomID;
        private string _FileName;
        private string _OldVersion;
        private string _NewVersion;
        private enumResult _Result;
        private DateTime _TGExecutionTime;
        private DateTime _JobDoneTime;

        #endregion

        #region Constructors
        public clsIISWVersionInfo()
        {
            // Result starts as NOTSELECTED. The two DateTime fields are left at DateTime.MinValue,
            // so CheckValueRange rejects a new record until both are assigned.
            this._Result = enumResult.NOTSELECTED;
        }
        #endregion

        #region Properties
        public string RomID
        {
            get { return this._RomID; }
            set { this._RomID = value; }
        }

        public String FileName
        {
            get { return this._FileName; }
            set { this._FileName = value; }
        }

        public String OldVersion
        {
            get { return this._OldVersion; }
            set { this._OldVersion = value; }
        }

        public String NewVersion
        {
            get { return this._NewVersion; }
            set { this._NewVersion = value; }
        }

        public enumResult Result
        {
            get { return this._Result; }
            set { this._Result = value; }
        }

        public DateTime TGExecutionTime
        {
            get { return this._TGExecutionTime; }
            set { this._TGExecutionTime = value; }
        }

        public DateTime JobDoneTime
        {
            get { return this._JobDoneTime; }
            set { this._JobDoneTime = value; }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Caster to Web Interface
        /// </summary>
        /// <returns></returns>
        public object ConvertToWebIF()
        {
            // Enum casts keep the underlying integer, so a result survives the round trip only
            // where enumResult and eResult give the same meaning to the same number.
            cIISWVersionInfo webIF = new cIISWVersionInfo()
            {
                RomID = this.RomID,
                FileName = this.FileName,
                OldVersion = this.OldVersion,
                NewVersion = this.NewVersion,
                Result = (eResult)this.Result,
                TGExecutionTime = this.TGExecutionTime,
                JobDoneTime = this.JobDoneTime
            };
            return webIF;
        }

        /// <summary>
        /// Set from Web Interface
        /// </summary>
        /// <param name="objWebIF"></param>
        public void SetFromWebIF(object objWebIF)
        {
            // The cast throws InvalidCastException when the argument is not a cIISWVersionInfo.
            cIISWVersionInfo webIF = (cIISWVersionInfo)objWebIF;
            this.RomID = webIF.RomID;
            this.FileName = webIF.FileName;
            this.OldVersion = webIF.OldVersion;
            this.NewVersion = webIF.NewVersion;
            // Casting back stores whatever number the web value holds, even one with no named
            // enumResult member.
            this.Result = (enumResult)webIF.Result;
            this.TGExecutionTime = webIF.TGExecutionTime;
            this.JobDoneTime = webIF.JobDoneTime;
        }

        /// <summary>
        /// CheckInputItemForCreate
        /// </summary>
        /// <returns>True:Correct / False:Wrong</returns>
        public bool CheckInputItemForCreate()
        {
            // Create and set apply the same rules. The bool from CheckValueRange is discarded
            // because failures throw instead of returning false.
            CheckValueRange();
            return true;
        }

        /// <summary>
        /// CheckInputItemForSet
        /// </summary>
        /// <returns>True:Correct / False:Wrong</returns>
        public bool CheckInputItemForSet()
        { 
            // Common CheckInputItemFor[Create or Set]
            CheckValueRange();
            return true;
        }

        /// <summary>
        /// Check value range
        /// </summary>
        /// <returns>True:Correct / False:Wrong</returns>
        public bool CheckValueRange()
        {
            // Null or empty strings skip the length test, so only text longer than the limit
            // fails. For example, a 65-character RomID throws and a 64-character one passes.
            if (!string.IsNullOrEmpty(this.RomID))
            {
                if (this.RomID.Length < 0 || this.RomID.Length > 64)
                {
                    throw new BRAVOLIX_ParameterException(Resources.ParamException04 + this.GetType().Name + ".RomID");
                }
            }
            if (!string.IsNullOrEmpty(this.FileName))
            {
                // FileName allows up to 256 characters, four times the 64-character limit of the
                // ID and version fields.
                if (this.FileName.Length < 0 || this.FileName.Length > 256)
                {
                    throw new BRAVOLIX_ParameterException(Resources.ParamException04 + this.GetType().Name + ".FileName");
                }
            }
            if (!string.IsNullOrEmpty(this.OldVersion))
            {
                // OldVersion and NewVersion share the 64-character limit. Each reports its own
                // property name after ParamException04.
                if (this.OldVersion.Length < 0 || this.OldVersion.Length > 64)
                {
                    throw new BRAVOLIX_ParameterException(Resources.ParamException04 + this.GetType().Name + ".OldVersion");
                }
            }
            if (!string.IsNullOrEmpty(this.NewVersion))
            {
                if (this.NewVersion.Length < 0 || this.NewVersion.Length > 64)
                {
                    throw new BRAVOLIX_ParameterException(Resources.ParamException04 + this.GetType().Name + ".NewVersion");
                }
            }
            // default(DateTime) equals DateTime.MinValue, so a TGExecutionTime that was never
            // assigned fails here.
            if (DateTime.MinValue == this.TGExecutionTime)
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException04 + this.GetType().Name + ".TGExecutionTime");
            }
            else if (DateTime.MinValue == this.JobDoneTime)
            {
                // Because of the else-if, JobDoneTime is tested only once TGExecutionTime is set.
                // With both unset, only the TGExecutionTime error is reported.
                throw new BRAVOLIX_ParameterException(Resources.ParamException04 + this.GetType().Name + ".JobDoneTime");
            }

            // Reaching this line means every check passed, so the method never returns false.
            return true;

        }
        #endregion
    }
    #endregion
}
