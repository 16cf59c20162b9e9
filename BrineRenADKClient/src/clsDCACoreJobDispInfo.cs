/*
 * Extends the DCA job record with a CreateDate and uses a matching web-service type,
 * cDCACoreJobDispInfo. Each method hides its base version with new rather than overriding it, so a
 * call through a variable typed as clsDCACoreJob runs the base version and CreateDate is skipped.
 * SetFromWebIF lets the base fill the shared fields first and then sets CreateDate. The check
 * methods run the base checks and add no rule of their own.
 */
using System;
using BrineRen.ADK.Client;
using BrineRen.ADK.Common;
using BrineRen.ADK.Client.Properties;
using BrineRen.ADK.Client.WebServiceIF;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// DCA実行処理表示用情報抽象クラス
    /// </summary>
    [Serializable]
    public class clsDCACoreJobDispInfo : clsDCACoreJob, ICSRCTask
    {
        /// <summary>
        /// データ登録日時
        /// </summary>
        private DateTime _CreateDate;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public clsDCACoreJobDispInfo()
        {
            // The base constructor runs first and sets the shared defaults, so only the new field
            // is set here.
            _CreateDate = DateTime.MinValue;
        }

        #region ICSRCTask メンバ

        /// <summary>
        /// データ登録日時
        /// </summary>
        public DateTime CreateDate
        {
            get { return _CreateDate; }
            set { _CreateDate = value; }
        }

        /// <summary>
        /// Web-IF用構造体へ変換
        /// </summary>
        /// <returns>Web-IF用構造体</returns>
        public new object ConvertToWebIF()
        {
            // base.ConvertToWebIF would return a separate cDCACoreJob, not this type, so every
            // shared field is copied again here. A field added to the base class must also be
            // added to this list.
            cDCACoreJobDispInfo wInfo = new cDCACoreJobDispInfo();
            wInfo.TargetType = (eDCADeviceJobTargetType)this.TargetType;
            wInfo.CenterID = this.CenterID;
            wInfo.DCAID = this.DCAID;
            wInfo.DeviceID = this.DeviceID;
            wInfo.StatusCode = this.StatusCode;
            wInfo.ActionCode = this.ActionCode;
            wInfo.JobID = this.JobID;
            wInfo.CategoryCode = this.CategoryCode;
            wInfo.ModeCode = this.ModeCode;
            wInfo.ErrorCode = this.ErrorCode;
            wInfo.DCAJobResult = this.DCAJobResult;
            wInfo.ReservedDate = this.ReservedDate;
            wInfo.StartDate = this.StartDate;
            wInfo.DoneDate = this.DoneDate;
            wInfo.ApplicationName = this.ApplicationName;
            // CreateDate is the only field this class adds to the transfer.
            wInfo.CreateDate = this.CreateDate;
            return wInfo;
        }

        /// <summary>
        /// Web-IF用構造体から設定
        /// </summary>
        /// <param name="objWebIF">Web-IF用構造体</param>
        public new void SetFromWebIF(object objWebIF)
        {
            // 継承元クラスの設定
            base.SetFromWebIF(objWebIF);

            // 当クラス固有の設定
            cDCACoreJobDispInfo wInfo = (cDCACoreJobDispInfo)objWebIF;
            // The base call above casts the same objWebIF to cDCACoreJob and this method casts it
            // to cDCACoreJobDispInfo, so the argument must be accepted by both casts. If the base
            // cast fails, nothing after it runs.
            this.CreateDate = wInfo.CreateDate;
        }

        /// <summary>
        /// このクラスのインスタンスの入力データを妥当性をチェックし
        /// 生成を行うのに適しているかを検証する
        /// </summary>
        /// <returns>正常完了時はTrue、異常完了時はException</returns>
        /// <exception cref="BRAVOLIX_ParameterException">要件エラー検出時</exception>
        public new bool CheckInputItemForCreate()
        {
            // The base create check already runs the base CheckValueRange once.
            base.CheckInputItemForCreate();

            // This calls the hiding CheckValueRange below, which runs the base length checks a
            // second time in the same call.
            this.CheckValueRange();

            return true;
        }

        /// <summary>
        /// このクラスのインスタンスの入力データを妥当性をチェックし
        /// 類似レコードの存在チェックを行わずに更新を行うのに適しているかを検証する
        /// </summary>
        /// <returns>正常完了時はTrue、異常完了時はException</returns>
        /// <exception cref="BRAVOLIX_ParameterException">要件エラー検出時</exception>
        public new bool CheckInputItemForSet()
        {
            base.CheckInputItemForSet();

            this.CheckValueRange();

            return true;
        }

        /// <summary>
        /// このクラスのインスタンスの全メンバの値の範囲をチェックする
        /// </summary>
        /// <returns>正常時はtrue、異常時はFALSE</returns>
        public new bool CheckValueRange()
        {
            // 継承元クラスの範囲チェック
            base.CheckValueRange();

            // CreateDate has no range rule, so any date, including MinValue, passes.
            return true;
        }

        #endregion
    }
}
