/*
 * Holds the result of a remote panel start as received from the web service. The conversion runs
 * one way only: ConvertToWebIF returns null, and SetFromWebIF copies every field from a
 * cRemotePanelStartInfo. The update check requires the center, device, job and user IDs, a send
 * time and a selected result, and then runs the length checks. The create check runs only the
 * length checks. CheckValueRange skips null strings, so a missing value is caught only by the
 * update check.
 */
using BrineRen.ADK.Client.WebServiceIF;
using System;
using System.Xml.Serialization;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// 遠隔パネル起動結果情報を扱うクラスです
    /// </summary>
    [Serializable()]
    public class clsRemotePanelStartInfo : ICSRCTask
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
        /// パネル起動要求日時
        /// </summary>
        private DateTime _SendTime;

        /// <summary>
        /// パネル起動確認日時(KmCore)
        /// </summary>
        private DateTime _ConfirmKmCoreTime;

        /// <summary>
        /// エラーコード
        /// </summary>
        private string _ErrorCode;

        /// <summary>
        /// パネル起動結果
        /// </summary>
        private enumResult _Result;

        /// <summary>
        /// 遠隔パネル起動指示ユーザID
        /// </summary>
        private string _UserID;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public clsRemotePanelStartInfo()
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

        /// <summary>パネル起動要求日時を設定/取得する</summary>
        public DateTime SendTime
        {
            set { _SendTime = value; }
            get { return _SendTime; }
        }

        /// <summary>パネル起動確認日時(KmCore)を設定/取得する</summary>
        public DateTime ConfirmKmCoreTime
        {
            set { _ConfirmKmCoreTime = value; }
            get { return _ConfirmKmCoreTime; }
        }

        /// <summary>エラーコードを設定/取得する</summary>
        public string ErrorCode
        {
            set { _ErrorCode = value; }
            get { return _ErrorCode; }
        }

        /// <summary>パネル起動結果を設定/取得する</summary>
        public enumResult Result
        {
            set { _Result = value; }
            get { return _Result; }
        }

        /// <summary>遠隔パネル起動指示ユーザを設定/取得する</summary>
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
            // A null result means this type is never converted back into a web service object.
            return null;
        }

        /// <summary>
        /// cRemotePanelStartInfoをセットする
        /// </summary>
        /// <param name="objWebIF">cRemotePanelStartInfo情報(object型)</param>
        public void SetFromWebIF(object objWebIF)
        {
            // The argument must be a cRemotePanelStartInfo; a null argument casts to null and
            // throws NullReferenceException on the next line.
            cRemotePanelStartInfo remotePanelStartInfo = (cRemotePanelStartInfo)objWebIF;

            this.CenterID = remotePanelStartInfo.CenterID;
            this.DeviceID = remotePanelStartInfo.DeviceID;
            this.JobID = remotePanelStartInfo.JobID;
            this.SendTime = remotePanelStartInfo.SendTime;
            this.ConfirmKmCoreTime = remotePanelStartInfo.ConfirmKmCoreTime;
            this.ErrorCode = remotePanelStartInfo.ErrorCode;
            // The web result enum is cast by underlying value, so the two result enums must keep
            // matching values.
            this.Result = (enumResult)remotePanelStartInfo.Result;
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
            // DateTime.MinValue is the default for an unset DateTime, so it is treated here as a
            // missing send time. ErrorCode and ConfirmKmCoreTime are optional.
            if (this.CenterID == null ||
                this.DeviceID == null ||
                this.JobID == null ||
                this.SendTime == DateTime.MinValue ||
                this.UserID == null)
            {
                throw new Common.BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException05 + this.GetType().Name);
            }

            // An unselected result raises the same message as a missing field, so the exception
            // does not say which check failed.
            if (this.Result == enumResult.NOTSELECTED)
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
            // The allowed lengths are: CenterID 1 to 5, DeviceID 1 to 42, JobID 1 to 15 and UserID
            // 1 to 50. An empty string fails because its length is 0. The messages do not name the
            // field that failed.
            if (this.CenterID != null)
            {
                if (this.CenterID.Length < 1 || 5 < this.CenterID.Length)
                {
                    throw new Common.BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04 + this.GetType().Name);
                }
            }

            // For example, a 42-character device ID passes and a 43-character ID throws.
            if (this.DeviceID != null)
            {
                if (this.DeviceID.Length < 1 || 42 < this.DeviceID.Length)
                {
                    throw new Common.BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04 + this.GetType().Name);
                }
            }

            if (this.JobID != null)
            {
                if (this.JobID.Length < 1 || 15 < this.JobID.Length)
                {
                    throw new Common.BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04 + this.GetType().Name);
                }
            }

            // UserID allows up to 50 characters; ErrorCode is not length-checked at all.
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
