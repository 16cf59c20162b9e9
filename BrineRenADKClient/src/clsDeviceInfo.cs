/*
 * Holds the record for one managed device, checks it before create or update requests, and maps it
 * to and from the cDeviceInfo web-service type. The constructors mark numeric and enum fields as
 * unset with -1 or NOTSELECTED. CheckValueRange skips any field still carrying that marker, and
 * skips null strings too. CheckInputItemForCreate and CheckInputItemForSet first test required
 * fields and then call CheckValueRange; failures found here are reported by throwing, not by
 * returning false. ConvertToWebIF and SetFromWebIF copy the same fields in both directions. Each
 * nested ID object and each Choices element goes through that object's own conversion method.
 */
using System;
using System.IO;
using System.Linq;
using BrineRen.ADK.Common;
using BrineRen.ADK.Client.WebServiceIF;
using BrineRen.ADK.Client.Properties;

namespace BrineRen.ADK.Client
{
	/// <summary>管理端末情報</summary>
	[Serializable]
	public class clsDeviceInfo : clsEntityInfo, ICSRCTask
	{
		#region コンストラクタ
		/// <summary>コンストラクタ</summary>
		public clsDeviceInfo()
		{
			// -1 means not set. CheckValueRange skips the range test for ClosingDay, DeviceType,
			// LatestTotalCount and LatestTotalPrint while they hold -1, and
			// CheckInputItemForCreate treats a DeviceType of -1 as missing.
			_ClosingDay			= -1;
			_DeviceType			= -1;
			_LatestTotalCount	= -1;
			_LatestTotalPrint	= -1;
			// NOTSELECTED is carried through ConvertToWebIF by numeric cast like any other value;
			// nothing in this class rejects it.
			_CommType			= enumCommType.NOTSELECTED;
			_Encryption			= enumEncryption.NOTSELECTED;
			_Status				= -1;
		}

		/// <summary>コンストラクタ</summary>
		/// <param name="id">端末ID</param>
		public clsDeviceInfo(string id) : this()
		{
			// This constructor and the two below start from the -1 and NOTSELECTED markers set by
			// the parameterless one.
			_ID = id;
		}

		/// <summary>コンストラクタ</summary>
		/// <param name="id">端末ID</param>
		/// <param name="center">接続センター</param>
		/// <param name="comserver">通信サーバ</param>
		/// <param name="customer">お客様</param>
		/// <param name="productID">商品コード</param>
		public clsDeviceInfo(string id, clsCenterID center, clsComServerID comserver, 
							clsCustomerID customer, string productID) : this()
		{
			// This overload leaves DeviceType at -1, so CheckInputItemForCreate passes its
			// product-or-device rule only if productID is non-null.
			_ID				= id;
			_Center			= center;
			_ComServer		= comserver;
			_Customer		= customer;
			_ProductID		= productID;
		}

		/// <summary>コンストラクタ</summary>
		/// <param name="id">端末ID</param>
		/// <param name="center">接続センター</param>
		/// <param name="comserver">通信サーバ</param>
		/// <param name="customer">お客様</param>
		/// <param name="deviceType">機械コード</param>
		public clsDeviceInfo(string id, clsCenterID center, clsComServerID comserver, 
							clsCustomerID customer, int deviceType) : this()
		{
			// This overload leaves ProductID null, so CheckInputItemForCreate passes its
			// product-or-device rule only if deviceType is not -1.
			_ID				= id;
			_Center			= center;
			_ComServer		= comserver;
			_Customer		= customer;
			_DeviceType		= deviceType;
		}
		#endregion

		#region プロパティ定義
		/// <summary>端末ID</summary>
		private string _ID;
		public string ID
		{
			get{return _ID;}
			set{_ID = value;}
		}

		/// <summary>接続センター</summary>
		private clsCenterID _Center;
		public clsCenterID Center
		{
			get{return _Center;}
			set{_Center = value;}
		}

		/// <summary>通信サーバ</summary>
		private clsComServerID _ComServer;
		public clsComServerID ComServer
		{
			get{return _ComServer;}
			set{_ComServer = value;}
		}

		/// <summary>商品コード</summary>
		private string _ProductID;
		public string ProductID
		{
			get{return _ProductID;}
			set{_ProductID = value;}
		}

		/// <summary>部品番号(商品区分)</summary>
		private string _PartsNumber;
		public string PartsNumber
		{
			get{return _PartsNumber;}
			set{_PartsNumber = value;}
		}

		/// <summary>シリアルNo</summary>
		private string _SerialNumber;
		public string SerialNumber
		{
			get{return _SerialNumber;}
			set{_SerialNumber = value;}
		}

		/// <summary>お客様</summary>
		private clsCustomerID _Customer;
		public clsCustomerID Customer
		{
			get{return _Customer;}
			set{_Customer = value;}
		}

		/// <summary>お客様部署</summary>
		private clsDepartmentID _CustomerDepartment;
		public clsDepartmentID CustomerDepartment
		{
			get{return _CustomerDepartment;}
			set{_CustomerDepartment = value;}
		}

		/// <summary>販売オフィス</summary>
		private clsOfficeID _SalesOffice;
		public clsOfficeID SalesOffice
		{
			get{return _SalesOffice;}
			set{_SalesOffice = value;}
		}

		/// <summary>SO担当オフィス</summary>
		private clsOfficeID _ServiceOffice;
		public clsOfficeID ServiceOffice
		{
			get{return _ServiceOffice;}
			set{_ServiceOffice = value;}
		}

		/// <summary>SE</summary>
		private clsSEID _SE;
		public clsSEID SE
		{
			get{return _SE;}
			set{_SE = value;}
		}

		/// <summary>コントローラID</summary>
		private string _ControllerID;
		public string ControllerID
		{
			get{return _ControllerID;}
			set{_ControllerID = value;}
		}

		/// <summary>PHSシリアルNo</summary>
		private string _PHSSerialNumber;
		public string PHSSerialNumber
		{
			get{return _PHSSerialNumber;}
			set{_PHSSerialNumber = value;}
		}

		/// <summary>締め日</summary>
		private sbyte _ClosingDay;
		public sbyte ClosingDay
		{
			get{return _ClosingDay;}
			set{_ClosingDay = value;}
		}

		/// <summary>モデム名</summary>
		private string _ModemName;
		public string ModemName
		{
			get{return _ModemName;}
			set{_ModemName = value;}
		}

		/// <summary>CSRC設置年月日</summary>
		private System.DateTime _MountDate;
		public System.DateTime MountDate
		{
			get{return _MountDate;}
			set{_MountDate = value;}
		}

		/// <summary>設置場所</summary>
		private string _MountArea;
		public string MountArea
		{
			get{return _MountArea;}
			set{_MountArea = value;}
		}

		/// <summary>機械コード</summary>
		private int _DeviceType;
		public int DeviceType
		{
			get{return _DeviceType;}
			set{_DeviceType = value;}
		}

		/// <summary>初期接続日時</summary>
		private System.DateTime _FirstInitConnectionDate;
		public System.DateTime FirstInitConnectionDate
		{
			get{return _FirstInitConnectionDate;}
			set{_FirstInitConnectionDate = value;}
		}

		/// <summary>最新データ受信日時</summary>
		private System.DateTime _LatestReceiveDate;
		public System.DateTime LatestReceiveDate
		{
			get{return _LatestReceiveDate;}
			set{_LatestReceiveDate = value;}
		}

		/// <summary>最新トータルカウンタ</summary>
		private int _LatestTotalCount;
		public int LatestTotalCount
		{
			get{return _LatestTotalCount;}
			set{_LatestTotalCount = value;}
		}

		/// <summary>最新トータルプリント数</summary>
		private int _LatestTotalPrint;
		public int LatestTotalPrint
		{
			get{return _LatestTotalPrint;}
			set{_LatestTotalPrint = value;}
		}

		/// <summary>通信方式</summary>
		private enumCommType _CommType;
		public enumCommType CommType
		{
			get{return _CommType;}
			set{_CommType = value;}
		}

		/// <summary>装置/FAX電話番号</summary>
		private string _DevicePhoneNumber;
		public string DevicePhoneNumber
		{
			get{return _DevicePhoneNumber;}
			set{_DevicePhoneNumber = value;}
		}

		/// <summary>装置メールアドレス</summary>
		private string _DeviceEmail;
		public string DeviceEmail
		{
			get{return _DeviceEmail;}
			set{_DeviceEmail = value;}
		}

		/// <summary>暗号化方式</summary>
		private enumEncryption _Encryption;
		public enumEncryption Encryption
		{
			get{return _Encryption;}
			set{_Encryption = value;}
		}

		/// <summary>管理端末ステータス</summary>
		private int _Status;
		public int Status
		{
			get { return _Status; }
			set { _Status = value; }
		}

		/// <summary>汎用情報</summary>
		private clsChoiceInfo[] _Choices;
		public clsChoiceInfo[] Choices
		{
			get{return _Choices;}
			set{_Choices = value;}
		}
		#endregion

		#region ICSRCTask メンバ
		/// <summary>
		/// WebサービスIF用オブジェクトに変換する
		/// </summary>
		/// <returns>変換されたオブジェクトを返す</returns>
		public object ConvertToWebIF()
		{
			//１つ下の継承クラスの値了解
			cDeviceInfo webIF = new cDeviceInfo();
			// Values held by the base entity class are copied first. The target is a new object,
			// so any of its fields not assigned below keeps whatever value a new cDeviceInfo
			// starts with.
			webIF.Name					= Name;
			webIF.RegisterDate			= RegisterDate;
			webIF.RegisterUserID		= RegisterUserID;
			webIF.UpdateDate			= UpdateDate;
			webIF.UpdateUserID			= UpdateUserID;
			webIF.ERPID					= ERPID;
			webIF.Memo					= Memo;

			//自クラスの値の設定
			webIF.ID					= ID;
			webIF.ProductID				= ProductID;
			webIF.PartsNumber			= PartsNumber;
			webIF.SerialNumber			= SerialNumber;
			webIF.ControllerID			= ControllerID;
			webIF.PHSSerialNumber		= PHSSerialNumber;
			webIF.ClosingDay			= ClosingDay;
			webIF.ModemName				= ModemName;
			webIF.MountDate				= MountDate;
			webIF.MountArea				= MountArea;
			webIF.DeviceType			= DeviceType;
			webIF.FirstInitConnectionDate=FirstInitConnectionDate;
			webIF.LatestReceiveDate		= LatestReceiveDate;
			webIF.LatestTotalCount		= LatestTotalCount;
			webIF.LatestTotalPrint		= LatestTotalPrint;
			// The enums are converted by numeric cast, so each enumCommType value maps to the
			// eCommType member with the same underlying number, not the same name; Encryption
			// below works the same way.
			webIF.CommType				= (eCommType)CommType;
			webIF.DevicePhoneNumber		= DevicePhoneNumber;
			webIF.DeviceEmail			= DeviceEmail;
			webIF.Encryption			= (eEncryption)Encryption;

			// Nested references are converted only when present, and a null one leaves the
			// matching cDeviceInfo field unassigned. Each nested ConvertToWebIF result is cast to
			// the web-service type it must produce.
			if (Center != null)
			{
				webIF.Center			= (cCenterID)Center.ConvertToWebIF();
			}
			
			if (ComServer != null)
			{
				webIF.ComServer			= (cComServerID)ComServer.ConvertToWebIF();
			}

			if (Customer != null)
			{
				webIF.Customer			= (cCustomerID)Customer.ConvertToWebIF();
			}

			if (CustomerDepartment != null)
			{
				webIF.CustomerDepartment = (cDepartmentID)CustomerDepartment.ConvertToWebIF();
			}
			
			if (SalesOffice != null)
			{
				webIF.SalesOffice		= (cOfficeID)SalesOffice.ConvertToWebIF();
			}

			if (ServiceOffice != null)
			{
				webIF.ServiceOffice		= (cOfficeID)ServiceOffice.ConvertToWebIF();
			}

			if (SE != null)
			{
				webIF.SE				= (cSEID)SE.ConvertToWebIF();
			}
			
			if (Choices != null)
			{
				// The array is rebuilt element by element in the same order; for example, three
				// choices give a cChoiceInfo[3]. A null element throws NullReferenceException when
				// its ConvertToWebIF is called.
				int	lngBound			= Choices.GetLength(0);
				webIF.Choices			= new cChoiceInfo[lngBound];
				for (int intCnt=0; intCnt<lngBound; intCnt++)
				{
					webIF.Choices[intCnt]	= (cChoiceInfo)Choices[intCnt].ConvertToWebIF();
				}
			}

			return webIF;
		}

		/// <summary>
		/// WebサービスIF用オブジェクトから値をセットする
		/// </summary>
		/// <param name="objWebIF">WebサービスIFより受け取ったオブジェクト</param>
		public void SetFromWebIF(object objWebIF)
		{
			// The cast throws InvalidCastException when objWebIF is not a cDeviceInfo. A null
			// objWebIF gets through the cast and then fails at the first field read.
			cDeviceInfo webIF			= (cDeviceInfo)objWebIF;
			//１つ下の継承クラスの値変換
			Name						= webIF.Name;
			RegisterDate				= webIF.RegisterDate;
			RegisterUserID				= webIF.RegisterUserID;
			UpdateDate					= webIF.UpdateDate;
			UpdateUserID				= webIF.UpdateUserID;
			ERPID						= webIF.ERPID;
			Memo						= webIF.Memo;

			//自クラスの値セット
			ID							= webIF.ID;
			ProductID					= webIF.ProductID;
			PartsNumber					= webIF.PartsNumber;
			SerialNumber				= webIF.SerialNumber;
			ControllerID				= webIF.ControllerID;
			PHSSerialNumber				= webIF.PHSSerialNumber;
			ClosingDay					= webIF.ClosingDay;
			ModemName					= webIF.ModemName;
			MountDate					= webIF.MountDate;
			MountArea					= webIF.MountArea;
			DeviceType					= webIF.DeviceType;
			FirstInitConnectionDate 	= webIF.FirstInitConnectionDate;
			LatestReceiveDate			= webIF.LatestReceiveDate;
			LatestTotalCount			= webIF.LatestTotalCount;
			LatestTotalPrint			= webIF.LatestTotalPrint;
			// These are the reverse numeric casts of those in ConvertToWebIF, so an enum value
			// round-trips with its number unchanged.
			CommType					= (enumCommType)webIF.CommType;
			DevicePhoneNumber			= webIF.DevicePhoneNumber;
			DeviceEmail					= webIF.DeviceEmail;
			Encryption					= (enumEncryption)webIF.Encryption;

			// Each nested object is rebuilt as a new client object filled by its own SetFromWebIF,
			// so this instance keeps no reference into webIF. A null incoming value clears the
			// current one rather than keeping it.
			if (webIF.Center != null)
			{
				Center				= new clsCenterID();
				Center.SetFromWebIF(webIF.Center);
			}
			else
			{
				Center				= null;
			}

			if (webIF.ComServer != null)
			{
				ComServer			= new clsComServerID();
				ComServer.SetFromWebIF(webIF.ComServer);
			}
			else
			{
				ComServer			= null;
			}
			
			if (webIF.Customer != null)
			{
				Customer			= new clsCustomerID();
				Customer.SetFromWebIF(webIF.Customer);
			}
			else
			{
				Customer			= null;
			}

			if (webIF.CustomerDepartment != null)
			{
				CustomerDepartment	= new clsDepartmentID();
				CustomerDepartment.SetFromWebIF(webIF.CustomerDepartment);
			}
			else
			{
				CustomerDepartment	= null;
			}


			if (webIF.SalesOffice != null)
			{
				SalesOffice			= new clsOfficeID();
				SalesOffice.SetFromWebIF(webIF.SalesOffice);
			}
			else
			{
				SalesOffice			= null;
			}

			if (webIF.ServiceOffice != null)
			{
				ServiceOffice		= new clsOfficeID();
				ServiceOffice.SetFromWebIF(webIF.ServiceOffice);
			}
			else
			{
				ServiceOffice		= null;
			}

			if (webIF.SE != null)
			{
				SE					= new clsSEID();
				SE.SetFromWebIF(webIF.SE);
			}
			else
			{
				SE					= null;
			}

			// Choices is replaced as a whole: a fresh array of the incoming length with a new
			// clsChoiceInfo in each slot, or null when nothing was received.
			if (webIF.Choices != null)
			{
				int	lngBound		= webIF.Choices.GetLength(0);
				Choices				= new clsChoiceInfo[lngBound];
				for (int intCnt=0; intCnt<lngBound; intCnt++)
				{
					Choices[intCnt]	= new clsChoiceInfo();
					Choices[intCnt].SetFromWebIF(webIF.Choices[intCnt]);
				}
			}
			else
			{
				Choices				= null;
			}
		}


		/// <summary>
		/// データ登録時入力項目のチェック
		/// </summary>
		/// <returns>データ登録時の入力要件が満たされている場合はtrue</returns>
		public bool CheckInputItemForCreate()
		{
			//基底クラスの親をコール
			base.CheckInputItemForCreate();

			//登録時必須項目のチェック
			if (this.ID == null
				|| this.Center == null
				|| this.ComServer == null
				|| (this.ProductID == null && this.DeviceType == -1)
				|| this.SerialNumber == null)
			{
				// ID, Center, ComServer and SerialNumber must be non-null, and at least one of
				// ProductID and DeviceType must be set. For example, ProductID null with
				// DeviceType 5 passes, while ProductID null with DeviceType -1 throws. The message
				// names only the class, not the missing field.
				throw new BRAVOLIX_ParameterException(Resources.ParamException05+this.GetType().Name);
			}

			// This test relies on the null check above having already ensured that ID is non-null.
			// ID is rejected if it contains any character that Path.GetInvalidFileNameChars
			// reports for the current platform.
			if (DeviceIDInvalidChars.Any(c => ID.Contains(c)))
			{
				throw new BRAVOLIX_InvalidCharacterException();
			}

			//オブジェクトチェック
			this.Center.CheckInputItemForCreate();

			//オブジェクトチェック
			this.ComServer.CheckInputItemForCreate();

			//オブジェクトチェック
			if (this.Customer != null)
			{
				// Customer is optional, but when present it gets both the create check and the
				// range check. Center and ComServer need no null guard above because the
				// required-field check already rejected nulls. The remaining optional references
				// get range checks only.
				this.Customer.CheckInputItemForCreate();
				this.Customer.CheckValueRange();
			}

			//オブジェクトチェック
			if(this.CustomerDepartment != null)
				this.CustomerDepartment.CheckValueRange();
			
			//オブジェクトチェック
			if(this.SalesOffice != null)
				this.SalesOffice.CheckValueRange();

			//オブジェクトチェック
			if(this.ServiceOffice != null)
				this.ServiceOffice.CheckValueRange();

			//オブジェクトチェック
			if(this.SE != null)
				this.SE.CheckValueRange();

			//値妥当性のチェック
			this.CheckValueRange();

			// Reaching here means no check threw; this method has no path that returns false.
			return true;
		}

		/// <summary>
		/// データ更新時入力項目のチェック
		/// </summary>
		/// <returns>データ登録時の入力要件が満たされている場合はtrue</returns>
		public bool CheckInputItemForSet()
		{
			//基底クラスの親をコール
			base.CheckInputItemForSet();

			//登録時必須項目のチェック
			if (this.ID == null)
			{
				// Update requires only ID. Every other field may stay null or -1, and
				// CheckValueRange then skips it.
				throw new BRAVOLIX_ParameterException(Resources.ParamException05+this.GetType().Name);
			}

			//値妥当性のチェック
			this.CheckValueRange();

			return true;
		}

		/// <summary>
		/// 値妥当性のチェック
		/// </summary>
		/// <returns>値妥当性のチェック正常であればtrueを返す</returns>
		public bool CheckValueRange()
		{
			//文字数チェック
			if (this.ID != null)
			{
				// An empty ID fails here because the lower bound is 1; lengths 1 to 42 pass. The
				// message appends type and property name, for example clsDeviceInfo.ID, or
				// clsDeviceInfoEX260.ID on the subclass, since GetType returns the runtime type.
				if (this.ID.Length < 1 || this.ID.Length > 42)
				{
					throw new BRAVOLIX_ParameterException(Resources.ParamException04+this.GetType().Name+".ID");
				}
			}

			//文字数チェック
			if (this.ProductID != null)
			{
				// When set, ProductID must be 1 to 10 characters, so an empty string is rejected.
				if (this.ProductID.Length < 1 || this.ProductID.Length > 10)
				{
					throw new BRAVOLIX_ParameterException(Resources.ParamException04+this.GetType().Name+".ProductID");
				}
			}

			//文字数チェック
			if (this.PartsNumber != null)
			{
				// A string length is never negative, so an empty PartsNumber passes and only
				// lengths above 5 throw. The same reading applies to every check below whose lower
				// bound is 0.
				if (this.PartsNumber.Length < 0 || this.PartsNumber.Length > 5)
				{
					throw new BRAVOLIX_ParameterException(Resources.ParamException04+this.GetType().Name+".PartsNumber");
				}
			}

			//文字数チェック
			if (this.SerialNumber != null)
			{
				// SerialNumber, like ID, must be 1 to 42 characters when set.
				if (this.SerialNumber.Length < 1 || this.SerialNumber.Length > 42)
				{
					throw new BRAVOLIX_ParameterException(Resources.ParamException04+this.GetType().Name+".SerialNumber");
				}
			}

			//文字数チェック
			if (this.ControllerID != null)
			{
				if (this.ControllerID.Length < 0 || this.ControllerID.Length > 31)
				{
					throw new BRAVOLIX_ParameterException(Resources.ParamException04+this.GetType().Name+".ControllerID");
				}
			}

			//文字数チェック
			if (this.PHSSerialNumber != null)
			{
				if (this.PHSSerialNumber.Length < 0 || this.PHSSerialNumber.Length > 10)
				{
					throw new BRAVOLIX_ParameterException(Resources.ParamException04+this.GetType().Name+".PHSSerialNumber");
				}
			}

			//値チェック
			if (this.ClosingDay != -1)
			{
				// The unset marker -1 is skipped. Any other value outside 0 to 99 throws, so the
				// sbyte values -128 to -2 and 100 to 127 are rejected.
				if (this.ClosingDay < 0 || this.ClosingDay > 99)
				{
					throw new BRAVOLIX_ParameterException(Resources.ParamException04+this.GetType().Name+".ClosingDay");
				}
			}

			//文字数チェック
			if (this.ModemName != null)
			{
				if (this.ModemName.Length < 0 || this.ModemName.Length > 16)
				{
					throw new BRAVOLIX_ParameterException(Resources.ParamException04+this.GetType().Name+".ModemName");
				}
			}

			//文字数チェック
			if (this.MountArea != null)
			{
				if (this.MountArea.Length < 0 || this.MountArea.Length > 60)
				{
					throw new BRAVOLIX_ParameterException(Resources.ParamException04+this.GetType().Name+".MountArea");
				}
			}

			//値チェック
			if (this.DeviceType != -1)
			{
				if (this.DeviceType < int.MinValue || this.DeviceType > int.MaxValue)
				{
					throw new BRAVOLIX_ParameterException(Resources.ParamException04+this.GetType().Name+".DeviceType");
				}
			}

			//値チェック
			if (this.LatestTotalCount != -1)
			{
				// The allowed range is 0 to 99999999, which is eight decimal digits. A value of -1
				// is skipped as unset, while -2 throws.
				if (this.LatestTotalCount < 0 || this.LatestTotalCount > 99999999)
				{
					throw new BRAVOLIX_ParameterException(Resources.ParamException04+this.GetType().Name+".LatestTotalCount");
				}
			}

			//値チェック
			if (this.LatestTotalPrint != -1)
			{
				if (this.LatestTotalPrint < 0 || this.LatestTotalPrint > 99999999)
				{
					throw new BRAVOLIX_ParameterException(Resources.ParamException04+this.GetType().Name+".LatestTotalPrint");
				}
			}

			//文字数チェック
			if (this.DevicePhoneNumber != null)
			{
				// The phone number may be up to 36 characters and, below, the email address up to
				// 128; empty strings pass both checks.
				if (this.DevicePhoneNumber.Length < 0 || this.DevicePhoneNumber.Length > 36)
				{
					throw new BRAVOLIX_ParameterException(Resources.ParamException04+this.GetType().Name+".DevicePhoneNumber");
				}
			}

			//文字数チェック
			if (this.DeviceEmail != null)
			{
				if (this.DeviceEmail.Length < 0 || this.DeviceEmail.Length > 128)
				{
					throw new BRAVOLIX_ParameterException(Resources.ParamException04+this.GetType().Name+".DeviceEmail");
				}
			}

			// Returns true only when every set field is within range; failures surface as
			// BRAVOLIX_ParameterException, never as false.
			return true;
		}

		/// <summary>
		/// Because the field is static, the character set is fetched once for the type and shared
		/// by all instances. Its contents follow the current platform's file-name rules.
		/// </summary>
		private static char[] DeviceIDInvalidChars = Path.GetInvalidFileNameChars();

		#endregion
	}
}
