/*
 * Holds one option information change record: an update time and an array of clsOptionInfo.
 * ConvertToWebIF and SetFromWebIF map it to and from cOptionHistoryData, converting each option
 * through clsOptionInfo's own methods. Both input checks run CheckValueRange, which validates only
 * the options and leaves UpdateDate unchecked, so an unset MinValue date is accepted.
 */
using System;
using BrineRen.ADK.Common;

namespace BrineRen.ADK.Client
{
	/// <summary>
	/// オプション情報変更履歴クラス
	/// </summary>
	[Serializable]
	public class clsOptionHistoryData : ICSRCTask
	{
		#region メンバ変数
		/// <summary>オプション情報変更日時</summary>
		private DateTime _UpdateDate;
		/// <summary>オプション情報変更オプション情報</summary>
		private clsOptionInfo[] _Options;
		#endregion

		#region コンストラクタ
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public clsOptionHistoryData()
		{
		}
		#endregion

		#region プロパティ
		/// <summary>
		/// オプション情報変更日時
		/// </summary>
		public DateTime UpdateDate
		{
			get { return _UpdateDate; }
			set { _UpdateDate = value; }
		}
		/// <summary>
		/// オプション情報変更オプション情報
		/// </summary>
		public clsOptionInfo[] Options
		{
			get { return _Options; }
			set { _Options = value; }
		}

		#endregion

		#region メソッド
		/// <summary>
		/// Wｅｂサービス登録用クラスへの変換
		/// </summary>
		/// <returns>Wｅｂサービス登録用クラス</returns>
		public object ConvertToWebIF()
		{
			// A null Options array is not assigned, leaving the web object's own default. Any null
			// element throws NullReferenceException during conversion.
			BrineRen.ADK.Client.WebServiceIF.cOptionHistoryData objWebIFHistory = new BrineRen.ADK.Client.WebServiceIF.cOptionHistoryData();
			// オプション情報変更日時
			objWebIFHistory.UpdateDate = this.UpdateDate;
			// オプション情報変更オプション情報
			if(Options != null)
			{
				int iLen = Options.GetLength(0);
				objWebIFHistory.Options = new BrineRen.ADK.Client.WebServiceIF.cOptionInfo[iLen];
				for(int intCnt = 0; intCnt < iLen; intCnt++)
				{
					// The cast assumes clsOptionInfo.ConvertToWebIF returns a cOptionInfo;
					// otherwise it throws InvalidCastException.
					objWebIFHistory.Options[intCnt] = (BrineRen.ADK.Client.WebServiceIF.cOptionInfo)Options[intCnt].ConvertToWebIF();
				}
			}

			return objWebIFHistory;
		}
		/// <summary>
		/// Wｅｂサービス戻り値からの値セット
		/// </summary>
		/// <param name="objWebIF">Wｅｂサービス戻り値</param>
		public void SetFromWebIF(object objWebIF)
		{
			// Non-matching types throw InvalidCastException, and null throws
			// NullReferenceException when UpdateDate is read.
			BrineRen.ADK.Client.WebServiceIF.cOptionHistoryData objWebIFHistory = (BrineRen.ADK.Client.WebServiceIF.cOptionHistoryData)objWebIF;

			// オプション情報変更日時
			this.UpdateDate = objWebIFHistory.UpdateDate;
			// オプション情報変更オプション情報
			if(objWebIFHistory.Options != null)
			{
				int iLen = objWebIFHistory.Options.GetLength(0);
				// Replaced wholesale: four incoming options yield a new four-element array. A null
				// incoming array sets Options to null below.
				Options = new clsOptionInfo[iLen];
				for(int intCnt = 0; intCnt < iLen; intCnt++)
				{
					Options[intCnt] = new clsOptionInfo();
					Options[intCnt].SetFromWebIF(objWebIFHistory.Options[intCnt]);
				}
			}
			else
			{
				Options = null;
			}
		}

		/// <summary>
		/// 入力項目妥当性チェック(登録用)
		/// </summary>
		/// <returns>チェック結果 true=正常値 false=不正値</returns>
		/// <exception cref="BrineRen.ADK.Common.BRAVOLIX_ParameterException">値域不正で発生</exception>
		public bool CheckInputItemForCreate()
		{
			//値域チェック
			CheckValueRange();
			// Always true when it returns; errors come out as exceptions from CheckValueRange.
			return true;
		}

		/// <summary>
		/// 入力項目妥当性チェック(設定用)
		/// </summary>
		/// <returns>チェック結果 true=正常値 false=不正値</returns>
		/// <exception cref="BrineRen.ADK.Common.BRAVOLIX_ParameterException">値域不正で発生</exception>
		public bool CheckInputItemForSet()
		{
			//値域チェック
			CheckValueRange();
			return true;
		}

		/// <summary>
		/// 値域のチェック
		/// </summary>
		/// <returns>チェック結果 true=正常値 false=不正値</returns>
		/// <exception cref="BrineRen.ADK.Common.BRAVOLIX_ParameterException">値域不正で発生</exception>
		public bool CheckValueRange()
		{
			#region オプション情報のチェック
			// A missing array passes. A null element fails with NullReferenceException, and the
			// first element that throws stops the loop.
			if (Options != null)
			{
				//置き換え削除型なので、存在チェック不要
				foreach (clsOptionInfo optionInfo in Options)
				{
					optionInfo.CheckValueRange();
				}
			}
			#endregion
			return true;
		}
		#endregion
	}
}
