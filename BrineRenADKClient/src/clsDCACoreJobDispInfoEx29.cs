/*
 * Adds a mark status enum to the display record and uses a matching web-service type,
 * cDCACoreJobDispInfoEx29. Conversion follows the same pattern as its parent: the parent builds
 * its own web object, the values are copied into a new object of this level's type, and the new
 * enum is converted by a numeric cast. SetFromWebIF fills the inherited fields through the base
 * chain first. The checks add no rules and only repeat the inherited ones.
 */
using System;
using BrineRen.ADK.Client;
using BrineRen.ADK.Common;
using BrineRen.ADK.Client.Properties;
using BrineRen.ADK.Client.WebServiceIF;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// DCA実行処理表示用情報Ex29抽象クラス
    /// </summary>
    [Serializable]
    public class clsDCACoreJobDispInfoEx29 : clsDCACoreJobDispInfoEx282, ICSRCTask
    {
        /// <summary>
        /// DCA実行処理マーク状態
        /// </summary>
        private enumDCADeviceJobMarkStatus _DCADeviceJobMarkStatus;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public clsDCACoreJobDispInfoEx29()
        {
            // The mark status defaults to NOTSELECTED. Unlike TargetType, no check rejects
            // NOTSELECTED here, so an unset mark status passes validation.
            _DCADeviceJobMarkStatus = enumDCADeviceJobMarkStatus.NOTSELECTED;
        }

        /// <summary>
        /// DCA実行処理マーク状態
        /// </summary>
        public enumDCADeviceJobMarkStatus DCADeviceJobMarkStatus
        {
            get { return _DCADeviceJobMarkStatus; }
            set { _DCADeviceJobMarkStatus = value; }
        }

        /// <summary>
        /// Web-IF用構造体へ変換
        /// </summary>
        /// <returns>Web-IF用構造体</returns>
        public new object ConvertToWebIF()
        {
            // This new object is returned, while the parent's object from the next step is read
            // and then dropped.
            cDCACoreJobDispInfoEx29 wInfo = new cDCACoreJobDispInfoEx29();

            // 継承元クラスの設定を取得して代入
            cDCACoreJobDispInfoEx282 wBaseInfo = (cDCACoreJobDispInfoEx282)base.ConvertToWebIF();
            // TargetType is cast again from this object. It gives the same value that wBaseInfo
            // already holds.
            wInfo.TargetType = (eDCADeviceJobTargetType)this.TargetType;
            wInfo.CenterID = wBaseInfo.CenterID;
            wInfo.DCAID = wBaseInfo.DCAID;
            wInfo.DeviceID = wBaseInfo.DeviceID;
            wInfo.StatusCode = wBaseInfo.StatusCode;
            wInfo.ActionCode = wBaseInfo.ActionCode;
            wInfo.JobID = wBaseInfo.JobID;
            wInfo.CategoryCode = wBaseInfo.CategoryCode;
            wInfo.ModeCode = wBaseInfo.ModeCode;
            wInfo.ErrorCode = wBaseInfo.ErrorCode;
            wInfo.DCAJobResult = wBaseInfo.DCAJobResult;
            wInfo.ReservedDate = wBaseInfo.ReservedDate;
            wInfo.StartDate = wBaseInfo.StartDate;
            wInfo.DoneDate = wBaseInfo.DoneDate;
            wInfo.ApplicationName = wBaseInfo.ApplicationName;
            wInfo.CreateDate = wBaseInfo.CreateDate;
            // REG_UID comes from the parent's object, which copied it from this object.
            wInfo.REG_UID = wBaseInfo.REG_UID;
            // The enum is converted by its numeric value, so enumDCADeviceJobMarkStatus and
            // eDCADeviceJobMarkStatus must number their matching members the same way.
            wInfo.DCADeviceJobMarkStatus = (eDCADeviceJobMarkStatus)this.DCADeviceJobMarkStatus;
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

            // The base chain has already set every inherited field. This cast needs a
            // cDCACoreJobDispInfoEx29 or the call throws after those fields are already written.
            cDCACoreJobDispInfoEx29 wInfo = (cDCACoreJobDispInfoEx29)objWebIF;
            // This is the reverse numeric cast, under the same rule that the two enums keep
            // matching values.
            this.DCADeviceJobMarkStatus = (enumDCADeviceJobMarkStatus)wInfo.DCADeviceJobMarkStatus;
        }

        /// <summary>
        /// このクラスのインスタンスの入力データを妥当性をチェックし
        /// 生成を行うのに適しているかを検証する
        /// </summary>
        /// <returns>正常完了時はTrue、異常完了時はException</returns>
        /// <exception cref="BRAVOLIX_ParameterException">要件エラー検出時</exception>
        public new bool CheckInputItemForCreate()
        {
            // The inherited create chain already runs the core length checks three times.
            base.CheckInputItemForCreate();

            // This adds a fourth run. Creating an Ex29 instance checks the CenterID length four
            // times, but every failure still throws on the first run.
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

            // The mark status is not range-checked, so any enum value, including undefined
            // numbers, passes.
            return true;
        }
    }
}
