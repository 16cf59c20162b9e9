using System;

namespace BrineRen.ADK.Common
{
	/// <summary>
	/// パラメータ例外
	/// An argument or input item is not valid: found by the ADK's own checks, or reported by the
	/// web service (see ExceptionController).
	/// </summary>
	public class BRAVOLIX_ParameterException : Exception
	{
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public BRAVOLIX_ParameterException()
		{
		}

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="message">例外メッセージ</param>
		public BRAVOLIX_ParameterException(string message)
			: base(message)
		{
		}

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="message">例外メッセージ</param>
		/// <param name="innerException">元の例外(Webサービスからの SoapException / WebException)</param>
		public BRAVOLIX_ParameterException(string message, Exception innerException)
			: base(message, innerException)
		{
		}
	}
}
