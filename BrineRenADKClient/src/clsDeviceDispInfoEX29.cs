/*
 * Adds a string field, ProductCodeName, to the EX283R2 device display record and maps the record
 * to and from the service type cDeviceDispInfoEX29. ConvertToWebIF fills a new service object with
 * every field of the chain plus the new one, converting references and array elements only when
 * they are non-null. SetFromWebIF hands the same source object to the base chain before it reads
 * the new field. The new field has no check, so CheckValueRange enforces only the inherited rules,
 * among them those on CBASetting and CSRAConnected. The two input checks call it and return true
 * unless something throws.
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
	public class clsDeviceDispInfoEX29 : clsDeviceDispInfoEX283R2, ICSRCTask
	{

		#region "メンバフィールド"
		/// <summary>
		/// Defaults to null. Any string, null included, is stored and sent without checks.
		/// </summary>
		private String _ProductCodeName;
		#endregion

		#region "コンストラクタ"
		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <remarks></remarks>
		public clsDeviceDispInfoEX29() : base()
		{
			this._ProductCodeName = null;
		}
		#endregion

		#region "プロパティ"
		/// <summary>
		/// 機種の略名
		/// </summary>
		/// <value></value>
		/// <returns></returns>
		/// <remarks></remarks>
		public String ProductCodeName {
			get { return (this._ProductCodeName); }
			set { this._ProductCodeName = value; }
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
			// This builds the service object from scratch without calling the base conversion. A
			// field added to this class has to appear both here and in SetFromWebIF to survive a
			// round trip through the service type.
			WebServiceIF.cDeviceDispInfoEX29 objWebIF = new WebServiceIF.cDeviceDispInfoEX29();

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
			// These enum casts keep the numeric value, so the client and service enums must number
			// their members alike.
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
			objWebIF.CBASetting = this.CBASetting;
			objWebIF.SoftSWType = this.SoftSWType;
			objWebIF.ProductName = this.ProductName;
			// CSRAConnected is copied without validation, so a value such as 5 is sent unless
			// CheckValueRange ran first.
			objWebIF.CSRAConnected = this.CSRAConnected;

			//[1679]
			objWebIF.ProductCodeName = this.ProductCodeName;

			//レファレンスプロパティ
			if ((this.Center != null)) {
				// A reference is converted only when present. A null leaves the service field
				// unassigned, and a wrong result type makes the cast throw.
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
				// A null array is skipped, and an empty array produces an empty service array.
				// Otherwise each element is converted at the same index and must be non-null.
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
				// DCAID is converted only when set, and Gener3rdSpecRom follows as a plain copy.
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
			// The source must be a cDeviceDispInfoEX29 and must also pass every cast down the
			// chain in EX283R2, EX283 and EX282, which run first.
			WebServiceIF.cDeviceDispInfoEX29 src = (WebServiceIF.cDeviceDispInfoEX29)objWebIF;

			//IF固有プロパティ
			this.ProductCodeName = src.ProductCodeName;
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
			// base.CheckInputItemForCreate descends through EX283R2, EX283 and EX282, each running
			// its own CheckValueRange. This call then repeats the whole range chain once more, but
			// the checks only read fields and throw, so the repeats change no outcome.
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
			// The update path uses the same order. The first exception from any level ends it;
			// otherwise the method returns true.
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
			// This resolves to EX283R2's CheckValueRange, then EX283's, then EX282's. A
			// CSRAConnected of 2 or a CBASetting of 2 on an EX29 throws a message naming
			// clsDeviceDispInfoEX29, because those checks use GetType().Name.
			base.CheckValueRange();
			// ProductCodeName adds no rule, so reaching this line means every inherited check
			// passed.
			return true;
		}
		#endregion

	}
}
