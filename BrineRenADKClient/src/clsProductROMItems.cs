/*
 * A ROM item: adds a ROM ID, update and IISW flags, an IISW type, and server and FTP connection
 * strings to the clsProductItems name and item number. ConvertToWebIF and SetFromWebIF copy all
 * nine fields to and from WebServiceIF.cProductROMItems, casting the IISW type between the local
 * enum and the web enum. Both input checks run the base check first, so the ItemNo range and the
 * base Name limit apply. This class's CheckValueRange then tightens the Name limit and checks the
 * string lengths, and the set path also requires RomID.
 */
using System;
using BrineRen.ADK.Common;
using BrineRen.ADK.Client.Properties;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// 商品ROM情報クラス
    /// </summary>
    [System.Serializable()]
    public class clsProductROMItems : clsProductItems, ICSRCTask
    {
        #region メンバー変数

        /// <summary>ROMID</summary>
        private string _RomID;
        /// <summary>更新フラグ</summary>
        private bool _FlgUpdatable;
        /// <summary>IISWフラグ</summary>
        private bool _FlgIISW;
        /// <summary>IISWタイプ</summary>
        private enumIISWType _IISWType;
        /// <summary>PGサーバURL</summary>
        private string _PGServerURL;
        /// <summary>FTPID</summary>
        private string _FTPID;
        /// <summary>FTPパスワード</summary>
        private string _FTPPass;

        #endregion

        #region 製品クラス関連メソッド

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public clsProductROMItems()
        {
            // メンバ変数初期化
            _FlgUpdatable = false;
            _FlgIISW = false;
            // The two flags start false and the IISW type starts at NOTSELECTED. None of the three
            // is checked by CheckValueRange.
            _IISWType = enumIISWType.NOTSELECTED;
        }
        #endregion

        #region 製品クラス関連メソッド

        /// <summary>ROMID</summary>
        public string RomID
        {
            get { return _RomID; }
            set { _RomID = value; }
        }

        /// <summary>更新フラグ</summary>
        public bool FlgUpdatable
        {
            get { return _FlgUpdatable; }
            set { _FlgUpdatable = value; }
        }

        /// <summary>IISWフラグ</summary>
        public bool FlgIISW
        {
            get { return _FlgIISW; }
            set { _FlgIISW = value; }
        }

        /// <summary>IISWタイプ</summary>
        public enumIISWType IISWType
        {
            get { return _IISWType; }
            set { _IISWType = value; }
        }

        /// <summary>PGサーバURL</summary>
        public string PGServerURL
        {
            get { return _PGServerURL; }
            set { _PGServerURL = value; }
        }

        /// <summary>FTPID</summary>
        public string FTPID
        {
            get { return _FTPID; }
            set { _FTPID = value; }
        }

        /// <summary>FTPパスワード</summary>
        public string FTPPass
        {
            get { return _FTPPass; }
            set { _FTPPass = value; }
        }

        #endregion

        #region ICSRCTask メンバー

        /// <summary>
        /// WEBアクセス用IFクラスに変換
        /// </summary>
        /// <returns>WEBアクセス用IFクラス</returns>
        public object ConvertToWebIF()
        {
            // ICSRCTaskのインスタンスを生成
            return new WebServiceIF.cProductROMItems()
                        {
                            Name = this.Name,
                            ItemNo = this.ItemNo,
                            RomID = this.RomID,
                            FlgUpdatable = this.FlgUpdatable,
                            FlgIISW = this.FlgIISW,
                            IISWType = (WebServiceIF.eIISWType)this.IISWType,
                            PGServerURL = this.PGServerURL,
                            FTPID = this.FTPID,
                            FTPPass = this.FTPPass
                        };
        }

        /// <summary>
        /// WebIFクラスから値をセット
        /// </summary>
        /// <param name="objWebIF">WEBアクセス用IFオブジェクト</param>
        public void SetFromWebIF(object objWebIF)
        {
            // The cast comes before every assignment, so a wrong type throws before this instance
            // changes.
            WebServiceIF.cProductROMItems objCast = (WebServiceIF.cProductROMItems)objWebIF;
            this.Name = objCast.Name;
            this.ItemNo = objCast.ItemNo;
            this.RomID = objCast.RomID;
            this.FlgUpdatable = objCast.FlgUpdatable;
            this.FlgIISW = objCast.FlgIISW;
            // The enum cast goes by underlying numeric value, as does the opposite cast in
            // ConvertToWebIF.
            this.IISWType = (enumIISWType)objCast.IISWType;
            this.PGServerURL = objCast.PGServerURL;
            this.FTPID = objCast.FTPID;
            this.FTPPass = objCast.FTPPass;
        }

        /// <summary>
        /// 入力項目のチェックを行う
        /// </summary>
        /// <returns>true:入力内容に誤りなし</returns>
        public bool CheckInputItemForCreate()
        {
            // 親クラスの入力項目チェックメソッド
            base.CheckInputItemForCreate();

            // 値範囲チェック
            CheckValueRange();

            // The base create check runs first, enforcing Name up to 160 characters and ItemNo in
            // 0 to 99999999 before the tighter Name limit applied here.
            return true;
        }

        /// <summary>
        /// 入力項目のチェックを行う
        /// </summary>
        /// <returns>true:入力内容に誤りなし</returns>
        public bool CheckInputItemForSet()
        {
            // 親クラスの入力項目チェックメソッド
            base.CheckInputItemForSet();

            // 必須項目チェック
            if (this.RomID == null)
            {
                // Checked after base.CheckInputItemForSet has required Name. The message carries
                // only the type name.
                throw new BRAVOLIX_ParameterException(Resources.ParamException05 + this.GetType().Name);
            }

            // 値範囲チェック
            CheckValueRange();

            return true;
        }

        /// <summary>
        /// 入力値の範囲チェックを行う
        /// </summary>
        /// <returns>true:入力内容に誤りなし</returns>
        public bool CheckValueRange()
        {
            // ROMID
            if (this.RomID != null)
            {
                // 桁数
                if (this.RomID.Length < 1 || this.RomID.Length > 64)
                {
                    // RomID, when present, must be 1 to 64 characters.
                    throw new BRAVOLIX_ParameterException(Resources.ParamException04 + this.GetType().Name + ".RomID");
                }
            }

            // ROM名
            if (this.Name != null)
            {
                // 桁数
                if (this.Name.Length < 1 || this.Name.Length > 128)
                {
                    // Name is held to 128 characters here, against 160 in the base check: a
                    // 140-character name passes the base check and throws here.
                    throw new BRAVOLIX_ParameterException(Resources.ParamException04 + this.GetType().Name + ".Name");
                }
            }

            // PGサーバURL
            if (this.PGServerURL != null)
            {
                // 桁数
                if (this.PGServerURL.Length < 1 || this.PGServerURL.Length > 256)
                {
                    // PGServerURL, when present, must be 1 to 256 characters.
                    throw new BRAVOLIX_ParameterException(Resources.ParamException04 + this.GetType().Name + ".PGServerURL");
                }
            }

            // FTP_ID
            if (this.FTPID != null)
            {
                // 桁数
                if (this.FTPID.Length < 1 || this.FTPID.Length > 50)
                {
                    // FTPID, when present, must be 1 to 50 characters.
                    throw new BRAVOLIX_ParameterException(Resources.ParamException04 + this.GetType().Name + ".FTPID");
                }
            }

            // FTP_Pass
            if (this.FTPPass != null)
            {
                // 桁数
                if (this.FTPPass.Length < 0 || this.FTPPass.Length > 50)
                {
                    // FTPPass, when present, may be at most 50 characters; a 51-character value
                    // throws.
                    throw new BRAVOLIX_ParameterException(Resources.ParamException04 + this.GetType().Name + ".FTPPass");
                }
            }

            // OK
            return true;
        }

        #endregion

    }

}
