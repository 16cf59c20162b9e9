/*
 * Holds the result of a remote fault reset as received from the web service. It records when the
 * reset was sent, when the device and KMCore replied, and when the reset button was pressed, along
 * with an error code, a status and a result. The conversion runs one way only: ConvertToWebIF
 * returns null, and SetFromWebIF copies every field. The update check requires the IDs, a send
 * time, a user and a selected status and result before the length checks. The create check runs
 * only the length checks, which skip null strings.
 */
using BrineRen.ADK.Client.WebServiceIF;
using System;
using System.Xml.Serialization;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// 遠隔障害復旧結果情報を扱うクラスです
    /// </summary>
    [Serializable()]
    public class clsRemoteTroubleResetInfo : ICSRCTask
    {
        /// <summary>
        /// センタID
        /// </summary>
        private string _CenterID;

        /// <summary>
        /// 装置ID
        /// </summary>
        private string _DeviceID;

        /// <summary>
        /// ジョブID
        /// </summary>
        private string _JobID;

        /// <summary>
        /// 遠隔障害復旧指示送信日時
        /// </summary>
        private DateTime _SendTime;

        /// <summary>
        /// 遠隔障害復旧結果返答日時(装置)
        /// </summary>
        private DateTime _ResultMachineTime;

        /// <summary>
        /// 遠隔障害復旧結果返答日時(KMCore)
        /// </summary>
        private DateTime _ResultKmCoreTime;

        /// <summary>
        /// 遠隔障害復旧エラーコード
        /// </summary>
        private string _ErrorCode;

        /// <summary>
        /// 障害復旧ボタン押下日時(装置)
        /// </summary>
        private DateTime _ResetMachineTime;

        /// <summary>
        /// 障害復旧ボタン押下日時(KMCore)
        /// </summary>
        private DateTime _ResetKmCoreTime;

        /// <summary>
        /// 遠隔障害復旧結果状態
        /// </summary>
        private enumRemoteTroubleResetStatus _Status;

        /// <summary>
        /// 遠隔障害復旧結果要求結果
        /// </summary>
        private enumRemoteTroubleResetResult _Result;

        /// <summary>
        /// 遠隔障害復旧指示ユーザID
        /// </summary>
        private string _UserID;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public clsRemoteTroubleResetInfo()
        {
        }

        /// <summary>センタIDを設定/取得する</summary>
        public string CenterID
        {
            set { _CenterID = value; }
            get { return _CenterID; }
        }

        /// <summary>装置IDを設定/取得する</summary>
        public string DeviceID
        {
            set { _DeviceID = value; }
            get { return _DeviceID; }
        }

        /// <summary>ジョブIDを設定/取得する</summary>
        public string JobID
        {
            set { _JobID = value; }
            get { return _JobID; }
        }

        /// <summary>遠隔障害復旧指示送信日時を設定/取得する</summary>
        public DateTime SendTime
        {
            set { _SendTime = value; }
            get { return _SendTime; }
        }

        /// <summary>遠隔障害復旧結果返答日時(装置)を設定/取得する</summary>
        public DateTime ResultMachineTime
        {
            set { _ResultMachineTime = value; }
            get { return _ResultMachineTime; }
        }
        
        /// <summary>遠隔障害復旧結果返答日時(KMCore)を設定/取得する</summary>
        public DateTime ResultKmCoreTime
        {
            set { _ResultKmCoreTime = value; }
            get { return _ResultKmCoreTime; }
        }

        /// <summary>遠隔障害復旧エラーコードを設定/取得する</summary>
        public string ErrorCode
        {
            set { _ErrorCode = value; }
            get { return _ErrorCode; }
        }

        /// <summary>障害復旧ボタン押下日時(装置)を設定/取得する</summary>
        public DateTime ResetMachineTime
        {
            set { _ResetMachineTime = value; }
            get { return _ResetMachineTime; }
        }

        /// <summary>障害復旧ボタン押下日時(KMCore)を設定/取得する</summary>
        public DateTime ResetKmCoreTime
        {
            set { _ResetKmCoreTime = value; }
            get { return _ResetKmCoreTime; }
        }

        /// <summary>遠隔障害復旧結果状態を設定/取得する</summary>
        public enumRemoteTroubleResetStatus Status
        {
            set { _Status = value; }
            get { return _Status; }
        }

        /// <summary>遠隔障害復旧結果要求結果を設定/取得する</summary>
        public enumRemoteTroubleResetResult Result
        {
            set { _Result = value; }
            get { return _Result; }
        }

        /// <summary>遠隔障害復旧指示ユーザを設定/取得する</summary>
        public string UserID
        {
            set { _UserID = value; }
            get { return _UserID; }
        }

        /// <summary>
        /// WebIF型への変換は行わない
        /// </summary>
        /// <returns>常にnull</returns>
        public object ConvertToWebIF()
        {
            // Returning null means this type is never converted back into a web service object.
            return null;
        }

        /// <summary>
        /// cRemoteTroubleResetInfoをセットする
        /// </summary>
        /// <param name="objWebIF">cRemoteTroubleResetInfo情報(object型)</param>
        public void SetFromWebIF(object objWebIF)
        {
            // The argument must be a cRemoteTroubleResetInfo; any other type throws
            // InvalidCastException.
            cRemoteTroubleResetInfo remotePanelStartInfo = (cRemoteTroubleResetInfo)objWebIF;

            this.CenterID = remotePanelStartInfo.CenterID;
            this.DeviceID = remotePanelStartInfo.DeviceID;
            this.JobID = remotePanelStartInfo.JobID;
            this.SendTime = remotePanelStartInfo.SendTime;
            this.ResultMachineTime = remotePanelStartInfo.ResultMachineTime;
            this.ResultKmCoreTime = remotePanelStartInfo.ResultKmCoreTime;
            this.ErrorCode = remotePanelStartInfo.ErrorCode;
            this.ResetMachineTime = remotePanelStartInfo.ResetMachineTime;
            this.ResetKmCoreTime = remotePanelStartInfo.ResetKmCoreTime;
            // The status and result enums are cast by underlying value, so they must match their
            // web service counterparts value for value.
            this.Status = (enumRemoteTroubleResetStatus)remotePanelStartInfo.Status;
            this.Result = (enumRemoteTroubleResetResult)remotePanelStartInfo.Result;
            this.UserID = remotePanelStartInfo.UserID;
        }

        /// <summary>
        /// 登録時の必須チェックを行う
        /// </summary>
        /// <returns></returns>
        public bool CheckInputItemForCreate()
        {
            //共通の値域チェック
            CheckValueRange();

            return true;
        }
        /// <summary>
        /// 更新時の必須チェックを行う
        /// </summary>
        /// <returns></returns>
        public bool CheckInputItemForSet()
        {
            // DateTime.MinValue counts as an unset send time. The result reply and reset-button
            // timestamps and the error code are optional.
            if (this.CenterID == null ||
                this.DeviceID == null ||
                this.JobID == null ||
                this.SendTime == DateTime.MinValue ||
                this.UserID == null)
            {
                throw new Common.BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException05 + this.GetType().Name);
            }

            // Either enum left at NOTSELECTED throws the same message as a missing ID.
            if (this.Status == enumRemoteTroubleResetStatus.NOTSELECTED ||
                this.Result == enumRemoteTroubleResetResult.NOTSELECTED)
            {
                throw new Common.BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException05 + this.GetType().Name);
            }

            //共通の値域チェック
            CheckValueRange();

            return true;
        }

        /// <summary>
        /// 値域チェックを行う
        /// </summary>
        /// <returns></returns>
        public bool CheckValueRange()
        {
            // The lengths match the panel start info: CenterID 1 to 5, DeviceID 1 to 42, JobID 1
            // to 15 and UserID 1 to 50 characters.
            if (this.CenterID != null)
            {
                if (this.CenterID.Length < 1 || 5 < this.CenterID.Length)
                {
                    throw new Common.BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04 + this.GetType().Name);
                }
            }

            if (this.DeviceID != null)
            {
                if (this.DeviceID.Length < 1 || 42 < this.DeviceID.Length)
                {
                    throw new Common.BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04 + this.GetType().Name);
                }
            }

            // An empty JobID fails here because its length is 0, even though it would pass the
            // update check's null test.
            if (this.JobID != null)
            {
                if (this.JobID.Length < 1 || 15 < this.JobID.Length)
                {
                    throw new Common.BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04 + this.GetType().Name);
                }
            }

            // The message does not name the field, so a 51-character UserID gives the same
            // exception as a bad CenterID.
            if (this.UserID != null)
            {
                if (this.UserID.Length < 1 || 50 < this.UserID.Length)
                {
                    throw new Common.BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04 + this.GetType().Name);
                }
            }

            return true;
        }
    }
}
