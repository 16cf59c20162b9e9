/*
 * Pairs a function ID with an application ID and copies both to and from cWWRSPFFuncAuthInfo.
 * CheckValueRange requires a FuncID of exactly 5 characters and an APPL_ID of 1 to 15 whenever
 * each is non-null. The create check also requires FuncID to be non-null.
 */
using System;
using BrineRen.ADK.Common;
using BrineRen.ADK.Client.WebServiceIF;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// WWRSPF機能認証情報クラス
    /// </summary>
    [Serializable]
    public class clsWWRSPFFuncAuthInfo : ICSRCTask
    {
        
        #region プロパティ
        private string _FuncID;
        /// <summary>
        /// 機能ID
        /// </summary>
        public string FuncID { get { return _FuncID; } set { _FuncID = value; } }

        private string _APPL_ID;
        /// <summary>
        /// 機能アプリケーションID
        /// </summary>
        public string APPL_ID { get { return _APPL_ID; } set { _APPL_ID = value; } }
        #endregion

        #region CTOR

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public clsWWRSPFFuncAuthInfo()
        {
            // Empty strings, not null, so the length tests apply at once: a fresh object fails on
            // FuncID (length 0, not 5) in both input checks until real values or null are
            // assigned.
            _FuncID = string.Empty;
            _APPL_ID = string.Empty;
        }

        #endregion


        #region ICSRCTaskメンバ

        /// <summary>
        /// WebIFに渡す型に変換
        /// </summary>
        /// <returns></returns>
        public object ConvertToWebIF()
        {
            cWWRSPFFuncAuthInfo obj = new cWWRSPFFuncAuthInfo()
            {
                FuncID = this.FuncID,
                APPL_ID = this.APPL_ID
            };
            return obj;
        }

        /// <summary>
        /// WebIFから渡された型からセットする
        /// </summary>
        /// <param name="objWebIF"></param>
        public void SetFromWebIF(object objWebIF)
        {
            // The cast throws for any other type, and no validation follows.
            cWWRSPFFuncAuthInfo obj = (cWWRSPFFuncAuthInfo)objWebIF;
            this.FuncID = obj.FuncID;
            this.APPL_ID = obj.APPL_ID;
        }

        /// <summary>
        /// 作成時に入力が必要な項目が入力されているか、
        /// 指定した値で正しい値がセットされているかをチェック
        /// </summary>
        public bool CheckInputItemForCreate()
        {
            // Null fails with ParamException05 and the type name only; an empty FuncID passes this
            // test and is caught by the length check instead.
            if (this.FuncID == null)
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException05 + this.GetType().Name);
            }

            // 項目の値をチェック
            this.CheckValueRange();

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

            // The set check does not require FuncID, and a null value skips its length test.
            return true;
        }

        /// <summary>
        /// セットされた項目の値の範囲をチェック
        /// </summary>
        public bool CheckValueRange()
        {
            //機能ID
            if (this.FuncID != null)
            {
                if (this.FuncID.Length != 5)
                {
                    throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".FuncID");
                }
            }
            //機能アプリケーションID
            if (this.APPL_ID != null)
            {
                // Example: a 15-character APPL_ID passes, while 16 characters or an empty string
                // throws.
                if (this.APPL_ID.Length < 1 || this.APPL_ID.Length > 15)
                {
                    throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".APPL_ID");
                }
            }
            return true;
        }

        #endregion


    }
}
