/*
 * Extends the EX262SR1 status with two more flags, the parts delivery setting and the
 * under-delivery flag, both starting at -1, and pairs it with cDeviceStatusEX270. As in the
 * parent, the methods hide rather than override, and each check runs the parent chain before
 * checking the new flags. ConvertToWebIF copies every inherited value by hand, while SetFromWebIF
 * lets the parent fill the inherited values and then adds the two new ones.
 */
using System;
using BrineRen.ADK.Client.WebServiceIF;
using BrineRen.ADK.Client.Properties;
using BrineRen.ADK.Common;

namespace BrineRen.ADK.Client
{
	/// <summary>
	/// クラウドMG補給部品発注・プレート交換対応　型式EX270　機器状態データ
	/// </summary>
	[Serializable()]
	public class clsDeviceStatusEX270 : clsDeviceStatusEX262SR1, ICSRCTask
	{
		#region メンバ変数

		private sbyte _PartsDeliverySetting = -1;
		private sbyte _UnderPartsDelivery = -1;

		#endregion

		#region コンストラクタ
		//######################################################
		// public Method
		//######################################################
		public clsDeviceStatusEX270()
		{
		}
		#endregion

		#region 公開プロパティ
		/// <summary>
		/// 補給品自動発注機能設定
		/// </summary>
		public sbyte PartsDeliverySetting
		{
			get { return _PartsDeliverySetting; }
			set { _PartsDeliverySetting = value; }
		}

		/// <summary>
		/// 補給品発注中フラグ
		/// </summary>
		public sbyte UnderPartsDelivery
		{
			get { return _UnderPartsDelivery; }
			set { _UnderPartsDelivery = value; }
		}
		#endregion

		#region 変換・設定
		/// <summary>
		/// All twenty-five values are copied here directly, so a field added to any ancestor must
		/// also be added to this list.
		/// </summary>
		public new object ConvertToWebIF()
		{
			cDeviceStatusEX270 webIF = new cDeviceStatusEX270 ();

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
			webIF.PartsDeliverySetting = this.PartsDeliverySetting;
			webIF.UnderPartsDelivery = this.UnderPartsDelivery;

			return webIF;
		}

		public new void SetFromWebIF(object objWebIF)
		{
			// The parent copies first and casts only to cDeviceStatusEX262SR1. An argument of that
			// type that is not a cDeviceStatusEX270 therefore has its inherited values already
			// written into this object when the next cast throws.
			base.SetFromWebIF(objWebIF);
			WebServiceIF.cDeviceStatusEX270 webIF = (WebServiceIF.cDeviceStatusEX270)objWebIF;
			this.PartsDeliverySetting = webIF.PartsDeliverySetting;
			this.UnderPartsDelivery = webIF.UnderPartsDelivery;
		}

		#endregion

		#region インターフェースメソッドの実装
		public new bool CheckInputItemForCreate()
		{
			// Through the parent chain, the base range checks run three times and the parent
			// flag's check twice before the new flags are checked.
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
			// クラウドMG補給部品発注・プレート交換対応　型式EX270　補給品自動発注機能設定
			if (this.PartsDeliverySetting >= 0 &&
				this.PartsDeliverySetting != 0 &&
				this.PartsDeliverySetting != 1
				)
			{
				// Reached only for values of 2 or more, since the test skips negatives: -1 and -5
				// pass, while 2 throws.
				throw new BRAVOLIX_ParameterException(Resources.ParamException04 + this.GetType().Name + ".PartsDeliverySetting");
			}

			// クラウドMG補給部品発注・プレート交換対応　型式EX270　補給品発注中フラグ
			if (this.UnderPartsDelivery >= 0 &&
				this.UnderPartsDelivery != 0 &&
				this.UnderPartsDelivery != 1
				)
			{
				// Same rule as the delivery setting: any negative value passes, and only values of
				// 2 and above throw.
				throw new BRAVOLIX_ParameterException(Resources.ParamException04 + this.GetType().Name + ".UnderPartsDelivery");
			}

            return true;
		}
		#endregion
	}
}
