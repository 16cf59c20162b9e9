/*
 * Groups an array of clsLicenseConfigResultHistoryData entries, one clsLMSData, one clsTokenData
 * and two strings, and converts the whole tree to and from the web-service type
 * cLicenseManagementHistoryData. Each conversion delegates to the nested objects' own
 * ConvertToWebIF or SetFromWebIF, building a new array element by element. A null or empty history
 * array on either side becomes null on the other side. CheckValueRange checks only the two strings
 * and the history count and does not call the checks of the nested objects.
 */
using System;
using System.Collections.Generic;
using BrineRen.ADK.Client;
using BrineRen.ADK.Client.WebServiceIF;
using BrineRen.ADK.Common;

namespace BrineRen.ADK.Client
{

	/// <summary>
	/// クライアント用クラス「clsLicenseManagementHistoryData」
	/// </summary>
	[Serializable]
	public class clsLicenseManagementHistoryData : ICSRCTask
	{
		/// <summary>
		/// ライセンスJOB履歴情報
		/// </summary>
		private clsLicenseConfigResultHistoryData[] _LicenseConfigResultHistoryData;
		/// <summary>
		/// May be null; an empty array received from the web object is stored here as null.
		/// </summary>
		public clsLicenseConfigResultHistoryData[] LicenseConfigResultHistoryData
		{
			get { return _LicenseConfigResultHistoryData; }
			set { _LicenseConfigResultHistoryData = value; }
		}

		/// <summary>
		/// LMS情報
		/// </summary>
		private clsLMSData _LMSData;
		public clsLMSData LMSData
		{
			get { return _LMSData; }
			set { _LMSData = value; }
		}

		/// <summary>
		/// トークンキー情報
		/// </summary>
		private clsTokenData _TokenData;
		public clsTokenData TokenData
		{
			get { return _TokenData; }
			set { _TokenData = value; }
		}

		/// <summary>
		/// cWeb_userテーブルのWeb_userキー
		/// </summary>
		private string _UserID = "";
		public string UserID
		{
			get { return _UserID; }
			set { _UserID = value; }
		}

		/// <summary>
		/// ビュワー起動情報
		/// </summary>
		private string _ApplicationID = "";
		public string ApplicationID
		{
			get { return _ApplicationID; }
			set { _ApplicationID = value; }
		}

		/// <summary>
		/// WebIF用オブジェクトに変換する
		/// </summary>
		/// <returns>WebIF用オブジェクト</returns>
		public object ConvertToWebIF()
		{
			cLicenseManagementHistoryData result = new cLicenseManagementHistoryData();
			result.ApplicationID = this.ApplicationID;
			// Null is the default sent to the web side and stays so when the local array is null
			// or empty, so an empty array is never sent.
			result.LicenseConfigResultHistoryData = null;
			if (this.LicenseConfigResultHistoryData != null && this.LicenseConfigResultHistoryData.Length != 0)
			{
				List<cLicenseConfigResultHistoryData> wkLicenseConfigResultHistoryData = new List<cLicenseConfigResultHistoryData>();
				// Each entry is converted by its own ConvertToWebIF and cast back; a null element
				// in the array makes this call throw NullReferenceException.
				foreach (clsLicenseConfigResultHistoryData i in this.LicenseConfigResultHistoryData)
				{
					wkLicenseConfigResultHistoryData.Add((cLicenseConfigResultHistoryData)i.ConvertToWebIF());
				}
				result.LicenseConfigResultHistoryData = wkLicenseConfigResultHistoryData.ToArray();
			}
			// LMSData and TokenData are dereferenced directly, so both must be non-null before
			// this call; SetFromWebIF ensures that by creating them when missing.
			result.LMSData = (cLMSData)this.LMSData.ConvertToWebIF();
			result.TokenData = (cTokenData)this.TokenData.ConvertToWebIF();
			result.UserID = this.UserID;
			return result;
		}

		/// <summary>
		/// WebIF用オブジェクトから格納する
		/// </summary>
		/// <param name="objWebIF">WebIF用オブジェクト</param>
		public void SetFromWebIF(object objWebIF)
		{
			// A wrong type throws InvalidCastException; null returns early and leaves every
			// property as it was.
			cLicenseManagementHistoryData _cLicenseManagementHistoryData = (cLicenseManagementHistoryData)objWebIF;
			if (_cLicenseManagementHistoryData == null)
			{
				return;
			}
			this.ApplicationID = _cLicenseManagementHistoryData.ApplicationID;
			// Clearing first means an incoming null or empty array replaces any earlier local
			// history with null.
			this.LicenseConfigResultHistoryData = null;
			if (_cLicenseManagementHistoryData.LicenseConfigResultHistoryData != null && _cLicenseManagementHistoryData.LicenseConfigResultHistoryData.Length != 0)
			{
				List<clsLicenseConfigResultHistoryData> wkLicenseConfigResultHistoryData = new List<clsLicenseConfigResultHistoryData>();
				foreach (cLicenseConfigResultHistoryData i in _cLicenseManagementHistoryData.LicenseConfigResultHistoryData)
				{
					// A new client entry is created for each web entry, so the resulting array
					// shares no entry objects with the previous local history.
					clsLicenseConfigResultHistoryData wkTemp = new clsLicenseConfigResultHistoryData();
					wkTemp.SetFromWebIF(i);
					wkLicenseConfigResultHistoryData.Add(wkTemp);
				}
				this.LicenseConfigResultHistoryData = wkLicenseConfigResultHistoryData.ToArray();
			}
			// Existing nested objects are reused and overwritten in place, and a new one is
			// created only when missing; because clsLMSData.SetFromWebIF returns early on null, a
			// null incoming LMSData leaves the current values, or an empty instance, in place.
			if (this.LMSData == null)
			{
				this.LMSData = new clsLMSData();
			}
			this.LMSData.SetFromWebIF(_cLicenseManagementHistoryData.LMSData);
			// clsTokenData behaves the same way: a null incoming TokenData keeps the existing
			// ActivateType and Tokens.
			if (this.TokenData == null)
			{
				this.TokenData = new clsTokenData();
			}
			this.TokenData.SetFromWebIF(_cLicenseManagementHistoryData.TokenData);
			this.UserID = _cLicenseManagementHistoryData.UserID;
			return;
		}

		/// <summary>
		/// データ生成用引数の必須チェックを行う
		/// </summary>
		/// <returns></returns>
		public bool CheckInputItemForCreate()
		{
			// 桁数超過チェック
			CheckValueRange();
			// 正常
			return true;
		}

		/// <summary>
		/// データ設定用引数の必須チェックを行う
		/// </summary>
		/// <returns></returns>
		public bool CheckInputItemForSet()
		{
			// 桁数超過チェック
			CheckValueRange();
			// 正常
			return true;
		}

		/// <summary>
		/// 値制限チェック
		/// </summary>
		/// <returns></returns>
		/// <remarks>
		/// 桁数超過した場合は例外を発行する
		/// </remarks>
		public bool CheckValueRange()
		{
			// UserID allows 1 to 50 characters once empty strings are skipped; a 51-character
			// value throws ParamException04.
			if (!string.IsNullOrEmpty(this.UserID))
			{
				//UserID
				if (DigitIsOutOfRange(this.UserID, 0, 50))
				{
					throw new BRAVOLIX_ParameterException(string.Format("{0}[{1}]", Properties.Resources.ParamException04, "UserID"));
				}
			}
			// ApplicationID allows 1 to 15 characters on the same terms, so a 16-character value
			// throws.
			if (!string.IsNullOrEmpty(this.ApplicationID))
			{
				//ApplicationID
				if (DigitIsOutOfRange(this.ApplicationID, 0, 15))
				{
					throw new BRAVOLIX_ParameterException(string.Format("{0}[{1}]", Properties.Resources.ParamException04, "ApplicationID"));
				}
			}
			// This check runs on both the Create and Set paths and demands 1 to 9 history entries.
			// A null array throws NullReferenceException here, not BRAVOLIX_ParameterException.
			if (this.LicenseConfigResultHistoryData.Length < 1 || this.LicenseConfigResultHistoryData.Length > 9)
			{
				throw new BRAVOLIX_ParameterException(string.Format("{0}[{1}]", Properties.Resources.ParamException04, "LicenseConfigResultHistoryData"));
			}
			// 正常
			return true;
		}

		#region Custom method
		// その他
		/// <summary>
		/// Strの桁数が指定された範囲内にあるかをチェックします。<br />
		/// 範囲外にある場合は、trueを返します。
		/// </summary>
		/// <param name="str"></param>
		/// <param name="min">0未満の値にすることはできません。</param>
		/// <param name="max">0未満の値にすることはできません。</param>
		/// <returns></returns>
		/// <remarks>
		/// minとmaxの大小関係は問いません。
		/// </remarks>
		private bool DigitIsOutOfRange(string str, int min, int max)
		{
			// 値チェック
			if (str == null || min < 0 || max < 0)
			{
				// Both calls above pass a non-empty string and non-negative bounds, so this throw
				// is not reached from CheckValueRange.
				throw new ArgumentOutOfRangeException();
			}
			// minとmaxを入れ替える
			if (min > max)
			{
				swap(ref min, ref max);
			}
			int strLen = str.Length;
			// チェック
			if (strLen < min || strLen > max)
			{
				// 範囲外にある場合は、trueを返します。
				return true;
			}
			// 範囲内にある場合は、falseを返します。
			return false;
		}

		/// <summary>
		/// a の値を b にb の値をaに入れ替えます。
		/// </summary>
		/// <param name="a"></param>
		/// <param name="b"></param>
		private void swap(ref int a, ref int b)
		{
			int t = 0;
			t = a;
			a = b;
			b = t;
		}
		#endregion
	}
}
