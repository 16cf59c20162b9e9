/*
 * Adds a device job mark status to the inherited periodic job fields. ConvertToWebIF copies every
 * field into cPeriodicJobInfoEx29, casting each enum by value and converting the application ID,
 * user ID and run time through their own ConvertToWebIF methods. SetFromWebIF reverses this,
 * building new nested objects or setting them to null. Both input checks run the inherited check
 * first and then this class's CheckValueRange. That check requires a communication server ID of 1
 * to 15 characters and a selected protocol, and then runs the inherited range check.
 */
using BrineRen.ADK.Client.WebServiceIF;
using System;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// 定時ジョブ登録情報(API Rev2.9)
    /// </summary>
    [Serializable()]
    public class clsPeriodicJobInfoEx29 : clsPeriodicJobInfoEx, ICSRCTask
    {

        /// <summary>
        /// 処理対象開始タイミング
        /// </summary>
        protected enumDeviceJobMarkStatus _DeviceJobMarkStatus;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public clsPeriodicJobInfoEx29()
        {
            // Only the new field is set here; all inherited fields keep whatever the base
            // constructor gives them.
            _DeviceJobMarkStatus = enumDeviceJobMarkStatus.NOTSELECTED;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="centerID">センタID</param>
        /// <param name="deviceID">装置ID</param>
        /// <param name="type">定時ジョブタイプ</param>
        /// <param name="dateTimes">定時ジョブ実行日時</param>
        /// <param name="comServerID">通信サーバID</param>
        /// <param name="protocol">プロトコル種別</param>
        public clsPeriodicJobInfoEx29(string centerID
                                    , string deviceID
                                    , enumPeriodicType type
                                    , clsPeriodicDateTime dateTimes
                                    , string comServerID
                                    , enumCommType protocol
                                    )
        {
            // This constructor writes the inherited protected fields directly and does not run the
            // parameterless constructor, so _DeviceJobMarkStatus keeps the enum's default value
            // instead of being set to NOTSELECTED.
            this._CenterID = centerID;
            this._DeviceID = deviceID;
            this._Type = type;
            this._DateTimes = dateTimes;
            this._ComServerID = comServerID;
            this._Protocol = protocol;
        }

        /// <summary>処理対象開始タイミングを設定/取得する</summary>
        public enumDeviceJobMarkStatus DeviceJobMarkStatus
        {
            set { this._DeviceJobMarkStatus = value; }
            get { return this._DeviceJobMarkStatus; }
        }

        /// <summary>
        /// clsPeriodicJobInfoEx29をcPeriodicJobInfoEx29に変換する
        /// </summary>
        /// <returns>cPeriodicJobInfoEx29情報(object型)</returns>
        public object ConvertToWebIF()
        {
            // Every enum is cast by underlying value, so each client enum must match its web
            // service counterpart value for value.
            cPeriodicJobInfoEx29 PeriodicJobInfo = new cPeriodicJobInfoEx29();
            PeriodicJobInfo.JobID = this.JobID;
            PeriodicJobInfo.Name = this.Name;
            PeriodicJobInfo.CenterID = this.CenterID;
            PeriodicJobInfo.DeviceID = this.DeviceID;
            PeriodicJobInfo.JobType = (eDeviceJobType)this.JobType;
            PeriodicJobInfo.JobStatus = (eDeviceJobStatus)this.JobStatus;
            PeriodicJobInfo.Result = (eResult)this.Result;
            PeriodicJobInfo.Message = this.Message;
            PeriodicJobInfo.Command = this.Command;
            PeriodicJobInfo.CreatedDate = this.CreatedDate;
            PeriodicJobInfo.UpdateData = this.UpdateData;
            PeriodicJobInfo.StartDate = this.StartDate;
            PeriodicJobInfo.DoneDate = this.DoneDate;
            PeriodicJobInfo.ComServerID = this.ComServerID;
            PeriodicJobInfo.Protocol = (eCommType)this.Protocol;
            PeriodicJobInfo.DeviceJobMarkStatus = (eDeviceJobMarkStatus)this.DeviceJobMarkStatus;
            // A null nested object is skipped, so the matching web property keeps its own default.
            if (this.ApplicationID != null)
            {
                PeriodicJobInfo.ApplicationID = (cApplicationID)this.ApplicationID.ConvertToWebIF();
            }
            if (this.CreateUserID != null)
            {
                PeriodicJobInfo.CreateUserID = (cUserID)this.CreateUserID.ConvertToWebIF();
            }
            PeriodicJobInfo.Type = (ePeriodicType)this.Type;
            if (this.DateTimes != null)
            {
                PeriodicJobInfo.DateTimes = (cPeriodicDateTime)this.DateTimes.ConvertToWebIF();
            }
            return PeriodicJobInfo;
        }

        /// <summary>
        /// cPeriodicJobInfoEx29をセットする
        /// </summary>
        /// <param name="objWebIF">cPeriodicJobInfoEx29情報(object型)</param>
        public void SetFromWebIF(object objWebIF)
        {
            // The argument must be a cPeriodicJobInfoEx29; any other type throws
            // InvalidCastException.
            cPeriodicJobInfoEx29 PeriodicJobInfo = (cPeriodicJobInfoEx29)objWebIF;
            this.JobID = PeriodicJobInfo.JobID;
            this.Name = PeriodicJobInfo.Name;
            this.CenterID = PeriodicJobInfo.CenterID;
            this.DeviceID = PeriodicJobInfo.DeviceID;
            this.JobType = (enumDeviceJobType)PeriodicJobInfo.JobType;
            this.JobStatus = (enumDeviceJobStatus)PeriodicJobInfo.JobStatus;
            this.Result = (enumResult)PeriodicJobInfo.Result;
            this.Message = PeriodicJobInfo.Message;
            this.Command = PeriodicJobInfo.Command;
            this.CreatedDate = PeriodicJobInfo.CreatedDate;
            this.UpdateData = PeriodicJobInfo.UpdateData;
            this.StartDate = PeriodicJobInfo.StartDate;
            this.DoneDate = PeriodicJobInfo.DoneDate;
            this.ComServerID = PeriodicJobInfo.ComServerID;
            this.Protocol = (enumCommType)PeriodicJobInfo.Protocol;
            this.DeviceJobMarkStatus = (enumDeviceJobMarkStatus)PeriodicJobInfo.DeviceJobMarkStatus;
            // A null nested object on the web side sets the matching property to null, so values
            // from an earlier call are not kept.
            if (PeriodicJobInfo.ApplicationID != null)
            {
                this.ApplicationID = new clsApplicationID();
                this.ApplicationID.SetFromWebIF(PeriodicJobInfo.ApplicationID);
            }
            else
            {
                this.ApplicationID = null;
            }
            if (PeriodicJobInfo.CreateUserID != null)
            {
                this.CreateUserID = new clsUserID();
                this.CreateUserID.SetFromWebIF(PeriodicJobInfo.CreateUserID);
            }
            else
            {
                this.CreateUserID = null;
            }
            this.Type = (enumPeriodicType)PeriodicJobInfo.Type;
            if (PeriodicJobInfo.DateTimes != null)
            {
                // The run time is always rebuilt as a plain clsPeriodicDateTime, whatever type it
                // had before.
                this.DateTimes = new clsPeriodicDateTime();
                this.DateTimes.SetFromWebIF(PeriodicJobInfo.DateTimes);
            }
            else
            {
                this.DateTimes = null;
            }
        }

        /// <summary>
        /// 登録時の必須チェックを行う(Ex29)
        /// </summary>
        /// <returns></returns>
        public bool CheckInputItemForCreate()
        {
            // The inherited create check runs first, so its errors take precedence over the server
            // ID and protocol checks.
            base.CheckInputItemForCreate();
            //共通の値域チェック
            CheckValueRange();
            return true;
        }

        /// <summary>
        /// 更新時の必須チェックを行う(Ex29)
        /// </summary>
        /// <returns></returns>
        public bool CheckInputItemForSet()
        {
            // The update path uses the same order: inherited required-field checks first, then the
            // range checks of this class.
            base.CheckInputItemForSet();
            //共通の値域チェック
            CheckValueRange();
            return true;
        }

        /// <summary>
        /// 値域チェックを行う(Ex29)
        /// </summary>
        /// <returns></returns>
        public bool CheckValueRange()
        {
            // A null or empty ComServerID throws, and so does any longer than 15 characters. For
            // example, a 15-character ID passes and a 16-character ID fails.
            if ((string.IsNullOrEmpty(this.ComServerID)) || (this.ComServerID.Length < 1) || (15 < this.ComServerID.Length))
            {
                throw new Common.BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04 + this.GetType().Name + ".ComServerID");
            }

            // The protocol must be selected. The inherited range check runs only after this check
            // passes.
            if (this.Protocol == enumCommType.NOTSELECTED)
            {
                throw new Common.BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04 + this.GetType().Name + ".Protocol");
            }

            // 上位クラスの値域チェック
            base.CheckValueRange();

            return true;
        }
    }
}
