/*
 * Adds the ThirdDeviceEnabled flag on top of the two inherited flags and converts all three to and
 * from cSupportedFunctionEX2100R1. ConvertToWebIF lets the lower level build its web object, then
 * copies that object's two flags and adds this one. SetFromWebIF lets the lower level copy its
 * flags first. Like the lower levels, these members hide rather than override, so the static type
 * of the reference picks which level runs.
 */
using System;
using BrineRen.ADK.Client.WebServiceIF;
using BrineRen.ADK.Common;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// サポート機能クラス(EX-2100R3サポート機能)
    /// </summary>
    [Serializable]
    public class clsSupportedFunctionEX2100R1 : clsSupportedFunctionEX2100
    {
        #region publicメソッド
        /// <summary>
        /// サポート機能クラスを作成します。
        /// </summary>
        public clsSupportedFunctionEX2100R1()
        {
            // Base constructors run first, so CSRAEnabled, WWRSPFEnabled and ThirdDeviceEnabled
            // all start false.
            ThirdDeviceEnabled = false;
        }

        /// <summary>
        /// [EX-2100R3]第三者機器書込機能 利用可否
        /// </summary>
        public bool ThirdDeviceEnabled { get; set; }

        #endregion
        #region publicメソッド

        /// <summary>
        /// Web用に変換します。
        /// </summary>
        /// <returns>変換したサポート機能情報</returns>
        new public object ConvertToWebIF()
        {
            // Here base is the lower level, whose result is a cSupportedFunctionEX2100 already
            // holding CSRAEnabled and WWRSPFEnabled. Each level calls the one below it, so one
            // call walks the whole chain and builds one temporary web object per level.
            var webIF = (cSupportedFunctionEX2100)base.ConvertToWebIF();
            var webRet = new cSupportedFunctionEX2100R1()
            {
                CSRAEnabled = webIF.CSRAEnabled,
                WWRSPFEnabled = webIF.WWRSPFEnabled,
                ThirdDeviceEnabled = this.ThirdDeviceEnabled
            };
            return webRet;
        }

        /// <summary>
        /// サポート機能クラスをWeb用に変換したものに変換します。
        /// </summary>
        /// <param name="objWebIF">第1引数：変換したサポート機能情報</param>
        new public void SetFromWebIF(object objWebIF)
        {
            // The base call walks down the chain and copies CSRAEnabled and WWRSPFEnabled, each
            // level casting objWebIF to its own web type, before this level reads
            // ThirdDeviceEnabled. A cast that fails here leaves those two flags already updated.
            base.SetFromWebIF(objWebIF);
            var webIF = (cSupportedFunctionEX2100R1)objWebIF;
            this.ThirdDeviceEnabled = webIF.ThirdDeviceEnabled;
        }

        /// <summary>
        /// 作成する入力値にエラーがないか確認を行います。
        /// </summary>
        new public Boolean CheckInputItemForCreate()
        {
            // 値の範囲チェック
            this.CheckValueRange();

            // Calls the hiding CheckValueRange of this class, which returns true.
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
