/*
 * Represents a block command: an array of command strings, the store table it goes to, and an
 * execution time. The constructors, properties and the two Web IF conversions move these three
 * values between this class and cBlockCommand, converting the store-table enum by numeric value.
 * CheckInputItemForCreate runs only the range check, so a command with no Command and a
 * NOTSELECTED table passes it. CheckInputItemForSet first requires both and then runs the same
 * range check. Failures raise BRAVOLIX_ParameterException, whose message is a resource text
 * followed by the class name and, for range errors, the field name.
 */
using System;
using BrineRen.ADK.Common;
using BrineRen.ADK.Client.WebServiceIF;

namespace BrineRen.ADK.Client
{
    /// <summary OptionValue="NOTSELECTED, ACC">
    /// 格納区分
    /// </summary>
    [Serializable]
    public class clsBlockCommand :
        ICSRCTask
    {
        #region member variable

        /// <summary>ブロックコマンド</summary>
        private string[] _Command;

        /// <summary>格納テーブル</summary>
        private enumStoreTable _StoreTable;

        /// <summary>実行時刻(ACCテーブルの場合はNULL)</summary>
        private DateTime _ExecuteTime;

        #endregion member variable

        #region Constructor

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public clsBlockCommand()
        {
            // Command stays null and ExecuteTime keeps default(DateTime), which is
            // DateTime.MinValue. A default object therefore fails CheckInputItemForSet until both
            // Command and StoreTable are assigned.
            this._StoreTable = enumStoreTable.NOTSELECTED;
        }

        /// <summary>
        /// コンストラクタ（引数１）
        /// </summary>
        /// <param name="command">ブロックコマンド</param>
        /// <param name="storeTable">格納テーブル</param>
        public clsBlockCommand(string[] command, enumStoreTable storeTable)
        {
            this._Command = command;
            // This constructor does not set ExecuteTime, so it stays DateTime.MinValue.
            this._StoreTable = storeTable;
        }

        /// <summary>
        /// コンストラクタ（引数２）
        /// </summary>
        /// <param name="command">ブロックコマンド</param>
        /// <param name="storeTable">格納テーブル</param>
        /// <param name="executeTime">実行時刻(ACCテーブルの場合はNULL)</param>
        public clsBlockCommand(string[] command, enumStoreTable storeTable,DateTime executeTime)
        {
            this._Command = command;
            this._StoreTable = storeTable;
            this._ExecuteTime = executeTime;
        }

        #endregion Constructor

        #region public member variable

        /// <summary>
        /// ブロックコマンド
        /// </summary>
        public string[] Command
        {
            get { return this._Command; }
            set { this._Command = value; }
        }

        /// <summary>
        /// 格納テーブル
        /// </summary>
        public enumStoreTable StoreTable
        {
            get { return this._StoreTable; }
            set { this._StoreTable = value; }
        }

        /// <summary>
        /// 実行時刻(ACCテーブルの場合はNULL)
        /// </summary>
        public DateTime ExecuteTime
        {
            get { return this._ExecuteTime; }
            set { this._ExecuteTime = value; }
        }

        #endregion public member variable

        #region public method

        /// <summary>
        /// クライアントADKのデータをWebサービスIFのデータにコンバートする。
        /// </summary>
        /// <returns>変換後のWebサービスIFのデータ</returns>
        public object ConvertToWebIF()
        {
            // The enum casts copy the underlying numeric value, not the member name.
            // enumStoreTable and eStoreTable members must share values for the mapping to match in
            // both directions.
            return new cBlockCommand()
            {
                Command = this.Command,
                StoreTable = (eStoreTable)this.StoreTable,
                ExecuteTime = this.ExecuteTime,
            };
        }

        /// <summary>
        /// Webサービスのデータをクライアントのデータにコンバートする。
        /// </summary>
        /// <param name="objWebIF">変換するWebサービスデータ</param>
        public void SetFromWebIF(object objWebIF)
        {
            cBlockCommand webIF = (cBlockCommand)objWebIF;

            this.Command = webIF.Command;
            // The reverse cast also goes by number. A value with no matching enumStoreTable member
            // is still stored, because an enum cast performs no validation.
            this.StoreTable = (enumStoreTable)webIF.StoreTable;
            this.ExecuteTime = webIF.ExecuteTime;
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
            if (this.Command == null || this.StoreTable == enumStoreTable.NOTSELECTED)
            {
                // A missing Command and an unselected StoreTable produce the same message; it
                // names only the class, not which field is missing.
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

            // ブロックコマンド
            if (this.Command != null)
            {
                // 配列長チェック
                if (Command.Length < 1 || Command.Length > 100)
                {
                    // はみ出ていたらエラー
                    throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 +
                        this.GetType().Name + ".Command");
                }
                // Each string must hold 1 to 1024 characters. An empty string throws the parameter
                // exception, while a null element throws NullReferenceException when its Length is
                // read.
                foreach (string strCommand in Command)
                {
                    // 文字数チェック
                    if (strCommand.Length < 1 || strCommand.Length > 1024)
                    {
                        // はみ出ていたらエラー
                        throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 +
                            this.GetType().Name + ".Command");
                    }
                }
            }

            // Reached when Command is null, or has 1 to 100 elements each 1 to 1024 characters
            // long. For example, 100 one-character commands pass, while 101 commands or an empty
            // array throw with ".Command" appended.
            return true;
        }

        #endregion public method
    }
}
