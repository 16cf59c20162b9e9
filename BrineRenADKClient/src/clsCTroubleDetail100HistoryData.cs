/*
 * Holds one trouble record for the 100 models: error code, time, two counters, firmware versions,
 * an internal code, whether a detail log exists and the log text. It converts to and from
 * cCTroubleDetail100HistoryData field by field. The constructor marks unset counters with -1,
 * strings with null and the time with DateTime.MinValue. Neither validation entry point checks
 * anything, since CheckValueRange returns true, so these markers reach the web object unchanged.
 */
using System;
using BrineRen.ADK.Client.WebServiceIF;

namespace BrineRen.ADK.Client
{

	/// <summary>
	/// トラブル情報(100機種)情報
	/// </summary>
	[Serializable]
	public class clsCTroubleDetail100HistoryData : ICSRCTask {
		private String _ErrorCode;
		private DateTime _OccurDateTime;
		private int _TotalCounter;
		private int _ScanTotalCounter;
		private String _RomVersions;
		private String _InternalErrorCode;
		private bool _IsDetailLogAvailable;
		private String _LogData;

		/// <summary>
		/// <para>コンストラクタ</para>
		/// </summary>
		public clsCTroubleDetail100HistoryData ()
		{
			// Strings start null and counters start at -1; no check below rejects either.
			this._ErrorCode			= null;
			this._OccurDateTime		= DateTime.MinValue;
			this._TotalCounter		= -1;
			this._ScanTotalCounter	= -1;
			this._RomVersions		= null;
			this._InternalErrorCode	= null;
			this._IsDetailLogAvailable	= false;
			this._LogData			= null;

		}

		/// <summary> エラーコード を取得/設定します。 </summary>
		public String ErrorCode {
			get{ return this._ErrorCode; }
			set{ this._ErrorCode = value;}
		}

		/// <summary> 発生日時 を取得/設定します。 </summary>
		public DateTime OccurDateTime {
			get{ return this._OccurDateTime; }
			set{ this._OccurDateTime = value;}
		}

		/// <summary> トータルカウンタ を取得/設定します。 </summary>
		public int TotalCounter {
			get{ return this._TotalCounter; }
			set{ this._TotalCounter = value;}
		}

		/// <summary> スキャナトータルカウンタ を取得/設定します。 </summary>
		public int ScanTotalCounter {
			get{ return this._ScanTotalCounter; }
			set{ this._ScanTotalCounter = value;}
		}

		/// <summary> FWバージョン を取得/設定します。 </summary>
		public String RomVersions {
			get{ return this._RomVersions; }
			set{ this._RomVersions = value;}
		}

		/// <summary> 装置内部エラーコード を取得/設定します。 </summary>
		public String InternalErrorCode {
			get{ return this._InternalErrorCode; }
			set{ this._InternalErrorCode = value;}
		}

		/// <summary> 詳細ログ有無 を取得/設定します。 </summary>
		public bool IsDetailLogAvailable {
			get{ return this._IsDetailLogAvailable; }
			set{ this._IsDetailLogAvailable = value;}
		}

		/// <summary> ログデータ を取得/設定します。 </summary>
		public string LogData {
			get{ return this._LogData; }
			set{ this._LogData = value;}
		}

		/// <summary>
		/// WebServiceで使用するクラスに変換します。
		/// </summary>
		/// <returns>変換後のクラス</returns>
		public object ConvertToWebIF()
		{
			// LogData is copied regardless of IsDetailLogAvailable; nothing here keeps the two in
			// agreement.
			return new cCTroubleDetail100HistoryData () {
				// メンバ変数の取得
				ErrorCode				= this.ErrorCode,
				OccurDateTime			= this.OccurDateTime,
				TotalCounter			= this.TotalCounter,
				ScanTotalCounter		= this.ScanTotalCounter,
				RomVersions				= this.RomVersions,
				InternalErrorCode		= this.InternalErrorCode,
				IsDetailLogAvailable	= this.IsDetailLogAvailable,
				LogData					= this.LogData
			};
		}


		/// <summary>
		/// WebServiceで使用するクラスから取得した情報をセットします。
		/// </summary>
		/// <param name="objWebIF">WebServiceで使用するクラス</param>
		public void SetFromWebIF(object objWebIF)
		{
			// Other types throw InvalidCastException; every field is overwritten, so the
			// constructor's markers are replaced even by default values from the source.
			cCTroubleDetail100HistoryData csTroubleDetailHistoryData = (cCTroubleDetail100HistoryData)objWebIF;
			this.ErrorCode = csTroubleDetailHistoryData.ErrorCode;
			this.OccurDateTime = csTroubleDetailHistoryData.OccurDateTime;
			this.TotalCounter = csTroubleDetailHistoryData.TotalCounter;
			this.ScanTotalCounter = csTroubleDetailHistoryData.ScanTotalCounter;
			this.RomVersions = csTroubleDetailHistoryData.RomVersions;
			this.InternalErrorCode = csTroubleDetailHistoryData.InternalErrorCode;
			this.IsDetailLogAvailable = csTroubleDetailHistoryData.IsDetailLogAvailable;
			this.LogData = csTroubleDetailHistoryData.LogData;
		}

		// =====================================
		//  ICSRCTask メンバー 
		// =====================================

        /// <summary>
        /// <para>[バリデーションチェック]</para>
        /// <para>指定した対象オブジェクトが、作成指示として作成・利用の妥当性を確認する</para>
        /// </summary>
        /// <returns>妥当性をチェックできた場合は、true</returns>
        public bool CheckInputItemForCreate() {
            // 基礎値の設定
            this.CheckValueRange();
            return true;
        }

        /// <summary>
        /// <para>[バリデーションチェック]</para>
        /// <para>指定した対象オブジェクトが、設定指示として作成・利用の妥当性を確認する</para>
        /// </summary>
        /// <returns>妥当性をチェックできた場合は、true</returns>
        public bool CheckInputItemForSet() {
            // 基礎値の設定
            this.CheckValueRange();
            return true;
        }
        /// <summary>
        /// <para>[バリデーションチェック]</para>
        /// <para>リミット値の設定</para>
        /// </summary>
		/// <returns>成功の場合は、true</returns>
		public Boolean CheckValueRange()
		{
			// No limits apply; both entry points return true for any field values.
			return true;
		}
	}
}
