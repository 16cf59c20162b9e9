/*
 * clsDCADispInfo holds a DCA record for display, with job and registration flags on top of the
 * fields in clsEntityInfo. ConvertToWebIF and SetFromWebIF copy it field by field to and from
 * WebServiceIF.cDCADispInfo, converting nested objects only when they are present. Unset numbers
 * are stored as -1, and CheckValueRange skips any field still at -1. Only the Create check
 * requires a Center and a CheckInterval in range, so a record that lacks them can still pass the
 * Set check.
 */
using BrineRen.ADK.Common;
using BrineRen.ADK.Client.Properties;
using System;

namespace BrineRen.ADK.Client
{
	/// <summary>DCA情報(表示用)</summary>
	[Serializable]
	public class clsDCADispInfo : clsEntityInfo, ICSRCTask
	{
		// 実体
		private string _ID;
		/// <summary>
		/// Null means no center; SetFromWebIF leaves it unchanged when the Web object has none.
		/// </summary>
		private clsCenterID _Center;
		/// <summary>
		/// Polling interval in minutes; -1 means unset. When set, it must lie between 1 and
		/// 99999999.
		/// </summary>
		private int _CheckInterval;
		/// <summary>
		/// DateTime.MinValue means no access has been recorded.
		/// </summary>
		private DateTime _LastAccessTime;
		private clsAddressInfo _Address;
		private clsSupportPersonInfo _Administrator;
		private clsSEID _SE;
		/// <summary>
		/// -1 means unset; when set, it must lie between -780 and 780.
		/// </summary>
		private int _TimeZone;
		/// <summary>
		/// The three sbyte flags below use -1 as their unset value.
		/// </summary>
		private sbyte _PeriodicJobSettingFlag;
		private sbyte _LatestJobExecuteResult;
		private sbyte _TempRegDeviceExistsFlag;
		/// <summary>
		/// NOTSELECTED until set. No check is made on it, and it is copied to and from the Web
		/// object by number.
		/// </summary>
		private enumDCACommType _DCACommType;
		private string _Guid;
		private enumDCAStatus _DCAStatus;

		/// <summary>
		/// Uses the same enum as DCAStatus but is held and copied separately from it.
		/// </summary>
		private enumDCAStatus _CollaboToolStatus;

		/// <summary>DCA情報型のデフォルトコンストラクタです。</summary>
		public clsDCADispInfo()
		{
			// Every number starts at its unset -1 and every object at null, so a fresh instance
			// passes CheckValueRange but fails the Create check on ID, Center and CheckInterval.
			this._ID = string.Empty;
			this._Center = null;
			this._CheckInterval = -1;
			this._LastAccessTime = DateTime.MinValue;
			this._Address = null;
			this._Administrator = null;
			this._SE = null;
			this._TimeZone = -1;
			this._PeriodicJobSettingFlag = -1;
			this._LatestJobExecuteResult = -1;
			this._TempRegDeviceExistsFlag = -1;
			this._DCACommType = enumDCACommType.NOTSELECTED;
			this._Guid = string.Empty;
			this._DCAStatus = enumDCAStatus.NOTSELECTED;
			this._CollaboToolStatus = enumDCAStatus.NOTSELECTED;
		}

		/// <summary>DCA情報型の基本コンストラクタです。</summary>
		/// <param name="ID">DCA ID(半角英数ハイフン8～15字)</param>
		public clsDCADispInfo(string ID)
		{
			// Only the ID is set; the remaining fields start at the same unset values as in the
			// default constructor.
			this._ID = ID;
			this._Center = null;
			this._CheckInterval = -1;
			this._LastAccessTime = DateTime.MinValue;
			this._Address = null;
			this._Administrator = null;
			this._SE = null;
			this._TimeZone = -1;
			this._PeriodicJobSettingFlag = -1;
			this._LatestJobExecuteResult = -1;
			this._TempRegDeviceExistsFlag = -1;
			this._DCACommType = enumDCACommType.NOTSELECTED;
			this._Guid = string.Empty;
			this._DCAStatus = enumDCAStatus.NOTSELECTED;
			this._CollaboToolStatus = enumDCAStatus.NOTSELECTED;
		}

		/// <summary>DCA情報型の基本コンストラクタです。</summary>
		/// <param name="ID">DCA ID(半角英数ハイフン8～15字)</param>
		/// <param name="Center">センターID</param>
		/// <param name="CheckInterval">DCAのポーリング間隔(分単位)</param>
		/// <param name="Name">DCA名称(最大60桁)</param>
		public clsDCADispInfo(string ID, clsCenterID Center, int CheckInterval, string Name)
		{
			// _Name is not declared here, so it comes from clsEntityInfo.
			this._Name = Name;
			this._ID = ID;
			this._Center = Center;
			// A value passed in here is not checked until one of the Check methods runs.
			this._CheckInterval = CheckInterval;
			this._LastAccessTime = DateTime.MinValue;
			this._Address = null;
			this._Administrator = null;
			this._SE = null;
			this._TimeZone = -1;
			this._PeriodicJobSettingFlag = -1;
			this._LatestJobExecuteResult = -1;
			this._TempRegDeviceExistsFlag = -1;
			this._DCACommType = enumDCACommType.NOTSELECTED;
			this._Guid = string.Empty;
			this._DCAStatus = enumDCAStatus.NOTSELECTED;
			this._CollaboToolStatus = enumDCAStatus.NOTSELECTED;
		}

        /// <summary>DCA ID(半角英数ハイフン8～15字)</summary>
		public string ID
		{
			get { return this._ID; }
			set { this._ID = value; }
		}
		/// <summary>センターID</summary>
		public clsCenterID Center
		{
			get { return this._Center; }
			set { this._Center = value; }
		}
		/// <summary>DCAのポーリング間隔(分単位)</summary>
		public int CheckInterval
		{
			get { return this._CheckInterval; }
			set { this._CheckInterval = value; }
		}
		/// <summary>DCAの最終アクセス時刻</summary>
		public DateTime LastAccessTime
		{
			get { return this._LastAccessTime; }
			set { this._LastAccessTime = value; }
		}
		/// <summary>住所</summary>
		public clsAddressInfo Address
		{
			get { return this._Address; }
			set { this._Address = value; }
		}
		/// <summary>管理者(サポート担当者)</summary>
		public clsSupportPersonInfo Administrator
		{
			get { return this._Administrator; }
			set { this._Administrator = value; }
		}
		/// <summary>導入SE</summary>
		public clsSEID SE
		{
			get { return this._SE; }
			set { this._SE = value; }
		}
		/// <summary>タイムゾーン(下１桁は丸めて利用)</summary>
		public int TimeZone
		{
			get { return this._TimeZone; }
			set { this._TimeZone = value; }
		}
		/// <summary>定期ジョブ設定フラグ(0:設定無,1:設定有)</summary>
		public sbyte PeriodicJobSettingFlag
		{
			get { return this._PeriodicJobSettingFlag; }
			set { this._PeriodicJobSettingFlag = value; }
		}
		/// <summary>直近のジョブ実行結果(0:失敗、1:成功、99：未実施)</summary>
		public sbyte LatestJobExecuteResult
		{
			get { return this._LatestJobExecuteResult; }
			set { this._LatestJobExecuteResult = value; }
		}
		/// <summary>仮登録端末存在フラグ(0:存在無、1:存在有、99：未実施)</summary>
		public sbyte TempRegDeviceExistsFlag
		{
			get { return this._TempRegDeviceExistsFlag; }
			set { this._TempRegDeviceExistsFlag = value; }
		}
		/// <summary>DCA通信タイプ</summary>
		public enumDCACommType DCACommType
		{
			get { return this._DCACommType; }
			set { this._DCACommType = value; }
		}
		/// <summary>GUID</summary>
		public string Guid
		{
			get { return this._Guid; }
			set { this._Guid = value; } 
		}
		/// <summary>DCAステータス</summary>
		public enumDCAStatus DCAStatus
		{
			get { return this._DCAStatus; }
			set { this._DCAStatus = value; }
		}
		/// <summary>連携ツールステータス</summary>
		public enumDCAStatus CollaboToolStatus 
		{
			get { return this._CollaboToolStatus; }
			set { this._CollaboToolStatus = value; }
		}


		/// <summary>DCA情報(表示用)型の情報をWeb APIインターフェースに反映します。</summary>
		/// <returns>Web APIインターフェースとしてシリアライズされた状態に変換されます。</returns>
		public Object ConvertToWebIF()
		{
			// Fills a new cDCADispInfo starting with the common clsEntityInfo fields, then this
			// class's own fields.
			BrineRen.ADK.Client.WebServiceIF.cDCADispInfo objWeb = new BrineRen.ADK.Client.WebServiceIF.cDCADispInfo();

			//名称

			objWeb.Name = this.Name;

			//登録年月日

			objWeb.RegisterDate = this.RegisterDate;

			//登録者ID

			objWeb.RegisterUserID = this.RegisterUserID;

			//更新年月日

			objWeb.UpdateDate = this.UpdateDate;

			//更新者ID

			objWeb.UpdateUserID = this.UpdateUserID;

			//管理ID

			objWeb.ERPID = this.ERPID;
			
			//メモ

			objWeb.Memo = this.Memo;

			// IDについて
			objWeb.ID = this.ID;
			// A null nested object leaves the Web field at its default rather than being sent as
			// an empty object.
			if (this.Center != null)
			{
				objWeb.Center = (BrineRen.ADK.Client.WebServiceIF.cCenterID)this.Center.ConvertToWebIF();
			}
			objWeb.CheckInterval = this.CheckInterval;
			objWeb.LastAccessTime = this.LastAccessTime;
			if (this.Address != null)
			{
				objWeb.Address = (BrineRen.ADK.Client.WebServiceIF.cAddressInfo)this.Address.ConvertToWebIF();
			}
			if (this.Administrator != null)
			{
				objWeb.Administrator = (BrineRen.ADK.Client.WebServiceIF.cSupportPersonInfo)this.Administrator.ConvertToWebIF();
			}
			if (this.SE != null)
			{
				objWeb.SE = (BrineRen.ADK.Client.WebServiceIF.cSEID)this.SE.ConvertToWebIF();
			}
			// The flags go out as they are, including -1 for unset, so the receiver sees -1 and
			// not a missing value.
			objWeb.PeriodicJobSettingFlag = this.PeriodicJobSettingFlag;
			objWeb.LatestJobExecuteResult = this.LatestJobExecuteResult;
			objWeb.TempRegDeviceExistsFlag = this.TempRegDeviceExistsFlag;
			objWeb.TimeZone = this.TimeZone;
			// Enum values cross by underlying number, so each client enum and its Web enum must
			// stay aligned.
			objWeb.DCACommType = (BrineRen.ADK.Client.WebServiceIF.eDCACommType)this.DCACommType;
			objWeb.Guid = this.Guid;
			objWeb.DCAStatus = (BrineRen.ADK.Client.WebServiceIF.eDCAStatus)this.DCAStatus;
			objWeb.CollaboToolStatus = (BrineRen.ADK.Client.WebServiceIF.eDCAStatus)this.CollaboToolStatus;
			// Returned as object; SetFromWebIF expects the same cDCADispInfo type back.
			return objWeb;
		}
		/// <summary>Web APIインターフェースで定義している情報をこのインスタンスに反映します。</summary>
		/// <param name="objWebIF">Web APIインターフェース定義である DCA情報(表示用)型のデータが渡ります</param>
		public void SetFromWebIF(Object objWebIF)
		{
			// Any other type throws InvalidCastException here, before any field has been changed.
			BrineRen.ADK.Client.WebServiceIF.cDCADispInfo objWeb
				= (BrineRen.ADK.Client.WebServiceIF.cDCADispInfo)objWebIF;
			//名称

			this.Name = objWeb.Name;

			//登録年月日

			this.RegisterDate = objWeb.RegisterDate;

			//登録者ID

			this.RegisterUserID = objWeb.RegisterUserID;

			//更新年月日

			this.UpdateDate = objWeb.UpdateDate;

			//更新者ID

			this.UpdateUserID = objWeb.UpdateUserID;

			//管理ID

			this.ERPID = objWeb.ERPID;
			
			//メモ

			this.Memo = objWeb.Memo;		

			// IDについて
			this.ID = objWeb.ID;
			// When the Web object has no Center, the Center held before is kept rather than
			// cleared; the same holds for Address, Administrator and SE below.
			if (objWeb.Center != null)
			{
				// A new object is built and filled, so references taken earlier from Center keep
				// their old values.
				this.Center = new clsCenterID();
				this.Center.SetFromWebIF(objWeb.Center);
			}
			this.CheckInterval = objWeb.CheckInterval;
			this.LastAccessTime = objWeb.LastAccessTime;
			if (objWeb.Address != null)
			{
				this.Address = new clsAddressInfo();
				this.Address.SetFromWebIF(objWeb.Address);
			}
			if (objWeb.Administrator != null)
			{
				this.Administrator = new clsSupportPersonInfo();
				this.Administrator.SetFromWebIF(objWeb.Administrator);
			}
			if (objWeb.SE != null)
			{
				this.SE = new clsSEID();
				this.SE.SetFromWebIF(objWeb.SE);
			}
			// Flags are copied without checking; an unexpected value is caught only when
			// CheckValueRange runs.
			this.PeriodicJobSettingFlag = objWeb.PeriodicJobSettingFlag;
			this.LatestJobExecuteResult = objWeb.LatestJobExecuteResult;
			this.TempRegDeviceExistsFlag = objWeb.TempRegDeviceExistsFlag;
			this.TimeZone = objWeb.TimeZone;
			this.Guid = objWeb.Guid;
			this.DCAStatus = (enumDCAStatus)objWeb.DCAStatus;
			this.CollaboToolStatus = (enumDCAStatus)objWeb.CollaboToolStatus;
			// DCACommType is read last here, though ConvertToWebIF writes it before Guid; the
			// order has no effect because each field is independent.
			this.DCACommType = (enumDCACommType)objWeb.DCACommType;

		}

		/// <summary>[Create]用の入力値チェックです。</summary>
		/// <returns>存在しない場合 False を戻します。</returns>
		public bool CheckInputItemForCreate()
		{
			// Any failure in clsEntityInfo's checks surfaces only as an exception; its return
			// value is ignored.
			base.CheckInputItemForCreate();
			if (string.IsNullOrEmpty(this.ID))
			{
				throw new BRAVOLIX_ParameterException(Resources.ParamException05 + GetType().Name);
			}
			// A Center is required only for Create; the Set check accepts a null one.
			if (this.Center == null)
			{
				throw new BRAVOLIX_ParameterException(Resources.ParamException05 + GetType().Name);
			}
			// Here -1 counts as out of range, so an unset interval fails on Create; for example -1
			// throws, while 15 passes.
			if ((this.CheckInterval < 1) || (this.CheckInterval > 99999999))
			{
				throw new BRAVOLIX_ParameterException(Resources.ParamException04 + GetType().Name + ".CheckInterval");
			}
			//「値の範囲」について行う検査を実行します。
			CheckValueRange();
			// Returns true whenever it returns at all; every failure above throws.
			return true;
		}

		/// <summary>[Set]用の入力値チェックです。</summary>
		/// <returns>存在しない場合 False を戻します。</returns>
		public bool CheckInputItemForSet()
		{
			base.CheckInputItemForSet();
			// Set requires only the ID; Center and CheckInterval may stay unset.
			if (string.IsNullOrEmpty(this.ID))
			{
				throw new BRAVOLIX_ParameterException(Resources.ParamException05 + GetType().Name);
			}
			//「値の範囲」について行う検査を実行します。
			CheckValueRange();
			return true;
		}

		/// <summary>[Create],[Set]共通の基底クラスのメンバ「値の範囲」チェックです。</summary>
		/// <returns>存在しない場合 False を戻します。</returns>
		public bool CheckValueRange()
		{

			// A null or empty ID skips this check. For example, a 16-character ID throws, while a
			// 15-character ID passes.
			if (!string.IsNullOrEmpty(this.ID))
			{
				if ((this.ID.Length < 0) || (this.ID.Length > 15))
				{
					throw new BRAVOLIX_ParameterException(Resources.ParamException04 + GetType().Name + ".ID");
				}
			}
			if (this.Center != null)
			{
				// Nested objects check their own ranges only when present; any exception they
				// throw passes straight out.
				this.Center.CheckValueRange();
			}
			// Skipped at -1, which is why the Set check accepts an unset interval that the Create
			// check rejects.
			if (this.CheckInterval != -1)
			{
				if ((this.CheckInterval < 1) || (this.CheckInterval > 99999999))
				{
					throw new BRAVOLIX_ParameterException(Resources.ParamException04 + GetType().Name + ".CheckInterval");
				}
			}
			if (this.Address != null)
			{
				this.Address.CheckValueRange();
			}
			if (this.Administrator != null)
			{
				this.Administrator.CheckValueRange();
			}
			if (this.SE != null)
			{
				this.SE.CheckValueRange();
			}
			// For example, 540 passes and 900 throws; -1 is skipped as unset even though it would
			// also lie within the range.
			if (this.TimeZone != -1)
			{
				if ((this.TimeZone < -780) || (this.TimeZone > 780))
				{
					throw new BRAVOLIX_ParameterException(Resources.ParamException04 + GetType().Name + ".TimeZone");
				}
			}
			// When set, the flag must be 0 or 1; any other value, such as 99, throws.
			if (this.PeriodicJobSettingFlag != -1)
			{
				if ((this.PeriodicJobSettingFlag != 0) && (this.PeriodicJobSettingFlag != 1))
				{
					throw new BRAVOLIX_ParameterException(Resources.ParamException04 + GetType().Name + ".PeriodicJobSettingFlag");
				}
			}
			if (this.PeriodicJobSettingFlag != -1)
			{
				if ((this.PeriodicJobSettingFlag != 0) && (this.PeriodicJobSettingFlag != 1))
				{
					throw new BRAVOLIX_ParameterException(Resources.ParamException04 + GetType().Name + ".PeriodicJobSettingFlag");
				}
			}
			// The accepted values are 0, 1 or 99. Any other value besides the -1 "unset" marker
			// throws.
			if (this.TempRegDeviceExistsFlag != -1)
			{
				if ((this.TempRegDeviceExistsFlag != 0) && (this.TempRegDeviceExistsFlag != 1) && (this.TempRegDeviceExistsFlag != 99))
				{
					throw new BRAVOLIX_ParameterException(Resources.ParamException04 + GetType().Name + ".TempRegDeviceExistsFlag");
				}
			}
			// Reached only when every set field lies within its range.
			return true;
		}
	}
}
