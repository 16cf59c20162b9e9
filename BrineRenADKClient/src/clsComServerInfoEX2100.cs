/*
 * Extends the EX283 communication-server entity with four more values: a device-table download
 * time, a DB restore time, the latest start time and the latest module version. Every constructor
 * chains to the matching EX283 constructor and then sets the version string to empty. The three
 * DateTime fields keep default(DateTime). ConvertToWebIF and SetFromWebIF move all data to and
 * from a WebServiceIF.cComServerInfoEX2100. The check methods chain to EX283 before running their
 * own range check. All public methods hide the parent ones with new, so which version runs depends
 * on the static type of the reference.
 */
using System;
using BrineRen.ADK.Common;

namespace BrineRen.ADK.Client
{
	/// <summary>
	/// カスタマイズ版通信管理サーバーエンティティクラス
	/// Ver2.10対応版
	/// </summary>
	[Serializable]
	public class clsComServerInfoEX2100:clsComServerInfoEX283
	{
		#region 変数定義
		/// <summary>
		/// Stays at default(DateTime), which is DateTime.MinValue, until a setter runs; no
		/// constructor assigns this field or the other two DateTime fields.
		/// </summary>
		private DateTime _DownloadDeviceTableDate;
		private DateTime _RestoreCOMServerDBDate;
		private DateTime _COMServerLatestStartDate;
		private string _COMServerLatestModuleVersion;
		#endregion

		#region コンストラクタ
		/// <summary>
		/// デフォルトコンストラクタ
		/// </summary>
		public clsComServerInfoEX2100():base()
		{
			// Only the version string is reset. Starting from empty rather than null means
			// ConvertToWebIF sends an empty string when no version was ever set.
			this._COMServerLatestModuleVersion = string.Empty;
		}
		/// <summary>
		/// 通信管理サーバーIDを指定するコンストラクタ
		/// </summary>
		/// <param name="id">通信管理サーバーID</param>
		public clsComServerInfoEX2100(string id) : base(id)
		{
			this._COMServerLatestModuleVersion = string.Empty;
		}
		/// <param name="id">通信管理サーバーID</param>
		/// <param name="center">通信管理センターID</param>
		/// <param name="checkInterval">監視間隔</param>
		/// <param name="name">通信管理サーバー名</param>
		public clsComServerInfoEX2100(string id, clsCenterID center, int checkInterval, string name) : base(id, center, checkInterval, name)
		{
			this._COMServerLatestModuleVersion = string.Empty;
		}
		#endregion

		#region プロパティ
		/// <summary>
		/// 機器（クライアント機器・親機）情報ファイル差分要求日時
		/// </summary>
		public DateTime DownloadDeviceTableDate
		{
			set
			{
				this._DownloadDeviceTableDate = value;
			}
			get
			{
				return this._DownloadDeviceTableDate;
			}
		}
		/// <summary>
		/// 通信管理サーバーDB集計開始日時
		/// </summary>
		public DateTime RestoreCOMServerDBDate
		{
			set
			{
				this._RestoreCOMServerDBDate = value;
			}
			get
			{
				return this._RestoreCOMServerDBDate;
			}
		}
		/// <summary>
		/// 通信管理サーバー最終起動日時
		/// </summary>
		public DateTime COMServerLatestStartDate
		{
			set
			{
				this._COMServerLatestStartDate = value;
			}
			get
			{
				return this._COMServerLatestStartDate;
			}
		}
		/// <summary>
		/// 通信管理サーバー最新モジュールバージョン
		/// </summary>
		public string COMServerLatestModuleVersion
		{
			set
			{
				this._COMServerLatestModuleVersion = value;
			}
			get
			{
				return this._COMServerLatestModuleVersion;
			}
		}
		#endregion

		#region コンバート
		/// <summary>
		/// Web IF用オブジェクトに変換するメソッド
		/// </summary>
		/// <returns>Web IF用オブジェクト cComServerInfoEX2100</returns>
		public new object ConvertToWebIF()
		{
			//ADKのオブジェクトからWebIFのオブジェクトへプロパティをコピー
			WebServiceIF.cComServerInfoEX2100 objWebIF = new WebServiceIF.cComServerInfoEX2100();
			// Copies every inherited field itself instead of calling base.ConvertToWebIF, which
			// builds a different WebServiceIF type. A field added to a parent class must be added
			// here as well, or it never reaches the web object.
			objWebIF.Name = this.Name;
			objWebIF.RegisterDate = this.RegisterDate;
			objWebIF.RegisterUserID = this.RegisterUserID;
			objWebIF.UpdateDate = this.UpdateDate;
			objWebIF.UpdateUserID = this.UpdateUserID;
			objWebIF.ERPID = this.ERPID;
			objWebIF.Memo = this.Memo;
			objWebIF.ID = this.ID;
			objWebIF.IPAddress = this.IPAddress;
			// Nested objects are converted only when present; a null Center leaves the web
			// object's Center unassigned instead of throwing.
			if(this.Center != null){objWebIF.Center = (WebServiceIF.cCenterID)this.Center.ConvertToWebIF();}
			objWebIF.CheckInterval = this.CheckInterval;
			objWebIF.LastAccessTime = this.LastAccessTime;
			if(this.PortInfo != null)
			{//PortInfoが設定されている場合
				// The port array is rebuilt element by element at the same length. For example,
				// three ports give a three-slot cComServerPortInfo array. A null element inside
				// the array would throw at its ConvertToWebIF call.
				int length = this.PortInfo.GetLength(0);
				objWebIF.PortInfo = new WebServiceIF.cComServerPortInfo[length];
				for(int i=0;i<length;i++)
				{
					objWebIF.PortInfo[i] = (WebServiceIF.cComServerPortInfo)this.PortInfo[i].ConvertToWebIF();
				}
			}
			if(this.Address != null){objWebIF.Address = (WebServiceIF.cAddressInfo)this.Address.ConvertToWebIF();}
			if(this.Administrator != null){objWebIF.Administrator = (WebServiceIF.cSupportPersonInfo)this.Administrator.ConvertToWebIF();}
			objWebIF.TimeZone = this.TimeZone;
			objWebIF.DefaultFlag = this.DefaultFlag;
			objWebIF.SupportedProtocol = this.SupportedProtocol;
			// These four values are the only ones this class adds on top of the EX283 conversion.
			objWebIF.DownloadDeviceTableDate = this.DownloadDeviceTableDate;
			objWebIF.RestoreCOMServerDBDate = this.RestoreCOMServerDBDate;
			objWebIF.COMServerLatestStartDate = this.COMServerLatestStartDate;
			objWebIF.COMServerLatestModuleVersion= this.COMServerLatestModuleVersion;
			return objWebIF;
		}
		/// <summary>
		/// Web IF用オブジェクトからエンティティクラスのメンバ変数に値を設定するメソッド
		/// </summary>
		/// <param name="objWebIF">Web IF用オブジェクト cComServerInfoEX2100</param>
		public new void SetFromWebIF(object objWebIF)
		{
			//WebIFのオブジェクトからADKのオブジェクトへプロパティをコピー
			WebServiceIF.cComServerInfoEX2100 objThisWebIF = (WebServiceIF.cComServerInfoEX2100)objWebIF;
			// The base call reads every inherited field from the same object by casting it to the
			// EX283 web type, so the argument must pass both casts. The cast above throws
			// InvalidCastException for any other object before any field changes.
			base.SetFromWebIF(objWebIF);
			this.DownloadDeviceTableDate = objThisWebIF.DownloadDeviceTableDate;
			this.RestoreCOMServerDBDate = objThisWebIF.RestoreCOMServerDBDate;
			this.COMServerLatestStartDate = objThisWebIF.COMServerLatestStartDate;
			this.COMServerLatestModuleVersion= objThisWebIF.COMServerLatestModuleVersion;
		}
		#endregion

		#region ICSRCTask メンバ
		/// <summary>
		/// 登録用のデータが正しいかを検証するメソッドです。<br></br>
		/// エラー発生時は、BRAVOLIX_ParameterExceptionをスローします。
		/// </summary>
		/// <returns>true</returns>
		public new bool CheckInputItemForCreate()
		{			
			//親クラスの入力チェックを行う
			base.CheckInputItemForCreate();
			//値域チェックを行う
			this.CheckValueRange();
			// The base call already runs its own range check, and this method runs the range check
			// again, so the range checks execute more than once per call.
			return true;
		}
		/// <summary>
		/// 変更用のデータが正しいかを検証するメソッドです。
		/// エラー発生時は、BRAVOLIX_ParameterExceptionをスローします。
		/// </summary>
		/// <returns>true</returns>
		public new bool CheckInputItemForSet()
		{
			//親クラスの入力チェックを行う
			base.CheckInputItemForSet();
			//値域チェックを行う
			this.CheckValueRange();
			return true;
		}
		/// <summary>
		/// メンバの値域チェックを行うメソッドです。
		/// エラー発生時は、BRAVOLIX_ParameterExceptionをスローします。
		/// </summary>
		/// <returns>true</returns>
		public new bool CheckValueRange()
		{
			//親クラスの入力チェックを行う
			base.CheckValueRange();
			// No rule is added for the four new fields, so the range check is exactly the one
			// reached through the EX283 chain.
			return true;
		}
		#endregion
	}
}
