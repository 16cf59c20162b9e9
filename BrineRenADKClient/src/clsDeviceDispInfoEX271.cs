/*
 * Adds a nested clsDCAID object and an sbyte flag, Gener3rdSpecRom, to the EX270 record; both
 * start unset, as null and -1. ConvertToWebIF copies the whole inherited field list into a new
 * cDeviceDispInfoEX271 and then adds the two new members. SetFromWebIF hands the same interface
 * object to EX270 before reading them, so that object must cast to each level's interface type.
 * Each check runs the parent's version, then the DCAID object's own check when DCAID is present.
 * Unlike the EX270 flags, Gener3rdSpecRom accepts only -1, 0 or 1.
 */
using System;
using BrineRen.ADK.Common;
using BrineRen.ADK.Client.WebServiceIF;

using BrineRen.ADK.Client.Properties;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// 拡張情報(アプリケーションID付き)付き機器詳細情報クラス
    /// </summary>
    [Serializable]
    public class clsDeviceDispInfoEX271 : clsDeviceDispInfoEX270, ICSRCTask
    {

        #region プロパティ

        /// <summary>
        /// ソリューションROMバージョン フラグ
        /// (0:汎用ROM)
        /// (1:ソリューションROM)
        /// </summary>
        private sbyte _Gener3rdSpecRom;
        /// <summary>
        /// 定受アプリケーションID 情報
        /// </summary>
        private clsDCAID _DCAID;

        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public clsDeviceDispInfoEX271()
        {
            // -1 means omitted, and it is the only negative value CheckValueRange accepts.
            _Gener3rdSpecRom = -1;
            // A null DCAID is allowed: it skips the DCAID conversion and every DCAID check below.
            _DCAID = null;
        }

        #endregion

        #region プロパティ

        /// <summary>
        /// ソリューション情報
        /// </summary>
        public clsDCAID DCAID
        {
            get { return _DCAID; }
            set { _DCAID = value; }
        }

        /// <summary>
        /// ソリューションROMバージョンフラグ
        /// </summary>
        public sbyte Gener3rdSpecRom
        {
            get { return _Gener3rdSpecRom; }
            set { _Gener3rdSpecRom = value; }
        }

        #endregion

        #region メソッド
        /// <summary>
        /// WebAPIクライアント情報に変換して返却する
        /// </summary>
        /// <returns>WebAPIクライアント情報</returns>
        public object ConvertToWebIF()
        {
            // 自クラスへ変換
            cDeviceDispInfoEX271 tmpWebIf = new cDeviceDispInfoEX271();

            // As in EX270, the inherited fields are listed here instead of calling the base
            // conversion. A field added lower in the chain must also be added here.
            tmpWebIf.Name = Name;
            tmpWebIf.RegisterDate = RegisterDate;
            tmpWebIf.RegisterUserID = RegisterUserID;
            tmpWebIf.UpdateDate = UpdateDate;
            tmpWebIf.UpdateUserID = UpdateUserID;
            tmpWebIf.ERPID = ERPID;
            tmpWebIf.Memo = Memo;
            tmpWebIf.ID = ID;
            tmpWebIf.ProductID = ProductID;
            tmpWebIf.PartsNumber = PartsNumber;
            tmpWebIf.SerialNumber = SerialNumber;
            tmpWebIf.ControllerID = ControllerID;
            tmpWebIf.PHSSerialNumber = PHSSerialNumber;
            tmpWebIf.ClosingDay = ClosingDay;
            tmpWebIf.ModemName = ModemName;
            tmpWebIf.MountDate = MountDate;
            tmpWebIf.MountArea = MountArea;
            tmpWebIf.DeviceType = DeviceType;
            tmpWebIf.FirstInitConnectionDate = FirstInitConnectionDate;
            tmpWebIf.LatestReceiveDate = LatestReceiveDate;
            tmpWebIf.LatestTotalCount = LatestTotalCount;
            tmpWebIf.LatestTotalPrint = LatestTotalPrint;
            // These two fields are cast into the interface enum types; everything else is a direct
            // assignment.
            tmpWebIf.CommType = (eCommType)CommType;
            tmpWebIf.DevicePhoneNumber = DevicePhoneNumber;
            tmpWebIf.DeviceEmail = DeviceEmail;
            tmpWebIf.Encryption = (eEncryption)Encryption;
            tmpWebIf.ManageFlag = ManageFlag;
            tmpWebIf.RegistedReport = RegistedReport;
            tmpWebIf.PartsMaintenanceThreshold = PartsMaintenanceThreshold;
            tmpWebIf.DailyJamThreshold = DailyJamThreshold;
            tmpWebIf.WarningReport = WarningReport;
            tmpWebIf.TroubleReport = TroubleReport;
            tmpWebIf.UnderRegisting = UnderRegisting;
            tmpWebIf.AutoNotificationSetting = AutoNotificationSetting;
            tmpWebIf.BillingSetting = BillingSetting;
            tmpWebIf.InspectionSetting = InspectionSetting;
            tmpWebIf.ObservationSetting = ObservationSetting;
            tmpWebIf.PartsMainteThresholdSetting = PartsMainteThresholdSetting;
            tmpWebIf.DailyJamThresholdSetting = DailyJamThresholdSetting;
            tmpWebIf.LatestCommResult = LatestCommResult;
            tmpWebIf.QuickResult = QuickResult;
            tmpWebIf.FailedInspected = FailedInspected;
            tmpWebIf.FailedObserved = FailedObserved;
            tmpWebIf.UnderTrouble = UnderTrouble;
            tmpWebIf.UnderMaintenance = UnderMaintenance;
            tmpWebIf.UnderWarning = UnderWarning;
            tmpWebIf.Segment = Segment;
            tmpWebIf.PartsDeliverySetting = PartsDeliverySetting;
            tmpWebIf.UnderPartsDelivery = UnderPartsDelivery;
            // A null nested member is skipped, and the interface member keeps its constructed
            // value.
            if (Center != null)
            {
                tmpWebIf.Center = (cCenterID)Center.ConvertToWebIF();
            }
            if (ComServer != null)
            {
                tmpWebIf.ComServer = (cComServerID)ComServer.ConvertToWebIF();
            }
            if (Customer != null)
            {
                tmpWebIf.Customer = (cCustomerID)Customer.ConvertToWebIF();
            }
            if (CustomerDepartment != null)
            {
                tmpWebIf.CustomerDepartment = (cDepartmentID)CustomerDepartment.ConvertToWebIF();
            }
            if (SalesOffice != null)
            {
                tmpWebIf.SalesOffice = (cOfficeID)SalesOffice.ConvertToWebIF();
            }
            if (ServiceOffice != null)
            {
                tmpWebIf.ServiceOffice = (cOfficeID)ServiceOffice.ConvertToWebIF();
            }
            if (SE != null)
            {
                tmpWebIf.SE = (cSEID)SE.ConvertToWebIF();
            }
            int tmpArraySize;
            // The arrays are converted element by element at the same index, and every element
            // must be non-null. A null array is skipped, while an empty array becomes a
            // zero-length one.
            if (Choices != null)
            {
                tmpArraySize = Choices.GetLength(0);
                tmpWebIf.Choices = new cChoiceInfo[tmpArraySize];
                for (int i = 0; i < tmpArraySize; i++)
                {
                    tmpWebIf.Choices[i] = (cChoiceInfo)Choices[i].ConvertToWebIF();
                }
            }
            if (LatestRomVersions != null)
            {
                tmpArraySize = LatestRomVersions.GetLength(0);
                tmpWebIf.LatestRomVersions = new cVersionInfo[tmpArraySize];
                for (int i = 0; i < tmpArraySize; i++)
                {
                    tmpWebIf.LatestRomVersions[i] = (cVersionInfo)LatestRomVersions[i].ConvertToWebIF();
                }
            }
            if (LatestOptions != null)
            {
                tmpArraySize = LatestOptions.GetLength(0);
                tmpWebIf.LatestOptions = new cOptionInfo[tmpArraySize];
                for (int i = 0; i < tmpArraySize; i++)
                {
                    tmpWebIf.LatestOptions[i] = (cOptionInfo)LatestOptions[i].ConvertToWebIF();
                }
            }
            // DCAID converts itself and is cast to cDCAID. When DCAID is null, the interface DCAID
            // is left as constructed.
            if (DCAID != null)
            {
                tmpWebIf.DCAID = (cDCAID)DCAID.ConvertToWebIF();
            }
            // The flag is copied even when it is -1, so an omitted value stays omitted on the
            // interface side.
            tmpWebIf.Gener3rdSpecRom = Gener3rdSpecRom;
            return tmpWebIf;
        }

        /// <summary>
        /// WebAPIクライアント情報からEnterpriseServer情報へ変換
        /// </summary>
        /// <param name="objWebIF">ConvertToWebIFで得られるオブジェクト</param>
        public new void SetFromWebIF(object objWebIF)
        {
            // EX270 reads the shared fields and its two flags from the same object. If objWebIF is
            // not a cDeviceDispInfoEX271, the cast below throws InvalidCastException after those
            // fields have already been overwritten.
            base.SetFromWebIF(objWebIF);

            // 自クラスで必要な情報だけ再度取得
            cDeviceDispInfoEX271 tmpWebIF = (cDeviceDispInfoEX271)objWebIF;

            // A new clsDCAID is built only when the source has a DCAID. When the source's DCAID is
            // null, this instance keeps any DCAID it already had rather than clearing it.
            if (tmpWebIF.DCAID != null)
            {
                DCAID = new clsDCAID();
                DCAID.SetFromWebIF(tmpWebIF.DCAID);
            }

            // The flag is taken as sent, with no range check here.
            Gener3rdSpecRom = tmpWebIF.Gener3rdSpecRom;
        }

        /// <summary>
        /// 入力情報チェック(登録機器新規登録用)例外発生時はthrowする
        /// </summary>
        /// <returns>入力値エラーの場合は false</returns>
        public new bool CheckInputItemForCreate()
        {
            // 親クラスのチェック
            base.CheckInputItemForCreate();

            // 子クラスのチェック
            if (DCAID != null)
            {
                // The nested DCAID is checked with its own create rules only when it is present.
                DCAID.CheckInputItemForCreate();
            }

            // 値域チェック
            CheckValueRange();

            // CheckValueRange above also checks DCAID's range again, and true is reached only if
            // nothing threw.
            return true;
        }

        /// <summary>
        /// 入力情報チェック(登録機器詳細更新用)例外発生時はthrowする
        /// </summary>
        /// <returns>入力値エラーの場合は false</returns>
        public new bool CheckInputItemForSet()
        {
            // 親クラスのチェック
            base.CheckInputItemForSet();

            // 子クラスのチェック
            if (DCAID != null)
            {
                // Update rules for the nested DCAID apply only when DCAID is present; a null DCAID
                // passes.
                DCAID.CheckInputItemForSet();
            }

            // 値域チェック
            CheckValueRange();

            return true;
        }

        /// <summary>
        /// 値域チェック
        /// </summary>
        /// <returns>値域オーバーの場合は false</returns>
        public new bool CheckValueRange()
        {
            // 親クラスのチェック
            base.CheckValueRange();

            // 定受アプリケーションID情報
            if (DCAID != null)
            {
                // DCAID's own range check runs before this class's flag, so a bad DCAID is
                // reported first.
                DCAID.CheckValueRange();
            }

            // ソリューションROM
            // 省略できるので、-1→省略、それ以外は厳密にチェック
            if (Gener3rdSpecRom != -1 &&
                Gener3rdSpecRom != 0 &&
                Gener3rdSpecRom != 1)
            {
                // Only -1 counts as omitted here, unlike the EX270 flags where any negative
                // passes. For example, -1, 0 and 1 pass, while -2 and 2 throw.
                throw new BRAVOLIX_ParameterException(Resources.ParamException04 + this.GetType().Name + ".Gener3rdSpecRom");
            }

            // A bad value always throws, so this method returns only true.
            return true;
        }
        #endregion

    }
}
