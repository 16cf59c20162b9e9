/*
 * Holds eight string settings as a serializable client object and copies them to and from the
 * web-service type cLMSData. There is no constructor, so every field starts as null, and
 * ConvertToWebIF passes nulls through unchanged. SetFromWebIF ignores a null argument and leaves
 * the current values in place. CheckInputItemForSet rejects a null ServerUseFlag and then, like
 * CheckInputItemForCreate, calls CheckValueRange, which checks only the length of each non-empty
 * string and throws BRAVOLIX_ParameterException on the first one out of range; content such as
 * digits is not checked.
 */
using System;
using BrineRen.ADK.Client;
using BrineRen.ADK.Client.WebServiceIF;
using BrineRen.ADK.Common;

namespace BrineRen.ADK.Client
{

	/// <summary>
	/// クライアント用クラス「clsLMSData」
	/// </summary>
	[Serializable]
	public class clsLMSData : ICSRCTask
	{
		/// <summary>
		/// 接続先切替
		/// </summary>
		private string _ServerUseFlag;
		public string ServerUseFlag
		{
			get { return _ServerUseFlag; }
			set { _ServerUseFlag = value; }
		}

		/// <summary>
		/// サーバーアドレス
		/// </summary>
		private string _ServerAddress;
		public string ServerAddress
		{
			get { return _ServerAddress; }
			set { _ServerAddress = value; }
		}

		/// <summary>
		/// ファイルパス
		/// </summary>
		private string _FilePath;
		public string FilePath
		{
			get { return _FilePath; }
			set { _FilePath = value; }
		}

		/// <summary>
		/// ユーザー名
		/// </summary>
		private string _UserName;
		public string UserName
		{
			get { return _UserName; }
			set { _UserName = value; }
		}

		/// <summary>
		/// パスワード
		/// </summary>
		private string _Password;
		public string Password
		{
			get { return _Password; }
			set { _Password = value; }
		}

		/// <summary>
		/// ポート番号
		/// </summary>
		private string _PortNumber;
		/// <summary>
		/// Kept as a string and checked only by length, 1 to 5 characters, so "65535" and "abcde"
		/// both pass while "123456" throws.
		/// </summary>
		public string PortNumber
		{
			get { return _PortNumber; }
			set { _PortNumber = value; }
		}

		/// <summary>
		/// ポーリング回数
		/// </summary>
		private string _PollingNumber;
		public string PollingNumber
		{
			get { return _PollingNumber; }
			set { _PollingNumber = value; }
		}

		/// <summary>
		/// ポーリング間隔
		/// </summary>
		private string _PollingInterval;
		public string PollingInterval
		{
			get { return _PollingInterval; }
			set { _PollingInterval = value; }
		}

		/// <summary>
		/// WebIF用オブジェクトに変換する
		/// </summary>
		/// <returns>WebIF用オブジェクト</returns>
		public object ConvertToWebIF()
		{
			// Copies all eight properties by name into a new cLMSData; the assignments are
			// independent, so their order has no effect on the result.
			return new cLMSData()
			{
				FilePath = this.FilePath,
				Password = this.Password,
				PollingInterval = this.PollingInterval,
				PollingNumber = this.PollingNumber,
				PortNumber = this.PortNumber,
				ServerAddress = this.ServerAddress,
				ServerUseFlag = this.ServerUseFlag,
				UserName = this.UserName
			};
		}

		/// <summary>
		/// WebIF用オブジェクトから格納する
		/// </summary>
		/// <param name="objWebIF">WebIF用オブジェクト</param>
		public void SetFromWebIF(object objWebIF)
		{
			// A non-cLMSData argument throws InvalidCastException at this cast, while null passes
			// it and is caught by the check below.
			cLMSData _cLMSData = (cLMSData)objWebIF;
			if (_cLMSData == null)
			{
				// Returning early keeps every current field, so when
				// clsLicenseManagementHistoryData passes a null LMSData its existing clsLMSData
				// keeps its values.
				return;
			}
			this.FilePath = _cLMSData.FilePath;
			this.Password = _cLMSData.Password;
			this.PollingInterval = _cLMSData.PollingInterval;
			this.PollingNumber = _cLMSData.PollingNumber;
			this.PortNumber = _cLMSData.PortNumber;
			this.ServerAddress = _cLMSData.ServerAddress;
			this.ServerUseFlag = _cLMSData.ServerUseFlag;
			this.UserName = _cLMSData.UserName;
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
			// Only null is rejected here, as a missing value with ParamException05; an empty
			// string passes this check and is also skipped by CheckValueRange, so "" is accepted
			// on the Set path.
			if (this.ServerUseFlag == null)
			{
				throw new BRAVOLIX_ParameterException(string.Format("{0}[{1}]", Properties.Resources.ParamException05, "ServerUseFlag"));
			}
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
			// Each field below follows one pattern: null or empty skips the check, otherwise the
			// length must lie in the given range, and the first failure throws ParamException04
			// with the property name in brackets. With a minimum of 1 after the empty check only
			// the maximum can fail, for example a 254-character ServerAddress.
			if (!string.IsNullOrEmpty(this.ServerUseFlag))
			{
				//ServerUseFlag
				if (DigitIsOutOfRange(this.ServerUseFlag, 1, 1))
				{
					throw new BRAVOLIX_ParameterException(string.Format("{0}[{1}]", Properties.Resources.ParamException04, "ServerUseFlag"));
				}
			}
			if (!string.IsNullOrEmpty(this.ServerAddress))
			{
				//ServerAddress
				if (DigitIsOutOfRange(this.ServerAddress, 1, 253))
				{
					throw new BRAVOLIX_ParameterException(string.Format("{0}[{1}]", Properties.Resources.ParamException04, "ServerAddress"));
				}
			}
			if (!string.IsNullOrEmpty(this.FilePath))
			{
				//FilePath
				if (DigitIsOutOfRange(this.FilePath, 1, 47))
				{
					throw new BRAVOLIX_ParameterException(string.Format("{0}[{1}]", Properties.Resources.ParamException04, "FilePath"));
				}
			}
			if (!string.IsNullOrEmpty(this.UserName))
			{
				//UserName
				if (DigitIsOutOfRange(this.UserName, 1, 64))
				{
					throw new BRAVOLIX_ParameterException(string.Format("{0}[{1}]", Properties.Resources.ParamException04, "UserName"));
				}
			}
			if (!string.IsNullOrEmpty(this.Password))
			{
				//Password
				if (DigitIsOutOfRange(this.Password, 1, 64))
				{
					throw new BRAVOLIX_ParameterException(string.Format("{0}[{1}]", Properties.Resources.ParamException04, "Password"));
				}
			}
			if (!string.IsNullOrEmpty(this.PortNumber))
			{
				//PortNumber
				if (DigitIsOutOfRange(this.PortNumber, 1, 5))
				{
					throw new BRAVOLIX_ParameterException(string.Format("{0}[{1}]", Properties.Resources.ParamException04, "PortNumber"));
				}
			}
			// PollingNumber and PollingInterval allow at most two characters, so "99" passes and
			// "100" throws.
			if (!string.IsNullOrEmpty(this.PollingNumber))
			{
				//PollingNumber
				if (DigitIsOutOfRange(this.PollingNumber, 1, 2))
				{
					throw new BRAVOLIX_ParameterException(string.Format("{0}[{1}]", Properties.Resources.ParamException04, "PollingNumber"));
				}
			}
			if (!string.IsNullOrEmpty(this.PollingInterval))
			{
				//PollingInterval
				if (DigitIsOutOfRange(this.PollingInterval, 1, 2))
				{
					throw new BRAVOLIX_ParameterException(string.Format("{0}[{1}]", Properties.Resources.ParamException04, "PollingInterval"));
				}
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
				// Callers in this class never reach this throw, because each skips null and empty
				// strings first and passes non-negative bounds.
				throw new ArgumentOutOfRangeException();
			}
			// minとmaxを入れ替える
			if (min > max)
			{
				// Swapping lets callers give the bounds in either order, so a call with (5, 1) is
				// treated as (1, 5).
				swap(ref min, ref max);
			}
			// string.Length counts UTF-16 code units, so a character outside the Basic
			// Multilingual Plane counts as two toward the limit.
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
			// swap changes the caller's variables through ref; DigitIsOutOfRange passes its own
			// parameters, so the caller of DigitIsOutOfRange sees no change.
			int t = a;
			a = b;
			b = t;
		}
		#endregion
	}
}
