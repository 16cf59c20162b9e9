/*
 * Extends clsDeviceStatusEX271 with an UnderTroubleRelief flag and maps the whole set to
 * cDeviceStatusEX280. The conversion copies every inherited property plus both added flags by
 * hand. SetFromWebIF, the input checks and CheckValueRange each start with the base version and
 * then handle the new field. As in the base class, the members hide rather than override, so the
 * version that runs follows the reference's static type.
 */
using System;

using BrineRen.ADK.Client.WebServiceIF;
using BrineRen.ADK.Common;

namespace BrineRen.ADK.Client
{
    [Serializable]
    public class clsDeviceStatusEX280 : clsDeviceStatusEX271, ICSRCTask
    {
        private sbyte _UnderTroubleRelief;

        public clsDeviceStatusEX280()
            : base()
        {
            // -1 is the unset value; any negative value passes CheckValueRange.
            _UnderTroubleRelief = -1;
        }

        public sbyte UnderTroubleRelief
        {
            set { _UnderTroubleRelief = value; }
            get { return _UnderTroubleRelief; }
        }

        /// <summary>
        /// WebIFのデバイス操作状態に変換する
        /// </summary>
        /// <returns>cDeviceStatusオブジェクト</returns>
        public object ConvertToWebIF()
        {
            // All inherited fields are copied one by one; a field not listed here stays at the web
            // object's default.
            cDeviceStatusEX280 dev = new cDeviceStatusEX280();
            dev.CenterID = CenterID;
            dev.DeviceID = DeviceID;
            dev.ManageFlag = ManageFlag;
            dev.RegistedReport = RegistedReport;
            dev.PartsMaintenanceThreshold = PartsMaintenanceThreshold;
            dev.DailyJamThreshold = DailyJamThreshold;
            dev.WarningReport = WarningReport;
            dev.TroubleReport = TroubleReport;
            dev.UnderRegisting = UnderRegisting;
            dev.BillingSetting = BillingSetting;
            dev.InspectionSetting = InspectionSetting;
            dev.ObservationSetting = ObservationSetting;
            dev.PartsMainteThresholdSetting = PartsMainteThresholdSetting;
            dev.DailyJamThresholdSetting = DailyJamThresholdSetting;
            dev.AutoNotificationSetting = AutoNotificationSetting;
            dev.LatestCommResult = LatestCommResult;
            dev.QuickResult = QuickResult;
            dev.FailedInspected = FailedInspected;
            dev.FailedObserved = FailedObserved;
            dev.UnderTrouble = UnderTrouble;
            dev.UnderMaintenance = UnderMaintenance;
            dev.UnderWarning = UnderWarning;
            dev.PartsLimitDipSWSetting = PartsLimitDipSWSetting;
            dev.PartsDeliverySetting = PartsDeliverySetting;
            dev.UnderPartsDelivery = UnderPartsDelivery;
            dev.Gener3rdSpecRom = Gener3rdSpecRom;
            dev.UnderTroubleRelief = UnderTroubleRelief;

            return dev;
        }

        /// <summary>
        /// WebIFのデバイス操作状態からデータを設定する
        /// </summary>
        /// <param name="objWebIF">WebIFのデバイス操作状態オブジェクト</param>
        public void SetFromWebIF(object objWebIF)
        {
            // The base runs first, so Gener3rdSpecRom and the older fields are set before
            // UnderTroubleRelief is read from the same object.
            base.SetFromWebIF(objWebIF);
            cDeviceStatusEX280 dev = (cDeviceStatusEX280)objWebIF;
            UnderTroubleRelief = dev.UnderTroubleRelief;
        }

        /// <summary>
        /// デバイス操作状態の作成時の入力項目チェック
        /// </summary>
        public bool CheckInputItemForCreate()
        {
            // This runs the base creation check, then this class's range check, which begins by
            // running the base range check again.
            base.CheckInputItemForCreate();
            this.CheckValueRange();
            return true;
        }

        /// <summary>
        /// デバイス操作状態の通知時の入力項目チェック
        /// </summary>
        public bool CheckInputItemForSet()
        {
            base.CheckInputItemForSet();
            this.CheckValueRange();
            return true;
        }

        /// <summary>
        /// デバイス操作状態のデータ内容の許容範囲チェック
        /// </summary>
        public bool CheckValueRange()
        {
            base.CheckValueRange();
            // Unlike Gener3rdSpecRom, any negative value passes, not just -1; only 2 through 127
            // throw, so -5 passes and 2 throws.
            if ((UnderTroubleRelief >= 0) && (UnderTroubleRelief != 0) && (UnderTroubleRelief != 1))
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".UnderTroubleRelief");
            }
            return true;
        }
    }
}
