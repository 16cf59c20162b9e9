/*
 * Extends the EX282 device display record with an Int32 field and a string field, and maps the
 * result to and from the service type cDeviceDispInfoEX283. ConvertToWebIF repeats the full
 * field-by-field copy of the lower classes and adds the two new fields. It converts references and
 * arrays only when they are non-null. SetFromWebIF passes the same source object down the chain
 * before it reads the two new fields. Neither new field is range-checked, so CheckValueRange runs
 * only the inherited checks.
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
	public class clsDeviceDispInfoEX283 : clsDeviceDispInfoEX282, ICSRCTask
	{

		#region "メンバフィールド"
		/// <summary>
		/// Defaults to 0, and no check in this class limits its value.
		/// </summary>
		private Int32 _SoftSWType;
		/// <summary>
		/// Defaults to null. A null value is copied to the service object as it is, and no check
		/// here rejects it.
		/// </summary>
		private String _ProductName;
		#endregion

		#region "コンストラクタ"
		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <remarks></remarks>
		public clsDeviceDispInfoEX283() : base()
		{
			this._SoftSWType = 0;
			this._ProductName = null;
		}
		#endregion

		#region "プロパティ"
		/// <summary>
		/// ファームウェアと連携して動くソフトウェアの種類を指定します
		/// </summary>
		/// <value></value>
		/// <returns></returns>
		/// <remarks></remarks>
		public Int32 SoftSWType {
			get { return this._SoftSWType; }
			set { this._SoftSWType = value; }
		}

		/// <summary>
		/// プロダクト名
		/// </summary>
		/// <value></value>
		/// <returns></returns>
		/// <remarks></remarks>
		public String ProductName {
			get { return this._ProductName; }
			set { this._ProductName = value; }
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
			// This does not call EX282's ConvertToWebIF and copies CBASetting itself. A field
			// added to EX282's conversion must also be added here, or an EX283 instance will not
			// send it.
			WebServiceIF.cDeviceDispInfoEX283 objWebIF = new WebServiceIF.cDeviceDispInfoEX283();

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
			// The enum casts convert by numeric value with no range check, so a number that has no
			// named service member is sent unchanged.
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
			// Conversion never validates, so a CBASetting of 2 or more is sent unless a check was
			// run beforehand.
			objWebIF.CBASetting = this.CBASetting;

			//[1375]
			objWebIF.SoftSWType = this.SoftSWType;
			objWebIF.ProductName = this.ProductName;

			//レファレンスプロパティ
			if ((this.Center != null)) {
				// Each reference is converted by its own ConvertToWebIF and cast to the service ID
				// type. A null reference leaves the matching service field untouched.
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
				Int32 intArrayLength = this.Choices.GetLength(0);
				objWebIF.Choices = new WebServiceIF.cChoiceInfo[intArrayLength];
				// The loop runs i from 0 to length-1, so a three-element Choices fills indexes 0,
				// 1 and 2 of the new array. A length of zero skips the loop and leaves an empty
				// array.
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
				// DCAID is converted only when set; Gener3rdSpecRom is copied directly, whatever
				// its value.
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
			// EX282.SetFromWebIF casts this same object to cDeviceDispInfoEX282, and this method
			// casts it to cDeviceDispInfoEX283, so the argument must satisfy both casts.
			base.SetFromWebIF(objWebIF);
			WebServiceIF.cDeviceDispInfoEX283 src = (WebServiceIF.cDeviceDispInfoEX283)objWebIF;

			//IF固有プロパティ
			this.SoftSWType = src.SoftSWType;
			// ProductName is taken as given, null included, with no trimming or check.
			this.ProductName = src.ProductName;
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
			// EX282's CheckInputItemForCreate already runs EX282.CheckValueRange, and
			// this.CheckValueRange below calls it again through base, so the CBASetting test runs
			// twice. The test only reads fields and throws, so the repeat changes no outcome.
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
			// The update path uses the same order. Any exception ends the sequence; otherwise the
			// method returns true.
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
			// Only the inherited checks run here. Worked example: an EX283 with CBASetting 3
			// throws a message that ends in clsDeviceDispInfoEX283.CBASetting, because the base
			// check uses GetType().Name.
			base.CheckValueRange();
			// This is reached only when no base check threw.
			return true;
		}
		#endregion

	}
}
