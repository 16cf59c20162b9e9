using System;

namespace BrineRen.ADK.Common
{
	/// <summary>
	/// コネクション例外
	/// CS Remote Care Web Server で処理中に問題が発生しました。
	/// The web service cannot be reached (WebException) or failed while processing the request.
	/// </summary>
	public class BRAVOLIX_ConnectionException : Exception
	{
		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="message">例外メッセージ</param>
		public BRAVOLIX_ConnectionException(string message)
			: base(message)
		{
		}

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="message">例外メッセージ</param>
		/// <param name="innerException">元の例外(Webサービスからの SoapException / WebException)</param>
		public BRAVOLIX_ConnectionException(string message, Exception innerException)
			: base(message, innerException)
		{
		}
	}
}
