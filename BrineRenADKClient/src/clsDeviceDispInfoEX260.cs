/*
 * Adds a Segment string to the device display data and converts it to and from
 * WebServiceIF.cDeviceDispInfoEX260. Every method hides its base counterpart with new instead of
 * overriding it, so which version runs depends on the static type of the reference used to call
 * it. ConvertToWebIF repeats the entire base field copy against the extended web type and then
 * sets Segment. SetFromWebIF reuses the base copy and then reads Segment. The set-time check
 * requires a non-empty Segment, and both the create-time and set-time checks reject a Segment
 * longer than 64 characters.
 */
using System;
using BrineRen.ADK.Common;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// 装置確定情報クラス
    /// </summary>
    [Serializable]  // オブジェクトのシリアライズを可能に(ソケットで通信する際,本クラスをシリアライズして伝送する)
    public class clsDeviceDispInfoEX260 : clsDeviceDispInfo, ICSRCTask
    {
        //device
        private string _Segment;
        /// <summary>
        /// Null after construction. It is optional at create time, required at set time, and
        /// limited to 64 characters whenever present.
        /// </summary>
        public string Segment
        {
            get { return _Segment; }
            set { _Segment = value; }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public clsDeviceDispInfoEX260() : base()
        {
            // base() has already set the inherited -1 and NOTSELECTED defaults before Segment is
            // nulled here.
            _Segment = null;
        }

        /// <summary>
        /// ADK.NET型→WebIF.NET型
        /// </summary>
        /// <returns></returns>
        public new object ConvertToWebIF()
        {
            // Builds the extended web type directly and copies every inherited field again,
            // because base.ConvertToWebIF would create a plain cDeviceDispInfo. Any field added to
            // the base conversion must also be added here, or EX260 output will lack it.
            WebServiceIF.cDeviceDispInfoEX260 webClass = new WebServiceIF.cDeviceDispInfoEX260();

            // エンティティ情報
            webClass.Name = Name;
            webClass.RegisterDate = RegisterDate;
            webClass.RegisterUserID = RegisterUserID;
            webClass.UpdateDate = UpdateDate;
            webClass.UpdateUserID = UpdateUserID;
            webClass.ERPID = ERPID;
            webClass.Memo = Memo;

            // device
            webClass.ID = ID;

            // Center
            if (Center != null)
            {
                // Null nested objects are skipped here exactly as in the base conversion, leaving
                // the web fields unassigned.
                webClass.Center = (WebServiceIF.cCenterID)Center.ConvertToWebIF();
            }

            // ComServer
            if (ComServer != null)
            {
                webClass.ComServer = (WebServiceIF.cComServerID)ComServer.ConvertToWebIF();
            }

            // product
            webClass.ProductID = ProductID;
            webClass.PartsNumber = PartsNumber;
            webClass.SerialNumber = SerialNumber;

            // Customer
            if (Customer != null)
            {
                webClass.Customer = (WebServiceIF.cCustomerID)Customer.ConvertToWebIF();
            }

            // CustomerDepartment
            if (CustomerDepartment != null)
            {
                webClass.CustomerDepartment = (WebServiceIF.cDepartmentID)CustomerDepartment.ConvertToWebIF();
            }

            // SalesOffice
            if (SalesOffice != null)
            {
                webClass.SalesOffice = (WebServiceIF.cOfficeID)SalesOffice.ConvertToWebIF();
            }

            // ServiceOffice
            if (ServiceOffice != null)
            {
                webClass.ServiceOffice = (WebServiceIF.cOfficeID)ServiceOffice.ConvertToWebIF();
            }

            // SE
            if (SE != null)
            {
                webClass.SE = (WebServiceIF.cSEID)SE.ConvertToWebIF();
            }

            // ControllerID
            webClass.ControllerID = ControllerID;
            // PHSシリアル番号
            webClass.PHSSerialNumber = PHSSerialNumber;
            // 締め日
            webClass.ClosingDay = ClosingDay;
            // モデム名
            webClass.ModemName = ModemName;

            // インストール情報
            webClass.MountDate = MountDate;
            webClass.MountArea = MountArea;

            // その他の情報
            webClass.DeviceType = DeviceType;
            webClass.FirstInitConnectionDate = FirstInitConnectionDate;

            // 最終送受信情報
            webClass.LatestReceiveDate = LatestReceiveDate;
            webClass.LatestTotalCount = LatestTotalCount;
            webClass.LatestTotalPrint = LatestTotalPrint;

            // 接続先情報
            webClass.CommType = (WebServiceIF.eCommType)CommType;
            webClass.DevicePhoneNumber = DevicePhoneNumber;
            webClass.DeviceEmail = DeviceEmail;

            // 接続(暗号化)
            webClass.Encryption = (WebServiceIF.eEncryption)Encryption;

            // 保守
            webClass.ManageFlag = ManageFlag;
            webClass.RegistedReport = RegistedReport;

            // Observation
            webClass.PartsMaintenanceThreshold = PartsMaintenanceThreshold;
            webClass.DailyJamThreshold = DailyJamThreshold;

            // Report
            webClass.WarningReport = WarningReport;
            webClass.TroubleReport = TroubleReport;
            webClass.UnderRegisting = UnderRegisting;

            // 設定項目
            webClass.AutoNotificationSetting = AutoNotificationSetting;
            webClass.BillingSetting = BillingSetting;
            webClass.InspectionSetting = InspectionSetting;
            webClass.ObservationSetting = ObservationSetting;
            webClass.PartsMainteThresholdSetting = PartsMainteThresholdSetting;
            webClass.DailyJamThresholdSetting = DailyJamThresholdSetting;

            // Incident
            webClass.QuickResult = QuickResult;
            webClass.UnderTrouble = UnderTrouble;
            webClass.UnderMaintenance = UnderMaintenance;
            webClass.UnderWarning = UnderWarning;

            // Quick
            webClass.LatestCommResult = LatestCommResult;
            webClass.FailedInspected = FailedInspected;
            webClass.FailedObserved = FailedObserved;

            //  +++ ここからADK.NET版と違う所 +++

            // Segment
            webClass.Segment = Segment;

            //  +++ ここまでADK.NET版と違う所 +++


            int lngMaxCnt;
            int lngCnt;

            // Status
            webClass.Status = Status;

            // 選択仕様
            if (Choices != null)
            {
                // Array handling mirrors the base: a null array stays unassigned, and otherwise
                // elements are converted one by one in index order.
                lngMaxCnt = Choices.GetLength(0);
                webClass.Choices = new WebServiceIF.cChoiceInfo[lngMaxCnt];

                for (lngCnt = 0; lngCnt < lngMaxCnt; lngCnt++)
                {
                    webClass.Choices[lngCnt] = (WebServiceIF.cChoiceInfo)Choices[lngCnt].ConvertToWebIF();
                }
            }

            // ROM情報を配列に格納する
            if (LatestRomVersions != null)
            {
                lngMaxCnt = LatestRomVersions.GetLength(0);
                webClass.LatestRomVersions = new WebServiceIF.cVersionInfo[lngMaxCnt];
                for (lngCnt = 0; lngCnt < lngMaxCnt; lngCnt++)
                {
                    webClass.LatestRomVersions[lngCnt] = (WebServiceIF.cVersionInfo)LatestRomVersions[lngCnt].ConvertToWebIF();
                }
            }
            // オプション情報を配列に格納する
            if (LatestOptions != null)
            {
                lngMaxCnt = LatestOptions.GetLength(0);
                webClass.LatestOptions = new WebServiceIF.cOptionInfo[lngMaxCnt];
                for (lngCnt = 0; lngCnt < lngMaxCnt; lngCnt++)
                {
                    webClass.LatestOptions[lngCnt] = (WebServiceIF.cOptionInfo)LatestOptions[lngCnt].ConvertToWebIF();
                }
            }
            // Returned as object, so callers must cast it to WebServiceIF.cDeviceDispInfoEX260 to
            // reach Segment.
            return webClass;    // 戻り値（WebIF.NET型）
        }

        /// <summary>
        /// WebIF.NET型 ⇒ ADK.NET型 に変換
        /// </summary>
        /// <param name="objWebIF"></param>
        public new void SetFromWebIF(object objWebIF)
        {
            // The base call casts objWebIF to WebServiceIF.cDeviceDispInfo and fills all inherited
            // fields first. The cast below then reads Segment, so the argument must satisfy both
            // casts or an InvalidCastException is thrown after the inherited fields are already
            // written.
            base.SetFromWebIF(objWebIF);

            //webIFを型変換
            WebServiceIF.cDeviceDispInfoEX260 webClass = (WebServiceIF.cDeviceDispInfoEX260)objWebIF;

            //  +++ ここからADK.NET版と違う所 +++

            // Segment
            Segment = webClass.Segment;

            //  +++ ここまでADK.NET版と違う所 +++
        }

        /// <summary>
        /// 入力チェックメソッド(登録直後)
        /// </summary>
        /// <returns></returns>
        public new bool CheckInputItemForCreate()
        {
            // The base create check runs the base CheckValueRange. The next line runs this class's
            // CheckValueRange, which calls the base one again. Segment is not required here, so a
            // null Segment passes.
            base.CheckInputItemForCreate();
            CheckValueRange();
            return true;
        }

        /// <summary>
        /// 入力チェックメソッド(設定直後)
        /// </summary>
        /// <returns></returns>
        public new bool CheckInputItemForSet()
        {
            // Runs the base set check first, then requires Segment. A null or empty Segment throws
            // BRAVOLIX_ParameterException whose message is resource ParamException05 followed by
            // the runtime type name.
            base.CheckInputItemForSet();

            //　Segmentの必須チェック
            if (string.IsNullOrEmpty(Segment))
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException05 + this.GetType().Name);
            }
            // Reached only with a non-empty Segment, so the range check always tests its length
            // here.
            CheckValueRange();
            return true;

        }

        /// <summary>
        /// 入力値範囲チェックメソッド
        /// </summary>
        /// <returns></returns>
        public new bool CheckValueRange()
        {
            // The base range check returns true without checking anything, and its result is not
            // used.
            base.CheckValueRange();

            // 文字列Parts
            if (!string.IsNullOrEmpty(Segment))
            {
                // With the outer test excluding null and empty values, only the upper bound
                // matters here: a 64-character Segment passes and a 65-character one throws.
                if (Segment.Length < 1 || Segment.Length > 64)
                {
                    // The message is resource ParamException04 followed by the runtime type name
                    // and ".Segment", so a subclass reports its own type name.
                    throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".Segment");
                }
            }

            return true;
        }
    }
}
