/*
 * Holds a list of clsComServerInfo records, some of which may be the clsComServerInfoEX261
 * subtype, together with the counts from clsInfoList. It converts this list to and from
 * cComServerInfoList. Each element is dispatched on its exact runtime type, so an EX261 record
 * becomes a cComServerInfoEX261 and comes back as a clsComServerInfoEX261. Validation runs each
 * element's CheckValueRange, and the base-class count checks run only on the Set path.
 */
using System;
using BrineRen.ADK.Common;
using BrineRen.ADK.Client.WebServiceIF;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// 常駐モジュール情報リストを表現するクラスです。
    /// </summary>
    /// <remarks>
    /// 本クラスは、WebサービスIF（<see cref="BrineRen.ADK.Client.WebServiceIF.cComServerInfoList"/>）と
    /// 基本クラス（<see cref="BrineRen.ADK.Client.clsInfoList"/>）で構成されます。
    /// </remarks>
    [System.Serializable]
    public class clsComServerInfoList : clsInfoList, ICSRCTask
    {
        #region メンバ変数宣言
        /// <summary>
        /// Elements may be clsComServerInfo or clsComServerInfoEX261 instances; only these two
        /// exact types are converted in either direction.
        /// </summary>
        private clsComServerInfo[] _Data;
#endregion

        #region コンストラクタ

        /// <summary>
        /// 初期化処理を含まない、新規に<see cref="clsComServerInfoList"/> クラスのインスタンスを初期化します。
        /// </summary>
        public clsComServerInfoList()
        {
        }
		#endregion

		#region プロパティ
		/// <summary>
		/// データ格納変数
		/// </summary>
		public clsComServerInfo[] Data
        {
            get { return _Data; }
            set { _Data = value;}
        }
#endregion

        #region 内部変数WebIFとの値の相互変換への値の変換(private)

        /// <summary>
        /// 内部変数を<see cref="cComServerInfoList"/> WebIFクラスへ変換します。
        /// </summary>
        /// <returns>変換された<see cref="cComServerInfoList"/> WebIF クラスの新しいインスタンス。</returns>
        public object ConvertToWebIF()
        {
			//BRAVOLIX_EACH_STEP_COMMENT step:6
			WebServiceIF.cComServerInfoList wsComServerInfoList = new cComServerInfoList();
			wsComServerInfoList.NumGet		= this.NumGet;
			wsComServerInfoList.NumHit		= this.NumHit;
			if (this.Data != null)
			{
				wsComServerInfoList.Data = new cComServerInfo[this.Data.GetLength(0)];
				for (int i = 0; i < this.Data.GetLength(0); ++i)
				{
					// The test compares exact types, so an element of any other subclass matches
					// neither branch and its WebIF slot stays null.
					if (this.Data[i].GetType() == typeof(clsComServerInfo))
					{
						wsComServerInfoList.Data[i] = (cComServerInfo)this.Data[i].ConvertToWebIF();
					}
					else if (this.Data[i].GetType() == typeof(clsComServerInfoEX261))
					{
						// The element is cast to clsComServerInfoEX261 before the call, and the
						// result must be a cComServerInfoEX261. That result still fits the
						// cComServerInfo array slot.
						wsComServerInfoList.Data[i] = (cComServerInfoEX261)((clsComServerInfoEX261)this.Data[i]).ConvertToWebIF();
					}
				}
			}
			return wsComServerInfoList;
		}

        /// <summary>
        /// WebIF側から取得した<see cref="cComServerInfoList"/> WebIF クラスの値を内部変数に値を設定します。
        /// </summary>
        /// <param name="objWebIF"><see cref="cComServerInfoList"/> WebIF クラスのインスタンス変数</param>
        public void SetFromWebIF(object objWebIF)
        {
			//BRAVOLIX_EACH_STEP_COMMENT step:7
			WebServiceIF.cComServerInfoList wsComServerInfoList = (WebServiceIF.cComServerInfoList) objWebIF;
			this.NumHit		= wsComServerInfoList.NumHit;
			this.NumGet		= wsComServerInfoList.NumGet;
			if (wsComServerInfoList.Data != null)
			{
				this.Data = new clsComServerInfo[wsComServerInfoList.Data.GetLength(0)];
				for (int i = 0; i < wsComServerInfoList.Data.GetLength(0); ++i)
				{
					// The concrete WebIF type decides which client class is created. A
					// cComServerInfoEX261 element becomes a new clsComServerInfoEX261, and an
					// element of any other type leaves its slot in Data null.
					if (wsComServerInfoList.Data[i].GetType() == typeof(WebServiceIF.cComServerInfo))
					{
						this.Data[i] = new clsComServerInfo();
						this.Data[i].SetFromWebIF(wsComServerInfoList.Data[i]);
					}
					else if (wsComServerInfoList.Data[i].GetType() == typeof(WebServiceIF.cComServerInfoEX261))
					{
						this.Data[i] = new clsComServerInfoEX261();
						((clsComServerInfoEX261)this.Data[i]).SetFromWebIF((cComServerInfoEX261)wsComServerInfoList.Data[i]);
					}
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
            // NumHit and NumGet must be in 0..99999999 here, so counts left at -1 fail before any
            // element is checked.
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
				// Each element's check runs in array order, and the first failure throws and ends
				// the loop; a null or empty Data passes.
				foreach (clsComServerInfo data in this.Data)
				{
					data.CheckValueRange();
				}
			}
			return true;
		}
        #endregion
    }
}
