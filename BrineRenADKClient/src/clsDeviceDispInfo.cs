/*
 * Holds the display data for one device and converts it to and from the web-service type
 * WebServiceIF.cDeviceDispInfo. The data covers identifiers, linked center, customer, office and
 * SE references, connection settings, latest counters, status flags, and the choice, ROM and
 * option lists. The constructor sets every numeric flag and counter to -1 and both enums to
 * NOTSELECTED, so a field that was never filled in can be told apart from a real 0. ConvertToWebIF
 * copies each field outward and hands nested ID objects and array elements to their own
 * ConvertToWebIF. SetFromWebIF does the reverse, building new nested objects and arrays from the
 * web object and clearing any the web side sends as null. The input-check methods inspect nothing
 * and return true.
 */
using System;
using BrineRen.ADK.Common;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// 装置確定情報クラス
    /// </summary>
    [Serializable]  // オブジェクトのシリアライズを可能に(ソケットで通信する際,本クラスをシリアライズして伝送する)
    public class clsDeviceDispInfo : clsEntityInfo, ICSRCTask
    {
        //device
        private string _ID;
        /// <summary>
        /// Like every property in this class, ID passes straight through to its backing field with
        /// no validation. Any value, null included, is stored as given and copied unchanged by
        /// ConvertToWebIF.
        /// </summary>
        public string ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        // Center顧客管理センター情報
        private clsCenterID _Center;                            // ADK.NET型    (装置情報の確定顧客管理センター情報) 
        /// <summary>
        /// Null until set. ConvertToWebIF skips a null Center. SetFromWebIF always builds a new
        /// clsCenterID instead of filling the one already held, so a caller keeping the old
        /// reference sees no change.
        /// </summary>
        public clsCenterID Center
        {
            get { return _Center; }
            set { _Center = value; }
        }

        // ComServer通信サーバ情報
        private clsComServerID _ComServer;
        public clsComServerID ComServer
        {
            get { return _ComServer; }
            set { _ComServer = value; }
        }

        // productフィールド
        private string _ProductID;
        public string ProductID
        {
            get { return _ProductID; }
            set { _ProductID = value; }
        }
        private string _PartsNumber;
        public string PartsNumber
        {
            get { return _PartsNumber; }
            set { _PartsNumber = value; }
        }
        private string _SerialNumber;
        public string SerialNumber
        {
            get { return _SerialNumber; }
            set { _SerialNumber = value; }
        }

        // Customer顧客情報
        private clsCustomerID _Customer;                            // ADK.NET型
        /// <summary>
        /// Customer, CustomerDepartment, SalesOffice, ServiceOffice and SE follow the same null
        /// handling as Center in both conversion methods.
        /// </summary>
        public clsCustomerID Customer
        {
            get { return _Customer; }
            set { _Customer = value; }
        }

        // 顧客部門
        private clsDepartmentID _CustomerDepartment;                            // ADK.NET型
        public clsDepartmentID CustomerDepartment
        {
            get { return _CustomerDepartment; }
            set { _CustomerDepartment = value; }
        }

        // SalesOffice販売店情報
        private clsOfficeID _SalesOffice;                                       // ADK.NET型
        public clsOfficeID SalesOffice
        {
            get { return _SalesOffice; }
            set { _SalesOffice = value; }
        }

        // ServiceOffice販社稼動拠点情報
        private clsOfficeID _ServiceOffice;                                       // ADK.NET型
        public clsOfficeID ServiceOffice
        {
            get { return _ServiceOffice; }
            set { _ServiceOffice = value; }
        }

        // SE情報
        private clsSEID _SE;                                                    // ADK.NET型
        public clsSEID SE
        {
            get { return _SE; }
            set { _SE = value; }
        }

        // ControllerIDフィールド
        private string _ControllerID;
        public string ControllerID
        {
            get { return _ControllerID; }
            set { _ControllerID = value; }
        }

        // PHSシリアル番号フィールド
        private string _PHSSerialNumber;
        public string PHSSerialNumber
        {
            get { return _PHSSerialNumber; }
            set { _PHSSerialNumber = value; }
        }

        // 締め日フィールド  
        private sbyte _ClosingDay;
        /// <summary>
        /// Holds -1 after construction, meaning not set. As an sbyte it can only carry values from
        /// -128 to 127, and the web side receives it unchanged.
        /// </summary>
        public sbyte ClosingDay
        {
            get { return _ClosingDay; }
            set { _ClosingDay = value; }
        }

        // モデムフィールド
        private string _ModemName;
        public string ModemName
        {
            get { return _ModemName; }
            set { _ModemName = value; }
        }

        // インストール情報
        private DateTime _MountDate;
        /// <summary>
        /// Not set by the constructor, so it stays default(DateTime), which is DateTime.MinValue,
        /// until assigned. FirstInitConnectionDate and LatestReceiveDate behave the same way.
        /// </summary>
        public DateTime MountDate
        {
            get { return _MountDate; }
            set { _MountDate = value; }
        }
        private string _MountArea;
        public string MountArea
        {
            get { return _MountArea; }
            set { _MountArea = value; }
        }

        // その他の情報
        private int _DeviceType;
        /// <summary>
        /// Starts at -1 rather than 0, so a device type that was never filled in is distinguishable
        /// from a type coded as 0.
        /// </summary>
        public int DeviceType
        {
            get { return _DeviceType; }
            set { _DeviceType = value; }
        }
        private DateTime _FirstInitConnectionDate;
        public DateTime FirstInitConnectionDate
        {
            get { return _FirstInitConnectionDate; }
            set { _FirstInitConnectionDate = value; }
        }

        // 最終情報
        private DateTime _LatestReceiveDate;
        public DateTime LatestReceiveDate
        {
            get { return _LatestReceiveDate; }
            set { _LatestReceiveDate = value; }
        }
        /// <summary>
        /// -1 after construction means no count has been received yet, which keeps a real count of
        /// 0 distinct from missing data. LatestTotalPrint uses the same convention.
        /// </summary>
        private int _LatestTotalCount;
        public int LatestTotalCount
        {
            get { return _LatestTotalCount; }
            set { _LatestTotalCount = value; }
        }
        private int _LatestTotalPrint;
        public int LatestTotalPrint
        {
            get { return _LatestTotalPrint; }
            set { _LatestTotalPrint = value; }
        }

        // 接続先情報
        private enumCommType _CommType;
        /// <summary>
        /// Starts as enumCommType.NOTSELECTED. Both conversion methods use a plain numeric enum
        /// cast, so enumCommType and WebServiceIF.eCommType must keep matching underlying values,
        /// and an undefined number passes through unchecked.
        /// </summary>
        public enumCommType CommType
        {
            get { return _CommType; }
            set { _CommType = value; }
        }
        private string _DevicePhoneNumber;
        public string DevicePhoneNumber
        {
            get { return _DevicePhoneNumber; }
            set { _DevicePhoneNumber = value; }
        }
        private string _DeviceEmail;
        public string DeviceEmail
        {
            get { return _DeviceEmail; }
            set { _DeviceEmail = value; }
        }

        // 暗号化
        private enumEncryption _Encryption;
        /// <summary>
        /// Starts as enumEncryption.NOTSELECTED and is converted by the same numeric cast as
        /// CommType, so the two enum definitions must stay aligned.
        /// </summary>
        public enumEncryption Encryption
        {
            get { return _Encryption; }
            set { _Encryption = value; }
        }

        // ステータス
        private int _Status;
        /// <summary>
        /// -1 after construction marks the status as unset. It is copied as a raw int in both
        /// directions with no mapping.
        /// </summary>
        public int Status
        {
            get { return _Status; }
            set { _Status = value; }
        }

        // 選択仕様
        private clsChoiceInfo[] _Choices;
        /// <summary>
        /// Both conversion methods keep null and empty apart. A null array stays null (or
        /// unassigned on the web object), while an empty array becomes an empty array of the other
        /// type.
        /// </summary>
        public clsChoiceInfo[] Choices
        {
            get { return _Choices; }
            set { _Choices = value; }
        }

        // 保守対象
        private sbyte _ManageFlag;
        public sbyte ManageFlag
        {
            get { return _ManageFlag; }
            set { _ManageFlag = value; }
        }

        // 装置からの登録案内レポートを基に登録された装置かどうか
        private sbyte _RegistedReport;
        /// <summary>
        /// Like the other sbyte flags below, this holds -1 until set. The constructor's comments
        /// list the values each group uses.
        /// </summary>
        public sbyte RegistedReport
        {
            get { return _RegistedReport; }
            set { _RegistedReport = value; }
        }

        // Observation
        private sbyte _PartsMaintenanceThreshold;
        public sbyte PartsMaintenanceThreshold
        {
            get { return _PartsMaintenanceThreshold; }
            set { _PartsMaintenanceThreshold = value; }
        }
        private sbyte _DailyJamThreshold;
        public sbyte DailyJamThreshold
        {
            get { return _DailyJamThreshold; }
            set { _DailyJamThreshold = value; }
        }

        // レポートの結果
        private sbyte _WarningReport;
        public sbyte WarningReport
        {
            get { return _WarningReport; }
            set { _WarningReport = value; }
        }
        private sbyte _TroubleReport;
        public sbyte TroubleReport
        {
            get { return _TroubleReport; }
            set { _TroubleReport = value; }
        }
        private sbyte _UnderRegisting;
        public sbyte UnderRegisting
        {
            get { return _UnderRegisting; }
            set { _UnderRegisting = value; }
        }

        // 設定状況
        private sbyte _AutoNotificationSetting;
        public sbyte AutoNotificationSetting
        {
            get { return _AutoNotificationSetting; }
            set { _AutoNotificationSetting = value; }
        }
        private sbyte _BillingSetting;
        public sbyte BillingSetting
        {
            get { return _BillingSetting; }
            set { _BillingSetting = value; }
        }
        private sbyte _InspectionSetting;
        public sbyte InspectionSetting
        {
            get { return _InspectionSetting; }
            set { _InspectionSetting = value; }
        }
        private sbyte _ObservationSetting;
        public sbyte ObservationSetting
        {
            get { return _ObservationSetting; }
            set { _ObservationSetting = value; }
        }
        private sbyte _PartsMainteThresholdSetting;
        public sbyte PartsMainteThresholdSetting
        {
            get { return _PartsMainteThresholdSetting; }
            set { _PartsMainteThresholdSetting = value; }
        }
        private sbyte _DailyJamThresholdSetting;
        public sbyte DailyJamThresholdSetting
        {
            get { return _DailyJamThresholdSetting; }
            set { _DailyJamThresholdSetting = value; }
        }

        // 通信結果
        private sbyte _LatestCommResult;
        /// <summary>
        /// The meanings of -1 through 4 for this field are listed in the constructor. The value is
        /// carried as a raw sbyte in both conversions.
        /// </summary>
        public sbyte LatestCommResult
        {
            get { return _LatestCommResult; }
            set { _LatestCommResult = value; }
        }

        private sbyte _QuickResult;
        public sbyte QuickResult
        {
            get { return _QuickResult; }
            set { _QuickResult = value; }
        }
        private sbyte _FailedInspected;
        public sbyte FailedInspected
        {
            get { return _FailedInspected; }
            set { _FailedInspected = value; }
        }
        private sbyte _FailedObserved;
        public sbyte FailedObserved
        {
            get { return _FailedObserved; }
            set { _FailedObserved = value; }
        }

        // Incident
        private sbyte _UnderTrouble;
        public sbyte UnderTrouble
        {
            get { return _UnderTrouble; }
            set { _UnderTrouble = value; }
        }
        private sbyte _UnderMaintenance;
        public sbyte UnderMaintenance
        {
            get { return _UnderMaintenance; }
            set { _UnderMaintenance = value; }
        }
        private sbyte _UnderWarning;
        public sbyte UnderWarning
        {
            get { return _UnderWarning; }
            set { _UnderWarning = value; }
        }

        // ROMバージョン情報
        private clsVersionInfo[] _LatestRomVersions;
        /// <summary>
        /// ConvertToWebIF converts each element by calling its own ConvertToWebIF, so every entry
        /// in a non-null array must itself be non-null or that loop throws NullReferenceException.
        /// </summary>
        public clsVersionInfo[] LatestRomVersions
        {
            get { return _LatestRomVersions; }
            set { _LatestRomVersions = value; }
        }

        // オプション情報
        private clsOptionInfo[] _LatestOptions;
        public clsOptionInfo[] LatestOptions
        {
            get { return _LatestOptions; }
            set { _LatestOptions = value; }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public clsDeviceDispInfo()
        {
            // Only fields whose zero value would be ambiguous are set here: numeric flags and
            // counters get -1 and the two enums get NOTSELECTED. Strings, nested IDs, arrays and
            // dates keep their defaults. The clsEntityInfo constructor runs before this body.
            _ClosingDay = -1;
            _DeviceType = -1;
            _LatestTotalCount = -1;
            _LatestTotalPrint = -1;
            _CommType = enumCommType.NOTSELECTED;
            _Encryption = enumEncryption.NOTSELECTED;
            _Status = -1;

            //未設定値	説明（装置がWEBに対して実施していない事を前提とする）
            //-1    未実施
            // 0  有効
            // 1	登録案内レポート受領
            // 2	管理対象
            _ManageFlag = -1;

            //未設定値	説明（装置からの登録案内レポートを基に登録された装置かどうかを管理する）
            //-1	管理対象外で登録
            // 1	管理対象で登録（登録案内レポートを基に）
            _RegistedReport = -1;

            // 未設定値説明
            // -1 通信なし
            //  0 消耗品低下なし
            //  1 消耗品低下検出
            _PartsMaintenanceThreshold = -1;
            // Set to -1 like PartsMaintenanceThreshold above, so both thresholds start out equally
            // unset.
            _DailyJamThreshold = -1;

            //未設定値	説明（装置がWEBに対して実施していない事を前提とする）
            //-1    未実施
            // 0    有効
            // 1    エラー（Fail）
            _WarningReport = -1;
            // TroubleReport and UnderRegisting start at -1, the same unset value as WarningReport.
            _TroubleReport = -1;
            _UnderRegisting = -1;

            // 未設定値説明（装置がWEBに対して実施していない事を前提とする。自動通知設定装置に対してのみ設定する。）
            // -1 未実施
            //  0 無効
            //  1 有効
            _AutoNotificationSetting = -1;
            // 未設定値説明（装置がWEBに対して実施していない事を前提とする。課金設定装置に対してのみ設定する。）
            // -1	未設定
            //  0 無効
            //  1	有効
            _BillingSetting = -1;
            // 未設定値説明
            // -1	未実施
            //  0	無効
            //  1	有効
            _InspectionSetting = -1;
            // Observation and both threshold settings start at -1 as well, the not-performed value
            // shown for InspectionSetting.
            _ObservationSetting = -1;
            _PartsMainteThresholdSetting = -1;
            _DailyJamThresholdSetting = -1;

            // 未設定値説明
            // -1	未実施
            //  0	正常終了
            //  1	通信アプリ側のエラー等による異常終了
            //  2	コア通信ソフトの内部エラー等による異常終了（コア通信ソフトから返されたエラーコードが0でない場合）
            //  3	通信アプリ内キャンセルボタン押下による中断
            //  4	通信アプリ上キャンセルボタン押下しようとしたが、コア通信ソフトの内部エラー等によりキャンセル失敗
            _LatestCommResult = -1;

            // 未設定値説明
            // -1	閾値超過なし（未設定）
            //  0	閾値超過の履歴あり
            //  1	閾値超過ありク（イックチェック）で交換発生中
            _QuickResult = -1;
            // Both failure flags start at -1, the same unset value as QuickResult.
            _FailedInspected = -1;
            _FailedObserved = -1;

            // 未設定値説明
            // -1	発生ステータスなし
            //  0	今回検出
            //  1	以前から検出
            //  2	以前から検出（対応済み）
            _UnderTrouble = -1;
            // UnderMaintenance and UnderWarning share UnderTrouble's -1 start.
            _UnderMaintenance = -1;
            _UnderWarning = -1;
        }

        /// <summary>
        /// ADK.NET型→WebIF.NET型
        /// </summary>
        /// <returns></returns>
        public object ConvertToWebIF()
        {
            // A new web object is built on every call and this instance is left unchanged. Scalars
            // are assigned directly, so -1 sentinels and NOTSELECTED reach the web side as they
            // are, and string fields share their references because strings are immutable.
            WebServiceIF.cDeviceDispInfo webClass = new WebServiceIF.cDeviceDispInfo();

            // エンティティ情報
            webClass.Name = Name;
            // RegisterDate through Memo are inherited from clsEntityInfo and copied without any
            // conversion.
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
                // A null Center is skipped, so the web object's Center keeps whatever value its
                // own constructor gives it. The returned object is cast to the web ID type, and
                // any other type throws InvalidCastException.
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
                // SalesOffice and ServiceOffice share the clsOfficeID type, and both map to
                // WebServiceIF.cOfficeID.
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
            // Copying -1 here tells the web side that no total print count has been received yet.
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

            // lngMaxCnt and lngCnt are shared by the three array loops below. Each loop reassigns
            // lngMaxCnt from its own array before reading it.
            int lngMaxCnt;
            int lngCnt;

            // Status
            webClass.Status = Status;

            // 選択仕様
            if (Choices != null)
            {
                // GetLength(0) equals the length of these one-dimensional arrays. The web array is
                // filled index by index, so order is kept: the element at index 2 lands in web
                // slot 2, and a zero-length array gives an empty web array.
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
                // Same pattern as Choices. A null LatestRomVersions leaves the web array
                // unassigned rather than creating an empty one.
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
                // Options follow the same rule: null stays unassigned, and otherwise each element
                // is converted in order.
                lngMaxCnt = LatestOptions.GetLength(0);
                webClass.LatestOptions = new WebServiceIF.cOptionInfo[lngMaxCnt];
                for (lngCnt = 0; lngCnt < lngMaxCnt; lngCnt++)
                {
                    webClass.LatestOptions[lngCnt] = (WebServiceIF.cOptionInfo)LatestOptions[lngCnt].ConvertToWebIF();
                }
            }
            // The result is typed as object, so callers must cast it to
            // WebServiceIF.cDeviceDispInfo to use it.
            return webClass;    // 戻り値（WebIF.NET型）
        }

        /// <summary>
        /// WebIF.NET型 ⇒ ADK.NET型 に変換
        /// </summary>
        /// <param name="objWebIF"></param>
        public void SetFromWebIF(object objWebIF)
        {
            // The cast throws InvalidCastException when objWebIF is not a
            // WebServiceIF.cDeviceDispInfo. A null argument passes the cast and then fails with
            // NullReferenceException on the first field read.
            WebServiceIF.cDeviceDispInfo webClass = (WebServiceIF.cDeviceDispInfo)objWebIF;

            // エンティティ情報
            Name = webClass.Name;
            RegisterDate = webClass.RegisterDate;
            RegisterUserID = webClass.RegisterUserID;
            UpdateDate = webClass.UpdateDate;
            UpdateUserID = webClass.UpdateUserID;
            ERPID = webClass.ERPID;
            Memo = webClass.Memo;

            // device
            ID = webClass.ID;

            // Center
            if (webClass.Center != null)
            {
                // Unlike ConvertToWebIF, a null nested object on the web side clears the local
                // reference here. After this call each nested ID is null exactly when the web
                // object's is, and a new instance is created each time, so an object held earlier
                // is never modified.
                Center = new clsCenterID();
                Center.SetFromWebIF(webClass.Center);
            }
            else
            {
                Center = null;
            }

            // ComServer
            if (webClass.ComServer != null)
            {
                ComServer = new clsComServerID();
                ComServer.SetFromWebIF(webClass.ComServer);
            }
            else
            {
                ComServer = null;
            }

            // product
            ProductID = webClass.ProductID;
            PartsNumber = webClass.PartsNumber;
            SerialNumber = webClass.SerialNumber;

            // Customer
            if (webClass.Customer != null)
            {
                Customer = new clsCustomerID();
                Customer.SetFromWebIF(webClass.Customer);
            }
            else
            {
                Customer = null;
            }

            // CustomerDepartment
            if (webClass.CustomerDepartment != null)
            {
                CustomerDepartment = new clsDepartmentID();
                CustomerDepartment.SetFromWebIF(webClass.CustomerDepartment);
            }
            else
            {
                CustomerDepartment = null;
            }

            // SalesOffice
            if (webClass.SalesOffice != null)
            {
                SalesOffice = new clsOfficeID();
                SalesOffice.SetFromWebIF(webClass.SalesOffice);
            }
            else
            {
                SalesOffice = null;
            }

            // ServiceOffice
            if (webClass.ServiceOffice != null)
            {
                ServiceOffice = new clsOfficeID();
                ServiceOffice.SetFromWebIF(webClass.ServiceOffice);
            }
            else
            {
                ServiceOffice = null;
            }

            // SE
            if (webClass.SE != null)
            {
                SE = new clsSEID();
                SE.SetFromWebIF(webClass.SE);
            }
            else
            {
                SE = null;
            }

            // ControllerID
            ControllerID = webClass.ControllerID;
            // PHSシリアル番号
            PHSSerialNumber = webClass.PHSSerialNumber;
            // 締め日
            ClosingDay = webClass.ClosingDay;
            // モデム名
            ModemName = webClass.ModemName;

            // インストール情報
            MountDate = webClass.MountDate;
            // Dates and strings are taken as sent. A web-side DateTime.MinValue, for example,
            // becomes the local MountDate unchanged.
            MountArea = webClass.MountArea;

            // その他の情報
            DeviceType = webClass.DeviceType;
            FirstInitConnectionDate = webClass.FirstInitConnectionDate;

            // 最終送受信情報
            LatestReceiveDate = webClass.LatestReceiveDate;
            LatestTotalCount = webClass.LatestTotalCount;
            LatestTotalPrint = webClass.LatestTotalPrint;

            // 接続先情報
            CommType = (enumCommType)webClass.CommType;
            DevicePhoneNumber = webClass.DevicePhoneNumber;
            DeviceEmail = webClass.DeviceEmail;

            // 接続(暗号化)
            Encryption = (enumEncryption)webClass.Encryption;

            // 保守
            ManageFlag = webClass.ManageFlag;
            RegistedReport = webClass.RegistedReport;

            // Observation
            PartsMaintenanceThreshold = webClass.PartsMaintenanceThreshold;
            DailyJamThreshold = webClass.DailyJamThreshold;

            // Report
            WarningReport = webClass.WarningReport;
            TroubleReport = webClass.TroubleReport;
            UnderRegisting = webClass.UnderRegisting;

            // 設定項目
            AutoNotificationSetting = webClass.AutoNotificationSetting;
            BillingSetting = webClass.BillingSetting;
            InspectionSetting = webClass.InspectionSetting;
            ObservationSetting = webClass.ObservationSetting;
            PartsMainteThresholdSetting = webClass.PartsMainteThresholdSetting;
            DailyJamThresholdSetting = webClass.DailyJamThresholdSetting;

            // Quick
            LatestCommResult = webClass.LatestCommResult;
            QuickResult = webClass.QuickResult;
            FailedInspected = webClass.FailedInspected;
            FailedObserved = webClass.FailedObserved;

            // Incident
            UnderTrouble = webClass.UnderTrouble;
            UnderMaintenance = webClass.UnderMaintenance;
            UnderWarning = webClass.UnderWarning;

            // lngMaxCnt starts at 0 here, but each branch that reads it assigns it from its array
            // first.
            int lngMaxCnt = 0;
            int lngCnt;

            // Status
            Status = webClass.Status;

            // 選択仕様
            if (webClass.Choices != null)
            {
                // Each web element gets a new clsChoiceInfo filled through its own SetFromWebIF,
                // so the local array never shares element objects with the web array.
                lngMaxCnt = webClass.Choices.GetLength(0);
                Choices = new clsChoiceInfo[lngMaxCnt];

                for (lngCnt = 0; lngCnt < lngMaxCnt; lngCnt++)
                {
                    Choices[lngCnt] = new clsChoiceInfo();
                    Choices[lngCnt].SetFromWebIF(webClass.Choices[lngCnt]);
                }
            }
            else
            {
                Choices = null;
            }

            //ROM情報を配列に格納する
            if (webClass.LatestRomVersions != null)
            {
                // ROM versions are rebuilt the same way. A null web array sets LatestRomVersions
                // to null instead of keeping the previous list.
                lngMaxCnt = webClass.LatestRomVersions.GetLength(0);
                LatestRomVersions = new clsVersionInfo[lngMaxCnt];
                for (lngCnt = 0; lngCnt < lngMaxCnt; lngCnt++)
                {
                    LatestRomVersions[lngCnt] = new clsVersionInfo();
                    LatestRomVersions[lngCnt].SetFromWebIF(webClass.LatestRomVersions[lngCnt]);
                }
            }
            else
            {
                LatestRomVersions = null;
            }

            //オプション情報を配列に格納する
            if (webClass.LatestOptions != null)
            {
                // Options are rebuilt the same way, replacing any list held before this call.
                lngMaxCnt = webClass.LatestOptions.GetLength(0);
                LatestOptions = new clsOptionInfo[lngMaxCnt];
                for (lngCnt = 0; lngCnt < lngMaxCnt; lngCnt++)
                {
                    LatestOptions[lngCnt] = new clsOptionInfo();
                    LatestOptions[lngCnt].SetFromWebIF(webClass.LatestOptions[lngCnt]);
                }
            }
            else
            {
                LatestOptions = null;
            }
        }

        /// <summary>
        /// 入力チェックメソッド(登録直後)
        /// </summary>
        /// <returns></returns>
        public bool CheckInputItemForCreate()
        {
            // The result of CheckValueRange is ignored and true is returned. A failure can
            // therefore only surface as an exception thrown from CheckValueRange.
            CheckValueRange();
            return true;
        }

        /// <summary>
        /// 入力チェックメソッド(設定直後)
        /// </summary>
        /// <returns></returns>
        public bool CheckInputItemForSet()
        {
            // Same as the create-time check: no field is inspected here, and the method returns
            // true unless CheckValueRange throws.
            CheckValueRange();
            return true;
        }

        /// <summary>
        /// 入力値範囲チェックメソッド
        /// </summary>
        /// <returns></returns>
        public bool CheckValueRange()
        {
            // Returns true without checking anything. Because this method is not virtual, the two
            // input-check methods above call this version even on a subclass that hides it with
            // new.
            return true;
        }
    }
}
