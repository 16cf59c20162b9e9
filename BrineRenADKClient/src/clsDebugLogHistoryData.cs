/*
 * Holds the most recent debug log collection run: start and end times, their result strings, and
 * the user and application IDs of whoever ran it. The constructor seeds both times with
 * DateTime.MinValue and all four strings with empty strings, so an untouched record holds no
 * nulls. ConvertToWebIF and SetFromWebIF copy the six values one to one to and from
 * cDebugLogHistoryData, with no nested conversion. Both input checks defer to CheckValueRange,
 * which bounds only the string lengths and never inspects the two times.
 */
using System;
using BrineRen.ADK.Common;

namespace BrineRen.ADK.Client
{
	/// <summary>
	/// デバッグログ収集最終履歴クラス
	/// </summary>
	[Serializable]
	public class clsDebugLogHistoryData : ICSRCTask
	{
		#region メンバ変数
		/// <summary>デバッグログ収集最終開始時刻</summary>
		private DateTime _StoredStartDatetime;
		/// <summary>デバッグログ収集最終開始結果</summary>
		private string _StoredStartResult;
		/// <summary>最終・デバッグログ収集実行者ユーザID</summary>
		private string _UserId;
		/// <summary>最終・デバッグログ収集実行者アプリケーションID</summary>
		private string _ApplId;
		/// <summary>デバッグログ収集最終終了時刻</summary>
		private DateTime _StoredEndDatetime;
		/// <summary>デバッグログ収集最終終了結果</summary>
		private string _StoredEndResult;
		#endregion

		#region コンストラクタ
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public clsDebugLogHistoryData()
		{
			//デバッグログ収集最終開始時刻
			this._StoredStartDatetime = DateTime.MinValue;
			//デバッグログ収集最終開始結果
			this._StoredStartResult = string.Empty;
			//デバッグログ収集実行者ユーザID
			this._UserId = string.Empty;
			//デバッグログ収集実行者アプリケーションID
			this._ApplId = string.Empty;
			//デバッグログ収集最終終了時刻
			this._StoredEndDatetime = DateTime.MinValue;
			//デバッグログ収集最終終了結果
			this._StoredEndResult = string.Empty;
		}
		#endregion

		#region プロパティ
		/// <summary>
		/// デバッグログ収集最終開始時刻
		/// </summary>
		public DateTime StoredStartDatetime
		{
			get { return _StoredStartDatetime; }
			set { _StoredStartDatetime = value; }
		}
		/// <summary>
		/// デバッグログ収集最終開始結果
		/// </summary>
		public string StoredStartResult
		{
			get { return _StoredStartResult; }
			set { _StoredStartResult = value; }
		}
		/// <summary>
		/// 最終・デバッグログ収集実行者ユーザID
		/// </summary>
		public string UserId
		{
			get { return _UserId; }
			set { _UserId = value; }
		}
		/// <summary>
		/// 最終・デバッグログ収集実行者アプリケーションID
		/// </summary>
		public string ApplId
		{
			get { return _ApplId; }
			set { _ApplId = value; }
		}
		/// <summary>
		/// デバッグログ収集最終終了時刻
		/// </summary>
		public DateTime StoredEndDatetime
		{
			get { return _StoredEndDatetime; }
			set { _StoredEndDatetime = value; }
		}
		/// <summary>
		/// デバッグログ収集最終終了結果
		/// </summary>
		public string StoredEndResult
		{
			get { return _StoredEndResult; }
			set { _StoredEndResult = value; }
		}
		#endregion

		#region メソッド
		/// <summary>
		/// Wｅｂサービス登録用クラスへの変換
		/// </summary>
		/// <returns>Wｅｂサービス登録用クラス</returns>
		public object ConvertToWebIF()
		{
			// The copy does not validate anything. A string over its length limit is still sent
			// unless CheckInputItemForCreate or CheckInputItemForSet ran first.
			BrineRen.ADK.Client.WebServiceIF.cDebugLogHistoryData objWebIFHistory = new BrineRen.ADK.Client.WebServiceIF.cDebugLogHistoryData();
			// デバッグログ収集最終開始時刻
			objWebIFHistory.StoredStartDatetime = this.StoredStartDatetime;
			// デバッグログ収集最終開始結果
			objWebIFHistory.StoredStartResult = this.StoredStartResult;
			//デバッグログ収集実行者ユーザID
			objWebIFHistory.UserId = this.UserId;
			//デバッグログ収集実行者アプリケーションID
			objWebIFHistory.ApplId = this.ApplId;
			//デバッグログ収集最終終了時刻
			objWebIFHistory.StoredEndDatetime = this.StoredEndDatetime;
			//デバッグログ収集最終終了結果
			objWebIFHistory.StoredEndResult = this.StoredEndResult;

			return objWebIFHistory;
		}

		/// <summary>
		/// Wｅｂサービス戻り値からの値セット
		/// </summary>
		/// <param name="objWebIF">Wｅｂサービス戻り値</param>
		public void SetFromWebIF(object objWebIF)
		{
			// Any other type throws InvalidCastException, and a null argument throws
			// NullReferenceException. Strings read back may be null, which replaces the
			// empty-string defaults set by the constructor; CheckValueRange treats null and empty
			// alike.
			BrineRen.ADK.Client.WebServiceIF.cDebugLogHistoryData objWebIFHistory = (BrineRen.ADK.Client.WebServiceIF.cDebugLogHistoryData)objWebIF;

			// デバッグログ収集最終開始時刻
			this.StoredStartDatetime = objWebIFHistory.StoredStartDatetime;
			// デバッグログ収集最終開始結果
			this.StoredStartResult = objWebIFHistory.StoredStartResult;
			//デバッグログ収集実行者ユーザID
			this.UserId = objWebIFHistory.UserId;
			//デバッグログ収集実行者アプリケーションID
			this.ApplId = objWebIFHistory.ApplId;
			//デバッグログ収集最終終了時刻
			this.StoredEndDatetime = objWebIFHistory.StoredEndDatetime;
			//デバッグログ収集最終終了結果
			this.StoredEndResult = objWebIFHistory.StoredEndResult;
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
			// Returns true or throws; there is no false path, because CheckValueRange signals
			// failure only by exception.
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
			#region デバッグログ収集最終・実行者ユーザIDのチェック　
			// Null and empty IDs skip the check entirely, so inside this block the length is at
			// least 1 and only the upper bound can throw. A 50-character ID passes. A 51-character
			// ID throws with ParamException04, followed by the runtime type name, ".UserId" and
			// the value in brackets.
			if (!String.IsNullOrEmpty(this.UserId))
			{
				//データ項目長のチェック
				if (UserId.Length < 1 || UserId.Length > 50) throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".UserId [" + this.UserId + "]");
			}
			#endregion

			#region デバッグログ収集最終・実行者アプリケーションIDのチェック
			// Same pattern with a ceiling of 15: a 15-character application ID passes and a
			// 16-character one throws.
			if (!String.IsNullOrEmpty(this.ApplId))
			{
				//データ項目長のチェック
				if (ApplId.Length < 1 || ApplId.Length > 15) throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".ApplId [" + this.ApplId + "]");
			}
			#endregion

			#region デバッグログ収集最終開始結果のチェック
			// The start and end result strings share a 10-character ceiling. An empty or null
			// result skips the check, and 11 characters throw.
			if (!String.IsNullOrEmpty(this.StoredStartResult))
			{
				//データ項目長のチェック
				if (StoredStartResult.Length < 1 || StoredStartResult.Length > 10) throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".StoredStartResult [" + this.StoredStartResult + "]");
			}
			#endregion

			#region デバッグログ収集最終終了結果のチェック
			if (!String.IsNullOrEmpty(this.StoredEndResult))
			{
				//データ項目長のチェック
				if (StoredEndResult.Length < 1 || StoredEndResult.Length > 10) throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".StoredEndResult [" + this.StoredEndResult + "]");
			}

			#endregion

			// Reaching this point means every non-empty string is within its limit. The order of
			// the checks decides which field is named when several are too long, with UserId
			// reported first.
			return true;
		}
		#endregion
	}
}
