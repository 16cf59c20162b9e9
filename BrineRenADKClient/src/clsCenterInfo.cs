/*
 * Client-side entity classes for centers and COM-Servers hold field values, copy them to and from
 * the WebServiceIF transfer classes, and validate them before create or update requests.
 * clsEntityInfo holds the shared name, audit, ERP-ID and memo fields and their checks.
 * clsCenterInfo and clsComServerInfo add IDs and nested objects, and clsComServerInfoEX261 adds a
 * time zone on top of clsComServerInfo. ConvertToWebIF builds a new transfer object field by field
 * and asks each nested object to convert itself, and SetFromWebIF does the reverse. The
 * CheckInputItemFor* methods chain through base and nested CheckValueRange calls and report a bad
 * value only by throwing BRAVOLIX_ParameterException, never by returning false.
 */
namespace BrineRen.ADK.Client
{
    using System;

    /// <summary>
    /// Entity情報
    /// </summary>
    [Serializable]
    public class clsEntityInfo
    {
        /// <summary>名称</summary>
        protected string _Name;
        /// <summary>登録日</summary>
        protected DateTime _RegisterDate;
        /// <summary>登録者ＩＤ</summary>
        protected string _RegisterUserID;
        /// <summary>更新日</summary>
        protected DateTime _UpdateDate;
        /// <summary>更新者ＩＤ</summary>
        protected string _UpdateUserID;
        /// <summary>補足(ERP-ID)</summary>
        protected string _ERPID;
        /// <summary>メモ</summary>
        protected string _Memo;

        /// <summary>
        /// 名称
        /// </summary>
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }
        /// <summary>
        /// 登録日
        /// </summary>
        public DateTime RegisterDate
        {
            get { return _RegisterDate; }
            set { _RegisterDate = value; }
        }
        /// <summary>
        /// 登録者ＩＤ
        /// </summary>
        public string RegisterUserID
        {
            get { return _RegisterUserID; }
            set { _RegisterUserID = value; }
        }
        /// <summary>
        /// 更新日
        /// </summary>
        public DateTime UpdateDate
        {
            get { return _UpdateDate; }
            set { _UpdateDate = value; }
        }
        /// <summary>
        /// 更新者ＩＤ
        /// </summary>
        public string UpdateUserID
        {
            get { return _UpdateUserID; }
            set { _UpdateUserID = value; }
        }
        /// <summary>
        /// 補足(ERP-ID)
        /// </summary>
        public string ERPID
        {
            get { return _ERPID; }
            set { _ERPID = value; }
        }
        /// <summary>
        /// メモ
        /// </summary>
        public string Memo
        {
            get { return _Memo; }
            set { _Memo = value; }
        }

        #region 入力チェック用関数

        /// <summary>
        /// パラメータチェック(新規作成時)
        /// </summary>
        /// <returns></returns>
        public bool CheckInputItemForCreate()
        {
            // Name is required only on create. A null name throws with the ParamException05
            // prefix, while a name outside 1 to 160 characters throws with ParamException04, so an
            // empty string fails the length test rather than the null test.
            if (Name == null)
            {
                throw new ADK.Common.BRAVOLIX_ParameterException(Properties.Resources.ParamException05 + GetType().Name + ".Name");
            }
            // 名称
            if (Name.Length < 1 || Name.Length > 160)
            {
                throw new ADK.Common.BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + GetType().Name + ".Name");
            }

            // The shared range checks run only after Name has passed, so a bad Name is reported
            // before a bad ERPID or Memo. Because CheckValueRange is not virtual, this call always
            // runs the clsEntityInfo version, even when the object is a subclass with its own
            // CheckValueRange.
            CheckValueRange();

            return true;
        }

        /// <summary>
        /// パラメータチェック(変更時)
        /// </summary>
        /// <returns></returns>
        public bool CheckInputItemForSet()
        {
            // On update Name is neither required nor length-checked; only ERPID and Memo are
            // validated, and null values for both pass.
            CheckValueRange();

            return true;
        }

        /// <summary>
        /// 設定値の範囲内チェック
        /// </summary>
        /// <returns></returns>
        public bool CheckValueRange()
        {
            // 補足(ERP-ID)
            if (ERPID != null)
            {
                // The ERPID limit depends on the runtime type: clsDeviceDispInfo and clsDeviceInfo
                // objects allow up to 56 characters, and every other type up to 20. For example, a
                // 30-character ERPID passes on clsDeviceInfo but throws on clsCenterInfo or
                // clsComServerInfo.
                if (this is clsDeviceDispInfo || this is clsDeviceInfo)
                {
                    if (ERPID.Length < 0 || ERPID.Length > 56)
                    {
                        throw new ADK.Common.BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + GetType().Name + ".ERPID");
                    }
                }
                else
                {
                    if (ERPID.Length < 0 || ERPID.Length > 20)
                    {
                        throw new ADK.Common.BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + GetType().Name + ".ERPID");
                    }
                }
            }
            // メモ
            if (Memo != null)
            {
                // Memo may be null or empty; only a length above 255 characters throws.
                if (Memo.Length < 0 || Memo.Length > 255)
                {
                    throw new ADK.Common.BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + GetType().Name + ".Memo");
                }
            }
            return true;
        }

        #endregion
    }

    /// <summary>
    /// センター情報(EntityのみからCenterを作成する際に利用)
    /// </summary>
    [Serializable]
    public class clsCenterInfo : clsEntityInfo, ICSRCTask
    {
        /// <summary>センターＩＤ</summary>
        private string _ID;          //センターＩＤ
        /// <summary>上位センターＩＤ</summary>
        private clsCenterID _ParentCenter;  //上位センターＩＤ
        /// <summary>住所情報</summary>
        private clsAddressInfo _Address;    //住所情報
        /// <summary>管理担当者情報</summary>
        private clsSupportPersonInfo _Administrator;  //管理担当者情報

        /// <summary>
        /// 初期化関数
        /// </summary>
        public clsCenterInfo()
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="id">センターＩＤ</param>	
        public clsCenterInfo(
            string id            //センターＩＤ
            )
        {
            // Only the ID is set. Name and the nested objects stay null, and the dates stay at
            // DateTime.MinValue.
            _ID = id;
        }

        /// <summary>
        /// コンストラクタ（IDと名称のみ）
        /// </summary>
        /// <param name="id">センターＩＤ</param>
        /// <param name="name">センター名称</param>
        public clsCenterInfo(string id, string name)
        {
            _ID = id;
            // Writes the protected base field directly, so no check runs here; Name is validated
            // only when a CheckInputItemFor* method is called.
            _Name = name;
        }

        /// <summary>
        /// センターＩＤ
        /// </summary>
        public string ID
        {
            get { return _ID; }
            set { _ID = value; }
        }
        /// <summary>
        /// 上位センターＩＤ
        /// </summary>
        public clsCenterID ParentCenter
        {
            get { return _ParentCenter; }
            set { _ParentCenter = value; }
        }
        /// <summary>
        /// 住所情報
        /// </summary>
        public clsAddressInfo Address
        {
            get { return _Address; }
            set { _Address = value; }
        }
        /// <summary>
        /// 管理担当者情報
        /// </summary>
        public clsSupportPersonInfo Administrator
        {
            get { return _Administrator; }
            set { _Administrator = value; }
        }

        #region 入力チェック関数

        /// <summary>
        /// WebServiceインターフェース用クラスへの変換
        /// </summary>
        /// <returns></returns>
        public object ConvertToWebIF()
        {
            // A new transfer object is built on each call. Strings and dates are assigned
            // directly, and nested objects are converted by their own ConvertToWebIF.
            WebServiceIF.cCenterInfo cstrcCenterInfo = new WebServiceIF.cCenterInfo();

            cstrcCenterInfo.Name = Name;
            cstrcCenterInfo.RegisterDate = RegisterDate;
            cstrcCenterInfo.RegisterUserID = RegisterUserID;
            cstrcCenterInfo.UpdateDate = UpdateDate;
            cstrcCenterInfo.UpdateUserID = UpdateUserID;
            cstrcCenterInfo.ERPID = ERPID;
            cstrcCenterInfo.Memo = Memo;
            cstrcCenterInfo.ID = ID;
            // A null nested object leaves the matching transfer field unassigned. Each cast
            // expects the nested ConvertToWebIF to return the matching WebServiceIF type and
            // throws InvalidCastException if it does not.
            if (ParentCenter != null)
                cstrcCenterInfo.ParentCenter = (WebServiceIF.cCenterID)ParentCenter.ConvertToWebIF();
            if (Address != null)
                cstrcCenterInfo.Address = (WebServiceIF.cAddressInfo)Address.ConvertToWebIF();
            if (Administrator != null)
                cstrcCenterInfo.Administrator = (WebServiceIF.cSupportPersonInfo)Administrator.ConvertToWebIF();
            return cstrcCenterInfo;
        }

        /// <summary>
        ///  WebServiceインターフェース用クラスからの変換
        /// </summary>
        /// <param name="objWebIF"></param>
        public void SetFromWebIF(object objWebIF)
        {
            // The cast throws InvalidCastException for any other transfer type. A null argument
            // passes the cast and then throws NullReferenceException on the first field read,
            // before any property has been changed.
            WebServiceIF.cCenterInfo cstrcCenterInfo = (WebServiceIF.cCenterInfo)objWebIF;

            Name = cstrcCenterInfo.Name;
            RegisterDate = cstrcCenterInfo.RegisterDate;
            RegisterUserID = cstrcCenterInfo.RegisterUserID;
            UpdateDate = cstrcCenterInfo.UpdateDate;
            UpdateUserID = cstrcCenterInfo.UpdateUserID;
            ERPID = cstrcCenterInfo.ERPID;
            Memo = cstrcCenterInfo.Memo;
            ID = cstrcCenterInfo.ID;
            // Nested objects are recreated rather than updated in place, so references previously
            // taken from ParentCenter, Address or Administrator keep their old values. A null
            // transfer field clears the property, so no earlier nested object is left behind.
            if (cstrcCenterInfo.ParentCenter != null)
            {
                ParentCenter = new clsCenterID();
                ParentCenter.SetFromWebIF(cstrcCenterInfo.ParentCenter);
            }
            else
            {
                ParentCenter = null;
            }
            if (cstrcCenterInfo.Address != null)
            {
                Address = new clsAddressInfo();
                Address.SetFromWebIF(cstrcCenterInfo.Address);
            }
            else
            {
                Address = null;
            }
            if (cstrcCenterInfo.Administrator != null)
            {
                Administrator = new clsSupportPersonInfo();
                Administrator.SetFromWebIF(cstrcCenterInfo.Administrator);
            }
            else
            {
                Administrator = null;
            }
        }


        /// <summary>
        /// パラメータチェック(新規作成時)
        /// </summary>
        /// <returns></returns>
        public bool CheckInputItemForCreate()
        {
            // Runs the entity checks first (Name required, ERPID up to 20 characters for this
            // type, Memo up to 255), then requires an ID, so a missing Name is reported before a
            // missing ID.
            base.CheckInputItemForCreate();

            if (ID == null)
            {
                // Unlike the range messages, this one appends only the type name with no field
                // suffix.
                throw new ADK.Common.BRAVOLIX_ParameterException(Properties.Resources.ParamException05 + GetType().Name);
            }
            // The parent center is optional; when present, only its range check runs, not a full
            // create check.
            if (ParentCenter != null)
                ParentCenter.CheckValueRange();
            // Applies the center-specific rules after the ID is known to be non-null: the ID
            // length, then Address and Administrator when present.
            CheckValueRange();

            return true;
        }

        /// <summary>
        /// パラメータチェック(変更時)
        /// </summary>
        /// <returns></returns>
        public bool CheckInputItemForSet()
        {
            // Update follows the same order as create but skips the Name and ParentCenter checks.
            // The ID is still mandatory.
            base.CheckInputItemForSet();

            if (ID == null)
            {
                throw new ADK.Common.BRAVOLIX_ParameterException(Properties.Resources.ParamException05 + GetType().Name);
            }
            CheckValueRange();

            return true;
        }

        /// <summary>
        /// 設定値の範囲内チェック
        /// </summary>
        /// <returns></returns>
        public bool CheckValueRange()
        {
            // センターＩＤ
            if (ID != null && ID.Length != 5)
            {
                // When present, the ID must be exactly 5 characters: "AB123" passes, while "AB12"
                // and "AB1234" both throw. A null ID passes here and is rejected only by the
                // create and update checks.
                throw new ADK.Common.BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + GetType().Name + ".ID");
            }
            // Address and Administrator are optional on both create and update, so their range
            // checks run only when they are set.
            if (Address != null)
                Address.CheckValueRange();
            if (Administrator != null)
                Administrator.CheckValueRange();

            return true;
        }

        #endregion
    }

    /// <summary>
    /// COM-Serverの情報クラス
    /// </summary>
    [Serializable]
    public class clsComServerInfo : clsEntityInfo, ICSRCTask
    {
        /// <summary>COM-ServerＩＤ</summary>
        private string _ID;
        /// <summary>IPアドレス</summary>
        private string _IPAddress;
        /// <summary>センターID</summary>
        private clsCenterID _Center;
        /// <summary>通信チェック周期</summary>
        private int _CheckInterval;
        /// <summary>最終アクセス日時</summary>
        private DateTime _LastAccessTime;
        /// <summary>ポート情報配列</summary>
        private clsComServerPortInfo[] _PortInfo;
        /// <summary>住所情報</summary>
        private clsAddressInfo _Address;      //住所情報	
        /// <summary>管理担当者情報</summary>
        private clsSupportPersonInfo _Administrator;    //管理担当者情報	

        /// <summary>
        /// 初期化関数
        /// </summary>
        public clsComServerInfo()
        {
            // The parameterless constructor sets CheckInterval to -1, which
            // CheckInputItemForCreate treats as a missing value.
            _CheckInterval = -1;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="id">ＩＤ</param>
        public clsComServerInfo(string id)
        {
            // CheckInterval is left at the int default 0 rather than -1. That value passes the
            // missing-value test on create but fails the 1-to-99999999 range check.
            _ID = id;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="id">ＩＤ</param>
        /// <param name="center">センター</param>
        /// <param name="checkInterval">通信チェック周期</param>
        /// <param name="name">名称</param>
        public clsComServerInfo(
            string id,          //[in] ＩＤ
            clsCenterID center, //[in] センター
            int checkInterval,  //[in] 通信チェック周期
            string name)          //[in]     名称
        {
            // Sets the fields that create requires. Center may still be null here, and
            // CheckInputItemForCreate rejects that case.
            _ID = id;  //ＩＤ
            _Center = center;                  //センター
            _CheckInterval = checkInterval;   //通信チェック周期
            _Name = name; //名称
        }

        /// <summary>
        /// ＩＤ
        /// </summary>
        public string ID
        {
            get { return _ID; }
            set { _ID = value; }
        }
        /// <summary>
        /// IPアドレス
        /// </summary>
        public string IPAddress
        {
            get { return _IPAddress; }
            set { _IPAddress = value; }
        }
        /// <summary>
        /// センターID
        /// </summary>
        public clsCenterID Center
        {
            get { return _Center; }
            set { _Center = value; }
        }
        /// <summary>
        /// 通信チェック周期
        /// </summary>
        public int CheckInterval
        {
            get { return _CheckInterval; }
            set { _CheckInterval = value; }
        }
        /// <summary>
        /// 最終アクセス日時
        /// </summary>
        public DateTime LastAccessTime
        {
            get { return _LastAccessTime; }
            set { _LastAccessTime = value; }
        }
        /// <summary>
        /// ポート情報配列
        /// </summary>
        public clsComServerPortInfo[] PortInfo
        {
            get { return _PortInfo; }
            set { _PortInfo = value; }
        }
        /// <summary>
        /// 住所情報
        /// </summary>
        public clsAddressInfo Address
        {
            get { return _Address; }
            set { _Address = value; }
        }
        /// <summary>
        /// 管理担当者情報
        /// </summary>
        public clsSupportPersonInfo Administrator
        {
            get { return _Administrator; }
            set { _Administrator = value; }
        }

        #region 入力チェック関数

        /// <summary>
        /// WebServiceインターフェース用クラスへの変換
        /// </summary>
        /// <returns></returns>
        public object ConvertToWebIF()
        {
            // CheckInterval and LastAccessTime are value types and are always copied, even when
            // CheckInterval is still -1 or LastAccessTime is DateTime.MinValue.
            WebServiceIF.cComServerInfo cstrcComServerInfo = new WebServiceIF.cComServerInfo();

            cstrcComServerInfo.Name = Name;
            cstrcComServerInfo.RegisterDate = RegisterDate;
            cstrcComServerInfo.RegisterUserID = RegisterUserID;
            cstrcComServerInfo.UpdateDate = UpdateDate;
            cstrcComServerInfo.UpdateUserID = UpdateUserID;
            cstrcComServerInfo.ERPID = ERPID;
            cstrcComServerInfo.Memo = Memo;
            cstrcComServerInfo.ID = ID;
            cstrcComServerInfo.IPAddress = IPAddress;
            if (Center != null)
                cstrcComServerInfo.Center = (WebServiceIF.cCenterID)Center.ConvertToWebIF();
            cstrcComServerInfo.CheckInterval = CheckInterval;
            cstrcComServerInfo.LastAccessTime = LastAccessTime;
            // A null PortInfo leaves the transfer array unassigned, while an empty array produces
            // an empty transfer array. Elements are converted index by index in the same order,
            // and each element must be non-null for its ConvertToWebIF call.
            if (PortInfo != null)
            {
                int nCount = PortInfo.GetLength(0);
                cstrcComServerInfo.PortInfo = new WebServiceIF.cComServerPortInfo[nCount];
                for (int ii = 0; ii < nCount; ii++)
                {
                    cstrcComServerInfo.PortInfo[ii] = (WebServiceIF.cComServerPortInfo)PortInfo[ii].ConvertToWebIF();
                }
            }
            if (Address != null)
                cstrcComServerInfo.Address = (WebServiceIF.cAddressInfo)Address.ConvertToWebIF();
            if (Administrator != null)
                cstrcComServerInfo.Administrator = (WebServiceIF.cSupportPersonInfo)Administrator.ConvertToWebIF();

            return cstrcComServerInfo;
        }

        /// <summary>
        ///  WebServiceインターフェース用クラスからの変換
        /// </summary>
        /// <param name="objWebIF"></param>
        public void SetFromWebIF(object objWebIF)
        {
            // The same cast rules apply as in clsCenterInfo: a wrong type throws
            // InvalidCastException, and a null argument throws NullReferenceException on the first
            // read.
            WebServiceIF.cComServerInfo cstrcComServerInfo = (WebServiceIF.cComServerInfo)objWebIF;

            Name = cstrcComServerInfo.Name;
            RegisterDate = cstrcComServerInfo.RegisterDate;
            RegisterUserID = cstrcComServerInfo.RegisterUserID;
            UpdateDate = cstrcComServerInfo.UpdateDate;
            UpdateUserID = cstrcComServerInfo.UpdateUserID;
            ERPID = cstrcComServerInfo.ERPID;
            Memo = cstrcComServerInfo.Memo;
            ID = cstrcComServerInfo.ID;
            IPAddress = cstrcComServerInfo.IPAddress;
            if (cstrcComServerInfo.Center != null)
            {
                Center = new clsCenterID();
                Center.SetFromWebIF(cstrcComServerInfo.Center);
            }
            else
            {
                Center = null;
            }
            CheckInterval = cstrcComServerInfo.CheckInterval;
            LastAccessTime = cstrcComServerInfo.LastAccessTime;
            // The port array is rebuilt with one new clsComServerPortInfo per transfer element, in
            // the same order. A null transfer array sets PortInfo to null.
            if (cstrcComServerInfo.PortInfo != null)
            {
                int nCount = cstrcComServerInfo.PortInfo.GetLength(0);
                PortInfo = new clsComServerPortInfo[nCount];
                for (int ii = 0; ii < nCount; ii++)
                {
                    PortInfo[ii] = new clsComServerPortInfo();
                    PortInfo[ii].SetFromWebIF(cstrcComServerInfo.PortInfo[ii]);
                }
            }
            else
            {
                PortInfo = null;
            }
            if (cstrcComServerInfo.Address != null)
            {
                Address = new clsAddressInfo();
                Address.SetFromWebIF(cstrcComServerInfo.Address);
            }
            else
            {
                Address = null;
            }
            if (cstrcComServerInfo.Administrator != null)
            {
                Administrator = new clsSupportPersonInfo();
                Administrator.SetFromWebIF(cstrcComServerInfo.Administrator);
            }
            else
            {
                Administrator = null;
            }
        }

        /// <summary>
        /// パラメータチェック(新規作成時)
        /// </summary>
        /// <returns></returns>
        public bool CheckInputItemForCreate()
        {
            base.CheckInputItemForCreate();

            // Create needs an ID, a Center and a CheckInterval other than -1. All three failures
            // share one message carrying only the type name, so the message does not say which
            // field was missing.
            if (this.ID == null || this.Center == null || this.CheckInterval == -1)
            {
                throw new ADK.Common.BRAVOLIX_ParameterException(Properties.Resources.ParamException05 + GetType().Name);
            }
            // Center is known to be non-null at this point, so its range check always runs on
            // create.
            if (this.Center != null)
                Center.CheckValueRange();
            CheckValueRange();

            return true;
        }

        /// <summary>
        /// パラメータチェック(変更時)
        /// </summary>
        /// <returns></returns>
        public bool CheckInputItemForSet()
        {
            base.CheckInputItemForSet();

            // Update requires only the ID. Center and PortInfo may stay null, but CheckValueRange
            // below still rejects a CheckInterval of -1 or 0, so the interval must also be set on
            // update.
            if (this.ID == null)
            {
                throw new ADK.Common.BRAVOLIX_ParameterException(Properties.Resources.ParamException05 + GetType().Name);
            }
            CheckValueRange();

            return true;
        }

        /// <summary>
        /// 設定値の範囲内チェック
        /// </summary>
        /// <returns></returns>
        public bool CheckValueRange()
        {
            // ＩＤ
            if (ID != null)
            {
                // When present, the ID must be 1 to 15 characters; an empty string throws.
                if (ID.Length < 1 || ID.Length > 15)
                {
                    throw new ADK.Common.BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + GetType().Name + ".ID");
                }
            }
            // IPアドレス
            if (IPAddress != null)
            {
                // IPAddress has only an upper limit of 40 characters. Its format is not checked,
                // and an empty string passes.
                if (IPAddress.Length > 40)
                {
                    throw new ADK.Common.BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + GetType().Name + ".IPAddress");
                }
            }
            // 通信チェック周期
            if (CheckInterval < 1 || CheckInterval > 99999999)
            {
                // This check runs even when CheckInterval was never assigned: -1 and 0 both throw.
                // The valid range is 1 to 99999999 inclusive.
                throw new ADK.Common.BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + GetType().Name + ".CheckInterval");
            }
            // ポート情報配列
            if (PortInfo != null)
            {
                // At most 32 port entries are allowed. Each entry is then range-checked in order,
                // and the first failing entry's exception ends the loop.
                if (PortInfo.Length > 32)
                {
                    throw new ADK.Common.BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + GetType().Name + ".PortInfo");
                }
                foreach (clsComServerPortInfo portInfo in PortInfo)
                    portInfo.CheckValueRange();
            }
            if (Address != null)
                Address.CheckValueRange();
            if (Administrator != null)
                Administrator.CheckValueRange();

            return true;
        }

        #endregion

    }

    /// <summary>
    /// COM-Serverの情報クラス(拡張2.6.1)
    /// </summary>
    [Serializable]
    public class clsComServerInfoEX261 : clsComServerInfo, ICSRCTask
    {
        /// <summary>TimeZone</summary>
        private int _TimeZone;

        /// <summary>
        /// 初期化関数
        /// </summary>
        public clsComServerInfoEX261()
            : base()
        {
            // Every constructor of this class sets TimeZone to -1. That value lies inside the
            // accepted range, so an unset time zone passes validation.
            _TimeZone = -1;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="id">ＩＤ</param>
        public clsComServerInfoEX261(string id)
            : base(id)
        {
            _TimeZone = -1;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="id">ＩＤ</param>
        /// <param name="center">センター</param>
        /// <param name="checkInterval">通信チェック周期</param>
        /// <param name="name">名称</param>
        public clsComServerInfoEX261(
            string id,          //[in] ＩＤ
            clsCenterID center, //[in] センター
            int checkInterval,  //[in] 通信チェック周期
            string name)          //[in]     名称
            : base(id, center, checkInterval, name)
        {
            _TimeZone = -1;
        }

        /// <summary>
        /// TimeZone
        /// </summary>
        public int TimeZone
        {
            get { return _TimeZone; }
            set { _TimeZone = value; }
        }

        #region 入力チェック関数

        /// <summary>
        /// WebServiceインターフェース用クラスへの変換
        /// </summary>
        /// <returns></returns>
        public new object ConvertToWebIF()
        {
            // Repeats the base mapping into the extended transfer type and adds TimeZone. Because
            // the method hides rather than overrides the base one, a caller holding this object
            // through a clsComServerInfo reference runs the base version, which returns a
            // cComServerInfo without TimeZone.
            WebServiceIF.cComServerInfoEX261 cstrcComServerInfo = new WebServiceIF.cComServerInfoEX261();

            cstrcComServerInfo.Name = Name;
            cstrcComServerInfo.RegisterDate = RegisterDate;
            cstrcComServerInfo.RegisterUserID = RegisterUserID;
            cstrcComServerInfo.UpdateDate = UpdateDate;
            cstrcComServerInfo.UpdateUserID = UpdateUserID;
            cstrcComServerInfo.ERPID = ERPID;
            cstrcComServerInfo.Memo = Memo;
            cstrcComServerInfo.ID = ID;
            cstrcComServerInfo.IPAddress = IPAddress;
            if (Center != null)
                cstrcComServerInfo.Center = (WebServiceIF.cCenterID)Center.ConvertToWebIF();
            cstrcComServerInfo.CheckInterval = CheckInterval;
            cstrcComServerInfo.LastAccessTime = LastAccessTime;
            if (PortInfo != null)
            {
                int nCount = PortInfo.GetLength(0);
                cstrcComServerInfo.PortInfo = new WebServiceIF.cComServerPortInfo[nCount];
                for (int ii = 0; ii < nCount; ii++)
                {
                    cstrcComServerInfo.PortInfo[ii] = (WebServiceIF.cComServerPortInfo)PortInfo[ii].ConvertToWebIF();
                }
            }
            if (Address != null)
                cstrcComServerInfo.Address = (WebServiceIF.cAddressInfo)Address.ConvertToWebIF();
            if (Administrator != null)
                cstrcComServerInfo.Administrator = (WebServiceIF.cSupportPersonInfo)Administrator.ConvertToWebIF();
            cstrcComServerInfo.TimeZone = TimeZone;
            return cstrcComServerInfo;
        }

        /// <summary>
        ///  WebServiceインターフェース用クラスからの変換
        /// </summary>
        /// <param name="objWebIF"></param>
        public new void SetFromWebIF(object objWebIF)
        {
            // The cast comes first, so an argument of the wrong type throws before the base method
            // changes any field. The base method then copies the shared fields, and TimeZone is
            // set last.
            WebServiceIF.cComServerInfoEX261 cstrcComServerInfo = (WebServiceIF.cComServerInfoEX261)objWebIF;
            base.SetFromWebIF(objWebIF);
            TimeZone = cstrcComServerInfo.TimeZone;
        }

        /// <summary>
        /// パラメータチェック(新規作成時)
        /// </summary>
        /// <returns></returns>
        public new bool CheckInputItemForCreate()
        {
            // The base create check runs in full, including clsComServerInfo.CheckValueRange; only
            // the TimeZone check below is added.
            base.CheckInputItemForCreate();

            CheckValueRange();

            return true;
        }

        /// <summary>
        /// パラメータチェック(変更時)
        /// </summary>
        /// <returns></returns>
        public new bool CheckInputItemForSet()
        {
            // The update check splits the same way: first the base update rules, then the TimeZone
            // check.
            base.CheckInputItemForSet();

            CheckValueRange();

            return true;
        }

        /// <summary>
        /// 設定値の範囲内チェック
        /// </summary>
        /// <returns></returns>
        public new bool CheckValueRange()
        {
            // TimeZone
            if (TimeZone <= -720 || TimeZone >= 840)
            {
                // Both bounds are exclusive, so -719 through 839 pass while -720 and 840 throw.
                // For example, 540 passes and 840 throws.
                throw new ADK.Common.BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + GetType().Name + ".TimeZone");
            }

            return true;
        }

        #endregion
    }
}
