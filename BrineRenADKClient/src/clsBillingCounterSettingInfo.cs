/*
 * Groups the billing-counter settings of one device, identified by CenterID and DeviceID, into a
 * color-mode array and a monochrome-mode array of clsBillingCounterSetting, together with YMCFlag.
 * ConvertToWebIF copies the scalar fields to a new cBillingCounterSettingInfo and rebuilds each
 * array element by element through clsBillingCounterSetting.ConvertToWebIF. SetFromWebIF does the
 * reverse: it creates a fresh clsBillingCounterSetting for each interface element and fills it
 * with that element's SetFromWebIF. Both arrays keep their length and order through either
 * conversion. The input checks end in CheckValueRange, which returns true without reading any
 * field, so the nested settings are not checked either.
 */
using System;
using BrineRen.ADK.Client.WebServiceIF;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// 課金カウンタ設定情報
    /// </summary>
    [Serializable]
    public class clsBillingCounterSettingInfo :
        ICSRCTask
    {
        #region member variable

        /// <summary>センタID</summary>
        private string _CenterID;

        /// <summary>装置ID</summary>
        private string _DeviceID;

        /// <summary>モノクロフラグ</summary>
        private Boolean _YMCFlag;

        /// <summary>カラーモード課金カウンタ設定</summary>
        private clsBillingCounterSetting[] _ColorSetting;

        /// <summary>モノクロモード課金カウンタ設定</summary>
        private clsBillingCounterSetting[] _BlackSetting;

        #endregion member variable

        #region Constructor

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public clsBillingCounterSettingInfo()
        {
            this._CenterID = null;
            this._DeviceID = null;
            this._YMCFlag = false;
            this._ColorSetting = null;
            this._BlackSetting = null;
        }

        #endregion Constructor

        #region public member variable

        /// <summary>
        /// センタID
        /// </summary>
        public string CenterID
        {
            get { return this._CenterID; }
            set { this._CenterID = value; }
        }

        /// <summary>
        /// 装置ID
        /// </summary>
        public string DeviceID
        {
            get { return this._DeviceID; }
            set { this._DeviceID = value; }
        }

        /// <summary>
        /// モノクロフラグ
        /// </summary>
        public Boolean YMCFlag
        {
            get { return this._YMCFlag; }
            set { this._YMCFlag = value; }
        }

        /// <summary>
        /// カラーモード課金カウンタ設定
        /// </summary>
        public clsBillingCounterSetting[] ColorSetting
        {
            get { return this._ColorSetting; }
            set { this._ColorSetting = value; }
        }

        /// <summary>
        /// モノクロモード課金カウンタ設定
        /// </summary>
        public clsBillingCounterSetting[] BlackSetting
        {
            get { return this._BlackSetting; }
            set { this._BlackSetting = value; }
        }

        #endregion public member variable

        #region public method

        /// <summary>
        /// クライアントADKのデータをWebサービスIFのデータにコンバートする。
        /// </summary>
        /// <returns>変換後のWebサービスIFのデータ</returns>
        public object ConvertToWebIF()
        {
            cBillingCounterSettingInfo objWebIF = new cBillingCounterSettingInfo();

            objWebIF.CenterID = CenterID;
            objWebIF.DeviceID = DeviceID;
            objWebIF.YMCFlag = YMCFlag;
            // A null ColorSetting is skipped, so the interface object's ColorSetting is never
            // assigned here. An empty array yields an empty interface array of length 0.
            if (ColorSetting != null)
            {
                // GetLength(0) of a one-dimensional array equals its Length. For example, three
                // color settings give an interface array of three converted elements in the same
                // order.
                int length = ColorSetting.GetLength(0);
                objWebIF.ColorSetting = new cBillingCounterSetting[length];
                for (int i = 0; i < length; ++i)
                {
                    // ConvertToWebIF is typed to return object, so its result is cast back to
                    // cBillingCounterSetting. A null element in ColorSetting throws
                    // NullReferenceException at this call, and no result is returned.
                    objWebIF.ColorSetting[i] = (cBillingCounterSetting)ColorSetting[i].ConvertToWebIF();
                }
            }
            if (BlackSetting != null)
            {
                int length = BlackSetting.GetLength(0);
                objWebIF.BlackSetting = new cBillingCounterSetting[length];
                for (int i = 0; i < length; ++i)
                {
                    // Mirrors the color loop for the monochrome array. A null BlackSetting leaves
                    // the interface field unassigned, and a null element throws at the call.
                    objWebIF.BlackSetting[i] = (cBillingCounterSetting)BlackSetting[i].ConvertToWebIF();
                }
            }

            return objWebIF;
        }

        /// <summary>
        /// Webサービスのデータをクライアントのデータにコンバートする。
        /// </summary>
        /// <param name="objWebIF">変換するWebサービスデータ</param>
        public void SetFromWebIF(object objWebIF)
        {
            // A null argument makes the following assignments throw NullReferenceException. An
            // object of another type throws InvalidCastException here, before anything is copied.
            cBillingCounterSettingInfo webIF = (cBillingCounterSettingInfo)objWebIF;

            this.CenterID = webIF.CenterID;
            this.DeviceID = webIF.DeviceID;
            this.YMCFlag = webIF.YMCFlag;
            // Unlike ConvertToWebIF, a null interface array is not skipped; the else branch sets
            // this object's array to null, so any earlier ColorSetting is dropped rather than
            // kept.
            if (webIF.ColorSetting != null)
            {
                int length = webIF.ColorSetting.GetLength(0);
                this.ColorSetting = new clsBillingCounterSetting[length];
                for (int i = 0; i < length; ++i)
                {
                    // The newly allocated array holds only nulls, so each slot needs a new client
                    // object before SetFromWebIF can fill it.
                    this.ColorSetting[i] = new clsBillingCounterSetting();
                    this.ColorSetting[i].SetFromWebIF(webIF.ColorSetting[i]);
                }
            }
            else
            {
                this.ColorSetting = null;
            }
            if (webIF.BlackSetting != null)
            {
                int length = webIF.BlackSetting.GetLength(0);
                this.BlackSetting = new clsBillingCounterSetting[length];
                for (int i = 0; i < length; ++i)
                {
                    this.BlackSetting[i] = new clsBillingCounterSetting();
                    // Same element-by-element rebuild for the monochrome array. A null interface
                    // element reaches the nested SetFromWebIF, whose first field access then
                    // throws.
                    this.BlackSetting[i].SetFromWebIF(webIF.BlackSetting[i]);
                }
            }
            else
            {
                this.BlackSetting = null;
            }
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
            // Returns true without reading any field. The Create and Set checks therefore accept
            // all values, including null IDs and null setting arrays.
            return true;
        }

        #endregion public method
    }
}
