/*
 * Keeps DCA dispatch records in a six-level inheritance chain from EX280SR1 to EX29R1, plus a
 * device record keyed by DCA ID and an access-entity record, and validates them. In the DCA
 * classes, ConvertToWebIF builds a new web-interface object and assigns fields one by one,
 * converting nested objects through their own ConvertToWebIF. SetFromWebIF lets the level below
 * fill inherited fields from the same object, then casts it and reads the fields its own level
 * adds. The check methods run the lower level's checks first and then CheckValueRange. Members are
 * hidden with new rather than overridden, so which version runs depends on the reference's static
 * type.
 */
using System;
using BrineRen.ADK.Client.WebServiceIF;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// DCAディスパッチ情報EX280SR1
    /// </summary>
    [Serializable()]
    public class clsDCADispInfoEX280SR1 : clsDCADispInfo, ICSRCTask
    {
        /// <summary> 強制作動許可フラグ </summary>
        private Int32 _OverridePossible;
        /// <summary> デフォルト DCAインスタンスフラグ </summary>
        private bool _DefaultFlag;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public clsDCADispInfoEX280SR1()
        {
            // DefaultFlag has no setter, so this false stays until SetFromWebIF copies a value
            // from a web object; that is the only shown place that changes it.
            this._DefaultFlag = false;
            // -1 is the lowest value CheckValueRange accepts (the range is -1 to 1), so a freshly
            // built instance passes that check without OverridePossible ever being set.
            this._OverridePossible = -1;
        }

        /// <summary>
        /// デフォルト DCAインスタンスフラグアクセサ
        /// </summary>
        public bool DefaultFlag
        {
            get { return _DefaultFlag; }
        }

        /// <summary>
        /// 強制作動許可フラグ アクセサ
        /// </summary>
        public Int32 OverridePossible
        {
            get { return _OverridePossible; }
            // No check happens on assignment: a value such as 2 is stored here and is only
            // rejected later, when CheckValueRange runs.
            set { _OverridePossible = value; }
        }

        /// <summary>
        /// オブジェクトがWebI/F引数型へ変換する処理
        /// </summary>
        /// <returns>WebI/F引数型オブジェクト</returns>
        public new object ConvertToWebIF()
        {
            // 変換先オブジェクトを生成
            cDCADispInfoEX280SR1 prmWebIF = new cDCADispInfoEX280SR1();
            // 自身のオブジェクトをコピー
            prmWebIF.Name = this.Name;
            prmWebIF.RegisterDate = this.RegisterDate;
            prmWebIF.RegisterUserID = this.RegisterUserID;
            prmWebIF.UpdateDate = this.UpdateDate;
            prmWebIF.UpdateUserID = this.UpdateUserID;
            prmWebIF.ERPID = this.ERPID;
            prmWebIF.Memo = this.Memo;
            prmWebIF.ID = this.ID;
            // Nested objects are converted by their own ConvertToWebIF and cast to the web types;
            // when the client reference is null the web field is simply not assigned, so no null
            // is dereferenced.
            if (this.Center != null)
            {
                prmWebIF.Center = (cCenterID)this.Center.ConvertToWebIF();
            }
            prmWebIF.CheckInterval = this.CheckInterval;
            prmWebIF.LastAccessTime = this.LastAccessTime;
            if (this.Address != null)
            {
                prmWebIF.Address = (cAddressInfo)this.Address.ConvertToWebIF();
            }
            if (this.Administrator != null)
            {
                prmWebIF.Administrator = (cSupportPersonInfo)this.Administrator.ConvertToWebIF();
            }
            if (this.SE != null)
            {
                prmWebIF.SE = (cSEID)this.SE.ConvertToWebIF();
            }
            prmWebIF.PeriodicJobSettingFlag = this.PeriodicJobSettingFlag;
            prmWebIF.LatestJobExecuteResult = this.LatestJobExecuteResult;
            prmWebIF.TempRegDeviceExistsFlag = this.TempRegDeviceExistsFlag;
            prmWebIF.TimeZone = this.TimeZone;
            // An enum-to-enum cast converts by underlying numeric value, not by member name, so
            // each client enum and its web counterpart must give every member the same number.
            prmWebIF.DCACommType = (eDCACommType)this.DCACommType;
            prmWebIF.Guid = this.Guid;
            // DCAStatus and CollaboToolStatus both map onto the same web eDCAStatus type, again by
            // number.
            prmWebIF.DCAStatus = (eDCAStatus)this.DCAStatus;
            prmWebIF.CollaboToolStatus = (eDCAStatus)this.CollaboToolStatus;
            // 追加プロパティ
            prmWebIF.DefaultFlag = this._DefaultFlag;
            prmWebIF.OverridePossible = this._OverridePossible;
            // 変換オブジェクトを返す
            return prmWebIF;
        }

        /// <summary>
        /// オブジェクトがWebI/F引数型から変換する処理
        /// </summary>
        /// <param name="objWebIF">WebI/F引数型オブジェクト</param>
        public new void SetFromWebIF(object objWebIF)
        {
            // 基底クラスの処理を実行
            base.SetFromWebIF(objWebIF);
            // 変換元のオブジェクトをキャスト
            cDCADispInfoEX280SR1 WebIF = (cDCADispInfoEX280SR1)objWebIF;
            // 追加プロパティ
            this.OverridePossible = WebIF.OverridePossible;
            // If base.SetFromWebIF returns normally, the cast above throws InvalidCastException
            // when objWebIF is not a cDCADispInfoEX280SR1 or a derived type. The field is written
            // directly because DefaultFlag has no setter. OverridePossible is not range-checked on
            // this path.
            this._DefaultFlag = WebIF.DefaultFlag;
        }

        /// <summary>
        /// オブジェクトがWebI/F引数型へ変換する前に、入力チェックをする処理
        /// </summary>
        /// <returns>trueを返す</returns>
        public new bool CheckInputItemForCreate()
        {
            // 基底クラスのチェック
            base.CheckInputItemForCreate();
            // 入力制限チェック
            this.CheckValueRange();
            // Every failed check throws BRAVOLIX_ParameterException instead of returning false, so
            // callers never see a false result.
            return true;
        }

        /// <summary>
        /// オブジェクトがWebI/F引数型へ変換する前に、入力チェックをする処理
        /// </summary>
        /// <returns>trueを返す</returns>
        public new bool CheckInputItemForSet()
        {
            // 基底クラスのチェック
            base.CheckInputItemForSet();
            // 入力制限チェック
            this.CheckValueRange();
            // Create and Set differ only in which base check they call; the CheckValueRange step
            // is the same for both.
            return true;
        }

        /// <summary>
        /// 入力制限チェック
        /// </summary>
        /// <returns>trueを返す</returns>
        public new bool CheckValueRange()
        {
            // 基底クラスのチェック
            base.CheckValueRange();

            // 強制作動許可フラグの範囲チェック
            if ((this.OverridePossible < -1) || (this.OverridePossible > 1))
            {
                // The message is ParamException04 plus the runtime type name, so an EX29R1
                // instance with OverridePossible = 2 gets a message ending in
                // 'clsDCADispInfoEX29R1.OverridePossible'. The values -1, 0 and 1 pass.
                throw new BrineRen.ADK.Common.BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04 + this.GetType().Name + ".OverridePossible");
            }
            // Every derived CheckValueRange reaches this one through base, so OverridePossible is
            // checked once per level. For an EX29R1, CheckInputItemForCreate runs it six times,
            // with the same result each time because the check only reads fields.
            return true;
        }
    }

    /// <summary>
    /// DCAディスパッチ情報EX281
    /// </summary>
    [Serializable()]
    public class clsDCADispInfoEX281 : clsDCADispInfoEX280SR1, ICSRCTask
    {
        /// <summary> DCAバージョン </summary>
        private String _DCAVersion;
        /// <summary> プラグインバージョン </summary>
        private String _PluginVersion;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public clsDCADispInfoEX281()
        {
            // Both strings start empty rather than null. CheckValueRange skips null and accepts
            // empty, so both defaults pass.
            this._DCAVersion = string.Empty;
            this._PluginVersion = string.Empty;
        }

        /// <summary>
        /// DCAバージョンアクセサ
        /// </summary>
        public String DCAVersion
        {
            get { return _DCAVersion; }
            // Length is checked only in CheckValueRange, never on assignment.
            set { _DCAVersion = value; }
        }

        /// <summary>
        /// プラグインバージョンアクセサ
        /// </summary>
        public String PluginVersion
        {
            get { return _PluginVersion; }
            set { _PluginVersion = value; }
        }
        
        /// <summary>
        /// オブジェクトがWebI/F引数型へ変換する処理
        /// </summary>
        /// <returns>WebI/F引数型オブジェクト</returns>
        public new object ConvertToWebIF()
        {
            // 変換先オブジェクトを生成
            cDCADispInfoEX281 prmWebIF = new cDCADispInfoEX281();
            // 自身のオブジェクトをコピー
            prmWebIF.Name = this.Name;
            // This builds a cDCADispInfoEX281 instead of calling the EX280SR1 conversion, so every
            // inherited field this level sends must be assigned again here. A field added lower in
            // the chain only reaches this web object if it is added to this list as well.
            prmWebIF.RegisterDate = this.RegisterDate;
            prmWebIF.RegisterUserID = this.RegisterUserID;
            prmWebIF.UpdateDate = this.UpdateDate;
            prmWebIF.UpdateUserID = this.UpdateUserID;
            prmWebIF.ERPID = this.ERPID;
            prmWebIF.Memo = this.Memo;
            prmWebIF.ID = this.ID;
            if (this.Center != null)
            {
                prmWebIF.Center = (cCenterID)this.Center.ConvertToWebIF();
            }
            prmWebIF.CheckInterval = this.CheckInterval;
            prmWebIF.LastAccessTime = this.LastAccessTime;
            if (this.Address != null)
            {
                prmWebIF.Address = (cAddressInfo)this.Address.ConvertToWebIF();
            }
            if (this.Administrator != null)
            {
                prmWebIF.Administrator = (cSupportPersonInfo)this.Administrator.ConvertToWebIF();
            }
            if (this.SE != null)
            {
                prmWebIF.SE = (cSEID)this.SE.ConvertToWebIF();
            }
            prmWebIF.TimeZone = this.TimeZone;
            prmWebIF.Guid = this.Guid;
            prmWebIF.CollaboToolStatus = (eDCAStatus)this.CollaboToolStatus;
            prmWebIF.DCACommType = (eDCACommType)this.DCACommType;
            prmWebIF.OverridePossible = this.OverridePossible;
            // 追加プロパティ
            prmWebIF.DCAVersion = this._DCAVersion;
            prmWebIF.PluginVersion = this._PluginVersion;
            // 変換オブジェクトを返す
            return prmWebIF;
        }

        /// <summary>
        /// オブジェクトがWebI/F引数型から変換する処理
        /// </summary>
        /// <param name="objWebIF">WebI/F引数型オブジェクト</param>
        public new void SetFromWebIF(object objWebIF)
        {
            // 基底クラスの処理を実行
            base.SetFromWebIF(objWebIF);
            // 変換元のオブジェクトをキャスト
            cDCADispInfoEX281 WebIF = (cDCADispInfoEX281)objWebIF;
            // 追加プロパティ
            this.DCAVersion = WebIF.DCAVersion;
            // Both values go through the setters without length checks. A version longer than 15
            // characters is accepted here and is only rejected if a check method runs later.
            this.PluginVersion = WebIF.PluginVersion;
        }

        /// <summary>
        /// オブジェクトがWebI/F引数型へ変換する前に、入力チェックをする処理
        /// </summary>
        /// <returns>trueを返す</returns>
        public new bool CheckInputItemForCreate()
        {
            // 基底クラスのチェック
            base.CheckInputItemForCreate();
            // 入力制限チェック
            this.CheckValueRange();
            // The EX280SR1 checks run first through base, so an out-of-range OverridePossible
            // throws before any version length is examined.
            return true;
        }

        /// <summary>
        /// オブジェクトがWebI/F引数型へ変換する前に、入力チェックをする処理
        /// </summary>
        /// <returns>trueを返す</returns>
        public new bool CheckInputItemForSet()
        {
            // 基底クラスのチェック
            base.CheckInputItemForSet();
            // 入力制限チェック
            this.CheckValueRange();
            return true;
        }

        /// <summary>
        /// 入力制限チェック
        /// </summary>
        /// <returns>trueを返す</returns>
        public new bool CheckValueRange()
        {
            // 基底クラスのチェック
            base.CheckValueRange();

            // バージョン文字列の文字数チェック(基準資料に該当無し)
            if (null != this.DCAVersion && 15 < this.DCAVersion.Length)
            {
                // A 16-character DCAVersion throws, 15 passes, and null is skipped. Length counts
                // UTF-16 code units, so a character outside the Basic Multilingual Plane uses two
                // of the 15.
                throw new BrineRen.ADK.Common.BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04 + this.GetType().Name + ".DCAVersion");
            }

            // バージョン文字列の文字数チェック(基準資料に該当無し)
            if (null != this.PluginVersion && 15 < this.PluginVersion.Length)
            {
                // PluginVersion is checked only after DCAVersion passes, so when both are too long
                // the message names DCAVersion.
                throw new BrineRen.ADK.Common.BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04 + this.GetType().Name + ".PluginVersion");
            }
            return true;
        }
    }

    /// <summary>
    /// DCAディスパッチ情報EX282
    /// </summary>
    [Serializable()]
    public class clsDCADispInfoEX282 : clsDCADispInfoEX281, ICSRCTask
    {
        /// <summary> エディション </summary>
        private enumDCAEdition _Edition;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public clsDCADispInfoEX282()
        {
            // NOTSELECTED is the starting edition. No check looks at Edition, so whatever value it
            // holds is sent as it is.
            this._Edition = enumDCAEdition.NOTSELECTED;
        }

        /// <summary>
        /// エディションアクセサ
        /// </summary>
        public enumDCAEdition Edition
        {
            get { return _Edition; }
            set { _Edition = value; }
        }

        /// <summary>
        /// オブジェクトがWebI/F引数型へ変換する処理
        /// </summary>
        /// <returns>WebI/F引数型オブジェクト</returns>
        public new object ConvertToWebIF()
        {
            // 変換先オブジェクトを生成
            cDCADispInfoEX282 prmWebIF = new cDCADispInfoEX282();
            // 自身のオブジェクトをコピー
            prmWebIF.Name = this.Name;
            prmWebIF.RegisterDate = this.RegisterDate;
            prmWebIF.RegisterUserID = this.RegisterUserID;
            prmWebIF.UpdateDate = this.UpdateDate;
            prmWebIF.UpdateUserID = this.UpdateUserID;
            prmWebIF.ERPID = this.ERPID;
            prmWebIF.Memo = this.Memo;
            prmWebIF.ID = this.ID;
            if (this.Center != null)
            {
                prmWebIF.Center = (cCenterID)this.Center.ConvertToWebIF();
            }
            prmWebIF.CheckInterval = this.CheckInterval;
            prmWebIF.LastAccessTime = this.LastAccessTime;
            if (this.Address != null)
            {
                prmWebIF.Address = (cAddressInfo)this.Address.ConvertToWebIF();
            }
            if (this.Administrator != null)
            {
                prmWebIF.Administrator = (cSupportPersonInfo)this.Administrator.ConvertToWebIF();
            }
            if (this.SE != null)
            {
                prmWebIF.SE = (cSEID)this.SE.ConvertToWebIF();
            }
            prmWebIF.TimeZone = this.TimeZone;
            prmWebIF.Guid = this.Guid;
            prmWebIF.CollaboToolStatus = (eDCAStatus)this.CollaboToolStatus;
            prmWebIF.DCACommType = (eDCACommType)this.DCACommType;
            prmWebIF.OverridePossible = this.OverridePossible;
            // 追加プロパティ
            prmWebIF.DCAVersion = this.DCAVersion;
            prmWebIF.PluginVersion = this.PluginVersion;
            // As with the other enum casts, the numeric value carries over. An edition with no
            // matching eDCAEdition member still arrives as its raw number rather than failing.
            prmWebIF.Edition = (eDCAEdition)this._Edition;
            // 変換オブジェクトを返す
            return prmWebIF;
        }

        /// <summary>
        /// オブジェクトがWebI/F引数型から変換する処理
        /// </summary>
        /// <param name="objWebIF">WebI/F引数型オブジェクト</param>
        public new void SetFromWebIF(object objWebIF)
        {
            // 基底クラスの処理を実行
            base.SetFromWebIF(objWebIF);
            // 変換元のオブジェクトをキャスト
            cDCADispInfoEX282 WebIF = (cDCADispInfoEX282)objWebIF;
            // 追加プロパティ
            this.Edition = (enumDCAEdition)WebIF.Edition;
        }

        /// <summary>
        /// オブジェクトがWebI/F引数型へ変換する前に、入力チェックをする処理
        /// </summary>
        /// <returns>trueを返す</returns>
        public new bool CheckInputItemForCreate()
        {
            // 基底クラスのチェック
            base.CheckInputItemForCreate();
            // 入力制限チェック
            this.CheckValueRange();
            return true;
        }

        /// <summary>
        /// オブジェクトがWebI/F引数型へ変換する前に、入力チェックをする処理
        /// </summary>
        /// <returns>trueを返す</returns>
        public new bool CheckInputItemForSet()
        {
            // 基底クラスのチェック
            base.CheckInputItemForSet();
            // 入力制限チェック
            this.CheckValueRange();
            return true;
        }

        /// <summary>
        /// 入力制限チェック
        /// </summary>
        /// <returns>trueを返す</returns>
        public new bool CheckValueRange()
        {
            // 基底クラスのチェック
            base.CheckValueRange();
            // This level adds no check of its own. Calling base keeps the EX281 version lengths
            // and the EX280SR1 OverridePossible range in force for this level and every level
            // derived from it.
            return true;
        }
    }

    /// <summary>
    /// DCAディスパッチ情報EX283
    /// </summary>
    [Serializable()]
    public class clsDCADispInfoEX283 : clsDCADispInfoEX282, ICSRCTask
    {
        /// <summary> DCA顧客ID </summary>
        private clsCustomerID _Customer;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public clsDCADispInfoEX283()
        {
            // Null means no customer: ConvertToWebIF then leaves the web Customer unassigned, and
            // no check validates it.
            this._Customer = null;
        }

        /// <summary>
        /// DCA顧客IDアクセサ
        /// </summary>
        public clsCustomerID Customer
        {
            get { return _Customer; }
            set { _Customer = value; }
        }

        /// <summary>
        /// オブジェクトがWebI/F引数型へ変換する処理
        /// </summary>
        /// <returns>WebI/F引数型オブジェクト</returns>
        public new object ConvertToWebIF()
        {
            // 変換先オブジェクトを生成
            cDCADispInfoEX283 prmWebIF = new cDCADispInfoEX283();
            // 自身のオブジェクトをコピー
            prmWebIF.Name = this.Name;
            prmWebIF.RegisterDate = this.RegisterDate;
            prmWebIF.RegisterUserID = this.RegisterUserID;
            prmWebIF.UpdateDate = this.UpdateDate;
            prmWebIF.UpdateUserID = this.UpdateUserID;
            prmWebIF.ERPID = this.ERPID;
            prmWebIF.Memo = this.Memo;
            prmWebIF.ID = this.ID;
            if (this.Center != null)
            {
                prmWebIF.Center = (cCenterID)this.Center.ConvertToWebIF();
            }
            prmWebIF.CheckInterval = this.CheckInterval;
            prmWebIF.LastAccessTime = this.LastAccessTime;
            if (this.Address != null)
            {
                prmWebIF.Address = (cAddressInfo)this.Address.ConvertToWebIF();
            }
            if (this.Administrator != null)
            {
                prmWebIF.Administrator = (cSupportPersonInfo)this.Administrator.ConvertToWebIF();
            }
            if (this.SE != null)
            {
                prmWebIF.SE = (cSEID)this.SE.ConvertToWebIF();
            }
            prmWebIF.TimeZone = this.TimeZone;
            prmWebIF.Guid = this.Guid;
            prmWebIF.CollaboToolStatus = (eDCAStatus)this.CollaboToolStatus;
            prmWebIF.DCACommType = (eDCACommType)this.DCACommType;
            prmWebIF.OverridePossible = this.OverridePossible;
            // 追加プロパティ
            prmWebIF.DCAVersion = this.DCAVersion;
            prmWebIF.PluginVersion = this.PluginVersion;
            prmWebIF.Edition = (eDCAEdition)this.Edition;
            if (this.Customer != null)
            {
                // Customer converts through clsCustomerID.ConvertToWebIF, the same way Center and
                // Address do above.
                prmWebIF.Customer = (cCustomerID)this.Customer.ConvertToWebIF();
            }
            // 変換オブジェクトを返す
            return prmWebIF;
        }

        /// <summary>
        /// オブジェクトがWebI/F引数型から変換する処理
        /// </summary>
        /// <param name="objWebIF">WebI/F引数型オブジェクト</param>
        public new void SetFromWebIF(object objWebIF)
        {
            // 基底クラスの処理を実行
            base.SetFromWebIF(objWebIF);
            // 変換元のオブジェクトをキャスト
            cDCADispInfoEX283 WebIF = (cDCADispInfoEX283)objWebIF;
            // 追加プロパティ
            this.Edition = (enumDCAEdition)WebIF.Edition;
            // A new clsCustomerID is built rather than reusing the old one, and null is set when
            // the web object has none, so a reused instance never keeps a customer from an earlier
            // call. Edition, assigned just above, was already set from the same object by the
            // EX282 base call.
            if (null != WebIF.Customer)
            {
                this.Customer = new clsCustomerID();
                this.Customer.SetFromWebIF(WebIF.Customer);
            }
            else
            {
                this.Customer = null;
            }
        }

        /// <summary>
        /// オブジェクトがWebI/F引数型へ変換する前に、入力チェックをする処理
        /// </summary>
        /// <returns>trueを返す</returns>
        public new bool CheckInputItemForCreate()
        {
            // 基底クラスのチェック
            base.CheckInputItemForCreate();
            // 入力制限チェック
            this.CheckValueRange();
            return true;
        }

        /// <summary>
        /// オブジェクトがWebI/F引数型へ変換する前に、入力チェックをする処理
        /// </summary>
        /// <returns>trueを返す</returns>
        public new bool CheckInputItemForSet()
        {
            // 基底クラスのチェック
            base.CheckInputItemForSet();
            // 入力制限チェック
            this.CheckValueRange();
            return true;
        }

        /// <summary>
        /// 入力制限チェック
        /// </summary>
        /// <returns>trueを返す</returns>
        public new bool CheckValueRange()
        {
            // 基底クラスのチェック
            base.CheckValueRange();
            // Customer is not validated here; only the inherited checks run.
            return true;
        }
    }

    /// <summary>
    /// DCAディスパッチ情報EX29
    /// </summary>
    [Serializable()]
    public class clsDCADispInfoEX29 : clsDCADispInfoEX283, ICSRCTask
    {
        /// <summary> 
        /// DCA状態
        /// </summary>
        private enumDCAStatus m_enStatus;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public clsDCADispInfoEX29()
        {
            // NOTSELECTED is the default. This Status is separate from the DCAStatus and
            // CollaboToolStatus handled lower in the chain.
            this.m_enStatus = enumDCAStatus.NOTSELECTED;
        }

        /// <summary>
        /// DCA状態アクセサ
        /// </summary>
        public enumDCAStatus Status
        {
            get { return m_enStatus; }
            set { m_enStatus = value; }
        }

        /// <summary>
        /// オブジェクトがWebI/F引数型へ変換する処理
        /// </summary>
        /// <returns>WebI/F引数型オブジェクト</returns>
        public new object ConvertToWebIF()
        {
            // 変換先オブジェクトを生成
            cDCADispInfoEX29 prmWebIF = new cDCADispInfoEX29();
            // 自身のオブジェクトをコピー
            prmWebIF.Name = this.Name;
            // This level again repeats the whole field list instead of calling
            // EX283.ConvertToWebIF, so Customer, Edition and the versions reach the EX29 web
            // object only through the assignments written here.
            prmWebIF.RegisterDate = this.RegisterDate;
            prmWebIF.RegisterUserID = this.RegisterUserID;
            prmWebIF.UpdateDate = this.UpdateDate;
            prmWebIF.UpdateUserID = this.UpdateUserID;
            prmWebIF.ERPID = this.ERPID;
            prmWebIF.Memo = this.Memo;
            prmWebIF.ID = this.ID;
            if (this.Center != null)
            {
                prmWebIF.Center = (cCenterID)this.Center.ConvertToWebIF();
            }
            prmWebIF.CheckInterval = this.CheckInterval;
            prmWebIF.LastAccessTime = this.LastAccessTime;
            if (this.Address != null)
            {
                prmWebIF.Address = (cAddressInfo)this.Address.ConvertToWebIF();
            }
            if (this.Administrator != null)
            {
                prmWebIF.Administrator = (cSupportPersonInfo)this.Administrator.ConvertToWebIF();
            }
            if (this.SE != null)
            {
                prmWebIF.SE = (cSEID)this.SE.ConvertToWebIF();
            }
            prmWebIF.TimeZone = this.TimeZone;
            prmWebIF.Guid = this.Guid;
            prmWebIF.CollaboToolStatus = (eDCAStatus)this.CollaboToolStatus;
            prmWebIF.DCACommType = (eDCACommType)this.DCACommType;
            prmWebIF.OverridePossible = this.OverridePossible;
            // 追加プロパティ
            prmWebIF.DCAVersion = this.DCAVersion;
            prmWebIF.PluginVersion = this.PluginVersion;
            prmWebIF.Edition = (eDCAEdition)this.Edition;
            if (this.Customer != null)
            {
                prmWebIF.Customer = (cCustomerID)this.Customer.ConvertToWebIF();
            }
            // Status is cast by numeric value to the same web eDCAStatus type used for
            // CollaboToolStatus above.
            prmWebIF.Status = (eDCAStatus)this.Status;
            // 変換オブジェクトを返す
            return prmWebIF;
        }

        /// <summary>
        /// オブジェクトがWebI/F引数型から変換する処理
        /// </summary>
        /// <param name="objWebIF">WebI/F引数型オブジェクト</param>
        public new void SetFromWebIF(object objWebIF)
        {
            // 基底クラスの処理を実行
            base.SetFromWebIF(objWebIF);
            // 変換元のオブジェクトをキャスト
            cDCADispInfoEX29 WebIF = (cDCADispInfoEX29)objWebIF;
            // 追加プロパティ
            Status = (enumDCAStatus)WebIF.Status;
        }

        /// <summary>
        /// オブジェクトがWebI/F引数型へ変換する前に、入力チェックをする処理
        /// </summary>
        /// <returns>trueを返す</returns>
        public new bool CheckInputItemForCreate()
        {
            // 基底クラスのチェック
            base.CheckInputItemForCreate();
            // 入力制限チェック
            this.CheckValueRange();
            // This class lists ICSRCTask itself, so the interface methods bind to the members
            // declared here.
            return true;
        }

        /// <summary>
        /// オブジェクトがWebI/F引数型へ変換する前に、入力チェックをする処理
        /// </summary>
        /// <returns>trueを返す</returns>
        public new bool CheckInputItemForSet()
        {
            // 基底クラスのチェック
            base.CheckInputItemForSet();
            // 入力制限チェック
            this.CheckValueRange();
            return true;
        }

        /// <summary>
        /// 入力制限チェック
        /// </summary>
        /// <returns>trueを返す</returns>
        public new bool CheckValueRange()
        {
            // 基底クラスのチェック
            base.CheckValueRange();
            return true;
        }
    }

    /// <summary>
    /// DCAディスパッチ情報EX29R1
    /// </summary>
    [Serializable()]
    public class clsDCADispInfoEX29R1 : clsDCADispInfoEX29, ICSRCTask
    {
        /// <summary> Javaランタイム環境情報 </summary>
        private String _JavaRuntimeEnv;
        /// <summary> OS情報 </summary>
        private String _OSInfo;
        /// <summary> 動作モード </summary>
        private enumDCAOpeMode _enDCAOpeMode;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public clsDCADispInfoEX29R1()
        {
            // Both strings start empty, so a new instance passes the 60-character checks.
            this._JavaRuntimeEnv = string.Empty;
            this._OSInfo = string.Empty;
            // The mode stays NOTSELECTED until it is set or read from a web object; no check
            // applies to it.
            this._enDCAOpeMode = enumDCAOpeMode.NOTSELECTED;
        }

        /// <summary>
        /// Javaランタイム環境情報アクセサ
        /// </summary>
        public String JavaRuntimeEnv
        {
            get { return _JavaRuntimeEnv; }
            set { _JavaRuntimeEnv = value; }
        }

        /// <summary>
        /// OS情報アクセサ
        /// </summary>
        public String OSInfo
        {
            get { return _OSInfo; }
            set { _OSInfo = value; }
        }

        /// <summary>
        /// 動作モードのアクセサ
        /// </summary>
        public enumDCAOpeMode DCAOpeMode
        {
            get { return _enDCAOpeMode; }
            set { _enDCAOpeMode = value; }
        }
        /// <summary>
        /// オブジェクトがWebI/F引数型へ変換する処理
        /// </summary>
        /// <returns>WebI/F引数型オブジェクト</returns>
        public new object ConvertToWebIF()
        {
            // 変換先オブジェクトを生成
            cDCADispInfoEX29R1 prmWebIF = new cDCADispInfoEX29R1();
            // 自身のオブジェクトをコピー
            prmWebIF.Name = this.Name;
            prmWebIF.RegisterDate = this.RegisterDate;
            prmWebIF.RegisterUserID = this.RegisterUserID;
            prmWebIF.UpdateDate = this.UpdateDate;
            prmWebIF.UpdateUserID = this.UpdateUserID;
            prmWebIF.ERPID = this.ERPID;
            prmWebIF.Memo = this.Memo;
            prmWebIF.ID = this.ID;
            if (this.Center != null)
            {
                prmWebIF.Center = (cCenterID)this.Center.ConvertToWebIF();
            }
            prmWebIF.CheckInterval = this.CheckInterval;
            prmWebIF.LastAccessTime = this.LastAccessTime;
            if (this.Address != null)
            {
                prmWebIF.Address = (cAddressInfo)this.Address.ConvertToWebIF();
            }
            if (this.Administrator != null)
            {
                prmWebIF.Administrator = (cSupportPersonInfo)this.Administrator.ConvertToWebIF();
            }
            if (this.SE != null)
            {
                prmWebIF.SE = (cSEID)this.SE.ConvertToWebIF();
            }
            prmWebIF.TimeZone = this.TimeZone;
            prmWebIF.Guid = this.Guid;
            prmWebIF.CollaboToolStatus = (eDCAStatus)this.CollaboToolStatus;
            prmWebIF.DCACommType = (eDCACommType)this.DCACommType;
            prmWebIF.OverridePossible = this.OverridePossible;
            // 追加プロパティ
            prmWebIF.DCAVersion = this.DCAVersion;
            prmWebIF.PluginVersion = this.PluginVersion;
            prmWebIF.Edition = (eDCAEdition)this.Edition;
            if (this.Customer != null)
            {
                prmWebIF.Customer = (cCustomerID)this.Customer.ConvertToWebIF();
            }
            prmWebIF.Status = (eDCAStatus)this.Status;
            prmWebIF.JavaRuntimeEnv = this.JavaRuntimeEnv;
            prmWebIF.OSInfo = this.OSInfo;
            // The web property is named OperationMode, not DCAOpeMode; the enum is cast by numeric
            // value.
            prmWebIF.OperationMode = (eDCAOpeMode)this.DCAOpeMode;
            // 変換オブジェクトを返す
            return prmWebIF;
        }

        /// <summary>
        /// オブジェクトがWebI/F引数型から変換する処理
        /// </summary>
        /// <param name="objWebIF">WebI/F引数型オブジェクト</param>
        public new void SetFromWebIF(object objWebIF)
        {
            // 基底クラスの処理を実行
            base.SetFromWebIF(objWebIF);
            // 変換元のオブジェクトをキャスト
            cDCADispInfoEX29R1 WebIF = (cDCADispInfoEX29R1)objWebIF;
            // 追加プロパティ
            this.JavaRuntimeEnv = WebIF.JavaRuntimeEnv;
            this.OSInfo = WebIF.OSInfo;
            // The reverse cast to enumDCAOpeMode is also numeric. With the two strings above, each
            // of the three fields EX29R1 adds is read back from the same web properties that
            // ConvertToWebIF writes.
            this.DCAOpeMode = (enumDCAOpeMode)WebIF.OperationMode;
        }

        /// <summary>
        /// オブジェクトがWebI/F引数型へ変換する前に、入力チェックをする処理
        /// </summary>
        /// <returns>trueを返す</returns>
        public new bool CheckInputItemForCreate()
        {
            // 基底クラスのチェック
            base.CheckInputItemForCreate();
            // 入力制限チェック
            this.CheckValueRange();
            // The EX29R1 length checks run last, only after every lower level's checks have
            // passed.
            return true;
        }

        /// <summary>
        /// オブジェクトがWebI/F引数型へ変換する前に、入力チェックをする処理
        /// </summary>
        /// <returns>trueを返す</returns>
        public new bool CheckInputItemForSet()
        {
            // 基底クラスのチェック
            base.CheckInputItemForSet();
            // 入力制限チェック
            this.CheckValueRange();
            return true;
        }

        /// <summary>
        /// 入力制限チェック
        /// </summary>
        /// <returns>trueを返す</returns>
        public new bool CheckValueRange()
        {
            // 基底クラスのチェック
            base.CheckValueRange();

            // Javaランタイム環境情報の文字数チェック(基準資料に該当無し)
            if (null != this.JavaRuntimeEnv && 60 < this.JavaRuntimeEnv.Length)
            {
                // The limit is 60, so a 61-character JavaRuntimeEnv throws. The message ends in
                // '.DCAJavaRuntimeEnv' as written here, so any code matching on message text must
                // use that suffix.
                throw new BrineRen.ADK.Common.BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04 + this.GetType().Name + ".DCAJavaRuntimeEnv");
            }

            // OS情報の文字数チェック(基準資料に該当無し)
            if (null != this.OSInfo && 60 < this.OSInfo.Length)
            {
                // The same 60-character rule applies to OSInfo, whose message ends in '.DCAOS'. It
                // runs only once JavaRuntimeEnv has passed.
                throw new BrineRen.ADK.Common.BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04 + this.GetType().Name + ".DCAOS");
            }

            return true;
        }
    }

    /// <summary>
    /// DCA仮登録機器情報クラス
    /// </summary>
    [Serializable()]
    public class clsDCADeviceTempInfo : ICSRCTask
    {
        #region メンバ変数

        /// <summary>
        /// This class derives only from object and implements ICSRCTask with its own plain methods.
        /// No new hiding or base calls are involved, so its behaviour is fully contained in this
        /// class.
        /// </summary>
        private String _DCAID;
        private String _DeviceID;
        private String _DeviceName;
        private String _IPAddress;
        private String _MACAddress;
        /// <summary>
        /// Neither date is checked anywhere in this class.
        /// </summary>
        private DateTime _FirstInitDcaTime;
        private DateTime _FirstInitDevTime;
        private String _ProductID;
        private String _SystemOID;
        /// <summary>
        /// Status is a plain integer rather than an enum, and no range check applies to it.
        /// </summary>
        private Int32 _Status;

        #endregion

        #region コンストラクタ

        /// <summary>
        /// 既定のコンストラクタ
        /// </summary>
        public clsDCADeviceTempInfo()
        {
            // Every string starts empty, so a new instance fails the required checks on DCAID and
            // DeviceID until both are set.
            _DCAID = String.Empty;
            _DeviceID = String.Empty;
            _DeviceName = String.Empty;
            _IPAddress = String.Empty;
            _MACAddress = String.Empty;
            _FirstInitDcaTime = DateTime.MinValue;
            _FirstInitDevTime = DateTime.MinValue;
            _ProductID = String.Empty;
            _SystemOID = String.Empty;
            // -1 is the initial status; nothing here restricts which value it may take later.
            _Status = -1;
        }
        #endregion
       
        #region プロパティ

        /// <summary>
        /// DCAID
        /// </summary>
        public String DCAID
        {
            get { return _DCAID; }
            set { _DCAID = value; }
        }

        /// <summary>
        /// 機器ID
        /// </summary>
        public String DeviceID
        {
            get { return _DeviceID; }
            set { _DeviceID = value; }
        }

        /// <summary>
        /// 機器名
        /// </summary>
        public String DeviceName
        {
            get { return _DeviceName; }
            set { _DeviceName = value; }
        }

        /// <summary>
        /// IpAddress
        /// </summary>
        public String IPAddress
        {
            get { return _IPAddress; }
            set { _IPAddress = value; }
        }

        /// <summary>
        /// MACAddress
        /// </summary>
        public String MACAddress
        {
            get { return _MACAddress; }
            set { _MACAddress = value; }
        }

        /// <summary>
        /// 初回DCA認識日時
        /// </summary>
        public DateTime FirstInitDcaTime
        {
            get { return _FirstInitDcaTime; }
            set { _FirstInitDcaTime = value; }
        }

        /// <summary>
        /// 初回機器認識日時
        /// </summary>
        public DateTime FirstInitDevTime
        {
            get { return _FirstInitDevTime; }
            set { _FirstInitDevTime = value; }
        }

        /// <summary>
        /// 機種ID
        /// </summary>
        public String ProductID
        {
            get { return _ProductID; }
            set { _ProductID = value; }
        }

        /// <summary>
        /// 機種OID
        /// </summary>
        public String SystemOID
        {
            get { return _SystemOID; }
            set { _SystemOID = value; }
        }

        /// <summary>
        /// DCAステーテス
        /// </summary>
        public Int32 Status
        {
            get { return _Status; }
            set { _Status = value; }
        }
        #endregion

        #region メソッド

        /// <summary>
        /// オブジェクトがWebI/F引数型へ変換する処理

        /// </summary>
        /// <returns>WebI/F引数型オブジェクト</returns>
        public object ConvertToWebIF()
        {
            // 変換先オブジェクトを生成
            cDCADeviceTempInfo prmWebIF = new cDCADeviceTempInfo();
            // 自身のオブジェクトをコピー
            prmWebIF.DCAID = this.DCAID;
            // Like the line above, each of the ten fields is copied one to one. There are no
            // nested objects, so no null checks are needed.
            prmWebIF.DeviceID = this.DeviceID;
            prmWebIF.DeviceName = this.DeviceName;
            prmWebIF.FirstInitDcaTime = this.FirstInitDcaTime;
            prmWebIF.FirstInitDevTime = this.FirstInitDevTime;
            prmWebIF.IPAddress = this.IPAddress;
            prmWebIF.MACAddress = this.MACAddress;
            prmWebIF.ProductID = this.ProductID;
            prmWebIF.Status = this.Status;
            prmWebIF.SystemOID = this.SystemOID;
            // 変換オブジェクトを返す
            return prmWebIF;
        }

        /// <summary>
        /// オブジェクトがWebI/F引数型から変換する処理

        /// </summary>
        /// <param name="objWebIF">WebI/F引数型オブジェクト</param>
        public void SetFromWebIF(object objWebIF)
        {
            // 変換元のオブジェクトをキャスト
            cDCADeviceTempInfo WebIF = (cDCADeviceTempInfo)objWebIF;
            // 自身のオブジェクトにセット
            this.DCAID = WebIF.DCAID;
            // There is no base call and no length check here: the web object's values are taken as
            // they are, and an object of the wrong type fails at the cast above with
            // InvalidCastException.
            this.DeviceID = WebIF.DeviceID;
            this.DeviceName = WebIF.DeviceName;
            this.FirstInitDcaTime = WebIF.FirstInitDcaTime;
            this.FirstInitDevTime = WebIF.FirstInitDevTime;
            this.IPAddress = WebIF.IPAddress;
            this.MACAddress = WebIF.MACAddress;
            this.ProductID = WebIF.ProductID;
            this.Status = WebIF.Status;
            this.SystemOID = WebIF.SystemOID;
        }

        /// <summary>
        /// オブジェクトがWebI/F引数型へ変換する前に、入力チェックをする処理

        /// </summary>
        /// <returns>trueを返す</returns>
        public bool CheckInputItemForCreate()
        {
            // 必須チェック
            if (string.IsNullOrEmpty(DCAID))
            {
                // A null or empty DCAID throws ParamException05 with only the type name appended,
                // so the message does not say which of the two required fields was missing.
                throw new BrineRen.ADK.Common.BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException05 + this.GetType().Name);
            }
            // 必須チェック
            if (string.IsNullOrEmpty(DeviceID))
            {
                // DeviceID is checked after DCAID, so when both are empty the DCAID check throws
                // first.
                throw new BrineRen.ADK.Common.BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException05 + this.GetType().Name);
            }
            // 入力制限チェック
            CheckValueRange();
            // Length limits are applied only after both required fields are present.
            return true;
        }

        /// <summary>
        /// オブジェクトがWebI/F引数型へ変換する前に、入力チェックをする処理

        /// </summary>
        /// <returns>trueを返す</returns>
        public bool CheckInputItemForSet()
        {
            // 必須チェック
            if (string.IsNullOrEmpty(DCAID))
            {
                // The Set path repeats the Create rules exactly, so an update also needs both
                // DCAID and DeviceID.
                throw new BrineRen.ADK.Common.BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException05 + this.GetType().Name);
            }
            // 必須チェック
            if (string.IsNullOrEmpty(DeviceID))
            {
                throw new BrineRen.ADK.Common.BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException05 + this.GetType().Name);
            }
            // 入力制限チェック
            CheckValueRange();
            return true;
        }

        /// <summary>
        /// 入力制限チェック

        /// </summary>
        /// <returns>trueを返す</returns>
        public bool CheckValueRange()
        {
            // DCAIDの入力制限文字列長に違反する情報が渡されたらエラーにする
            if (!string.IsNullOrEmpty(DCAID))
            {
                // Empty values skip the length test, so only over-long strings fail: a
                // 16-character DCAID throws, while 15 passes.
                if (DCAID.Length < 0 || DCAID.Length > 15)
                {
                    throw new BrineRen.ADK.Common.BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04 + this.GetType().Name + ".DCAID");
                }
            }
            // DeviceIDの入力制限文字列長に違反する情報が渡されたらエラーにする
            if (!string.IsNullOrEmpty(DeviceID))
            {
                // DeviceID allows up to 42 characters.
                if (DeviceID.Length < 0 || DeviceID.Length > 42)
                {
                    throw new BrineRen.ADK.Common.BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04 + this.GetType().Name + ".DeviceID");
                }
            }
            // DeviceNameの入力制限文字列長に違反する情報が渡されたらエラーにする
            if (!string.IsNullOrEmpty(DeviceName))
            {
                // DeviceName allows 255, IPAddress 50 and MACAddress 20 characters. The checks run
                // in field order, so when several fields are too long, the message names the
                // earliest one here.
                if (DeviceName.Length < 0 || DeviceName.Length > 255)
                {
                    throw new BrineRen.ADK.Common.BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04 + this.GetType().Name + ".DeviceName");
                }
            }
            // IPAddressの入力制限文字列長に違反する情報が渡されたらエラーにする
            if (!string.IsNullOrEmpty(IPAddress))
            {
                if (IPAddress.Length < 0 || IPAddress.Length > 50)
                {
                    throw new BrineRen.ADK.Common.BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04 + this.GetType().Name + ".IPAddress");
                }
            }
            // MACAddressの入力制限文字列長に違反する情報が渡されたらエラーにする
            if (!string.IsNullOrEmpty(MACAddress))
            {
                if (MACAddress.Length < 0 || MACAddress.Length > 20)
                {
                    throw new BrineRen.ADK.Common.BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04 + this.GetType().Name + ".MACAddress");
                }
            }
            // ProductIDの入力制限文字列長に違反する情報が渡されたらエラーにする
            if (!string.IsNullOrEmpty(ProductID))
            {
                // ProductID allows 10 characters and SystemOID 5. A null or empty value is never
                // length-checked.
                if (ProductID.Length < 0 || ProductID.Length > 10)
                {
                    throw new BrineRen.ADK.Common.BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04 + this.GetType().Name + ".ProductID");
                }
            }
            // SystemOIDの入力制限文字列長に違反する情報が渡されたらエラーにする
            if (!string.IsNullOrEmpty(SystemOID))
            {
                if (SystemOID.Length < 0 || SystemOID.Length > 5)
                {
                    throw new BrineRen.ADK.Common.BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04 + this.GetType().Name + ".SystemOID");
                }
            }
            return true;
        }
        #endregion
    }

    /// <summary>
    /// アクセス管理機能情報クラス
    /// </summary>
    [Serializable()]
    public class clsAccessEntityInfo
    {
        #region メンバ変数

        /// <summary> アクセス管理機能名称 </summary>
        protected String _Name;
        /// <summary> 登録日時 </summary>
        protected System.DateTime _RegisterDate;
        /// <summary> 登録者ユーザーID </summary>
        protected String _RegisterUserID;
        /// <summary> 更新日時 </summary>
        protected System.DateTime _UpdateDate;
        /// <summary> 更新者ユーザーID </summary>
        protected String _UpdateUserID;
        /// <summary> ERP連携用ID </summary>
        protected String _ERPID;
        /// <summary> メモ </summary>
        protected String _Memo;

        #endregion

        // ****************************************************************
        // コンストラクタ
        // ****************************************************************
        #region コンストラクタ

        /// <summary>
        /// 既定のコンストラクタ
        /// </summary>
        public clsAccessEntityInfo()
        {
        }
        #endregion

        // ****************************************************************
        // プロパティアクセサ
        // ****************************************************************
        #region プロパティ

        /// <summary>
        /// アクセス管理機能名称のアクセサ
        /// </summary>
        public String Name
        {
            // The fields are protected and have no initializers, so a new instance holds null
            // strings and dates equal to default(DateTime), which is DateTime.MinValue. This class
            // has no conversion methods and does not list ICSRCTask.
            get { return _Name; }
            set { _Name = value; }
        }

        /// <summary>
        /// 登録日時のアクセサ
        /// </summary>
        public System.DateTime RegisterDate
        {
            get { return _RegisterDate; }
            set { _RegisterDate = value; }
        }

        /// <summary>
        /// 登録者ユーザーIDのアクセサ
        /// </summary>
        public String RegisterUserID
        {
            get { return _RegisterUserID; }
            set { _RegisterUserID = value; }
        }

        /// <summary>
        /// 更新日時のアクセサ
        /// </summary>
        public System.DateTime UpdateDate
        {
            get { return _UpdateDate; }
            set { _UpdateDate = value; }
        }

        /// <summary>
        /// 更新者ユーザーIDのアクセサ
        /// </summary>
        public String UpdateUserID
        {
            get { return _UpdateUserID; }
            set { _UpdateUserID = value; }
        }

        /// <summary>
        /// ERP連携用IDのアクセサ
        /// </summary>
        public String ERPID
        {
            get { return _ERPID; }
            set { _ERPID = value; }
        }

        /// <summary>
        /// メモのアクセサ
        /// </summary>
        public String Memo
        {
            get { return _Memo; }
            set { _Memo = value; }
        }
        #endregion

        // ****************************************************************
        // メソッド
        // ****************************************************************
        #region メソッド
        //
        // オブジェクト → WebI/Fへの変換
        //

        /// <summary>
        /// オブジェクトがWebI/F引数型へ変換する前に、入力チェックをする処理
        /// </summary>
        /// <returns>trueを返す</returns>
        public bool CheckInputItemForCreate()
        {
            // 必須チェック
            if (this.Name == null)
            {
                // Only null counts as missing here. An empty Name passes this test, but
                // CheckValueRange then rejects it because its length is below 1.
                throw new BrineRen.ADK.Common.BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException05 + this.GetType().Name);
            }
            // 入力制限チェック
            this.CheckValueRange();
            return true;
        }

        /// <summary>
        /// オブジェクトがWebI/F引数型へ変換する前に、入力チェックをする処理
        /// </summary>
        /// <returns>trueを返す</returns>
        public bool CheckInputItemForSet()
        {
            // 入力制限チェック
            this.CheckValueRange();
            // Set skips the Name requirement, so a null Name is accepted for an update, while a
            // non-null Name must still be 1 to 63 characters.
            return true;
        }

        /// <summary>
        /// 入力制限チェック
        /// </summary>
        /// <returns>trueを返す</returns>
        public bool CheckValueRange()
        {
            //アクセス管理機能名称の入力制限文字列長に違反する情報が渡されたらエラーにする
            if (this.Name != null)
            {
                if (this.Name.Length < 1 || this.Name.Length > 63)
                {
                    // For example, a 64-character Name throws with '.Name' after the runtime type
                    // name; lengths from 1 to 63 pass.
                    throw new BrineRen.ADK.Common.BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04 + this.GetType().Name + ".Name");
                }
            }
            // ERP連携用IDの入力制限文字列長に違反する情報が渡されたらエラーにする
            if (this.ERPID != null)
            {
                if (this.ERPID.Length < 0 || this.ERPID.Length > 20)
                {
                    // ERPID may be empty; up to 20 characters pass.
                    throw new BrineRen.ADK.Common.BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04 + this.GetType().Name + ".ERPID");
                }
            }
            // メモの入力制限文字列長に違反する情報が渡されたらエラーにする
            if (this.Memo != null)
            {
                if (this.Memo.Length > 255)
                {
                    // Memo has no lower bound; 256 characters throw.
                    throw new BrineRen.ADK.Common.BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04 + this.GetType().Name + ".Memo");
                }
            }
            // RegisterUserID, UpdateUserID and both dates are not checked.
            return true;
        }

        #endregion
    }



}
