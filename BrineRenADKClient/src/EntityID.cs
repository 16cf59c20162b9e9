/*
 * Holds an entity identifier, made of a kind from enumEntity, an ID string and a Name. It converts
 * that identifier to and from the web-service classes in the WebServiceIF namespace and checks it
 * before create and update requests. clsEntityID picks the web class from its EntityType. Each
 * subclass fixes EntityType in its constructors and converts only to its own web class. The
 * subclasses hide the base methods with new instead of overriding them, so which conversion or
 * check runs depends on the compile-time type of the reference: a clsCenterID held in a
 * clsEntityID variable runs the base branch logic and base checks.
 */
using System;

namespace BrineRen.ADK.Client
{
    /// <remarks>エンティティIDのプロパティを定義したクラスです。</remarks>
    /// <version>  1.0.0  </version>
    [Serializable]
    public class clsEntityID
    {
        //定義値
        protected enumEntity _EntityType;        //エンティティ情報_エンティティ種別
        /// <summary>
        /// Protected so subclass constructors can write it directly. Its allowed length depends on
        /// EntityType: 1 to 42 characters for Device and 1 to 15 for every other kind. Only
        /// CheckValueRange enforces that limit, not the setter.
        /// </summary>
        protected string _ID;   //エンティティID
        /// <summary>
        /// Allowed up to 60 characters. It is optional for updates but required by the base create
        /// check.
        /// </summary>
        protected string _Name; //エンティティ名

        /// <summary>コンストラクタです。<para>エンティティ種別にeEntityの項目を指定して下さい。</para></summary>
        /// <returns>なし</returns>
        /// <remarks>エンティティIDのクラスのインスタンスを生成します。</remarks>
        /// <version>  1.0.0  </version>
        public clsEntityID()
        {
            // Center is the default kind, so a plain clsEntityID converts to a cCenterID unless
            // SetFromWebIF or a subclass constructor changes _EntityType.
            this._EntityType = enumEntity.Center;
        }

        /// <remarks>エンティティ情報_エンティティ種別のプロパティです。<para>eEntity：エンティ種別</para></remarks>
        /// <version>  1.0.0  </version>
        public enumEntity EntityType
        {
            // There is no setter, so outside code cannot change the kind; in this file only the
            // constructors and SetFromWebIF write it, through the protected field.
            get { return this._EntityType; }
        }

        /// <remarks>エンティティIDのプロパティです。<para>エンティティの識別子</para></remarks>
        /// <version>  1.0.0  </version>
        public string ID
        {
            // The setter does no validation; a bad length only surfaces when one of the Check
            // methods runs.
            set { this._ID = value; }
            get { return this._ID; }
        }

        /// <remarks>エンティティ名のプロパティです。<para>エンティティの名称</para></remarks>
        /// <version>  1.0.0  </version>
        public string Name
        {
            set { this._Name = value; }
            get { return this._Name; }
        }

        /// <summary>Webサービス用のクラスへ変換するメソッドです。</summary>
        /// <returns>Webサービス用のクラスのインスタンス</returns>
        /// <remarks>Webサービス用のクラスにパッケージ内のクラスのプロパティ値を変換して返します。</remarks>
        /// <version>  1.0.0  </version>
        public object ConvertToWebIF()
        {
            // Stays null when EntityType matches none of the branches below; the method then
            // returns null without copying ID or Name.
            BrineRen.ADK.Client.WebServiceIF.cEntityID webIF=null;
            if (this.EntityType == enumEntity.Center)
            {
                // Each branch creates the web class for the kind and writes the matching eEntity
                // value, so the two enums are kept in step by name, one branch per kind.
                webIF = new BrineRen.ADK.Client.WebServiceIF.cCenterID();
                webIF.EntityType = BrineRen.ADK.Client.WebServiceIF.eEntity.Center;
            }
            else if (this.EntityType == enumEntity.ComServer)
            {
                webIF = new BrineRen.ADK.Client.WebServiceIF.cComServerID();
                webIF.EntityType = BrineRen.ADK.Client.WebServiceIF.eEntity.ComServer;
            }
            else if (this.EntityType == enumEntity.Customer)
            {
                webIF = new BrineRen.ADK.Client.WebServiceIF.cCustomerID();
                webIF.EntityType = BrineRen.ADK.Client.WebServiceIF.eEntity.Customer;
            }
            else if (this.EntityType == enumEntity.Department)
            {
                webIF = new BrineRen.ADK.Client.WebServiceIF.cDepartmentID();
                webIF.EntityType = BrineRen.ADK.Client.WebServiceIF.eEntity.Department;
             }
            else if (this.EntityType == enumEntity.Device)
            {
                webIF = new BrineRen.ADK.Client.WebServiceIF.cDeviceID();
                // CenterID is copied only when this object is a clsDeviceID; a plain clsEntityID
                // whose kind is Device sends a cDeviceID without it.
                webIF.EntityType = BrineRen.ADK.Client.WebServiceIF.eEntity.Device;

                //②付加 --- START
                if (this is clsDeviceID)
                {
                    ((BrineRen.ADK.Client.WebServiceIF.cDeviceID)webIF).CenterID = ((clsDeviceID)this).CenterID;
                }
                //②付加 --- End
            }
            else if (this.EntityType == enumEntity.SalesOffice)
            {
                // Three office kinds share cOfficeID and differ in both EntityType and the Type
                // field, which are set as a pair; for example SalesOffice yields a cOfficeID with
                // EntityType SalesOffice and Type SalesOffice.
                webIF = new BrineRen.ADK.Client.WebServiceIF.cOfficeID();
                webIF.EntityType = BrineRen.ADK.Client.WebServiceIF.eEntity.SalesOffice;
                ((BrineRen.ADK.Client.WebServiceIF.cOfficeID)webIF).Type = BrineRen.ADK.Client.WebServiceIF.eOfficeType.SalesOffice;
             }
            else if (this.EntityType == enumEntity.SalesServiceOffice)
            {
                webIF = new BrineRen.ADK.Client.WebServiceIF.cOfficeID();
                webIF.EntityType = BrineRen.ADK.Client.WebServiceIF.eEntity.SalesServiceOffice;
                ((BrineRen.ADK.Client.WebServiceIF.cOfficeID)webIF).Type = BrineRen.ADK.Client.WebServiceIF.eOfficeType.SalesServiceOffice;
            }
            else if (this.EntityType == enumEntity.ServiceOffice)
            {
                webIF = new BrineRen.ADK.Client.WebServiceIF.cOfficeID();
                webIF.EntityType = BrineRen.ADK.Client.WebServiceIF.eEntity.ServiceOffice;
                ((BrineRen.ADK.Client.WebServiceIF.cOfficeID)webIF).Type = BrineRen.ADK.Client.WebServiceIF.eOfficeType.ServiceOffice;
            }
            else if (this.EntityType == enumEntity.SE)
            {
                webIF = new BrineRen.ADK.Client.WebServiceIF.cSEID();
                webIF.EntityType = BrineRen.ADK.Client.WebServiceIF.eEntity.SE;
            }
            else if (this.EntityType == enumEntity.DCA)
            {
                webIF = new BrineRen.ADK.Client.WebServiceIF.cDCAID();
                webIF.EntityType = BrineRen.ADK.Client.WebServiceIF.eEntity.DCA;
            }

            // ID and Name are copied once here for every branch; the null guard covers a kind that
            // has no branch.
            if (webIF != null) 
            {
                webIF.ID = this.ID;
                webIF.Name = this.Name;
            }
            // Returned as object, so callers cast it to the concrete web class they expect for the
            // kind.
            return webIF;
        }

        /// <summary>Webサービス用クラスからセットするメソッドです。</summary>
        /// <returns>なし</returns>
        /// <remarks>Webサービス用クラスのインスタンスからクラスをインスタンス化します。</remarks>
        /// <param name="objWebIF">Webサービス用クラスのインスタンス</param>
        /// <version>  1.0.0  </version>
        public void SetFromWebIF(object objWebIF)
        {
            // The cast throws InvalidCastException if objWebIF is not a cEntityID. A null argument
            // passes the cast and then fails on the next line with a NullReferenceException.
            BrineRen.ADK.Client.WebServiceIF.cEntityID webIF = (BrineRen.ADK.Client.WebServiceIF.cEntityID)objWebIF;

            // Maps the web kind back to enumEntity. If no branch matches, _EntityType keeps its
            // previous value while ID and Name are still overwritten below.
            if (webIF.EntityType == BrineRen.ADK.Client.WebServiceIF.eEntity.Center)
            {
                this._EntityType = enumEntity.Center;
            }
            else if (webIF.EntityType == BrineRen.ADK.Client.WebServiceIF.eEntity.ComServer)
            {
                this._EntityType = enumEntity.ComServer;
            }
            else if (webIF.EntityType == BrineRen.ADK.Client.WebServiceIF.eEntity.Customer)
            {
                this._EntityType = enumEntity.Customer;
            }
            else if (webIF.EntityType == BrineRen.ADK.Client.WebServiceIF.eEntity.Department)
            {
                this._EntityType = enumEntity.Department;
            }
            else if (webIF.EntityType == BrineRen.ADK.Client.WebServiceIF.eEntity.Device)
            {
                this._EntityType = enumEntity.Device;

                //②付加 --- START
                if (objWebIF is BrineRen.ADK.Client.WebServiceIF.cDeviceID)
                {
                    // CenterID is copied only when the incoming object is a cDeviceID and this
                    // object is a clsDeviceID; otherwise the local value is left as it was.
                    if (this is clsDeviceID)
                    {
                        ((clsDeviceID)this).CenterID = ((BrineRen.ADK.Client.WebServiceIF.cDeviceID)objWebIF).CenterID;
                    }
                }
                //②付加 --- END
            }
            else if (webIF.EntityType == BrineRen.ADK.Client.WebServiceIF.eEntity.SalesOffice)
            {
                // The office kind comes from EntityType alone; the Type field of cOfficeID is not
                // read.
                this._EntityType = enumEntity.SalesOffice;
            }
            else if (webIF.EntityType == BrineRen.ADK.Client.WebServiceIF.eEntity.SalesServiceOffice)
            {
                this._EntityType = enumEntity.SalesServiceOffice;
            }
            else if (webIF.EntityType == BrineRen.ADK.Client.WebServiceIF.eEntity.ServiceOffice)
            {
                this._EntityType = enumEntity.ServiceOffice;
            }
            else if (webIF.EntityType == BrineRen.ADK.Client.WebServiceIF.eEntity.SE)
            {
                this._EntityType = enumEntity.SE;
            }
            else if (webIF.EntityType == BrineRen.ADK.Client.WebServiceIF.eEntity.DCA)
            {
                this._EntityType = enumEntity.DCA;
            }
            // Assigned through the properties, which do not check lengths, so values from the
            // service are not validated here.
            this.ID = webIF.ID;
            this.Name = webIF.Name;
        }

        /// <summary>作成用入力情報のチェックメソッドです。</summary>
        /// <returns>なし</returns>
        /// <remarks>パッケージ内のクラスのプロパティ値をチェックします。</remarks>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_ParameterException">入力情報が規定値外の場合</exception>
        /// <version>  1.0.0  </version>
        public bool CheckInputItemForCreate()
        {
            // Create needs both ID and Name. For example, new clsCenterID("C1") checked through a
            // clsEntityID reference fails here because Name is null.
            if( this.ID == null || this.Name == null )
            {
                // The ParamException05 text is suffixed with the runtime class name, so a subclass
                // instance reports its own type name.
                throw new BrineRen.ADK.Common.BRAVOLIX_ParameterException(BrineRen.ADK.Client.Properties.Resources.ParamException05 + this.GetType().Name);
            }
            // This calls the base CheckValueRange even on subclass instances, because the subclass
            // versions hide it with new rather than override it.
            this.CheckValueRange();
            // Returns true on success; every failure is reported by an exception, never by false.
            return (true);
        }

        /// <summary>更新用入力情報のチェックメソッドです。</summary>
        /// <returns>なし</returns>
        /// <remarks>パッケージ内のクラスのプロパティ値をチェックします。</remarks>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_ParameterException">入力情報が規定値外の場合</exception>
        /// <version>  1.0.0  </version>
        public bool CheckInputItemForSet()
        {
            // Update needs only ID; a null Name passes this check.
            if (this.ID == null)
            {
                throw new BrineRen.ADK.Common.BRAVOLIX_ParameterException(BrineRen.ADK.Client.Properties.Resources.ParamException05 + this.GetType().Name);
            }
            this.CheckValueRange();
            return (true);
        }

        /// <summary>値範囲チェックメソッドです。</summary>
        /// <returns>なし</returns>
        /// <remarks>パッケージ内のクラスのプロパティ値をチェックします。</remarks>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_ParameterException">入力情報が規定値外の場合</exception>
        /// <version>  1.0.0  </version>
        public bool CheckValueRange()
        {
             // Null values are skipped here, so the rules for required fields live in the
             // CheckInputItem methods.
             if (this.ID != null)
            {
                // Device IDs get the wider limit: a 20-character ID passes for Device but throws
                // for Customer, whose limit is 15.
                if( this.EntityType == enumEntity.Device )
                {
                    if (this.ID.Length < 1 || 42 < this.ID.Length)
                    {
                        throw new BrineRen.ADK.Common.BRAVOLIX_ParameterException(BrineRen.ADK.Client.Properties.Resources.ParamException04 + this.GetType().Name + ".ID");
                    }
                }else
                {
                    // Non-Device kinds accept 1 to 15 characters, so an empty ID throws here as
                    // well as a 16-character one.
                    if (this.ID.Length < 1 || 15 < this.ID.Length)
                    {
                        throw new BrineRen.ADK.Common.BRAVOLIX_ParameterException(BrineRen.ADK.Client.Properties.Resources.ParamException04 + this.GetType().Name + ".ID");
                     }
                }
            }
             // Name must be at most 60 characters. An empty Name passes, because the lower test
             // compares the length against 0.
             if (this.Name != null)
             {
                 if (this.Name.Length < 0 || 60 < this.Name.Length)
                 {
                     throw new BrineRen.ADK.Common.BRAVOLIX_ParameterException(BrineRen.ADK.Client.Properties.Resources.ParamException04 + this.GetType().Name + ".Name");
                 }
             }
            return (true);
        }
    }

    /// <summary>
    /// Center-kind identifier. Its constructors fix EntityType to Center, and its conversion uses
    /// cCenterID only.
    /// </summary>
    [Serializable]
    public class clsCenterID : clsEntityID, ICSRCTask
    {
        //定義値

        /// <summary>コンストラクタです。</summary>
        /// <returns>なし</returns>
        /// <remarks>IDがnullで、Nameがnullのクラスのインスタンスを生成します。</remarks>
        /// <version>  1.0.0  </version>
        public clsCenterID()
        {
            // Overwrites the Center default already set by the base constructor, which runs first.
            this._EntityType = enumEntity.Center;
        }

        /// <summary>コンストラクタです。<para>ID指定コンストラクタです。</para></summary>
        /// <returns>なし</returns>
        /// <remarks>IDで指定し、Nameがnullのクラスのインスタンスを生成します。</remarks>
        /// <param name="id">センターID</param>
        /// <version>  1.0.0  </version>
        public clsCenterID(string id)
        {
            this._EntityType = enumEntity.Center;
            // Written to the field directly, so no length check happens until a Check method runs.
            this._ID = id;
        }

        /// <summary>コンストラクタです。<para>ID指定コンストラクタです。</para></summary>
        /// <returns>なし</returns>
        /// <remarks>IDとNameで指定したクラスのインスタンスを生成します。</remarks>
        /// <param name="id">センターID</param>
        /// <param name="name">センター名</param>
        /// <version>  1.0.0  </version>
        public clsCenterID(string id, string name)
        {
            this._EntityType = enumEntity.Center;
            this._ID = id;
            this._Name = name;
        }


        /// <summary>Webサービス用のクラスへ変換するメソッドです。</summary>
        /// <returns>Webサービス用のクラスのインスタンス</returns>
        /// <remarks>Webサービス用のクラスにパッケージ内のクラスのプロパティ値を変換して返します。</remarks>
        /// <version>  1.0.0  </version>
        new public object ConvertToWebIF()
        {
            // Always builds a cCenterID and copies only ID and Name; this method does not assign
            // EntityType on the web object.
            BrineRen.ADK.Client.WebServiceIF.cCenterID webIF 
                     = new BrineRen.ADK.Client.WebServiceIF.cCenterID();

            webIF.ID = this.ID;
            webIF.Name = this.Name;
            return webIF;
        }

        /// <summary>Webサービス用クラスからセットするメソッドです。</summary>
        /// <returns>なし</returns>
        /// <remarks>Webサービス用クラスのインスタンスからクラスをインスタンス化します。</remarks>
        /// <param name="objWebIF">Webサービス用クラスのインスタンス</param>
        /// <version>  1.0.0  </version>
        new public void SetFromWebIF(object objWebIF)
        {
            // The cast throws InvalidCastException for any other web class, such as cComServerID.
            // EntityType is not read and stays Center.
            BrineRen.ADK.Client.WebServiceIF.cCenterID webIF = (BrineRen.ADK.Client.WebServiceIF.cCenterID)objWebIF;
            this.ID = webIF.ID;
            this.Name = webIF.Name;
        }
        /// <summary>作成用入力情報のチェックメソッドです。</summary>
        /// <returns>なし</returns>
        /// <remarks>パッケージ内のクラスのプロパティ値をチェックします。</remarks>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_ParameterException">入力情報が規定値外の場合</exception>
        /// <version>  1.0.0  </version>
        new public bool CheckInputItemForCreate()
        {
            // Calls the hiding CheckValueRange below, which only returns true, so create
            // validation through a clsCenterID reference checks neither nulls nor lengths.
            this.CheckValueRange();
            return (true);
        }

        /// <summary>更新用入力情報のチェックメソッドです。</summary>
        /// <returns>なし</returns>
        /// <remarks>パッケージ内のクラスのプロパティ値をチェックします。</remarks>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_ParameterException">入力情報が規定値外の場合</exception>
        /// <version>  1.0.0  </version>
        new public bool CheckInputItemForSet()
        {
            // The base check requires a non-null ID of 1 to 15 characters. The following call adds
            // nothing, since this class's CheckValueRange is empty.
            base.CheckInputItemForSet();
            this.CheckValueRange();
            return (true);
        }

        /// <summary>値範囲チェックメソッドです。</summary>
        /// <returns>なし</returns>
        /// <remarks>パッケージ内のクラスのプロパティ値をチェックします。</remarks>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_ParameterException">入力情報が規定値外の場合</exception>
        /// <version>  1.0.0  </version>
        new public bool CheckValueRange()
        {
            // This empty check hides the base method, so only callers that hold a clsEntityID
            // reference get the length rules.
            return (true);
        }
   }

    /// <summary>
    /// ComServer-kind identifier, built like clsCenterID but tied to the cComServerID web class.
    /// </summary>
    [Serializable]
    public class clsComServerID : clsEntityID, ICSRCTask
    {
         //定義値

        /// <summary>コンストラクタです。</summary>
        /// <returns>なし</returns>
        /// <remarks>IDがnullで、Nameがnullのクラスのインスタンスを生成します。</remarks>
        /// <version>  1.0.0  </version>
        public clsComServerID()
        {
            // Replaces the Center default set by the base constructor.
            this._EntityType = enumEntity.ComServer;

        }

        /// <summary>コンストラクタです。<para>ID指定コンストラクタです。</para></summary>
        /// <returns>なし</returns>
        /// <remarks>IDで指定し、Nameがnullのクラスのインスタンスを生成します。</remarks>
        /// <param name="id">ComサーバーID</param>
        /// <version>  1.0.0  </version>
        public clsComServerID(string id)
        {
            this._EntityType = enumEntity.ComServer;
            this._ID = id;
        }


        /// <summary>コンストラクタです。<para>ID指定コンストラクタです。</para></summary>
        /// <returns>なし</returns>
        /// <remarks>IDとNameで指定したクラスのインスタンスを生成します。</remarks>
        /// <param name="id">ComサーバーID</param>
        /// <param name="name">Comサーバー名</param>
        /// <version>  1.0.0  </version>
        public clsComServerID(string id, string name)
        {
            this._EntityType = enumEntity.ComServer;
            this._ID = id;
            this._Name = name;
        }

        /// <summary>Webサービス用のクラスへ変換するメソッドです。</summary>
        /// <returns>Webサービス用のクラスのインスタンス</returns>
        /// <remarks>Webサービス用のクラスにパッケージ内のクラスのプロパティ値を変換して返します。</remarks>
        /// <version>  1.0.0  </version>
        new public object ConvertToWebIF()
        {
            // Always a cComServerID carrying only ID and Name; EntityType on the web object is not
            // assigned here.
            BrineRen.ADK.Client.WebServiceIF.cComServerID webIF
                     = new BrineRen.ADK.Client.WebServiceIF.cComServerID();

            webIF.ID = this.ID;
            webIF.Name = this.Name;
            return webIF;
        }


        /// <summary>Webサービス用クラスからセットするメソッドです。</summary>
        /// <returns>なし</returns>
        /// <remarks>Webサービス用クラスのインスタンスからクラスをインスタンス化します。</remarks>
        /// <param name="objWebIF">Webサービス用クラスのインスタンス</param>
        /// <version>  1.0.0  </version>
       new public void SetFromWebIF(object objWebIF)
        {
            // Accepts only a cComServerID; any other web class throws InvalidCastException before
            // any field is changed.
            BrineRen.ADK.Client.WebServiceIF.cComServerID webIF 
                     = (BrineRen.ADK.Client.WebServiceIF.cComServerID)objWebIF;
            this.ID = webIF.ID;
            this.Name = webIF.Name;
        }


        /// <summary>作成用入力情報のチェックメソッドです。</summary>
        /// <returns>なし</returns>
        /// <remarks>パッケージ内のクラスのプロパティ値をチェックします。</remarks>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_ParameterException">入力情報が規定値外の場合</exception>
        /// <version>  1.0.0  </version>
        new public bool CheckInputItemForCreate()
        {
            // Returns true without any check, because the range method below is empty.
            this.CheckValueRange();
            return (true);
        }

        /// <summary>更新用入力情報のチェックメソッドです。</summary>
        /// <returns>なし</returns>
        /// <remarks>パッケージ内のクラスのプロパティ値をチェックします。</remarks>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_ParameterException">入力情報が規定値外の場合</exception>
        /// <version>  1.0.0  </version>
        new public bool CheckInputItemForSet()
        {
            // ID must be non-null and, since the kind is ComServer, 1 to 15 characters long under
            // the base rules.
            base.CheckInputItemForSet();
            this.CheckValueRange();
            return (true);
        }

        /// <summary>値範囲チェックメソッドです。</summary>
        /// <returns>なし</returns>
        /// <remarks>パッケージ内のクラスのプロパティ値をチェックします。</remarks>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_ParameterException">入力情報が規定値外の場合</exception>
        /// <version>  1.0.0  </version>
        new public bool CheckValueRange()
        {
            return (true);
        }
   }

    /// <summary>
    /// Customer-kind identifier with the same structure as the other subclasses, mapped to
    /// cCustomerID.
    /// </summary>
    [Serializable]
    public class clsCustomerID : clsEntityID, ICSRCTask
    {
        //定義値

        /// <summary>コンストラクタです。</summary>
        /// <returns>なし</returns>
        /// <remarks>IDがnullで、Nameがnullのクラスのインスタンスを生成します。</remarks>
        /// <version>  1.0.0  </version>
        public clsCustomerID()
        {
            // Sets the Customer kind after the base constructor has set Center.
            this._EntityType = enumEntity.Customer;

        }

        /// <summary>コンストラクタです。<para>ID指定コンストラクタです。</para></summary>
        /// <returns>なし</returns>
        /// <remarks>IDで指定し、Nameがnullのクラスのインスタンスを生成します。</remarks>
        /// <param name="id">顧客ID</param>
        /// <version>  1.0.0  </version>
        public clsCustomerID(string id)
        {
            this._EntityType = enumEntity.Customer;
            this._ID = id;
        }


        /// <summary>コンストラクタです。<para>ID指定コンストラクタです。</para></summary>
        /// <returns>なし</returns>
        /// <remarks>IDとNameで指定したクラスのインスタンスを生成します。</remarks>
        /// <param name="id">顧客ID</param>
        /// <param name="name">顧客名</param>
        /// <version>  1.0.0  </version>
        public clsCustomerID(string id, string name)
        {
            this._EntityType = enumEntity.Customer;
            this._ID = id;
            this._Name = name;
        }

        /// <summary>Webサービス用のクラスへ変換するメソッドです。</summary>
        /// <returns>Webサービス用のクラスのインスタンス</returns>
        /// <remarks>Webサービス用のクラスにパッケージ内のクラスのプロパティ値を変換して返します。</remarks>
        /// <version>  1.0.0  </version>
        new public object ConvertToWebIF()
        {
            // Builds a cCustomerID with ID and Name only, whatever the current EntityType.
            BrineRen.ADK.Client.WebServiceIF.cCustomerID webIF
                     = new BrineRen.ADK.Client.WebServiceIF.cCustomerID();

            webIF.ID = this.ID;
            webIF.Name = this.Name;
            return webIF;
        }


        /// <summary>Webサービス用クラスからセットするメソッドです。</summary>
        /// <returns>なし</returns>
        /// <remarks>Webサービス用クラスのインスタンスからクラスをインスタンス化します。</remarks>
        /// <param name="objWebIF">Webサービス用クラスのインスタンス</param>
        /// <version>  1.0.0  </version>
        new public void SetFromWebIF(object objWebIF)
        {
            // Needs a cCustomerID; only ID and Name are taken from it.
            BrineRen.ADK.Client.WebServiceIF.cCustomerID webIF
                     = (BrineRen.ADK.Client.WebServiceIF.cCustomerID)objWebIF;
            this.ID = webIF.ID;
            this.Name = webIF.Name;
        }


        /// <summary>作成用入力情報のチェックメソッドです。</summary>
        /// <returns>なし</returns>
        /// <remarks>パッケージ内のクラスのプロパティ値をチェックします。</remarks>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_ParameterException">入力情報が規定値外の場合</exception>
        /// <version>  1.0.0  </version>
        new public bool CheckInputItemForCreate()
        {
            // No null or length check takes place here, because the hiding range check returns
            // true.
            this.CheckValueRange();
            return (true);
        }


        /// <summary>更新用入力情報のチェックメソッドです。</summary>
        /// <returns>なし</returns>
        /// <remarks>パッケージ内のクラスのプロパティ値をチェックします。</remarks>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_ParameterException">入力情報が規定値外の場合</exception>
        /// <version>  1.0.0  </version>
        new public bool CheckInputItemForSet()
        {
            // For example, a 16-character customer ID throws in the base check here, while
            // CheckInputItemForCreate on the same object returns true.
            base.CheckInputItemForSet();
            this.CheckValueRange();
            return (true);
        }

        /// <summary>値範囲チェックメソッドです。</summary>
        /// <returns>なし</returns>
        /// <remarks>パッケージ内のクラスのプロパティ値をチェックします。</remarks>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_ParameterException">入力情報が規定値外の場合</exception>
        /// <version>  1.0.0  </version>
        new public bool CheckValueRange()
        {
            return (true);
        }
    }

    /// <summary>
    /// Department-kind identifier mapped to cDepartmentID, with the same hidden-method behaviour as
    /// the classes above.
    /// </summary>
    [Serializable]
    public class clsDepartmentID : clsEntityID, ICSRCTask
    {
         //定義値

        /// <summary>コンストラクタです。</summary>
        /// <returns>なし</returns>
        /// <remarks>IDがnullで、Nameがnullのクラスのインスタンスを生成します。</remarks>
        /// <version>  1.0.0  </version>
        public clsDepartmentID()
        {
            // Sets the Department kind after the base constructor has set Center.
            this._EntityType = enumEntity.Department;

        }

        /// <summary>コンストラクタです。<para>ID指定コンストラクタです。</para></summary>
        /// <returns>なし</returns>
        /// <remarks>IDで指定し、Nameがnullのクラスのインスタンスを生成します。</remarks>
        /// <param name="id">部署ID</param>
        /// <version>  1.0.0  </version>
        public clsDepartmentID(string id)
        {
            this._EntityType = enumEntity.Department;
            this._ID = id;
        }

        /// <summary>コンストラクタです。<para>ID指定コンストラクタです。</para></summary>
        /// <returns>なし</returns>
        /// <remarks>IDとNameで指定したクラスのインスタンスを生成します。</remarks>
        /// <param name="id">部署ID</param>
        /// <param name="name">部署名</param>
        /// <version>  1.0.0  </version>
        public clsDepartmentID(string id, string name)
        {
            this._EntityType = enumEntity.Department;
            this._ID = id;
            this._Name = name;
        }



        /// <summary>Webサービス用のクラスへ変換するメソッドです。</summary>
        /// <returns>Webサービス用のクラスのインスタンス</returns>
        /// <remarks>Webサービス用のクラスにパッケージ内のクラスのプロパティ値を変換して返します。</remarks>
        /// <version>  1.0.0  </version>
        new public object ConvertToWebIF()
        {
            // Creates a cDepartmentID with ID and Name copied; EntityType is not assigned here.
            BrineRen.ADK.Client.WebServiceIF.cDepartmentID webIF
                     = new BrineRen.ADK.Client.WebServiceIF.cDepartmentID();

            webIF.ID = this.ID;
            webIF.Name = this.Name;
            return webIF;
        }


        /// <summary>Webサービス用クラスからセットするメソッドです。</summary>
        /// <returns>なし</returns>
        /// <remarks>Webサービス用クラスのインスタンスからクラスをインスタンス化します。</remarks>
        /// <param name="objWebIF">Webサービス用クラスのインスタンス</param>
        /// <version>  1.0.0  </version>
        new public void SetFromWebIF(object objWebIF)
        {
            // Throws InvalidCastException unless given a cDepartmentID.
            BrineRen.ADK.Client.WebServiceIF.cDepartmentID webIF
                     = (BrineRen.ADK.Client.WebServiceIF.cDepartmentID)objWebIF;
            this.ID = webIF.ID;
            this.Name = webIF.Name;
        }

        /// <summary>作成用入力情報のチェックメソッドです。</summary>
        /// <returns>なし</returns>
        /// <remarks>パッケージ内のクラスのプロパティ値をチェックします。</remarks>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_ParameterException">入力情報が規定値外の場合</exception>
        /// <version>  1.0.0  </version>
        new public bool CheckInputItemForCreate()
        {
            // Performs no validation, because the range method below is empty.
            this.CheckValueRange();
            return (true);
        }

        /// <summary>更新用入力情報のチェックメソッドです。</summary>
        /// <returns>なし</returns>
        /// <remarks>パッケージ内のクラスのプロパティ値をチェックします。</remarks>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_ParameterException">入力情報が規定値外の場合</exception>
        /// <version>  1.0.0  </version>
        new public bool CheckInputItemForSet()
        {
            // Applies the base null check and the 1 to 15 character ID limit.
            base.CheckInputItemForSet();
            this.CheckValueRange();
            return (true);
        }

        /// <summary>値範囲チェックメソッドです。</summary>
        /// <returns>なし</returns>
        /// <remarks>パッケージ内のクラスのプロパティ値をチェックします。</remarks>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_ParameterException">入力情報が規定値外の場合</exception>
        /// <version>  1.0.0  </version>
        new public bool CheckValueRange()
        {
            // Hides the base range check with an empty one.
            return (true);
        }
    }
   
}
