/*
 * Translates one device record, extended with a KIP flag and an optional block of WWRSPF device
 * state, to and from the web service contract type cDeviceInfoEX2101, and validates it.
 * ConvertToWebIF builds a fresh contract object. It copies every inherited value itself and hands
 * nested identifiers and lists to their own ConvertToWebIF methods. SetFromWebIF lets the base
 * class read the inherited fields first and then reads only the two fields this class adds. The
 * create and update checks each run the base check for that operation and then CheckValueRange,
 * which runs the base range check before checking the WWRSPF block when one is present.
 */
using System;

namespace BrineRen.ADK.Client
{
//\cond
    [Serializable]
    public class clsDeviceInfoEX2101 : clsDeviceInfoEX2100R1, ICSRCTask
    {
        /// <summary>
        /// Optional; null means the device carries no WWRSPF state, and both conversion directions
        /// keep null as null rather than sending or building an empty block.
        /// </summary>
        private clsWWRSPFDeviceInfo _WWRSPFDeviceInfo;
        /// <summary>
        /// Starts false in every constructor and is copied unchanged in both conversion directions.
        /// </summary>
        private bool _KIPDeviceFlag;

        /// <summary>
        /// Each constructor resets the two added fields after the base constructor has run, so a
        /// new object has no WWRSPF block and a false KIP flag whichever overload is used.
        /// </summary>
        public clsDeviceInfoEX2101() : base()
        {
            _WWRSPFDeviceInfo = null;
            _KIPDeviceFlag = false;
        }

        public clsDeviceInfoEX2101(string id, clsCenterID center, clsComServerID comserver, clsCustomerID customer, string productID)
            : base(id, center, comserver, customer, productID)
        {
            _WWRSPFDeviceInfo = null;
            _KIPDeviceFlag = false;
        }

        /// <summary>
        /// Passes a numeric device type to the base in place of the product ID string taken by the
        /// overload above.
        /// </summary>
        public clsDeviceInfoEX2101(string id, clsCenterID center, clsComServerID comserver, clsCustomerID customer, int deviceType)
            : base(id, center, comserver, customer, deviceType)
        {
            _WWRSPFDeviceInfo = null;
            _KIPDeviceFlag = false;
        }

        public clsWWRSPFDeviceInfo WWRSPFDeviceInfo
        {
            get
            {
                return _WWRSPFDeviceInfo;
            }
            set
            {
                _WWRSPFDeviceInfo = value;
            }
        }

        public bool KIPDeviceFlag
        {
            get
            {
                return _KIPDeviceFlag;
            }
            set
            {
                _KIPDeviceFlag = value;
            }
        }

        /// <summary>
        /// Builds a new contract object on each call without calling the base conversion, so every
        /// inherited value the contract needs is copied here by hand; an inherited value left out
        /// of this list never reaches the web side.
        /// </summary>
        public object ConvertToWebIF()
        {
            WebServiceIF.cDeviceInfoEX2101 objWebIF = new WebServiceIF.cDeviceInfoEX2101();

            objWebIF.Name = this.Name;
            objWebIF.RegisterDate = this.RegisterDate;
            objWebIF.RegisterUserID = this.RegisterUserID;
            objWebIF.UpdateDate = this.UpdateDate;
            objWebIF.UpdateUserID = this.UpdateUserID;
            objWebIF.ERPID = this.ERPID;
            objWebIF.Memo = this.Memo;
            objWebIF.ID = this.ID;
            objWebIF.ProductID = this.ProductID;
            objWebIF.PartsNumber = this.PartsNumber;
            objWebIF.SerialNumber = this.SerialNumber;
            objWebIF.ControllerID = this.ControllerID;
            objWebIF.PHSSerialNumber = this.PHSSerialNumber;
            objWebIF.ClosingDay = this.ClosingDay;
            objWebIF.ModemName = this.ModemName;
            objWebIF.MountDate = this.MountDate;
            objWebIF.MountArea = this.MountArea;
            objWebIF.DeviceType = this.DeviceType;
            objWebIF.FirstInitConnectionDate = this.FirstInitConnectionDate;
            objWebIF.LatestReceiveDate = this.LatestReceiveDate;
            objWebIF.LatestTotalCount = this.LatestTotalCount;
            objWebIF.LatestTotalPrint = this.LatestTotalPrint;
            // Enum casts keep the numeric value, so a CommType whose underlying value is 2 becomes
            // the web enum member with value 2; both enums must keep their numbering in step.
            objWebIF.CommType = (WebServiceIF.eCommType)this.CommType;
            objWebIF.DevicePhoneNumber = this.DevicePhoneNumber;
            objWebIF.DeviceEmail = this.DeviceEmail;
            objWebIF.Encryption = (WebServiceIF.eEncryption)this.Encryption;
            objWebIF.TandemGroupNumber = this.TandemGroupNumber;
            objWebIF.TandemPairSerialNO = this.TandemPairSerialNO;
            objWebIF.TandemType = this.TandemType;
            objWebIF.Segment = this.Segment;

            // Each nested reference is converted only when present; a null one leaves the
            // contract's field at its default instead of causing a null dereference.
            if (this.Center != null)
            {
                objWebIF.Center = (WebServiceIF.cCenterID)this.Center.ConvertToWebIF();
            }
            if (this.ComServer != null)
            {
                objWebIF.ComServer = (WebServiceIF.cComServerID)this.ComServer.ConvertToWebIF();
            }
            if (this.Customer != null)
            {
                objWebIF.Customer = (WebServiceIF.cCustomerID)this.Customer.ConvertToWebIF();
            }
            if (this.CustomerDepartment != null)
            {
                objWebIF.CustomerDepartment = (WebServiceIF.cDepartmentID)this.CustomerDepartment.ConvertToWebIF();
            }
            if (this.SalesOffice != null)
            {
                objWebIF.SalesOffice = (WebServiceIF.cOfficeID)this.SalesOffice.ConvertToWebIF();
            }
            if (this.ServiceOffice != null)
            {
                objWebIF.ServiceOffice = (WebServiceIF.cOfficeID)this.ServiceOffice.ConvertToWebIF();
            }
            if (this.SE != null)
            {
                objWebIF.SE = (WebServiceIF.cSEID)this.SE.ConvertToWebIF();
            }
            if (this.Choices != null)
            {
                // GetLength(0) on a one-dimensional array equals its length, so three choices give
                // a three-element target array filled index for index in the same order.
                int choiceCount = this.Choices.GetLength(0);
                objWebIF.Choices = new WebServiceIF.cChoiceInfo[choiceCount];
                for (int i = 0; i < choiceCount; i++)
                {
                    objWebIF.Choices[i] = (WebServiceIF.cChoiceInfo)this.Choices[i].ConvertToWebIF();
                }
            }
            if (this.DCAInfo != null)
            {
                objWebIF.DCAInfo = (WebServiceIF.cDeviceDCAInfo)this.DCAInfo.ConvertToWebIF();
            }

            // These flags are plain values and are assigned directly, unlike the nested objects
            // around them.
            objWebIF.CSRAConnected = this.CSRAConnected;
            objWebIF.PreRegist = this.PreRegist;
            objWebIF.WWRSPFConnected = this.WWRSPFConnected;

            // A null list stays null on the contract, while an empty list becomes an empty array,
            // so the receiver can tell the two cases apart.
            if (this.WWRSPFConsignInfos != null)
            {
                objWebIF.WWRSPFConsignInfos = new WebServiceIF.cWWRSPFConsignInfo[this.WWRSPFConsignInfos.Length];
                for (int i = 0; i < this.WWRSPFConsignInfos.Length; i++)
                {
                    objWebIF.WWRSPFConsignInfos[i] = (WebServiceIF.cWWRSPFConsignInfo)this.WWRSPFConsignInfos[i].ConvertToWebIF();
                }
            }
            if (this.WWRSPFAuthInfos != null)
            {
                int authCount = this.WWRSPFAuthInfos.GetLength(0);
                objWebIF.WWRSPFAuthInfos = new WebServiceIF.cWWRSPFFuncAuthInfo[authCount];
                for (int i = 0; i < authCount; i++)
                {
                    // Auth entries are rebuilt field by field here instead of through a conversion
                    // method, so only FuncID and APPL_ID cross to the contract.
                    WebServiceIF.cWWRSPFFuncAuthInfo objAuthInfo = new WebServiceIF.cWWRSPFFuncAuthInfo();
                    objAuthInfo.FuncID = this.WWRSPFAuthInfos[i].FuncID;
                    objAuthInfo.APPL_ID = this.WWRSPFAuthInfos[i].APPL_ID;
                    objWebIF.WWRSPFAuthInfos[i] = objAuthInfo;
                }
            }

            // Unit crosses by numeric value into the web counter unit enum, in the same way as the
            // other enums.
            objWebIF.Unit = (WebServiceIF.eCounterUnit)this.Unit;
            objWebIF.DeviceHostName = this.DeviceHostName;
            objWebIF.DeviceLocation = this.DeviceLocation;
            objWebIF.IPAddress = this.IPAddress;
            objWebIF.ThirdDeviceFlag = this.ThirdDeviceFlag;
            // The KIP flag is sent whether or not a WWRSPF block exists.
            objWebIF.KIPDeviceFlag = this.KIPDeviceFlag;

            // The new contract block is attached before its fields are filled; because the same
            // reference is held, the assignments that follow still land on objWebIF.
            if (this.WWRSPFDeviceInfo != null)
            {
                WebServiceIF.cWWRSPFDeviceInfo objDeviceInfo = new WebServiceIF.cWWRSPFDeviceInfo();
                objWebIF.WWRSPFDeviceInfo = objDeviceInfo;
                // Status, state and result enums cross by numeric value as with CommType, and each
                // version string travels together with its matching flag.
                objDeviceInfo.XMPPConectionStatus = (WebServiceIF.eWWXMPPConnectionStatus)this.WWRSPFDeviceInfo.XMPPConectionStatus;
                objDeviceInfo.MFPStatus = (WebServiceIF.eWWMFPStatus)this.WWRSPFDeviceInfo.MFPStatus;
                objDeviceInfo.MFPResult = (WebServiceIF.eWWMFPResult)this.WWRSPFDeviceInfo.MFPResult;
                objDeviceInfo.MFPVersionGetDate = this.WWRSPFDeviceInfo.MFPVersionGetDate;
                objDeviceInfo.MFPControllerVersion = this.WWRSPFDeviceInfo.MFPControllerVersion;
                objDeviceInfo.MFPControllerVersionFlg = this.WWRSPFDeviceInfo.MFPControllerVersionFlg;
                objDeviceInfo.CardVersion = this.WWRSPFDeviceInfo.CardVersion;
                objDeviceInfo.CardVersionFlg = this.WWRSPFDeviceInfo.CardVersionFlg;
                objDeviceInfo.LoadableDriver1Version = this.WWRSPFDeviceInfo.LoadableDriver1Version;
                objDeviceInfo.LoadableDriver1VersionFlg = this.WWRSPFDeviceInfo.LoadableDriver1VersionFlg;
                objDeviceInfo.LoadableDriver2Version = this.WWRSPFDeviceInfo.LoadableDriver2Version;
                objDeviceInfo.LoadableDriver2VersionFlg = this.WWRSPFDeviceInfo.LoadableDriver2VersionFlg;
                objDeviceInfo.VoiceGuidanceVersion = this.WWRSPFDeviceInfo.VoiceGuidanceVersion;
                objDeviceInfo.VoiceGuidanceVersionFlg = this.WWRSPFDeviceInfo.VoiceGuidanceVersionFlg;
                objDeviceInfo.MovieHelpVersion = this.WWRSPFDeviceInfo.MovieHelpVersion;
                objDeviceInfo.MovieHelpVersionFlg = this.WWRSPFDeviceInfo.MovieHelpVersionFlg;
                objDeviceInfo.OcrDataVersion = this.WWRSPFDeviceInfo.OcrDataVersion;
                objDeviceInfo.OcrDataVersionFlg = this.WWRSPFDeviceInfo.OcrDataVersionFlg;
                objDeviceInfo.PdfAFontVersion = this.WWRSPFDeviceInfo.PdfAFontVersion;
                objDeviceInfo.PdfAFontVersionFlg = this.WWRSPFDeviceInfo.PdfAFontVersionFlg;
                objDeviceInfo.OEMDriverNameCustomizeVersion = this.WWRSPFDeviceInfo.OEMDriverNameCustomizeVersion;
                objDeviceInfo.OEMDriverNameCustomizeVersionFlg = this.WWRSPFDeviceInfo.OEMDriverNameCustomizeVersionFlg;
            }

            return objWebIF;
        }

        /// <summary>
        /// The argument must be a cDeviceInfoEX2101 for the cast after the base call to succeed;
        /// otherwise that plain cast throws InvalidCastException.
        /// </summary>
        public void SetFromWebIF(object objWebIF)
        {
            // The base call comes first so that the inherited fields are set before this class
            // reads its own two.
            base.SetFromWebIF(objWebIF);
            WebServiceIF.cDeviceInfoEX2101 objWebIFTemp = (WebServiceIF.cDeviceInfoEX2101)objWebIF;

            // When the contract carries a WWRSPF block, its values are copied one by one into a
            // new local block; when it does not, the local block is cleared.
            if (objWebIFTemp.WWRSPFDeviceInfo != null)
            {
                WebServiceIF.cWWRSPFDeviceInfo objSource = objWebIFTemp.WWRSPFDeviceInfo;
                // A new instance replaces any existing block rather than being merged into it, so
                // no value from the previous block survives this load.
                this.WWRSPFDeviceInfo = new clsWWRSPFDeviceInfo();
                this.WWRSPFDeviceInfo.XMPPConectionStatus = (enumWWXMPPConnectionStatus)objSource.XMPPConectionStatus;
                this.WWRSPFDeviceInfo.MFPStatus = (enumWWMFPStatus)objSource.MFPStatus;
                this.WWRSPFDeviceInfo.MFPResult = (enumWWMFPResult)objSource.MFPResult;
                this.WWRSPFDeviceInfo.MFPVersionGetDate = objSource.MFPVersionGetDate;
                this.WWRSPFDeviceInfo.MFPControllerVersion = objSource.MFPControllerVersion;
                this.WWRSPFDeviceInfo.MFPControllerVersionFlg = objSource.MFPControllerVersionFlg;
                this.WWRSPFDeviceInfo.CardVersion = objSource.CardVersion;
                this.WWRSPFDeviceInfo.CardVersionFlg = objSource.CardVersionFlg;
                this.WWRSPFDeviceInfo.LoadableDriver1Version = objSource.LoadableDriver1Version;
                this.WWRSPFDeviceInfo.LoadableDriver1VersionFlg = objSource.LoadableDriver1VersionFlg;
                this.WWRSPFDeviceInfo.LoadableDriver2Version = objSource.LoadableDriver2Version;
                this.WWRSPFDeviceInfo.LoadableDriver2VersionFlg = objSource.LoadableDriver2VersionFlg;
                this.WWRSPFDeviceInfo.VoiceGuidanceVersion = objSource.VoiceGuidanceVersion;
                this.WWRSPFDeviceInfo.VoiceGuidanceVersionFlg = objSource.VoiceGuidanceVersionFlg;
                this.WWRSPFDeviceInfo.MovieHelpVersion = objSource.MovieHelpVersion;
                this.WWRSPFDeviceInfo.MovieHelpVersionFlg = objSource.MovieHelpVersionFlg;
                this.WWRSPFDeviceInfo.OcrDataVersion = objSource.OcrDataVersion;
                this.WWRSPFDeviceInfo.OcrDataVersionFlg = objSource.OcrDataVersionFlg;
                this.WWRSPFDeviceInfo.PdfAFontVersion = objSource.PdfAFontVersion;
                this.WWRSPFDeviceInfo.PdfAFontVersionFlg = objSource.PdfAFontVersionFlg;
                this.WWRSPFDeviceInfo.OEMDriverNameCustomizeVersion = objSource.OEMDriverNameCustomizeVersion;
                this.WWRSPFDeviceInfo.OEMDriverNameCustomizeVersionFlg = objSource.OEMDriverNameCustomizeVersionFlg;
            }
            else
            {
                // Clearing on null keeps this object matching the contract; without it, a block
                // loaded earlier would remain after a load that has none.
                this.WWRSPFDeviceInfo = null;
            }
            // Copied whether or not the WWRSPF block was present.
            this.KIPDeviceFlag = objWebIFTemp.KIPDeviceFlag;
        }


        /// <summary>
        /// 装置データ作成用の入力値検証
        /// </summary>
        /// <returns>検証結果</returns>
        public bool CheckInputItemForCreate()
        {
            // The base create-time checks run before the range checks below.
            base.CheckInputItemForCreate();

            this.CheckValueRange();

            return true;
        }

        /// <summary>
        /// 装置データ変更用の入力値検証
        /// </summary>
        /// <returns>検証結果</returns>
        public bool CheckInputItemForSet()
        {
            // Same order as the create path, with the base update-time checks in place of the
            // create-time ones.
            base.CheckInputItemForSet();

            this.CheckValueRange();

            return true;
        }

        /// <summary>
        /// 値検
        /// </summary>
        public bool CheckValueRange()
        {
            // Inherited fields are range-checked before the WWRSPF block; with no block, only the
            // base check runs.
            base.CheckValueRange();

            if (this.WWRSPFDeviceInfo != null)
            {
                this.WWRSPFDeviceInfo.CheckValueRange();
            }

            return true;
        }
    }
}
