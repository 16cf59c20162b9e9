/*
 * Holds a From/To pair of DateTime values as an ICSRCTask, set either through the two-argument
 * constructor or through the properties. Both input checks route through CheckValueRange.
 */
using System;
using BrineRen.ADK.Common;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// 日付(From～To)クラス
    /// </summary>
    [Serializable]
    public class clsDateRange : ICSRCTask
    {
        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public clsDateRange()
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public clsDateRange(DateTime from, DateTime to)
        {
            // Both values are stored exactly as passed, with no conversion.
            this._From = from;
            this._To = to;
        }
        #endregion

        
        #region メンバ変数

        /// <summary>
        /// A default-built object leaves both fields at default(DateTime), which is
        /// DateTime.MinValue.
        /// </summary>
        private DateTime _From;
        private DateTime _To;

        #endregion

        #region プロパティ

        /// <summary>
        /// From
        /// </summary>
        public DateTime From
        {
            get { return _From; }
            set { _From = value; }
        }

        /// <summary>
        /// To
        /// </summary>
        public DateTime To
        {
            get { return _To; }
            set { _To = value; }
        }

        #endregion

        #region WebIFメソッド

        /// <summary>
        /// ADK用WebInterface型変換メソッド
        /// </summary>
        /// <returns>ADK用WebInterface型変換データ</returns>
        public object ConvertToWebIF()
        {
            return null;
        }

        /// <summary>
        /// ADKへの設定メソッド
        /// </summary>
        /// <param name="objWebIF">ADK WebInterface型変換データ</param>
        public void SetFromWebIF(object objWebIF)
        {
        }
        #endregion

        #region ICSRCTask メンバ

        /// <summary>
        /// 入力項目チェック(生成）
        /// </summary>
        /// <returns>入力結果</returns>
        public bool CheckInputItemForCreate()
        {
            this.CheckValueRange();
            return true;
        }

        /// <summary>
        /// 入力項目チェック(設定）
        /// </summary>
        /// <returns>入力結果</returns>
        public bool CheckInputItemForSet()
        {

            this.CheckValueRange();

            return true;
        }

        /// <summary>
        /// 文字列長チェック
        /// </summary>
        /// <returns>入力結果</returns>
        public bool CheckValueRange()
        {

            return true;
        }

        #endregion

    }
}
