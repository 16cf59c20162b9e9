/*
 * Adds tandem-group data to the EX280 record: two strings, TandemGroupNumber and
 * TandemPairSerialNO, which start null, and an sbyte TandemType, which starts at -1.
 * ConvertToWebIF copies the full inherited field list plus these three fields into a new
 * cDeviceDispInfoEX281. SetFromWebIF lets EX280 and its bases read the rest of the same object
 * before it overwrites the three fields. CheckValueRange limits each string to 16 characters when
 * set, and TandemType to -1 or 0 to 2. The create and update checks add only the parent checks and
 * this range check.
 */
using System;
using BrineRen.ADK.Common;
using BrineRen.ADK.Client.WebServiceIF;

using BrineRen.ADK.Client.Properties;
 namespace BrineRen.ADK.Client
{
    /// <summary>
    /// 拡張情報(タンデムグループ登録対応)付き機器詳細情報クラス
    /// </summary>
    [Serializable]
    public class clsDeviceDispInfoEX281 : clsDeviceDispInfoEX280, ICSRCTask
    {
        #region プロパティ

        /// <summary>
        /// タンデムグループ番号
        /// </summary>
        private string _TandemGroupNumber;
        /// <summary>
        /// タンデムタイプ
        /// </summary>
        private sbyte _TandemType;
        /// <summary>
        /// （タンデム時）ペア機番
        /// </summary>
        private string _TandemPairSerialNO;

        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public clsDeviceDispInfoEX281()
        {
            // Null strings and a TandemType of -1 are the unset values, and CheckValueRange skips
            // them.
            _TandemGroupNumber = null;
            _TandemPairSerialNO = null;
            _TandemType = -1;
        }
        #endregion

        #region パブリック プロパティ
        /// <summary>
        /// タンデムグループ番号
        /// </summary>
        public string TandemGroupNumber
        {
            get { return _TandemGroupNumber; }
            set { _TandemGroupNumber = value; }
        }
        /// <summary>
        /// タンデムタイプ
        /// </summary>
        public sbyte TandemType
        {
            get { return _TandemType; }
            set { _TandemType = value; }
        }
        /// <summary>
        /// （タンデム時）ペア機番
        /// </summary>
        public string TandemPairSerialNO
        {
            get { return _TandemPairSerialNO; }
            set { _TandemPairSerialNO = value; }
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
            cDeviceDispInfoEX281 tmpWebIf = new cDeviceDispInfoEX281();

            // Every inherited field is listed again rather than calling the base conversion. A
            // field added in any base class must be copied here too, or it is missing from the
            // EX281 interface object.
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
            // These are cast into the interface enum types, while the rest are plain assignments.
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
            tmpWebIf.UnderTroubleRelief = UnderTroubleRelief;
            // The tandem fields are copied as they are; null strings and a TandemType of -1 pass
            // through unchanged.
            tmpWebIf.TandemGroupNumber = TandemGroupNumber;
            tmpWebIf.TandemPairSerialNO = TandemPairSerialNO;
            tmpWebIf.TandemType = TandemType;

            // Nested members convert themselves only when they are present. A null member leaves
            // the interface member as constructed.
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
            // For each array, a null array is skipped and an empty one becomes a zero-length
            // array. Every element must be non-null because ConvertToWebIF is called on it.
            int tmpArraySize;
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
            // A null DCAID is skipped, while Gener3rdSpecRom is copied even when it is -1.
            if (DCAID != null)
            {
                tmpWebIf.DCAID = (cDCAID)DCAID.ConvertToWebIF();
            }
            tmpWebIf.Gener3rdSpecRom = Gener3rdSpecRom;

            // Callers must cast this object to cDeviceDispInfoEX281 to reach the tandem fields.
            return tmpWebIf;
        }

        /// <summary>
        /// WebAPIクライアント情報からEnterpriseServer情報へ変換
        /// </summary>
        /// <param name="objWebIF">ConvertToWebIFで得られるオブジェクト</param>
        public new void SetFromWebIF(object objWebIF)
        {
            // The base chain reads its fields from this same object first. If the object is not a
            // cDeviceDispInfoEX281, the cast below throws InvalidCastException after those fields
            // are already overwritten.
            base.SetFromWebIF(objWebIF);

            // 自クラスで必要な情報だけ再度取得
            cDeviceDispInfoEX281 tmpWebIF = (cDeviceDispInfoEX281)objWebIF;

            // Unlike DCAID in EX271, these fields are overwritten even when the source value is
            // null, so a null on the interface side clears any previous value here. No range check
            // runs at this point.
            TandemGroupNumber = tmpWebIF.TandemGroupNumber;
            TandemPairSerialNO = tmpWebIF.TandemPairSerialNO;
            TandemType = tmpWebIF.TandemType;
        }

        /// <summary>
        /// 入力情報チェック(登録機器新規登録用)例外発生時はthrowする
        /// </summary>
        /// <returns>入力値エラーの場合は false</returns>
        public new bool CheckInputItemForCreate()
        {
            // 親クラスのチェック
            base.CheckInputItemForCreate();

            // 値域チェック
            CheckValueRange();

            // The create path adds no required tandem fields. Failures surface only as exceptions,
            // so true is the only value returned.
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

            // 値域チェック
            CheckValueRange();

            // The update path checks the same rules as the create path at this level, so none of
            // the tandem fields is required here.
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

            // A null group number skips the length check, and an empty string passes.
            if (TandemGroupNumber != null)
            {
                // 16 characters pass and 17 throw. Length counts UTF-16 code units, so a character
                // outside the Basic Multilingual Plane counts as two.
                if (TandemGroupNumber.Length > 16)
                {
                    throw new BRAVOLIX_ParameterException(Resources.ParamException04 + this.GetType().Name + ".TandemGroupNumber");
                }
            }

            // -1 marks TandemType as unset and skips the check.
            if (TandemType != -1)
            {
                // Together with the -1 test, this admits exactly -1, 0, 1 and 2. For example, -2
                // and 3 both throw.
                if (TandemType < 0 || TandemType > 2)
                {
                    throw new BRAVOLIX_ParameterException(Resources.ParamException04 + this.GetType().Name + ".TandemType");
                }
            }

            // The pair serial follows the same rule as the group number: null skips the check, and
            // lengths up to 16 pass.
            if (TandemPairSerialNO != null)
            {
                // For example, a 17-character pair serial throws, with the message naming
                // TandemPairSerialNO.
                if (TandemPairSerialNO.Length > 16)
                {
                    throw new BRAVOLIX_ParameterException(Resources.ParamException04 + this.GetType().Name + ".TandemPairSerialNO");
                }
            }

            // The checks run in the order group number, type, pair serial, so when several values
            // are bad only the first is reported. True is returned only when all three pass.
            return true;
        }
        #endregion
    }

}
