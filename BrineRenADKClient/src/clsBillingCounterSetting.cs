/*
 * Holds one billing-counter setting (a size name, a division number, and two double arrays of
 * thresholds and coefficients) and moves it field by field to and from the Web service interface
 * type cBillingCounterSetting. ConvertToWebIF builds a new interface object from the four
 * properties. SetFromWebIF casts its argument to that type and copies the same four values back.
 * The Create and Set checks both call CheckValueRange, which reads no field and returns true, so
 * any combination of values passes. clsBillingCounterSettingInfo keeps arrays of this type and
 * calls these two conversions once for each element.
 */
using System;
using BrineRen.ADK.Client.WebServiceIF;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// 課金カウンタ設定情報
    /// </summary>
    [Serializable]
    public class clsBillingCounterSetting :
        ICSRCTask
    {
        #region member variable

        /// <summary>用紙サイズ名</summary>
        private string _SizeName;
        
        /// <summary>除算値</summary>
        private int _DivisionNumber;

        /// <summary>閾値</summary>
        private double[] _Thresholds;

        /// <summary>課金数算出係数</summary>
        private double[] _Coefficients;

        #endregion member variable

        #region Constructor

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public clsBillingCounterSetting()
        {
            this._SizeName = null;
            // The division number starts at -1 rather than 0. No check in this class reads it, so
            // a setting made with the default constructor converts with DivisionNumber -1.
            this._DivisionNumber = -1;
            this._Thresholds = null;
            this._Coefficients = null;
        }

        #endregion Constructor

        #region public member variable

        /// <summary>
        /// 用紙サイズ名
        /// </summary>
        public string SizeName
        {
            get { return this._SizeName; }
            set { this._SizeName = value; }
        }

        /// <summary>
        /// 除算値
        /// </summary>
        public int DivisionNumber
        {
            get { return this._DivisionNumber; }
            set { this._DivisionNumber = value; }
        }

        /// <summary>
        /// 閾値
        /// </summary>
        public double[] Thresholds
        {
            get { return this._Thresholds; }
            set { this._Thresholds = value; }
        }

        /// <summary>
        /// 課金数算出係数
        /// </summary>
        public double[] Coefficients
        {
            get { return this._Coefficients; }
            set { this._Coefficients = value; }
        }

        #endregion public member variable

        #region public method

        /// <summary>
        /// クライアントADKのデータをWebサービスIFのデータにコンバートする。
        /// </summary>
        /// <returns>変換後のWebサービスIFのデータ</returns>
        public object ConvertToWebIF()
        {
            // The two arrays are handed over through the properties as they are, with no
            // per-element loop. This differs from the nested setting arrays in
            // clsBillingCounterSettingInfo, which are converted element by element.
            return new cBillingCounterSetting()
            {
                SizeName = this.SizeName,
                DivisionNumber = this.DivisionNumber,
                Thresholds = this.Thresholds,
                Coefficients = this.Coefficients,
            };
        }

        /// <summary>
        /// Webサービスのデータをクライアントのデータにコンバートする。
        /// </summary>
        /// <param name="objWebIF">変換するWebサービスデータ</param>
        public void SetFromWebIF(object objWebIF)
        {
            // A null argument casts to a null webIF, so the next line throws
            // NullReferenceException. An object of any other type throws InvalidCastException
            // here, before any field is changed.
            cBillingCounterSetting webIF = (cBillingCounterSetting)objWebIF;

            this.SizeName = webIF.SizeName;
            this.DivisionNumber = webIF.DivisionNumber;
            this.Thresholds = webIF.Thresholds;
            this.Coefficients = webIF.Coefficients;
        }

        /// <summary>
        /// Create項目の入力値チェック。
        /// </summary>
        /// <returns>
        ///   <c>true</c> パラメータが有効な場合;
        ///   <c>false</c> パラメータ無効
        /// </returns>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_ParameterException">パラメータ例外</exception>
        public bool CheckInputItemForCreate()
        {
            // 有効範囲チェック
            this.CheckValueRange();
            // Invalid input would only ever show up as an exception from CheckValueRange; this
            // method never returns false.
            return true;
        }

        /// <summary>
        /// Set項目の入力値チェック。
        /// </summary>
        /// <returns>
        ///   <c>true</c> パラメータが有効な場合;
        ///   <c>false</c> パラメータ無効
        /// </returns>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_ParameterException">パラメータ例外</exception>
        public bool CheckInputItemForSet()
        {
            // 有効範囲チェック
            this.CheckValueRange();
            return true;
        }

        /// <summary>
        /// 有効範囲チェック。
        /// 範囲外の場合、BRAVOLIX_ParameterException例外
        /// </summary>
        /// <returns>
        /// 	<c>true</c> 正常;
        /// 	<c>false</c> 範囲外の場合
        /// </returns>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_ParameterException">パラメータ例外</exception>
        public bool CheckValueRange()
        {
            // Returns true without reading any field, so both input checks succeed for every
            // value, including null arrays and a DivisionNumber of -1.
            return true;
        }

        #endregion public method
    }
}
