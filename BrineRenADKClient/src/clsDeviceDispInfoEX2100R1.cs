/*
 * Extends the EX2100 device display record with a host name, an installation location, an IP
 * address and a third-device flag, and carries them to and from cDeviceDispInfoEX2100R1.
 * ConvertToWebIF builds the R1 web object with every inherited field and then adds the four R1
 * fields. SetFromWebIF lets the EX2100 version read the inherited fields from the same object
 * before it copies the R1 fields. The checks add no R1 rules and only run the EX2100 ones. As in
 * the parent, the methods hide rather than override, and the class re-lists ICSRCTask so that
 * interface calls reach these versions.
 */
using System;
using System.Runtime.Serialization.Formatters.Soap;
using BrineRen.ADK.Common;

using BrineRen.ADK.Client;
using BrineRen.ADK.Client.WebServiceIF;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// デバイス情報表示クラス（EX2100-R1）
    /// </summary>
    [Serializable]
    public class clsDeviceDispInfoEX2100R1 : clsDeviceDispInfoEX2100, ICSRCTask
    {
        /// <summary>
        /// 第三部品管理装置フラグ
        /// </summary>
        private bool _ThirdDeviceFlag;
        /// <summary>
        /// 機器ホスト名
        /// </summary>
        private string _DeviceHostName;
        /// <summary>
        /// 機器設置場所
        /// </summary>
        private string _DeviceLocation;
        /// <summary>
        /// IPアドレス
        /// </summary>
        private string _IPAddress;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public clsDeviceDispInfoEX2100R1()
            : base()
        {
            // The R1 fields start as false and null. No check in this class rejects those
            // defaults.
            _ThirdDeviceFlag = false;
            _DeviceHostName = null;
            _DeviceLocation = null;
            _IPAddress = null;
        }

        /// <summary>
        /// 第三部品管理装置フラグ 取得/設定
        /// </summary>
        public bool ThirdDeviceFlag
        {
            get { return _ThirdDeviceFlag; }
            set { _ThirdDeviceFlag = value; }
        }
        /// <summary>
        /// 機器ホスト名 取得/設定
        /// </summary>
        public string DeviceHostName
        {
            get { return _DeviceHostName; }
            // DeviceHostName and DeviceLocation are stored as given, with no length or content
            // rule. Null, an empty string or any long text passes CheckValueRange.
            set { _DeviceHostName = value; }
        }
        /// <summary>
        /// 機器設置場所 取得/設定
        /// </summary>
        public string DeviceLocation
        {
            get { return _DeviceLocation; }
            set { _DeviceLocation = value; }
        }
        /// <summary>
        /// IPアドレス 取得/設定
        /// </summary>
        public string IPAddress
        {
            get { return _IPAddress; }
            // IPAddress is held as a plain string. Nothing here parses it or checks its format, so
            // any text, including null, is kept and sent on.
            set { _IPAddress = value; }
        }

        /// <summary>
        /// WebIF用クラスに変換します。
        /// </summary>
        /// <returns>WebIFクラスのインスタンス</returns>
        public new object ConvertToWebIF()
        {
            // WebIF用クラスのインスタンスの生成
            cDeviceDispInfoEX2100R1 oDeviceDispInfoEX2100R1WebIF = new cDeviceDispInfoEX2100R1();

            // プロパティのセット
            oDeviceDispInfoEX2100R1WebIF.Name = this.Name;
            // The EX2100 conversion would produce a cDeviceDispInfoEX2100 rather than this R1
            // type, so every inherited field is assigned again here. A field added to a parent's
            // list must also be added here to reach the R1 web object.
            oDeviceDispInfoEX2100R1WebIF.RegisterDate = this.RegisterDate;
            oDeviceDispInfoEX2100R1WebIF.RegisterUserID = this.RegisterUserID;
            oDeviceDispInfoEX2100R1WebIF.UpdateDate = this.UpdateDate;
            oDeviceDispInfoEX2100R1WebIF.UpdateUserID = this.UpdateUserID;
            oDeviceDispInfoEX2100R1WebIF.ERPID = this.ERPID;
            oDeviceDispInfoEX2100R1WebIF.Memo = this.Memo;
            oDeviceDispInfoEX2100R1WebIF.ID = this.ID;
            oDeviceDispInfoEX2100R1WebIF.ProductID = this.ProductID;
            oDeviceDispInfoEX2100R1WebIF.PartsNumber = this.PartsNumber;
            oDeviceDispInfoEX2100R1WebIF.SerialNumber = this.SerialNumber;
            oDeviceDispInfoEX2100R1WebIF.ControllerID = this.ControllerID;
            oDeviceDispInfoEX2100R1WebIF.PHSSerialNumber = this.PHSSerialNumber;
            oDeviceDispInfoEX2100R1WebIF.ClosingDay = this.ClosingDay;
            oDeviceDispInfoEX2100R1WebIF.ModemName = this.ModemName;
            oDeviceDispInfoEX2100R1WebIF.MountDate = this.MountDate;
            oDeviceDispInfoEX2100R1WebIF.MountArea = this.MountArea;
            oDeviceDispInfoEX2100R1WebIF.DeviceType = this.DeviceType;
            oDeviceDispInfoEX2100R1WebIF.FirstInitConnectionDate = this.FirstInitConnectionDate;
            oDeviceDispInfoEX2100R1WebIF.LatestReceiveDate = this.LatestReceiveDate;
            oDeviceDispInfoEX2100R1WebIF.LatestTotalCount = this.LatestTotalCount;
            oDeviceDispInfoEX2100R1WebIF.LatestTotalPrint = this.LatestTotalPrint;
            // These enum fields cross by numeric cast, so the client and web enums must keep the
            // same member numbers.
            oDeviceDispInfoEX2100R1WebIF.CommType = (eCommType)this.CommType;
            oDeviceDispInfoEX2100R1WebIF.DevicePhoneNumber = this.DevicePhoneNumber;
            oDeviceDispInfoEX2100R1WebIF.DeviceEmail = this.DeviceEmail;
            oDeviceDispInfoEX2100R1WebIF.Encryption = (eEncryption)this.Encryption;
            oDeviceDispInfoEX2100R1WebIF.ManageFlag = this.ManageFlag;
            oDeviceDispInfoEX2100R1WebIF.RegistedReport = this.RegistedReport;
            oDeviceDispInfoEX2100R1WebIF.PartsMaintenanceThreshold = this.PartsMaintenanceThreshold;
            oDeviceDispInfoEX2100R1WebIF.DailyJamThreshold = this.DailyJamThreshold;
            oDeviceDispInfoEX2100R1WebIF.WarningReport = this.WarningReport;
            oDeviceDispInfoEX2100R1WebIF.TroubleReport = this.TroubleReport;
            oDeviceDispInfoEX2100R1WebIF.UnderRegisting = this.UnderRegisting;
            oDeviceDispInfoEX2100R1WebIF.AutoNotificationSetting = this.AutoNotificationSetting;
            oDeviceDispInfoEX2100R1WebIF.BillingSetting = this.BillingSetting;
            oDeviceDispInfoEX2100R1WebIF.InspectionSetting = this.InspectionSetting;
            oDeviceDispInfoEX2100R1WebIF.ObservationSetting = this.ObservationSetting;
            oDeviceDispInfoEX2100R1WebIF.PartsMainteThresholdSetting = this.PartsMainteThresholdSetting;
            oDeviceDispInfoEX2100R1WebIF.DailyJamThresholdSetting = this.DailyJamThresholdSetting;
            oDeviceDispInfoEX2100R1WebIF.LatestCommResult = this.LatestCommResult;
            oDeviceDispInfoEX2100R1WebIF.QuickResult = this.QuickResult;
            oDeviceDispInfoEX2100R1WebIF.FailedInspected = this.FailedInspected;
            oDeviceDispInfoEX2100R1WebIF.FailedObserved = this.FailedObserved;
            oDeviceDispInfoEX2100R1WebIF.UnderTrouble = this.UnderTrouble;
            oDeviceDispInfoEX2100R1WebIF.UnderMaintenance = this.UnderMaintenance;
            oDeviceDispInfoEX2100R1WebIF.UnderWarning = this.UnderWarning;
            oDeviceDispInfoEX2100R1WebIF.Segment = this.Segment;
            oDeviceDispInfoEX2100R1WebIF.PartsDeliverySetting = this.PartsDeliverySetting;
            oDeviceDispInfoEX2100R1WebIF.UnderPartsDelivery = this.UnderPartsDelivery;
            oDeviceDispInfoEX2100R1WebIF.UnderTroubleRelief = this.UnderTroubleRelief;
            oDeviceDispInfoEX2100R1WebIF.CBASetting = this.CBASetting;
            oDeviceDispInfoEX2100R1WebIF.SoftSWType = this.SoftSWType;

            oDeviceDispInfoEX2100R1WebIF.ProductName = this.ProductName;

            // Nested objects are converted only when they are non-null. A null one leaves the R1
            // web property at whatever value the new object started with.
            if (this.Center != null)
            {
                oDeviceDispInfoEX2100R1WebIF.Center = (cCenterID)this.Center.ConvertToWebIF();
            }
            if (this.ComServer != null)
            {
                oDeviceDispInfoEX2100R1WebIF.ComServer = (cComServerID)this.ComServer.ConvertToWebIF();
            }
            if (this.Customer != null)
            {
                oDeviceDispInfoEX2100R1WebIF.Customer = (cCustomerID)this.Customer.ConvertToWebIF();
            }
            if (this.CustomerDepartment != null)
            {
                oDeviceDispInfoEX2100R1WebIF.CustomerDepartment = (cDepartmentID)this.CustomerDepartment.ConvertToWebIF();
            }
            if (this.SalesOffice != null)
            {
                oDeviceDispInfoEX2100R1WebIF.SalesOffice = (cOfficeID)this.SalesOffice.ConvertToWebIF();
            }
            if (this.ServiceOffice != null)
            {
                oDeviceDispInfoEX2100R1WebIF.ServiceOffice = (cOfficeID)this.ServiceOffice.ConvertToWebIF();
            }
            if (this.SE != null)
            {
                oDeviceDispInfoEX2100R1WebIF.SE = (cSEID)this.SE.ConvertToWebIF();
            }
            if (this.Choices != null)
            {
                // The arrays are rebuilt at the same length in the same order. A null element
                // throws NullReferenceException when its ConvertToWebIF is called.
                int arrayCount01 = this.Choices.GetLength(0);
                oDeviceDispInfoEX2100R1WebIF.Choices = new cChoiceInfo[arrayCount01];
                for (int count01 = 0; count01 < arrayCount01; count01++)
                {
                    oDeviceDispInfoEX2100R1WebIF.Choices[count01] = (cChoiceInfo)this.Choices[count01].ConvertToWebIF();
                }
            }
            if (this.LatestRomVersions != null)
            {
                int arrayCount01 = this.LatestRomVersions.GetLength(0);
                oDeviceDispInfoEX2100R1WebIF.LatestRomVersions = new cVersionInfo[arrayCount01];
                for (int count01 = 0; count01 < arrayCount01; count01++)
                {
                    oDeviceDispInfoEX2100R1WebIF.LatestRomVersions[count01] = (cVersionInfo)this.LatestRomVersions[count01].ConvertToWebIF();
                }
            }
            if (this.LatestOptions != null)
            {
                int arrayCount01 = this.LatestOptions.GetLength(0);
                oDeviceDispInfoEX2100R1WebIF.LatestOptions = new cOptionInfo[arrayCount01];
                for (int count01 = 0; count01 < arrayCount01; count01++)
                {
                    oDeviceDispInfoEX2100R1WebIF.LatestOptions[count01] = (cOptionInfo)this.LatestOptions[count01].ConvertToWebIF();
                }
            }
            if (this.DCAID != null)
            {
                oDeviceDispInfoEX2100R1WebIF.DCAID = (cDCAID)this.DCAID.ConvertToWebIF();
            }
            // プロパティのセット
            oDeviceDispInfoEX2100R1WebIF.Gener3rdSpecRom = this.Gener3rdSpecRom;
            oDeviceDispInfoEX2100R1WebIF.CSRAConnected = this.CSRAConnected;
            // The EX2100 block follows. WWRSPFConnected is copied unchecked, and a null WW-RSPF
            // array is left unassigned on the web object.
            oDeviceDispInfoEX2100R1WebIF.WWRSPFConnected = this.WWRSPFConnected;
            if (this.WWRSPFConsignInfos != null)
            {
                oDeviceDispInfoEX2100R1WebIF.WWRSPFConsignInfos = new cWWRSPFConsignInfo[this.WWRSPFConsignInfos.Length];
                for (int count = 0; count < this.WWRSPFConsignInfos.Length; count++)
                {
                    oDeviceDispInfoEX2100R1WebIF.WWRSPFConsignInfos[count] = (cWWRSPFConsignInfo)this.WWRSPFConsignInfos[count].ConvertToWebIF();
                }
            }
            if (this.WWRSPFAuthInfos != null)
            {
                oDeviceDispInfoEX2100R1WebIF.WWRSPFAuthInfos = new cWWRSPFFuncAuthInfo[this.WWRSPFAuthInfos.Length];
                for (int count = 0; count < this.WWRSPFAuthInfos.Length; count++)
                {
                    oDeviceDispInfoEX2100R1WebIF.WWRSPFAuthInfos[count] = (cWWRSPFFuncAuthInfo)this.WWRSPFAuthInfos[count].ConvertToWebIF();
                }
            }
            oDeviceDispInfoEX2100R1WebIF.Unit = (eCounterUnit)this.Unit;

            // The four R1 fields go last, as plain values and string references. No check runs on
            // them.
            oDeviceDispInfoEX2100R1WebIF.DeviceHostName = DeviceHostName;
            oDeviceDispInfoEX2100R1WebIF.DeviceLocation = DeviceLocation;
            oDeviceDispInfoEX2100R1WebIF.IPAddress = IPAddress;
            oDeviceDispInfoEX2100R1WebIF.ThirdDeviceFlag = ThirdDeviceFlag;

            return oDeviceDispInfoEX2100R1WebIF;
        }

        /// <summary>
        /// WebIF用クラスからのセット
        /// </summary>
        /// <param name="objWebIF">WebIF用クラスのインスタンス</param>
        public new void SetFromWebIF(object objWebIF)
        {
            // 基幹モビでセットする項目をセット
            base.SetFromWebIF(objWebIF);

            // The same object has already gone to the EX2100 SetFromWebIF, which casts it to
            // cDeviceDispInfoEX2100. An R1 web object must pass that cast as well as this one, or
            // InvalidCastException is thrown.
            cDeviceDispInfoEX2100R1 oDeviceDispInfoEX2100R1WebIF = (cDeviceDispInfoEX2100R1)objWebIF;

            // All four R1 fields are overwritten unconditionally. A null string on the web object
            // clears the client value, and ThirdDeviceFlag takes the web value every time.
            this.DeviceHostName = oDeviceDispInfoEX2100R1WebIF.DeviceHostName;
            this.DeviceLocation = oDeviceDispInfoEX2100R1WebIF.DeviceLocation;
            this.IPAddress = oDeviceDispInfoEX2100R1WebIF.IPAddress;
            this.ThirdDeviceFlag = oDeviceDispInfoEX2100R1WebIF.ThirdDeviceFlag;
        }

        #region ICSRCTask メンバ
        /// <summary>
        /// プロパティのセットを事前にチェックする。（生成用）
        /// </summary>
        /// <returns>設定可能 = true、設定不可 = false</returns>
        public new bool CheckInputItemForCreate()
        {
            // 基幹モビでチェックする項目を実行
            base.CheckInputItemForCreate();

            // This relies on the parent checks, which throw BRAVOLIX_ParameterException on failure.
            // The R1 fields add no rules of their own.
            CheckValueRange();

            return true;
        }
        /// <summary>
        /// プロパティのセットを事前にチェックする。（更新用）
        /// </summary>
        /// <returns>設定可能 = true、設定不可 = false</returns>
        public new bool CheckInputItemForSet()
        {
            // 基幹モビでチェックする項目を実行
            base.CheckInputItemForSet();

            // Hidden methods bind by declared type, so base.CheckInputItemForSet has already
            // reached the EX2100 CheckValueRange. This call runs those same checks again through
            // the R1 version.
            CheckValueRange();

            return true;
        }

        /// <summary>
        /// 値範囲のチェック
        /// </summary>
        /// <returns>設定可能 = true、設定不可 = false</returns>
        public new bool CheckValueRange()
        {
            // 基幹モビで値範囲のチェックをやる
            base.CheckValueRange();

            // Only the inherited rules apply. For example, an R1 object with WWRSPFConnected of 2
            // fails inside the base call, and GetType() reports the runtime type, so the message
            // ends with clsDeviceDispInfoEX2100R1.WWRSPFConnected.
            return true;
        }
        #endregion

    }
}
