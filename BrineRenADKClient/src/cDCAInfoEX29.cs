/*
 * Three serializable DCA data classes stack on clsDCAInfoEX282. clsDCAInfoEX283 adds a customer
 * and an activation key, clsDCAInfoEX29 adds a status, and clsDCAInfoEX29R1 adds Java runtime, OS
 * and operation-mode fields. At every level, ConvertToWebIF builds its own WebServiceIF object and
 * copies every field itself. SetFromWebIF instead calls the base level first and then reads only
 * the fields its own level adds, so one Web object passes down the whole chain of casts. The input
 * checks chain through base calls in the same way; the checks shown here report bad values only by
 * throwing BRAVOLIX_ParameterException and otherwise return true.
 */
using BrineRen.ADK.Common;
using BrineRen.ADK.Client.Properties;
using System;

namespace BrineRen.ADK.Client
{
    /// <summary>DCA情報EX2.8.3</summary>
    [Serializable]
    public class clsDCAInfoEX283 : clsDCAInfoEX282, ICSRCTask
    {
        /// <summary>
        /// Customer of this DCA; null means none. ConvertToWebIF then leaves the Web Customer field
        /// at its default, and SetFromWebIF sets it back to null whenever the Web object carries no
        /// customer.
        /// </summary>
        private clsCustomerID _Customer;
        /// <summary>
        /// Activation key, passed to and from the Web object unchanged; CheckValueRange at this
        /// level sets no length limit on it.
        /// </summary>
        private string _sActivationKey;

        /// <summary>DCA情報EX2.8.3型のデフォルトコンストラクタです。</summary>
        public clsDCAInfoEX283()
        {
            // The base default constructor has already run, so only this level's two fields need
            // starting values here.
            this._Customer = null;
            // Starts as an empty string rather than null, so reading ActivationKey on a fresh
            // object never yields null.
            this._sActivationKey = string.Empty;
        }

        /// <summary>DCA情報EX2.8.3型の基本コンストラクタです。</summary>
        /// <param name="ID">DCA ID(半角英数ハイフン8～15字)</param>
        public clsDCAInfoEX283(string ID)
            : base(ID)
        {
            // Only ID reaches the base; the customer and the key start out the same as in the
            // default constructor.
            this._Customer = null;
            this._sActivationKey = string.Empty;
        }

        /// <summary>DCA情報EX2.8.3型の基本コンストラクタです。</summary>
        /// <param name="ID">DCA ID(半角英数ハイフン8～15字)</param>
        /// <param name="Center">センターID</param>
        /// <param name="CheckInterval">DCAのポーリング間隔(分単位)</param>
        /// <param name="Name">DCA名称(最大60桁)</param>
        public clsDCAInfoEX283(string ID, clsCenterID Center, int CheckInterval, string Name)
            : base(ID, Center, CheckInterval, Name)
        {
            // Center, CheckInterval and Name go to the base; this level still starts with no
            // customer and an empty key.
            this._Customer = null;
            this._sActivationKey = string.Empty;
        }

        /// <summary>DCA情報EX2.8.3型の基本コンストラクタです。</summary>
        /// <param name="ID">DCA ID(半角英数ハイフン8～15字)</param>
        /// <param name="Center">センターID</param>
        /// <param name="CheckInterval">DCAのポーリング間隔(分単位)</param>
        /// <param name="Name">DCA名称(最大60桁)</param>
        /// <param name="customer">顧客ID</param>
        public clsDCAInfoEX283(string ID, clsCenterID Center, int CheckInterval, string Name, clsCustomerID customer)
            : base(ID, Center, CheckInterval, Name)
        {
            // Stored as given; passing null here ends up the same as using the four-argument
            // constructor.
            this._Customer = customer;
            this._sActivationKey = string.Empty;
        }

        /// <summary>DCA情報EX2.8.3型の基本コンストラクタです。</summary>
        /// <param name="ID">DCA ID(半角英数ハイフン8～15字)</param>
        /// <param name="Center">センターID</param>
        /// <param name="CheckInterval">DCAのポーリング間隔(分単位)</param>
        /// <param name="Name">DCA名称(最大60桁)</param>
        /// <param name="customer">顧客ID</param>
        /// <param name="sActivationKey">アクティベーションキー</param>
        public clsDCAInfoEX283(string ID, clsCenterID Center, int CheckInterval, string Name, clsCustomerID customer, string sActivationKey) :
            base(ID, Center, CheckInterval, Name)
        {
            // This is the only constructor at this level that accepts a key; the six- and
            // seven-argument constructors of clsDCAInfoEX29 and clsDCAInfoEX29R1 forward to it.
            this._Customer = customer;
            // Stored as given, so a null key is kept and later copied into the Web object as null.
            this._sActivationKey = sActivationKey;
        }

        /// <summary>顧客ID</summary>
        public clsCustomerID Customer
        {
            get
            {
                // Returns the held reference itself, so changes made through it also change what
                // ConvertToWebIF sends.
                return this._Customer;
            }
            set
            {
                this._Customer = value;
            }
        }

        /// <summary>アクティベーションキー</summary>
        public string ActivationKey
        {
            get
            {
                return this._sActivationKey;
            }
            set
            {
                this._sActivationKey = value;
            }
        }

        /// <summary>DCA情報EX2.8.3型の情報をWeb APIインターフェースに反映します。</summary>
        /// <returns>Web APIインターフェースとしてシリアライズされた状態に変換されます。</returns>
        public override object ConvertToWebIF()
        {
            // Builds a new cDCAInfoEX283 and fills every field here rather than calling
            // base.ConvertToWebIF, so a field added to a base class's conversion is not sent for
            // this type unless it is copied here as well.
            BrineRen.ADK.Client.WebServiceIF.cDCAInfoEX283 objWeb = new BrineRen.ADK.Client.WebServiceIF.cDCAInfoEX283();

            //名称
            objWeb.Name = this.Name;

            //登録年月日
            objWeb.RegisterDate = this.RegisterDate;

            //登録者ID
            objWeb.RegisterUserID = this.RegisterUserID;

            //更新年月日
            objWeb.UpdateDate = this.UpdateDate;

            //更新者ID
            objWeb.UpdateUserID = this.UpdateUserID;

            //管理ID
            objWeb.ERPID = this.ERPID;

            //メモ
            objWeb.Memo = this.Memo;

            // IDについて
            objWeb.ID = this.ID;

            // Each nested object is converted only when present; a null one leaves the Web field
            // at its default instead of failing on the call.
            if (this.Center != null)
            {
                objWeb.Center = (BrineRen.ADK.Client.WebServiceIF.cCenterID)this.Center.ConvertToWebIF();
            }
            // Plain values, including the -1 "unset" numbers some classes use, are copied without
            // any range check; validation happens only in the Check methods.
            objWeb.CheckInterval = this.CheckInterval;
            objWeb.LastAccessTime = this.LastAccessTime;
            if (this.Address != null)
            {
                objWeb.Address = (BrineRen.ADK.Client.WebServiceIF.cAddressInfo)this.Address.ConvertToWebIF();
            }
            if (this.Administrator != null)
            {
                objWeb.Administrator = (BrineRen.ADK.Client.WebServiceIF.cSupportPersonInfo)this.Administrator.ConvertToWebIF();
            }
            if (this.SE != null)
            {
                objWeb.SE = (BrineRen.ADK.Client.WebServiceIF.cSEID)this.SE.ConvertToWebIF();
            }
            objWeb.TimeZone = this.TimeZone;
            objWeb.Guid = this.Guid;
            // These enum casts go by underlying number, so each client enum and its WebServiceIF
            // counterpart must keep the same numeric values for a state to arrive as itself.
            objWeb.CollaboToolStatus = (BrineRen.ADK.Client.WebServiceIF.eDCAStatus)this.CollaboToolStatus;
            objWeb.DCACommType = (BrineRen.ADK.Client.WebServiceIF.eDCACommType)this.DCACommType;
            objWeb.OverridePossible = this.OverridePossible;
            objWeb.DCAVersion = this.DCAVersion;
            objWeb.PluginVersion = this.PluginVersion;
            objWeb.Edition = (BrineRen.ADK.Client.WebServiceIF.eDCAEdition)this.Edition;

            // 顧客情報
            if (this.Customer != null)
            {
                // The cast relies on clsCustomerID.ConvertToWebIF returning a cCustomerID; any
                // other type throws InvalidCastException here.
                objWeb.Customer = (BrineRen.ADK.Client.WebServiceIF.cCustomerID)this.Customer.ConvertToWebIF();
            }

            // アクティベーションキー
            objWeb.ActivationKey = this.ActivationKey;

            // Returned as object; callers cast it back to cDCAInfoEX283 or to a WebServiceIF type
            // it derives from.
            return objWeb;
        }

        /// <summary>Web APIインターフェースで定義している情報をこのインスタンスに反映します。</summary>
        /// <param name="objWebIF">Web APIインターフェース定義である DCA情報EX2.8.3型のデータが渡ります</param>
        public override void SetFromWebIF(object objWebIF)
        {
            //-- 基本情報の反映
            base.SetFromWebIF(objWebIF);

            //-- Web APIインターフェースの定義に、クライアントアプリ側(ADK側)のデータを反映させる
            BrineRen.ADK.Client.WebServiceIF.cDCAInfoEX283 objWeb = (BrineRen.ADK.Client.WebServiceIF.cDCAInfoEX283)objWebIF;

            // エディション
            this.Edition = (enumDCAEdition)objWeb.Edition;

            // 顧客情報
            if (objWeb.Customer != null)
            {
                // A new clsCustomerID is created each time rather than the existing one being
                // updated, so references taken earlier from Customer keep their old values.
                this.Customer = new clsCustomerID();
                // The nested Web customer fills the new object; this must come after the
                // assignment above or there is nothing to fill.
                this.Customer.SetFromWebIF(objWeb.Customer);
            }
            else
            {
                // Clears any customer held before, so after the call the instance matches the Web
                // object in both cases.
                this.Customer = null;
            }

            // アクティベーションキー
            this.ActivationKey = objWeb.ActivationKey;
            // By this point the base level has already read the common fields and Edition from the
            // same objWebIF.
            return;
        }

        /// <summary>[Create]用の入力値チェックです。</summary>
        /// <returns>存在しない場合 False を戻します。</returns>
        public new bool CheckInputItemForCreate()
        {
            // The base result is discarded, so any failure surfaces only as an exception. The base
            // level also runs its own CheckValueRange, so range checks run more than once along
            // the chain.
            base.CheckInputItemForCreate();
            //「値の範囲」について行う検査を実行します。
            this.CheckValueRange();
            // This method returns true whenever it returns at all; it never returns false.
            return true;
        }

        /// <summary>[Set]用の入力値チェックです。</summary>
        /// <returns>存在しない場合 False を戻します。</returns>
        public new bool CheckInputItemForSet()
        {
            // Same pattern as the Create check; the rules that differ between Create and Set sit
            // only in the base levels.
            base.CheckInputItemForSet();
            //「値の範囲」について行う検査を実行します。
            this.CheckValueRange();
            return true;
        }

        /// <summary>[Create],[Set]共通の基底クラスのメンバ「値の範囲」チェックです。</summary>
        /// <returns>存在しない場合 False を戻します。</returns>
        public new bool CheckValueRange()
        {
            // Declared with new rather than override, so a caller holding the object as a base
            // type runs the base version and not this one.
            base.CheckValueRange();
            return true;
        }
    }

    /// <summary>DCA 情報EX2.9</summary>
    [Serializable]
    public class clsDCAInfoEX29 : clsDCAInfoEX283, ICSRCTask
    {
        /// <summary>
        /// DCA status carried only from clsDCAInfoEX29 down. Every constructor except the
        /// seven-argument one starts it at NOTSELECTED.
        /// </summary>
        private enumDCAStatus m_enStatus;

        /// <summary>DCA情報EX2.9型のデフォルトコンストラクタです。</summary>
        public clsDCAInfoEX29()
        {
            // The base default constructor has already set the customer to null and the key to
            // empty; only the status is set here.
            this.m_enStatus = enumDCAStatus.NOTSELECTED;
        }

        /// <summary>DCA情報EX2.9型の基本コンストラクタです。</summary>
        /// <param name="ID">DCA ID(半角英数ハイフン8～15字)</param>
        public clsDCAInfoEX29(string ID)
            : base(ID)
        {
            this.m_enStatus = enumDCAStatus.NOTSELECTED;
        }

        /// <summary>DCA情報EX2.9型の基本コンストラクタです。</summary>
        /// <param name="ID">DCA ID(半角英数ハイフン8～15字)</param>
        /// <param name="Center">センターID</param>
        /// <param name="CheckInterval">DCAのポーリング間隔(分単位)</param>
        /// <param name="Name">DCA名称(最大60桁)</param>
        public clsDCAInfoEX29(string ID, clsCenterID Center, int CheckInterval, string Name)
            : base(ID, Center, CheckInterval, Name)
        {
            this.m_enStatus = enumDCAStatus.NOTSELECTED;
        }

        /// <summary>DCA情報EX2.9型の基本コンストラクタです。</summary>
        /// <param name="ID">DCA ID(半角英数ハイフン8～15字)</param>
        /// <param name="Center">センターID</param>
        /// <param name="CheckInterval">DCAのポーリング間隔(分単位)</param>
        /// <param name="Name">DCA名称(最大60桁)</param>
        /// <param name="customer">顧客ID</param>
        public clsDCAInfoEX29(string ID, clsCenterID Center, int CheckInterval, string Name, clsCustomerID customer)
            : base(ID, Center, CheckInterval, Name, customer)
        {
            // The customer goes to the clsDCAInfoEX283 constructor that takes it; the key there
            // starts empty.
            this.m_enStatus = enumDCAStatus.NOTSELECTED;
        }

        /// <summary>DCA情報EX2.9型の基本コンストラクタです。</summary>
        /// <param name="ID">DCA ID(半角英数ハイフン8～15字)</param>
        /// <param name="Center">センターID</param>
        /// <param name="CheckInterval">DCAのポーリング間隔(分単位)</param>
        /// <param name="Name">DCA名称(最大60桁)</param>
        /// <param name="customer">顧客ID</param>
        /// <param name="sActivationKey">アクティベーションキー</param>
        public clsDCAInfoEX29(string ID, clsCenterID Center, int CheckInterval, string Name, clsCustomerID customer, string sActivationKey) :
            base(ID, Center, CheckInterval, Name, customer, sActivationKey)
        {
            this.m_enStatus = enumDCAStatus.NOTSELECTED;
        }

        /// <summary>DCA情報EX2.9型の基本コンストラクタです。</summary>
        /// <param name="ID">DCA ID(半角英数ハイフン8～15字)</param>
        /// <param name="Center">センターID</param>
        /// <param name="CheckInterval">DCAのポーリング間隔(分単位)</param>
        /// <param name="Name">DCA名称(最大60桁)</param>
        /// <param name="customer">顧客ID</param>
        /// <param name="sActivationKey">アクティベーションキー</param>
        /// <param name="enDCAStatus">DCAステータス</param>
        public clsDCAInfoEX29(string ID, clsCenterID Center, int CheckInterval, string Name, clsCustomerID customer, string sActivationKey, enumDCAStatus enDCAStatus) :
            base(ID, Center, CheckInterval, Name, customer, sActivationKey)
        {
            // The only constructor at this level that takes a status; clsDCAInfoEX29R1 forwards to
            // it.
            this.m_enStatus = enDCAStatus;
        }

        /// <summary>DCAステータス</summary>
        public enumDCAStatus Status
        {
            // Plain accessor without checks; any enumDCAStatus value, including NOTSELECTED, is
            // sent as is.
            get { return this.m_enStatus; }
            set { this.m_enStatus = value; }
        }

        /// <summary>DCA情報EX2.9型の情報をWeb APIインターフェースに反映します。</summary>
        /// <returns>Web APIインターフェースとしてシリアライズされた状態に変換されます。</returns>
        public override object ConvertToWebIF()
        {
            //-- Web APIインターフェースの定義に、クライアントアプリ側(ADK側)のデータを反映させる
            BrineRen.ADK.Client.WebServiceIF.cDCAInfoEX29 objWeb = new BrineRen.ADK.Client.WebServiceIF.cDCAInfoEX29();

            //名称
            objWeb.Name = this.Name;

            //登録年月日
            objWeb.RegisterDate = this.RegisterDate;

            //登録者ID
            objWeb.RegisterUserID = this.RegisterUserID;

            //更新年月日
            objWeb.UpdateDate = this.UpdateDate;

            //更新者ID
            objWeb.UpdateUserID = this.UpdateUserID;

            //管理ID
            objWeb.ERPID = this.ERPID;

            //メモ
            objWeb.Memo = this.Memo;

            // IDについて
            objWeb.ID = this.ID;

            // The whole clsDCAInfoEX283 copy is repeated here against cDCAInfoEX29, so changes to
            // the fields sent must be made at every level.
            if (this.Center != null)
            {
                objWeb.Center = (BrineRen.ADK.Client.WebServiceIF.cCenterID)this.Center.ConvertToWebIF();
            }
            objWeb.CheckInterval = this.CheckInterval;
            objWeb.LastAccessTime = this.LastAccessTime;
            if (this.Address != null)
            {
                objWeb.Address = (BrineRen.ADK.Client.WebServiceIF.cAddressInfo)this.Address.ConvertToWebIF();
            }
            if (this.Administrator != null)
            {
                objWeb.Administrator = (BrineRen.ADK.Client.WebServiceIF.cSupportPersonInfo)this.Administrator.ConvertToWebIF();
            }
            if (this.SE != null)
            {
                objWeb.SE = (BrineRen.ADK.Client.WebServiceIF.cSEID)this.SE.ConvertToWebIF();
            }
            objWeb.TimeZone = this.TimeZone;

            objWeb.Guid = this.Guid;
            objWeb.CollaboToolStatus = (BrineRen.ADK.Client.WebServiceIF.eDCAStatus)this.CollaboToolStatus;
            objWeb.DCACommType = (BrineRen.ADK.Client.WebServiceIF.eDCACommType)this.DCACommType;
            objWeb.OverridePossible = this.OverridePossible;
            objWeb.DCAVersion = this.DCAVersion;
            objWeb.PluginVersion = this.PluginVersion;
            objWeb.Edition = (BrineRen.ADK.Client.WebServiceIF.eDCAEdition)this.Edition;

            // 顧客情報
            if (this.Customer != null)
            {
                // Left at the Web default when there is no customer, just as in clsDCAInfoEX283.
                objWeb.Customer = (BrineRen.ADK.Client.WebServiceIF.cCustomerID)this.Customer.ConvertToWebIF();
            }

            // アクティベーションキー
            objWeb.ActivationKey = this.ActivationKey;

            // Status is the only field this level adds to the Web object. It is cast by number to
            // eDCAStatus, the same Web enum used for CollaboToolStatus.
            objWeb.Status = (BrineRen.ADK.Client.WebServiceIF.eDCAStatus)this.Status;

            // The result is a cDCAInfoEX29, which callers can cast back to read Status.
            return objWeb;
        }

        /// <summary>Web APIインターフェースで定義している情報をこのインスタンスに反映します。</summary>
        /// <param name="objWebIF">Web APIインターフェース定義である DCA情報EX2.9型のデータが渡ります</param>
        public override void SetFromWebIF(object objWebIF)
        {
            // Each base level casts objWebIF to its own Web type, so the argument must cast to
            // cDCAInfoEX29 and to every Web type above it; anything else throws
            // InvalidCastException before Status is read.
            base.SetFromWebIF(objWebIF);

            //-- Web APIインターフェースの定義に、クライアントアプリ側(ADK側)のデータを反映させる
            BrineRen.ADK.Client.WebServiceIF.cDCAInfoEX29 objWeb
                = (BrineRen.ADK.Client.WebServiceIF.cDCAInfoEX29)objWebIF;

            // Read last, after the customer, the key and Edition have been set by the base levels.
            this.Status = (enumDCAStatus)objWeb.Status;
        }

        /// <summary>[Create]用の入力値チェックです。</summary>
        /// <returns>存在しない場合 False を戻します。</returns>
        public new bool CheckInputItemForCreate()
        {
            // Runs the clsDCAInfoEX283 chain first; any bad value throws there before this level's
            // range check runs.
            base.CheckInputItemForCreate();
            //「値の範囲」について行う検査を実行します。
            CheckValueRange();
            // Returns true whenever it returns at all; a bad value has already thrown.
            return true;
        }

        /// <summary>[Set]用の入力値チェックです。</summary>
        /// <returns>存在しない場合 False を戻します。</returns>
        public new bool CheckInputItemForSet()
        {
            // Set checks follow the same order as Create checks; this level adds no Set-only rule.
            base.CheckInputItemForSet();
            //「値の範囲」について行う検査を実行します。
            CheckValueRange();
            return true;
        }

        /// <summary>[Create],[Set]共通の基底クラスのメンバ「値の範囲」チェックです。</summary>
        /// <returns>存在しない場合 False を戻します。</returns>
        public new bool CheckValueRange()
        {
            // This level sets no limit on Status, so this only passes the call down the chain.
            base.CheckValueRange();
            return true;
        }

    }

    /// <summary>DCA 情報EX2.9(OC-R1)</summary>
    [Serializable]
    public class clsDCAInfoEX29R1 : clsDCAInfoEX29, ICSRCTask
    {
        /// <summary>
        /// Java runtime text kept as given. CheckValueRange allows at most 60 characters and skips
        /// the check when the value is null or empty.
        /// </summary>
        private string _JavaRuntimeEnv;
        /// <summary>
        /// OS text kept as given, with the same 60-character limit as the Java runtime field.
        /// </summary>
        private string _OSInfo;
        /// <summary>
        /// Operation mode; starts at NOTSELECTED unless the ten-argument constructor supplies one.
        /// </summary>
        private enumDCAOpeMode _enDCAOpeMode;

        /// <summary>DCA 情報EX2.9(OC-R1)型のデフォルトコンストラクタです</summary>
        public clsDCAInfoEX29R1()
        {
            // Empty rather than null at the start, so the length checks skip these fields until
            // they are set.
            this._JavaRuntimeEnv = string.Empty;
            this._OSInfo = string.Empty;
            this._enDCAOpeMode = enumDCAOpeMode.NOTSELECTED;
        }

        /// <summary>DCA 情報EX2.9(OC-R1)型の基本コンストラクタです</summary>
        /// <param name="ID">DCA ID(半角英数ハイフン8～15字)</param>
        public clsDCAInfoEX29R1(string ID) : base(ID)
        {
            this._JavaRuntimeEnv = string.Empty;
            this._OSInfo = string.Empty;
            this._enDCAOpeMode = enumDCAOpeMode.NOTSELECTED;
        }

        /// <summary>DCA情報EX2.9(OC-R1)型の基本コンストラクタです。</summary>
        /// <param name="ID">DCA ID(半角英数ハイフン8～15字)</param>
        /// <param name="Center">センターID</param>
        /// <param name="CheckInterval">DCAのポーリング間隔(分単位)</param>
        /// <param name="Name">DCA名称(最大60桁)</param>
        public clsDCAInfoEX29R1(string ID, clsCenterID Center, int CheckInterval, string Name)
            : base(ID, Center, CheckInterval, Name)
        {
            this._JavaRuntimeEnv = string.Empty;
            this._OSInfo = string.Empty;
            this._enDCAOpeMode = enumDCAOpeMode.NOTSELECTED;
        }

        /// <summary>DCA情報EX2.9(OC-R1)型の基本コンストラクタです。</summary>
        /// <param name="ID">DCA ID(半角英数ハイフン8～15字)</param>
        /// <param name="Center">センターID</param>
        /// <param name="CheckInterval">DCAのポーリング間隔(分単位)</param>
        /// <param name="Name">DCA名称(最大60桁)</param>
        /// <param name="customer">顧客ID</param>
        public clsDCAInfoEX29R1(string ID, clsCenterID Center, int CheckInterval, string Name, clsCustomerID customer)
            : base(ID, Center, CheckInterval, Name, customer)
        {
            this._JavaRuntimeEnv = string.Empty;
            this._OSInfo = string.Empty;
            this._enDCAOpeMode = enumDCAOpeMode.NOTSELECTED;
        }

        /// <summary>DCA情報EX2.9(OC-R1)型の基本コンストラクタです。</summary>
        /// <param name="ID">DCA ID(半角英数ハイフン8～15字)</param>
        /// <param name="Center">センターID</param>
        /// <param name="CheckInterval">DCAのポーリング間隔(分単位)</param>
        /// <param name="Name">DCA名称(最大60桁)</param>
        /// <param name="customer">顧客ID</param>
        /// <param name="sActivationKey">アクティベーションキー</param>
        public clsDCAInfoEX29R1(string ID, clsCenterID Center, int CheckInterval, string Name, clsCustomerID customer, string sActivationKey)
            : base(ID, Center, CheckInterval, Name, customer, sActivationKey)
        {
            this._JavaRuntimeEnv = string.Empty;
            this._OSInfo = string.Empty;
            this._enDCAOpeMode = enumDCAOpeMode.NOTSELECTED;
        }

        /// <summary>DCA情報EX2.9(OC-R1)型の基本コンストラクタです。</summary>
        /// <param name="ID">DCA ID(半角英数ハイフン8～15字)</param>
        /// <param name="Center">センターID</param>
        /// <param name="CheckInterval">DCAのポーリング間隔(分単位)</param>
        /// <param name="Name">DCA名称(最大60桁)</param>
        /// <param name="customer">顧客ID</param>
        /// <param name="sActivationKey">アクティベーションキー</param>
        /// <param name="enDCAStatus">DCAステータス</param>
        public clsDCAInfoEX29R1(string ID, clsCenterID Center, int CheckInterval, string Name, clsCustomerID customer, string sActivationKey, enumDCAStatus enDCAStatus)
            : base(ID, Center, CheckInterval, Name, customer, sActivationKey, enDCAStatus)
        {
            // The status comes from the caller, but the three fields added here still start empty.
            this._JavaRuntimeEnv = string.Empty;
            this._OSInfo = string.Empty;
            this._enDCAOpeMode = enumDCAOpeMode.NOTSELECTED;
        }

        /// <summary>DCA情報EX2.9(OC-R1)型の基本コンストラクタです。</summary>
        /// <param name="ID">DCA ID(半角英数ハイフン8～15字)</param>
        /// <param name="Center">センターID</param>
        /// <param name="CheckInterval">DCAのポーリング間隔(分単位)</param>
        /// <param name="Name">DCA名称(最大60桁)</param>
        /// <param name="customer">顧客ID</param>
        /// <param name="sActivationKey">アクティベーションキー</param>
        /// <param name="enDCAStatus">DCAステータス</param>
        /// <param name="sDCAJavaRuntimeEnv">Javaランタイム環境</param>
        /// <param name="sDCAOS">OS情報</param>
        /// <param name="enOpeMode">DCA動作モード</param>
        public clsDCAInfoEX29R1(string ID, clsCenterID Center, int CheckInterval, string Name, clsCustomerID customer, string sActivationKey, enumDCAStatus enDCAStatus, string sDCAJavaRuntimeEnv, string sDCAOS, enumDCAOpeMode enOpeMode)
            : base(ID, Center, CheckInterval, Name, customer, sActivationKey, enDCAStatus)
        {
            // Stored without checking; a value over 60 characters is caught only when
            // CheckValueRange runs.
            this._JavaRuntimeEnv = sDCAJavaRuntimeEnv;
            this._OSInfo = sDCAOS;
            this._enDCAOpeMode = enOpeMode;
        }

        /// <summary>Javaランタイム環境</summary>
        public string JavaRuntimeEnv
        {
            get { return this._JavaRuntimeEnv; }
            set { this._JavaRuntimeEnv = value; }
        }

        /// <summary>OS情報</summary>
        public string OSInfo
        {
            get { return this._OSInfo; }
            set { this._OSInfo = value; }
        }

        /// <summary>DCA動作モード</summary>
        public enumDCAOpeMode DCAOpeMode
        {
            // No range check is applied to this value at any level shown.
            get { return this._enDCAOpeMode; }
            set { this._enDCAOpeMode = value; }
        }

        /// <summary>DCA情報EX2.9(OC-R1)型の情報をWeb APIインターフェースに反映します。</summary>
        /// <returns>Web APIインターフェースとしてシリアライズされた状態に変換されます。</returns>
        public override object ConvertToWebIF()
        {
            //-- Web APIインターフェースの定義に、クライアントアプリ側(ADK側)のデータを反映させる
            BrineRen.ADK.Client.WebServiceIF.cDCAInfoEX29R1 objWeb = new BrineRen.ADK.Client.WebServiceIF.cDCAInfoEX29R1();

            //名称
            objWeb.Name = this.Name;

            //登録年月日
            objWeb.RegisterDate = this.RegisterDate;

            //登録者ID
            objWeb.RegisterUserID = this.RegisterUserID;

            //更新年月日
            objWeb.UpdateDate = this.UpdateDate;

            //更新者ID
            objWeb.UpdateUserID = this.UpdateUserID;

            //管理ID
            objWeb.ERPID = this.ERPID;

            //メモ
            objWeb.Memo = this.Memo;

            // IDについて
            objWeb.ID = this.ID;

            // The same full field copy again, now against cDCAInfoEX29R1; it does not reuse
            // clsDCAInfoEX29's conversion.
            if (this.Center != null)
            {
                objWeb.Center = (BrineRen.ADK.Client.WebServiceIF.cCenterID)this.Center.ConvertToWebIF();
            }
            objWeb.CheckInterval = this.CheckInterval;
            objWeb.LastAccessTime = this.LastAccessTime;
            if (this.Address != null)
            {
                objWeb.Address = (BrineRen.ADK.Client.WebServiceIF.cAddressInfo)this.Address.ConvertToWebIF();
            }
            if (this.Administrator != null)
            {
                objWeb.Administrator = (BrineRen.ADK.Client.WebServiceIF.cSupportPersonInfo)this.Administrator.ConvertToWebIF();
            }
            if (this.SE != null)
            {
                objWeb.SE = (BrineRen.ADK.Client.WebServiceIF.cSEID)this.SE.ConvertToWebIF();
            }
            objWeb.TimeZone = this.TimeZone;

            objWeb.Guid = this.Guid;
            objWeb.CollaboToolStatus = (BrineRen.ADK.Client.WebServiceIF.eDCAStatus)this.CollaboToolStatus;
            objWeb.DCACommType = (BrineRen.ADK.Client.WebServiceIF.eDCACommType)this.DCACommType;
            objWeb.OverridePossible = this.OverridePossible;
            objWeb.DCAVersion = this.DCAVersion;
            objWeb.PluginVersion = this.PluginVersion;
            objWeb.Edition = (BrineRen.ADK.Client.WebServiceIF.eDCAEdition)this.Edition;

            // 顧客情報
            if (this.Customer != null)
            {
                objWeb.Customer = (BrineRen.ADK.Client.WebServiceIF.cCustomerID)this.Customer.ConvertToWebIF();
            }

            // アクティベーションキー
            objWeb.ActivationKey = this.ActivationKey;

            // The status is copied here too, because this method does not call
            // base.ConvertToWebIF.
            objWeb.Status = (BrineRen.ADK.Client.WebServiceIF.eDCAStatus)this.Status;

            objWeb.JavaRuntimeEnv = this.JavaRuntimeEnv; // Javaランタイム環境
            objWeb.OSInfo = this.OSInfo; // OS情報
            // The Web side names this field OperationMode; the cast by number needs eDCAOpeMode
            // and enumDCAOpeMode to keep matching values.
            objWeb.OperationMode = (BrineRen.ADK.Client.WebServiceIF.eDCAOpeMode)this.DCAOpeMode; // DCA動作モード

            // Returned as object; SetFromWebIF at this level expects exactly this Web type back.
            return objWeb;
        }

        /// <summary>Web API I/F のデータをクライアントアプリへコピーします</summary>
        /// <param name="objWebIF">Web APIインターフェースで定義 DCA情報EX2.9(OC-R1)型</param>
        public override void SetFromWebIF(object objWebIF)
        {
            //-- ステータス情報の反映
            base.SetFromWebIF(objWebIF);

            //-- Web APIインターフェースの定義に、クライアントアプリ側(ADK側)のデータを反映させる
            BrineRen.ADK.Client.WebServiceIF.cDCAInfoEX29R1 objWeb
                = (BrineRen.ADK.Client.WebServiceIF.cDCAInfoEX29R1)objWebIF;

            // Runs after the base chain has read every inherited field, Status included, from the
            // same Web object.
            this.JavaRuntimeEnv = objWeb.JavaRuntimeEnv; // Javaランタイム環境
            this.OSInfo = objWeb.OSInfo; // OS情報
            // Any number the Web side sends is cast without checking, even one outside the named
            // members of enumDCAOpeMode.
            this.DCAOpeMode = (enumDCAOpeMode)objWeb.OperationMode; // DCA動作モード
        }

        /// <summary>[Create]用の入力値チェックです。</summary>
        /// <returns>存在しない場合 False を戻します。</returns>
        public new bool CheckInputItemForCreate()
        {
            // Runs the clsDCAInfoEX29 chain first, so inherited rules fail before the length
            // limits below are tested.
            base.CheckInputItemForCreate();
            //「値の範囲」について行う検査を実行します。
            CheckValueRange();
            // Returns true whenever it returns at all; a bad value has already thrown.
            return true;
        }

        /// <summary>[Set]用の入力値チェックです。</summary>
        /// <returns>存在しない場合 False を戻します。</returns>
        public new bool CheckInputItemForSet()
        {
            base.CheckInputItemForSet();
            //「値の範囲」について行う検査を実行します。
            CheckValueRange();
            return true;
        }

        /// <summary>[Create],[Set]共通の基底クラスのメンバ「値の範囲」チェックです。</summary>
        /// <returns>存在しない場合 False を戻します。</returns>
        public new bool CheckValueRange()
        {
            // Inherited range checks run first, so a bad inherited value throws before these
            // fields are looked at.
            base.CheckValueRange();

            // Null or empty passes. For example, a 60-character value passes, while a 61-character
            // value throws here.
            if ((!string.IsNullOrEmpty(this.JavaRuntimeEnv)) && (this.JavaRuntimeEnv.Length > 60))
            {
                // The message names the field as DCAJavaRuntimeEnv, not as the property name.
                throw new BRAVOLIX_ParameterException(Resources.ParamException04 + GetType().Name + ".DCAJavaRuntimeEnv");
            }
            // Same rule as above: null or empty passes, and more than 60 characters throws.
            if ((!string.IsNullOrEmpty(this.OSInfo)) && (this.OSInfo.Length > 60))
            {
                // The message names the field as DCAOS, not as OSInfo.
                throw new BRAVOLIX_ParameterException(Resources.ParamException04 + GetType().Name + ".DCAOS");
            }

            // Reached only when both strings are within 60 characters or empty.
            return true;
        }


    }
}
