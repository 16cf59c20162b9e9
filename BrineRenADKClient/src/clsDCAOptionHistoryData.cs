/*
 * Holds one change record for DCA application option information: two timestamps and an array of
 * clsDCAOptionInfo. It converts to and from the web service type cDCAOptionHistoryData.
 * ConvertToWebIF builds a new web object and converts each option through that option's own
 * ConvertToWebIF. SetFromWebIF goes the other way and creates a fresh clsDCAOptionInfo for every
 * incoming element. Both input checks run the same CheckValueRange, which validates only the
 * option elements; the two dates are never checked.
 */
using System;
using BrineRen.ADK.Common;

namespace BrineRen.ADK.Client
{
	/// <summary>
	/// DCAアプリケーションオプション情報変更履歴クラス
	/// </summary>
	[Serializable]
	public class clsDCAOptionHistoryData : ICSRCTask
	{
		#region メンバ変数
		/// <summary>DCAアプリケーションオプション情報変更日時</summary>
		private DateTime _DCADate;
		/// <summary>接続デバイスオプション情報変更日時</summary>
		private DateTime _DeviceDate;
		/// <summary>DCAアプリケーションオプション情報変更オプション情報</summary>
		private clsDCAOptionInfo[] _Options;
		#endregion

		#region コンストラクタ
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public clsDCAOptionHistoryData()
		{
		}
		#endregion

		#region プロパティ
		/// <summary>
		/// DCAアプリケーションオプション情報変更日時
		/// </summary>
		public DateTime DCADate
		{
			get { return _DCADate; }
			set { _DCADate = value; }
		}
		/// <summary>
		/// 接続デバイスオプション情報変更日時
		/// </summary>
		public DateTime DeviceDate
		{
			get { return _DeviceDate; }
			set { _DeviceDate = value; }
		}
		/// <summary>
		/// DCAアプリケーションオプション情報変更オプション情報
		/// </summary>
		public clsDCAOptionInfo[] Options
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
			// A null Options array is skipped, so the web object's Options stays as its own
			// constructor left it. A null element inside a non-null array throws
			// NullReferenceException at that element's ConvertToWebIF call.
			BrineRen.ADK.Client.WebServiceIF.cDCAOptionHistoryData objWebIFHistory = new BrineRen.ADK.Client.WebServiceIF.cDCAOptionHistoryData();
			// DCAアプリケーションオプション情報変更日時
			objWebIFHistory.DCADate = this.DCADate;
			// 接続デバイスオプション情報変更日時
			objWebIFHistory.DeviceDate= this.DeviceDate;
			// DCAアプリケーションオプション情報変更オプション情報
			if(Options != null)
			{
				// For a one-dimensional array, GetLength(0) equals Length. An empty array yields
				// an empty web array rather than null.
				int iLen = Options.GetLength(0);
				objWebIFHistory.Options = new BrineRen.ADK.Client.WebServiceIF.cDCAOptionInfo[iLen];
				for(int intCnt = 0; intCnt < iLen; intCnt++)
				{
					objWebIFHistory.Options[intCnt] = (BrineRen.ADK.Client.WebServiceIF.cDCAOptionInfo)Options[intCnt].ConvertToWebIF();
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
			// Any argument of another type throws InvalidCastException here. A null argument casts
			// to null and then throws NullReferenceException at the first property read.
			BrineRen.ADK.Client.WebServiceIF.cDCAOptionHistoryData objWebIFHistory = (BrineRen.ADK.Client.WebServiceIF.cDCAOptionHistoryData)objWebIF;

			// DCAアプリケーションオプション情報変更日時
			this.DCADate = objWebIFHistory.DCADate;
			// 接続デバイスオプション情報変更日時
			this.DeviceDate = objWebIFHistory.DeviceDate;
			// DCAアプリケーションオプション情報変更オプション情報
			if(objWebIFHistory.Options != null)
			{
				int iLen = objWebIFHistory.Options.GetLength(0);
				// The array is rebuilt, not merged. Three incoming options replace an earlier
				// array of any length, and a null incoming array clears Options in the else branch
				// below.
				Options = new clsDCAOptionInfo[iLen];
				for(int intCnt = 0; intCnt < iLen; intCnt++)
				{
					Options[intCnt] = new clsDCAOptionInfo();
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
			// The result is always true. A range error leaves this method as the exception thrown
			// inside CheckValueRange instead.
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
			#region DCAアプリケーションオプション情報のチェック
			// A null array passes. A null element throws NullReferenceException rather than
			// BRAVOLIX_ParameterException, and the first failing element stops the loop.
			if (Options != null)
			{
				//置き換え削除型なので、存在チェック不要
				foreach (clsDCAOptionInfo optionInfo in Options)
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
