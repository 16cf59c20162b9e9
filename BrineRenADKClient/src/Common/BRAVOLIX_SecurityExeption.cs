using System;

namespace BrineRen.ADK.Common
{
	/// <summary>
	/// セキュリティ例外 (the name is spelt "Exeption", as its callers spell it)
	/// The connection check was refused (WebException in the constructors), or the web service
	/// reported a security error.
	/// </summary>
	public class BRAVOLIX_SecurityExeption : Exception
	{
		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="message">例外メッセージ</param>
		public BRAVOLIX_SecurityExeption(string message)
			: base(message)
		{
		}

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="message">例外メッセージ</param>
		/// <param name="innerException">元の例外(Webサービスからの SoapException / WebException)</param>
		public BRAVOLIX_SecurityExeption(string message, Exception innerException)
			: base(message, innerException)
		{
		}
	}
}
