/*
 * Holds eight string settings as a serializable client object and copies them to and from the
 * web-service type cManagerSettingBackupSetData. There is no constructor, so each field starts as
 * null. CheckInputItemForCreate only runs CheckValueRange, while CheckInputItemForSet first
 * requires ProcessSetting to be non-null; both then apply the length rules, where ProcessSetting
 * must be exactly nine characters whenever it is not null, SSLUseFlg exactly one when not empty,
 * and the other strings must fit a maximum length when not empty. Every failure throws
 * BRAVOLIX_ParameterException naming the property.
 */
using BrineRen.ADK.Common;
using System;
using BrineRen.ADK.Client.WebServiceIF;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// クライアント用クラス「clsManagerSettingBackupSetData」
    /// </summary>
    [Serializable]
    public class clsManagerSettingBackupSetData : ICSRCTask
    {
        /// <summary>
        /// プロセス設定情報
        /// </summary>
        private string _ProcessSetting;
        /// <summary>
        /// Has no empty-string exemption: null is accepted by CheckValueRange, but "" or any length
        /// other than 9 throws.
        /// </summary>
        public string ProcessSetting
        {
            get { return _ProcessSetting; }
            set { _ProcessSetting = value; }
        }

        /// <summary>
        /// 暗号化パスワード
        /// </summary>
        private string _EncryptionPassword;
        /// <summary>
        /// Limited to 1 to 31 characters by CheckValueRange when not empty; this class stores and
        /// copies the value without any other processing.
        /// </summary>
        public string EncryptionPassword
        {
            get { return _EncryptionPassword; }
            set { _EncryptionPassword = value; }
        }

        /// <summary>
        /// バックアップフォルダのファイル名
        /// </summary>
        private string _ServerFolderName;
        public string ServerFolderName
        {
            get { return _ServerFolderName; }
            set { _ServerFolderName = value; }
        }

        /// <summary>
        /// サーバアドレス
        /// </summary>
        private string _ServerAddress;
        public string ServerAddress
        {
            get { return _ServerAddress; }
            set { _ServerAddress = value; }
        }

        /// <summary>
        /// 保存先オンラインストレージサーバのポート番号
        /// </summary>
        private string _PortNo;
        /// <summary>
        /// Kept as a string and checked only by length, 1 to 5, so "8080" passes and "443443"
        /// throws.
        /// </summary>
        public string PortNo
        {
            get { return _PortNo; }
            set { _PortNo = value; }
        }

        /// <summary>
        /// 保存先オンラインストレージサーバのログインユーザ名
        /// </summary>
        private string _LoginUserName;
        public string LoginUserName
        {
            get { return _LoginUserName; }
            set { _LoginUserName = value; }
        }

        /// <summary>
        /// 保存先オンラインストレージサーバのログインパスワード
        /// </summary>
        private string _LoginPassword;
        public string LoginPassword
        {
            get { return _LoginPassword; }
            set { _LoginPassword = value; }
        }

        /// <summary>
        /// SSL使用フラグ
        /// </summary>
        private string _SSLUseFlg;
        /// <summary>
        /// Checked only for being exactly one character when not empty, so "1" and "x" both pass
        /// while "10" throws.
        /// </summary>
        public string SSLUseFlg
        {
            get { return _SSLUseFlg; }
            set { _SSLUseFlg = value; }
        }

        /// <summary>
        /// WebIF用オブジェクトに変換する
        /// </summary>
        /// <returns>WebIF用オブジェクト</returns>
        public object ConvertToWebIF()
        {
            // Builds a new web object on every call; null fields are passed through, since this
            // class has no constructor to give them empty values.
            return new cManagerSettingBackupSetData()
            { 
                ProcessSetting = this.ProcessSetting,
                EncryptionPassword = this.EncryptionPassword,
                ServerFolderName = this.ServerFolderName,
                ServerAddress = this.ServerAddress, 
                PortNo = this.PortNo,
                LoginUserName = this.LoginUserName,
                LoginPassword = this.LoginPassword,
                SSLUseFlg = this.SSLUseFlg
            };
        }

        /// <summary>
        /// WebIF用オブジェクトから格納する
        /// </summary>
        /// <param name="objWebIF">WebIF用オブジェクト</param>
        public void SetFromWebIF(object objWebIF)
        {
            // A wrong type throws InvalidCastException at this cast; null passes it and is handled
            // just below.
            cManagerSettingBackupSetData objConvert = (cManagerSettingBackupSetData)objWebIF;

            if (objConvert == null)
            {
                // Returning on null keeps all current values rather than clearing them.
                return;
            }

            // Each value is copied as it arrives, so a null field on the web object becomes null
            // here.
            this.ProcessSetting = objConvert.ProcessSetting;
            this.EncryptionPassword = objConvert.EncryptionPassword;
            this.ServerFolderName = objConvert.ServerFolderName;
            this.ServerAddress = objConvert.ServerAddress;
            this.PortNo = objConvert.PortNo;
            this.LoginUserName = objConvert.LoginUserName;
            this.LoginPassword = objConvert.LoginPassword;
            this.SSLUseFlg = objConvert.SSLUseFlg;
        }

        /// <summary>
        /// データ生成用引数の必須チェックを行う
        /// </summary>
        /// <returns></returns>
        public bool CheckInputItemForCreate()
        {
            // 必須チェックなし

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
            // プロセス設定情報のチェック
            if (this.ProcessSetting == null)
            {
                // Null is reported as missing with ParamException05, while an empty string passes
                // here and then fails the nine-character rule in CheckValueRange with
                // ParamException04.
                throw new BRAVOLIX_ParameterException(string.Format("{0}[{1}]", Properties.Resources.ParamException05, "ProcessSetting"));
            }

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
            // Unlike the fields below, an empty string is not skipped: "" has length 0, not 9, and
            // throws; for example "123456789" passes and "12345678" throws.
            if(this.ProcessSetting != null && this.ProcessSetting.Length != 9)
            {
                // 固定9桁チェック
                throw new BRAVOLIX_ParameterException(string.Format("{0}[{1}]", Properties.Resources.ParamException04, "ProcessSetting"));
            }

            // The remaining checks share one pattern: null or empty skips the check, otherwise the
            // length must lie between the bounds, so only the upper bound can fail; the first
            // failing field stops the method.
            if (!string.IsNullOrEmpty(this.EncryptionPassword))
            {
                //EncryptionPassword
                if (DigitIsOutOfRange(this.EncryptionPassword, 1, 31))
                {
                    throw new BRAVOLIX_ParameterException(string.Format("{0}[{1}]", Properties.Resources.ParamException04, "EncryptionPassword"));
                }
            }

            if (!string.IsNullOrEmpty(this.ServerFolderName))
            {
                //ServerFolderName
                if (DigitIsOutOfRange(this.ServerFolderName, 1, 128))
                {
                    throw new BRAVOLIX_ParameterException(string.Format("{0}[{1}]", Properties.Resources.ParamException04, "ServerFolderName"));
                }
            }

            // ServerAddress allows up to 253 characters, the same limit clsLMSData applies to its
            // ServerAddress.
            if (!string.IsNullOrEmpty(this.ServerAddress))
            {
                //ServerAddress
                if (DigitIsOutOfRange(this.ServerAddress, 1, 253))
                {
                    throw new BRAVOLIX_ParameterException(string.Format("{0}[{1}]", Properties.Resources.ParamException04, "ServerAddress"));
                }
            }

            if (!string.IsNullOrEmpty(this.PortNo))
            {
                //PortNo
                if (DigitIsOutOfRange(this.PortNo, 1, 5))
                {
                    throw new BRAVOLIX_ParameterException(string.Format("{0}[{1}]", Properties.Resources.ParamException04, "PortNo"));
                }
            }

            // LoginUserName and LoginPassword allow up to 63 characters each, so a 64-character
            // value throws.
            if (!string.IsNullOrEmpty(this.LoginUserName))
            {
                //LoginUserName
                if (DigitIsOutOfRange(this.LoginUserName, 1, 63))
                {
                    throw new BRAVOLIX_ParameterException(string.Format("{0}[{1}]", Properties.Resources.ParamException04, "LoginUserName"));
                }
            }

            if (!string.IsNullOrEmpty(this.LoginPassword))
            {
                //LoginPassword
                if (DigitIsOutOfRange(this.LoginPassword, 1, 63))
                {
                    throw new BRAVOLIX_ParameterException(string.Format("{0}[{1}]", Properties.Resources.ParamException04, "LoginPassword"));
                }
            }

            if (!string.IsNullOrEmpty(this.SSLUseFlg))
            {
                // The one-character rule is written directly instead of through DigitIsOutOfRange;
                // the effect is the same as a range of 1 to 1.
                if (this.SSLUseFlg.Length != 1)
                {
                    throw new BRAVOLIX_ParameterException(string.Format("{0}[{1}]", Properties.Resources.ParamException04, "SSLUseFlg"));
                }
            }

            // 正常
            return true;
        }

        #region Custom method
        // その他
        /// <summary>
        /// Strの桁数が指定された範囲内にあるかをチェックします。<br/>
        /// 範囲外にある場合は、trueを返します。
        /// </summary>
        /// <param name="str"></param>
        /// <param name="min">0未満の値にすることはできません。</param>
        /// <param name="max">0未満の値にすることはできません。</param>
        /// <returns></returns>
        /// <remarks>
        /// minとmaxの大小関係は問いません。
        /// </remarks>
        private bool DigitIsOutOfRange(string str, int min, int max)
        {
            // 値チェック
            if (str == null || min < 0 || max < 0)
            {
                // None of the calls in this class can reach this throw, since each passes a
                // non-empty string and bounds of 1 or more.
                throw new ArgumentOutOfRangeException();
            }

            // minとmaxを入れ替える
            if (min > max)
            {
                // Lets bounds be given in either order; every call in this class passes the
                // smaller bound first, so the swap does not run for them.
                swap(ref min, ref max);
            }

            int strLen = str.Length;

            // チェック
            if (strLen < min || strLen > max)
            {
                // 範囲外にある場合は、trueを返します。
                return true;
            }

            // 範囲内にある場合は、falseを返します。
            return false;
        }

        /// <summary>
        /// a の値を b にb の値をaに入れ替えます。
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        private void swap(ref int a, ref int b)
        {
            int t = 0;
            t = a;
            a = b;
            b = t;
        }
        #endregion
    }

}
