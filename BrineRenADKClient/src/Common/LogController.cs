using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text;

namespace BrineRen.ADK.Common
{
	/// <summary>
	/// ログ出力
	/// Writes the ADK's logs: entries in the event log, the error log file and the general log
	/// file. The log files are written beside the ADK assembly, one file a day:
	/// ADKError_yyyyMMdd.log (exceptions caught by the Km* methods) and ADKGeneral_yyyyMMdd.log
	/// (login and logout). Logging never throws to the caller: an entry that cannot be written is
	/// dropped.
	/// </summary>
	public class LogController
	{
		// DetailErrorLog setting, given to the constructor. When true the error log gets the whole
		// exception (stack trace and inner exceptions); when false only its type and message.
		private static bool gDetailErrorLog = false;

		// Serialises writes to the log files from several threads.
		private static readonly object gFileLock = new object();

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="detailErrorLog">エラーログに詳細を出力するか(設定 DetailErrorLog)</param>
		public LogController(bool detailErrorLog)
		{
			// The setting is application-scoped, so it holds for every instance.
			gDetailErrorLog = detailErrorLog;
		}

		/// <summary>
		/// イベントログ出力
		/// </summary>
		/// <param name="adkType">ADKの種別(イベントソース名)</param>
		/// <param name="message">メッセージ</param>
		public static void WriteEventViewer(enumADKType adkType, string message)
		{
			WriteEventViewer(adkType, message, EventLogEntryType.Information);
		}

		/// <summary>
		/// イベントログ出力
		/// </summary>
		/// <param name="adkType">ADKの種別(イベントソース名)</param>
		/// <param name="message">メッセージ</param>
		/// <param name="entryType">エントリの種類</param>
		internal static void WriteEventViewer(enumADKType adkType, string message, EventLogEntryType entryType)
		{
			try
			{
				string source = adkType.ToString();
				if (!EventLog.SourceExists(source))
				{
					EventLog.CreateEventSource(source, "Application");
				}
				EventLog.WriteEntry(source, message, entryType);
			}
			catch
			{
				// No event log store, or no right to create the source: the entry is dropped.
			}
		}

		/// <summary>
		/// エラーログ出力
		/// </summary>
		/// <param name="methodName">例外が発生したメソッド名</param>
		/// <param name="ex">発生した例外</param>
		/// <param name="login">ログイン情報</param>
		/// <param name="args">メソッドの引数</param>
		public static void WriteExceptionLogFile(string methodName, Exception ex, ADKLoginInfo login, params object[] args)
		{
			try
			{
				StringBuilder sb = new StringBuilder();
				sb.AppendLine(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss.fff") + " METHOD=[" + methodName + "]" + LoginText(login));
				if (gDetailErrorLog)
				{
					sb.AppendLine(ex.ToString());
				}
				else
				{
					sb.AppendLine(ex.GetType().FullName + ": " + ex.Message);
				}

				// A single array argument arrives as args itself, one element per line.
				if (args != null)
				{
					for (int i = 0; i < args.Length; i++)
					{
						sb.AppendLine("  ARG" + i + "=[" + ArgText(args[i]) + "]");
					}
				}

				WriteLogFile("ADKError_", sb.ToString());
			}
			catch
			{
				// Logging never fails the caller.
			}
		}

		/// <summary>
		/// 一般ログ出力
		/// </summary>
		/// <param name="message">メッセージ</param>
		/// <param name="login">ログイン情報</param>
		public static void WriteGeneralLogFile(string message, ADKLoginInfo login)
		{
			try
			{
				WriteLogFile("ADKGeneral_", DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss.fff") + " " + message + LoginText(login) + Environment.NewLine);
			}
			catch
			{
				// Logging never fails the caller.
			}
		}

		/// <summary>
		/// ログイン情報の文字列化 (the password is never held here, so none is written)
		/// </summary>
		private static string LoginText(ADKLoginInfo login)
		{
			if (login == null)
			{
				return "";
			}

			return " APPLID=[" + login.ApplicationID + "] CENTERID=[" + login.CenterID + "] USERID=[" + login.UserID
				+ "] ROLEID=[" + login.RoleID + "] VERSION=[" + login.MajorVersion + "." + login.MinorVersion + "]";
		}

		/// <summary>
		/// 引数の文字列化 (lists are written element by element)
		/// </summary>
		private static string ArgText(object arg)
		{
			if (arg == null)
			{
				return "null";
			}

			if (arg is string)
			{
				return (string)arg;
			}

			IEnumerable list = arg as IEnumerable;
			if (list != null)
			{
				List<string> items = new List<string>();
				foreach (object item in list)
				{
					items.Add(ArgText(item));
				}
				return "{" + string.Join(", ", items) + "}";
			}

			return arg.ToString();
		}

		/// <summary>
		/// ログファイルへの追記 (beside the ADK assembly, one file a day)
		/// </summary>
		private static void WriteLogFile(string prefix, string text)
		{
			string folder = Path.GetDirectoryName(typeof(LogController).Assembly.Location);
			string path = Path.Combine(folder, prefix + DateTime.Now.ToString("yyyyMMdd") + ".log");
			lock (gFileLock)
			{
				File.AppendAllText(path, text, Encoding.UTF8);
			}
		}
	}
}
