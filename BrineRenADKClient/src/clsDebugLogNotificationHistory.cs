/*
 * Holds the latest debug log collection start notification: when it was sent, when it was
 * received, its result code and its message. The constructor sets both times to DateTime.MinValue
 * and both strings to empty. The conversion methods copy the four values directly to and from
 * cDebugLogNotificationHistory. CheckValueRange limits only Result and Message lengths, and both
 * input checks run it unchanged.
 */
using System;
using BrineRen.ADK.Common;

namespace BrineRen.ADK.Client
{
	/// <summary>
	/// デバッグログ収集起動通知最終履歴クラス
	/// </summary>
	[Serializable]
	public class clsDebugLogNotificationHistory : ICSRCTask
	{

		#region メンバ変数
		/// <summary>デバッグログ収集起動通知最終通知時刻</summary>
		private DateTime _NotificationDatetime;
		/// <summary>デバッグログ収集起動通知最終通知結果</summary>
		private string _Result;
		/// <summary>デバッグログ収集起動通知最終取得時刻</summary>
		private DateTime _ReceivedDatetime;
		/// <summary>デバッグログ収集起動通知最終通知メッセージ</summary>
		private string _Message;

		#endregion

		#region コンストラクタ
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public clsDebugLogNotificationHistory()
		{
			//デバッグログ収集起動通知最終通知時刻
			this._NotificationDatetime = DateTime.MinValue;
			//デバッグログ収集起動通知最終取得時刻
			this._ReceivedDatetime = DateTime.MinValue;
			//デバッグログ収集起動通知最終通知結果
			this._Result = string.Empty;
			//デバッグログ収集起動通知最終通知メッセージ
			this._Message = string.Empty;
		}
		#endregion

		#region プロパティ
		/// <summary>
		/// デバッグログ収集起動通知最終通知時刻
		/// </summary>
		public DateTime NotificationDatetime
		{
			get { return _NotificationDatetime; }
			set { _NotificationDatetime = value; }
		}
		/// <summary>
		/// デバッグログ収集起動通知最終取得時刻
		/// </summary>
		public DateTime ReceivedDatetime
		{
			get { return _ReceivedDatetime; }
			set { _ReceivedDatetime = value; }
		}
		/// <summary>
		/// デバッグログ収集起動通知最終通知結果
		/// </summary>
		public string Result
		{
			get { return _Result; }
			set { _Result = value; }
		}
		/// <summary>
		/// デバッグログ収集起動通知最終通知メッセージ
		/// </summary>
		public string Message
		{
			get { return _Message; }
			set { _Message = value; }
		}

		#endregion

		#region メソッド
		/// <summary>
		/// Wｅｂサービス登録用クラスへの変換
		/// </summary>
		/// <returns>Wｅｂサービス登録用クラス</returns>
		public object ConvertToWebIF()
		{
			// Plain copies only, with no length check. Validate first if the web service must not
			// receive an over-long Result or Message.
			BrineRen.ADK.Client.WebServiceIF.cDebugLogNotificationHistory objWebIFHistory = new BrineRen.ADK.Client.WebServiceIF.cDebugLogNotificationHistory();
			// デバッグログ収集起動通知最終通知時刻
			objWebIFHistory.NotificationDatetime = this.NotificationDatetime;
			// デバッグログ収集起動通知最終取得時刻
			objWebIFHistory.ReceivedDatetime = this.ReceivedDatetime;
			// デバッグログ収集起動通知最終通知結果
			objWebIFHistory.Result = this.Result;
			// デバッグログ収集起動通知最終通知メッセージ
			objWebIFHistory.Message = this.Message;

			return objWebIFHistory;
		}

		/// <summary>
		/// Wｅｂサービス戻り値からの値セット
		/// </summary>
		/// <param name="objWebIF">Wｅｂサービス戻り値</param>
		public void SetFromWebIF(object objWebIF)
		{
			// The cast throws InvalidCastException for other types, and null input throws
			// NullReferenceException. Null strings from the web object overwrite the empty
			// defaults as they are.
			BrineRen.ADK.Client.WebServiceIF.cDebugLogNotificationHistory objWebIFHistory = (BrineRen.ADK.Client.WebServiceIF.cDebugLogNotificationHistory)objWebIF;

			// デバッグログ収集起動通知最終通知時刻
			this.NotificationDatetime = objWebIFHistory.NotificationDatetime;
			// デバッグログ収集起動通知最終取得時刻
			this.ReceivedDatetime = objWebIFHistory.ReceivedDatetime;
			// デバッグログ収集起動通知最終通知結果
			this.Result = objWebIFHistory.Result;
			// デバッグログ収集起動通知最終通知メッセージ
			this.Message = objWebIFHistory.Message;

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
			// Always true on return; a length error escapes as the exception from CheckValueRange.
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
			#region デバッグログ収集起動通知最終通知結果のチェック
			// Null or empty Result is accepted. Otherwise the length must be 1 or 2, so a
			// three-character Result throws with ParamException04, the type name, ".Result" and
			// the value in brackets.
			if (!String.IsNullOrEmpty(this.Result))
			{
				//データ項目長のチェック
				if (Result.Length < 1 || Result.Length > 2) throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".Result [" + this.Result + "]");
			}
			#endregion

			#region デバッグログ収集起動通知最終メッセージのチェック
			// Message may be up to 160 characters: 160 passes and 161 throws. Empty and null skip
			// the check.
			if (!String.IsNullOrEmpty(this.Message))
			{
				//データ項目長のチェック
				if (Message.Length < 1 || Message.Length > 160) throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".Message [" + this.Message + "]");
			}
			#endregion
			// The Result check runs first, so when both fields are too long only Result is named
			// in the exception.
			return true;
		}
		#endregion
	}
}
