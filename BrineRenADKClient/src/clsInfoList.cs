/*
 * Base class for the paged list types. It holds the count of matching records (NumHit) and the
 * count returned (NumGet), with range checks for both. Its check methods are not virtual, so
 * derived lists hide them and call base.CheckValueRange explicitly when they want the counts
 * checked.
 */
using System;
using BrineRen.ADK.Common;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// 情報リストの基本クラスです。
    /// </summary>
    [System.Serializable]
    public class clsInfoList
    {
        #region メンバ変数宣言
        /// <summary>
        /// Both counts start at -1, which is outside the range CheckValueRange accepts, so a list
        /// must have its counts set before it passes validation.
        /// </summary>
        protected int _NumHit;
        protected int _NumGet;
        #endregion

        #region コンストラクタ

        /// <summary>
        /// 新規に<see cref="clsInfoList"/> クラスのインスタンスを初期化します。
        /// </summary>
        public clsInfoList()
        {
            _NumHit = -1;
            _NumGet = -1;
        }
        #endregion

        #region プロパティ
        /// <summary>
        /// 該当件数
        /// </summary>
        public int NumHit
        {
            get { return _NumHit; }
            set { _NumHit = value;}
        }
        /// <summary>
        /// 取得件数
        /// </summary>
        public int NumGet
        {
            get { return _NumGet; }
            set { _NumGet = value;}
        }
        #endregion

        #region 入力チェック用メソッド

        /// <summary>
        /// このインスタンスを新規作成する場合の入力情報に指定された情報に対し範囲チェック及び整合性チェックを行います。
        /// </summary>
        /// <returns>
        /// チェックに失敗した場合、それに関する情報がスローされます。
        /// </returns>
        /// <exception cref="BRAVOLIX_ParameterException"> 指定された情報が正しくない場合</exception>
        public bool CheckInputItemForCreate()
        {
            // This call binds to this class's own CheckValueRange even on a derived instance,
            // because the method is not virtual.
            this.CheckValueRange();
            return true;
        }
        /// <summary>
        /// このインスタンスを変更する場合の入力情報に指定された内容に対し範囲チェック及び整合性チェックを行います。 
        /// </summary>
        /// <returns>
        /// チェックに失敗した場合、それに関する情報がスローされます。
        /// </returns>
        /// <exception cref="BRAVOLIX_ParameterException"> 指定された情報が正しくない場合</exception>
        public bool CheckInputItemForSet()
        {
            this.CheckValueRange();
            return true;
        }

        /// <summary>
        /// 各properties毎の値をバリエーションの範囲でチェックを行います。
        /// </summary>
        /// <returns>
        /// チェックに失敗した場合、それに関する情報がスローされます。
        /// </returns>
        /// <exception cref="BRAVOLIX_ParameterException">
        /// 指定された情報が正しくない場合
        /// </exception>
        public bool CheckValueRange()
        {
			// The accepted range is 0 to 99999999 inclusive. For example, NumHit = 100000000
			// throws with the ParamException04 text followed by the runtime type name and
			// ".NumHit", such as "clsUserInfoList.NumHit".
			if (this.NumHit < 0 || this.NumHit > 99999999)
			{
				throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + GetType().Name + ".NumHit");
			}
			// NumGet is checked only after NumHit passes, so each call reports at most one error.
			if (this.NumGet < 0 || this.NumGet > 99999999)
			{
				throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + GetType().Name + ".NumGet");
			}
			return true;
		}
        #endregion
    }
}
