/*
 * Holds one INI-style setting as section, key and value strings and copies them unchanged to and
 * from cIniInfo. CheckInputItemForSet requires Section and Key but allows a null Value, while
 * CheckInputItemForCreate requires nothing. Both then run CheckValueRange, which limits each
 * non-null string to 255 characters. It checks them in the order Section, Key, Value, so the first
 * overlong one is the field named in the exception message.
 */
using System;
using BrineRen.ADK.Common;
using BrineRen.ADK.Client.WebServiceIF;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// IniInfo
    /// </summary>
    [Serializable]
    public class clsIniInfo :
        ICSRCTask
    {
        #region member variable

        /// <summary>Iniファイルのセクション名称</summary>
        private string _Section;

        /// <summary>キー名</summary>
        private string _Key;

        /// <summary>値</summary>
        private string _Value;

        #endregion member variable

        #region Constructor

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public clsIniInfo()
        {
        }

        /// <summary>
        /// コンストラクタ（引数1）
        /// </summary>
        /// <param name="section">Iniファイルのセクション名称</param>
        /// <param name="key">キー名</param>
        /// <param name="value">値</param>
        public clsIniInfo(string section, string key, string value)
        {
            // No length check runs here; limits are enforced only when one of the check methods is
            // called.
            this._Section = section;
            this._Key = key;
            this._Value = value;
        }

        #endregion Constructor

        #region public member variable

        /// <summary>
        /// Iniファイルのセクション名称
        /// </summary>
        public string Section
        {
            get { return this._Section; }
            set { this._Section = value; }
        }

        /// <summary>
        /// キー名
        /// </summary>
        public string Key
        {
            get { return this._Key; }
            set { this._Key = value; }
        }

        /// <summary>
        /// 値
        /// </summary>
        public string Value
        {
            get { return this._Value; }
            set { this._Value = value; }
        }

        #endregion public member variable

        #region public method

        /// <summary>
        /// クライアントADKのデータをWebサービスIFのデータにコンバートする。
        /// </summary>
        /// <returns>変換後のWebサービスIFのデータ</returns>
        public object ConvertToWebIF()
        {
            // Conversion does not validate, so an object converts as it stands whether or not a
            // check has been run.
            return new cIniInfo()
            {
                Section = this.Section,
                Key = this.Key,
                Value = this.Value,
            };
        }

        /// <summary>
        /// Webサービスのデータをクライアントのデータにコンバートする。
        /// </summary>
        /// <param name="objWebIF">変換するWebサービスデータ</param>
        public void SetFromWebIF(object objWebIF)
        {
            // A null argument throws NullReferenceException on the next line. An object of any
            // other type throws InvalidCastException here.
            cIniInfo webIF = (cIniInfo)objWebIF;

            this.Section = webIF.Section;
            this.Key = webIF.Key;
            this.Value = webIF.Value;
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
            // 必須項目のチェック
            if (this.Section == null || this.Key == null)
            {
                // A null Section and a null Key share one message naming only the class; this runs
                // before any length test.
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException05 +
                    this.GetType().Name);
            }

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
            // 有効値チェック

            // Iniファイルのセクション名称
            if (this.Section != null)
            {
                // 文字数チェック
                if (Section.Length < 0 || Section.Length > 255)
                {
                    // はみ出ていたらエラー
                    throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 +
                        this.GetType().Name + ".Section");
                }
            }
            // キー名
            if (this.Key != null)
            {
                // 文字数チェック
                if (Key.Length < 0 || Key.Length > 255)
                {
                    // はみ出ていたらエラー
                    throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 +
                        this.GetType().Name + ".Key");
                }
            }
            // 値
            if (this.Value != null)
            {
                // 文字数チェック
                if (Value.Length < 0 || Value.Length > 255)
                {
                    // はみ出ていたらエラー
                    throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 +
                        this.GetType().Name + ".Value");
                }
            }
            // Example: Section "General", a 256-character Key and a null Value throw with ".Key".
            // A 255-character key passes, and empty strings pass because the lower limit is 0.
            return true;
        }

        #endregion public method
    }
}
