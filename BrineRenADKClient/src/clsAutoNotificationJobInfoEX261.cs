/*
 * Extends the automatic notification job with a remind type and a maximum remind count. All other
 * fields and their rules come from clsAutoNotificationJobInfo. The conversion methods use the
 * extended web-service type cAutoNotificationJobInfoEX261 and carry the two extra values across by
 * cast and copy. The validation methods run the inherited checks and add no range checks of their
 * own.
 */
using System;
using BrineRen.ADK.Common;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// 自動通報ジョブ情報を保持するクラスです。（2.61拡張）
    /// </summary>
    [Serializable]
    public class clsAutoNotificationJobInfoEX261 : clsAutoNotificationJobInfo, ICSRCTask
    {
        /// <summary>
        /// This value is sent as is. CheckValueRange in this class does not inspect it.
        /// </summary>
        private enumRemindType _RemindType;
        /// <summary>
        /// The default constructor sets -1. This value is forwarded unchanged to the web object.
        /// </summary>
        private Int32 _MaxRemindCount;

        /// <summary>
        /// clsAutoNotificationJobInfoEX261クラスのデフォルトコンストラクタです
        /// </summary>
        public clsAutoNotificationJobInfoEX261()
        {
            // The base default constructor runs first, so EventType is also NOTSELECTED and Span
            // is -1 on a default-built object.
            this._RemindType = enumRemindType.NOTSELECTED;
            this._MaxRemindCount = -1;
        }

/// <summary>
        /// clsAutoNotificationJobInfoEX261クラスのコンストラクタです
        /// </summary>
        /// <param name="centerID">センタID</param>
        /// <param name="deviceID">機番</param>
        /// <param name="eventType">自動通報イベントタイプ</param>
        /// <param name="to">動報先メールアドレス</param>
        /// <param name="body">メッセージ本文</param>
        /// <param name="remindType">リマインドタイプ</param>
        /// <param name="maxRemindCount">リマインド回数</param>
        public clsAutoNotificationJobInfoEX261(string centerID, string deviceID, enumAutoNotifyType eventType, string[] to, string body, enumRemindType remindType, Int32 maxRemindCount)
            : base(centerID, deviceID, eventType, to, body)
        {
            // The base five-argument constructor leaves Span at 0. The two extra values are stored
            // exactly as passed.
            this._RemindType = remindType;
            this._MaxRemindCount = maxRemindCount;
        }

/// <summary>
        /// リマインドタイプ
        /// </summary>
        /// <remarks>
        /// リマインドタイプ [拡張仕様]
        /// </remarks>
        public enumRemindType RemindType
        {
            get { return this._RemindType; }
            set { this._RemindType = value; }
        }

/// <summary>
        /// リマインド回数
        /// </summary>
        /// <remarks>
        /// 1～10 (0は回数指定なし)(-1は未指定) [拡張仕様]
        /// </remarks>
        public Int32 MaxRemindCount
        {
            get { return this._MaxRemindCount; }
            set { this._MaxRemindCount = value; }
        }

        /// <summary>
        /// 自クラスで保持しているプロパティをWebIFのオブジェクトに変換します。
        /// </summary>
        /// <returns>WebIFに変換したオブジェクト</returns>
        public object ConvertToWebIF()
        {
            // 格納用オブジェクトを生成
            BrineRen.ADK.Client.WebServiceIF.cAutoNotificationJobInfoEX261 webIF = new BrineRen.ADK.Client.WebServiceIF.cAutoNotificationJobInfoEX261();

            // 各パラメタを格納
            webIF.JobID = this.JobID;
            // This method builds its own extended web object instead of calling the base method,
            // which creates the non-extended type. As a result every inherited field is mapped
            // again here, and a field added to the base mapping must be added here too.
            webIF.Name = this.Name;
            webIF.CenterID = this.CenterID;
            webIF.DeviceID = this.DeviceID;
            webIF.JobType = (WebServiceIF.eEventJobType)this.JobType;
            webIF.JobStatus = (WebServiceIF.eEventJobStatus)this.JobStatus;
            webIF.CreatedTime = this.CreatedTime;
            if (this.ApplicationID != null) { webIF.ApplicationID = (WebServiceIF.cApplicationID)this.ApplicationID.ConvertToWebIF(); }
            if (this.CreateUserID != null) { webIF.CreateUserID = (WebServiceIF.cUserID)this.CreateUserID.ConvertToWebIF(); }
            webIF.EventType = (WebServiceIF.eAutoNotifyType)this.EventType;
            webIF.Span = this.Span;
            webIF.Extract = this.Extract;
            webIF.Language = this.Language;
            webIF.Body = this.Body;
            if (this.Item != null)
            {
                Int32 len = this.Item.GetLength(0);
                webIF.Item = new string[len];
                for (int ii = 0; ii < len; ii++)
                {
                    webIF.Item[ii] = this.Item[ii];
                }
            }
            if (this.To != null)
            {
                Int32 len = this.To.GetLength(0);
                webIF.To = new string[len];
                for (int ii = 0; ii < len; ii++)
                {
                    webIF.To[ii] = this.To[ii];
                }
            }
            // RemindType is cast numerically, so enumRemindType and WebServiceIF.eRemindType must
            // share values. MaxRemindCount is copied without any range adjustment.
            webIF.RemindType = (WebServiceIF.eRemindType)this.RemindType;
            webIF.MaxRemindCount = this.MaxRemindCount;

            // 格納したオブジェクトを返す
            return webIF;
        }

        /// <summary>
        /// WebIFのオブジェクトから自クラスで保持するプロパティにセットします。
        /// </summary>
        /// <param name="objWebIF">格納元のWebIFのオブジェクト</param>
        public void SetFromWebIF(object objWebIF)
        {
            // キャストしてWebIFのオブジェクトに変換
            BrineRen.ADK.Client.WebServiceIF.cAutoNotificationJobInfoEX261 webIF = (BrineRen.ADK.Client.WebServiceIF.cAutoNotificationJobInfoEX261)objWebIF;

            // The base method is given the same object and fills all inherited fields, including
            // the fresh copies of the arrays. Only the two remind values are then read from the
            // extended web object.
            base.SetFromWebIF(objWebIF);

            this.RemindType = (enumRemindType)webIF.RemindType;
            this.MaxRemindCount = webIF.MaxRemindCount;
        }

        /// <summary>
        ///  作成時に入力パラメタの妥当性チェックを行います。
        /// </summary>
        /// <returns>常時 true</returns>
        public new bool CheckInputItemForCreate()
        {
            // The base create check runs EventType, To and the full inherited range checks,
            // because its call to CheckValueRange binds to the base version. The call to this
            // class's CheckValueRange below adds nothing further.
            base.CheckInputItemForCreate();

            // プロパティの値チェック
            this.CheckValueRange();

            return true;
        }

        /// <summary>
        /// 変更時に入力パラメタの妥当性チェックを行います。
        /// </summary>
        /// <returns>常時 true</returns>
        public new bool CheckInputItemForSet()
        {
            // The base set check runs the inherited range checks the same way. This class's own
            // CheckValueRange only returns true, so RemindType and MaxRemindCount are never
            // validated on either path.
            base.CheckInputItemForSet();

            // プロパティの値チェック
            this.CheckValueRange();

            return true;
        }

        /// <summary>
        /// プロパティの値を検査します。
        /// </summary>
        /// <returns>常時true</returns>
        public new bool CheckValueRange()
        {
            // 特になし
            return true;
        }
    }
}
