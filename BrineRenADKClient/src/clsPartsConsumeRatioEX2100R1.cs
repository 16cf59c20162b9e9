/*
 * Adds a clsSupplyEntityInfo to the consumption ratio and maps both to
 * WebServiceIF.cPartsConsumeRatioEX2100R1. ConvertToWebIF copies the base fields itself and
 * converts the supply info. SetFromWebIF lets the base copy the shared fields, then fills the
 * supply info in place. Validation adds nothing beyond the base ratio range.
 */
using System;

using BrineRen.ADK.Common;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// カウンタ情報クラスを表します。
    /// </summary>
    [Serializable()]
    public class clsPartsConsumeRatioEX2100R1 : clsPartsConsumeRatio, ICSRCTask
    {
        #region "コンストラクタ"
        /// <summary>
        /// カウンタ情報クラスのインスタンスを初期化します。
        /// </summary>
        public clsPartsConsumeRatioEX2100R1()
        {
            // Created up front because both conversions call into it without a null check.
            // Assigning null through the property makes them throw NullReferenceException.
            _SupplyEntityInfo = new clsSupplyEntityInfo();
        }      
        #endregion

        #region "メンバ変数"
        private clsSupplyEntityInfo _SupplyEntityInfo;
        #endregion

        #region "プロパティ"
        /// <summary>
        /// 交換対象情報を取得・設定します。
        /// </summary>
        /// <value>交換対象情報。</value>
        public clsSupplyEntityInfo SupplyEntityInfo
        {
            get
            {
                return _SupplyEntityInfo;
            }
            set
            {
                _SupplyEntityInfo = value;
            }
        }
        #endregion

        #region ICSRCTaskメンバ

        /// <summary>
        /// 継承元のアセンブリのクラスから値をコピーして設定します。
        /// </summary>
        /// <returns>継承元のアセンブリのクラスのインスタンス。</returns>
        public new object ConvertToWebIF()
        {
            BrineRen.ADK.Client.WebServiceIF.cPartsConsumeRatioEX2100R1 objWeb = new BrineRen.ADK.Client.WebServiceIF.cPartsConsumeRatioEX2100R1();
            objWeb.ItemNo = this.ItemNo;
            objWeb.ItemName = this.ItemName;
            objWeb.ConsumeRatio = this.ConsumeRatio;
            objWeb.StartDate = this.StartDate;
            objWeb.EndDate = this.EndDate;
            // The supply info converts itself, and the result is cast to cSupplyEntityInfo.
            objWeb.SupplyEntityInfo = (WebServiceIF.cSupplyEntityInfo)this._SupplyEntityInfo.ConvertToWebIF();
            return objWeb;
        }

        /// <summary>
        /// 継承元のアセンブリのクラスのインスタンスから値をコピーします。
        /// </summary>
        /// <param name="objWebIF">継承元のアセンブリのクラスのインスタンス。</param>
        public new void SetFromWebIF(object objWebIF)
        {
            // The base cast to cPartsConsumeRatio must accept this web object, so the web type has
            // to derive from it.
            base.SetFromWebIF(objWebIF);

            BrineRen.ADK.Client.WebServiceIF.cPartsConsumeRatioEX2100R1 objWeb =
                (BrineRen.ADK.Client.WebServiceIF.cPartsConsumeRatioEX2100R1)objWebIF;

            // Fills the existing supply object rather than building a new one, so references taken
            // earlier see the new values.
            this._SupplyEntityInfo.SetFromWebIF(objWeb.SupplyEntityInfo);
        }
        #endregion

        #region ICSRCTaskメンバ

        /// <summary>
        /// WebMethodに渡す引数値をチェックします。
        /// </summary>
        /// <returns>引数値が有効であるかを示す値。True：有効。</returns>
        /// <exception cref="BRAVOLIX_ParameterException">プロパティに指定する引数が正しくない時にスローされえます。</exception>
        public new bool CheckInputItemForCreate()
        {
            // This calls this class's check, which also runs the base 0 to 100 ConsumeRatio rule.
            this.CheckValueRange();
            return true;
        }

        /// <summary>
        /// WebMethodに渡す引数値をチェックします。
        /// </summary>
        /// <returns>引数値が有効であるかを示す値。True：有効。</returns>
        /// <exception cref="BRAVOLIX_ParameterException">プロパティに指定する引数が正しくない時にスローされえます。</exception>
        public new bool CheckInputItemForSet()
        {
            // Only the base ratio range applies; SupplyEntityInfo itself is never validated.
            this.CheckValueRange();
            return true;

        }
        #endregion
        /// <summary>
        /// クラス内のPublicプロパティ（入力値）をチェックし規定範囲範囲外アクセスのパラメータ例外エラーを生成します
        /// </summary>
        /// <returns>引数値が有効であるかを示す値。True：有効。</returns>
        public new bool CheckValueRange()
        {
            //追加仕様が見つからず、チェック項目なし
            base.CheckValueRange();
            return true;
        }
    }
}
