namespace BrineRen.ADK.Common
{
	/// <summary>
	/// ADKの種別
	/// Tells which ADK writes a log entry; its name is the event log source.
	/// </summary>
	public enum enumADKType
	{
		/// <summary>クライアントADK</summary>
		ADKClient = 0,
		/// <summary>CSRC ADK (アカウント管理機能)</summary>
		ADK_CSRCADK = 1
	}
}
