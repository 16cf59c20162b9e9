/*
 * Holds a country code and country name for XMPP region data and maps them to and from
 * cXMPPRegionInfo. clsWWRSPFTempDeviceInfo nests it and calls its conversion and CheckValueRange
 * directly. Only CountryCode is validated, and it must be exactly 2 characters when not null.
 * CountryName is accepted as is, including empty.
 */
using System;
using BrineRen.ADK.Common;
using BrineRen.ADK.Client.WebServiceIF;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// XMPP地域情報クラス
    /// </summary>
    [Serializable]
    public class clsXMPPRegionInfo : ICSRCTask
    {

        #region プロパティ
        private string _CountryCode;
        /// <summary>
        /// 国番号
        /// </summary>
        public string CountryCode { get { return _CountryCode; } set { _CountryCode = value; } }

        private string _CountryName;
        /// <summary>
        /// 国名
        /// </summary>
        public string CountryName { get { return _CountryName; } set { _CountryName = value; } }
        #endregion

        #region CTOR

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public clsXMPPRegionInfo()
        {
            // Null defaults let a new instance pass every check.
            this.CountryCode = null;
            this.CountryName = null;
        }

        #endregion

        #region ICSRCTaskメンバ

        /// <summary>
        /// WebIFに渡す型に変換
        /// </summary>
        /// <returns></returns>
        public object ConvertToWebIF()
        {
            // A new interface object is built per call from the current values.
            cXMPPRegionInfo obj = new cXMPPRegionInfo()
            {
                CountryCode = this.CountryCode,
                CountryName = this.CountryName
            };
            return obj;
        }

        /// <summary>
        /// WebIFから渡された型からセットする
        /// </summary>
        /// <param name="objWebIF"></param>
        public void SetFromWebIF(object objWebIF)
        {
            // The cast throws InvalidCastException for any other type.
            cXMPPRegionInfo obj = (cXMPPRegionInfo)objWebIF;
            this.CountryCode = obj.CountryCode;
            this.CountryName = obj.CountryName;
        }

        /// <summary>
        /// 作成時に入力が必要な項目が入力されているか、
        /// 指定した値で正しい値がセットされているかをチェック
        /// </summary>
        public bool CheckInputItemForCreate()
        {
            // 項目の値をチェック
            this.CheckValueRange();

            // No required fields, so create and set both reduce to the range check.
            return true;
        }

        /// <summary>
        /// 設定変更時に入力が必要な項目が入力されているか、
        /// 指定した値で正しい値がセットされているかをチェック
        /// </summary>
        public bool CheckInputItemForSet()
        {
            // 項目の値をチェック
            this.CheckValueRange();

            return true;
        }

        /// <summary>
        /// セットされた項目の値の範囲をチェック
        /// </summary>
        public bool CheckValueRange()
        {
            //国番号
            if (this.CountryCode != null)
            {
                // Example: a one- or three-character code throws, a two-character code passes, and
                // null skips the test.
                if (this.CountryCode.Length != 2)
                {
                    throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".CountryCode");
                }
            }
            return true;
        }

        #endregion


    }
}
