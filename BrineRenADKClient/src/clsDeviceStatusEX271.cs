/*
 * Adds a Gener3rdSpecRom flag to the device status of clsDeviceStatusEX270 and maps the whole set
 * to cDeviceStatusEX271. ConvertToWebIF copies every inherited property explicitly instead of
 * calling the base conversion, so a property added to the base classes reaches the web object only
 * if it is also copied here. SetFromWebIF and the check methods first run the base version and
 * then handle the new flag. The members have no new or override modifier but still hide the base
 * members, so the static type of the reference picks the version that runs.
 */
using System;

using BrineRen.ADK.Client.WebServiceIF;
using BrineRen.ADK.Common;

namespace BrineRen.ADK.Client
{
    [Serializable]
    public class clsDeviceStatusEX271 : clsDeviceStatusEX270, ICSRCTask
    {
        private sbyte _Gener3rdSpecRom;

        public clsDeviceStatusEX271()
            : base()
        {
            // -1 marks the flag as unset and passes CheckValueRange.
            _Gener3rdSpecRom = -1;
        }

        public sbyte Gener3rdSpecRom
        {
            set { _Gener3rdSpecRom = value; }
            get { return _Gener3rdSpecRom; }
        }

        /// <summary>
        /// WebIFのデバイス操作状態に変換する
        /// </summary>
        /// <returns>cDeviceStatusオブジェクト</returns>
        public object ConvertToWebIF()
        {
            // Every field is assigned from this object's own properties; none comes from the
            // result of the base ConvertToWebIF.
            cDeviceStatusEX271 dev = new cDeviceStatusEX271();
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

            return dev;
        }

        /// <summary>
        /// WebIFのデバイス操作状態からデータを設定する
        /// </summary>
        /// <param name="objWebIF">WebIFのデバイス操作状態オブジェクト</param>
        public void SetFromWebIF(object objWebIF)
        {
            // The base method receives the argument uncast and sets the inherited fields; the cast
            // follows, to read the one added field.
            base.SetFromWebIF(objWebIF);
            cDeviceStatusEX271 dev = (cDeviceStatusEX271)objWebIF;
            Gener3rdSpecRom = dev.Gener3rdSpecRom;
        }

        /// <summary>
        /// デバイス操作状態の作成時の入力項目チェック
        /// </summary>
        public bool CheckInputItemForCreate()
        {
            // The base creation check runs first; this.CheckValueRange then reruns the base range
            // checks through its first line and adds the flag test.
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
            // Only -1 (unset), 0 and 1 are accepted; for example, 2 throws.
            if ((Gener3rdSpecRom != -1) && (Gener3rdSpecRom != 0) && (Gener3rdSpecRom != 1))
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".Gener3rdSpecRom");
            }
            return true;
        }
    }
}
