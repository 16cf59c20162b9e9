// How the web service reports an ADK error (every service and stand-in must follow this):
//
//   The service throws a SoapException whose fault code names the ADK exception. The local name
//   of the code (SoapException.Code.Name) is compared; its namespace is not looked at.
//     "BRAVOLIX_ParameterException" -> BRAVOLIX_ParameterException  (an argument is not valid)
//     "BRAVOLIX_DatabaseException"  -> BRAVOLIX_DatabaseException   (the database failed)
//     "BRAVOLIX_SecurityExeption"   -> BRAVOLIX_SecurityExeption    (spelt as the type is)
//   Any other fault code (soap:Server for an unhandled server exception, soap:Client,
//   "BRAVOLIX_ConnectionException", ...) is a failure in the web server and becomes
//   BRAVOLIX_ConnectionException. The fault string (SoapException.Message) becomes the message
//   of the ADK exception, and the SoapException its InnerException.
//
//   Server side, for example:
//     throw new SoapException("...", new XmlQualifiedName("BRAVOLIX_DatabaseException",
//         SoapException.ServerFaultCode.Namespace));
//
//   A WebException (the server cannot be reached, HTTP error) becomes BRAVOLIX_ConnectionException.
//   Every other exception, the ADK's own BRAVOLIX_* exceptions included, is thrown on unchanged.
using System;
using System.Diagnostics;
using System.Net;
using System.Runtime.ExceptionServices;
using System.Web.Services.Protocols;

namespace BrineRen.ADK.Common
{
	/// <summary>
	/// 例外処理を一元して行うクラス
	/// Turns what the web service raises into the ADK's exceptions (see the top of this file).
	/// </summary>
	public class ExceptionController
	{
		/// <summary>ADKの種別(イベントログのソース)</summary>
		private enumADKType gAdkType;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="adkType">ADKの種別</param>
		public ExceptionController(enumADKType adkType)
		{
			gAdkType = adkType;
		}

		/// <summary>
		/// 例外をイベントログに出力してから送出する
		/// </summary>
		/// <param name="ex">送出する例外</param>
		public void ThrowExceptionWithEventLog(Exception ex)
		{
			LogController.WriteEventViewer(gAdkType, ex.Message, EventLogEntryType.Error);
			throw ex;
		}

		/// <summary>
		/// 例外をADKの例外に変換して送出する。このメソッドは必ず例外を送出する。
		/// </summary>
		/// <param name="ex">Km* メソッドで捕捉した例外</param>
		public void ConvertSoapToBRAVOLIX(Exception ex)
		{
			SoapException soapEx = ex as SoapException;
			if (soapEx != null)
			{
				string faultName = (soapEx.Code != null) ? soapEx.Code.Name : null;
				switch (faultName)
				{
					case nameof(BRAVOLIX_ParameterException):
						throw new BRAVOLIX_ParameterException(soapEx.Message, soapEx);
					case nameof(BRAVOLIX_DatabaseException):
						throw new BRAVOLIX_DatabaseException(soapEx.Message, soapEx);
					case nameof(BRAVOLIX_SecurityExeption):
						throw new BRAVOLIX_SecurityExeption(soapEx.Message, soapEx);
					default:
						throw new BRAVOLIX_ConnectionException(soapEx.Message, soapEx);
				}
			}

			if (ex is WebException)
			{
				throw new BRAVOLIX_ConnectionException(ex.Message, ex);
			}

			// Thrown on as it is, with its original stack trace.
			ExceptionDispatchInfo.Capture(ex).Throw();
		}
	}
}
