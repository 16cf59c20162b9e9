/*
 * Extends the device status with one more flag, PartsLimitDipSWSetting, and pairs it with the web
 * service type cDeviceStatusEX262SR1. Its methods hide the base ones with new rather than
 * overriding them, so a call made through a clsDeviceStatus variable runs the base version.
 * Listing ICSRCTask again makes that interface map its members to these methods. Each check calls
 * the base check first and then adds the range check for the new flag.
 */
using System;
using BrineRen.ADK.Client.WebServiceIF;
using BrineRen.ADK.Client.Properties;
using BrineRen.ADK.Common;

namespace BrineRen.ADK.Client
{
	[Serializable()]
	public class clsDeviceStatusEX262SR1 : clsDeviceStatus, ICSRCTask
	{
		#region メンバ変数

		/// <summary>
		/// Starts at -1 like the inherited flags, and CheckValueRange accepts -1, 0 or 1.
		/// </summary>
		private sbyte _PartsLimitDipSWSetting = -1;

		#endregion

		#region コンストラクタ
		//######################################################
		// public Method
		//######################################################
		public clsDeviceStatusEX262SR1()
		{
		}
		#endregion

		#region 公開プロパティ
		public sbyte PartsLimitDipSWSetting
		{
			get { return _PartsLimitDipSWSetting; }
			set { _PartsLimitDipSWSetting = value; }
		}
		#endregion

		#region 変換・設定
		/// <summary>
		/// Fills a cDeviceStatusEX262SR1 with all twenty-two inherited values plus the new flag
		/// itself instead of calling the base method, so a field added to the base must be copied
		/// here too.
		/// </summary>
		public new object ConvertToWebIF()
		{
			cDeviceStatusEX262SR1 webIF = new cDeviceStatusEX262SR1();

			webIF.CenterID = this.CenterID;
			webIF.DeviceID = this.DeviceID;
			webIF.ManageFlag = this.ManageFlag;
			webIF.RegistedReport = this.RegistedReport;
			webIF.PartsMaintenanceThreshold = this.PartsMaintenanceThreshold;
			webIF.DailyJamThreshold = this.DailyJamThreshold;
			webIF.WarningReport = this.WarningReport;
			webIF.TroubleReport = this.TroubleReport;
			webIF.UnderRegisting = this.UnderRegisting;
			webIF.BillingSetting = this.BillingSetting;
			webIF.InspectionSetting = this.InspectionSetting;
			webIF.ObservationSetting = this.ObservationSetting;
			webIF.PartsMainteThresholdSetting = this.PartsMainteThresholdSetting;
			webIF.DailyJamThresholdSetting = this.DailyJamThresholdSetting;
			webIF.AutoNotificationSetting = this.AutoNotificationSetting;
			webIF.LatestCommResult = this.LatestCommResult;
			webIF.QuickResult = this.QuickResult;
			webIF.FailedInspected = this.FailedInspected;
			webIF.FailedObserved = this.FailedObserved;
			webIF.UnderTrouble = this.UnderTrouble;
			webIF.UnderMaintenance = this.UnderMaintenance;
			webIF.UnderWarning = this.UnderWarning;
			webIF.PartsLimitDipSWSetting = this.PartsLimitDipSWSetting;

			return webIF;
		}

		public new void SetFromWebIF(object objWebIF)
		{
			// Casting before calling the base means an argument of the wrong type throws before
			// any field is overwritten.
			WebServiceIF.cDeviceStatusEX262SR1 webIF = (WebServiceIF.cDeviceStatusEX262SR1)objWebIF;
			base.SetFromWebIF(objWebIF);
			this.PartsLimitDipSWSetting = webIF.PartsLimitDipSWSetting;
		}

		#endregion

		#region インターフェースメソッドの実装
		public new bool CheckInputItemForCreate()
		{
			// The base method runs its own range check, then CheckValueRange repeats it and adds
			// the new flag, so inherited ranges are checked twice. The result is the same, because
			// the checks only read fields.
			base.CheckInputItemForCreate();
			CheckValueRange();

			return true;
		}

		public new bool CheckInputItemForSet()
		{
			base.CheckInputItemForSet();
			CheckValueRange();

			return true;
		}

		public new bool CheckValueRange()
		{
			base.CheckValueRange();
			if (this.PartsLimitDipSWSetting != -1 &&
				this.PartsLimitDipSWSetting != 0 &&
				this.PartsLimitDipSWSetting != 1
				)
			{
				throw new BRAVOLIX_ParameterException(Resources.ParamException04 + this.GetType().Name + ".PartsLimitDipSWSetting");
			}

            return true;
		}
		#endregion
	}
}
