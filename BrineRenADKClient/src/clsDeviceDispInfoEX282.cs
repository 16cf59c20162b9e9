/*
 * Holds a client-side device display record that adds one signed-byte field, CBASetting, to its
 * base class, and moves the whole record to and from the service type cDeviceDispInfoEX282.
 * ConvertToWebIF builds a fresh service object by copying every scalar and converting each
 * non-null reference and each array element through its own ConvertToWebIF. SetFromWebIF lets the
 * base class fill the inherited fields, then copies the one new field. Both input checks run the
 * base check first and then CheckValueRange, which throws for a CBASetting of 2 or more. They
 * return true whenever no exception escapes.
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
	public class clsDeviceDispInfoEX282 : clsDeviceDispInfoEX281, ICSRCTask
	{

		#region "メンバフィールド"
		/// <summary>
		/// The constructor sets this to -1. CheckValueRange accepts every negative value as well as
		/// 0 and 1, so only 2 through 127 are rejected.
		/// </summary>
		private sbyte _CBASetting;
		#endregion

		#region "コンストラクタ"
		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <remarks></remarks>
		public clsDeviceDispInfoEX282() : base()
		{
			this._CBASetting = -1;
		}
		#endregion

		#region "プロパティ"
		/// <summary>
		/// サポート可能なラベルプリンタの情報を指定します
		/// </summary>
		/// <value></value>
		/// <returns></returns>
		/// <remarks></remarks>
		public sbyte CBASetting {
			get { return this._CBASetting; }
			// The setter stores any sbyte without checking it; an out-of-range value is caught
			// only when CheckValueRange runs.
			set { this._CBASetting = value; }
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
			// This method builds its own service object and does not call the base conversion, so
			// every inherited field the service type should receive has to be copied here.
			// Declared without override, it hides the base method, so a call through a base-typed
			// variable runs the base version instead.
			WebServiceIF.cDeviceDispInfoEX282 objWebIF = new WebServiceIF.cDeviceDispInfoEX282();

			// These are plain assignments: no field is validated or defaulted on the way out, so a
			// CBASetting the range check would reject is still sent.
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
			// The cast carries the numeric value across to the service enum. Each client value
			// must therefore have the same number there, and a number with no named member still
			// passes through without error.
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

			//[1375]
			objWebIF.CBASetting = this.CBASetting;

			//レファレンスプロパティ
			if ((this.Center != null)) {
				// A reference is converted only when present; a null leaves the service field
				// unassigned. The child's ConvertToWebIF must return the matching service type, or
				// the cast throws InvalidCastException.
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
				// GetLength(0) gives the element count of this one-dimensional array. An empty
				// source yields an empty service array, while a null source leaves the service
				// field unassigned.
				Int32 intArrayLength = this.Choices.GetLength(0);
				objWebIF.Choices = new WebServiceIF.cChoiceInfo[intArrayLength];
				for (Int32 i = 0; (i <= (intArrayLength - 1)); i++) {
					// Each element is converted into the same index of the new array, so the
					// elements must not be null or this line throws NullReferenceException.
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

			// This is read through base, which here reaches the same inherited member, because
			// this class declares neither DCAID nor Gener3rdSpecRom.
			if ((base.DCAID != null)) {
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
			// The base class fills the inherited fields from the same object before this method
			// casts it. A source of the wrong type therefore throws InvalidCastException here only
			// after the base step has run, unless the base step throws first.
			base.SetFromWebIF(objWebIF);
			WebServiceIF.cDeviceDispInfoEX282 src = (WebServiceIF.cDeviceDispInfoEX282)objWebIF;

			//IF固有プロパティ
			this.CBASetting = src.CBASetting;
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
			// The base result is discarded, so failures surface only as exceptions, from the base
			// or from CheckValueRange. Because the class lists ICSRCTask again, calls made through
			// that interface reach this method rather than the base one.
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
			// The update path uses the same order as creation. An exception from the base check
			// stops the sequence before CBASetting is examined.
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
			// Always returns true. An out-of-range value throws BRAVOLIX_ParameterException whose
			// message ends with the class name and ".CBASetting".
			base.CheckValueRange();
			// With the non-short-circuit & all three tests run, and together they mean CBASetting
			// >= 2. Worked values: -1 passes because the first test is false, 0 and 1 pass, and 2
			// and 127 throw.
			if ((this.CBASetting >= 0 & this.CBASetting != 0 & this.CBASetting != 1)) {
				// GetType().Name gives the runtime class, so for a derived instance such as
				// clsDeviceDispInfoEX283 the message names that class rather than this one.
				throw (new BRAVOLIX_ParameterException(Resources.ParamException04 + this.GetType().Name + ".CBASetting"));
			}
			return true;
		}
		#endregion

	}
}
