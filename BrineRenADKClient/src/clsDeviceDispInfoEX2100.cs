/*
 * Maps an EX2100 device display record to and from its web interface counterpart,
 * cDeviceDispInfoEX2100, and validates it before creation or update. ConvertToWebIF builds a new
 * web object field by field, and SetFromWebIF lets the parent fill the inherited fields before it
 * reads the WW-RSPF fields and the counter unit. The check methods hide the parent versions with
 * new rather than override them. A call through a parent-typed variable therefore runs the parent
 * code, while a call through this type or through the re-listed ICSRCTask interface runs these
 * versions. Each check first runs the parent check and then this class's range rules, and any
 * failure throws BRAVOLIX_ParameterException.
 */
using System;
using System.Runtime.Serialization.Formatters.Soap;
using BrineRen.ADK.Common;

using BrineRen.ADK.Client;
using BrineRen.ADK.Client.WebServiceIF;
namespace BrineRen.ADK.Client
{
    /// <summary>
    /// デバイス情報表示クラス（EX2100）
    /// </summary>
    [Serializable]
    public class clsDeviceDispInfoEX2100 : clsDeviceDispInfoEX29, ICSRCTask
    {
        /// <summary>
        /// WW-RSPF接続
        /// </summary>
        private sbyte _WWRSPFConnected;
        /// <summary>
        /// WW-RSPF委託情報（配列）
        /// </summary>
        private clsWWRSPFConsignInfo[] _WWRSPFConsignInfos;
        /// <summary>
        /// WW-RSPF機能別認証情報（配列）
        /// </summary>
        private clsWWRSPFFuncAuthInfo[] _WWRSPFAuthInfos;
        /// <summary>
        /// カウンタ単位
        /// </summary>
        private enumCounterUnit _Unit;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public clsDeviceDispInfoEX2100()
            : base()
        {
            // A new object passes this class's own rules: 0 lies inside the -1, 0, 1 set that
            // CheckValueRange accepts, and null arrays skip the array checks entirely.
            _WWRSPFConnected = 0;
            _WWRSPFConsignInfos = null;
            _WWRSPFAuthInfos = null;
            _Unit = enumCounterUnit.NOTSELECTED;
        }

        /// <summary>
        /// WW-RSPF接続 取得/設定
        /// </summary>
        public sbyte WWRSPFConnected
        {
            get { return _WWRSPFConnected; }
            // The setter stores any sbyte value without checking it. Values such as 5 are only
            // rejected later, when CheckValueRange runs.
            set { _WWRSPFConnected = value; }
        }
        /// <summary>
        /// WW-RSPF委託情報（配列） 取得/設定
        /// </summary>
        public clsWWRSPFConsignInfo[] WWRSPFConsignInfos
        {
            get { return _WWRSPFConsignInfos; }
            // Array setters store the caller's array reference itself. Later changes to that
            // array's elements show up in conversion and in the checks.
            set { _WWRSPFConsignInfos = value; }
        }
        /// <summary>
        /// WW-RSPF機能別認証情報（配列） 取得/設定
        /// </summary>
        public clsWWRSPFFuncAuthInfo[] WWRSPFAuthInfos
        {
            get { return _WWRSPFAuthInfos; }
            set { _WWRSPFAuthInfos = value; }
        }
        /// <summary>
        /// カウンタ単位
        /// </summary>
        public enumCounterUnit Unit
        {
            get { return _Unit; }
            // Unit is held as enumCounterUnit and converted by numeric cast to eCounterUnit and
            // back, so the two enums must give each member the same number.
            set { _Unit = value; }
        }

        /// <summary>
        /// WebIF用クラスに変換します。
        /// </summary>
        /// <returns>WebIFクラスのインスタンス</returns>
        public new object ConvertToWebIF()
        {
            // WebIF用クラスのインスタンスの生成
            cDeviceDispInfoEX2100 oDeviceDispInfoEX2100WebIF = new cDeviceDispInfoEX2100();

            // プロパティのセット
            oDeviceDispInfoEX2100WebIF.Name = this.Name;
            // Inherited scalar fields are copied one by one, and the parent conversion is never
            // called. Any inherited field that must reach the web object has to be assigned in
            // this list.
            oDeviceDispInfoEX2100WebIF.RegisterDate = this.RegisterDate;
            oDeviceDispInfoEX2100WebIF.RegisterUserID = this.RegisterUserID;
            oDeviceDispInfoEX2100WebIF.UpdateDate = this.UpdateDate;
            oDeviceDispInfoEX2100WebIF.UpdateUserID = this.UpdateUserID;
            oDeviceDispInfoEX2100WebIF.ERPID = this.ERPID;
            oDeviceDispInfoEX2100WebIF.Memo = this.Memo;
            oDeviceDispInfoEX2100WebIF.ID = this.ID;
            oDeviceDispInfoEX2100WebIF.ProductID = this.ProductID;
            oDeviceDispInfoEX2100WebIF.PartsNumber = this.PartsNumber;
            oDeviceDispInfoEX2100WebIF.SerialNumber = this.SerialNumber;
            oDeviceDispInfoEX2100WebIF.ControllerID = this.ControllerID;
            oDeviceDispInfoEX2100WebIF.PHSSerialNumber = this.PHSSerialNumber;
            oDeviceDispInfoEX2100WebIF.ClosingDay = this.ClosingDay;
            oDeviceDispInfoEX2100WebIF.ModemName = this.ModemName;
            oDeviceDispInfoEX2100WebIF.MountDate = this.MountDate;
            oDeviceDispInfoEX2100WebIF.MountArea = this.MountArea;
            oDeviceDispInfoEX2100WebIF.DeviceType = this.DeviceType;
            oDeviceDispInfoEX2100WebIF.FirstInitConnectionDate = this.FirstInitConnectionDate;
            oDeviceDispInfoEX2100WebIF.LatestReceiveDate = this.LatestReceiveDate;
            oDeviceDispInfoEX2100WebIF.LatestTotalCount = this.LatestTotalCount;
            oDeviceDispInfoEX2100WebIF.LatestTotalPrint = this.LatestTotalPrint;
            // CommType and Encryption cross by explicit cast, which keeps the underlying number. A
            // member added on one side needs a matching number on the other.
            oDeviceDispInfoEX2100WebIF.CommType = (eCommType)this.CommType;
            oDeviceDispInfoEX2100WebIF.DevicePhoneNumber = this.DevicePhoneNumber;
            oDeviceDispInfoEX2100WebIF.DeviceEmail = this.DeviceEmail;
            oDeviceDispInfoEX2100WebIF.Encryption = (eEncryption)this.Encryption;
            oDeviceDispInfoEX2100WebIF.ManageFlag = this.ManageFlag;
            oDeviceDispInfoEX2100WebIF.RegistedReport = this.RegistedReport;
            oDeviceDispInfoEX2100WebIF.PartsMaintenanceThreshold = this.PartsMaintenanceThreshold;
            oDeviceDispInfoEX2100WebIF.DailyJamThreshold = this.DailyJamThreshold;
            oDeviceDispInfoEX2100WebIF.WarningReport = this.WarningReport;
            oDeviceDispInfoEX2100WebIF.TroubleReport = this.TroubleReport;
            oDeviceDispInfoEX2100WebIF.UnderRegisting = this.UnderRegisting;
            oDeviceDispInfoEX2100WebIF.AutoNotificationSetting = this.AutoNotificationSetting;
            oDeviceDispInfoEX2100WebIF.BillingSetting = this.BillingSetting;
            oDeviceDispInfoEX2100WebIF.InspectionSetting = this.InspectionSetting;
            oDeviceDispInfoEX2100WebIF.ObservationSetting = this.ObservationSetting;
            oDeviceDispInfoEX2100WebIF.PartsMainteThresholdSetting = this.PartsMainteThresholdSetting;
            oDeviceDispInfoEX2100WebIF.DailyJamThresholdSetting = this.DailyJamThresholdSetting;
            oDeviceDispInfoEX2100WebIF.LatestCommResult = this.LatestCommResult;
            oDeviceDispInfoEX2100WebIF.QuickResult = this.QuickResult;
            oDeviceDispInfoEX2100WebIF.FailedInspected = this.FailedInspected;
            oDeviceDispInfoEX2100WebIF.FailedObserved = this.FailedObserved;
            oDeviceDispInfoEX2100WebIF.UnderTrouble = this.UnderTrouble;
            oDeviceDispInfoEX2100WebIF.UnderMaintenance = this.UnderMaintenance;
            oDeviceDispInfoEX2100WebIF.UnderWarning = this.UnderWarning;
            oDeviceDispInfoEX2100WebIF.Segment = this.Segment;
            oDeviceDispInfoEX2100WebIF.PartsDeliverySetting = this.PartsDeliverySetting;
            oDeviceDispInfoEX2100WebIF.UnderPartsDelivery = this.UnderPartsDelivery;
            oDeviceDispInfoEX2100WebIF.UnderTroubleRelief = this.UnderTroubleRelief;
            oDeviceDispInfoEX2100WebIF.CBASetting = this.CBASetting;
            oDeviceDispInfoEX2100WebIF.SoftSWType = this.SoftSWType;

            oDeviceDispInfoEX2100WebIF.ProductName = this.ProductName;

            // Each nested object is converted through its own ConvertToWebIF, and only when it is
            // non-null. A null source leaves the web property as the new web object's constructor
            // set it.
            if (this.Center != null)
            {
                oDeviceDispInfoEX2100WebIF.Center = (cCenterID)this.Center.ConvertToWebIF();
            }
            if (this.ComServer != null)
            {
                oDeviceDispInfoEX2100WebIF.ComServer = (cComServerID)this.ComServer.ConvertToWebIF();
            }
            if (this.Customer != null)
            {
                oDeviceDispInfoEX2100WebIF.Customer = (cCustomerID)this.Customer.ConvertToWebIF();
            }
            if (this.CustomerDepartment != null)
            {
                oDeviceDispInfoEX2100WebIF.CustomerDepartment = (cDepartmentID)this.CustomerDepartment.ConvertToWebIF();
            }
            if (this.SalesOffice != null)
            {
                oDeviceDispInfoEX2100WebIF.SalesOffice = (cOfficeID)this.SalesOffice.ConvertToWebIF();
            }
            if (this.ServiceOffice != null)
            {
                oDeviceDispInfoEX2100WebIF.ServiceOffice = (cOfficeID)this.ServiceOffice.ConvertToWebIF();
            }
            if (this.SE != null)
            {
                oDeviceDispInfoEX2100WebIF.SE = (cSEID)this.SE.ConvertToWebIF();
            }
            if (this.Choices != null)
            {
                // On a one-dimensional array GetLength(0) equals Length, so an empty array gives
                // an empty web array. A null element throws NullReferenceException at its
                // ConvertToWebIF call.
                int arrayCount01 = this.Choices.GetLength(0);
                oDeviceDispInfoEX2100WebIF.Choices = new cChoiceInfo[arrayCount01];
                for (int count01 = 0; count01 < arrayCount01; count01++)
                {
                    oDeviceDispInfoEX2100WebIF.Choices[count01] = (cChoiceInfo)this.Choices[count01].ConvertToWebIF();
                }
            }
            if (this.LatestRomVersions != null)
            {
                int arrayCount01 = this.LatestRomVersions.GetLength(0);
                oDeviceDispInfoEX2100WebIF.LatestRomVersions = new cVersionInfo[arrayCount01];
                for (int count01 = 0; count01 < arrayCount01; count01++)
                {
                    oDeviceDispInfoEX2100WebIF.LatestRomVersions[count01] = (cVersionInfo)this.LatestRomVersions[count01].ConvertToWebIF();
                }
            }
            if (this.LatestOptions != null)
            {
                int arrayCount01 = this.LatestOptions.GetLength(0);
                oDeviceDispInfoEX2100WebIF.LatestOptions = new cOptionInfo[arrayCount01];
                for (int count01 = 0; count01 < arrayCount01; count01++)
                {
                    oDeviceDispInfoEX2100WebIF.LatestOptions[count01] = (cOptionInfo)this.LatestOptions[count01].ConvertToWebIF();
                }
            }
            if (this.DCAID != null)
            {
                oDeviceDispInfoEX2100WebIF.DCAID = (cDCAID)this.DCAID.ConvertToWebIF();
            }
            // プロパティのセット
            oDeviceDispInfoEX2100WebIF.Gener3rdSpecRom = this.Gener3rdSpecRom;
            oDeviceDispInfoEX2100WebIF.CSRAConnected = this.CSRAConnected;
            // WWRSPFConnected is passed on without its range rule. A value outside -1, 0 and 1
            // reaches the web object unless CheckValueRange ran first.
            oDeviceDispInfoEX2100WebIF.WWRSPFConnected = this.WWRSPFConnected;
            if (this.WWRSPFConsignInfos != null)
            {
                // The web array has the same length as the source and holds each element's
                // ConvertToWebIF result in the same order. A null source array is simply not
                // assigned.
                oDeviceDispInfoEX2100WebIF.WWRSPFConsignInfos = new cWWRSPFConsignInfo[this.WWRSPFConsignInfos.Length];
                for (int count = 0; count < this.WWRSPFConsignInfos.Length; count++)
                {
                    oDeviceDispInfoEX2100WebIF.WWRSPFConsignInfos[count] = (cWWRSPFConsignInfo)this.WWRSPFConsignInfos[count].ConvertToWebIF();
                }
            }
            if (this.WWRSPFAuthInfos != null)
            {
                oDeviceDispInfoEX2100WebIF.WWRSPFAuthInfos = new cWWRSPFFuncAuthInfo[this.WWRSPFAuthInfos.Length];
                for (int count = 0; count < this.WWRSPFAuthInfos.Length; count++)
                {
                    oDeviceDispInfoEX2100WebIF.WWRSPFAuthInfos[count] = (cWWRSPFFuncAuthInfo)this.WWRSPFAuthInfos[count].ConvertToWebIF();
                }
            }
            // Unit is mapped by numeric value, for example a member numbered 2 becomes the
            // eCounterUnit member numbered 2.
            oDeviceDispInfoEX2100WebIF.Unit = (eCounterUnit)this.Unit;
            
            return oDeviceDispInfoEX2100WebIF;
        }

        /// <summary>
        /// WebIF用クラスからのセット
        /// </summary>
        /// <param name="objWebIF">WebIF用クラスのインスタンス</param>
        public new void SetFromWebIF(object objWebIF)
        {
            // 基幹モビでセットする項目をセット
            base.SetFromWebIF(objWebIF);

            // The parent has already set the inherited fields from the same object by this point.
            // If objWebIF is not a cDeviceDispInfoEX2100 or derived from it, this cast throws
            // InvalidCastException after those fields were written.
            cDeviceDispInfoEX2100 oDeviceDispInfoEX2100WebIF = (cDeviceDispInfoEX2100)objWebIF;

            this.WWRSPFConnected = oDeviceDispInfoEX2100WebIF.WWRSPFConnected;
            if (oDeviceDispInfoEX2100WebIF.WWRSPFConsignInfos != null)
            {
                // Every incoming element gets a fresh clsWWRSPFConsignInfo filled by its own
                // SetFromWebIF. The client array therefore shares no element objects with the web
                // object.
                this.WWRSPFConsignInfos = new clsWWRSPFConsignInfo[oDeviceDispInfoEX2100WebIF.WWRSPFConsignInfos.Length];
                for (int count = 0; count < oDeviceDispInfoEX2100WebIF.WWRSPFConsignInfos.Length; count++)
                {
                    this.WWRSPFConsignInfos[count] = new clsWWRSPFConsignInfo();
                    this.WWRSPFConsignInfos[count].SetFromWebIF(oDeviceDispInfoEX2100WebIF.WWRSPFConsignInfos[count]);
                }
            }
            if (oDeviceDispInfoEX2100WebIF.WWRSPFAuthInfos != null)
            {
                this.WWRSPFAuthInfos = new clsWWRSPFFuncAuthInfo[oDeviceDispInfoEX2100WebIF.WWRSPFAuthInfos.Length];
                for (int count = 0; count < oDeviceDispInfoEX2100WebIF.WWRSPFAuthInfos.Length; count++)
                {
                    this.WWRSPFAuthInfos[count] = new clsWWRSPFFuncAuthInfo();
                    this.WWRSPFAuthInfos[count].SetFromWebIF(oDeviceDispInfoEX2100WebIF.WWRSPFAuthInfos[count]);
                }
            }
            else
            {
                // A null incoming auth array clears the client array. Later conversion and range
                // checks then skip it.
                this.WWRSPFAuthInfos = null;
            }

            // The incoming eCounterUnit is cast back by number. A number with no matching
            // enumCounterUnit member is still stored, because the cast does not check it.
            this.Unit = (enumCounterUnit)oDeviceDispInfoEX2100WebIF.Unit;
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

            // The base check runs first, and then the range check. Failures come out as
            // BRAVOLIX_ParameterException, so reaching the return means every check passed.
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

            // The update path applies the same EX2100 range rules as creation, after the parent's
            // update checks.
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

            // Only -1, 0 and 1 are accepted. For example, 2 throws, and the message is the
            // resource text followed by the runtime type name, so an R1 object reports
            // clsDeviceDispInfoEX2100R1.WWRSPFConnected.
            if (this.WWRSPFConnected != -1 && this.WWRSPFConnected != 0 && this.WWRSPFConnected != 1)
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".WWRSPFConnected");
            }

            // 委託情報チェック(クラス内でチェック)
            if (this.WWRSPFConsignInfos != null)
            {
                // Each consign entry validates itself, in array order, and the first failing entry
                // ends the loop with its exception. A null entry throws NullReferenceException
                // instead.
                foreach (clsWWRSPFConsignInfo oWWRSPFConsignInfo in this.WWRSPFConsignInfos)
                {
                    oWWRSPFConsignInfo.CheckValueRange();
                }
            }

            // 機能別認証情報チェック
            if (this.WWRSPFAuthInfos != null)
            {
                if (this.WWRSPFAuthInfos.Length < 0 || this.WWRSPFAuthInfos.Length > int.MaxValue)
                {
                    throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".WWRSPFAuthInfos");
                }
                else
                {
                    // Entries are checked in index order and the first bad field throws. The
                    // message contains a literal [i], not the failing index, so it does not tell
                    // which entry failed.
                    for (int index = 0; index < this.WWRSPFAuthInfos.Length; index++)
                    {
                        if (this.WWRSPFAuthInfos[index].FuncID != null)
                        {
                            // A null FuncID is skipped. A non-null one must be 1 to 8 characters,
                            // so an empty string (length 0) or a 9-character ID throws.
                            if (this.WWRSPFAuthInfos[index].FuncID.Length < 1 || this.WWRSPFAuthInfos[index].FuncID.Length > 8)
                            {
                                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".WWRSPFAuthInfos[i].FuncID");
                            }
                        }
                        if (this.WWRSPFAuthInfos[index].APPL_ID != null)
                        {
                            // A null APPL_ID is skipped. A non-null one must be 1 to 15
                            // characters: 15 passes, while 16 or an empty string throws.
                            if (this.WWRSPFAuthInfos[index].APPL_ID.Length < 1 || this.WWRSPFAuthInfos[index].APPL_ID.Length > 15)
                            {
                                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".WWRSPFAuthInfos[i].APPL_ID");
                            }
                        }
                    }
                }
            }

            // Any rule that fails throws before this line, so the method never returns false.
            return true;
        }
        #endregion

    }
}
