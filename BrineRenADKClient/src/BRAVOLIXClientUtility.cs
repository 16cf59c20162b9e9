/*
 * Builds a client for a remote web service in two stages per constructor. The first stage creates
 * a Service proxy, attaches a per-instance cookie store and checks the string arguments. If they
 * pass, it records language and application ID in gAdkLoginInfo and sets the URL and a 30-minute
 * timeout. The second stage creates the LogController, adds optional Basic or Digest credentials
 * and an optional proxy, then calls CheckConnection, so constructing an instance makes a request
 * to the server. Overloads differ by how many leading strings they take: three for no
 * authentication, five for Basic, six for Digest.
 */
using System;
using System.Net;
using System.Runtime.Serialization.Formatters.Soap;
using BrineRen.ADK.Common;
using BrineRen.ADK.Client.WebServiceIF;
using BrineRen.ADK.Client.Properties;
namespace BrineRen.ADK.Client
{
	/// <summary>
	/// ADKを利用するためのクラス
	/// </summary>
	public partial class BRAVOLIXClientUtility
	{
		/// <summary>
		/// Webサービス
		/// </summary>
		private Service gWebService = null;
		/// <summary>
		/// クライアント側のログイン情報
		/// </summary>
		private ADKLoginInfo gAdkLoginInfo = new ADKLoginInfo();
		/// <summary>
		/// Created in every constructor from the DetailErrorLog application setting, after argument
		/// validation and before the connection check.
		/// </summary>
		private LogController gLogCtrl = null;
		/// <summary>
		/// エラー制御用クラス
		/// </summary>
		private ExceptionController gExCtrl = new ExceptionController(enumADKType.ADKClient);
		/// <summary>
		/// Per-instance cookie store. Each constructor attaches it to gWebService before
		/// CheckConnection, so cookies the server sets are held here for later requests through
		/// that proxy, and two client instances never share a session.
		/// </summary>
		private CookieContainer gSessionCookie = new CookieContainer();
		//ウェブサービスのタイムアウト時間(30分)
		private const int STD_WEB_IF_TIMEOUT = 1800000;

		/// <summary>
		/// WSのタイムアウト時間を設定(ミリ秒)
		/// </summary>
		public int WebIFTimeOut
		{
			// Write-only: there is no getter, so the current timeout cannot be read back. The
			// value is in milliseconds and replaces the 1,800,000 ms (30 × 60 × 1000) default that
			// each constructor sets; for example, 60000 gives one minute.
			set
			{
				// Every constructor assigns gWebService as its first statement, so on a
				// constructed instance this check passes.
				if (gWebService != null) 
				{
					gWebService.Timeout = value;
				}
			}
		}
	
		#region コンストラクタ
		/// <summary>
		/// コンストラクタ
		/// URLチェック機能なし
		/// </summary>
		/// <param name="Url">WSのURL</param>
		/// <param name="Language">言語区分</param>
		/// <param name="ApplicationID">利用元アプリケーションID(会社名_アプリケーション名)</param>
		public BRAVOLIXClientUtility(string Url, string Language, string ApplicationID)
		{
			// ローカルにWSI用インスタンスを作成
			gWebService = new Service();
			// Attached before any request so the connection check and later calls share this
			// instance's cookies.
			gWebService.CookieContainer = gSessionCookie;
			
			// Validation stage. A null argument makes .Length throw a NullReferenceException,
			// which the bare catch below reports with the same CreateObjectException01 parameter
			// exception as an empty string.
			try
			{
				// Language must be exactly two characters: "ja" passes, while "jpn" or "" fails.
				// Url and ApplicationID only need to be non-empty; their contents are not checked
				// here.
				if (Url.Length != 0 &&
					Language.Length == 2 &&
					ApplicationID.Length != 0)
				{
					// gAdkLoginInfo receives ApplicationID and Language only when all checks pass;
					// otherwise it keeps the values ADKLoginInfo was created with.
					gAdkLoginInfo.ApplicationID = ApplicationID;
					gAdkLoginInfo.Language = Language;
					// The URL is stored only on success, and the second stage reads it back from
					// gWebService.Url.
					gWebService.Url = Url;

					// ウェブサービスのタイムアウト時間を30分にセット
					gWebService.Timeout = STD_WEB_IF_TIMEOUT;
				}
				else
				{
					// Rejected arguments go to the event-logging exception helper with the
					// CreateObjectException01 message, the same message the catch below uses.
					gExCtrl.ThrowExceptionWithEventLog(new BRAVOLIX_ParameterException(Properties.Resources.CreateObjectException01));
				}
			}
			catch
			{
				//パラメータ異常を返却
				gExCtrl.ThrowExceptionWithEventLog(new BRAVOLIX_ParameterException(Properties.Resources.CreateObjectException01));
			}

			// Connection stage. A WebException from CheckConnection is reported as a security
			// exception with message 02. Anything else becomes a connection exception with message
			// 03, including a missing DetailErrorLog setting or one that fails the bool cast. Both
			// append the original exception message after a newline.
			try
			{
				// ログファイルパスを取得
				gLogCtrl = new LogController((bool)Settings.Default["DetailErrorLog"]);

				// コネクションチェックを行う
				gWebService.CheckConnection();
			}
			catch (WebException ex)
			{
				// セキュリティ例外を返却
				gExCtrl.ThrowExceptionWithEventLog(new BRAVOLIX_SecurityExeption(Properties.Resources.CreateObjectException02 + "\n" + ex.Message));
			}
			catch (Exception ex)
			{
				// コネクション例外を返却
				gExCtrl.ThrowExceptionWithEventLog(new BRAVOLIX_ConnectionException(Properties.Resources.CreateObjectException03 + "\n" + ex.Message));
			}
			
			// Exact, case-sensitive comparison: only the ID BT_COMSERV skips the event-log entry,
			// so "bt_comserv" would still be logged.
			if (gAdkLoginInfo.ApplicationID != "BT_COMSERV")
			{
				// Logs the ApplicationID argument as passed and the URL now held by gWebService,
				// not the copy in gAdkLoginInfo.
				LogController.WriteEventViewer(enumADKType.ADKClient, Properties.Resources.CreateObjectException04 + "APPLID=[" + ApplicationID + "] WS_URL=[" + gWebService.Url + "]" );
			}
		}

		/// <summary>
		/// コンストラクタ
		/// URLチェック機能なし
		/// </summary>
		/// <param name="Url">WSのURL</param>
		/// <param name="Language">言語区分</param>
		/// <param name="ApplicationID">利用元アプリケーションID(会社名_アプリケーション名)</param>
		/// <param name="prox">Proxy情報</param>
		public BRAVOLIXClientUtility(string Url, string Language, string ApplicationID, WebProxy prox)
		{
			// ローカルにWSI用インスタンスを作成
			gWebService = new Service();
			// Same two-stage flow as the three-argument constructor; the only addition is the
			// optional proxy in the second stage.
			gWebService.CookieContainer = gSessionCookie;
			
			try
			{
				if (Url.Length != 0 &&
					Language.Length == 2 &&
					ApplicationID.Length != 0)
				{
					gAdkLoginInfo.ApplicationID = ApplicationID;
					gAdkLoginInfo.Language = Language;
					gWebService.Url = Url;

					// ウェブサービスのタイムアウト時間を30分にセット
					gWebService.Timeout = STD_WEB_IF_TIMEOUT;
				}
				else
				{
					gExCtrl.ThrowExceptionWithEventLog(new BRAVOLIX_ParameterException(Properties.Resources.CreateObjectException01));
				}
			}
			catch
			{
				//パラメータ異常を返却
				gExCtrl.ThrowExceptionWithEventLog(new BRAVOLIX_ParameterException(Properties.Resources.CreateObjectException01));
			}

			try
			{
				// ログファイルパスを取得
				gLogCtrl = new LogController((bool)Settings.Default["DetailErrorLog"]);

				// プロキシ情報登録
				if (prox != null)
				{
					// Set before CheckConnection so the connection check already goes through the
					// proxy; a null prox leaves gWebService.Proxy as it was.
					gWebService.Proxy = prox;
				}

				// コネクションチェックを行う
				gWebService.CheckConnection();
			}
			catch (WebException ex)
			{
				// セキュリティ例外を返却
				gExCtrl.ThrowExceptionWithEventLog(new BRAVOLIX_SecurityExeption(Properties.Resources.CreateObjectException02 + "\n" + ex.Message));
			}
			catch (Exception ex)
			{
				// コネクション例外を返却
				gExCtrl.ThrowExceptionWithEventLog(new BRAVOLIX_ConnectionException(Properties.Resources.CreateObjectException03 + "\n" + ex.Message));
			}

			if (gAdkLoginInfo.ApplicationID != "BT_COMSERV")
			{
				LogController.WriteEventViewer(enumADKType.ADKClient, Properties.Resources.CreateObjectException04 + "APPLID=[" + ApplicationID + "] WS_URL=[" + gWebService.Url + "]" );
			}
		}

		/// <summary>
		/// コンストラクタ
		/// URLチェック機能なし
		/// </summary>
		/// <param name="Url">WSのURL</param>
		/// <param name="Language">言語区分</param>
		/// <param name="ApplicationID">利用元アプリケーションID(会社名_アプリケーション名)</param>
		/// <param name="prox">Proxy情報</param>
		/// <param name="VerificationFlag">サーバ証明書のチェック要否</param>
		public BRAVOLIXClientUtility(string Url, string Language, string ApplicationID, WebProxy prox, bool VerificationFlag)
		{
			// ローカルにWSI用インスタンスを作成
			gWebService = new Service();
			gWebService.CookieContainer = gSessionCookie;
			
			// The certificate step runs inside the validation try, so an exception from creating
			// ADKCertificateValidation is also reported as a parameter error.
			try
			{
				//サーバ証明書チェック[start]
				//【false時の強制検証】
				if (!VerificationFlag)
				{
					// ServicePointManager.CertificatePolicy is a static, process-wide setting, so
					// this assignment is not limited to this instance. It stays in effect for
					// later HTTPS requests in the application domain, including those of clients
					// created with VerificationFlag true. It is installed before argument
					// validation, so it remains set even when the arguments are then rejected.
					System.Net.ServicePointManager.CertificatePolicy = (new ADKCertificateValidation(true));
				}
				//サーバ証明書チェック[end]

				if (Url.Length != 0 &&
					Language.Length == 2 &&
					ApplicationID.Length != 0)
				{
					gAdkLoginInfo.ApplicationID = ApplicationID;
					gAdkLoginInfo.Language = Language;
					gWebService.Url = Url;

					// ウェブサービスのタイムアウト時間を30分にセット
					gWebService.Timeout = STD_WEB_IF_TIMEOUT;
				}
				else
				{
					gExCtrl.ThrowExceptionWithEventLog(new BRAVOLIX_ParameterException(Properties.Resources.CreateObjectException01));
				}
			}
			catch
			{
				//パラメータ異常を返却
				gExCtrl.ThrowExceptionWithEventLog(new BRAVOLIX_ParameterException(Properties.Resources.CreateObjectException01));
			}

			try
			{
				// ログファイルパスを取得
				gLogCtrl = new LogController((bool)Settings.Default["DetailErrorLog"]);

				// プロキシ情報登録
				if (prox != null)
				{
					gWebService.Proxy = prox;
				}

				// コネクションチェックを行う
				gWebService.CheckConnection();
			}
			catch (WebException ex)
			{
				// セキュリティ例外を返却
				gExCtrl.ThrowExceptionWithEventLog(new BRAVOLIX_SecurityExeption(Properties.Resources.CreateObjectException02 + "\n" + ex.Message));
			}
			catch (Exception ex)
			{
				// コネクション例外を返却
				gExCtrl.ThrowExceptionWithEventLog(new BRAVOLIX_ConnectionException(Properties.Resources.CreateObjectException03 + "\n" + ex.Message));
			}

			if (gAdkLoginInfo.ApplicationID != "BT_COMSERV")
			{
				LogController.WriteEventViewer(enumADKType.ADKClient, Properties.Resources.CreateObjectException04 + "APPLID=[" + ApplicationID + "] WS_URL=[" + gWebService.Url + "]" );
			}
		}

		/// <summary>
		/// コンストラクタ
		/// URLチェック機能なし
		/// </summary>
		/// <param name="Url">WSのURL</param>
		/// <param name="Language">言語区分</param>
		/// <param name="ApplicationID">利用元アプリケーションID(会社名_アプリケーション名)</param>
		/// <param name="prox">Proxy情報</param>
		/// <param name="VerificationFlag">サーバ証明書のチェック要否</param>
		/// <param name="Timezone">時差</param>
		public BRAVOLIXClientUtility(string Url, string Language, string ApplicationID, WebProxy prox, bool VerificationFlag, int Timezone)
		{
			// ローカルにWSI用インスタンスを作成
			gWebService = new Service();
			gWebService.CookieContainer = gSessionCookie;

			try
			{
				//サーバ証明書チェック[start]
				//【false時の強制検証】
				if (!VerificationFlag)
				{
					System.Net.ServicePointManager.CertificatePolicy = (new ADKCertificateValidation(true));
				}
				//サーバ証明書チェック[end]

				if (Url.Length != 0 &&
					Language.Length == 2 &&
					ApplicationID.Length != 0)
				{
					gAdkLoginInfo.ApplicationID = ApplicationID;
					gAdkLoginInfo.Language = Language;
					// Only the Timezone overloads set UtcOffset, and only after validation passes;
					// the other constructors leave whatever ADKLoginInfo starts with. The value is
					// stored as given, with no range check here.
					gAdkLoginInfo.UtcOffset = Timezone;
					gWebService.Url = Url;

					// ウェブサービスのタイムアウト時間を30分にセット
					gWebService.Timeout = STD_WEB_IF_TIMEOUT;
				}
				else
				{
					gExCtrl.ThrowExceptionWithEventLog(new BRAVOLIX_ParameterException(Properties.Resources.CreateObjectException01));
				}
			}
			catch
			{
				//パラメータ異常を返却
				gExCtrl.ThrowExceptionWithEventLog(new BRAVOLIX_ParameterException(Properties.Resources.CreateObjectException01));
			}

			try
			{
				// ログファイルパスを取得
				gLogCtrl = new LogController((bool)Settings.Default["DetailErrorLog"]);

				// プロキシ情報登録
				if (prox != null)
				{
					gWebService.Proxy = prox;
				}

				// コネクションチェックを行う
				gWebService.CheckConnection();
			}
			catch (WebException ex)
			{
				// セキュリティ例外を返却
				gExCtrl.ThrowExceptionWithEventLog(new BRAVOLIX_SecurityExeption(Properties.Resources.CreateObjectException02 + "\n" + ex.Message));
			}
			catch (Exception ex)
			{
				// コネクション例外を返却
				gExCtrl.ThrowExceptionWithEventLog(new BRAVOLIX_ConnectionException(Properties.Resources.CreateObjectException03 + "\n" + ex.Message));
			}

			if (gAdkLoginInfo.ApplicationID != "BT_COMSERV")
			{
				LogController.WriteEventViewer(enumADKType.ADKClient, Properties.Resources.CreateObjectException04 + "APPLID=[" + ApplicationID + "] WS_URL=[" + gWebService.Url + "]" );
			}
		}

		/// <summary>
		/// コンストラクタ
		/// URLチェック機能なし
		/// BASIC認証利用時
		/// </summary>
		/// <param name="Url">WSのURL</param>
		/// <param name="WebServiceID">WS-ID</param>
		/// <param name="WebServicePass">WSパスワード</param>
		/// <param name="Language">言語区分</param>
		/// <param name="ApplicationID">利用元アプリケーションID(会社名_アプリケーション名)</param>
		public BRAVOLIXClientUtility(string Url, string WebServiceID, string WebServicePass, string Language, string ApplicationID)
		{
			// ローカルにWSI用インスタンスを作成
			gWebService = new Service();
			gWebService.CookieContainer = gSessionCookie;
			
			try
			{
				// The Basic variant adds WebServiceID and WebServicePass to the checks. Both must
				// be non-empty, so an empty password is rejected here rather than by the server.
				if (Url.Length != 0 &&
					WebServiceID.Length != 0 &&
					WebServicePass.Length != 0 &&
					Language.Length == 2 &&
					ApplicationID.Length != 0)
				{
					gAdkLoginInfo.ApplicationID = ApplicationID;
					gAdkLoginInfo.Language = Language;
					gWebService.Url = Url;

					// ウェブサービスのタイムアウト時間を30分にセット
					gWebService.Timeout = STD_WEB_IF_TIMEOUT;
				}
				else
				{
					// A plain throw, unlike the non-authenticated constructors. The bare catch
					// below replaces it with the CreateObjectException01 parameter exception, so
					// callers see the same message either way.
					throw new BRAVOLIX_ParameterException();
				}
			}
			catch
			{
				//パラメータ異常を返却
				gExCtrl.ThrowExceptionWithEventLog(new BRAVOLIX_ParameterException(Properties.Resources.CreateObjectException01));
			}

			// Credentials and the connection check share one try: a WebException maps to the
			// message 05 security exception, and all other failures map to message 06.
			try
			{
				// ログファイルパスを取得
				gLogCtrl = new LogController((bool)Settings.Default["DetailErrorLog"]);

				// 認証情報インスタンスをかぶりを考慮して作成
				CredentialCache authCache = new CredentialCache();
				NetworkCredential webServiceCredential = new NetworkCredential(WebServiceID, WebServicePass);
				// new Uri throws UriFormatException for a relative or malformed URL such as
				// "service.asmx". That is not a WebException, so it surfaces as a connection
				// exception. The cache entry answers Basic challenges for request URIs that start
				// with the service URL.
				authCache.Add(new System.Uri(gWebService.Url), "Basic", webServiceCredential);

				// 認証情報を認証情報インスタンスから取得し設定(Basic認証利用)
				gWebService.Credentials = authCache;

				// コネクションチェックを行う
				gWebService.CheckConnection();
			}
			catch (WebException ex)
			{
				// セキュリティ例外を返却
				gExCtrl.ThrowExceptionWithEventLog(new BRAVOLIX_SecurityExeption(Properties.Resources.CreateObjectException05 + "\n" + ex.Message));
			}
			catch (Exception ex)
			{
				// コネクション例外を返却
				gExCtrl.ThrowExceptionWithEventLog(new BRAVOLIX_ConnectionException(Properties.Resources.CreateObjectException06 + "\n" + ex.Message));
			}

			// Authenticated Basic constructors log with message 07 instead of 04; the user ID and
			// password are not written to the entry.
			if (gAdkLoginInfo.ApplicationID != "BT_COMSERV")
			{
				LogController.WriteEventViewer(enumADKType.ADKClient, Properties.Resources.CreateObjectException07 + "APPLID=[" + ApplicationID + "] WS_URL=[" + gWebService.Url + "]" );
			}
		}

		/// <summary>
		/// コンストラクタ
		/// URLチェック機能なし
		/// BASIC認証利用時
		/// </summary>
		/// <param name="Url">WSのURL</param>
		/// <param name="WebServiceID">WS-ID</param>
		/// <param name="WebServicePass">WSパスワード</param>
		/// <param name="Language">言語区分</param>
		/// <param name="ApplicationID">利用元アプリケーションID(会社名_アプリケーション名)</param>
		/// <param name="prox">Proxy情報</param>
		public BRAVOLIXClientUtility(string Url, string WebServiceID, string WebServicePass, string Language, string ApplicationID, WebProxy prox)
		{
			// ローカルにWSI用インスタンスを作成
			gWebService = new Service();
			// Same as the five-string Basic constructor, plus an optional proxy applied just
			// before the connection check.
			gWebService.CookieContainer = gSessionCookie;
			
			try
			{
				if (Url.Length != 0 &&
					WebServiceID.Length != 0 &&
					WebServicePass.Length != 0 &&
					Language.Length == 2 &&
					ApplicationID.Length != 0)
				{
					gAdkLoginInfo.ApplicationID = ApplicationID;
					gAdkLoginInfo.Language = Language;
					gWebService.Url = Url;

					// ウェブサービスのタイムアウト時間を30分にセット
					gWebService.Timeout = STD_WEB_IF_TIMEOUT;
				}
				else
				{
					throw new BRAVOLIX_ParameterException();
				}
			}
			catch
			{
				//パラメータ異常を返却
				gExCtrl.ThrowExceptionWithEventLog(new BRAVOLIX_ParameterException(Properties.Resources.CreateObjectException01));
			}

			try
			{
				// ログファイルパスを取得
				gLogCtrl = new LogController((bool)Settings.Default["DetailErrorLog"]);

				// 認証情報インスタンスをかぶりを考慮して作成
				CredentialCache authCache = new CredentialCache();
				NetworkCredential webServiceCredential = new NetworkCredential(WebServiceID, WebServicePass);
				authCache.Add(new System.Uri(gWebService.Url), "Basic", webServiceCredential);

				// 認証情報を認証情報インスタンスから取得し設定(Basic認証利用)
				gWebService.Credentials = authCache;

				// プロキシ情報登録
				if (prox != null)
				{
					// The credential cache is keyed to the service URL, so it answers the server's
					// challenge. Proxy authentication, if any, comes from prox itself.
					gWebService.Proxy = prox;
				}

				// コネクションチェックを行う
				gWebService.CheckConnection();
			}
			catch (WebException ex)
			{
				// セキュリティ例外を返却
				gExCtrl.ThrowExceptionWithEventLog(new BRAVOLIX_SecurityExeption(Properties.Resources.CreateObjectException05 + "\n" + ex.Message));
			}
			catch (Exception ex)
			{
				// コネクション例外を返却
				gExCtrl.ThrowExceptionWithEventLog(new BRAVOLIX_ConnectionException(Properties.Resources.CreateObjectException06 + "\n" + ex.Message));
			}

			if (gAdkLoginInfo.ApplicationID != "BT_COMSERV")
			{
				LogController.WriteEventViewer(enumADKType.ADKClient, Properties.Resources.CreateObjectException07 + "APPLID=[" + ApplicationID + "] WS_URL=[" + gWebService.Url + "]" );
			}
		}

		/// <summary>
		/// コンストラクタ
		/// URLチェック機能なし
		/// BASIC認証利用時
		/// </summary>
		/// <param name="Url">WSのURL</param>
		/// <param name="WebServiceID">WS-ID</param>
		/// <param name="WebServicePass">WSパスワード</param>
		/// <param name="Language">言語区分</param>
		/// <param name="ApplicationID">利用元アプリケーションID(会社名_アプリケーション名)</param>
		/// <param name="prox">Proxy情報</param>
		/// <param name="VerificationFlag">サーバ証明書のチェック要否</param>
		public BRAVOLIXClientUtility(string Url, string WebServiceID, string WebServicePass, string Language, string ApplicationID, WebProxy prox, bool VerificationFlag)
		{
			// ローカルにWSI用インスタンスを作成
			gWebService = new Service();
			gWebService.CookieContainer = gSessionCookie;
			
			try
			{
				//サーバ証明書チェック[start]
				//【false時の強制検証】
				if (!VerificationFlag)
				{
					// As in the non-authenticated overloads, this static policy is installed
					// before the ID and password are validated and is not undone if they are
					// rejected.
					System.Net.ServicePointManager.CertificatePolicy = (new ADKCertificateValidation(true));
				}
				//サーバ証明書チェック[end]

				if (Url.Length != 0 &&
					WebServiceID.Length != 0 &&
					WebServicePass.Length != 0 &&
					Language.Length == 2 &&
					ApplicationID.Length != 0)
				{
					gAdkLoginInfo.ApplicationID = ApplicationID;
					gAdkLoginInfo.Language = Language;
					gWebService.Url = Url;

					// ウェブサービスのタイムアウト時間を30分にセット
					gWebService.Timeout = STD_WEB_IF_TIMEOUT;
				}
				else
				{
					throw new BRAVOLIX_ParameterException();
				}
			}
			catch
			{
				//パラメータ異常を返却
				gExCtrl.ThrowExceptionWithEventLog(new BRAVOLIX_ParameterException(Properties.Resources.CreateObjectException01));
			}

			try
			{
				// ログファイルパスを取得
				gLogCtrl = new LogController((bool)Settings.Default["DetailErrorLog"]);

				// 認証情報インスタンスをかぶりを考慮して作成
				CredentialCache authCache = new CredentialCache();
				NetworkCredential webServiceCredential = new NetworkCredential(WebServiceID, WebServicePass);
				// Each constructor builds a new CredentialCache, so this single Add never meets an
				// existing entry for the same URI and scheme.
				authCache.Add(new System.Uri(gWebService.Url), "Basic", webServiceCredential);

				// 認証情報を認証情報インスタンスから取得し設定(Basic認証利用)
				gWebService.Credentials = authCache;

				// プロキシ情報登録
				if (prox != null)
				{
					gWebService.Proxy = prox;
				}

				// コネクションチェックを行う
				gWebService.CheckConnection();
			}
			catch (WebException ex)
			{
				// セキュリティ例外を返却
				gExCtrl.ThrowExceptionWithEventLog(new BRAVOLIX_SecurityExeption(Properties.Resources.CreateObjectException05 + "\n" + ex.Message));
			}
			catch (Exception ex)
			{
				// コネクション例外を返却
				gExCtrl.ThrowExceptionWithEventLog(new BRAVOLIX_ConnectionException(Properties.Resources.CreateObjectException06 + "\n" + ex.Message));
			}

			if (gAdkLoginInfo.ApplicationID != "BT_COMSERV")
			{
				LogController.WriteEventViewer(enumADKType.ADKClient, Properties.Resources.CreateObjectException07 + "APPLID=[" + ApplicationID + "] WS_URL=[" + gWebService.Url + "]" );
			}
		}

		/// <summary>
		/// コンストラクタ
		/// URLチェック機能なし
		/// BASIC認証利用時
		/// </summary>
		/// <param name="Url">WSのURL</param>
		/// <param name="WebServiceID">WS-ID</param>
		/// <param name="WebServicePass">WSパスワード</param>
		/// <param name="Language">言語区分</param>
		/// <param name="ApplicationID">利用元アプリケーションID(会社名_アプリケーション名)</param>
		/// <param name="prox">Proxy情報</param>
		/// <param name="VerificationFlag">サーバ証明書のチェック要否</param>
		/// <param name="Timezone">タイムゾーン</param>
		public BRAVOLIXClientUtility(string Url, string WebServiceID, string WebServicePass, string Language, string ApplicationID, WebProxy prox, bool VerificationFlag, int Timezone)
		{
			// ローカルにWSI用インスタンスを作成
			gWebService = new Service();
			gWebService.CookieContainer = gSessionCookie;

			try
			{
				//サーバ証明書チェック[start]
				//【false時の強制検証】
				if (!VerificationFlag)
				{
					System.Net.ServicePointManager.CertificatePolicy = (new ADKCertificateValidation(true));
				}
				//サーバ証明書チェック[end]

				if (Url.Length != 0 &&
					WebServiceID.Length != 0 &&
					WebServicePass.Length != 0 &&
					Language.Length == 2 &&
					ApplicationID.Length != 0)
				{
					gAdkLoginInfo.ApplicationID = ApplicationID;
					gAdkLoginInfo.Language = Language;
					// UtcOffset is recorded in gAdkLoginInfo alongside the Basic setup; it is not
					// passed to gWebService.
					gAdkLoginInfo.UtcOffset = Timezone;
					gWebService.Url = Url;

					// ウェブサービスのタイムアウト時間を30分にセット
					gWebService.Timeout = STD_WEB_IF_TIMEOUT;
				}
				else
				{
					throw new BRAVOLIX_ParameterException();
				}
			}
			catch
			{
				//パラメータ異常を返却
				gExCtrl.ThrowExceptionWithEventLog(new BRAVOLIX_ParameterException(Properties.Resources.CreateObjectException01));
			}

			try
			{
				// ログファイルパスを取得
				gLogCtrl = new LogController((bool)Settings.Default["DetailErrorLog"]);

				// 認証情報インスタンスをかぶりを考慮して作成
				CredentialCache authCache = new CredentialCache();
				NetworkCredential webServiceCredential = new NetworkCredential(WebServiceID, WebServicePass);
				authCache.Add(new System.Uri(gWebService.Url), "Basic", webServiceCredential);

				// 認証情報を認証情報インスタンスから取得し設定(Basic認証利用)
				gWebService.Credentials = authCache;

				// プロキシ情報登録
				if (prox != null)
				{
					gWebService.Proxy = prox;
				}

				// コネクションチェックを行う
				gWebService.CheckConnection();
			}
			catch (WebException ex)
			{
				// セキュリティ例外を返却
				gExCtrl.ThrowExceptionWithEventLog(new BRAVOLIX_SecurityExeption(Properties.Resources.CreateObjectException05 + "\n" + ex.Message));
			}
			catch (Exception ex)
			{
				// コネクション例外を返却
				gExCtrl.ThrowExceptionWithEventLog(new BRAVOLIX_ConnectionException(Properties.Resources.CreateObjectException06 + "\n" + ex.Message));
			}

			// Logged only after both stages, with the same message 07 as the other Basic
			// overloads.
			if (gAdkLoginInfo.ApplicationID != "BT_COMSERV")
			{
				LogController.WriteEventViewer(enumADKType.ADKClient, Properties.Resources.CreateObjectException07 + "APPLID=[" + ApplicationID + "] WS_URL=[" + gWebService.Url + "]" );
			}
		}

		/// <summary>
		/// コンストラクタ
		/// URLチェック機能なし
		/// Digest認証利用時
		/// </summary>
		/// <param name="Url">WSのURL</param>
		/// <param name="WebServiceID">WS-ID</param>
		/// <param name="WebServicePass">WSパスワード</param>
		/// <param name="AuthDomain">認証ドメイン</param>
		/// <param name="Language">言語区分</param>
		/// <param name="ApplicationID">利用元アプリケーションID(会社名_アプリケーション名)</param>
		public BRAVOLIXClientUtility(string Url, string WebServiceID, string WebServicePass, string AuthDomain, string Language, string ApplicationID)
		{
			// ローカルにWSI用インスタンスを作成
			gWebService = new Service();
			gWebService.CookieContainer = gSessionCookie;
			
			try
			{
				// The Digest variant additionally requires a non-empty AuthDomain. Unlike the
				// Basic constructors, its failure branch calls the exception helper directly
				// instead of throwing a bare parameter exception.
				if (Url.Length != 0 &&
					WebServiceID.Length != 0 &&
					WebServicePass.Length != 0 &&
					AuthDomain.Length != 0 &&
					Language.Length == 2 &&
					ApplicationID.Length != 0)
				{
					gAdkLoginInfo.ApplicationID = ApplicationID;
					gAdkLoginInfo.Language = Language;
					gWebService.Url = Url;

					// ウェブサービスのタイムアウト時間を30分にセット
					gWebService.Timeout = STD_WEB_IF_TIMEOUT;
				}
				else
				{
					gExCtrl.ThrowExceptionWithEventLog(new BRAVOLIX_ParameterException(Properties.Resources.CreateObjectException01));
				}
			}
			catch
			{
				//パラメータ異常を返却
				gExCtrl.ThrowExceptionWithEventLog(new BRAVOLIX_ParameterException(Properties.Resources.CreateObjectException01));
			}

			// Here a WebException is reported with message 08, which only the Digest constructors
			// use, while other failures reuse the Basic constructors' message 06.
			try
			{
				// ログファイルパスを取得
				gLogCtrl = new LogController((bool)Settings.Default["DetailErrorLog"]);

				// 認証情報インスタンスをかぶりを考慮して作成
				CredentialCache authCache = new CredentialCache();
				// The domain is passed into NetworkCredential, so the Digest credential carries
				// user, password and domain together.
				NetworkCredential webServiceCredential = new NetworkCredential(WebServiceID, WebServicePass, AuthDomain);
				// Registered under the Digest scheme only, so a server that challenges with Basic
				// gets no credential from this cache.
				authCache.Add(new System.Uri(gWebService.Url), "Digest", webServiceCredential);

				// 認証情報を認証情報インスタンスから取得し設定(Digest認証利用)
				gWebService.Credentials = authCache;

				// コネクションチェックを行う
				gWebService.CheckConnection();
			}
			catch (WebException ex)
			{
				// セキュリティ例外を返却
				gExCtrl.ThrowExceptionWithEventLog(new BRAVOLIX_SecurityExeption(Properties.Resources.CreateObjectException08 + "\n" + ex.Message));
			}
			catch (Exception ex)
			{
				// コネクション例外を返却
				gExCtrl.ThrowExceptionWithEventLog(new BRAVOLIX_ConnectionException(Properties.Resources.CreateObjectException06 + "\n" + ex.Message));
			}

			if (gAdkLoginInfo.ApplicationID != "BT_COMSERV")
			{
				// Digest constructors log with message 09, which distinguishes them from the Basic
				// (07) and unauthenticated (04) overloads in the event viewer.
				LogController.WriteEventViewer(enumADKType.ADKClient, Properties.Resources.CreateObjectException09 + "APPLID=[" + ApplicationID + "] WS_URL=[" + gWebService.Url + "]" );
			}
		}

		/// <summary>
		/// コンストラクタ
		/// URLチェック機能なし
		/// Digest認証利用時
		/// </summary>
		/// <param name="Url">WSのURL</param>
		/// <param name="WebServiceID">WS-ID</param>
		/// <param name="WebServicePass">WSパスワード</param>
		/// <param name="AuthDomain">認証ドメイン</param>
		/// <param name="Language">言語区分</param>
		/// <param name="ApplicationID">利用元アプリケーションID(会社名_アプリケーション名)</param>
		/// <param name="prox">Proxy情報</param>
		public BRAVOLIXClientUtility(string Url, string WebServiceID, string WebServicePass, string AuthDomain, string Language, string ApplicationID, WebProxy prox)
		{
			// ローカルにWSI用インスタンスを作成
			gWebService = new Service();
			// Same as the six-string Digest constructor, plus an optional proxy assigned before
			// the connection check.
			gWebService.CookieContainer = gSessionCookie;
			
			try
			{
				if (Url.Length != 0 &&
					WebServiceID.Length != 0 &&
					WebServicePass.Length != 0 &&
					AuthDomain.Length != 0 &&
					Language.Length == 2 &&
					ApplicationID.Length != 0)
				{
					gAdkLoginInfo.ApplicationID = ApplicationID;
					gAdkLoginInfo.Language = Language;
					gWebService.Url = Url;

					// ウェブサービスのタイムアウト時間を30分にセット
					gWebService.Timeout = STD_WEB_IF_TIMEOUT;
				}
				else
				{
					gExCtrl.ThrowExceptionWithEventLog(new BRAVOLIX_ParameterException(Properties.Resources.CreateObjectException01));
				}
			}
			catch
			{
				//パラメータ異常を返却
				gExCtrl.ThrowExceptionWithEventLog(new BRAVOLIX_ParameterException(Properties.Resources.CreateObjectException01));
			}

			try
			{
				// ログファイルパスを取得
				gLogCtrl = new LogController((bool)Settings.Default["DetailErrorLog"]);

				// 認証情報インスタンスをかぶりを考慮して作成
				CredentialCache authCache = new CredentialCache();
				NetworkCredential webServiceCredential = new NetworkCredential(WebServiceID, WebServicePass, AuthDomain);
				authCache.Add(new System.Uri(gWebService.Url), "Digest", webServiceCredential);

				// 認証情報を認証情報インスタンスから取得し設定(Digest認証利用)
				gWebService.Credentials = authCache;

				// プロキシ情報登録
				if (prox != null)
				{
					// Assigned after Credentials but before CheckConnection; the order between
					// these two setters does not affect the check, since both are set before any
					// request.
					gWebService.Proxy = prox;
				}

				// コネクションチェックを行う
				gWebService.CheckConnection();
			}
			catch (WebException ex)
			{
				// セキュリティ例外を返却
				gExCtrl.ThrowExceptionWithEventLog(new BRAVOLIX_SecurityExeption(Properties.Resources.CreateObjectException08 + "\n" + ex.Message));
			}
			catch (Exception ex)
			{
				// コネクション例外を返却
				gExCtrl.ThrowExceptionWithEventLog(new BRAVOLIX_ConnectionException(Properties.Resources.CreateObjectException06 + "\n" + ex.Message));
			}

			if (gAdkLoginInfo.ApplicationID != "BT_COMSERV")
			{
				LogController.WriteEventViewer(enumADKType.ADKClient, Properties.Resources.CreateObjectException09 + "APPLID=[" + ApplicationID + "] WS_URL=[" + gWebService.Url + "]" );
			}
		}

		/// <summary>
		/// コンストラクタ
		/// URLチェック機能なし
		/// Digest認証利用時
		/// </summary>
		/// <param name="Url">WSのURL</param>
		/// <param name="WebServiceID">WS-ID</param>
		/// <param name="WebServicePass">WSパスワード</param>
		/// <param name="AuthDomain">認証ドメイン</param>
		/// <param name="Language">言語区分</param>
		/// <param name="ApplicationID">利用元アプリケーションID(会社名_アプリケーション名)</param>
		/// <param name="prox">Proxy情報</param>
		/// <param name="VerificationFlag">サーバ証明書のチェック要否</param>
		public BRAVOLIXClientUtility(string Url, string WebServiceID, string WebServicePass, string AuthDomain, string Language, string ApplicationID, WebProxy prox, bool VerificationFlag)
		{
			// ローカルにWSI用インスタンスを作成
			gWebService = new Service();
			gWebService.CookieContainer = gSessionCookie;
			
			try
			{
				//サーバ証明書チェック[start]
				//【false時の強制検証】
				if (!VerificationFlag)
				{
					// Installed before AuthDomain and the other arguments are validated, and left
					// in place for the whole process if they are later rejected.
					System.Net.ServicePointManager.CertificatePolicy = (new ADKCertificateValidation(true));
				}
				//サーバ証明書チェック[end]

				if (Url.Length != 0 &&
					WebServiceID.Length != 0 &&
					WebServicePass.Length != 0 &&
					AuthDomain.Length != 0 &&
					Language.Length == 2 &&
					ApplicationID.Length != 0)
				{
					gAdkLoginInfo.ApplicationID = ApplicationID;
					gAdkLoginInfo.Language = Language;
					gWebService.Url = Url;

					// ウェブサービスのタイムアウト時間を30分にセット
					gWebService.Timeout = STD_WEB_IF_TIMEOUT;
				}
				else
				{
					gExCtrl.ThrowExceptionWithEventLog(new BRAVOLIX_ParameterException(Properties.Resources.CreateObjectException01));
				}
			}
			catch
			{
				//パラメータ異常を返却
				gExCtrl.ThrowExceptionWithEventLog(new BRAVOLIX_ParameterException(Properties.Resources.CreateObjectException01));
			}

			try
			{
				// ログファイルパスを取得
				gLogCtrl = new LogController((bool)Settings.Default["DetailErrorLog"]);

				// 認証情報インスタンスをかぶりを考慮して作成
				CredentialCache authCache = new CredentialCache();
				NetworkCredential webServiceCredential = new NetworkCredential(WebServiceID, WebServicePass, AuthDomain);
				// The URI here comes from gWebService.Url, which the validation stage set only
				// when every argument passed.
				authCache.Add(new System.Uri(gWebService.Url), "Digest", webServiceCredential);

				// 認証情報を認証情報インスタンスから取得し設定(Digest認証利用)
				gWebService.Credentials = authCache;

				// プロキシ情報登録
				if (prox != null)
				{
					gWebService.Proxy = prox;
				}

				// コネクションチェックを行う
				gWebService.CheckConnection();
			}
			catch (WebException ex)
			{
				// セキュリティ例外を返却
				gExCtrl.ThrowExceptionWithEventLog(new BRAVOLIX_SecurityExeption(Properties.Resources.CreateObjectException08 + "\n" + ex.Message));
			}
			catch (Exception ex)
			{
				// コネクション例外を返却
				gExCtrl.ThrowExceptionWithEventLog(new BRAVOLIX_ConnectionException(Properties.Resources.CreateObjectException06 + "\n" + ex.Message));
			}

			if (gAdkLoginInfo.ApplicationID != "BT_COMSERV")
			{
				// Like the other overloads, the entry names the application and URL, so the event
				// viewer shows which service each client was created against.
				LogController.WriteEventViewer(enumADKType.ADKClient, Properties.Resources.CreateObjectException09 + "APPLID=[" + ApplicationID + "] WS_URL=[" + gWebService.Url + "]" );
			}
		}
		#endregion

	}
}
