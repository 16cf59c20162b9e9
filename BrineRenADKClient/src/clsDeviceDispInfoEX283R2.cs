/*
 * Adds a signed-byte field, CSRAConnected, to the EX283 device display record, maps the record to
 * and from the service type cDeviceDispInfoEX283R2, and validates the new field. ConvertToWebIF
 * copies every inherited and new field into a fresh service object by itself, converting
 * references and array elements one by one. SetFromWebIF lets the base chain fill its fields
 * before it reads the new one. CheckValueRange runs the inherited checks and then allows only -1,
 * 0 or 1 for the new field. The two input checks wrap it and return true unless an exception is
 * thrown.
 */
using System;
using System.Xml.Serialization;
using System.Security.Cryptography;
using BrineRen.ADK.Common;
using BrineRen.ADK.Client.Properties;

namespace BrineRen.ADK.Client
{
	/// <summary>
	/// クライアント側で使用するデバイス表示情報クラスです。
	/// </summary>
	/// <remarks></remarks>
	[Serializable]
	public class clsDeviceDispInfoEX283R2 : clsDeviceDispInfoEX283, ICSRCTask
	{

		#region "メンバフィールド"
		/// <summary>
		/// Starts at -1, one of the three values CheckValueRange accepts, so a freshly constructed
		/// object passes that check.
		/// </summary>
		private SByte _CSRAConnected;
		#endregion

		#region "コンストラクタ"
		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <remarks></remarks>
		public clsDeviceDispInfoEX283R2() : base()
		{
			this._CSRAConnected = -1;
		}
		#endregion

		#region "プロパティ"
		/// <summary>
		/// CSRAの接続状態
		/// </summary>
		/// <value></value>
		/// <returns></returns>
		/// <remarks></remarks>
		public SByte CSRAConnected {
			get { return this._CSRAConnected; }
			// The setter stores any value; -2 or 2 is rejected only later, by CheckValueRange.
			set { this._CSRAConnected = value; }
		}
		#endregion

		#region "WebServiceIF変換メソッド定義"
		/// <summary>
		/// クライアント側クラスからWebIF用クラスに変換します
		/// </summary>
		/// <returns></returns>
		/// <remarks></remarks>
		public object ConvertToWebIF()
		{
			// The object built here is the only output, and nothing from the base conversions is
			// merged into it. The copy list below must therefore cover every field the service
			// type should carry.
			WebServiceIF.cDeviceDispInfoEX283R2 objWebIF = new WebServiceIF.cDeviceDispInfoEX283R2();

			objWebIF.Name = this.Name;
			objWebIF.RegisterDate = this.RegisterDate;
			objWebIF.RegisterUserID = this.RegisterUserID;
			objWebIF.UpdateDate = this.UpdateDate;
			objWebIF.UpdateUserID = this.UpdateUserID;
			objWebIF.ERPID = this.ERPID;
			objWebIF.Memo = this.Memo;
			objWebIF.ID = this.ID;
			objWebIF.ProductID = this.ProductID;
			objWebIF.PartsNumber = this.PartsNumber;
			objWebIF.SerialNumber = this.SerialNumber;
			objWebIF.ControllerID = this.ControllerID;
			objWebIF.PHSSerialNumber = this.PHSSerialNumber;
			objWebIF.ClosingDay = this.ClosingDay;
			objWebIF.ModemName = this.ModemName;
			objWebIF.MountDate = this.MountDate;
			objWebIF.MountArea = this.MountArea;
			objWebIF.DeviceType = this.DeviceType;
			objWebIF.FirstInitConnectionDate = this.FirstInitConnectionDate;
			objWebIF.LatestReceiveDate = this.LatestReceiveDate;
			objWebIF.LatestTotalCount = this.LatestTotalCount;
			objWebIF.LatestTotalPrint = this.LatestTotalPrint;
			objWebIF.CommType = (WebServiceIF.eCommType)this.CommType;
			objWebIF.DevicePhoneNumber = this.DevicePhoneNumber;
			objWebIF.DeviceEmail = this.DeviceEmail;
			objWebIF.Encryption = (WebServiceIF.eEncryption)this.Encryption;
			objWebIF.ManageFlag = this.ManageFlag;
			objWebIF.RegistedReport = this.RegistedReport;
			objWebIF.PartsMaintenanceThreshold = this.PartsMaintenanceThreshold;
			objWebIF.DailyJamThreshold = this.DailyJamThreshold;
			objWebIF.WarningReport = this.WarningReport;
			objWebIF.TroubleReport = this.TroubleReport;
			objWebIF.UnderRegisting = this.UnderRegisting;
			objWebIF.AutoNotificationSetting = this.AutoNotificationSetting;
			objWebIF.BillingSetting = this.BillingSetting;
			objWebIF.InspectionSetting = this.InspectionSetting;
			objWebIF.ObservationSetting = this.ObservationSetting;
			objWebIF.PartsMainteThresholdSetting = this.PartsMainteThresholdSetting;
			objWebIF.DailyJamThresholdSetting = this.DailyJamThresholdSetting;
			objWebIF.LatestCommResult = this.LatestCommResult;
			objWebIF.QuickResult = this.QuickResult;
			objWebIF.FailedInspected = this.FailedInspected;
			objWebIF.FailedObserved = this.FailedObserved;
			objWebIF.UnderTrouble = this.UnderTrouble;
			objWebIF.UnderMaintenance = this.UnderMaintenance;
			objWebIF.UnderWarning = this.UnderWarning;
			objWebIF.Segment = this.Segment;
			objWebIF.PartsDeliverySetting = this.PartsDeliverySetting;
			objWebIF.UnderPartsDelivery = this.UnderPartsDelivery;
			objWebIF.UnderTroubleRelief = this.UnderTroubleRelief;
			// The fields added by EX282 and EX283 are repeated here by hand, because no base
			// conversion is called.
			objWebIF.CBASetting = this.CBASetting;
			objWebIF.SoftSWType = this.SoftSWType;
			objWebIF.ProductName = this.ProductName;

			//[1678]
			objWebIF.CSRAConnected = this.CSRAConnected;

			//レファレンスプロパティ
			if ((this.Center != null)) {
				// A reference is converted only when non-null, and its result must cast to the
				// named service ID type or an InvalidCastException ends the conversion.
				objWebIF.Center = (WebServiceIF.cCenterID)this.Center.ConvertToWebIF();
			}
			if ((this.ComServer != null)) {
				objWebIF.ComServer = (WebServiceIF.cComServerID)this.ComServer.ConvertToWebIF();
			}
			if ((this.Customer != null)) {
				objWebIF.Customer = (WebServiceIF.cCustomerID)this.Customer.ConvertToWebIF();
			}
			if ((this.CustomerDepartment != null)) {
				objWebIF.CustomerDepartment = (WebServiceIF.cDepartmentID)this.CustomerDepartment.ConvertToWebIF();
			}
			if ((this.SalesOffice != null)) {
				objWebIF.SalesOffice = (WebServiceIF.cOfficeID)this.SalesOffice.ConvertToWebIF();
			}
			if ((this.ServiceOffice != null)) {
				objWebIF.ServiceOffice = (WebServiceIF.cOfficeID)this.ServiceOffice.ConvertToWebIF();
			}
			if ((this.SE != null)) {
				objWebIF.SE = (WebServiceIF.cSEID)this.SE.ConvertToWebIF();
			}

			//配列プロパティ()
			//(Choices)
			if ((this.Choices != null)) {
				// A new service array of the source length is allocated, and its slots are filled
				// in index order. If an element's conversion throws, the exception reaches the
				// caller and the partly built object is never returned.
				Int32 intArrayLength = this.Choices.GetLength(0);
				objWebIF.Choices = new WebServiceIF.cChoiceInfo[intArrayLength];
				for (Int32 i = 0; (i <= (intArrayLength - 1)); i++) {
					objWebIF.Choices[i] = (WebServiceIF.cChoiceInfo)this.Choices[i].ConvertToWebIF();
				}
			}
			//(LatestRomVersions)
			if ((this.LatestRomVersions != null)) {
				Int32 intArrayLength = this.LatestRomVersions.GetLength(0);
				objWebIF.LatestRomVersions = new WebServiceIF.cVersionInfo[intArrayLength];
				for (Int32 i = 0; (i <= (intArrayLength - 1)); i++) {
					objWebIF.LatestRomVersions[i] = (WebServiceIF.cVersionInfo)this.LatestRomVersions[i].ConvertToWebIF();
				}
			}
			//(LatestOptions)
			if ((this.LatestOptions != null)) {
				Int32 intArrayLength = this.LatestOptions.GetLength(0);
				objWebIF.LatestOptions = new WebServiceIF.cOptionInfo[intArrayLength];
				for (Int32 i = 0; (i <= (intArrayLength - 1)); i++) {
					objWebIF.LatestOptions[i] = (WebServiceIF.cOptionInfo)this.LatestOptions[i].ConvertToWebIF();
				}
			}

			if ((base.DCAID != null)) {
				// DCAID is handled like the other references, converted only when set.
				objWebIF.DCAID = ((WebServiceIF.cDCAID)(base.DCAID.ConvertToWebIF()));
			}
			objWebIF.Gener3rdSpecRom = base.Gener3rdSpecRom;
			return objWebIF;
		}

		/// <summary>
		/// WebIF用クラスからクライアント側クラスを設定します
		/// </summary>
		/// <param name="objWebIF"></param>
		/// <remarks></remarks>
		public void SetFromWebIF(object objWebIF)
		{
			base.SetFromWebIF(objWebIF);
			// The base chain has already read the same object through its own casts. This cast to
			// cDeviceDispInfoEX283R2 must also succeed before CSRAConnected is read.
			WebServiceIF.cDeviceDispInfoEX283R2 src = (WebServiceIF.cDeviceDispInfoEX283R2)objWebIF;

			//IF固有プロパティ
			this.CSRAConnected = src.CSRAConnected;
		}
		#endregion

		#region "ICSRCTaks実装メソッド定義"
		/// <summary>
		/// 新規登録時の入力項目のチェック
		/// </summary>
		/// <returns></returns>
		/// <remarks></remarks>
		public bool CheckInputItemForCreate()
		{
			// The base call runs the lower classes' range checks, and this.CheckValueRange repeats
			// them through base before it tests CSRAConnected. The repeats only read fields, so
			// they change no outcome.
			base.CheckInputItemForCreate();
			this.CheckValueRange();
			return true;
		}

		/// <summary>
		/// 更新時の入力項目のチェック
		/// </summary>
		/// <returns></returns>
		/// <remarks></remarks>
		public bool CheckInputItemForSet()
		{
			// The update path uses the same order as creation, and the first exception thrown
			// stops the rest.
			base.CheckInputItemForSet();
			this.CheckValueRange();
			return true;
		}
		#endregion

		#region "ユーザ定義メソッド"
		/// <summary>
		/// 数値項目の範囲チェック
		/// </summary>
		/// <returns></returns>
		/// <remarks></remarks>
		public bool CheckValueRange()
		{
			// Always returns true, or throws BRAVOLIX_ParameterException naming ".CSRAConnected".
			base.CheckValueRange();
			// Because base.CheckValueRange ran first, a bad CBASetting is reported before a bad
			// CSRAConnected. Worked values: -1, 0 and 1 pass, while -2, 2 and -128 throw. Unlike
			// CBASetting, negatives other than -1 are rejected here.
			if ((this.CSRAConnected != -1 & this.CSRAConnected != 0 & this.CSRAConnected != 1)) {
				// The message is built from GetType().Name, so a derived instance such as
				// clsDeviceDispInfoEX29 is named in place of this class.
				throw (new BRAVOLIX_ParameterException(Resources.ParamException04 + this.GetType().Name + ".CSRAConnected"));
			}
			// This is reached only when every check passed.
			return true;
		}
		#endregion

	}
}
