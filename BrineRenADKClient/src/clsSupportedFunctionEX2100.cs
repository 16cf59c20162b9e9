/*
 * Adds the WWRSPFEnabled flag to the supported functions and converts both flags to and from
 * cSupportedFunctionEX2100. Conversion chains through the base class. ConvertToWebIF takes
 * CSRAEnabled from the base result and adds its own flag, and SetFromWebIF lets the base copy
 * CSRAEnabled before copying WWRSPFEnabled. Because these members hide rather than override, a
 * reference typed as clsSupportedFunction runs the base versions and handles only CSRAEnabled.
 */
using System;
using BrineRen.ADK.Client.WebServiceIF;
using BrineRen.ADK.Common;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// サポート機能クラス(EX-2100R2サポート機能)
    /// </summary>
    [Serializable]
    public class clsSupportedFunctionEX2100 : clsSupportedFunction
    {
        #region publicメソッド
        /// <summary>
        /// サポート機能クラスを作成します。
        /// </summary>
        public clsSupportedFunctionEX2100()
        {
            // The base constructor has already set CSRAEnabled to false, so both flags start
            // false.
            WWRSPFEnabled = false;
        }

        /// <summary>
        /// [EX-2100R2]WWR省PF機能 利用可否
        /// </summary>
        public bool WWRSPFEnabled { get; set; }

        #endregion
        #region publicメソッド

        /// <summary>
        /// Web用に変換します。
        /// </summary>
        /// <returns>変換したサポート機能情報</returns>
        new public object ConvertToWebIF()
        {
            // base.ConvertToWebIF returns a cSupportedFunction, so this cast holds; only its
            // CSRAEnabled is used, and the object itself is then discarded.
            var webIF = (cSupportedFunction)base.ConvertToWebIF();
            var webRet = new cSupportedFunctionEX2100()
            {
                CSRAEnabled = webIF.CSRAEnabled,
                WWRSPFEnabled = this.WWRSPFEnabled
            };
            return webRet;
        }

        /// <summary>
        /// サポート機能クラスをWeb用に変換したものに変換します。
        /// </summary>
        /// <param name="objWebIF">第1引数：変換したサポート機能情報</param>
        new public void SetFromWebIF(object objWebIF)
        {
            // The base call copies CSRAEnabled before this method's cast runs. An object that is a
            // cSupportedFunction but not a cSupportedFunctionEX2100 therefore leaves CSRAEnabled
            // updated when the cast below throws.
            base.SetFromWebIF(objWebIF);
            var webIF = (cSupportedFunctionEX2100)objWebIF;
            this.WWRSPFEnabled = webIF.WWRSPFEnabled;
        }

        /// <summary>
        /// 作成する入力値にエラーがないか確認を行います。
        /// </summary>
        new public Boolean CheckInputItemForCreate()
        {
            // 値の範囲チェック
            this.CheckValueRange();

            // this.CheckValueRange resolves to this class's hiding version, which returns true, so
            // the base version is not called.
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
