/*
 * Adds WWRSPF device details to a device display entity and copies the whole entity to and from
 * cDeviceDispInfoEX2101. The conversion and check methods hide the base methods with new instead
 * of overriding them. They therefore run only when called through a reference typed as this class
 * or a subclass; through a base-typed reference the base versions run and the WWRSPF details are
 * left out. ConvertToWebIF copies every field itself and converts nested entities and arrays
 * element by element. SetFromWebIF lets the base read the common fields and then rebuilds
 * WWRSPFDeviceInfo, and CheckValueRange runs the base checks and then the checks of the nested
 * WWRSPF details.
 */
using System;
using System.Xml.Serialization;
using BrineRen.ADK.Common;
using BrineRen.ADK.Client.WebServiceIF;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// device情報表示用クラス（計数値／OPN）
    /// </summary>
    [Serializable]
    public class clsDeviceDispInfoEX2101 : clsDeviceDispInfoEX2100R1
    {
        #region コンストラクタ
        /// <summary>
        /// コンストラクタ（XMLSerialize用）
        /// </summary>
        public clsDeviceDispInfoEX2101()
        {
            // null means the entity has no WWRSPF details. ConvertToWebIF then leaves the
            // interface field unset.
            _WWRSPFDeviceInfo = null;
        }
        #endregion

        #region プロパティ
        /// <summary>
        /// SetFromWebIF replaces this object as a whole and sets it to null when the incoming
        /// interface object has none.
        /// </summary>
        private clsWWRSPFDeviceInfo _WWRSPFDeviceInfo;
        /// <summary>
        /// WWRSPF_Device情報
        /// </summary>
        public clsWWRSPFDeviceInfo WWRSPFDeviceInfo
        {
            set
            {
                _WWRSPFDeviceInfo = value;
            }
            get
            {
                return _WWRSPFDeviceInfo;
            }
        }
        #endregion

        /// <summary>
        /// IFクラスへ変換す
        /// </summary>
        /// <returns>インターフェース用インスタンス</returns>
        public new object ConvertToWebIF()
        {
            // This method builds a new cDeviceDispInfoEX2101 and assigns the inherited fields
            // directly instead of calling the base conversion. A field added to the base class
            // therefore needs its own line here too.
            cDeviceDispInfoEX2101 wkDevice = new cDeviceDispInfoEX2101();

            #region 値セット
            wkDevice.Name = this.Name;
            wkDevice.RegisterDate = this.RegisterDate;
            wkDevice.RegisterUserID = this.RegisterUserID;
            wkDevice.UpdateDate = this.UpdateDate;
            wkDevice.UpdateUserID = this.UpdateUserID;
            wkDevice.ERPID = this.ERPID;
            wkDevice.Memo = this.Memo;
            wkDevice.ID = this.ID;
            wkDevice.ProductID = this.ProductID;
            wkDevice.PartsNumber = this.PartsNumber;
            wkDevice.SerialNumber = this.SerialNumber;
            wkDevice.ControllerID = this.ControllerID;
            wkDevice.PHSSerialNumber = this.PHSSerialNumber;
            wkDevice.ClosingDay = this.ClosingDay;
            wkDevice.ModemName = this.ModemName;
            wkDevice.MountDate = this.MountDate;
            wkDevice.MountArea = this.MountArea;
            wkDevice.DeviceType = this.DeviceType;
            wkDevice.FirstInitConnectionDate = this.FirstInitConnectionDate;
            wkDevice.LatestReceiveDate = this.LatestReceiveDate;
            wkDevice.LatestTotalCount = this.LatestTotalCount;
            wkDevice.LatestTotalPrint = this.LatestTotalPrint;
            // Enum casts map by numeric value, so eCommType and the client enum must keep matching
            // numbers; the same applies to Encryption and Unit below.
            wkDevice.CommType = (eCommType)this.CommType;
            wkDevice.DevicePhoneNumber = this.DevicePhoneNumber;
            wkDevice.DeviceEmail = this.DeviceEmail;
            wkDevice.Encryption = (eEncryption)this.Encryption;
            wkDevice.ManageFlag = this.ManageFlag;
            wkDevice.RegistedReport = this.RegistedReport;
            wkDevice.PartsMaintenanceThreshold = this.PartsMaintenanceThreshold;
            wkDevice.DailyJamThreshold = this.DailyJamThreshold;
            wkDevice.WarningReport = this.WarningReport;
            wkDevice.TroubleReport = this.TroubleReport;
            wkDevice.UnderRegisting = this.UnderRegisting;
            wkDevice.AutoNotificationSetting = this.AutoNotificationSetting;
            wkDevice.BillingSetting = this.BillingSetting;
            wkDevice.InspectionSetting = this.InspectionSetting;
            wkDevice.ObservationSetting = this.ObservationSetting;
            wkDevice.PartsMainteThresholdSetting = this.PartsMainteThresholdSetting;
            wkDevice.DailyJamThresholdSetting = this.DailyJamThresholdSetting;
            wkDevice.LatestCommResult = this.LatestCommResult;
            wkDevice.QuickResult = this.QuickResult;
            wkDevice.FailedInspected = this.FailedInspected;
            wkDevice.FailedObserved = this.FailedObserved;
            wkDevice.UnderTrouble = this.UnderTrouble;
            wkDevice.UnderMaintenance = this.UnderMaintenance;
            wkDevice.UnderWarning = this.UnderWarning;
            wkDevice.Segment = this.Segment;
            wkDevice.PartsDeliverySetting = this.PartsDeliverySetting;
            wkDevice.UnderPartsDelivery = this.UnderPartsDelivery;
            wkDevice.UnderTroubleRelief = this.UnderTroubleRelief;
            wkDevice.CBASetting = this.CBASetting;
            wkDevice.SoftSWType = this.SoftSWType;
            wkDevice.ProductName = this.ProductName;
            
            // Entity型は型指定して代入する
            if (this.Center != null)
            {
                // Each nested entity is converted by its own ConvertToWebIF, and only when it is
                // non-null. A null entity leaves the interface field unassigned.
                wkDevice.Center = (cCenterID)this.Center.ConvertToWebIF();
            }
            if (this.ComServer != null)
            {
                wkDevice.ComServer = (cComServerID)this.ComServer.ConvertToWebIF();
            }
            if (this.Customer != null)
            {
                wkDevice.Customer = (cCustomerID)this.Customer.ConvertToWebIF();
            }
            if (this.CustomerDepartment != null)
            {
                wkDevice.CustomerDepartment = (cDepartmentID)this.CustomerDepartment.ConvertToWebIF();
            }
            if (this.SalesOffice != null)
            {
                wkDevice.SalesOffice = (cOfficeID)this.SalesOffice.ConvertToWebIF();
            }
            if (this.ServiceOffice != null)
            {
                wkDevice.ServiceOffice = (cOfficeID)this.ServiceOffice.ConvertToWebIF();
            }
            if (this.SE != null)
            {
                wkDevice.SE = (cSEID)this.SE.ConvertToWebIF();
            }

            // Entity配列型は型指定して代入する
            if (this.Choices != null)
            {
                // GetLength(0) on a one-dimensional array equals its Length. An empty array gives
                // a zero-length interface array rather than null; for example, 0 choices produce
                // new cChoiceInfo[0].
                int wkLen = this.Choices.GetLength(0);
                wkDevice.Choices = new cChoiceInfo[wkLen];
                for (int i = 0; i < wkLen; i++)
                {
                    // Elements are converted by index, so the interface array keeps the same
                    // order. A null element would throw NullReferenceException here.
                    wkDevice.Choices[i] = (cChoiceInfo)this.Choices[i].ConvertToWebIF();
                }
            }
            if (this.LatestRomVersions != null)
            {
                int wkLen = this.LatestRomVersions.GetLength(0);
                wkDevice.LatestRomVersions = new cVersionInfo[wkLen];
                for (int i = 0; i < wkLen; i++)
                {
                    wkDevice.LatestRomVersions[i] = (cVersionInfo)this.LatestRomVersions[i].ConvertToWebIF();
                }
            }
            if (this.LatestOptions != null)
            {
                int wkLen = this.LatestOptions.GetLength(0);
                wkDevice.LatestOptions = new cOptionInfo[wkLen];
                for (int i = 0; i < wkLen; i++)
                {
                    wkDevice.LatestOptions[i] = (cOptionInfo)this.LatestOptions[i].ConvertToWebIF();
                }
            }
            // DCAID is a single nested entity and is converted like the other nested references.
            if (this.DCAID != null)
            {
                wkDevice.DCAID = (cDCAID)this.DCAID.ConvertToWebIF();
            }
            wkDevice.Gener3rdSpecRom = this.Gener3rdSpecRom;
            wkDevice.CSRAConnected = this.CSRAConnected;
            wkDevice.WWRSPFConnected = this.WWRSPFConnected;
            if (this.WWRSPFConsignInfos != null)
            {
                // The WWRSPF consign and authorization arrays use the same element-by-element
                // conversion as Choices, sized from Length.
                wkDevice.WWRSPFConsignInfos = new cWWRSPFConsignInfo[this.WWRSPFConsignInfos.Length];
                for (int i = 0; i < this.WWRSPFConsignInfos.Length; i++)
                {
                    wkDevice.WWRSPFConsignInfos[i] = (cWWRSPFConsignInfo)this.WWRSPFConsignInfos[i].ConvertToWebIF();
                }
            }
            if (this.WWRSPFAuthInfos != null)
            {
                wkDevice.WWRSPFAuthInfos = new cWWRSPFFuncAuthInfo[this.WWRSPFAuthInfos.Length];
                for (int i = 0; i < this.WWRSPFAuthInfos.Length; i++)
                {
                    wkDevice.WWRSPFAuthInfos[i] = (cWWRSPFFuncAuthInfo)this.WWRSPFAuthInfos[i].ConvertToWebIF();
                }
            }
            wkDevice.Unit = (eCounterUnit)this.Unit;
            wkDevice.DeviceHostName = this.DeviceHostName;
            wkDevice.DeviceLocation = this.DeviceLocation;
            wkDevice.IPAddress = this.IPAddress;
            wkDevice.ThirdDeviceFlag = this.ThirdDeviceFlag;


            // WWRSPFデバイス情報
            if (_WWRSPFDeviceInfo != null)
            {
                // The WWRSPF details are copied field by field into a new cWWRSPFDeviceInfo. A
                // field added to these details must be added both to this list and to the matching
                // list in SetFromWebIF.
                wkDevice.WWRSPFDeviceInfo = new cWWRSPFDeviceInfo();
                // The three status fields cross as numeric enum casts, and the version values and
                // their flags are copied unchanged.
                wkDevice.WWRSPFDeviceInfo.XMPPConectionStatus = (eWWXMPPConnectionStatus)this.WWRSPFDeviceInfo.XMPPConectionStatus;
                wkDevice.WWRSPFDeviceInfo.MFPStatus = (eWWMFPStatus)this.WWRSPFDeviceInfo.MFPStatus;
                wkDevice.WWRSPFDeviceInfo.MFPResult = (eWWMFPResult)this.WWRSPFDeviceInfo.MFPResult;
                wkDevice.WWRSPFDeviceInfo.MFPVersionGetDate = this.WWRSPFDeviceInfo.MFPVersionGetDate;
                wkDevice.WWRSPFDeviceInfo.MFPControllerVersion = this.WWRSPFDeviceInfo.MFPControllerVersion;
                wkDevice.WWRSPFDeviceInfo.MFPControllerVersionFlg = this.WWRSPFDeviceInfo.MFPControllerVersionFlg;
                wkDevice.WWRSPFDeviceInfo.CardVersion = this.WWRSPFDeviceInfo.CardVersion;
                wkDevice.WWRSPFDeviceInfo.CardVersionFlg = this.WWRSPFDeviceInfo.CardVersionFlg;
                wkDevice.WWRSPFDeviceInfo.LoadableDriver1Version = this.WWRSPFDeviceInfo.LoadableDriver1Version;
                wkDevice.WWRSPFDeviceInfo.LoadableDriver1VersionFlg = this.WWRSPFDeviceInfo.LoadableDriver1VersionFlg;
                wkDevice.WWRSPFDeviceInfo.LoadableDriver2Version = this.WWRSPFDeviceInfo.LoadableDriver2Version;
                wkDevice.WWRSPFDeviceInfo.LoadableDriver2VersionFlg = this.WWRSPFDeviceInfo.LoadableDriver2VersionFlg;
                wkDevice.WWRSPFDeviceInfo.VoiceGuidanceVersion = this.WWRSPFDeviceInfo.VoiceGuidanceVersion;
                wkDevice.WWRSPFDeviceInfo.VoiceGuidanceVersionFlg = this.WWRSPFDeviceInfo.VoiceGuidanceVersionFlg;
                wkDevice.WWRSPFDeviceInfo.MovieHelpVersion = this.WWRSPFDeviceInfo.MovieHelpVersion;
                wkDevice.WWRSPFDeviceInfo.MovieHelpVersionFlg = this.WWRSPFDeviceInfo.MovieHelpVersionFlg;
                wkDevice.WWRSPFDeviceInfo.OcrDataVersion = this.WWRSPFDeviceInfo.OcrDataVersion;
                wkDevice.WWRSPFDeviceInfo.OcrDataVersionFlg = this.WWRSPFDeviceInfo.OcrDataVersionFlg;
                wkDevice.WWRSPFDeviceInfo.PdfAFontVersion = this.WWRSPFDeviceInfo.PdfAFontVersion;
                wkDevice.WWRSPFDeviceInfo.PdfAFontVersionFlg = this.WWRSPFDeviceInfo.PdfAFontVersionFlg;
                wkDevice.WWRSPFDeviceInfo.OEMDriverNameCustomizeVersion = this.WWRSPFDeviceInfo.OEMDriverNameCustomizeVersion;
                wkDevice.WWRSPFDeviceInfo.OEMDriverNameCustomizeVersionFlg = this.WWRSPFDeviceInfo.OEMDriverNameCustomizeVersionFlg;
            }

            #endregion

            // The result is returned as object, so callers have to cast it to
            // cDeviceDispInfoEX2101.
            return wkDevice;
        }

        /// <summary>
        /// IFクラスから値セット
        /// </summary>
        /// <param name="objWebIF">基底IFクラスインスタンス</param>
        public new void SetFromWebIF(object objWebIF)
        {
            // The inherited fields are filled first. The same object is then cast to
            // cDeviceDispInfoEX2101, and any other type throws InvalidCastException after the base
            // has already written its fields.
            base.SetFromWebIF(objWebIF);

            cDeviceDispInfoEX2101 wkDevice = (cDeviceDispInfoEX2101)objWebIF;

            // WWRSPFデバイス情報
            if (wkDevice.WWRSPFDeviceInfo != null)
            {
                // A new clsWWRSPFDeviceInfo is created on each call, so this entity never shares
                // the interface object's nested instance. The enum fields map back by numeric
                // value.
                this.WWRSPFDeviceInfo = new clsWWRSPFDeviceInfo();
                this.WWRSPFDeviceInfo.XMPPConectionStatus = (enumWWXMPPConnectionStatus)wkDevice.WWRSPFDeviceInfo.XMPPConectionStatus;
                this.WWRSPFDeviceInfo.MFPStatus = (enumWWMFPStatus)wkDevice.WWRSPFDeviceInfo.MFPStatus;
                this.WWRSPFDeviceInfo.MFPResult = (enumWWMFPResult)wkDevice.WWRSPFDeviceInfo.MFPResult;
                this.WWRSPFDeviceInfo.MFPVersionGetDate = wkDevice.WWRSPFDeviceInfo.MFPVersionGetDate;
                this.WWRSPFDeviceInfo.MFPControllerVersion = wkDevice.WWRSPFDeviceInfo.MFPControllerVersion;
                this.WWRSPFDeviceInfo.MFPControllerVersionFlg = wkDevice.WWRSPFDeviceInfo.MFPControllerVersionFlg;
                this.WWRSPFDeviceInfo.CardVersion = wkDevice.WWRSPFDeviceInfo.CardVersion;
                this.WWRSPFDeviceInfo.CardVersionFlg = wkDevice.WWRSPFDeviceInfo.CardVersionFlg;
                this.WWRSPFDeviceInfo.LoadableDriver1Version = wkDevice.WWRSPFDeviceInfo.LoadableDriver1Version;
                this.WWRSPFDeviceInfo.LoadableDriver1VersionFlg = wkDevice.WWRSPFDeviceInfo.LoadableDriver1VersionFlg;
                this.WWRSPFDeviceInfo.LoadableDriver2Version = wkDevice.WWRSPFDeviceInfo.LoadableDriver2Version;
                this.WWRSPFDeviceInfo.LoadableDriver2VersionFlg = wkDevice.WWRSPFDeviceInfo.LoadableDriver2VersionFlg;
                this.WWRSPFDeviceInfo.VoiceGuidanceVersion = wkDevice.WWRSPFDeviceInfo.VoiceGuidanceVersion;
                this.WWRSPFDeviceInfo.VoiceGuidanceVersionFlg = wkDevice.WWRSPFDeviceInfo.VoiceGuidanceVersionFlg;
                this.WWRSPFDeviceInfo.MovieHelpVersion = wkDevice.WWRSPFDeviceInfo.MovieHelpVersion;
                this.WWRSPFDeviceInfo.MovieHelpVersionFlg = wkDevice.WWRSPFDeviceInfo.MovieHelpVersionFlg;
                this.WWRSPFDeviceInfo.OcrDataVersion = wkDevice.WWRSPFDeviceInfo.OcrDataVersion;
                this.WWRSPFDeviceInfo.OcrDataVersionFlg = wkDevice.WWRSPFDeviceInfo.OcrDataVersionFlg;
                this.WWRSPFDeviceInfo.PdfAFontVersion = wkDevice.WWRSPFDeviceInfo.PdfAFontVersion;
                this.WWRSPFDeviceInfo.PdfAFontVersionFlg = wkDevice.WWRSPFDeviceInfo.PdfAFontVersionFlg;
                this.WWRSPFDeviceInfo.OEMDriverNameCustomizeVersion = wkDevice.WWRSPFDeviceInfo.OEMDriverNameCustomizeVersion;
                this.WWRSPFDeviceInfo.OEMDriverNameCustomizeVersionFlg = wkDevice.WWRSPFDeviceInfo.OEMDriverNameCustomizeVersionFlg;
            }
            else
            {
                // Clearing to null ensures no details from an earlier call remain when the
                // incoming object has none.
                this.WWRSPFDeviceInfo = null;
            }
        }

        // 必須入力・種別チェック
        #region CheckInputItemForCreate
        /// <summary>
        ///登録時必須入力・種別チェック（基底クラスもチェック）
        /// </summary>
        /// <returns>常にTrue</returns>
        /// <remarks>
        /// 基底のデータクラスの必須チェックと種別チェックを合わせて行う。
        /// それぞれの規定値は設計書の必須チェック一覧、データ種別チェック一覧に記載
        /// </remarks>
        public new bool CheckInputItemForCreate()
        {
            // The base checks throw BRAVOLIX_ParameterException on the first bad value, so a return of
            // true only means that every check passed.
            base.CheckInputItemForCreate();

            // This call is made explicitly because this CheckValueRange hides the base method: a
            // call made inside the base class would not reach it, and the WWRSPF checks would be
            // skipped.
            CheckValueRange();

            return true;
        }
        #endregion

        #region CheckInputItemForSet
        /// <summary>
        ///更新時必須入力・種別チェック（基底クラスもチェック）
        /// </summary>
        /// <returns>常にTrue</returns>
        /// <remarks>
        /// 基底のデータクラスの必須チェックと種別チェックを合わせて行う。
        /// それぞれの規定値は設計書の必須チェック一覧、データ種別チェック一覧に記載
        /// </remarks>
        public new bool CheckInputItemForSet()
        {
            base.CheckInputItemForSet();

            // As on create, the WWRSPF checks run only through this explicit call.
            CheckValueRange();

            return true;
        }
        #endregion

        #region CheckValueRange
        /// <summary>
        /// データ種別のチェック
        /// </summary>
        /// <returns>常にTrue</returns>
        /// <remarks>
        /// 異常時はBrineRen.ADK.Common.BRAVOLIX_ParameterExceptionをthrowする
        /// </remarks>
        public new bool CheckValueRange()
        {
            // The base range checks run first, so an error there is raised before the WWRSPF
            // details are examined.
            base.CheckValueRange();

            // ----------------------------------------
            // 必須入力＋データ種別チェック
            // ----------------------------------------
            // WWRSPFデバイス情報
            if (this.WWRSPFDeviceInfo != null)
            {
                // Null WWRSPF details are allowed. When present, they are checked by their own
                // CheckValueRange.
                this.WWRSPFDeviceInfo.CheckValueRange();
            }

            // The base result is not used, so this returns true whenever no exception has been
            // thrown.
            return true;
        }
        #endregion

    }
}
