/*
 * Records one part replacement: when it happened, the part's item number and name, and a running
 * count. It copies these four values to and from the web-service type and validates them for
 * create or set, throwing BRAVOLIX_ParameterException at the first bad value.
 */
using System;

using BrineRen.ADK.Client.Properties;
using BrineRen.ADK.Common;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// 部品交換履歴情報のクラス
    /// </summary>
    [Serializable]
    public class clsPartsExchangeHistory : ICSRCTask
    {
        #region フィールド

        /// <summary> 交換日時 </summary>
        private DateTime _ExchangeDate;

        /// <summary>品目番号</summary>
        private string _ItemNo;

        /// <summary>機能名</summary>
        private string _ItemName;

        /// <summary>部品累計数</summary>
        private int _Count;

        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public clsPartsExchangeHistory()
        {
            // ItemNo starts empty and Count starts at -1, and CheckValueRange rejects both, so a
            // new object needs them set before validation. ExchangeDate is never checked.
            this._ExchangeDate = DateTime.MinValue;
            this._ItemNo = string.Empty;
            this._ItemName = string.Empty;
            this._Count = -1;
        }

        #endregion

        #region プロパティ

        #region 交換日時

        /// <summary>
        /// 交換日時の取得/設定を行います。
        /// </summary>
        /// <value>交換日時</value>
        public DateTime ExchangeDate
        {
            get { return this._ExchangeDate; }
            set { this._ExchangeDate = value; }
        }

        #endregion

        #region 品目番号

        /// <summary>
        /// 品目番号の取得/設定を行います。
        /// </summary>
        /// <value>:品目番号</value>
        public string ItemNo
        {
            // Held as a string, unlike the integer item numbers of the billing rows; any non-empty
            // text passes validation.
            get { return this._ItemNo; }
            set { this._ItemNo = value; }
        }

        #endregion

        #region 機能名

        /// <summary>
        /// 機能名の取得/設定を行います。
        /// </summary>
        /// <value>機能名</value>
        public string ItemName
        {
            get { return this._ItemName; }
            set { this._ItemName = value; }
        }

        #endregion

        #region 部品累計数

        /// <summary>
        /// 部品累計数の取得/設定を行います。
        /// </summary>
        /// <value>部品累計数</value>
        public int Count
        {
            get { return this._Count; }
            set { this._Count = value; }
        }

        #endregion

        #endregion

        #region メソッド

        #region Webサービス用データ変換

        /// <summary>
        /// クラスをWebサービス用の型に変換する
        /// </summary>
        /// <returns>Webサービス用の型</returns>
        public object ConvertToWebIF()
        {
            // A plain four-value copy with no validation; callers must cast the result to
            // WebServiceIF.cPartsExchangeHistory.
            return new WebServiceIF.cPartsExchangeHistory()
            {
                ItemNo = this.ItemNo,
                ItemName = this.ItemName,
                Count = this.Count,
                ExchangeDate = this.ExchangeDate
            };
        }

        /// <summary>
        /// Webサービス用の型からクラスに値を設定する
        /// </summary>
        /// <param name="objWebIF">Webサービス用の値</param>
        public void SetFromWebIF(object objWebIF)
        {
            // Throws InvalidCastException for any other type. Values are taken as they are,
            // including null strings.
            WebServiceIF.cPartsExchangeHistory objData = (WebServiceIF.cPartsExchangeHistory)objWebIF;

            this.ItemNo = objData.ItemNo;
            this.ItemName = objData.ItemName;
            this.Count = objData.Count;
            this.ExchangeDate = objData.ExchangeDate;
        }

        #endregion

        #region 入力チェック

        /// <summary>
        /// 入力項目で、妥当性チェックを行います。
        /// 作成時に利用します。
        /// </summary>
        /// <returns>妥当性チェックの結果</returns>
        public bool CheckInputItemForCreate()
        {
            // Create and set share the same range check.
            this.CheckValueRange();
            return true;
        }

        /// <summary>
        /// 入力項目で、妥当性チェックを行います。
        /// 変更時に利用します。
        /// </summary>
        /// <returns>妥当性チェックの結果</returns>
        public bool CheckInputItemForSet()
        {
            this.CheckValueRange();
            return true;
        }

        /// <summary>
        /// クラスで扱うデータの値の範囲（データベースで扱う時のデータの範囲）が間違っていないかチェックを行います。
        /// </summary>
        /// <returns>チェック結果（true:OK、false:NG）</returns>
        public bool CheckValueRange()
        {        
            // Both null and empty ItemNo throw, and there is no length limit.
            if (string.IsNullOrEmpty(this.ItemNo))
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException04 + this.GetType().Name + ".ItemNo");
            }
            // Optional: null or empty skips the check; otherwise up to 160 characters pass.
            if (!string.IsNullOrEmpty(this.ItemName))
            {
                if (this.ItemName.Length < 0 || 160 < this.ItemName.Length)
                {
                    throw new BRAVOLIX_ParameterException(Resources.ParamException04 + this.GetType().Name + ".ItemName");
                }
            }
            // There is no -1 exemption: 0 passes, while the default -1 and 100000000 both throw.
            if (this.Count < 0 || 99999999 < this.Count)
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException04 + this.GetType().Name + ".Count");
            }
            // Never returns false; failures show up only as exceptions.
            return true;
        }

        #endregion

        #endregion
    }
}
