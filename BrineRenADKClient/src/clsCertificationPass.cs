/*
 * Carries three string values between client code and the web-service type cCertificationPass.
 * ConvertToWebIF copies them into a new cCertificationPass and SetFromWebIF copies them back,
 * while the constructor starts all three as empty strings. Both input checks call CheckValueRange,
 * which returns true without examining any field.
 */
using BrineRen.ADK.Client.WebServiceIF;
using System;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// クライアント用クラス「clsCertificationPass」
    /// </summary>
    [Serializable]
    public class clsCertificationPass : ICSRCTask
    {
        /// <summary>
        /// メールアドレス
        /// </summary>
        private string _MailAddress;
        public string MailAddress
        {
            get { return _MailAddress; }
            set { _MailAddress = value; }
        }

        /// <summary>
        /// PKCS12パスワード
        /// </summary>
        private string _PKCS12Pass;
        public string PKCS12Pass
        {
            get { return _PKCS12Pass; }
            set { _PKCS12Pass = value; }
        }

        /// <summary>
        /// ZIPパスワード
        /// </summary>
        private string _ZipPass;
        public string ZipPass
        {
            get { return _ZipPass; }
            set { _ZipPass = value; }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public clsCertificationPass()
        {
            // Starting from empty strings means a new instance converts to a web object holding
            // empty values rather than null.
            _MailAddress = string.Empty;
            _PKCS12Pass = string.Empty;
            _ZipPass = string.Empty;
        }


        /// <summary>
        /// WebIF用オブジェクトに変換する
        /// </summary>
        /// <returns>WebIF用オブジェクト</returns>
        public object ConvertToWebIF()
        {
            // Each call returns a new object; the result is typed as object and callers cast it to
            // cCertificationPass.
            return new cCertificationPass()
            {
                MailAddress = this.MailAddress,
                PKCS12Pass = this.PKCS12Pass,
                ZipPass = this.ZipPass
            };
        }

        /// <summary>
        /// WebIF用オブジェクトから格納する
        /// </summary>
        /// <param name="objWebIF">WebIF用オブジェクト</param>
        public void SetFromWebIF(object objWebIF)
        {
            // A wrong type throws InvalidCastException here; unlike clsLMSData.SetFromWebIF there
            // is no early return, so null passes the cast and the next line throws
            // NullReferenceException.
            cCertificationPass objConvert = (cCertificationPass)objWebIF;

            this.MailAddress = objConvert.MailAddress;
            this.PKCS12Pass = objConvert.PKCS12Pass;
            this.ZipPass = objConvert.ZipPass;
        }

        /// <summary>
        /// データ生成用引数の必須チェックを行う
        /// </summary>
        /// <returns></returns>
        public bool CheckInputItemForCreate()
        {
            // 桁数超過チェック
            CheckValueRange();

            // 正常
            return true;
        }

        /// <summary>
        /// データ設定用引数の必須チェックを行う
        /// </summary>
        /// <returns></returns>
        public bool CheckInputItemForSet()
        {
            // 桁数超過チェック
            CheckValueRange();

            // 正常
            return true;
        }

        /// <summary>
        /// 値制限チェック
        /// </summary>
        /// <returns></returns>
        /// <remarks>
        /// 桁数超過した場合は例外を発行する
        /// </remarks>
        public bool CheckValueRange()
        {
            // 正常
            return true;
        }
    }
}
