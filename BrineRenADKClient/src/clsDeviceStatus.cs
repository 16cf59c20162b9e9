/*
 * Holds one device's status as a center ID, a device ID and twenty sbyte flags, and moves it to
 * and from the web service type cDeviceStatus. Every flag starts at -1, a value every range check
 * accepts, so a fresh object passes validation. ConvertToWebIF copies all values out without
 * checking them, and SetFromWebIF copies them back in, so callers validate separately.
 * CheckInputItemForSet demands both IDs before the range checks, while CheckInputItemForCreate
 * runs only the range checks. CheckValueRange throws a parameter exception at the first field out
 * of range, naming the runtime class and the property.
 */
using System;
using BrineRen.ADK.Client.WebServiceIF;
using BrineRen.ADK.Client.Properties;
using BrineRen.ADK.Common;

namespace BrineRen.ADK.Client
{
	/// <summary>
	/// 機器状態データ
	/// </summary>
	[Serializable()]
	public class clsDeviceStatus : ICSRCTask
	{
		#region メンバ変数

		/// <summary>
		/// Checked to be exactly 5 characters long when not null; null passes CheckValueRange but
		/// fails CheckInputItemForSet.
		/// </summary>
		private string _CenterID;
		/// <summary>
		/// Checked to be 1 to 42 characters long when not null; null is treated the same way as the
		/// center ID.
		/// </summary>
		private string _DeviceID;
		/// <summary>
		/// Accepts -1, 0, 1 or 2. Most other flags accept only -1, 0 or 1, while UnderRegisting
		/// also takes 2 and 3, and LatestCommResult and QuickResult also take 2.
		/// </summary>
		private sbyte _ManageFlag;
		private sbyte _RegistedReport;
		private sbyte _PartsMaintenanceThreshold;
		private sbyte _DailyJamThreshold;
		private sbyte _WarningReport;
		private sbyte _TroubleReport;
		private sbyte _UnderRegisting;
		private sbyte _AutoNotificationSetting;
		private sbyte _BillingSetting;
		private sbyte _InspectionSetting;
		private sbyte _ObservationSetting;
		private sbyte _PartsMainteThresholdSetting;
		private sbyte _DailyJamThresholdSetting;
		private sbyte _LatestCommResult;
		private sbyte _QuickResult;
		private sbyte _FailedInspected;
		private sbyte _FailedObserved;
		private sbyte _UnderTrouble;
		private sbyte _UnderMaintenance;
		private sbyte _UnderWarning;

		#endregion

		#region コンストラクタ
		//######################################################
		// public Method
		//######################################################
		public clsDeviceStatus()
		{
			// Each flag starts at -1, so an object nobody has filled passes CheckValueRange; the
			// two IDs stay null, which the Set check rejects.
			_ManageFlag = -1;
			_RegistedReport = -1;
			_PartsMaintenanceThreshold = -1;
			_DailyJamThreshold = -1;
			_WarningReport = -1;
			_TroubleReport = -1;
			_UnderRegisting = -1;
			_AutoNotificationSetting = -1;
			_BillingSetting = -1;
			_InspectionSetting = -1;
			_ObservationSetting = -1;
			_PartsMainteThresholdSetting = -1;
			_DailyJamThresholdSetting = -1;
			_LatestCommResult = -1;
			_QuickResult = -1;
			_FailedInspected = -1;
			_FailedObserved = -1;
			_UnderTrouble = -1;
			_UnderMaintenance = -1;
			_UnderWarning = -1;
		}

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="centerID">センターID</param>
		/// <param name="deviceID">デバイスID</param>
		public clsDeviceStatus(string centerID, string deviceID) : this()
		{
			// The flags start at -1 through the default constructor, so the holder sends
			// "not set" for each flag unless it is set later.
			_CenterID = centerID;
			_DeviceID = deviceID;
		}

		#endregion

		#region 公開プロパティ
		/// <summary>
		/// センターID
		/// </summary>
		public string CenterID
		{
			get { return _CenterID; }
			set { _CenterID = value; }
		}
		/// <summary>
		/// デバイスID
		/// </summary>
		public string DeviceID
		{
			get { return _DeviceID; }
			set { _DeviceID = value; }
		}
		/// <summary>
		/// 管理フラグ
		/// </summary>
		public sbyte ManageFlag
		{
			get { return _ManageFlag; }
			// Setters store any sbyte without checking it; a value such as 5 is only rejected
			// later, by CheckValueRange.
			set { _ManageFlag = value; }
		}
		/// <summary>
		/// 登録済みフラグ
		/// </summary>
		public sbyte RegistedReport
		{
			get { return _RegistedReport; }
			set { _RegistedReport = value; }
		}
		/// <summary>
		/// 部品交換通知服の送信完了
		/// </summary>
		public sbyte PartsMaintenanceThreshold
		{
			get { return _PartsMaintenanceThreshold; }
			set { _PartsMaintenanceThreshold = value; }
		}
		/// <summary>
		/// ジャムデータ通知の送信完了
		/// </summary>
		public sbyte DailyJamThreshold
		{
			get { return _DailyJamThreshold; }
			set { _DailyJamThreshold = value; }
		}
		/// <summary>
		/// SC,JAMアラームの送信完了
		/// </summary>
		public sbyte WarningReport
		{
			get { return _WarningReport; }
			set { _WarningReport = value; }
		}
		/// <summary>
		/// トラブルエラーの送信完了
		/// </summary>
		public sbyte TroubleReport
		{
			get { return _TroubleReport; }
			set { _TroubleReport = value; }
		}
		/// <summary>
		/// 登録中の通報の有無
		/// </summary>
		public sbyte UnderRegisting
		{
			get { return _UnderRegisting; }
			set { _UnderRegisting = value; }
		}
		/// <summary>
		/// 自動通報情報通知設定
		/// </summary>
		public sbyte AutoNotificationSetting
		{
			get { return _AutoNotificationSetting; }
			set { _AutoNotificationSetting = value; }
		}
		/// <summary>
		/// 課金カウンタ情報通知設定
		/// </summary>
		public sbyte BillingSetting
		{
			get { return _BillingSetting; }
			set { _BillingSetting = value; }
		}
		/// <summary>
		/// 受領証データ情報通知設定
		/// </summary>
		public sbyte InspectionSetting
		{
			get { return _InspectionSetting; }
			set { _InspectionSetting = value; }
		}
		/// <summary>
		/// Accepted values are -1, 0 and 1, checked in CheckValueRange like the other on/off
		/// settings.
		/// </summary>
		public sbyte ObservationSetting
		{
			get { return _ObservationSetting; }
			set { _ObservationSetting = value; }
		}
		/// <summary>
		/// 予防保守データ情報通知設定
		/// </summary>
		public sbyte PartsMainteThresholdSetting
		{
			get { return _PartsMainteThresholdSetting; }
			set { _PartsMainteThresholdSetting = value; }
		}
		/// <summary>
		/// 月次カウンタデータ情報通知設定
		/// </summary>
		public sbyte DailyJamThresholdSetting
		{
			get { return _DailyJamThresholdSetting; }
			set { _DailyJamThresholdSetting = value; }
		}
		/// <summary>
		/// 最終通信結果
		/// </summary>
		public sbyte LatestCommResult
		{
			get { return _LatestCommResult; }
			set { _LatestCommResult = value; }
		}
		/// <summary>
		/// 応急時遠隔操作結果
		/// </summary>
		public sbyte QuickResult
		{
			get { return _QuickResult; }
			set { _QuickResult = value; }
		}
		/// <summary>
		/// Accepts -1, 0 or 1, the same as FailedObserved.
		/// </summary>
		public sbyte FailedInspected
		{
			get { return _FailedInspected; }
			set { _FailedInspected = value; }
		}
		/// <summary>
		/// 経過観察失敗
		/// </summary>
		public sbyte FailedObserved
		{
			get { return _FailedObserved; }
			set { _FailedObserved = value; }
		}
		/// <summary>
		/// 障害中フラグ
		/// </summary>
		public sbyte UnderTrouble
		{
			get { return _UnderTrouble; }
			set { _UnderTrouble = value; }
		}
		/// <summary>
		/// 修理中フラグ
		/// </summary>
		public sbyte UnderMaintenance
		{
			get { return _UnderMaintenance; }
			set { _UnderMaintenance = value; }
		}
		/// <summary>
		/// 警告中フラグ
		/// </summary>
		public sbyte UnderWarning
		{
			get { return _UnderWarning; }
			set { _UnderWarning = value; }
		}
		#endregion

		#region 変換・設定
		/// <summary>
		/// Builds a new cDeviceStatus and copies the IDs and all twenty flags into it one by one.
		/// No check runs here, so an out-of-range flag is sent as it stands unless a Check method
		/// was called first. A field added to this class must be copied here and in SetFromWebIF,
		/// or it is lost in one direction.
		/// </summary>
		public object ConvertToWebIF()
		{
			cDeviceStatus webIF = new cDeviceStatus();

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

			return webIF;
		}

		/// <summary>
		/// Overwrites every field, IDs included, with the values of a cDeviceStatus, taking them as
		/// received without range checks. The cast accepts that type or any type derived from it
		/// and throws on any other. A null argument fails with an exception at the first property
		/// read.
		/// </summary>
		public void SetFromWebIF(object objWebIF)
		{
			// Casting before any assignment means an argument of the wrong type changes no field.
			WebServiceIF.cDeviceStatus webIF = (WebServiceIF.cDeviceStatus)objWebIF;
			this.CenterID = webIF.CenterID;
			this.DeviceID = webIF.DeviceID;
			this.ManageFlag = webIF.ManageFlag;
			this.RegistedReport = webIF.RegistedReport;
			this.PartsMaintenanceThreshold = webIF.PartsMaintenanceThreshold;
			this.DailyJamThreshold = webIF.DailyJamThreshold;
			this.WarningReport = webIF.WarningReport;
			this.TroubleReport = webIF.TroubleReport;
			this.UnderRegisting = webIF.UnderRegisting;
			this.BillingSetting = webIF.BillingSetting;
			this.InspectionSetting = webIF.InspectionSetting;
			this.ObservationSetting = webIF.ObservationSetting;
			this.PartsMainteThresholdSetting = webIF.PartsMainteThresholdSetting;
			this.DailyJamThresholdSetting = webIF.DailyJamThresholdSetting;
			this.AutoNotificationSetting = webIF.AutoNotificationSetting;
			this.LatestCommResult = webIF.LatestCommResult;
			this.QuickResult = webIF.QuickResult;
			this.FailedInspected = webIF.FailedInspected;
			this.FailedObserved = webIF.FailedObserved;
			this.UnderTrouble = webIF.UnderTrouble;
			this.UnderMaintenance = webIF.UnderMaintenance;
			this.UnderWarning = webIF.UnderWarning;

		}

		#endregion

		#region インターフェースメソッドの実装
		/// <summary>
		/// Runs only the range checks, so null IDs are allowed here. A failure surfaces as the
		/// exception from CheckValueRange, since the method returns true whenever it returns at
		/// all.
		/// </summary>
		public bool CheckInputItemForCreate()
		{
			CheckValueRange();

			return true;
		}

		/// <summary>
		/// Both IDs must be non-null before the range checks run; for example, a status with
		/// DeviceID set but CenterID null throws with ParamException05 before any flag is looked
		/// at.
		/// </summary>
		public bool CheckInputItemForSet()
		{
			// 入力必須チェック
			if (this.CenterID == null ||
				this.DeviceID == null
				)
			{
				// GetType returns the runtime class, so a derived status reports its own class
				// name in the message.
				throw new BRAVOLIX_ParameterException(Resources.ParamException05 + this.GetType().Name);
			}

			CheckValueRange();

			return true;
		}

		/// <summary>
		/// Checks the fields in a fixed order and throws at the first one out of range, so each
		/// call reports only one bad field; it never returns false. Null IDs are skipped, and -1
		/// passes for every flag.
		/// </summary>
		public bool CheckValueRange()
		{
			// センターID
			if (this.CenterID != null &&
				this.CenterID.Length != 5
				)
			{
				// For example, a center ID of four characters throws with the suffix ".CenterID",
				// while one of five characters passes.
				throw new BRAVOLIX_ParameterException(Resources.ParamException04 + this.GetType().Name + ".CenterID");
			}

			// デバイスID
			if (this.DeviceID != null)
			{
				// An empty string fails the lower bound, and a 43-character ID fails the upper
				// one.
				if (this.DeviceID.Length < 1 ||
					this.DeviceID.Length > 42
					)
				{
					throw new BRAVOLIX_ParameterException(Resources.ParamException04 + this.GetType().Name + ".DeviceID");
				}
			}

			// 管理フラグ
			if (this.ManageFlag != -1 &&
				this.ManageFlag != 0 &&
				this.ManageFlag != 1 &&
				this.ManageFlag != 2
				)
			{
				// A ManageFlag of 3 ends up here; the message is ParamException04, the class name
				// and ".ManageFlag" joined together.
				throw new BRAVOLIX_ParameterException(Resources.ParamException04 + this.GetType().Name + ".ManageFlag");
			}

			// 登録済みフラグ
			if (this.RegistedReport != -1 &&
				this.RegistedReport != 0 &&
				this.RegistedReport != 1
				)
			{
				throw new BRAVOLIX_ParameterException(Resources.ParamException04 + this.GetType().Name + ".RegistedReport");
			}

			// 部品交換通知服の送信完了
			if (this.PartsMaintenanceThreshold != -1 &&
				this.PartsMaintenanceThreshold != 0 &&
				this.PartsMaintenanceThreshold != 1
				)
			{
				throw new BRAVOLIX_ParameterException(Resources.ParamException04 + this.GetType().Name + ".PartsMaintenanceThreshold");
			}

			// ジャムデータ通知の送信完了
			if (this.DailyJamThreshold != -1 &&
				this.DailyJamThreshold != 0 &&
				this.DailyJamThreshold != 1
				)
			{
				throw new BRAVOLIX_ParameterException(Resources.ParamException04 + this.GetType().Name + ".DailyJamThreshold");
			}

			// SC,JAMアラームの送信完了
			if (this.WarningReport != -1 &&
				this.WarningReport != 0 &&
				this.WarningReport != 1
				)
			{
				throw new BRAVOLIX_ParameterException(Resources.ParamException04 + this.GetType().Name + ".WarningReport");
			}

			// トラブルエラーの送信完了
			if (this.TroubleReport != -1 &&
				this.TroubleReport != 0 &&
				this.TroubleReport != 1
				)
			{
				throw new BRAVOLIX_ParameterException(Resources.ParamException04 + this.GetType().Name + ".TroubleReport");
			}

			// 登録中の通報の有無
			if (this.UnderRegisting != -1 &&
				this.UnderRegisting != 0 &&
				this.UnderRegisting != 1 &&
				this.UnderRegisting != 2 &&
				this.UnderRegisting != 3
				)
			{
				// UnderRegisting is the only flag whose accepted values go up to 3.
				throw new BRAVOLIX_ParameterException(Resources.ParamException04 + this.GetType().Name + ".UnderRegisting");
			}

			// 課金カウンタ情報通知設定
			if (this.BillingSetting != -1 &&
				this.BillingSetting != 0 &&
				this.BillingSetting != 1
				)
			{
				throw new BRAVOLIX_ParameterException(Resources.ParamException04 + this.GetType().Name + ".BillingSetting");
			}

			// 受領証データ情報通知設定
			if (this.InspectionSetting != -1 &&
				this.InspectionSetting != 0 &&
				this.InspectionSetting != 1
				)
			{
				throw new BRAVOLIX_ParameterException(Resources.ParamException04 + this.GetType().Name + ".InspectionSetting");
			}

			if (this.ObservationSetting != -1 &&
				this.ObservationSetting != 0 &&
				this.ObservationSetting != 1
				)
			{
				throw new BRAVOLIX_ParameterException(Resources.ParamException04 + this.GetType().Name + ".ObservationSetting");
			}

			// 予防保守データ情報通知設定
			if (this.PartsMainteThresholdSetting != -1 &&
				this.PartsMainteThresholdSetting != 0 &&
				this.PartsMainteThresholdSetting != 1
				)
			{
				throw new BRAVOLIX_ParameterException(Resources.ParamException04 + this.GetType().Name + ".PartsMainteThresholdSetting");
			}

			// 月次カウンタデータ情報通知設定
			if (this.DailyJamThresholdSetting != -1 &&
				this.DailyJamThresholdSetting != 0 &&
				this.DailyJamThresholdSetting != 1
				)
			{
				throw new BRAVOLIX_ParameterException(Resources.ParamException04 + this.GetType().Name + ".DailyJamThresholdSetting");
			}

			// 自動通報情報通知設定
			if (this.AutoNotificationSetting != -1 &&
				this.AutoNotificationSetting != 0 &&
				this.AutoNotificationSetting != 1
				)
			{
				throw new BRAVOLIX_ParameterException(Resources.ParamException04 + this.GetType().Name + ".AutoNotificationSetting");
			}

			// 最終通信結果
			if (this.LatestCommResult != -1 &&
				this.LatestCommResult != 0 &&
				this.LatestCommResult != 1 &&
				this.LatestCommResult != 2
				)
			{
				// Both this result and QuickResult below take 2 in addition to -1, 0 and 1.
				throw new BRAVOLIX_ParameterException(Resources.ParamException04 + this.GetType().Name + ".LatestCommResult");
			}

			// 応急時遠隔操作結果
			if (this.QuickResult != -1 &&
				this.QuickResult != 0 &&
				this.QuickResult != 1 &&
				this.QuickResult != 2
				)
			{
				throw new BRAVOLIX_ParameterException(Resources.ParamException04 + this.GetType().Name + ".QuickResult");
			}

			if (this.FailedInspected != -1 &&
				this.FailedInspected != 0 &&
				this.FailedInspected != 1
				)
			{
				throw new BRAVOLIX_ParameterException(Resources.ParamException04 + this.GetType().Name + ".FailedInspected");
			}

			// 経過観察失敗
			if (this.FailedObserved != -1 &&
				this.FailedObserved != 0 &&
				this.FailedObserved != 1
				)
			{
				throw new BRAVOLIX_ParameterException(Resources.ParamException04 + this.GetType().Name + ".FailedObserved");
			}

			// 障害中フラグ
			if (this.UnderTrouble != -1 &&
				this.UnderTrouble != 0 &&
				this.UnderTrouble != 1
				)
			{
				throw new BRAVOLIX_ParameterException(Resources.ParamException04 + this.GetType().Name + ".UnderTrouble");
			}

			// 修理中フラグ
			if (this.UnderMaintenance != -1 &&
				this.UnderMaintenance != 0 &&
				this.UnderMaintenance != 1
				)
			{
				throw new BRAVOLIX_ParameterException(Resources.ParamException04 + this.GetType().Name + ".UnderMaintenance");
			}

			// 警告中フラグ
			if (this.UnderWarning != -1 &&
				this.UnderWarning != 0 &&
				this.UnderWarning != 1
				)
			{
				throw new BRAVOLIX_ParameterException(Resources.ParamException04 + this.GetType().Name + ".UnderWarning");
			}

            return true;
		}
		#endregion
	}
}
