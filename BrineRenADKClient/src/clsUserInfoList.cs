/*
 * Wraps an array of clsUserInfo records together with the hit and get counts from clsInfoList, and
 * converts the list to and from the cUserInfoList web-service type one element at a time. Each
 * element converts itself in ConvertToWebIF, and SetFromWebIF rebuilds Data from new clsUserInfo
 * objects. Validation runs each element's CheckValueRange, and the base-class count checks run
 * only on the Set path.
 */
using System;
using BrineRen.ADK.Common;
using BrineRen.ADK.Client.WebServiceIF;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// 利用ユーザ情報リストを表現するクラスです。
    /// </summary>
    /// <remarks>
    /// 本クラスは、WebサービスIF（<see cref="BrineRen.ADK.Client.WebServiceIF.cUserInfoList"/>）と
    /// 基本クラス（<see cref="BrineRen.ADK.Client.clsInfoList"/>）で構成されます。
    /// </remarks>
    [System.Serializable]
    public class clsUserInfoList : clsInfoList, ICSRCTask
    {
        #region メンバ変数宣言
        /// <summary>
        /// Null means there are no records; SetFromWebIF stores null whenever the WebIF side has no
        /// array.
        /// </summary>
        private clsUserInfo[] _Data;
#endregion

        #region コンストラクタ

        /// <summary>
        /// 初期化処理を含まない、新規に<see cref="clsUserInfoList"/> クラスのインスタンスを初期化します。
        /// </summary>
        public clsUserInfoList()
        {
        }
		#endregion

		#region プロパティ
		/// <summary>
		/// データ格納変数
		/// </summary>
		public clsUserInfo[] Data
        {
            get { return _Data; }
            set { _Data = value;}
        }
#endregion

        #region 内部変数WebIFとの値の相互変換への値の変換(private)

        /// <summary>
        /// 内部変数を<see cref="cUserInfoList"/> WebIFクラスへ変換します。
        /// </summary>
        /// <returns>変換された<see cref="cUserInfoList"/> WebIF クラスの新しいインスタンス。</returns>
        public object ConvertToWebIF()
        {
			//BRAVOLIX_EACH_STEP_COMMENT step:6
			WebServiceIF.cUserInfoList wsUserInfoList = new cUserInfoList();
			// Both counts are copied as they are, so the -1 defaults from clsInfoList pass through
			// if they were never set.
			wsUserInfoList.NumGet		= this.NumGet;
			wsUserInfoList.NumHit		= this.NumHit;
			if (this.Data != null)
			{
				// The WebIF array matches Data in length and order; each slot holds the result of
				// that element's ConvertToWebIF.
				wsUserInfoList.Data = new cUserInfo[this.Data.GetLength(0)];
				for (int i = 0; i < this.Data.GetLength(0); ++i)
				{
					wsUserInfoList.Data[i] = (cUserInfo)this.Data[i].ConvertToWebIF();
				}
			}
			return wsUserInfoList;
		}

        /// <summary>
        /// WebIF側から取得した<see cref="cUserInfoList"/> WebIF クラスの値を内部変数に値を設定します。
        /// </summary>
        /// <param name="objWebIF"><see cref="cUserInfoList"/> WebIF クラスのインスタンス変数</param>
        public void SetFromWebIF(object objWebIF)
        {
			//BRAVOLIX_EACH_STEP_COMMENT step:7
			WebServiceIF.cUserInfoList wsUserInfoList = (WebServiceIF.cUserInfoList) objWebIF;
			this.NumHit		= wsUserInfoList.NumHit;
			this.NumGet		= wsUserInfoList.NumGet;
			if (wsUserInfoList.Data != null)
			{
				// A new array and new element objects replace whatever Data held before, rather
				// than being merged into it.
				this.Data = new clsUserInfo[wsUserInfoList.Data.GetLength(0)];
				for (int i = 0; i < wsUserInfoList.Data.GetLength(0); ++i)
				{
					this.Data[i] = new clsUserInfo();
					this.Data[i].SetFromWebIF(wsUserInfoList.Data[i]);
				}
			}
			else
			{
				this.Data = null;
			}
		}
        #endregion

        #region 入力チェック用メソッド(ICSRCTask メンバ)

        /// <summary>
        /// このインスタンスを新規作成する場合の入力情報に指定された情報に対し範囲チェック及び整合性チェックを行います。
        /// </summary>
        /// <returns>
        /// チェックに失敗した場合、それに関する情報がスローされます。
        /// </returns>
        /// <exception cref="BRAVOLIX_ParameterException"> 指定された情報が正しくない場合</exception>
        public bool CheckInputItemForCreate()
        {
            // Only the per-element checks run here; the counts are not range-checked on the create
            // path.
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
            // The base check requires both counts to be in 0..99999999, so a list whose counts are
            // still -1 throws before any element is checked.
            base.CheckValueRange();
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
			//BRAVOLIX_EACH_STEP_COMMENT step:8
			if (this.Data != null)
			{
				// The first failing element throws and stops the loop; a null or empty Data
				// passes.
				foreach (clsUserInfo data in this.Data)
				{
					data.CheckValueRange();
				}
			}
			return true;
		}
        #endregion
    }
}
