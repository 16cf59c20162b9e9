/*
 * Wraps an array of clsCenterInfo records together with the hit and get counts inherited from
 * clsInfoList, and converts the whole list to and from the cCenterInfoList web-service type one
 * element at a time. ConvertToWebIF builds a new WebIF object and hands each element to that
 * element's own ConvertToWebIF. SetFromWebIF rebuilds Data from new clsCenterInfo objects.
 * Validation runs each element's CheckValueRange, and the base-class count checks run only on the
 * Set path.
 */
using System;
using BrineRen.ADK.Common;
using BrineRen.ADK.Client.WebServiceIF;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// 利用センタ情報リストを表現するクラスです。
    /// </summary>
    /// <remarks>
    /// 本クラスは、WebサービスIF（<see cref="BrineRen.ADK.Client.WebServiceIF.cCenterInfoList"/>）と
    /// 基本クラス（<see cref="BrineRen.ADK.Client.clsInfoList"/>）で構成されます。
    /// </remarks>
    [System.Serializable]
    public class clsCenterInfoList : clsInfoList, ICSRCTask
    {
        #region メンバ変数宣言
        /// <summary>
        /// Null means there are no records; SetFromWebIF stores null whenever the WebIF side has no
        /// array.
        /// </summary>
        private clsCenterInfo[] _Data;
#endregion

        #region コンストラクタ

        /// <summary>
        /// 初期化処理を含まない、新規に<see cref="clsCenterInfoList"/> クラスのインスタンスを初期化します。
        /// </summary>
        public clsCenterInfoList()
        {
        }
		#endregion

		#region プロパティ
		/// <summary>
		/// データ格納変数
		/// </summary>
		public clsCenterInfo[] Data
        {
            get { return _Data; }
            set { _Data = value;}
        }
#endregion

        #region 内部変数WebIFとの値の相互変換への値の変換(private)

        /// <summary>
        /// 内部変数を<see cref="cCenterInfoList"/> WebIFクラスへ変換します。
        /// </summary>
        /// <returns>変換された<see cref="cCenterInfoList"/> WebIF クラスの新しいインスタンス。</returns>
        public object ConvertToWebIF()
        {
			//BRAVOLIX_EACH_STEP_COMMENT step:6
			WebServiceIF.cCenterInfoList wsCenterInfoList = new cCenterInfoList();
			// Both counts are copied as they are, so the -1 defaults from clsInfoList pass through
			// unchanged if they were never set.
			wsCenterInfoList.NumGet		= this.NumGet;
			wsCenterInfoList.NumHit		= this.NumHit;
			if (this.Data != null)
			{
				// The WebIF array has the same length as Data, and each slot is filled by the
				// matching element's conversion; a list of 3 gives a cCenterInfo[3] in the same
				// order.
				wsCenterInfoList.Data = new cCenterInfo[this.Data.GetLength(0)];
				for (int i = 0; i < this.Data.GetLength(0); ++i)
				{
					wsCenterInfoList.Data[i] = (cCenterInfo)this.Data[i].ConvertToWebIF();
				}
			}
			return wsCenterInfoList;
		}

        /// <summary>
        /// WebIF側から取得した<see cref="cCenterInfoList"/> WebIF クラスの値を内部変数に値を設定します。
        /// </summary>
        /// <param name="objWebIF"><see cref="cCenterInfoList"/> WebIF クラスのインスタンス変数</param>
        public void SetFromWebIF(object objWebIF)
        {
			//BRAVOLIX_EACH_STEP_COMMENT step:7
			WebServiceIF.cCenterInfoList wsCenterInfoList = (WebServiceIF.cCenterInfoList) objWebIF;
			this.NumHit		= wsCenterInfoList.NumHit;
			this.NumGet		= wsCenterInfoList.NumGet;
			if (wsCenterInfoList.Data != null)
			{
				// A new array and new element objects are created on every call, so the earlier
				// contents of Data are replaced, not merged.
				this.Data = new clsCenterInfo[wsCenterInfoList.Data.GetLength(0)];
				for (int i = 0; i < wsCenterInfoList.Data.GetLength(0); ++i)
				{
					this.Data[i] = new clsCenterInfo();
					this.Data[i].SetFromWebIF(wsCenterInfoList.Data[i]);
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
            // Only the per-element checks run here; NumHit and NumGet are not range-checked on the
            // create path.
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
            // The base check requires NumHit and NumGet to be in 0..99999999, so a list whose
            // counts are still at the -1 constructor default throws BRAVOLIX_ParameterException
            // here, before any element is checked.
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
				// The first element that fails throws, so the elements after it are not checked;
				// an empty array passes.
				foreach (clsCenterInfo data in this.Data)
				{
					data.CheckValueRange();
				}
			}
			return true;
		}
        #endregion
    }
}
