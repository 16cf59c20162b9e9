/*
 * Stores one history entry, made of two enums, two strings and two DateTime values, and converts
 * it to and from the web-service type cLicenseConfigResultHistoryData. The enum fields are mapped
 * between the client enums and the web enums by numeric value with Enum.ToObject, so each pair
 * must keep matching underlying numbers. clsLicenseManagementHistoryData builds arrays of these
 * entries and converts each one through the methods here. CheckValueRange limits JobID and
 * SendJobResult by length when they are non-empty.
 */
using System;
using BrineRen.ADK.Client;
using BrineRen.ADK.Client.WebServiceIF;
using BrineRen.ADK.Common;

namespace BrineRen.ADK.Client
{
	/// <summary>
	/// クライアント用クラス「clsLicenseConfigResultHistoryData」
	/// </summary>
	[Serializable]
	public class clsLicenseConfigResultHistoryData : ICSRCTask
	{
		/// <summary>
		/// JOB種別
		/// </summary>
		private enumLicenseConfigType _ConfigType;
		/// <summary>
		/// Without an initializer the enum field starts at the value numbered 0, whether or not
		/// that number is a named member.
		/// </summary>
		public enumLicenseConfigType ConfigType
		{
			get { return _ConfigType; }
			set { _ConfigType = value; }
		}

		/// <summary>
		/// JOBのコマンド種別
		/// </summary>
		private string _JobID = "";
		/// <summary>
		/// Initialized to "", so a new instance passes CheckValueRange, which skips empty strings.
		/// </summary>
		public string JobID
		{
			get { return _JobID; }
			set { _JobID = value; }
		}

		/// <summary>
		/// Job実行結果
		/// </summary>
		private enumResult _JobResult;
		public enumResult JobResult
		{
			get { return _JobResult; }
			set { _JobResult = value; }
		}

		/// <summary>
		/// Job送信実行結果
		/// </summary>
		private string _SendJobResult = "";
		public string SendJobResult
		{
			get { return _SendJobResult; }
			set { _SendJobResult = value; }
		}

		/// <summary>
		/// Job作成日時
		/// </summary>
		private DateTime _JobCreatedTime = DateTime.MinValue;
		/// <summary>
		/// Starts at DateTime.MinValue and is copied unchanged to and from the web object; no
		/// conversion of Kind or time zone happens in this class.
		/// </summary>
		public DateTime JobCreatedTime
		{
			get { return _JobCreatedTime; }
			set { _JobCreatedTime = value; }
		}

		/// <summary>
		/// Job実行完了日時
		/// </summary>
		private DateTime _JobDoneTime = DateTime.MinValue;
		public DateTime JobDoneTime
		{
			get { return _JobDoneTime; }
			set { _JobDoneTime = value; }
		}

		/// <summary>
		/// WebIF用オブジェクトに変換する
		/// </summary>
		/// <returns>WebIF用オブジェクト</returns>
		public object ConvertToWebIF()
		{
			// Enum.ToObject converts by underlying number, not by name, and does not check that
			// the number is defined in eLicenseConfigType or eResult; for example client value 2
			// becomes web value 2 whatever the names are.
			return new cLicenseConfigResultHistoryData()
			{
				ConfigType = (eLicenseConfigType)Enum.ToObject(typeof(eLicenseConfigType), this.ConfigType),
				JobCreatedTime = this.JobCreatedTime,
				JobDoneTime = this.JobDoneTime,
				JobID = this.JobID,
				JobResult = (eResult)Enum.ToObject(typeof(eResult), this.JobResult),
				SendJobResult = this.SendJobResult
			};
		}

		/// <summary>
		/// WebIF用オブジェクトから格納する
		/// </summary>
		/// <param name="objWebIF">WebIF用オブジェクト</param>
		public void SetFromWebIF(object objWebIF)
		{
			// A wrong type throws InvalidCastException; null passes the cast and makes the method
			// return with every field unchanged.
			cLicenseConfigResultHistoryData _cLicenseConfigResultHistoryData = (cLicenseConfigResultHistoryData)objWebIF;
			if (_cLicenseConfigResultHistoryData == null)
			{
				return;
			}
			// The reverse mapping also goes by number, so an undefined web value arrives here as
			// an unnamed enumLicenseConfigType value rather than causing an error.
			this.ConfigType = (enumLicenseConfigType)Enum.ToObject(typeof(enumLicenseConfigType), _cLicenseConfigResultHistoryData.ConfigType);
			this.JobCreatedTime = _cLicenseConfigResultHistoryData.JobCreatedTime;
			this.JobDoneTime = _cLicenseConfigResultHistoryData.JobDoneTime;
			this.JobID = _cLicenseConfigResultHistoryData.JobID;
			this.JobResult = (enumResult)Enum.ToObject(typeof(enumResult), _cLicenseConfigResultHistoryData.JobResult);
			this.SendJobResult = _cLicenseConfigResultHistoryData.SendJobResult;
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
			// The lower bound 0 cannot fail because empty strings skip the check, so the effective
			// rule is 1 to 15 characters; a 16-character JobID throws ParamException04.
			if (!string.IsNullOrEmpty(this.JobID))
			{
				//JobID
				if (DigitIsOutOfRange(this.JobID, 0, 15))
				{
					throw new BRAVOLIX_ParameterException(string.Format("{0}[{1}]", Properties.Resources.ParamException04, "JobID"));
				}
			}
			// SendJobResult may hold at most two characters, so "10" passes and "100" throws.
			if (!string.IsNullOrEmpty(this.SendJobResult))
			{
				//SendJobResult
				if (DigitIsOutOfRange(this.SendJobResult, 0, 2))
				{
					throw new BRAVOLIX_ParameterException(string.Format("{0}[{1}]", Properties.Resources.ParamException04, "SendJobResult"));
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
				// Not reached from CheckValueRange, which passes only non-empty strings and
				// non-negative bounds.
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
			int t = a;
			a = b;
			b = t;
		}
		#endregion
	}
}
