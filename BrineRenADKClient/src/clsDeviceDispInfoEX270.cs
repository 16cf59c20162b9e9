/*
 * Extends the EX260 device detail record with two sbyte flags, PartsDeliverySetting and
 * UnderPartsDelivery, and carries them to and from the web interface type cDeviceDispInfoEX270.
 * ConvertToWebIF builds that interface object by copying each inherited field itself rather than
 * calling a base conversion. SetFromWebIF lets the base class read the shared fields and then
 * reads only the two flags. The create and update checks run the parent's check first, then this
 * class's CheckValueRange, and report a bad value only by throwing the parameter exception.
 */
using System;
using BrineRen.ADK.Common;
using BrineRen.ADK.Client.WebServiceIF;

using BrineRen.ADK.Client.Properties;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// 拡張情報(リモート定期品交対象フラグ有り)付き機器詳細情報クラス
    /// </summary>
    [Serializable]
    public class clsDeviceDispInfoEX270 : clsDeviceDispInfoEX260, ICSRCTask
    {
        #region プロパティ
        /// <summary>
        /// リモート定期品交対象フラグ
        /// </summary>
        private sbyte _PartsDeliverySetting;
        /// <summary>
        /// 定期品交閾値超過発生フラグ：(1:発生中)
        /// </summary>
        private sbyte _UnderPartsDelivery;

        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public clsDeviceDispInfoEX270()
        {
            // -1 marks a flag as not set. CheckValueRange lets every negative value through, so a
            // fresh instance passes validation without these flags being filled in.
            _PartsDeliverySetting = -1;
            _UnderPartsDelivery = -1;
        }
        #endregion

        #region プロパティ
        /// <summary>
        /// リモート定期品交対象フラグ
        /// </summary>
        public sbyte PartsDeliverySetting
        {
            get { return _PartsDeliverySetting; }
            set { _PartsDeliverySetting = value; }
        }
        /// <summary>
        /// 定期品交閾値超過発生フラグ
        /// </summary>
        public sbyte UnderPartsDelivery
        {
            get { return _UnderPartsDelivery; }
            set { _UnderPartsDelivery = value; }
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
            cDeviceDispInfoEX270 tmpWebIf = new cDeviceDispInfoEX270();

            // The base conversion is not called, so every inherited field is copied here by hand.
            // A field added to a base class reaches the interface object only if a line is added
            // here and in each derived class's conversion, which repeats this list.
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
            // CommType and Encryption are cast into the interface enum types eCommType and
            // eEncryption; the other fields are assigned as they are.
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
            // Both flags go across unchanged, including the -1 not-set value.
            tmpWebIf.PartsDeliverySetting = PartsDeliverySetting;
            tmpWebIf.UnderPartsDelivery = UnderPartsDelivery;
            // Each nested object converts itself and is cast to the matching interface type. When
            // the source member is null the step is skipped, and the interface member keeps
            // whatever the new object was constructed with.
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
            // A null array is skipped, and an empty one becomes a zero-length array. Otherwise
            // each element is converted at the same index, so three source elements give a
            // three-element interface array. Every element must be non-null, because
            // ConvertToWebIF is called on it.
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
            // The return type is object, so callers must cast the result to cDeviceDispInfoEX270
            // to use its members.
            return tmpWebIf;
        }

        /// <summary>
        /// WebAPIクライアント情報からEnterpriseServer情報へ変換
        /// </summary>
        /// <param name="objWebIF">ConvertToWebIFで得られるオブジェクト</param>
        public void SetFromWebIF(object objWebIF)
        {
            // The base class reads its fields from the same object first. The cast below then
            // throws InvalidCastException if the object is not a cDeviceDispInfoEX270, after the
            // base work is already done.
            base.SetFromWebIF(objWebIF);

            // 自クラスで必要な情報だけ再度取得
            cDeviceDispInfoEX270 tmpWebIF = (cDeviceDispInfoEX270)objWebIF;

            // Values are taken as sent; nothing here checks their range.
            PartsDeliverySetting = tmpWebIF.PartsDeliverySetting;
            UnderPartsDelivery = tmpWebIF.UnderPartsDelivery;
        }

        /// <summary>
        /// 入力情報チェック(登録機器新規登録用)例外発生時はthrowする
        /// </summary>
        /// <returns>入力値エラーの場合は false</returns>
        public bool CheckInputItemForCreate()
        {
            // 親クラスのチェック
            base.CheckInputItemForCreate();

            // 値域チェック
            CheckValueRange();

            // Failures arrive only as exceptions, so true is the only value returned.
            // CheckValueRange is not virtual, so the call above runs this class's version even on
            // a derived instance.
            return true;
        }

        /// <summary>
        /// 入力情報チェック(登録機器詳細更新用)例外発生時はthrowする
        /// </summary>
        /// <returns>入力値エラーの場合は false</returns>
        public bool CheckInputItemForSet()
        {
            // 親クラスのチェック
            base.CheckInputItemForSet();

            // 必須項目のチェック
            // Segment
            if (string.IsNullOrEmpty(Segment))
            {
                // This check applies to updates only: a null or empty Segment is rejected, while
                // one made only of spaces passes. GetType().Name gives the runtime type, so on a
                // clsDeviceDispInfoEX281 instance the message names that class.
                throw new BRAVOLIX_ParameterException(Resources.ParamException05 + this.GetType().Name);
            }

            // 値域チェック
            CheckValueRange();

            return true;
        }

        /// <summary>
        /// 値域チェック
        /// </summary>
        /// <returns>値域オーバーの場合は false</returns>
        public bool CheckValueRange()
        {
            // 親クラスのチェック
            base.CheckValueRange();

            // PartsDeliverySetting、UnderPartsDelivery
            if (PartsDeliverySetting >= 0 &&
                PartsDeliverySetting != 0 &&
                PartsDeliverySetting != 1)
            {
                // Only the values 2 to 127 are rejected, because any negative value counts as
                // unset. For example, -1 and -5 pass, 0 and 1 pass, and 2 throws.
                throw new BRAVOLIX_ParameterException(Resources.ParamException04 + this.GetType().Name + ".PartsDeliverySetting");
            }
            if (UnderPartsDelivery >= 0 &&
                UnderPartsDelivery != 0 &&
                UnderPartsDelivery != 1)
            {
                // The same rule applies here, but it runs only after PartsDeliverySetting has
                // passed. If both flags are bad, the message names PartsDeliverySetting.
                throw new BRAVOLIX_ParameterException(Resources.ParamException04 + this.GetType().Name + ".UnderPartsDelivery");
            }

            // An out-of-range value always ends in an exception, so false is never returned.
            return true;
        }

        #endregion

    }
}
