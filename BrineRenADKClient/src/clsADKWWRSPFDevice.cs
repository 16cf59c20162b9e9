/*
 * Six serializable data classes that carry device, consignment, server and self-check data between
 * client code and matching WebServiceIF types. Each follows one pattern. The constructor sets
 * every field to null, false, -1, a NOTSELECTED member or DateTime.MinValue. ConvertToWebIF builds
 * a new WebServiceIF object field by field, and SetFromWebIF casts an object back and copies its
 * fields in. CheckInputItemForCreate and CheckInputItemForSet run CheckValueRange, which either
 * throws BRAVOLIX_ParameterException at the first bad field or returns true. Nested objects
 * convert and validate through their own methods of the same names, and enums cross the boundary
 * by integer cast.
 */
using System;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// Holds a device's connection and MFP state plus nine component version strings, each paired
    /// with a ...Flg boolean. Nothing in this class ties a string to its flag, so a null version
    /// with a true flag, or a filled version with a false flag, is stored, converted and validated
    /// without complaint.
    /// </summary>
    [System.Serializable()]
    public class clsWWRSPFDeviceInfo : ICSRCTask
    {
        #region フィールド

        /// <summary>
        /// The three status enums start as NOTSELECTED and are copied across by integer cast. A
        /// numeric value with no matching member on the other side still passes through without an
        /// exception, because C# enum casts do not check membership.
        /// </summary>
        private enumWWXMPPConnectionStatus _XMPPConnectionStatus;
        private enumWWMFPStatus _MFPStatus;
        private enumWWMFPResult _MFPResult;
        /// <summary>
        /// Starts as DateTime.MinValue and is copied unchanged in both directions; no validation or
        /// time zone handling is applied in this class.
        /// </summary>
        private DateTime _MFPVersionGetDate;
        private string _MFPControllerVersion;
        private bool _MFPControllerVersionFlg;
        private string _CardVersion;
        private bool _CardVersionFlg;
        private string _LoadableDriver1Version;
        private bool _LoadableDriver1VersionFlg;
        private string _LoadableDriver2Version;
        private bool _LoadableDriver2VersionFlg;
        private string _VoiceGuidanceVersion;
        private bool _VoiceGuidanceVersionFlg;
        private string _MovieHelpVersion;
        private bool _MovieHelpVersionFlg;
        private string _OcrDataVersion;
        private bool _OcrDataVersionFlg;
        private string _PdfAFontVersion;
        private bool _PdfAFontVersionFlg;
        private string _OEMDriverNameCustomizeVersion;
        private bool _OEMDriverNameCustomizeVersionFlg;

        #endregion

        #region コンストラクタ

        /// <summary>
        /// デフォルトコンストラクタ(クラス初期化)
        /// </summary>
        public clsWWRSPFDeviceInfo()
        {
            this._XMPPConnectionStatus = enumWWXMPPConnectionStatus.NOTSELECTED;
            this._MFPStatus = enumWWMFPStatus.NOTSELECTED;
            this._MFPResult = enumWWMFPResult.NOTSELECTED;
            this._MFPVersionGetDate = DateTime.MinValue;
            // Every version string starts null, which CheckValueRange treats as absent and skips,
            // and every paired flag starts false.
            this._MFPControllerVersion = null;
            this._MFPControllerVersionFlg = false;
            this._CardVersion = null;
            this._CardVersionFlg = false;
            this._LoadableDriver1Version = null;
            this._LoadableDriver1VersionFlg = false;
            this._LoadableDriver2Version = null;
            this._LoadableDriver2VersionFlg = false;
            this._VoiceGuidanceVersion = null;
            this._VoiceGuidanceVersionFlg = false;
            this._MovieHelpVersion = null;
            this._MovieHelpVersionFlg = false;
            this._OcrDataVersion = null;
            this._OcrDataVersionFlg = false;
            this._PdfAFontVersion = null;
            this._PdfAFontVersionFlg = false;
            this._OEMDriverNameCustomizeVersion = null;
            this._OEMDriverNameCustomizeVersionFlg = false;
        }

        #endregion

        #region プロパティ

        /// <summary>
        /// XMPP接続状態
        /// </summary>
        public enumWWXMPPConnectionStatus XMPPConectionStatus
        {
            // The property name XMPPConectionStatus, spelled this way, is the same member name
            // used on the WebServiceIF object in both conversion methods.
            get { return _XMPPConnectionStatus; }
            set { _XMPPConnectionStatus = value; }
        }
        /// <summary>
        /// MFP状態
        /// </summary>
        public enumWWMFPStatus MFPStatus
        {
            get { return _MFPStatus; }
            set { _MFPStatus = value; }
        }
        /// <summary>
        /// MFP結果
        /// </summary>
        public enumWWMFPResult MFPResult
        {
            get { return _MFPResult; }
            set { _MFPResult = value; }
        }
        /// <summary>
        /// MFPバージョン取得日時
        /// </summary>
        public DateTime MFPVersionGetDate
        {
            get { return _MFPVersionGetDate; }
            set { _MFPVersionGetDate = value; }
        }
        /// <summary>
        /// MFPバージョン
        /// </summary>
        public string MFPControllerVersion
        {
            get { return _MFPControllerVersion; }
            set { _MFPControllerVersion = value; }
        }
        /// <summary>
        /// MFPバージョン存在しない場合、データ設定しない。
        /// </summary>
        public bool MFPControllerVersionFlg
        {
            // Like every ...Flg property here, this is a plain stored value; setting it does not
            // clear or fill the matching version string.
            get { return _MFPControllerVersionFlg; }
            set { _MFPControllerVersionFlg = value; }
        }
        /// <summary>
        /// カードバージョン
        /// </summary>
        public string CardVersion
        {
            get { return _CardVersion; }
            set { _CardVersion = value; }
        }
        /// <summary>
        /// カードバージョン存在しない場合、データ設定しない。
        /// </summary>
        public bool CardVersionFlg
        {
            get { return _CardVersionFlg; }
            set { _CardVersionFlg = value; }
        }
        /// <summary>
        /// LoadabDriver1バージョン
        /// </summary>
        public string LoadableDriver1Version
        {
            get { return _LoadableDriver1Version; }
            set { _LoadableDriver1Version = value; }
        }
        /// <summary>
        /// LoadabDriver1バージョン存在しない場合、データ設定しない。
        /// </summary>
        public bool LoadableDriver1VersionFlg
        {
            get { return _LoadableDriver1VersionFlg; }
            set { _LoadableDriver1VersionFlg = value; }
        }
        /// <summary>
        /// LoadabDriver2バージョン
        /// </summary>
        public string LoadableDriver2Version
        {
            get { return _LoadableDriver2Version; }
            set { _LoadableDriver2Version = value; }
        }
        /// <summary>
        /// LoadabDriver2バージョン存在しない場合、データ設定しない。
        /// </summary>
        public bool LoadableDriver2VersionFlg
        {
            get { return _LoadableDriver2VersionFlg; }
            set { _LoadableDriver2VersionFlg = value; }
        }
        /// <summary>
        /// 発話ガイダンスバージョン
        /// </summary>
        public string VoiceGuidanceVersion
        {
            get { return _VoiceGuidanceVersion; }
            set { _VoiceGuidanceVersion = value; }
        }
        /// <summary>
        /// 発話ガイダンスバージョン存在しない場合、データ設定しない。
        /// </summary>
        public bool VoiceGuidanceVersionFlg
        {
            get { return _VoiceGuidanceVersionFlg; }
            set { _VoiceGuidanceVersionFlg = value; }
        }
        /// <summary>
        /// ムービーヘルプバージョン
        /// </summary>
        public string MovieHelpVersion
        {
            get { return _MovieHelpVersion; }
            set { _MovieHelpVersion = value; }
        }
        /// <summary>
        /// ムービーヘルプバージョン存在しない場合、データ設定しない。
        /// </summary>
        public bool MovieHelpVersionFlg
        {
            get { return _MovieHelpVersionFlg; }
            set { _MovieHelpVersionFlg = value; }
        }
        /// <summary>
        /// OCRデータバージョン
        /// </summary>
        public string OcrDataVersion
        {
            get { return _OcrDataVersion; }
            set { _OcrDataVersion = value; }
        }
        /// <summary>
        /// OCRデータバージョン存在しない場合、データ設定しない。
        /// </summary>
        public bool OcrDataVersionFlg
        {
            get { return _OcrDataVersionFlg; }
            set { _OcrDataVersionFlg = value; }
        }
        /// <summary>
        /// PDF/Aフォントバージョン
        /// </summary>
        public string PdfAFontVersion
        {
            get { return _PdfAFontVersion; }
            set { _PdfAFontVersion = value; }
        }
        /// <summary>
        /// PDF/Aフォントバージョン存在しない場合、データ設定しない。
        /// </summary>
        public bool PdfAFontVersionFlg
        {
            get { return _PdfAFontVersionFlg; }
            set { _PdfAFontVersionFlg = value; }
        }
        /// <summary>
        /// OEM向け機能名カスタマイズバージョン
        /// </summary>
        public string OEMDriverNameCustomizeVersion
        {
            get { return _OEMDriverNameCustomizeVersion; }
            set { _OEMDriverNameCustomizeVersion = value; }
        }
        /// <summary>
        /// OEM向け機能名カスタマイズバージョン存在しない場合、データ設定しない。
        /// </summary>
        public bool OEMDriverNameCustomizeVersionFlg
        {
            get { return _OEMDriverNameCustomizeVersionFlg; }
            set { _OEMDriverNameCustomizeVersionFlg = value; }
        }

        #endregion

        #region 変換系

        /// <summary>
        /// WebIF機能のデータに変換する
        /// </summary>
        public object ConvertToWebIF()
        {
            // Builds a fresh WebServiceIF object on each call, so later changes to this instance
            // do not reach an object already returned. Strings are assigned by reference, which is
            // harmless because .NET strings are immutable.
            BrineRen.ADK.Client.WebServiceIF.cWWRSPFDeviceInfo cDeviceInfo = new BrineRen.ADK.Client.WebServiceIF.cWWRSPFDeviceInfo();
            // The casts rely on the client and WebServiceIF enums sharing numeric values: a status
            // whose value is 2 here becomes whichever WebServiceIF member has value 2.
            cDeviceInfo.XMPPConectionStatus = (WebServiceIF.eWWXMPPConnectionStatus)this.XMPPConectionStatus;
            cDeviceInfo.MFPStatus = (WebServiceIF.eWWMFPStatus)this.MFPStatus;
            cDeviceInfo.MFPResult = (WebServiceIF.eWWMFPResult)this.MFPResult;
            cDeviceInfo.MFPVersionGetDate = this.MFPVersionGetDate;
            cDeviceInfo.MFPControllerVersion = this.MFPControllerVersion;
            cDeviceInfo.MFPControllerVersionFlg = this.MFPControllerVersionFlg;
            cDeviceInfo.CardVersion = this.CardVersion;
            cDeviceInfo.CardVersionFlg = this.CardVersionFlg;
            cDeviceInfo.LoadableDriver1Version = this.LoadableDriver1Version;
            cDeviceInfo.LoadableDriver1VersionFlg = this.LoadableDriver1VersionFlg;
            cDeviceInfo.LoadableDriver2Version = this.LoadableDriver2Version;
            cDeviceInfo.LoadableDriver2VersionFlg = this.LoadableDriver2VersionFlg;
            cDeviceInfo.VoiceGuidanceVersion = this.VoiceGuidanceVersion;
            cDeviceInfo.VoiceGuidanceVersionFlg = this.VoiceGuidanceVersionFlg;
            cDeviceInfo.MovieHelpVersion = this.MovieHelpVersion;
            cDeviceInfo.MovieHelpVersionFlg = this.MovieHelpVersionFlg;
            cDeviceInfo.OcrDataVersion = this.OcrDataVersion;
            cDeviceInfo.OcrDataVersionFlg = this.OcrDataVersionFlg;
            cDeviceInfo.PdfAFontVersion = this.PdfAFontVersion;
            cDeviceInfo.PdfAFontVersionFlg = this.PdfAFontVersionFlg;
            cDeviceInfo.OEMDriverNameCustomizeVersion = this.OEMDriverNameCustomizeVersion;
            cDeviceInfo.OEMDriverNameCustomizeVersionFlg = this.OEMDriverNameCustomizeVersionFlg;
            return cDeviceInfo;
        }

        /// <summary>
        /// WebIF機能からのデータに変換する
        /// </summary>
        public void SetFromWebIF(object objWebIF)
        {
            // The cast throws InvalidCastException for any other type; a null objWebIF passes the
            // cast and then throws NullReferenceException on the next line. Every field is
            // overwritten, nulls included, so no earlier state survives.
            WebServiceIF.cWWRSPFDeviceInfo cDeviceInfo = (WebServiceIF.cWWRSPFDeviceInfo)objWebIF;
            this.XMPPConectionStatus = (enumWWXMPPConnectionStatus)cDeviceInfo.XMPPConectionStatus;
            this.MFPStatus = (enumWWMFPStatus)cDeviceInfo.MFPStatus;
            this.MFPResult = (enumWWMFPResult)cDeviceInfo.MFPResult;
            this.MFPVersionGetDate = cDeviceInfo.MFPVersionGetDate;
            this.MFPControllerVersion = cDeviceInfo.MFPControllerVersion;
            this.MFPControllerVersionFlg = cDeviceInfo.MFPControllerVersionFlg;
            this.CardVersion = cDeviceInfo.CardVersion;
            this.CardVersionFlg = cDeviceInfo.CardVersionFlg;
            this.LoadableDriver1Version = cDeviceInfo.LoadableDriver1Version;
            this.LoadableDriver1VersionFlg = cDeviceInfo.LoadableDriver1VersionFlg;
            this.LoadableDriver2Version = cDeviceInfo.LoadableDriver2Version;
            this.LoadableDriver2VersionFlg = cDeviceInfo.LoadableDriver2VersionFlg;
            this.VoiceGuidanceVersion = cDeviceInfo.VoiceGuidanceVersion;
            this.VoiceGuidanceVersionFlg = cDeviceInfo.VoiceGuidanceVersionFlg;
            this.MovieHelpVersion = cDeviceInfo.MovieHelpVersion;
            this.MovieHelpVersionFlg = cDeviceInfo.MovieHelpVersionFlg;
            this.OcrDataVersion = cDeviceInfo.OcrDataVersion;
            this.OcrDataVersionFlg = cDeviceInfo.OcrDataVersionFlg;
            this.PdfAFontVersion = cDeviceInfo.PdfAFontVersion;
            this.PdfAFontVersionFlg = cDeviceInfo.PdfAFontVersionFlg;
            this.OEMDriverNameCustomizeVersion = cDeviceInfo.OEMDriverNameCustomizeVersion;
            this.OEMDriverNameCustomizeVersionFlg = cDeviceInfo.OEMDriverNameCustomizeVersionFlg;
        }

        #endregion

        #region 入力パラメータチェック

        /// <summary>
        /// 登録 入力パラメータチェック
        /// </summary>
        public bool CheckInputItemForCreate()
        {
            // Create and Set run the same checks in this class. The boolean from CheckValueRange
            // is not used, since that method only returns true; a failure arrives as a
            // BRAVOLIX_ParameterException instead.
            CheckValueRange();
            return true;
        }
        /// <summary>
        /// 変更 入力パラメータチェック
        /// </summary>
        public bool CheckInputItemForSet()
        {
            CheckValueRange();
            return true;
        }
        /// <summary>
        /// 入力パラメータチェック
        /// </summary>
        public bool CheckValueRange()
        {
            // Each version string is optional: null skips its check, otherwise it must be at most
            // 255 characters, and an empty string passes. Checks run in declaration order and stop
            // at the first failure. For example, a 256-character CardVersion passes the controller
            // check and then throws with ParamException04 followed by
            // "clsWWRSPFDeviceInfo.CardVersion".
            if (this.MFPControllerVersion != null)
            {
                if (this.MFPControllerVersion.Length < 0
                    || this.MFPControllerVersion.Length > 255)
                {
                    // GetType().Name gives the runtime type, so a derived class would put its own
                    // name in the message rather than clsWWRSPFDeviceInfo.
                    throw new BrineRen.ADK.Common.BRAVOLIX_ParameterException(BrineRen.ADK.Client.Properties.Resources.ParamException04 + this.GetType().Name + ".MFPControllerVersion");
                }
            }
            if (this.CardVersion != null)
            {
                if (this.CardVersion.Length < 0
                    || this.CardVersion.Length > 255)
                {
                    throw new BrineRen.ADK.Common.BRAVOLIX_ParameterException(BrineRen.ADK.Client.Properties.Resources.ParamException04 + this.GetType().Name + ".CardVersion");
                }
            }
            if (this.LoadableDriver1Version != null)
            {
                if (this.LoadableDriver1Version.Length < 0
                    || this.LoadableDriver1Version.Length > 255)
                {
                    throw new BrineRen.ADK.Common.BRAVOLIX_ParameterException(BrineRen.ADK.Client.Properties.Resources.ParamException04 + this.GetType().Name + ".LoadableDriver1Version");
                }
            }
            if (this.LoadableDriver2Version != null)
            {
                if (this.LoadableDriver2Version.Length < 0
                    || this.LoadableDriver2Version.Length > 255)
                {
                    throw new BrineRen.ADK.Common.BRAVOLIX_ParameterException(BrineRen.ADK.Client.Properties.Resources.ParamException04 + this.GetType().Name + ".LoadableDriver2Version");
                }
            }
            if (this.VoiceGuidanceVersion != null)
            {
                if (this.VoiceGuidanceVersion.Length < 0
                    || this.VoiceGuidanceVersion.Length > 255)
                {
                    throw new BrineRen.ADK.Common.BRAVOLIX_ParameterException(BrineRen.ADK.Client.Properties.Resources.ParamException04 + this.GetType().Name + ".VoiceGuidanceVersion");
                }
            }
            if (this.MovieHelpVersion != null)
            {
                if (this.MovieHelpVersion.Length < 0
                    || this.MovieHelpVersion.Length > 255)
                {
                    throw new BrineRen.ADK.Common.BRAVOLIX_ParameterException(BrineRen.ADK.Client.Properties.Resources.ParamException04 + this.GetType().Name + ".MovieHelpVersion");
                }
            }
            if (this.OcrDataVersion != null)
            {
                if (this.OcrDataVersion.Length < 0
                    || this.OcrDataVersion.Length > 255)
                {
                    throw new BrineRen.ADK.Common.BRAVOLIX_ParameterException(BrineRen.ADK.Client.Properties.Resources.ParamException04 + this.GetType().Name + ".OcrDataVersion");
                }
            }
            if (this.PdfAFontVersion != null)
            {
                if (this.PdfAFontVersion.Length < 0
                    || this.PdfAFontVersion.Length > 255)
                {
                    throw new BrineRen.ADK.Common.BRAVOLIX_ParameterException(BrineRen.ADK.Client.Properties.Resources.ParamException04 + this.GetType().Name + ".PdfAFontVersion");
                }
            }
            // This is the last string checked, so an over-long OEM version is only reported when
            // every earlier version string fits.
            if (this.OEMDriverNameCustomizeVersion != null)
            {
                if (this.OEMDriverNameCustomizeVersion.Length < 0
                    || this.OEMDriverNameCustomizeVersion.Length > 255)
                {
                    throw new BrineRen.ADK.Common.BRAVOLIX_ParameterException(BrineRen.ADK.Client.Properties.Resources.ParamException04 + this.GetType().Name + ".OEMDriverNameCustomizeVersion");
                }
            }
            // Reached only when every non-null version string fits; the three enums, the date and
            // all flags are never checked.
            return true;
        }
        #endregion
    }

    /// <summary>
    /// Carries a device's identifying data: serial number, MAC address, product, model and
    /// destination codes, ship date and XMPP system type. It also holds optional organization and
    /// XMPP region objects that convert and validate through their own methods.
    /// </summary>
    [System.Serializable()]
    public class clsWWRSPFTempDeviceDispInfo : ICSRCTask
    {
        #region フィールド

        private string _SerialNumber;
        private string _MACAddress;
        /// <summary>
        /// Both nested objects may be null; conversion and validation skip them instead of failing.
        /// </summary>
        private clsWWRSPFOrganizationInfo _OrganizationInfo;
        private clsXMPPRegionInfo _XMPPRegionInfo;
        private enumXMPPSystemType _XMPPSystemType;
        private string _ProductCode;
        private string _ProductName;
        private string _CodeName;
        private string _ModelCode;
        private string _DestinationCode;
        /// <summary>
        /// Starts as DateTime.MinValue and is copied as is; CheckValueRange never looks at it.
        /// </summary>
        private DateTime _ShipDate;

        #endregion

        #region コンストラクタ

        /// <summary>
        /// デフォルトコンストラクタ(クラス初期化)
        /// </summary>
        public clsWWRSPFTempDeviceDispInfo()
        {
            this._SerialNumber = null;
            this._MACAddress = null;
            this._OrganizationInfo = null;
            this._XMPPRegionInfo = null;
            this._XMPPSystemType = enumXMPPSystemType.NOTSELECTED;
            this._ProductCode = null;
            this._ProductName = null;
            this._CodeName = null;
            this._ModelCode = null;
            this._DestinationCode = null;
            this._ShipDate = DateTime.MinValue;
        }

        #endregion

        #region プロパティ

        /// <summary>
        /// 機番
        /// </summary>
        public string SerialNumber
        {
            get { return _SerialNumber; }
            set { _SerialNumber = value; }
        }
        /// <summary>
        /// Mac Address
        /// </summary>
        public string MACAddress
        {
            get { return _MACAddress; }
            set { _MACAddress = value; }
        }
        /// <summary>
        /// 団体情報
        /// </summary>
        public clsWWRSPFOrganizationInfo OrganizationInfo
        {
            get { return _OrganizationInfo; }
            set { _OrganizationInfo = value; }
        }
        /// <summary>
        /// xmppリージョン情報
        /// </summary>
        public clsXMPPRegionInfo XMPPRegionInfo
        {
            get { return _XMPPRegionInfo; }
            set { _XMPPRegionInfo = value; }
        }
        /// <summary>
        /// xmppシステムタイプ
        /// </summary>
        public enumXMPPSystemType XMPPSystemType
        {
            get { return _XMPPSystemType; }
            set { _XMPPSystemType = value; }
        }
        /// <summary>
        /// 商品コード
        /// </summary>
        public string ProductCode
        {
            get { return _ProductCode; }
            set { _ProductCode = value; }
        }
        /// <summary>
        /// 商品名称
        /// </summary>
        public string ProductName
        {
            get { return _ProductName; }
            set { _ProductName = value; }
        }
        /// <summary>
        /// コードネーム
        /// </summary>
        public string CodeName
        {
            get { return _CodeName; }
            set { _CodeName = value; }
        }
        /// <summary>
        /// 機種コード
        /// </summary>
        public string ModelCode
        {
            get { return _ModelCode; }
            set { _ModelCode = value; }
        }
        /// <summary>
        /// 仕向けコード
        /// </summary>
        public string DestinationCode
        {
            get { return _DestinationCode; }
            set { _DestinationCode = value; }
        }
        /// <summary>
        /// 出荷日
        /// </summary>
        public DateTime ShipDate
        {
            get { return _ShipDate; }
            set { _ShipDate = value; }
        }

        #endregion

        #region 変換系

        /// <summary>
        /// WebIF機能のデータに変換する
        /// </summary>
        public object ConvertToWebIF()
        {
            BrineRen.ADK.Client.WebServiceIF.cWWRSPFTempDeviceDispInfo temp = new BrineRen.ADK.Client.WebServiceIF.cWWRSPFTempDeviceDispInfo();
            temp.SerialNumber = this.SerialNumber;
            temp.MACAddress = this.MACAddress;
            // A null nested object is simply not assigned, so the WebServiceIF member keeps
            // whatever the new object was constructed with.
            if (this.OrganizationInfo != null)
            {
                // The cast relies on clsWWRSPFOrganizationInfo.ConvertToWebIF returning a
                // cWWRSPFOrganizationInfo; any other type throws InvalidCastException.
                temp.OrganizationInfo = (BrineRen.ADK.Client.WebServiceIF.cWWRSPFOrganizationInfo)this.OrganizationInfo.ConvertToWebIF();
            }
            if (this.XMPPRegionInfo != null)
            {
                temp.XMPPRegionInfo = (BrineRen.ADK.Client.WebServiceIF.cXMPPRegionInfo)this.XMPPRegionInfo.ConvertToWebIF();
            }
            // XMPPSystemType is a value type, so it needs no null test and is always cast across,
            // NOTSELECTED included.
            temp.XMPPSystemType = (BrineRen.ADK.Client.WebServiceIF.eXMPPSystemType)this.XMPPSystemType;
            temp.ProductCode = this.ProductCode;
            temp.ProductName = this.ProductName;
            temp.CodeName = this.CodeName;
            temp.ModelCode = this.ModelCode;
            temp.DestinationCode = this.DestinationCode;
            temp.ShipDate = this.ShipDate;
            return temp;
        }

        /// <summary>
        /// WebIF機能からのデータに変換する
        /// </summary>
        public void SetFromWebIF(object objWebIF)
        {
            BrineRen.ADK.Client.WebServiceIF.cWWRSPFTempDeviceDispInfo temp = (BrineRen.ADK.Client.WebServiceIF.cWWRSPFTempDeviceDispInfo)objWebIF;
            this.SerialNumber = temp.SerialNumber;
            this.MACAddress = temp.MACAddress;
            // When the incoming nested member is null, the current OrganizationInfo is kept rather
            // than cleared. On a reused instance, old nested data can therefore sit beside newly
            // copied scalar fields.
            if (temp.OrganizationInfo != null)
            {
                // A new instance is created first because SetFromWebIF fills an existing object
                // rather than returning one.
                this.OrganizationInfo = new clsWWRSPFOrganizationInfo();
                this.OrganizationInfo.SetFromWebIF(temp.OrganizationInfo);
            }
            if (temp.XMPPRegionInfo != null)
            {
                this.XMPPRegionInfo = new clsXMPPRegionInfo();
                this.XMPPRegionInfo.SetFromWebIF(temp.XMPPRegionInfo);
            }
            this.XMPPSystemType = (enumXMPPSystemType)temp.XMPPSystemType;
            this.ProductCode = temp.ProductCode;
            this.ProductName = temp.ProductName;
            this.CodeName = temp.CodeName;
            this.ModelCode = temp.ModelCode;
            this.DestinationCode = temp.DestinationCode;
            this.ShipDate = temp.ShipDate;
        }

        #endregion

        #region 入力パラメータチェック

        /// <summary>
        /// 登録 入力パラメータチェック
        /// </summary>
        public bool CheckInputItemForCreate()
        {
            // Creation requires a serial number. A null SerialNumber throws with ParamException05
            // and the bare class name before any range check runs. The Set path allows it to stay
            // null.
            if (this.SerialNumber == null) { throw new BrineRen.ADK.Common.BRAVOLIX_ParameterException(BrineRen.ADK.Client.Properties.Resources.ParamException05 + this.GetType().Name); }
            CheckValueRange();
            return true;
        }
        /// <summary>
        /// 変更 入力パラメータチェック
        /// </summary>
        public bool CheckInputItemForSet()
        {
            CheckValueRange();
            return true;
        }
        /// <summary>
        /// 入力パラメータ範囲チェック
        /// </summary>
        public bool CheckValueRange()
        {
            // A present serial number must be 1 to 13 characters: an empty string fails the lower
            // bound and a 14-character string fails the upper one.
            if (this.SerialNumber != null)
            {
                if (this.SerialNumber.Length < 1
                    || this.SerialNumber.Length > 13)
                {
                    throw new BrineRen.ADK.Common.BRAVOLIX_ParameterException(BrineRen.ADK.Client.Properties.Resources.ParamException04 + this.GetType().Name + ".SerialNumber");
                }
            }
            if (this.MACAddress != null)
            {
                // Only the length is tested, which must be exactly 17; the characters themselves
                // are not inspected.
                if (this.MACAddress.Length != 17)
                {
                    throw new BrineRen.ADK.Common.BRAVOLIX_ParameterException(BrineRen.ADK.Client.Properties.Resources.ParamException04 + this.GetType().Name + ".MACAddress");
                }
            }
            // Nested checks run between the MAC address and product code checks, so a nested
            // failure is reported before any later field here, and its exception propagates
            // unchanged.
            if (this.OrganizationInfo != null)
            {
                this.OrganizationInfo.CheckValueRange();
            }
            if (this.XMPPRegionInfo != null)
            {
                this.XMPPRegionInfo.CheckValueRange();
            }
            if (this.ProductCode != null)
            {
                // Exact length: a 6- or 8-character product code both fail. ModelCode and
                // DestinationCode below likewise need exactly 4 and 3 characters.
                if (this.ProductCode.Length != 7)
                {
                    throw new BrineRen.ADK.Common.BRAVOLIX_ParameterException(BrineRen.ADK.Client.Properties.Resources.ParamException04 + this.GetType().Name + ".ProductCode");
                }
            }
            if (this.ProductName != null)
            {
                // ProductName and CodeName share the same rule: when present, 1 to 50 characters,
                // so an empty string is rejected.
                if (this.ProductName.Length < 1
                    || this.ProductName.Length > 50)
                {
                    throw new BrineRen.ADK.Common.BRAVOLIX_ParameterException(BrineRen.ADK.Client.Properties.Resources.ParamException04 + this.GetType().Name + ".ProductName");
                }
            }
            if (this.CodeName != null)
            {
                if (this.CodeName.Length < 1
                    || this.CodeName.Length > 50)
                {
                    throw new BrineRen.ADK.Common.BRAVOLIX_ParameterException(BrineRen.ADK.Client.Properties.Resources.ParamException04 + this.GetType().Name + ".CodeName");
                }
            }
            if (this.ModelCode != null)
            {
                if (this.ModelCode.Length != 4)
                {
                    throw new BrineRen.ADK.Common.BRAVOLIX_ParameterException(BrineRen.ADK.Client.Properties.Resources.ParamException04 + this.GetType().Name + ".ModelCode");
                }
            }
            if (this.DestinationCode != null)
            {
                if (this.DestinationCode.Length != 3)
                {
                    throw new BrineRen.ADK.Common.BRAVOLIX_ParameterException(BrineRen.ADK.Client.Properties.Resources.ParamException04 + this.GetType().Name + ".DestinationCode");
                }
            }
            // XMPPSystemType and ShipDate are never checked, so NOTSELECTED and DateTime.MinValue
            // both pass.
            return true;
        }
        #endregion
    }

    /// <summary>
    /// Wraps a single consignment target organization ID, used as an array element inside
    /// clsWWRSPFConsignInfoDevice.
    /// </summary>
    [System.Serializable()]
    public class clsWWRSPFConsignInfo : ICSRCTask
    {
        #region フィールド

        private int _TargetOrgID;

        #endregion

        #region コンストラクタ

        /// <summary>
        /// デフォルトコンストラクタ(クラス初期化)
        /// </summary>
        public clsWWRSPFConsignInfo()
        {
            // -1 is the constructor default; CheckValueRange does not reject it, so it can reach
            // the WebServiceIF object unchanged.
            this._TargetOrgID = -1;
        }

        #endregion

        #region プロパティ

        /// <summary>
        /// 委託先組織ID
        /// </summary>
        public int TargetOrgID
        {
            get { return _TargetOrgID; }
            set { _TargetOrgID = value; }
        }

        #endregion

        #region 変換系

        /// <summary>
        /// WebIF機能のデータに変換する
        /// </summary>
        public object ConvertToWebIF()
        {
            BrineRen.ADK.Client.WebServiceIF.cWWRSPFConsignInfo temp = new BrineRen.ADK.Client.WebServiceIF.cWWRSPFConsignInfo();
            // A plain int copy; no range or sign check applies in either direction.
            temp.TargetOrgID = TargetOrgID;
            return temp;
        }

        /// <summary>
        /// WebIF機能からのデータに変換する
        /// </summary>
        public void SetFromWebIF(object objWebIF)
        {
            BrineRen.ADK.Client.WebServiceIF.cWWRSPFConsignInfo temp = (BrineRen.ADK.Client.WebServiceIF.cWWRSPFConsignInfo)objWebIF;
            this.TargetOrgID = temp.TargetOrgID;
        }

        #endregion

        #region 入力パラメータチェック

        /// <summary>
        /// 登録 入力パラメータチェック
        /// </summary>
        public bool CheckInputItemForCreate()
        {
            // Both check entry points delegate to CheckValueRange, which accepts every value in
            // this class.
            CheckValueRange();
            return true;
        }
        /// <summary>
        /// 変更 入力パラメータチェック
        /// </summary>
        public bool CheckInputItemForSet()
        {
            CheckValueRange();
            return true;
        }
        /// <summary>
        /// 入力パラメータチェック
        /// </summary>
        public bool CheckValueRange()
        {
            // Always true: no rule is enforced on TargetOrgID, so any int, including the -1
            // default, passes.
            return true;
        }
        #endregion
    }

    /// <summary>
    /// Pairs one target device with an optional array of consignment entries. The device is
    /// required by both validation and ConvertToWebIF; the array may be null.
    /// </summary>
    [System.Serializable()]
    public class clsWWRSPFConsignInfoDevice : ICSRCTask
    {
        #region フィールド

        private clsTargetDevice _TargetDevice;
        /// <summary>
        /// The field is spelled _CosignInfos behind the ConsignInfos property. Because the class is
        /// [Serializable], field-based serializers record this field name. The array is handed out
        /// directly, so a caller that edits its elements edits this object.
        /// </summary>
        private clsWWRSPFConsignInfo[] _CosignInfos;

        #endregion

        #region コンストラクタ

        /// <summary>
        /// デフォルトコンストラクタ(クラス初期化)
        /// </summary>
        public clsWWRSPFConsignInfoDevice()
        {
            this._TargetDevice = null;
            this._CosignInfos = null;
        }

        #endregion

        #region プロパティ

        /// <summary>
        /// 対象機器リスト
        /// </summary>
        public clsTargetDevice TargetDevice
        {
            get { return _TargetDevice; }
            set { _TargetDevice = value; }
        }
        /// <summary>
        /// ワールドワイド機器委託情報リスト
        /// </summary>
        public clsWWRSPFConsignInfo[] ConsignInfos
        {
            get { return _CosignInfos; }
            set { _CosignInfos = value; }
        }

        #endregion

        #region 変換系

        /// <summary>
        /// WebIF機能のデータに変換する
        /// </summary>
        public object ConvertToWebIF()
        {
            BrineRen.ADK.Client.WebServiceIF.cWWRSPFConsignInfoDevice temp = new BrineRen.ADK.Client.WebServiceIF.cWWRSPFConsignInfoDevice();
            // TargetDevice is dereferenced without a null test, so it must be set before
            // conversion; CheckValueRange enforces the same requirement with a parameter
            // exception.
            temp.TargetDevice = (WebServiceIF.cTargetDevice)this.TargetDevice.ConvertToWebIF();
            // An empty array is treated like null and is not assigned. SetFromWebIF also skips
            // empty input, so an empty list converted out and back into a fresh instance ends as
            // null, not a zero-length array.
            if (this.ConsignInfos != null && this.ConsignInfos.Length != 0)
            {
                temp.ConsignInfos = new WebServiceIF.cWWRSPFConsignInfo[this.ConsignInfos.Length];
                for (int i = 0; i < this.ConsignInfos.Length; i++)
                {
                    // Elements are converted in index order, so positions match one to one; a null
                    // element throws NullReferenceException here.
                    temp.ConsignInfos[i] = (WebServiceIF.cWWRSPFConsignInfo)this.ConsignInfos[i].ConvertToWebIF();
                }
            }
            return temp;
        }

        /// <summary>
        /// WebIF機能からのデータに変換する
        /// </summary>
        public void SetFromWebIF(object objWebIF)
        {
            BrineRen.ADK.Client.WebServiceIF.cWWRSPFConsignInfoDevice temp = (BrineRen.ADK.Client.WebServiceIF.cWWRSPFConsignInfoDevice)objWebIF;
            // A new clsTargetDevice is always built and filled from temp.TargetDevice; what a null
            // incoming device does depends on clsTargetDevice.SetFromWebIF.
            this.TargetDevice = new clsTargetDevice();
            this.TargetDevice.SetFromWebIF(temp.TargetDevice);
            // When the incoming array is null or empty, the current ConsignInfos is kept rather
            // than cleared.
            if (temp.ConsignInfos != null && temp.ConsignInfos.Length != 0)
            {
                this.ConsignInfos = new clsWWRSPFConsignInfo[temp.ConsignInfos.Length];
                // The loop bound comes from the new array, whose length was just taken from
                // temp.ConsignInfos, so both arrays are indexed over the same range.
                for (int i = 0; i < this.ConsignInfos.Length; i++)
                {
                    this.ConsignInfos[i] = new clsWWRSPFConsignInfo();
                    this.ConsignInfos[i].SetFromWebIF(temp.ConsignInfos[i]);
                }
            }
        }

        #endregion

        #region 入力パラメータチェック

        /// <summary>
        /// 登録 入力パラメータチェック
        /// </summary>
        public bool CheckInputItemForCreate()
        {
            CheckValueRange();
            return true;
        }
        /// <summary>
        /// 変更 入力パラメータチェック
        /// </summary>
        public bool CheckInputItemForSet()
        {
            CheckValueRange();
            return true;
        }
        /// <summary>
        /// 入力パラメータチェック
        /// </summary>
        public bool CheckValueRange()
        {
            // TargetDevice is the one required member and is reported with ParamException01,
            // before the device's own checks run.
            if (this.TargetDevice == null)
            {
                throw new BrineRen.ADK.Common.BRAVOLIX_ParameterException(BrineRen.ADK.Client.Properties.Resources.ParamException01 + this.GetType().Name + ".TargetDevice");
            }
            this.TargetDevice.CheckValueRange();
            // ConsignInfos may be null. Each element present is passed to
            // clsWWRSPFConsignInfo.CheckValueRange, which accepts any value, while a null element
            // throws NullReferenceException instead of a parameter exception.
            if (this.ConsignInfos != null)
            {
                foreach (clsWWRSPFConsignInfo temp in this.ConsignInfos)
                {
                    temp.CheckValueRange();
                }
            }
            return true;
        }
        #endregion
    }

    /// <summary>
    /// Identifies a server by type, numeric ID and name, with a flag for whether it has an access
    /// code. Type, ID and name are all mandatory in validation; HasAccessCode is not checked.
    /// </summary>
    [System.Serializable()]
    public class clsWWRSPFServerInfo : ICSRCTask
    {
        #region フィールド

        private enumWWRSPFServerType _ServerType;
        private int _ServerID;
        private string _ServerName;
        private bool _HasAccessCode;

        #endregion

        #region コンストラクタ

        /// <summary>
        /// デフォルトコンストラクタ(クラス初期化)
        /// </summary>
        public clsWWRSPFServerInfo()
        {
            // Both -1 and NOTSELECTED are rejected by CheckValueRange, so a freshly constructed
            // instance fails validation until ServerType and ServerID are set.
            this._ServerID = -1;
            this._ServerName = null;
            this._ServerType = enumWWRSPFServerType.NOTSELECTED;
            this._HasAccessCode = false;
        }

        #endregion

        #region プロパティ

        /// <summary>
        /// サーバ種別
        /// </summary>
        public enumWWRSPFServerType ServerType
        {
            get { return _ServerType; }
            set { _ServerType = value; }
        }
        /// <summary>
        /// サーバ識別ID
        /// </summary>
        public int ServerID
        {
            get { return _ServerID; }
            set { _ServerID = value; }
        }
        /// <summary>
        /// サーバ名称
        /// </summary>
        public string ServerName
        {
            get { return _ServerName; }
            set { _ServerName = value; }
        }
        /// <summary>
        /// アクセスコード有無フラグ
        /// </summary>
        public bool HasAccessCode
        {
            get { return _HasAccessCode; }
            set { _HasAccessCode = value; }
        }

        #endregion

        #region 変換系

        /// <summary>
        /// WebIF機能のデータに変換する
        /// </summary>
        public object ConvertToWebIF()
        {
            BrineRen.ADK.Client.WebServiceIF.cWWRSPFServerInfo temp = new BrineRen.ADK.Client.WebServiceIF.cWWRSPFServerInfo();
            temp.ServerID = this.ServerID;
            temp.ServerName = this.ServerName;
            // The enum cast relies on enumWWRSPFServerType and eWWRSPFServerType sharing numeric
            // values.
            temp.ServerType = (WebServiceIF.eWWRSPFServerType)this.ServerType;
            temp.HasAccessCode = this.HasAccessCode;
            return temp;
        }

        /// <summary>
        /// WebIF機能からのデータに変換する
        /// </summary>
        public void SetFromWebIF(object objWebIF)
        {
            BrineRen.ADK.Client.WebServiceIF.cWWRSPFServerInfo temp = (BrineRen.ADK.Client.WebServiceIF.cWWRSPFServerInfo)objWebIF;
            this.ServerID = temp.ServerID;
            this.ServerName = temp.ServerName;
            this.ServerType = (enumWWRSPFServerType)temp.ServerType;
            this.HasAccessCode = temp.HasAccessCode;
        }

        #endregion

        #region 入力パラメータチェック

        /// <summary>
        /// 登録 入力パラメータチェック
        /// </summary>
        public bool CheckInputItemForCreate()
        {
            // Create and Set apply identical rules; neither treats ServerID or ServerName
            // differently for new versus existing servers.
            CheckValueRange();
            return true;
        }
        /// <summary>
        /// 変更 入力パラメータチェック
        /// </summary>
        public bool CheckInputItemForSet()
        {
            CheckValueRange();
            return true;
        }
        /// <summary>
        /// 入力パラメータ範囲チェック
        /// </summary>
        public bool CheckValueRange()
        {
            // Checks run in the order type, ID, name. A new object fails first on ServerType. Once
            // the type is set, it fails next on the -1 ServerID, while an ID of 0 is accepted.
            if (this.ServerType == enumWWRSPFServerType.NOTSELECTED)
            {
                throw new BrineRen.ADK.Common.BRAVOLIX_ParameterException(BrineRen.ADK.Client.Properties.Resources.ParamException04 + this.GetType().Name + ".ServerType");
            }
            if (this.ServerID < 0)
            {
                throw new BrineRen.ADK.Common.BRAVOLIX_ParameterException(BrineRen.ADK.Client.Properties.Resources.ParamException04 + this.GetType().Name + ".ServerID");
            }
            // A null name uses ParamException05 rather than ParamException04, so a missing name
            // and a bad-length name give different message prefixes.
            if (this.ServerName == null)
            {
                throw new BrineRen.ADK.Common.BRAVOLIX_ParameterException(BrineRen.ADK.Client.Properties.Resources.ParamException05 + this.GetType().Name + ".ServerName");
            }
            // The only effective limit is 50 characters: an empty name passes, and a 51-character
            // name throws.
            if (this.ServerName.Length < 0
                || this.ServerName.Length > 50)
            {
                throw new BrineRen.ADK.Common.BRAVOLIX_ParameterException(BrineRen.ADK.Client.Properties.Resources.ParamException04 + this.GetType().Name + ".ServerName");
            }
            return true;
        }
        #endregion
    }

    /// <summary>
    /// Carries one self-check outcome for a target device: ticket ID, overall result, error code,
    /// per-item results and a registration time.
    /// </summary>
    [System.Serializable()]
    public class clsWWRSPFSelfCheckResult : ICSRCTask
    {
        #region フィールド

        private clsTargetDevice _TargetDevice;
        private string _TicketId;
        private enumWWRSPFSelfCheckResult _SelfCheckResult;
        private string _ErrCode;
        /// <summary>
        /// Per-item results keep their order through both conversions, because each is cast element
        /// by element at the same index.
        /// </summary>
        private enumWWRSPFSelfCheckItemResult[] _SelfCheckItemResults;
        private DateTime _RegDate;

        #endregion

        #region コンストラクタ

        /// <summary>
        /// デフォルトコンストラクタ(クラス初期化)
        /// </summary>
        public clsWWRSPFSelfCheckResult()
        {
            this._TargetDevice = null;
            this._TicketId = null;
            this._SelfCheckResult = enumWWRSPFSelfCheckResult.NOTSELECTED;
            this._ErrCode = null;
            this._SelfCheckItemResults = null;
            this._RegDate = DateTime.MinValue;
        }

        #endregion

        #region プロパティ

        /// <summary>
        /// 対象機器リスト
        /// </summary>
        public clsTargetDevice TargetDevice
        {
            get { return _TargetDevice; }
            set { _TargetDevice = value; }
        }
        /// <summary>
        /// チケットID
        /// </summary>
        public string TicketId
        {
            get { return _TicketId; }
            set { _TicketId = value; }
        }
        /// <summary>
        /// セルフチェック結果
        /// </summary>
        public enumWWRSPFSelfCheckResult SelfCheckResult
        {
            get { return _SelfCheckResult; }
            set { _SelfCheckResult = value; }
        }
        /// <summary>
        /// エラーコード
        /// </summary>
        public string ErrCode
        {
            get { return _ErrCode; }
            set { _ErrCode = value; }
        }
        /// <summary>
        /// セルフチェック結果リスト
        /// </summary>
        public enumWWRSPFSelfCheckItemResult[] SelfCheckItemResults
        {
            get { return _SelfCheckItemResults; }
            set { _SelfCheckItemResults = value; }
        }
        /// <summary>
        /// 登録日時
        /// </summary>
        public DateTime RegDate
        {
            get { return _RegDate; }
            set { _RegDate = value; }
        }

        #endregion

        #region 変換系

        /// <summary>
        /// WebIF機能のデータに変換する
        /// </summary>
        public object ConvertToWebIF()
        {
            BrineRen.ADK.Client.WebServiceIF.cWWRSPFSelfCheckResult temp = new BrineRen.ADK.Client.WebServiceIF.cWWRSPFSelfCheckResult();
            // TargetDevice is dereferenced without a null test, so it must be set before
            // conversion; this class's CheckValueRange does not require it.
            temp.TargetDevice = (WebServiceIF.cTargetDevice)this.TargetDevice.ConvertToWebIF();
            temp.TicketId = this.TicketId;
            temp.SelfCheckResult = (WebServiceIF.eWWRSPFSelfCheckResult)this.SelfCheckResult;
            temp.ErrCode = this.ErrCode;
            // A null or empty item array leaves the WebServiceIF member unassigned. An empty array
            // therefore round-trips to null on a fresh instance.
            if (this.SelfCheckItemResults != null && this.SelfCheckItemResults.Length != 0 )
            {
                temp.SelfCheckItemResults = new WebServiceIF.eWWRSPFSelfCheckItemResult[this.SelfCheckItemResults.Length];
                for (int i = 0; i < this.SelfCheckItemResults.Length; i++)
                {
                    // Each item is cast by integer value, so the two item-result enums must keep
                    // matching numbers.
                    temp.SelfCheckItemResults[i] = (WebServiceIF.eWWRSPFSelfCheckItemResult)this.SelfCheckItemResults[i];
                }
            }
            temp.RegDate = this.RegDate;
            return temp;
        }

        /// <summary>
        /// WebIF機能からのデータに変換する
        /// </summary>
        public void SetFromWebIF(object objWebIF)
        {
            BrineRen.ADK.Client.WebServiceIF.cWWRSPFSelfCheckResult temp = (BrineRen.ADK.Client.WebServiceIF.cWWRSPFSelfCheckResult)objWebIF;
            // A new clsTargetDevice is always created here, even when the incoming device is null;
            // the result then depends on clsTargetDevice.SetFromWebIF.
            this.TargetDevice = new clsTargetDevice();
            this.TargetDevice.SetFromWebIF(temp.TargetDevice);
            this.TicketId = temp.TicketId;
            this.SelfCheckResult = (enumWWRSPFSelfCheckResult)temp.SelfCheckResult;
            this.ErrCode = temp.ErrCode;
            // Null or empty incoming item results leave the current SelfCheckItemResults untouched
            // rather than cleared.
            if (temp.SelfCheckItemResults != null && temp.SelfCheckItemResults.Length != 0)
            {
                this.SelfCheckItemResults = new enumWWRSPFSelfCheckItemResult[temp.SelfCheckItemResults.Length];
                for (int i = 0; i < this.SelfCheckItemResults.Length; i++)
                {
                    this.SelfCheckItemResults[i] = (enumWWRSPFSelfCheckItemResult)temp.SelfCheckItemResults[i];
                }
            }
            this.RegDate = temp.RegDate;
        }

        #endregion

        #region 入力パラメータチェック

        /// <summary>
        /// 登録 入力パラメータチェック
        /// </summary>
        public bool CheckInputItemForCreate()
        {
            CheckValueRange();
            return true;
        }
        /// <summary>
        /// 変更 入力パラメータチェック
        /// </summary>
        public bool CheckInputItemForSet()
        {
            CheckValueRange();
            return true;
        }
        /// <summary>
        /// 入力パラメータチェック
        /// </summary>
        public bool CheckValueRange()
        {
            // Accepts any state, including a null TargetDevice, NOTSELECTED results and a MinValue
            // RegDate. ConvertToWebIF still needs TargetDevice set.
            return true;
        }
        #endregion
    }

}
