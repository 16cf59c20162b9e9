/*
 * Holds the CSRAEnabled flag of optional function support and converts it to and from the
 * web-service type cSupportedFunction. Each class derived from it adds one flag. The derived
 * classes hide ConvertToWebIF, SetFromWebIF and the check methods with new instead of overriding
 * them, so the version that runs depends on the static type of the reference. The check methods
 * have no rules and return true.
 */
using System;
using BrineRen.ADK.Client.WebServiceIF;
using BrineRen.ADK.Common;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// サポート機能クラス
    /// </summary>
    [Serializable]
    public class clsSupportedFunction
    {
        #region publicメソッド
        /// <summary>
        /// サポート機能クラスを作成します。
        /// </summary>
        public clsSupportedFunction()
        {
            // Set to false explicitly, so a new instance reports the function as unavailable until
            // SetFromWebIF or a caller changes it.
            CSRAEnabled = false;
        }

        /// <summary>
        /// CSRA連携機能 利用可否
        /// </summary>
        public bool CSRAEnabled { get; set; }

        #endregion
        #region publicメソッド

        /// <summary>
        /// Web用に変換します。
        /// </summary>
        /// <returns>変換したサポート機能情報</returns>
        public object ConvertToWebIF()
        {
            // Returns a plain cSupportedFunction. Derived classes call this through base and copy
            // CSRAEnabled from the result into their own larger web objects.
            return new cSupportedFunction()
            {
                CSRAEnabled = this.CSRAEnabled
            };
        }

        /// <summary>
        /// サポート機能クラスをWeb用に変換したものに変換します。
        /// </summary>
        /// <param name="objWebIF">第1引数：変換したサポート機能情報</param>
        public void SetFromWebIF(object objWebIF)
        {
            // An object of another type throws InvalidCastException here before CSRAEnabled
            // changes. Derived classes pass their own web objects to this method, so it works for
            // them only if those types derive from cSupportedFunction.
            cSupportedFunction webIF = (cSupportedFunction)objWebIF;
            this.CSRAEnabled = webIF.CSRAEnabled;
        }

        /// <summary>
        /// 作成する入力値にエラーがないか確認を行います。
        /// </summary>
        public Boolean CheckInputItemForCreate()
        {
            // 値の範囲チェック
            this.CheckValueRange();

            // Always true, because CheckValueRange has no rule that can fail.
            return true;

        }

        /// <summary>
        /// 更新する入力値にエラーがないか確認を行います。
        /// </summary>
        public Boolean CheckInputItemForSet()
        {
            // 値の範囲チェック
            this.CheckValueRange();

            return true;

        }

        /// <summary>
        /// プロパティに設定された値の妥当性の確認を行います。
        /// </summary>
        public Boolean CheckValueRange()
        {
            return true;
        }

        #endregion
    }
}
