/*
 * Describes one soft switch setting: a switch number, a command and parameter pair, and a
 * write-protect flag. A value of -1 in the number or '\0' in the flag means that item is not set.
 * Conversion copies all four fields to or from the web-service cSoftSWInfo. CheckValueRange tests
 * only the lengths of Command and Parameter when they are not null. CheckInputItemForSet also
 * requires both to be non-null, while CheckInputItemForCreate lets them be missing. SwitchNo and
 * Writable are carried through without any check.
 */
using System;
using BrineRen.ADK.Common;
using BrineRen.ADK.Client.Properties;
using WebIF = BrineRen.ADK.Client.WebServiceIF;
using BRAVOLIX_WebIF = BrineRen.ADK.Client.WebServiceIF;

namespace BrineRen.ADK.Client
{
	#region クラス定義 ソフトSW情報
	/// <summary>
	/// クラス定義 ソフトSW情報
	/// </summary>
    [Serializable()]
    public class clsSoftSWInfo : ICSRCTask
    {
		#region フィールド定義
		/// <summary>
        /// SW番号(-1:この項目はセットしない)
        /// </summary>
        private int _SwitchNo;
        /// <summary>
        /// コマンド
        /// </summary>
        private string _Command;
        /// <summary>
        /// パラメータG
        /// </summary>
        private string _Parameter;
        /// <summary>
        /// 書き込み禁止フラグ('0':禁止ではない、'1':禁止している、'\0':この項目はセットしない)
        /// メンテナンス専用であるがCSの読み書きのチェックを行うため必要である
        /// </summary>
        private char _Writable;
        #endregion

        #region コンストラクタ

        /// <summary>
        /// 既定のコンストラクタです
        /// </summary>
        public clsSoftSWInfo()
        {
            // The defaults use the documented not-set markers for the number and flag. The strings
            // start as null, which passes the creation check but fails the Set check.
            _SwitchNo = -1;
            _Command = null;
            _Parameter = null;
            _Writable = (char)0x00;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="switchNo">SW番号(-1:この項目はセットしない)</param>
        /// <param name="command">コマンド</param>
        /// <param name="parameter">パラメータG</param>
        /// <param name="writable">書き込み禁止フラグ('0':禁止ではない、'1':禁止している、'\0':この項目はセットしない、見るのみ(明確な定義はない))</param>
        public clsSoftSWInfo(int switchNo, String command, String parameter, char writable)
        {
            // Writes the fields directly; the values are stored as given and checked only when a
            // check method is called.
            this._SwitchNo = switchNo;
            this._Command = command;
            this._Parameter = parameter;
            this._Writable = writable;
        }
        #endregion

        #region プロパティ
        /// <summary>
        /// SW番号
        /// </summary>
        public int SwitchNo
        {
            get { return _SwitchNo; }
            set { _SwitchNo = value; }
        }
        /// <summary>
        /// コマンド
        /// </summary>
        public String Command
        {
            get { return _Command; }
            set { _Command = value; }
        }
        /// <summary>
        /// パラメータG
        /// </summary>
        public String Parameter
        {
            get { return _Parameter; }
            set { _Parameter = value; }
        }
        /// <summary>
        /// 書き込み禁止フラグ
        /// </summary>
        public char Writable
        {
            get { return _Writable; }
            set { _Writable = value; }
        }
        #endregion

        #region 公開メソッド
        #region クライアントADK−Web IF変換メソッド
        /// <summary>
        /// Web IF データ変換メソッド
        /// </summary>
        /// <returns>クラス元データを別クラスに変換し返却</returns>
        public Object ConvertToWebIF()
        {
            BRAVOLIX_WebIF.cSoftSWInfo objSoftSWInfo = new BRAVOLIX_WebIF.cSoftSWInfo();
            objSoftSWInfo.SwitchNo = this.SwitchNo;
            objSoftSWInfo.Command = this.Command;
            objSoftSWInfo.Parameter = this.Parameter;
            // The flag travels as a char, so '0', '1' and '\0' reach the web object unchanged.
            objSoftSWInfo.Writable = this.Writable;
            return objSoftSWInfo;
        }

        /// <summary>
        ///  Web IF データ変換メソッド
        /// </summary>
        /// <param name="objWebIF">別クラスにあるデータ元</param>
        /// <returns>変換後のクラス</returns>
        public void SetFromWebIF(Object objWebIF)
        {
            // Throws InvalidCastException for an argument of another type. A null argument passes
            // the cast and fails on the first member read.
            BRAVOLIX_WebIF.cSoftSWInfo objSoftSWInfo = (BRAVOLIX_WebIF.cSoftSWInfo)objWebIF;
            this.SwitchNo = objSoftSWInfo.SwitchNo;
            this.Command = objSoftSWInfo.Command;
            this.Parameter = objSoftSWInfo.Parameter;
            this.Writable = objSoftSWInfo.Writable;
        }
        #endregion

        #region ソフトSW情報データ事前チェック
        /// <summary>
        /// ソフトSW情報データ事前チェック
        /// </summary>
        /// <returns>TRUE:事前チェックOK,FALSE:事前チェックNG</returns>
        /// <exception cref="BRAVOLIX_ParameterException">作成姿勢不正の例外</exception>
        public bool CheckInputItemForCreate()
        {
            //範囲チェック
            this.CheckValueRange();
            // Returns true whenever it returns at all, since every failure throws.
            return true;
        }


        #endregion

        #region ソフトSW情報データ事前チェック
        /// <summary>
        /// ソフトSW情報データ事前チェック(編集用データ事前チェック)
        /// </summary>
        /// <returns>TRUE:事前チェックOK,FALSE:事前チェックNG</returns>
        /// <exception cref="BRAVOLIX_ParameterException">作成姿勢不正の例外</exception>
        public bool CheckInputItemForSet()
        {
            // 必須チェック
            if ((Command == null) ||
                (Parameter == null))
            {
                // Editing requires both strings. The message carries only the type name, not which
                // field was missing.
                throw new BRAVOLIX_ParameterException(Resources.ParamException05 + this.GetType().Name);
            }

            //範囲チェック
            this.CheckValueRange();

            return true;
        }
        #endregion

        #region 範囲チェック
        /// <summary>
        /// 範囲チェック
        /// </summary>
        /// <returns>TRUE:範囲OK</returns>
        /// <exception cref="BRAVOLIX_ParameterException">受信データの範囲が不正</exception>
        public bool CheckValueRange()
        {
            //設定処理情報のサイズチェック(文字列)
            if (Command != null)
            {
                // The length must equal enumNumber.Two exactly. A longer or shorter command throws
                // with ".Command" appended to the runtime type name.
                if (Command.Length != (int)enumNumber.Two)
                {
                    throw new BRAVOLIX_ParameterException(Resources.ParamException05 + this.GetType().Name + ".Command");
                }
            }
            //ソフトSW情報2の情報のサイズチェック(文字列)
            if (Parameter != null)
            {
                if (Parameter.Length != (int)enumNumber.Two)
                {
                    throw new BRAVOLIX_ParameterException(Resources.ParamException05 + this.GetType().Name + ".Parameter");
                }
            }
            // No test covers SwitchNo or Writable, so any number or character is accepted.
            return true;
        }
        #endregion
        #endregion
    }
    #endregion
}
