/*
 * Adds a REG_UID string to the display record and uses a matching web-service type,
 * cDCACoreJobDispInfoEx282. ConvertToWebIF first gets a cDCACoreJobDispInfo from its parent and
 * copies those values, plus REG_UID, into a new object of this level's type. SetFromWebIF fills
 * the parent fields first and then sets REG_UID. As in the parent, members are hidden with new, so
 * the static type of the calling variable decides which level runs.
 */
using System;
using BrineRen.ADK.Client;
using BrineRen.ADK.Common;
using BrineRen.ADK.Client.Properties;
using BrineRen.ADK.Client.WebServiceIF;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// DCA実行処理表示用情報Ex282抽象クラス
    /// </summary>
    [Serializable]
    public class clsDCACoreJobDispInfoEx282 : clsDCACoreJobDispInfo, ICSRCTask
    {
        /// <summary>
        /// 登録ユーザID
        /// </summary>
        private string _REG_UID;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public clsDCACoreJobDispInfoEx282()
        {
            // REG_UID starts empty and no check reads it, so an empty or long value passes
            // validation.
            _REG_UID = string.Empty;
        }

        /// <summary>
        /// 登録ユーザID
        /// </summary>
        public string REG_UID
        {
            get { return _REG_UID; }
            set { _REG_UID = value; }
        }

        /// <summary>
        /// Web-IF用構造体へ変換
        /// </summary>
        /// <returns>Web-IF用構造体</returns>
        public new object ConvertToWebIF()
        {
            // This is the object returned. The parent's object built below serves only as a source
            // of values and is then dropped.
            cDCACoreJobDispInfoEx282 wInfo = new cDCACoreJobDispInfoEx282();

            // 継承元クラスの設定を取得して代入
            cDCACoreJobDispInfo wBaseInfo = (cDCACoreJobDispInfo)base.ConvertToWebIF();
            // TargetType is cast directly from this object rather than read from wBaseInfo. The
            // parent applied the same cast to the same value, so both give the same result.
            wInfo.TargetType = (eDCADeviceJobTargetType)this.TargetType;
            // The values in wBaseInfo were copied from this object a moment earlier, so these
            // assignments give the same values as reading the properties directly.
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
            // REG_UID is the only field this level adds to the transfer.
            wInfo.REG_UID = this.REG_UID;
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

            // The chain of base calls has already filled every field up to CreateDate. This cast
            // needs the argument to be a cDCACoreJobDispInfoEx282.
            cDCACoreJobDispInfoEx282 wInfo = (cDCACoreJobDispInfoEx282)objWebIF;
            this.REG_UID = wInfo.REG_UID;
        }

        /// <summary>
        /// このクラスのインスタンスの入力データを妥当性をチェックし
        /// 生成を行うのに適しているかを検証する
        /// </summary>
        /// <returns>正常完了時はTrue、異常完了時はException</returns>
        /// <exception cref="BRAVOLIX_ParameterException">要件エラー検出時</exception>
        public new bool CheckInputItemForCreate()
        {
            // The parent create check runs the core length checks twice: once in the core create
            // check and once in its own CheckValueRange.
            base.CheckInputItemForCreate();

            // This adds a third run of the core length checks, because this CheckValueRange calls
            // the parent's, which calls the core one.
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

            // REG_UID gets no range rule, so this only repeats the inherited length checks.
            return true;
        }
    }
}
