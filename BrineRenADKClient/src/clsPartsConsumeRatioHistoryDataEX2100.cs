/*
 * Adds an area unit to the consumable usage read and maps it to
 * WebServiceIF.cPartsConsumeRatioHistoryDataEX2100. Its main job is keeping EX2100R1 entries
 * intact. ConvertToWebIF type-tests each entry to reach the derived conversion. SetFromWebIF
 * rebuilds the entries after the base has filled them, choosing each client type from the web
 * entry's type. Validation is exactly the base counter range check.
 */
using System;

using BrineRen.ADK.Common;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// 消耗品消費率の取得クラスを表します。
    /// </summary>
    [Serializable()]
    public class clsPartsConsumeRatioHistoryDataEX2100 : clsPartsConsumeRatioHistoryData, ICSRCTask
    {
        #region "コンストラクタ"
        /// <summary>
        /// 消耗品消費状況の取得クラスのインスタンスを初期化します。
        /// </summary>
        public clsPartsConsumeRatioHistoryDataEX2100()
        {
            // NOTSELECTED is the starting unit, and no check rejects it.
            _Unit = enumCounterUnit.NOTSELECTED;
        }      
        #endregion

        #region "メンバ変数"
        private enumCounterUnit _Unit;                // 面積単位
        #endregion

        #region "プロパティ"

        /// <summary>
        /// 面積単位を取得・設定します。
        /// </summary>
        /// <value>面積単位。</value>
        public enumCounterUnit Unit
        {
            get
            {
                return _Unit;
            }
            set
            {
                _Unit = value;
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
            BrineRen.ADK.Client.WebServiceIF.cPartsConsumeRatioHistoryDataEX2100 objWeb
                = new BrineRen.ADK.Client.WebServiceIF.cPartsConsumeRatioHistoryDataEX2100();
            // The base fields are copied again here because the base conversion would build the
            // plain web type.
            objWeb.RetrieveTime = this.RetrieveTime;
            objWeb.TotalCount = this.TotalCount;
            objWeb.PrintCount = this.PrintCount;
            if (this.PartsData != null)
            {
                objWeb.PartsData = new BrineRen.ADK.Client.WebServiceIF.cPartsConsumeRatio[this.PartsData.Length];
                for (int i = 0; i < this.PartsData.Length; i++)
                {
                    // The type test and cast are needed to reach the hidden EX2100R1 conversion;
                    // without them the base method would run and drop the supply info.
                    if(this.PartsData[i] is clsPartsConsumeRatioEX2100R1)
                    {
                        clsPartsConsumeRatioEX2100R1 objEx = (clsPartsConsumeRatioEX2100R1)this.PartsData[i];
                        objWeb.PartsData[i]
                            = (BrineRen.ADK.Client.WebServiceIF.cPartsConsumeRatio)objEx.ConvertToWebIF();
                    }
                    else
                    {
                        objWeb.PartsData[i]
                            = (BrineRen.ADK.Client.WebServiceIF.cPartsConsumeRatio)this.PartsData[i].ConvertToWebIF();
                    }
                }
            }
            // The enum cast keeps the numeric value, so the client and web unit enums must use the
            // same number for each member.
            objWeb.Unit = (BrineRen.ADK.Client.WebServiceIF.eCounterUnit)this._Unit;
            return objWeb;
        }

        /// <summary>
        /// 継承元のアセンブリのクラスのインスタンスから値をコピーします。
        /// </summary>
        /// <param name="objWebIF">継承元のアセンブリのクラスのインスタンス。</param>
        public new void SetFromWebIF(object objWebIF)
        {
            // The base fills the counters, the read time and a first PartsData of plain entries;
            // the block below replaces that array.
            base.SetFromWebIF(objWebIF);

            BrineRen.ADK.Client.WebServiceIF.cPartsConsumeRatioHistoryDataEX2100 objWeb =
                (BrineRen.ADK.Client.WebServiceIF.cPartsConsumeRatioHistoryDataEX2100)objWebIF;

            this.Unit = (enumCounterUnit)objWeb.Unit;
            // If the web array is null, both the base and this method leave the existing PartsData
            // alone.
            if (objWeb.PartsData != null)
            {
                this.PartsData = new clsPartsConsumeRatio[objWeb.PartsData.Length];
                for (int i = 0; i < objWeb.PartsData.Length; i++)
                {
                    // Each web entry decides the client type. EX2100R1 entries get the derived
                    // class so their supply info is copied, and all others get the base class.
                    if (objWeb.PartsData[i] is BrineRen.ADK.Client.WebServiceIF.cPartsConsumeRatioEX2100R1)
                    {
                        this.PartsData[i] = new clsPartsConsumeRatioEX2100R1();
                        ((clsPartsConsumeRatioEX2100R1)(this.PartsData[i]))
                            .SetFromWebIF(objWeb.PartsData[i]);
                    }
                    else
                    { 
                        this.PartsData[i] = new clsPartsConsumeRatio();
                        this.PartsData[i].SetFromWebIF(objWeb.PartsData[i]);
                    }
                }
            }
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
            // The base call and this class's check both end in the base range check, so the
            // counters are validated twice with the same result.
            base.CheckInputItemForCreate();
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
            base.CheckInputItemForSet();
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
            // Unit and the PartsData entries are not validated; only the base counter ranges
            // apply.
            base.CheckValueRange();
            //追加仕様が見つからず、チェック項目なし
            return true;
        }
    }
}
