/*
 * Holds a PdM parts code with two score thresholds in the range 0 to 1, where -1 marks a threshold
 * as unset. ConvertToWebIF and SetFromWebIF copy the three values to and from
 * cPdMScoreWatchingLimitDataInfo. The create and set checks share the same rules: the parts code
 * must be non-blank and Threshold1 must be given. Both then call CheckValueRange, which enforces
 * the five-character code and the threshold ranges.
 */
using System;
using BrineRen.ADK.Common;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// PdMスコア閲覧上限値情報クラスです。
    /// </summary>
    [Serializable()]
    public class clsPdMScoreWatchingLimitDataInfo : ICSRCTask
    {
        /// <summary>
        /// clsPdMScoreWatchingLimitDataInfoのデフォルトコンストラクタです。
        /// </summary>
        public clsPdMScoreWatchingLimitDataInfo()
        {
            // Both thresholds start at the -1 "unset" marker. The create and set checks reject
            // that marker for Threshold1 only, so Threshold1 must be assigned before validation.
            this.Threshold1 = -1;
            this.Threshold2 = -1;
        }

        /// <summary>
        /// PdM部品コード
        /// </summary>
        /// <remarks>
        /// 英5文字
        /// </remarks>
        public string PdMPartsCode { get; set; }

        /// <summary>
        /// しきい値1
        /// </summary>
        /// <remarks>
        /// 0～1(-1は未指定)
        /// </remarks>
        public double Threshold1 { get; set; }

        /// <summary>
        /// しきい値2
        /// </summary>
        /// <remarks>
        /// 0～1(-1は未指定)
        /// </remarks>
        public double Threshold2 { get; set; }


        /// <summary>
        /// 自クラスで保持しているプロパティをWebIFのオブジェクトに変換します。
        /// </summary>
        /// <returns>WebIFに変換したオブジェクト</returns>
        public Object ConvertToWebIF()
        {
            // All three values are copied as they are, with no conversion or range adjustment.
            return new WebServiceIF.cPdMScoreWatchingLimitDataInfo()
            {
                PdMPartsCode = this.PdMPartsCode,
                Threshold1 = this.Threshold1,
                Threshold2 = this.Threshold2
            };
        }

        /// <summary>
        /// WebIFのオブジェクトから自クラスで保持するプロパティにセットします。
        /// </summary>
        /// <param name="objWebIF">格納元のWebIFのオブジェクト</param>
        public void SetFromWebIF(Object objWebIF)
        {
            // キャストしてWebIFのオブジェクトに変換
            WebServiceIF.cPdMScoreWatchingLimitDataInfo webIF = (WebServiceIF.cPdMScoreWatchingLimitDataInfo)objWebIF;

            // The cast above must receive a cPdMScoreWatchingLimitDataInfo. The values overwrite
            // the current ones, including the -1 markers.
            this.PdMPartsCode = webIF.PdMPartsCode;
            this.Threshold1 = webIF.Threshold1;
            this.Threshold2 = webIF.Threshold2;
        }

        /// <summary>
        ///  作成時に入力パラメタの妥当性チェックを行います。
        /// </summary>
        /// <returns>常時 ture</returns>
        public bool CheckInputItemForCreate()
        {
            // PdMPartsCodeのチェック
            if (string.IsNullOrWhiteSpace(this.PdMPartsCode))
            {
                // 例外を発生させる
                throw new BRAVOLIX_ParameterException(BrineRen.ADK.Client.Properties.Resources.ParamException05 + this.GetType().Name + ".PdMPartsCode");
            }

            // Threshold1のチェック
            if (this.Threshold1 == -1)
            {
                // 例外を発生させる
                throw new BRAVOLIX_ParameterException(BrineRen.ADK.Client.Properties.Resources.ParamException05 + this.GetType().Name + ".Threshold1");
            }

            // プロパティの値チェック
            this.CheckValueRange();

            // Reaching this line means PdMPartsCode was not null, empty or whitespace, and
            // Threshold1 was not -1, each checked with ParamException05. CheckValueRange then
            // passed as well.
            return true;
        }

        /// <summary>
        /// 変更時に入力パラメタの妥当性チェックを行います。
        /// </summary>
        /// <returns>常時 ture</returns>
        public bool CheckInputItemForSet()
        {
            // PdMPartsCodeのチェック
            if (string.IsNullOrWhiteSpace(this.PdMPartsCode))
            {
                // 例外を発生させる
                throw new BRAVOLIX_ParameterException(BrineRen.ADK.Client.Properties.Resources.ParamException05 + this.GetType().Name + ".PdMPartsCode");
            }

            // Threshold1のチェック
            if (this.Threshold1 == -1)
            {
                // 例外を発生させる
                throw new BRAVOLIX_ParameterException(BrineRen.ADK.Client.Properties.Resources.ParamException05 + this.GetType().Name + ".Threshold1");
            }

            // プロパティの値チェック
            this.CheckValueRange();

            // The set path applies exactly the same rules as the create path. For example, an
            // object with PdMPartsCode "ABCDE", Threshold1 0.5 and Threshold2 -1 passes both.
            return true;
        }

        /// <summary>
        /// プロパティの値を検査します。
        /// </summary>
        /// <returns>常時 ture</returns>
        public bool CheckValueRange()
        {
            // PdMPartsCodeのチェック
            if (!string.IsNullOrWhiteSpace(this.PdMPartsCode) && this.PdMPartsCode.Length != 5)
            {
                // 例外を発生させる
                throw new BRAVOLIX_ParameterException(BrineRen.ADK.Client.Properties.Resources.ParamException04 + this.GetType().Name + ".PdMPartsCode");
            }

            // Threshold1のチェック
            if (this.Threshold1 < 0 || 1 < this.Threshold1)
            {
                // 例外を発生させる
                throw new BRAVOLIX_ParameterException(BrineRen.ADK.Client.Properties.Resources.ParamException04 + this.GetType().Name + ".Threshold1");
            }

            // Threshold2のチェック
            if (this.Threshold2 != -1 && this.Threshold2 < 0 || 1 < this.Threshold2)
            {
                // 例外を発生させる
                throw new BRAVOLIX_ParameterException(BrineRen.ADK.Client.Properties.Resources.ParamException04 + this.GetType().Name + ".Threshold2");
            }
            // Threshold2 is parsed as (Threshold2 != -1 && Threshold2 < 0) || 1 < Threshold2. So
            // -1 passes as "unset", -0.5 throws and 1.2 throws. The parts code must be exactly 5
            // characters when non-blank, so "ABCD" throws.
            return true;
        }
    }
}
