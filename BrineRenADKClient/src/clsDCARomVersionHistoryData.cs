/*
 * Holds one change record for DCA application ROM version information: two timestamps and an array
 * of clsDCAVersionInfo. It maps that record to and from cDCARomVersionHistoryData for the web
 * service. Each direction converts the Roms array element by element, delegating to
 * clsDCAVersionInfo's own ConvertToWebIF and SetFromWebIF. Validation for create and for set is
 * the same: CheckValueRange walks the Roms elements and ignores both dates.
 */
using System;
using BrineRen.ADK.Common;

namespace BrineRen.ADK.Client
{
	/// <summary>
	/// DCAアプリケーションROMバージョン情報変更履歴クラス
	/// </summary>
	[Serializable]
	public class clsDCARomVersionHistoryData : ICSRCTask
	{
		#region メンバ変数
		/// <summary>DCAアプリケーションROMバージョン情報変更日時</summary>
		private DateTime _DCADate;
		/// <summary>接続デバイスROMバージョン情報変更日時</summary>
		private DateTime _DeviceDate;
		/// <summary>DCAアプリケーションROM情報</summary>
		private clsDCAVersionInfo[] _Roms;
		#endregion

		#region コンストラクタ
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public clsDCARomVersionHistoryData()
		{
		}
		#endregion

		#region プロパティ
		/// <summary>
		/// DCAアプリケーションROMバージョン情報変更日時
		/// </summary>
		public DateTime DCADate
		{
			get { return _DCADate; }
			set { _DCADate = value; }
		}
		/// <summary>
		/// 接続デバイスROMバージョン情報変更日時
		/// </summary>
		public DateTime DeviceDate
		{
			get { return _DeviceDate; }
			set { _DeviceDate = value; }
		}
		/// <summary>
		/// DCAアプリケーションROM情報
		/// </summary>
		public clsDCAVersionInfo[] Roms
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
			// When Roms is null, nothing is assigned, so the web object's Roms keeps its
			// constructor default. A null entry in a non-null Roms throws NullReferenceException
			// during conversion.
			BrineRen.ADK.Client.WebServiceIF.cDCARomVersionHistoryData objWebIFHistory = new BrineRen.ADK.Client.WebServiceIF.cDCARomVersionHistoryData();
			// DCAアプリケーションROMバージョン情報変更日時
			objWebIFHistory.DCADate = this.DCADate;
			// 接続デバイスROMバージョン情報変更日時
			objWebIFHistory.DeviceDate= this.DeviceDate;
			// DCAアプリケーションROM情報
			if(Roms != null)
			{
				int iLen = Roms.GetLength(0);
				objWebIFHistory.Roms = new BrineRen.ADK.Client.WebServiceIF.cDCAVersionInfo[iLen];
				for(int intCnt = 0; intCnt < iLen; intCnt++)
				{
					// The cast to cDCAVersionInfo assumes clsDCAVersionInfo.ConvertToWebIF returns
					// that type. Any other return type throws InvalidCastException.
					objWebIFHistory.Roms[intCnt] = (BrineRen.ADK.Client.WebServiceIF.cDCAVersionInfo)Roms[intCnt].ConvertToWebIF();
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
			// The argument must be a cDCARomVersionHistoryData. Any other type throws
			// InvalidCastException, and null throws NullReferenceException on the next line.
			BrineRen.ADK.Client.WebServiceIF.cDCARomVersionHistoryData objWebIFHistory = (BrineRen.ADK.Client.WebServiceIF.cDCARomVersionHistoryData)objWebIF;

			// DCAアプリケーションROMバージョン情報変更日時
			this.DCADate = objWebIFHistory.DCADate;
			// 接続デバイスROMバージョン情報変更日時
			this.DeviceDate = objWebIFHistory.DeviceDate;
			// DCAアプリケーションROM情報
			if(objWebIFHistory.Roms != null)
			{
				int iLen = objWebIFHistory.Roms.GetLength(0);
				// A new clsDCAVersionInfo is created for each slot before SetFromWebIF fills it.
				// Five incoming ROM entries therefore give a fresh five-element Roms, whatever was
				// held before.
				Roms = new clsDCAVersionInfo[iLen];
				for(int intCnt = 0; intCnt < iLen; intCnt++)
				{
					Roms[intCnt] = new clsDCAVersionInfo();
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
			// Always true when it returns at all, because CheckValueRange reports bad values only
			// by throwing.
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
			#region DCAアプリケーションROM情報のチェック
			// An absent ROM list is valid. Each element applies its own limits, and the first
			// element that throws ends the check.
			if (Roms != null)
			{
				//置き換え削除型なので、存在チェック不要
				foreach (clsDCAVersionInfo romInfo in Roms)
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
