using System;

namespace BrineRen.ADK.Common
{
	/// <summary>
	/// データベース例外
	/// CS Remote Care Database で処理中に問題が発生しました。
	/// Also thrown by the ADK when the web service answers with no data.
	/// </summary>
	public class BRAVOLIX_DatabaseException : Exception
	{
		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="message">例外メッセージ</param>
		public BRAVOLIX_DatabaseException(string message)
			: base(message)
		{
		}

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="message">例外メッセージ</param>
		/// <param name="innerException">元の例外(Webサービスからの SoapException / WebException)</param>
		public BRAVOLIX_DatabaseException(string message, Exception innerException)
			: base(message, innerException)
		{
		}
	}
}
