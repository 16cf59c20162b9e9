/*
 * Holds the last file update job record: target device, job ID and times, storage path and
 * credentials, two extension strings, file type, resulting versions and three stage results.
 * ConvertToWebIF and SetFromWebIF map it to and from cIISWHistoryData, delegating TargetDevice and
 * each RomVersions element to those types' own converters and casting the enums by number.
 * CheckValueRange validates nested objects and string lengths, and it requires both job times to
 * be set. The create and set checks share that one rule set. clsIISWHistoryDataEX270 derives from
 * this class and hides these methods with new.
 */
using System;
using BrineRen.ADK.Common;

namespace BrineRen.ADK.Client
{
	/// <summary>
	/// ファイル更新最終履歴クラス
	/// </summary>
	[Serializable]
	public class clsIISWHistoryData : ICSRCTask
	{
		#region メンバ変数
		/// <summary>ファイル更新対象デバイス情報</summary>
		private clsTargetDevice _TargetDevice;
		/// <summary>ファイル更新ジョブID</summary>
		private string _IISWJobID;
		/// <summary>ファイル更新ジョブ作成時刻</summary>
		private DateTime _JobCreatedTime;
		/// <summary>ファイル更新ジョブ完了時刻</summary>
		private DateTime _JobDoneTime;
		/// <summary>ファイル更新ファイル格納先</summary>
		private string _PGServerPath;
		/// <summary>ファイル更新ファイル格納先接続ユーザ名</summary>
		private string _PGServerUser;
		/// <summary>ファイル更新ファイル格納先接続パスワード</summary>
		private string _PGServerPass;
		/// <summary>拡張情報1</summary>
		private string _ExtInfo1;
		/// <summary>拡張情報2</summary>
		private string _ExtInfo2;
		/// <summary>ファイル更新ファイル形式</summary>
		private enumIISWType _IISWType;
		/// <summary>ファイル更新後ﾊﾞｰｼﾞｮﾝ情報</summary>
		private clsIISWVersionInfo[] _RomVersions;
		/// <summary>ファイル更新ﾊﾟｯｹｰｼﾞ転送時実行結果</summary>
		private enumResult _THResult;
		/// <summary>ファイル更新ﾊﾟｯｹｰｼﾞ展開時実行結果</summary>
		private enumResult _TIResult;
		/// <summary>ファイル更新ﾊﾟｯｹｰｼﾞ導入確定時実行結果</summary>
		private enumResult _TGResult;
		#endregion

		#region コンストラクタ
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public clsIISWHistoryData()
		{
			// Only the four enums get explicit starting values. Strings, TargetDevice and
			// RomVersions start as null, and both job times start at DateTime.MinValue. A fresh
			// instance therefore fails CheckValueRange until JobCreateTime and JobDoneTime are
			// assigned.
			_IISWType = enumIISWType.NOTSELECTED;
			_THResult = enumResult.NOTSELECTED;
			_TIResult = enumResult.NOTSELECTED;
			_TGResult = enumResult.NOTSELECTED;
		}
		#endregion

		#region プロパティ
		/// <summary>
		/// ファイル更新対象デバイス情報<br />
		/// サイズ:N(PGID+機種+2000番のみ入力)/E(クラス自体)<br />
		/// 入力可能文字:A-Z a-z 0-9 ( ) [ ] { } @ + - / /
		/// </summary>
		public clsTargetDevice TargetDevice
		{
			get { return _TargetDevice; }
			set { _TargetDevice = value; }
		}
		/// <summary>
		/// ファイル更新ジョブID<br />
		/// サイズ:N(1～128byte)<br />
		/// 入力文字：半角英数(a～z,A～Z,0～9)
		/// </summary>
		public string IISWJobID
		{
			get { return _IISWJobID; }
			set { _IISWJobID = value; }
		}
		/// <summary>
		/// ファイル更新ジョブ作成時刻<br />
		/// サイズ:YYYYMMDDhhmmssSSS
		/// </summary>
		public DateTime JobCreateTime
		{
			get { return _JobCreatedTime; }
			set { _JobCreatedTime = value; }
		}
		/// <summary>
		/// ファイル更新ジョブ完了時刻<br />
		/// サイズ:YYYYMMDDhhmmssSSS
		/// </summary>
		public DateTime JobDoneTime
		{
			get { return _JobDoneTime; }
			set { _JobDoneTime = value; }
		}
		/// <summary>
		/// ファイル更新データファイルサーバパス<br />
		/// サイズ:N(1～256byte)<br />
		/// 入力可能文字:A-Z a-z 0-9 アルファベット記号 特殊文字1 特殊文字2<br />
		/// 特殊文字1:∴∵∫¥‰℃¢£％＃＆＊＠§☆★○●◎◇◆□■△▲▽▼※〒＋￥
		///           @[/]￢￣＿＞＜＾’”｜→←↑↓（）＜＞【】[]￤´｀－_^“~?&!,#%';.@$`~ ｛ ｝
		///           =/+<>^*‘“;|,._·/\¯＼＿…～｜―ヽヾゝゞ〃仝々〆〇ーｰ:$·§〃＠
		/// 特殊文字2:①
		/// </summary>
		public string PGServerPath
		{
			get { return _PGServerPath; }
			set { _PGServerPath = value; }
		}
		/// <summary>
		/// ファイル更新ファイル格納先接続ユーザ名<br />
		/// サイズ:N(空白or1～50byte)<br />
		/// 入力文字：半角英数(a～z,A～Z,0～9)
		/// </summary>
		public string PGServerUser
		{
			get { return _PGServerUser; }
			set { _PGServerUser = value; }
		}
		/// <summary>
		/// ファイル更新ファイル格納先接続パスワード<br />
		/// サイズ:N(空白or1～50byte)<br />
		/// 入力文字：半角英数(a～z,A～Z,0～9)
		/// </summary>
		public string PGServerPass
		{
			get { return _PGServerPass; }
			set { _PGServerPass = value; }
		}
		/// <summary>
		/// 拡張情報1<br />
		/// サイズ:N(空白or1～128Byte)<br />
		/// 入力可能文字:記号/A～Z/a～z/0～9
		/// </summary>
		public string ExtInfo1
		{
			get { return _ExtInfo1; }
			set { _ExtInfo1 = value; }
		}
		/// <summary>
		/// 拡張情報2<br />
		/// サイズ:N(空白or1～128Byte)<br />
		/// 入力可能文字:記号/A～Z/a～z/0～9
		/// </summary>
		public string ExtInfo2
		{
			get { return _ExtInfo2; }
			set { _ExtInfo2 = value; }
		}
		/// <summary>
		/// ファイル更新ファイル形式
		/// </summary>
		public enumIISWType IISWType
		{
			get { return _IISWType; }
			set { _IISWType = value; }
		}
		/// <summary>
		/// ファイル更新後ﾊﾞｰｼﾞｮﾝ情報<br />
		/// サイズ:N(HOSタイプ+0～EX270個(12個(HOSだけの場合は3個)→N+0～N+EX270個))<br />
		/// 入力可能文字:語彙変化（A～Z、-）/ア行～ワ行記号/英大文字英小文字(A～Z、a～z)<br />
		///              Fタイプアプリ（su、sp、cx）／記号（:）／バージョン番号（0～9、.）
		/// </summary>
		public clsIISWVersionInfo[] RomVersions
		{
			get { return _RomVersions; }
			set { _RomVersions = value; }
		}
		/// <summary>
		/// ファイル更新ﾊﾟｯｹｰｼﾞ転送時実行結果
		/// </summary>
		public enumResult THResult
		{
			get { return _THResult; }
			set { _THResult = value; }
		}
		/// <summary>
		/// ファイル更新ﾊﾟｯｹｰｼﾞ展開時実行結果
		/// </summary>
		public enumResult TIResult
		{
			get { return _TIResult; }
			set { _TIResult = value; }
		}
		/// <summary>
		/// ファイル更新ﾊﾟｯｹｰｼﾞ導入確定時実行結果
		/// </summary>
		public enumResult TGResult
		{
			get { return _TGResult; }
			set { _TGResult = value; }
		}
		#endregion

		#region メソッド
		/// <summary>
		/// Wｅｂサービス登録用クラスへの変換
		/// </summary>
		/// <returns>Wｅｂサービス登録用クラス</returns>
		public object ConvertToWebIF()
		{
			// Fields are copied without validation. A null TargetDevice or RomVersions is simply
			// not assigned, leaving the web object's defaults.
			BrineRen.ADK.Client.WebServiceIF.cIISWHistoryData objWebIFHistory = new BrineRen.ADK.Client.WebServiceIF.cIISWHistoryData();
			// ファイル更新対象デバイス情報
			if(TargetDevice != null)
			{
				// The cast expects clsTargetDevice.ConvertToWebIF to return a cTargetDevice; any
				// other result throws InvalidCastException.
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
				// A null element in RomVersions throws NullReferenceException at its
				// ConvertToWebIF. An empty array produces an empty web array.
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

			return objWebIFHistory;
		}
		/// <summary>
		/// Wｅｂサービス戻り値からの値セット
		/// </summary>
		/// <param name="objWebIF">Wｅｂサービス戻り値</param>
		public void SetFromWebIF(object objWebIF)
		{
			// Other types throw InvalidCastException, and null throws NullReferenceException at
			// the TargetDevice read. Every field is overwritten, including clearing TargetDevice
			// and RomVersions to null when the web object has none.
			BrineRen.ADK.Client.WebServiceIF.cIISWHistoryData objWebIFHistory = (BrineRen.ADK.Client.WebServiceIF.cIISWHistoryData)objWebIF;

			// デバイス情報
			if (objWebIFHistory.TargetDevice != null)
			{
				// A fresh clsTargetDevice is filled rather than the existing one reused, so no
				// earlier device values survive.
				this.TargetDevice = new clsTargetDevice();
				this.TargetDevice.SetFromWebIF(objWebIFHistory.TargetDevice);
			}
			else
			{
				this.TargetDevice = null;
			}
			// ファイル更新ジョブID
			this.IISWJobID = objWebIFHistory.IISWJobID;
			// ファイル更新ジョブ作成時刻
			this.JobCreateTime = objWebIFHistory.JobCreatedTime;
			// ファイル更新ジョブ完了時刻
			this.JobDoneTime = objWebIFHistory.JobDoneTime;
			// ファイル更新ファイル格納先
			this.PGServerPath = objWebIFHistory.PGServerPath;
			// ファイル更新ファイル格納先接続ユーザ名
			this.PGServerUser = objWebIFHistory.PGServerUser;
			// ファイル更新ファイル格納先接続パスワード
			this.PGServerPass = objWebIFHistory.PGServerPass;
			// 拡張情報1
			this.ExtInfo1 = objWebIFHistory.ExtInfo1;
			// 拡張情報2
			this.ExtInfo2 = objWebIFHistory.ExiInfo2;
			// ファイル更新ファイル形式
			this.IISWType = (enumIISWType)objWebIFHistory.IISWType;
			// ファイル更新後ROMﾊﾞｰｼﾞｮﾝ情報
			if(objWebIFHistory.RomVersions != null)
			{
				// Rebuilt in full: two incoming versions give a two-element array regardless of
				// the previous length.
				this.RomVersions = new clsIISWVersionInfo[objWebIFHistory.RomVersions.Length];
				for (int intCnt = 0; intCnt < objWebIFHistory.RomVersions.Length; intCnt++)
				{
					this.RomVersions[intCnt] = new clsIISWVersionInfo();
					this.RomVersions[intCnt].SetFromWebIF(objWebIFHistory.RomVersions[intCnt]);
				}
			}
			else
			{
				this.RomVersions = null;
			}
			// ファイル更新ﾊﾟｯｹｰｼﾞ転送時実行結果
			this.THResult = (enumResult)objWebIFHistory.THResult;
			// ファイル更新ﾊﾟｯｹｰｼﾞ展開時実行結果
			this.TIResult = (enumResult)objWebIFHistory.TIResult;
			// ファイル更新ﾊﾟｯｹｰｼﾞ導入確定時実行結果
			this.TGResult = (enumResult)objWebIFHistory.TGResult;
		}

		/// <summary>
		/// 入力項目妥当性チェック(登録用)
		/// </summary>
		/// <returns>チェック結果 true=正常値 false=不正値</returns>
		/// <exception cref="BrineRen.ADK.Common.BRAVOLIX_ParameterException">値域不正で発生</exception>
		public bool CheckInputItemForCreate()
		{
			//値域チェック
			CheckValueRange();
			// Always true on return; every rule failure leaves as BRAVOLIX_ParameterException, or
			// as NullReferenceException for a null array element.
			return true;
		}

		/// <summary>
		/// 入力項目妥当性チェック(設定用)
		/// </summary>
		/// <returns>チェック結果 true=正常値 false=不正値</returns>
		/// <exception cref="BrineRen.ADK.Common.BRAVOLIX_ParameterException">値域不正で発生</exception>
		public bool CheckInputItemForSet()
		{
			//値域チェック
			CheckValueRange();
			return true;
		}

		/// <summary>
		/// 値域のチェック
		/// </summary>
		/// <returns>チェック結果 true=正常値 false=不正値</returns>
		/// <exception cref="BrineRen.ADK.Common.BRAVOLIX_ParameterException">値域不正で発生</exception>
		public bool CheckValueRange()
		{
			#region ファイル更新対象デバイス情報チェック
			if (TargetDevice != null)
			{
				// The device applies its own limits. A null TargetDevice passes here.
				TargetDevice.CheckValueRange();
			}
			#endregion

			#region ファイル更新ジョブIDのチェック
			// Null skips the check, but an empty string throws because its length is below 1. A
			// 128-character ID passes and 129 characters throw. Unlike the debug log classes, the
			// message names the field without its value.
			if (IISWJobID != null)
			{
				//データ項目長のチェック
				if (IISWJobID.Length < 1 || IISWJobID.Length > 128) throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".IISWJobID");
			}
			#endregion

			#region ファイル更新ジョブ作成時刻
			// DateTime.MinValue is the unset marker, so both times are required. These two checks
			// have no null or empty escape.
			if (JobCreateTime == DateTime.MinValue) throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".JobCreateTime");
			#endregion

			#region ファイル更新ジョブ完了時刻
			if (JobDoneTime == DateTime.MinValue) throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".JobDoneTime");
			#endregion

			#region ファイル更新ファイル格納先のチェック
			// The path follows the job ID rule: null passes, empty throws, and up to 256
			// characters are accepted.
			if (PGServerPath != null)
			{
				//データ項目長のチェック
				if (PGServerPath.Length < 1 || PGServerPath.Length > 256) throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".PGServerPath");
			}
			#endregion

			#region ファイル更新ファイル格納先接続ユーザのチェック
			// The lower-bound test never matches a real length, so an empty user name passes and
			// only lengths above 50 throw.
			if (PGServerUser != null)
			{
				//データ項目長のチェック
				if (PGServerUser.Length < 0 || PGServerUser.Length > 50) throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".PGServerUser");
			}
			#endregion

			#region ファイル更新ファイル格納先接続パスワードのチェック
			// The password follows the same rule as the user name: null, empty or up to 50
			// characters pass.
			if (PGServerPass != null)
			{
				//データ項目長のチェック
				if (PGServerPass.Length < 0 || PGServerPass.Length > 50) throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".PGServerPass");
			}
			#endregion

			#region 拡張情報1のチェック
			// Both extension strings accept null, empty, or up to 128 characters; 129 throws.
			if (this.ExtInfo1 != null)
			{
				//データ項目長のチェック
				if (ExtInfo1.Length < 0 || ExtInfo1.Length > 128) throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".ExtInfo1");
			}
			#endregion

			#region 拡張情報2のチェック
			if (this.ExtInfo2 != null)
			{
				//データ項目長のチェック
				if (ExtInfo2.Length < 0 || ExtInfo2.Length > 128) throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".ExtInfo2");
			}
			#endregion

			#region ファイル更新後ROMﾊﾞｰｼﾞｮﾝ情報チェック
			// Each version entry checks itself. A null entry throws NullReferenceException rather
			// than the parameter exception.
			if (this.RomVersions != null)
			{
				for (int intCnt = 0; intCnt < RomVersions.Length; intCnt++)
				{
					RomVersions[intCnt].CheckValueRange();
				}
			}
			#endregion

			// This method either returns true or throws BRAVOLIX_ParameterException. It never returns
			// false.
			return true;
		}
		#endregion
	}
}
