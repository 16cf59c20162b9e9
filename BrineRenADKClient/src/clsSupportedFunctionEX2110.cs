/*
 * Adds the PdMScoreWarningEnabled flag as the fourth supported-function flag and converts all four
 * to and from cSupportedFunctionEX2110. ConvertToWebIF builds the lower web object through the
 * base chain, then copies its three flags and sets its own. SetFromWebIF checks the web type
 * before any lower level copies a flag. As in the lower levels, the members hide rather than
 * override, so the static type of the reference decides which level runs.
 */
using System;
using BrineRen.ADK.Client.WebServiceIF;
using BrineRen.ADK.Common;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// サポート機能クラス(EX-2110R3サポート機能)
    /// </summary>
    [Serializable]
    public class clsSupportedFunctionEX2110 : clsSupportedFunctionEX2100R1
    {
        #region publicメソッド
        /// <summary>
        /// サポート機能クラスを作成します。
        /// </summary>
        public clsSupportedFunctionEX2110()
        {
            // The three inherited flags have already been set to false by the base constructors;
            // this adds the fourth.
            PdMScoreWarningEnabled = false;
        }

        /// <summary>
        /// [EX-2110R3]予知保全スコア 測定機能 利用可否
        /// </summary>
        public bool PdMScoreWarningEnabled { get; set; }

        #endregion
        #region publicメソッド

        /// <summary>
        /// Web用に変換します。
        /// </summary>
        /// <returns>変換したサポート機能情報</returns>
        new public object ConvertToWebIF()
        {
            // base.ConvertToWebIF runs the three lower levels in turn and returns a
            // cSupportedFunctionEX2100R1 with three flags set; this level copies them and adds
            // PdMScoreWarningEnabled.
            var webIF = (cSupportedFunctionEX2100R1)base.ConvertToWebIF();
            var webRet = new cSupportedFunctionEX2110()
            {
                CSRAEnabled = webIF.CSRAEnabled,
                WWRSPFEnabled = webIF.WWRSPFEnabled,
                ThirdDeviceEnabled = webIF.ThirdDeviceEnabled,
                PdMScoreWarningEnabled = this.PdMScoreWarningEnabled
            };
            return webRet;
        }

        /// <summary>
        /// サポート機能クラスをWeb用に変換したものに変換します。
        /// </summary>
        /// <param name="objWebIF">第1引数：変換したサポート機能情報</param>
        new public void SetFromWebIF(object objWebIF)
        {
            // Unlike the lower levels, the cast comes before the base call, so an object of the
            // wrong type throws here before any flag changes.
            var webIF = (cSupportedFunctionEX2110)objWebIF;
            base.SetFromWebIF(objWebIF);
            this.PdMScoreWarningEnabled = webIF.PdMScoreWarningEnabled;
        }

        /// <summary>
        /// 作成する入力値にエラーがないか確認を行います。
        /// </summary>
        new public Boolean CheckInputItemForCreate()
        {
            // 値の範囲チェック
            this.CheckValueRange();

            // Returns true through this class's own CheckValueRange, which has no rule.
            return true;

        }

        /// <summary>
        /// 更新する入力値にエラーがないか確認を行います。
        /// </summary>
        new public Boolean CheckInputItemForSet()
        {
            // 値の範囲チェック
            this.CheckValueRange();

            return true;

        }

        /// <summary>
        /// プロパティに設定された値の妥当性の確認を行います。
        /// </summary>
        new public Boolean CheckValueRange()
        {
            return true;
        }

        #endregion
    }
}
