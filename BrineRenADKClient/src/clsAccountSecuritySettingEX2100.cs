/*
 * Adds a flag that tells whether the device supports the enhanced security mode to the account
 * security setting, and converts it to and from cAccountSecuritySettingEX2100. ConvertToWebIF
 * copies four inherited settings and the flag into a new web object; SetFromWebIF lets the base
 * class read its part first and then reads the flag from the same argument. Validation checks
 * nothing: both entry points call a CheckValueRange that returns true, and neither calls the base
 * checks.
 */
using System;
using BrineRen.ADK.Client.WebServiceIF;

namespace BrineRen.ADK.Client
{

    /// <summary>
    /// 221専用のアカウントセキュリティ設定(235以降はclsAccountSecuritySettingEX235参照)
    /// </summary>
    [Serializable]
    public class clsAccountSecuritySettingEX2100 : clsAccountSecuritySetting, ICSRCTask
    {
        private bool _bIsEnhancedSecurityEnabled;		// 装置側が拡張セキュリティ(新セキュリティ)に対応しているかどうか

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public clsAccountSecuritySettingEX2100()
        {
            // Defaults to false, so a setting built here reports no enhanced security until the
            // flag is set.
            this._bIsEnhancedSecurityEnabled = false;
        }

        /// <summary>
        /// 装置側が拡張セキュリティ(新セキュリティ)に対応しているかどうか を取得/設定します。
        /// </summary>
        public bool IsEnhancedSecurityEnabled
        {
            get { return this._bIsEnhancedSecurityEnabled; }
            set { this._bIsEnhancedSecurityEnabled = value; }
        }

        /// <summary>
        /// WebServiceで使用するクラスに変換します。
        /// </summary>
        /// <returns>変換後のクラス</returns>
        public object ConvertToWebIF()
        {
            // Only these five members are copied; anything else the base class holds is not
            // carried to the web object.
            cAccountSecuritySettingEX2100 addingObj = new cAccountSecuritySettingEX2100()
            {
                // 既存分のクラス取得
                CheckUserID = this.CheckUserID,
                MinUserIDLength = this.MinUserIDLength,
                CheckUserPassword = this.CheckUserPassword,
                MinPasswordLength = this.MinPasswordLength,

                // このクラスのメンバ取得
                IsEnhancedSecurityEnabled = this.IsEnhancedSecurityEnabled
            };

            // 変換後のオブジェクトを返す
            return addingObj;

        }

        /// <summary>
        /// WebServiceで使用するクラスから取得した情報をセットします。
        /// </summary>
        /// <param name="objWebIF">WebServiceで使用するクラス</param>
        public void SetFromWebIF(object objWebIF)
        {
            // The base call sees the same argument; a wrong type or null fails either in that call
            // or in the next two lines, before the flag is touched.
            base.SetFromWebIF(objWebIF);	// 親クラスのメンバをセット

            // メンバの取得
            cAccountSecuritySettingEX2100 csAccountSecuritySetting = (cAccountSecuritySettingEX2100)objWebIF;

            //  このクラスのメンバ
            this.IsEnhancedSecurityEnabled = csAccountSecuritySetting.IsEnhancedSecurityEnabled;
        }

        // =====================================
        //  ICSRCTask メンバー 
        // =====================================
        /// <summary>
        /// バリデーションチェック
        /// 指定した対象オブジェクトが、作成指示として作成・利用の妥当性を確認する
        /// </summary>
        /// <returns> 妥当性をチェックできた場合は、true</returns>
        public bool CheckInputItemForCreate()
        {

            // 基礎値の設定
            CheckValueRange();
            return true;

        }

        /// <summary>
        /// バリデーションチェック
        /// 指定した対象オブジェクトが、設定指示として作成・利用の妥当性を確認する
        /// </summary>
        /// <returns>妥当性をチェックできた場合は、true</returns>
        public bool CheckInputItemForSet()
        {
            // 基礎値の設定
            CheckValueRange();
            return true;
        }

        /// <summary>
        /// バリデーションチェック
        /// リミット値の設定
        /// </summary>
        /// <returns>成功の場合は、true</returns>
        public Boolean CheckValueRange()
        {

            // Returns true without checks, so limits on the inherited lengths are not tested on
            // this path.
            return true;
        }
    }
}
