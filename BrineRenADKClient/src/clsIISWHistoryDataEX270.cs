/*
 * Extends the file update history record with media divide mode, a reserved execution time, three
 * more step results, download and transfer start and end times with cancel flags, and a CR version
 * string. Its conversion and check methods hide the base ones with new instead of overriding them.
 * A call through a clsIISWHistoryData-typed variable therefore runs only the base logic.
 * ConvertToWebIF writes every base field itself and then the extra ones into
 * cIISWHistoryDataEX270. SetFromWebIF lets the base class fill the inherited fields first. The
 * checks run the base rules and add a length limit on CardVersion.
 */
using System;
using BrineRen.ADK.Common;

namespace BrineRen.ADK.Client
{
	/// <summary>
	/// ファイル更新最終履歴クラス(EX270対応版)
	/// </summary>
	[Serializable]
	public class clsIISWHistoryDataEX270 : clsIISWHistoryData, ICSRCTask
	{
		#region メンバ変数
		/// <summary>メディア分割モード</summary>
		private bool _IsDivideMode;
		/// <summary>ファイル更新予約時刻</summary>
		private DateTime _IISWReserveExecutionTime;
		/// <summary>ファイル更新予約時刻経過通知結果</summary>
		private enumResult _IISWExecutionTimeCompleteResult;
		/// <summary>ファイル更新ダウンロード要求処理結果(RMS-ECU間)</summary>
		private enumResult _ReqDownloadJobResult;
		/// <summary>ファイル更新停止要求処理結果</summary>
		private enumResult _ReqStopJobResult;
		/// <summary>ダウンロード開始日時</summary>
		private DateTime _DLStartDate;
		/// <summary>ダウンロード終了日時</summary>
		private DateTime _DLEndDate;
		/// <summary>CRバージョン</summary>
		private string _CardVersion;
		/// <summary>ダウンロードキャンセルフラグ</summary>
		private bool _DownloadWasCanceled;
		/// <summary>ファイル更新ファイル転送開始時刻</summary>
		private DateTime _UpdateStartDate;
		/// <summary>ファイル更新ファイル転送終了時刻</summary>
		private DateTime _UpdateEndDate;
		/// <summary>ファイル更新ファイル転送キャンセルフラグ</summary>
		private bool _UpdateWasCanceled;
		#endregion

		#region コンストラクタ
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public clsIISWHistoryDataEX270()
		{
			// メディア分割モード
			this._IsDivideMode = false;
			// ファイル更新予約時刻
			this._IISWReserveExecutionTime = DateTime.MinValue;
			// ファイル更新予約時刻経過通知結果
			this._IISWExecutionTimeCompleteResult = enumResult.NOTSELECTED;
			// ファイル更新ダウンロード要求処理結果(RMS-ECU間)
			this._ReqDownloadJobResult = enumResult.NOTSELECTED;
			// ファイル更新停止要求処理結果
			this._ReqStopJobResult = enumResult.NOTSELECTED;
			// ダウンロード開始日時
			this._DLStartDate = DateTime.MinValue;
			// ダウンロード終了日時
			this._DLEndDate = DateTime.MinValue;
			// CRバージョン
			this._CardVersion = String.Empty;
			// ダウンロードキャンセルフラグ
			this._DownloadWasCanceled = false;
			// ファイル更新ファイル転送開始時刻
			this._UpdateStartDate = DateTime.MinValue;
			// ファイル更新ファイル転送終了時刻
			this._UpdateEndDate = DateTime.MinValue;
			// ファイル更新ファイル転送キャンセルフラグ
			this._UpdateWasCanceled = false;
		}
		#endregion

		#region プロパティ
		/// <summary>
		/// メディア分割モード
		/// </summary>
		public bool IsDivideMode
		{
			get { return this._IsDivideMode; }
			set { this._IsDivideMode = value; }
		}
		/// <summary>
		/// ファイル更新予約時刻<br/>
		/// 設定パターンは
		/// 　YYYY/MM/DD/HH [0時0分0秒]
		/// 　YYYY/MM/DD/HH/mm [0秒]
		/// 　YYYY/MM/DD/HH/mm/ss
		/// </summary>
		public DateTime IISWReserveExecutionTime
		{
			get { return this._IISWReserveExecutionTime; }
			set { this._IISWReserveExecutionTime = value; }
		}
		/// <summary>
		/// ファイル更新予約時刻経過通知結果
		/// </summary>
		public enumResult IISWExecutionTimeCompleteResult
		{
			get { return this._IISWExecutionTimeCompleteResult; }
			set { this._IISWExecutionTimeCompleteResult = value; }
		}
		/// <summary>
		/// ファイル更新ダウンロード要求処理結果(RMS-ECU間)
		/// </summary>
		public enumResult ReqDownloadJobResult
		{
			get { return this._ReqDownloadJobResult; }
			set { this._ReqDownloadJobResult = value; }
		}
		/// <summary>
		/// ファイル更新停止要求処理結果
		/// </summary>
		public enumResult ReqStopJobResult
		{
			get { return this._ReqStopJobResult; }
			set { this._ReqStopJobResult = value; }
		}
		/// <summary>
		/// ダウンロード開始日時
		/// </summary>
		public DateTime DLStartDate
		{
			get { return this._DLStartDate; }
			set { this._DLStartDate = value; }
		}
		/// <summary>
		/// ダウンロード終了日時
		/// </summary>
		public DateTime DLEndDate
		{
			get { return this._DLEndDate; }
			set { this._DLEndDate = value; }
		}
		/// <summary>
		/// CRバージョン
		/// </summary>
		public string CardVersion
		{
			get { return this._CardVersion; }
			set { this._CardVersion = value; }
		}
		/// <summary>
		/// ダウンロードキャンセルフラグ
		/// </summary>
		public bool DownloadWasCanceled
		{
			get { return this._DownloadWasCanceled; }
			set { this._DownloadWasCanceled = value; }
		}
		/// <summary>
		/// ファイル更新ファイル転送開始時刻
		/// </summary>
		public DateTime UpdateStartDate
		{
			get { return this._UpdateStartDate; }
			set { this._UpdateStartDate = value; }
		}
		/// <summary>
		/// ファイル更新ファイル転送終了時刻
		/// </summary>
		public DateTime UpdateEndDate
		{
			get { return this._UpdateEndDate; }
			set { this._UpdateEndDate = value; }
		}
		/// <summary>
		/// ファイル更新ファイル転送キャンセルフラグ
		/// </summary>
		public bool UpdateWasCanceled
		{
			get { return this._UpdateWasCanceled; }
			set { this._UpdateWasCanceled = value; }
		}
		#endregion

		#region メソッド
		/// <summary>
		/// Wｅｂサービス登録用クラスへの変換
		/// </summary>
		/// <returns>Wｅｂサービス登録用クラス</returns>
		public new object ConvertToWebIF()
		{
			// The base field copies are repeated here instead of calling base.ConvertToWebIF,
			// because that returns a plain cIISWHistoryData. A field added to the base mapping
			// must also be added below.
			BrineRen.ADK.Client.WebServiceIF.cIISWHistoryDataEX270 objWebIFHistory = new BrineRen.ADK.Client.WebServiceIF.cIISWHistoryDataEX270();
			// ファイル更新対象デバイス情報
			if (TargetDevice != null)
			{
				// As in the base class, a null TargetDevice or RomVersions is left unassigned on
				// the web object.
				objWebIFHistory.TargetDevice = (BrineRen.ADK.Client.WebServiceIF.cTargetDevice)this.TargetDevice.ConvertToWebIF();
			}

			// ファイル更新ジョブID
			objWebIFHistory.IISWJobID = this.IISWJobID;
			// ファイル更新ジョブ作成時刻
			objWebIFHistory.JobCreatedTime = this.JobCreateTime;
			// ファイル更新ジョブ完了時刻
			objWebIFHistory.JobDoneTime = this.JobDoneTime;
			// ファイル更新ファイル格納先
			objWebIFHistory.PGServerPath = this.PGServerPath;
			// ファイル更新ファイル格納先接続ユーザ名
			objWebIFHistory.PGServerUser = this.PGServerUser;
			// ファイル更新ファイル格納先接続パスワード
			objWebIFHistory.PGServerPass = this.PGServerPass;
			// 拡張情報1
			objWebIFHistory.ExtInfo1 = this.ExtInfo1;
			// 拡張情報2
			objWebIFHistory.ExiInfo2 = this.ExtInfo2;
			// ファイル更新ファイル形式
			objWebIFHistory.IISWType = (BrineRen.ADK.Client.WebServiceIF.eIISWType)this.IISWType;
			// ファイル更新後ﾊﾞｰｼﾞｮﾝ情報
			if (RomVersions != null)
			{
				// A null element here throws NullReferenceException in the same way as the base
				// conversion.
				objWebIFHistory.RomVersions = new BrineRen.ADK.Client.WebServiceIF.cIISWVersionInfo[RomVersions.Length];
				for (int intCnt = 0; intCnt < RomVersions.Length; intCnt++)
				{
					objWebIFHistory.RomVersions[intCnt] = (BrineRen.ADK.Client.WebServiceIF.cIISWVersionInfo)this.RomVersions[intCnt].ConvertToWebIF();
				}
			}
			// ファイル更新ﾊﾟｯｹｰｼﾞ転送時実行結果
			objWebIFHistory.THResult = (BrineRen.ADK.Client.WebServiceIF.eResult)this.THResult;
			// ファイル更新ﾊﾟｯｹｰｼﾞ展開時実行結果
			objWebIFHistory.TIResult = (BrineRen.ADK.Client.WebServiceIF.eResult)this.TIResult;
			// ファイル更新ﾊﾟｯｹｰｼﾞ導入確定時実行結果
			objWebIFHistory.TGResult = (BrineRen.ADK.Client.WebServiceIF.eResult)this.TGResult;

			// メディア分割モード
			objWebIFHistory.IsDivideMode = this.IsDivideMode;
			// ファイル更新予約時刻
			objWebIFHistory.IISWReserveExecutionTime = this.IISWReserveExecutionTime;

			// ファイル更新予約時刻経過通知結果
			objWebIFHistory.IISWExecutionTimeCompleteResult = (BrineRen.ADK.Client.WebServiceIF.eResult)this.IISWExecutionTimeCompleteResult;

			// ファイル更新ダウンロード要求処理結果(RMS-ECU間)
			objWebIFHistory.ReqDownloadJobResult = (BrineRen.ADK.Client.WebServiceIF.eResult)this.ReqDownloadJobResult;

			// ファイル更新停止要求処理結果
			objWebIFHistory.ReqStopJobResult = (BrineRen.ADK.Client.WebServiceIF.eResult)this.ReqStopJobResult;

			// ダウンロード開始日時
			objWebIFHistory.DLStartDate = this.DLStartDate;
			// ダウンロード終了日時
			objWebIFHistory.DLEndDate = this.DLEndDate;
			// CRバージョン
			objWebIFHistory.CardVersion = this.CardVersion;
			// ダウンロードキャンセルフラグ
			objWebIFHistory.DownloadWasCanceled = this.DownloadWasCanceled;
			// ファイル更新ファイル転送開始時刻
			objWebIFHistory.UpdateStartDate = this.UpdateStartDate;
			// ファイル更新ファイル転送終了時刻
			objWebIFHistory.UpdateEndDate = this.UpdateEndDate;
			// ファイル更新ファイル転送キャンセルフラグ
			objWebIFHistory.UpdateWasCanceled = this.UpdateWasCanceled;

			// The extra enums are cast by underlying number, matching enumResult to eResult
			// exactly as the base results are.
			return objWebIFHistory;
		}
		/// <summary>
		/// Wｅｂサービス戻り値からの値セット
		/// </summary>
		/// <param name="objWebIF">Wｅｂサービス戻り値</param>
		public new void SetFromWebIF(object objWebIF)
		{
			// The cast requires a cIISWHistoryDataEX270. Passing a plain cIISWHistoryData throws
			// InvalidCastException even though the base class would accept it.
			BrineRen.ADK.Client.WebServiceIF.cIISWHistoryDataEX270 objWebIFHistory = (BrineRen.ADK.Client.WebServiceIF.cIISWHistoryDataEX270)objWebIF;

			// 基底クラスの値をセットする
			base.SetFromWebIF((BrineRen.ADK.Client.WebServiceIF.cIISWHistoryData)objWebIFHistory);

			// メディア分割モード
			this.IsDivideMode = objWebIFHistory.IsDivideMode;
			// ファイル更新予約時刻
			this.IISWReserveExecutionTime = objWebIFHistory.IISWReserveExecutionTime;

			// ファイル更新予約時刻経過通知結果
			this.IISWExecutionTimeCompleteResult = (enumResult)objWebIFHistory.IISWExecutionTimeCompleteResult;

			// ファイル更新ダウンロード要求処理結果(RMS-ECU間)
			this.ReqDownloadJobResult = (enumResult)objWebIFHistory.ReqDownloadJobResult;

			// ファイル更新停止要求処理結果
			this.ReqStopJobResult = (enumResult)objWebIFHistory.ReqStopJobResult;

			// ダウンロード開始日時
			this.DLStartDate = objWebIFHistory.DLStartDate;
			// ダウンロード終了日時
			this.DLEndDate = objWebIFHistory.DLEndDate;
			// CRバージョン
			this.CardVersion = objWebIFHistory.CardVersion;
			// ダウンロードキャンセルフラグ
			this.DownloadWasCanceled = objWebIFHistory.DownloadWasCanceled;
			// ファイル更新ファイル転送開始時刻
			this.UpdateStartDate = objWebIFHistory.UpdateStartDate;
			// ファイル更新ファイル転送終了時刻
			this.UpdateEndDate = objWebIFHistory.UpdateEndDate;
			// ファイル更新ファイル転送キャンセルフラグ
			this.UpdateWasCanceled = objWebIFHistory.UpdateWasCanceled;
		}

		/// <summary>
		/// 入力項目妥当性チェック(登録用)
		/// </summary>
		/// <returns>チェック結果 true=正常値 false=不正値</returns>
		/// <exception cref="BrineRen.ADK.Common.BRAVOLIX_ParameterException">値域不正で発生</exception>
		public new bool CheckInputItemForCreate()
		{
			// 基底クラスのチェックを実施する
			base.CheckInputItemForCreate();

			//値域チェック
			CheckValueRange();
			// The base step runs the base CheckValueRange, since base.CheckInputItemForCreate
			// binds to the hidden base method. The extra CardVersion rule comes only from this
			// class's CheckValueRange. The result is true or an exception.
			return true;
		}

		/// <summary>
		/// 入力項目妥当性チェック(設定用)
		/// </summary>
		/// <returns>チェック結果 true=正常値 false=不正値</returns>
		/// <exception cref="BrineRen.ADK.Common.BRAVOLIX_ParameterException">値域不正で発生</exception>
		public new bool CheckInputItemForSet()
		{
			// 基底クラスのチェックを実施する
			base.CheckInputItemForSet();

			//値域チェック
			CheckValueRange();
			// Same sequence as the create check: the base rules first, then the full range check
			// of this class.
			return true;
		}

		/// <summary>
		/// 値域のチェック
		/// </summary>
		/// <returns>チェック結果 true=正常値 false=不正値</returns>
		/// <exception cref="BrineRen.ADK.Common.BRAVOLIX_ParameterException">値域不正で発生</exception>
		public new bool CheckValueRange()
		{
			// 基底クラスのチェックを実施する
			base.CheckValueRange();

			#region CRバージョンチェック
			// Null or empty CardVersion is accepted, as is anything up to 63 characters; 64
			// characters throw. The message names ".CardVersion" with the runtime type name.
			if (!String.IsNullOrEmpty(this.CardVersion))
			{
				//データ項目長のチェック
				if (CardVersion.Length < 0 || CardVersion.Length > 63) throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".CardVersion");
			}
			#endregion

			// The base checks run first, so a missing JobCreateTime is reported before an
			// over-long CardVersion.
			return true;
		}
		#endregion
	}
}
