/*
 * Describes one option by name, code and status, and copies it to and from cOptionInfo, mapping
 * the status enum by numeric value. CheckValueRange limits Name to 50 characters and Code to 256,
 * and it also rejects a NOTSELECTED status. Because of that, even CheckInputItemForCreate requires
 * Status to be set. CheckInputItemForSet additionally requires non-null Name and Code before
 * running the same range check.
 */
using System;
using BrineRen.ADK.Common;
using BrineRen.ADK.Client.WebServiceIF;

namespace BrineRen.ADK.Client
{
    /// <summary OptionValue="NOTSELECTED, CHECKED, UNCHECKED">
    /// オプション区分
    /// </summary>
    [Serializable]
    public class clsOptionInfo :
        ICSRCTask
    {
        #region member variable

        /// <summary>名称</summary>
        private string _Name;

        /// <summary>コード</summary>
        private string _Code;

        /// <summary>ステータス</summary>
        private enumOptionStatus _Status;

        #endregion member variable

        #region Constructor

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public clsOptionInfo()
        {
            // Name and Code stay null. Since CheckValueRange rejects NOTSELECTED, a default object
            // fails both input checks until Status is assigned.
            this._Status = enumOptionStatus.NOTSELECTED;
        }

        /// <summary>
        /// コンストラクタ（引数）
        /// </summary>
        /// <param name="name">名称</param>
        /// <param name="code">コード</param>
        /// <param name="status">ステータス</param>
        public clsOptionInfo(string name, string code, enumOptionStatus status)
        {
            this._Name = name;
            this._Code = code;
            // The values are stored without any check; validation happens only when a check method
            // is called.
            this._Status = status;
        }

        #endregion Constructor

        #region public member variable

        /// <summary>
        /// 名称
        /// </summary>
        public string Name
        {
            get { return this._Name; }
            set { this._Name = value; }
        }

        /// <summary>
        /// コード
        /// </summary>
        public string Code
        {
            get { return this._Code; }
            set { this._Code = value; }
        }

        /// <summary>
        /// ステータス
        /// </summary>
        public enumOptionStatus Status
        {
            get { return this._Status; }
            set { this._Status = value; }
        }

        #endregion public member variable

        #region public method

        /// <summary>
        /// クライアントADKのデータをWebサービスIFのデータにコンバートする。
        /// </summary>
        /// <returns>変換後のWebサービスIFのデータ</returns>
        public object ConvertToWebIF()
        {
            // The status cast copies the numeric value, so enumOptionStatus and eOptionStatus must
            // share values for the mapping to hold.
            return new cOptionInfo()
            {
                Name = this.Name,
                Code = this.Code,
                Status = (eOptionStatus)this.Status,
            };
        }

        /// <summary>
        /// Webサービスのデータをクライアントのデータにコンバートする。
        /// </summary>
        /// <param name="objWebIF">変換するWebサービスデータ</param>
        public void SetFromWebIF(object objWebIF)
        {
            cOptionInfo webIF = (cOptionInfo)objWebIF;

            this.Name = webIF.Name;
            this.Code = webIF.Code;
            // The enum cast does not validate, so an interface status with no matching client
            // member is stored unchanged.
            this.Status = (enumOptionStatus)webIF.Status;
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
            if (this.Name == null || this.Code == null || this.Status == enumOptionStatus.NOTSELECTED)
            {
                // A missing Name, a missing Code or an unselected Status share one message naming
                // only the class. The NOTSELECTED case therefore fails here with ParamException05
                // before the range check could report it with ParamException04.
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

            // 名称
            if (this.Name != null)
            {
                // 文字数チェック
                if (Name.Length < 0 || Name.Length > 50)
                {
                    // はみ出ていたらエラー
                    throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 +
                        this.GetType().Name + ".Name");
                }
            }
            // コード
            if (this.Code != null)
            {
                // 文字数チェック
                if (Code.Length < 0 || Code.Length > 256)
                {
                    // はみ出ていたらエラー
                    throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 +
                        this.GetType().Name + ".Code");
                }
            }
            // ステータス
            if (this.Status == enumOptionStatus.NOTSELECTED)
            {
                // NotSelectedの場合
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 +
                    this.GetType().Name + ".Status");
            }
            // Example: Name "Duplex", a 256-character Code and Status CHECKED pass, while a
            // 257-character Code throws with ".Code". Empty strings pass because the lower limit
            // is 0.
            return true;
        }

        #endregion public method
    }
}
