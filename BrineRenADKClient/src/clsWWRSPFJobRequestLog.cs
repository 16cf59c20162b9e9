/*
 * Records the outcome of a job request together with its completion-mail settings, converted field
 * by field to and from cWWRSPFJobRequestLog. Unlike the length-only checks elsewhere,
 * CheckValueRange here enforces required data itself: a TicketId of 1 to 15 characters, a
 * JobStatus of 0 or 1, and a non-empty, null-free recipient array for each notification flag that
 * is true. Create and set both just call it, and every failure uses ParamException02 with the
 * property name.
 */
using System;
using BrineRen.ADK.Common;
using BrineRen.ADK.Client.WebServiceIF;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// WWRSPFジョブ要求ログ生成クラス
    /// </summary>
    [Serializable]
    public class clsWWRSPFJobRequestLog : ICSRCTask
    {

        #region プロパティ


        private string _TicketId;
        /// <summary>
        /// 整理番号
        /// </summary>
        public string TicketId { get { return _TicketId; } set { _TicketId = value; } }

        /// <summary>
        /// Only 0 and 1 pass CheckValueRange; -1 or 2 throws.
        /// </summary>
        private SByte _JobStatus;
        /// <summary>
        /// ジョブ処理結果
        /// </summary>
        public SByte JobStatus { get { return _JobStatus; } set { _JobStatus = value; } }

        private bool _JobCompletionNotifyFlg;
        /// <summary>
        /// 管理者作業完了通知
        /// </summary>
        public bool JobCompletionNotifyFlg { get { return _JobCompletionNotifyFlg; } set { _JobCompletionNotifyFlg = value; } }

        /// <summary>
        /// Inspected only when JobCompletionNotifyFlg is true; with the flag false any value,
        /// including null, is accepted.
        /// </summary>
        private string[] _JobCompletionSendTo;
        /// <summary>
        /// 管理者作業完了通知 送信先
        /// </summary>
        public string[] JobCompletionSendTo { get { return _JobCompletionSendTo; } set { _JobCompletionSendTo = value; } }

        private bool _DeviceJobCompletionNotifyFlg;
        /// <summary>
        /// IoT利用デバイスに対する作業完了通知
        /// </summary>
        public bool DeviceJobCompletionNotifyFlg { get { return _DeviceJobCompletionNotifyFlg; } set { _DeviceJobCompletionNotifyFlg = value; } }

        /// <summary>
        /// Same rule, keyed on DeviceJobCompletionNotifyFlg.
        /// </summary>
        private string[] _DeviceJobCompletionSendTo;
        /// <summary>
        /// IoT利用デバイスに対する作業完了通知 送信先
        /// </summary>
        public string[] DeviceJobCompletionSendTo { get { return _DeviceJobCompletionSendTo; } set { _DeviceJobCompletionSendTo = value; } }
        /// <summary>
        /// SystemJobId, EmailExecutionTime and EmailResult are not validated, and the NOTSELECTED
        /// default of EmailResult passes.
        /// </summary>
        private string _SystemJobId;
        /// <summary>
        /// システムジョブID
        /// </summary>
        public string SystemJobId { get { return _SystemJobId; } set { _SystemJobId = value; } }

        private DateTime _EmailExecutionTime;
        /// <summary>
        /// メール送信実施日時
        /// </summary>
        public DateTime EmailExecutionTime { get { return _EmailExecutionTime; } set { _EmailExecutionTime = value; } }

        private enumResult _EmailResult;
        /// <summary>
        /// メール送信結果
        /// </summary>
        public enumResult EmailResult { get { return _EmailResult; } set { _EmailResult = value; } }
        #endregion

        #region CTOR

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public clsWWRSPFJobRequestLog()
        {
            // The null TicketId makes a freshly built object fail CheckValueRange, so it must be
            // set; the other defaults (status 0, both flags false) already pass.
            this.TicketId = null;
            this.JobStatus = 0;
            this.JobCompletionNotifyFlg = false;
            this.JobCompletionSendTo = null;
            this.DeviceJobCompletionNotifyFlg = false;
            this.DeviceJobCompletionSendTo = null;
            this.SystemJobId = null;
            this.EmailExecutionTime = DateTime.MinValue;
            this.EmailResult = enumResult.NOTSELECTED;
        }

        #endregion


        #region ICSRCTaskメンバ

        /// <summary>
        /// WebIFに渡す型に変換
        /// </summary>
        /// <returns></returns>
        public object ConvertToWebIF()
        {
            cWWRSPFJobRequestLog obj = new cWWRSPFJobRequestLog()
            {
                TicketId = this.TicketId,
                JobStatus = this.JobStatus,
                JobCompletionNotifyFlg = this.JobCompletionNotifyFlg,
                JobCompletionSendTo = this.JobCompletionSendTo,
                DeviceJobCompletionNotifyFlg = this.DeviceJobCompletionNotifyFlg,
                DeviceJobCompletionSendTo = this.DeviceJobCompletionSendTo,
                SystemJobId = this.SystemJobId,
                EmailExecutionTime = this.EmailExecutionTime,
                EmailResult = (eResult)this.EmailResult
            };
            return obj;
        }

        /// <summary>
        /// WebIFから渡された型からセットする
        /// </summary>
        /// <param name="objWebIF"></param>
        public void SetFromWebIF(object objWebIF)
        {
            cWWRSPFJobRequestLog obj = (cWWRSPFJobRequestLog)objWebIF;
            this.TicketId = obj.TicketId;
            this.JobStatus = obj.JobStatus;
            this.JobCompletionNotifyFlg = obj.JobCompletionNotifyFlg;
            this.JobCompletionSendTo = obj.JobCompletionSendTo;
            this.DeviceJobCompletionNotifyFlg = obj.DeviceJobCompletionNotifyFlg;
            this.DeviceJobCompletionSendTo = obj.DeviceJobCompletionSendTo;
            this.SystemJobId = obj.SystemJobId;
            this.EmailExecutionTime = obj.EmailExecutionTime;
            // Enum mapped by numeric value, as in ConvertToWebIF.
            this.EmailResult = (enumResult)obj.EmailResult;
        }

        /// <summary>
        /// 作成時に入力が必要な項目が入力されているか、
        /// 指定した値で正しい値がセットされているかをチェック
        /// </summary>
        public bool CheckInputItemForCreate()
        {
            // 項目の値をチェック
            this.CheckValueRange();

            // Identical to CheckInputItemForSet; both rely entirely on CheckValueRange.
            return true;
        }

        /// <summary>
        /// 設定変更時に入力が必要な項目が入力されているか、
        /// 指定した値で正しい値がセットされているかをチェック
        /// </summary>
        public bool CheckInputItemForSet()
        {
            // 項目の値をチェック
            this.CheckValueRange();

            return true;
        }

        /// <summary>
        /// セットされた項目の値の範囲をチェック
        /// </summary>
        public bool CheckValueRange()
        {
            //整理番号
            if (this.TicketId == null || this.TicketId.Length > 15 || string.IsNullOrEmpty(TicketId))
            {
                // Fails on null, empty, or longer than 15 characters; one to 15 characters pass.
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException02 + this.GetType().Name + ".TicketId");
            }

            //ジョブ処理結果
            if (JobStatus != 0 && JobStatus != 1)
            {
                // JobStatus is a signed byte, so values from -128 to 127 reach this test, and all
                // but 0 and 1 throw.
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException02 + this.GetType().Name + ".JobStatus");
            }
            //管理者作業完了通知
            if (JobCompletionNotifyFlg == true)
            {
                
                // An empty array is rejected as well as null, so a true flag needs at least one
                // recipient.
                if (JobCompletionSendTo == null || JobCompletionSendTo.Length < 1)
                {
                    throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException02 + this.GetType().Name + ".JobCompletionSendTo");
                }
                foreach (string strIND in JobCompletionSendTo)
                {
                    // Null elements throw; empty strings are not checked and pass.
                    if (strIND == null)
                        throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException02 + this.GetType().Name + ".JobCompletionSendTo");
                }
            }
            //IoT利用デバイスに対する作業完了通知
            if (DeviceJobCompletionNotifyFlg)
            {
                if (DeviceJobCompletionSendTo == null || DeviceJobCompletionSendTo.Length < 1)
                {
                    throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException02 + this.GetType().Name + ".DeviceJobCompletionSendTo");
                }
                // Same element rule for the device recipients.
                foreach (string strIND in DeviceJobCompletionSendTo)
                {
                    if (strIND == null)
                        throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException02 + this.GetType().Name + ".DeviceJobCompletionSendTo");
                }
            }
            // Checks run TicketId, JobStatus, admin recipients, device recipients, and the first
            // failure is the one reported.
            return true;
        }
        #endregion
    }
}
