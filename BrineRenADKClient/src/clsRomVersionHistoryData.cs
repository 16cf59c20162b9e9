/*
 * Holds one ROM version change record: an update time and an array of clsVersionInfo. The record
 * converts to and from cRomVersionHistoryData for the web service, with each element handled by
 * clsVersionInfo's own converters. CheckValueRange checks only the ROM entries, and both the
 * create and set checks run it without further rules.
 */
using System;
using BrineRen.ADK.Common;

namespace BrineRen.ADK.Client
{
	/// <summary>
	/// ROMバージョン情報変更履歴クラス
	/// </summary>
	[Serializable]
	public class clsRomVersionHistoryData : ICSRCTask
	{
		#region メンバ変数
		/// <summary>ROMバージョン情報変更日時</summary>
		private DateTime _UpdateDate;
		/// <summary>ROMバージョン情報変更ROM情報</summary>
		private clsVersionInfo[] _Roms;
		#endregion

		#region コンストラクタ
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public clsRomVersionHistoryData()
		{
		}
		#endregion

		#region プロパティ
		/// <summary>
		/// ROMバージョン情報変更日時
		/// </summary>
		public DateTime UpdateDate
		{
			get { return _UpdateDate; }
			set { _UpdateDate = value; }
		}
		/// <summary>
		/// ROMバージョン情報変更ROM情報
		/// </summary>
		public clsVersionInfo[] Roms
		{
			get { return _Roms; }
			set { _Roms = value; }
		}
		#endregion

		#region メソッド
		/// <summary>
		/// Wｅｂサービス登録用クラスへの変換
		/// </summary>
		/// <returns>Wｅｂサービス登録用クラス</returns>
		public object ConvertToWebIF()
		{
			// A null Roms is skipped and left as the web object's default. A null element throws
			// NullReferenceException at its ConvertToWebIF.
			BrineRen.ADK.Client.WebServiceIF.cRomVersionHistoryData objWebIFHistory = new BrineRen.ADK.Client.WebServiceIF.cRomVersionHistoryData();
			// ROMバージョン情報変更日時
			objWebIFHistory.UpdateDate = this.UpdateDate;
			// ROMバージョン情報変更ROM情報
			if(Roms != null)
			{
				int iLen = Roms.GetLength(0);
				objWebIFHistory.Roms = new BrineRen.ADK.Client.WebServiceIF.cVersionInfo[iLen];
				for(int intCnt = 0; intCnt < iLen; intCnt++)
				{
					// The cast expects a cVersionInfo back from each element's ConvertToWebIF and
					// throws InvalidCastException otherwise.
					objWebIFHistory.Roms[intCnt] = (BrineRen.ADK.Client.WebServiceIF.cVersionInfo)Roms[intCnt].ConvertToWebIF();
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
			// Other argument types throw InvalidCastException, and null throws
			// NullReferenceException on the UpdateDate read.
			BrineRen.ADK.Client.WebServiceIF.cRomVersionHistoryData objWebIFHistory = (BrineRen.ADK.Client.WebServiceIF.cRomVersionHistoryData)objWebIF;

			// ROMバージョン情報変更日時
			this.UpdateDate = objWebIFHistory.UpdateDate;
			// ROMバージョン情報変更ROM情報
			if(objWebIFHistory.Roms != null)
			{
				int iLen = objWebIFHistory.Roms.GetLength(0);
				// New clsVersionInfo objects fill a new array sized to the input. Any previous
				// Roms contents are discarded.
				Roms = new clsVersionInfo[iLen];
				for(int intCnt = 0; intCnt < iLen; intCnt++)
				{
					Roms[intCnt] = new clsVersionInfo();
					Roms[intCnt].SetFromWebIF(objWebIFHistory.Roms[intCnt]);
				}
			}
			else
			{
				Roms = null;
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
			// Returns true or throws; there is no false result.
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
			#region ROM情報のチェック
			// A null list is valid. Each entry enforces its own limits, and a null entry throws
			// NullReferenceException.
			if (Roms != null)
			{
				//置き換え削除型なので、存在チェック不要
				foreach (clsVersionInfo romInfo in Roms)
				{
					romInfo.CheckValueRange();
				}
			}
			#endregion
			return true;
		}
		#endregion
	}
}
