/*
 * Carries one DIP switch record as three strings (a command, a parameter and a value) and converts
 * it to and from the web-service cDipSWData with a field-by-field copy in each direction.
 * Validation works at two levels. CheckValueRange tests only the lengths of the strings that are
 * not null, and CheckInputItemForSet also requires Command and Parameter to be present.
 * CheckInputItemForCreate accepts them missing. Every check either returns true or throws
 * BRAVOLIX_ParameterException.
 */
using System;
using BrineRen.ADK.Common;
using BrineRen.ADK.Client.Properties;
using WebIF = BrineRen.ADK.Client.WebServiceIF;
using BRAVOLIX_WebIF = BrineRen.ADK.Client.WebServiceIF;

namespace BrineRen.ADK.Client
{
    #region クラス定義 DIPSW情報
    /// <summary>
    /// クラス定義 DIPSW情報
    /// </summary>
    [Serializable()]
    public class clsDipSWData : ICSRCTask
    {
        #region フィールド定義
        /// <summary>
        /// コマンド
        /// </summary>
        private string _Command;

        /// <summary>
        /// パラメータG
        /// </summary>
        private string _Parameter;

        /// <summary>
        /// DIPSW情報
        /// </summary>
        private string _Value;
        #endregion

        #region コンストラクタ
        /// <summary>
        /// 既定のコンストラクタです
        /// </summary>
        public clsDipSWData()
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="command">コマンド</param>
        /// <param name="parameter">パラメータG</param>
        /// <param name="value">DIPSW情報</param>
        public clsDipSWData(String command, String parameter, String value)
        {
            // Assigns through the properties, and no validation runs here, so out-of-range strings
            // are accepted until one of the check methods is called.
            this.Command = command;
            this.Parameter = parameter;
            this.Value = value;
        }
        #endregion

        #region プロパティ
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
        /// DIPSW情報
        /// </summary>
        public String Value
        {
            get { return _Value; }
            set { _Value = value; }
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
            // A new web-service object is built on each call, so reassigning this instance's
            // properties later does not change an object already returned.
            BRAVOLIX_WebIF.cDipSWData objDipSWData = new BRAVOLIX_WebIF.cDipSWData();
            objDipSWData.Command = this.Command;
            objDipSWData.Parameter = this.Parameter;
            objDipSWData.Value = this.Value;
            return objDipSWData;
        }

        /// <summary>
        /// Web IF データ変換メソッド
        /// </summary>
        /// <param name="objWebIF">別クラスにあるデータ元</param>
        /// <returns>変換後のクラス</returns>
        public void SetFromWebIF(Object objWebIF)
        {
            // The cast throws InvalidCastException for an argument of any other type. A null
            // argument passes the cast and then fails with NullReferenceException on the first
            // member read.
            BRAVOLIX_WebIF.cDipSWData objDipSWData = (BRAVOLIX_WebIF.cDipSWData)objWebIF;
            this.Command = objDipSWData.Command;
            this.Parameter = objDipSWData.Parameter;
            this.Value = objDipSWData.Value;
        }
        #endregion

        #region DIPSW情報データ事前チェック
        /// <summary>
        /// DIPSW情報データ事前チェック
        /// </summary>
        /// <returns>TRUE:事前チェックOK,FALSE:事前チェックNG</returns>
        /// <exception cref="BRAVOLIX_ParameterException">作成姿勢不正の例外</exception>
        public bool CheckInputItemForCreate()
        {
            //範囲チェック
            this.CheckValueRange();

            // Creation accepts a null Command and Parameter, because CheckValueRange skips null
            // strings.
            return true;
        }


        #endregion

        #region DIPSW情報データ事前チェック
        /// <summary>
        /// DIPSW情報データ事前チェック
        /// </summary>
        /// <returns>TRUE:事前チェックOK,FALSE:事前チェックNG</returns>
        /// <exception cref="BRAVOLIX_ParameterException">設定姿勢不正の例外</exception>
        public bool CheckInputItemForSet()
        {
            // 必須チェック
            if ((this.Command == null) ||
                (this.Parameter == null))
            {
                // The message is the resource text followed by the runtime type name only, so it
                // does not say which of the two fields was missing; Value may still be null at
                // this point.
                throw new BRAVOLIX_ParameterException(Resources.ParamException05 + this.GetType().Name);
            }

            //範囲チェック
            this.CheckValueRange();

            return true;
        }
        #endregion

        #region 範囲チェック
        /// <summary>
        ///  範囲チェック
        /// </summary>
        /// <returns>TRUE:範囲OK</returns>
        /// <exception cref="BRAVOLIX_ParameterException">受信データの範囲が不正</exception>
        public bool CheckValueRange()
        {
            //DIPSW設定処理情報のサイズチェック(文字列)
            if (Command != null)
            {
                // The length must equal enumNumber.Two exactly, and a shorter or longer command
                // throws. The message ends with the runtime type name plus ".Command", so a
                // subclass reports its own name.
                if (Command.Length != (int)enumNumber.Two)
                {
                    throw new BRAVOLIX_ParameterException(Resources.ParamException05 + this.GetType().Name + ".Command");
                }
            }
            //DIPSW設定パラメータG1の情報のサイズチェック(文字列)
            if (Parameter != null)
            {
                if (Parameter.Length != (int)enumNumber.Two )
                {
                    throw new BRAVOLIX_ParameterException(Resources.ParamException05 + this.GetType().Name + ".Parameter");
                }
            }
            //DIPSWの詳細情報のサイズチェック(文字列)
            if (Value != null)
            {
                // Allows an empty string and up to 512 characters. A 513-character Value throws
                // with ".Value" appended, and a null Value is not checked at all.
                if (Value.Length < (int)enumNumber.Zero || Value.Length > 512)
                {
                    throw new BRAVOLIX_ParameterException(Resources.ParamException05 + this.GetType().Name + ".Value");
                }
            }
            // Reached only when every non-null field passed, so this method never returns false.
            return true;
        }
        #endregion
        #endregion
    }
    #endregion

}
