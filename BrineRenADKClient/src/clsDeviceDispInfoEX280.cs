/*
 * Adds one sbyte flag, UnderTroubleRelief, to the EX271 record; it starts at -1. ConvertToWebIF
 * builds a cDeviceDispInfoEX280 by copying the full inherited field list, the nested objects, the
 * arrays, DCAID and Gener3rdSpecRom, followed by this flag. SetFromWebIF lets EX271 and its bases
 * read everything else from the same interface object before reading the flag. The create and
 * update checks add nothing beyond the parent checks and this class's CheckValueRange, which
 * rejects only values of 2 and above.
 */
using System;
using BrineRen.ADK.Common;
using BrineRen.ADK.Client.WebServiceIF;

using BrineRen.ADK.Client.Properties;


namespace BrineRen.ADK.Client
{
    /// <summary>
    /// 拡張情報(トラブル軽減有り)付き機器詳細情報クラス
    /// </summary>
    [Serializable]
    public class clsDeviceDispInfoEX280 : clsDeviceDispInfoEX271, ICSRCTask
    {
        #region プロパティ

        /// <summary>
        /// 30日判定 情報
        /// </summary>
        private sbyte _UnderTroubleRelief;

        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public clsDeviceDispInfoEX280()
        {
            // -1 stands for not set; CheckValueRange passes every negative value.
            _UnderTroubleRelief = -1;
        }
        #endregion

        #region プロパティ
        /// <summary>
        /// トラブル軽減：発生フラグ
        /// </summary>
        public sbyte UnderTroubleRelief
        {
            get { return _UnderTroubleRelief; }
            set { _UnderTroubleRelief = value; }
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
            cDeviceDispInfoEX280 tmpWebIf = new cDeviceDispInfoEX280();

            // The conversion repeats the complete inherited field list instead of calling the base
            // conversion. A field added to any base class must also be copied here, or it is lost
            // in the EX280 interface object.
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
            // The flag is copied as is, -1 included.
            tmpWebIf.UnderTroubleRelief = UnderTroubleRelief;

            // Each nested member that is present converts itself and is cast to its interface
            // type. A null member is skipped and left as constructed.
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
            // For each array, a null array is skipped, an empty one becomes a zero-length array,
            // and the elements must be non-null because each one is converted.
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
            // DCAID and Gener3rdSpecRom come from EX271 and are copied the same way that class
            // copies them.
            if (DCAID != null)
            {
                tmpWebIf.DCAID = (cDCAID)DCAID.ConvertToWebIF();
            }
            tmpWebIf.Gener3rdSpecRom = Gener3rdSpecRom;

            // The caller has to cast this object to cDeviceDispInfoEX280 to reach its members.
            return tmpWebIf;
        }

        /// <summary>
        /// WebAPIクライアント情報からEnterpriseServer情報へ変換
        /// </summary>
        /// <param name="objWebIF">ConvertToWebIFで得られるオブジェクト</param>
        public new void SetFromWebIF(object objWebIF)
        {
            // The base chain reads its fields from this same object first. The cast below throws
            // InvalidCastException if the object is not a cDeviceDispInfoEX280, after the base
            // fields are already set.
            base.SetFromWebIF(objWebIF);

            // 自クラスで必要な情報だけ再度取得
            cDeviceDispInfoEX280 tmpWebIF = (cDeviceDispInfoEX280)objWebIF;

            // The flag is taken without a range check.
            UnderTroubleRelief = tmpWebIF.UnderTroubleRelief;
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

            // Failures surface only as exceptions from the parent check or CheckValueRange, so
            // this method returns only true.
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

            // The update path adds no required fields at this level; it repeats the parent check
            // and then the range check.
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

            // 30日判定
            if (UnderTroubleRelief >= 0 &&
                UnderTroubleRelief != 0 &&
                UnderTroubleRelief != 1)
            {
                // Any negative value passes as unset, 0 and 1 pass, and 2 to 127 throw. For
                // example, -3 passes and 5 throws. The message ends with the runtime type name and
                // the property name.
                throw new BRAVOLIX_ParameterException(Resources.ParamException04 + this.GetType().Name + ".UnderTroubleRelief");
            }

            // A bad value always ends in an exception, so true is the only value returned.
            return true;
        }
        #endregion

    }
}
