/*
 * Extends the role model of clsRoleInfoEx2100 with a flag for using specified WWRSPF servers and
 * six optional server slots, three for firewall and three for load distribution, each a
 * clsWWRSPFServerInfo. ConvertToWebIF builds a complete cRoleInfoEX2101 on its own, copying the
 * role fields, converting both ACL arrays element by element and converting each non-null server
 * slot. SetFromWebIF lets the base read the shared fields first and then fills in the WWRSPF
 * settings and servers. The check methods chain to the base and then range-check every server that
 * is set.
 */
using System;

namespace BrineRen.ADK.Client
{
    /// <remarks>ロールのプロパティを定義したクラスです。(MC用)</remarks>
    /// <version>  2.10.0  </version>
    [Serializable]
    public class clsRoleInfoEX2101 : clsRoleInfoEx2100
    {
        // WWRSPF指定サーバー(ファイアウォール)を使用する
        private bool _EnableWWRSPFServerSetting = false;
        // WWRSPFサーバー(ファイアウォール：１次)
        private clsWWRSPFServerInfo _WWRSPFFwServer1st = null;
        // WWRSPFサーバー(ファイアウォール：２次)
        private clsWWRSPFServerInfo _WWRSPFFwServer2nd = null;
        // WWRSPFサーバー(ファイアウォール：３次)
        private clsWWRSPFServerInfo _WWRSPFFwServer3rd = null;

        // WWRSPFサーバー(負荷分散：１次)
        private clsWWRSPFServerInfo _WWRSPFLoadableServer1st = null;
        // WWRSPFサーバー(負荷分散：２次)
        private clsWWRSPFServerInfo _WWRSPFLoadableServer2nd = null;
        // WWRSPFサーバー(負荷分散：３次)
        private clsWWRSPFServerInfo _WWRSPFLoadableServer3rd = null;

        /// <remarks>コンストラクタです。</remarks>
        /// <version>  2.10.0  </version>
        public clsRoleInfoEX2101()
        {
            // Repeats the field initializers; the other constructors, apart from the full one,
            // rely on those initializers for the same defaults.
            this._EnableWWRSPFServerSetting = false;
            this._WWRSPFFwServer1st = null;
            this._WWRSPFFwServer2nd = null;
            this._WWRSPFFwServer3rd = null;

            this._WWRSPFLoadableServer1st = null;
            this._WWRSPFLoadableServer2nd = null;
            this._WWRSPFLoadableServer3rd = null;
        }

        /// <summary>コンストラクタです。</summary>
        /// <returns>なし</returns>
        /// <remarks>id以外はnullに設定されます。</remarks>
        /// <param name="id">ロールID</param>
        /// <version>  2.10.0  </version>
        public clsRoleInfoEX2101(string id)
            : base(id)
        {
        }

        /// <remarks>コンストラクタです。<para> </para></remarks>
        /// <version>  2.10.0  </version>
        public clsRoleInfoEX2101(string id, string name, clsApplicationAcl[] applicationAcl, clsEntityAcl[] entityAcl)
            : base(id, name, applicationAcl, entityAcl)
        {
        }

        /// <summary>
        /// Passes the WWRSPF credentials to the base and leaves the flag false and every server
        /// slot null.
        /// </summary>
        public clsRoleInfoEX2101(
            string id, string name, clsApplicationAcl[] applicationAcl, clsEntityAcl[] entityAcl,
            string WWRSPFID, string WWRSPFPassword)
            : base(id, name, applicationAcl, entityAcl, WWRSPFID, WWRSPFPassword)
        {
        }


        /// <summary>
        /// Full constructor. The server objects are stored as given rather than copied, so later
        /// changes to them show through this role.
        /// </summary>
        public clsRoleInfoEX2101( 
            string id, string name, clsApplicationAcl[] applicationAcl, clsEntityAcl[] entityAcl,
            string WWRSPFID, string WWRSPFPassword,
            bool EnableWWRSPFServerSetting,
            clsWWRSPFServerInfo WWRSPFFwServer1st,
            clsWWRSPFServerInfo WWRSPFFwServer2nd,
            clsWWRSPFServerInfo WWRSPFFwServer3rd,
            clsWWRSPFServerInfo WWRSPFLoadableServer1st,
            clsWWRSPFServerInfo WWRSPFLoadableServer2nd,
            clsWWRSPFServerInfo WWRSPFLoadableServer3rd
            )
            : base(id, name, applicationAcl, entityAcl, WWRSPFID, WWRSPFPassword)
        {
            this._EnableWWRSPFServerSetting = EnableWWRSPFServerSetting;

            this._WWRSPFFwServer1st = WWRSPFFwServer1st;
            this._WWRSPFFwServer2nd = WWRSPFFwServer2nd;
            this._WWRSPFFwServer3rd = WWRSPFFwServer3rd;

            this._WWRSPFLoadableServer1st = WWRSPFLoadableServer1st;
            this._WWRSPFLoadableServer2nd = WWRSPFLoadableServer2nd;
            this._WWRSPFLoadableServer3rd = WWRSPFLoadableServer3rd;
        }

        /// <remarks>WWRSPF指定サーバーを使用するかどうかのプロパティです</remarks>
        /// <version>  2.10.0  </version>
        public bool EnableWWRSPFServerSetting
        {
            // Stored and sent as is; CheckValueRange does not require any server to be set when
            // the flag is true.
            set { this._EnableWWRSPFServerSetting = value; }
            get { return this._EnableWWRSPFServerSetting; }
        }

        /// <remarks>WWRSPF指定サーバーFW１次のプロパティです</remarks>
        /// <version>  2.10.0  </version>
        public clsWWRSPFServerInfo WWRSPFFwServer1st
        {
            set { this._WWRSPFFwServer1st = value; }
            get { return this._WWRSPFFwServer1st; }
        }

        /// <remarks>WWRSPF指定サーバーFW２次のプロパティです</remarks>
        /// <version>  2.10.0  </version>
        public clsWWRSPFServerInfo WWRSPFFwServer2nd
        {
            set { this._WWRSPFFwServer2nd = value; }
            get { return this._WWRSPFFwServer2nd; }
        }

        /// <remarks>WWRSPF指定サーバーFW３次のプロパティです</remarks>
        /// <version>  2.10.0  </version>
        public clsWWRSPFServerInfo WWRSPFFwServer3rd
        {
            set { this._WWRSPFFwServer3rd = value; }
            get { return this._WWRSPFFwServer3rd; }
        }

        /// <remarks>WWRSPF指定サーバーLDB１次のプロパティです</remarks>
        /// <version>  2.10.0  </version>
        public clsWWRSPFServerInfo WWRSPFLoadableServer1st
        {
            set { this._WWRSPFLoadableServer1st = value; }
            get { return this._WWRSPFLoadableServer1st; }
        }

        /// <remarks>WWRSPF指定サーバーLDB２次のプロパティです</remarks>
        /// <version>  2.10.0  </version>
        public clsWWRSPFServerInfo WWRSPFLoadableServer2nd
        {
            set { this._WWRSPFLoadableServer2nd = value; }
            get { return this._WWRSPFLoadableServer2nd; }
        }

        /// <remarks>WWRSPF指定サーバーLDB３次のプロパティです</remarks>
        /// <version>  2.10.0  </version>
        public clsWWRSPFServerInfo WWRSPFLoadableServer3rd
        {
            set { this._WWRSPFLoadableServer3rd = value; }
            get { return this._WWRSPFLoadableServer3rd; }
        }

        /// <summary>Webサービス用のクラスへ変換するメソッドです。</summary>
        /// <returns>Webサービス用のクラスのインスタンス</returns>
        /// <version>  2.10.0  </version>
        new public object ConvertToWebIF()
        {
            // A new web object is filled field by field instead of reusing the base conversion, so
            // a field added to the base role must also be copied here to reach the web object.
            BrineRen.ADK.Client.WebServiceIF.cRoleInfoEX2101 webIF
                = new BrineRen.ADK.Client.WebServiceIF.cRoleInfoEX2101();

            webIF.Name = this.Name;
            webIF.RegisterDate = this.RegisterDate;
            webIF.RegisterUserID = this.RegisterUserID;
            webIF.UpdateDate = this.UpdateDate;
            webIF.UpdateUserID = this.UpdateUserID;
            webIF.ERPID = this.ERPID;
            webIF.Memo = this.Memo;
            webIF.IsSpecialRole = base.IsSpecialRole;

            webIF.RoleID = this.RoleID;
            // A null array leaves the web array unset. Every element must be non-null, because
            // ConvertToWebIF is called on each one. GetLength(0) is the element count of the
            // one-dimensional array.
            if (this.ApplicationAcl != null)
            {
                int iCountApplicationAcl = this.ApplicationAcl.GetLength(0);
                webIF.ApplicationAcl = new BrineRen.ADK.Client.WebServiceIF.cApplicationAcl[iCountApplicationAcl];
                for (int i = 0; i < iCountApplicationAcl; i++)
                {
                    webIF.ApplicationAcl[i] = (BrineRen.ADK.Client.WebServiceIF.cApplicationAcl)this.ApplicationAcl[i].ConvertToWebIF();
                }
            }
            if (this.EntityAcl != null)
            {
                // Same per-element conversion for entity rules; for example, three rules produce a
                // three-element cEntityAcl array in the same order.
                int iCountEntityAcl = this.EntityAcl.GetLength(0);
                webIF.EntityAcl = new BrineRen.ADK.Client.WebServiceIF.cEntityAcl[iCountEntityAcl];
                for (int i = 0; i < iCountEntityAcl; i++)
                {
                    webIF.EntityAcl[i] = (BrineRen.ADK.Client.WebServiceIF.cEntityAcl)this.EntityAcl[i].ConvertToWebIF();
                }
            }
            // The credentials are read through base, so they are the values kept by
            // clsRoleInfoEx2100.
            webIF.WWRSPFUserID = base.WWRSPFUserID;
            webIF.WWRSPFPassword = base.WWRSPFPassword;

            webIF.EnableWWRSPFServerSetting = this.EnableWWRSPFServerSetting;

            // Empty slots are skipped and stay unassigned on the web object, so a role with only a
            // first firewall server sends just that one.
            if (this.WWRSPFFwServer1st != null)
                webIF.WWRSPFFwServer1st = (BrineRen.ADK.Client.WebServiceIF.cWWRSPFServerInfo)this.WWRSPFFwServer1st.ConvertToWebIF();

            if (this.WWRSPFFwServer2nd != null)
                webIF.WWRSPFFwServer2nd = (BrineRen.ADK.Client.WebServiceIF.cWWRSPFServerInfo)this.WWRSPFFwServer2nd.ConvertToWebIF();

            if (this.WWRSPFFwServer3rd != null)
                webIF.WWRSPFFwServer3rd = (BrineRen.ADK.Client.WebServiceIF.cWWRSPFServerInfo)this.WWRSPFFwServer3rd.ConvertToWebIF();

            if (this.WWRSPFLoadableServer1st != null)
                webIF.WWRSPFLoadableServer1st = (BrineRen.ADK.Client.WebServiceIF.cWWRSPFServerInfo)this.WWRSPFLoadableServer1st.ConvertToWebIF();

            if (this.WWRSPFLoadableServer2nd != null)
                webIF.WWRSPFLoadableServer2nd = (BrineRen.ADK.Client.WebServiceIF.cWWRSPFServerInfo)this.WWRSPFLoadableServer2nd.ConvertToWebIF();

            if (this.WWRSPFLoadableServer3rd != null)
                webIF.WWRSPFLoadableServer3rd = (BrineRen.ADK.Client.WebServiceIF.cWWRSPFServerInfo)this.WWRSPFLoadableServer3rd.ConvertToWebIF();

            return webIF;
        }

        /// <summary>Webサービス用クラスからセットするメソッドです。</summary>
        /// <returns>なし</returns>
        /// <remarks>Webサービス用クラスのインスタンスからクラスをインスタンス化します。</remarks>
        /// <param name="objWebIF">Webサービス用クラスのインスタンス</param>
        /// <version>  2.10.0  </version>
        new public void SetFromWebIF(object objWebIF)
        {
            // The base reads the shared role fields from the same object first. The assignments
            // below run afterwards, so they take precedence for the properties they touch.
            base.SetFromWebIF(objWebIF);

            // This cast runs after the base call. If objWebIF is not a cRoleInfoEX2101, the
            // exception leaves this instance partly updated.
            BrineRen.ADK.Client.WebServiceIF.cRoleInfoEX2101 webIF
                = (BrineRen.ADK.Client.WebServiceIF.cRoleInfoEX2101)objWebIF;

            this.WWRSPFUserID = webIF.WWRSPFUserID;
            this.WWRSPFPassword = webIF.WWRSPFPassword;

            this.IsSpecialRole = webIF.IsSpecialRole;
            this.EnableWWRSPFServerSetting = webIF.EnableWWRSPFServerSetting;

            // A non-null web slot replaces the local slot with a new object. A null web slot
            // leaves whatever this instance already held in place.
            if (webIF.WWRSPFFwServer1st != null)
            {
                this.WWRSPFFwServer1st = new clsWWRSPFServerInfo();
                this.WWRSPFFwServer1st.SetFromWebIF(webIF.WWRSPFFwServer1st);
            }

            if (webIF.WWRSPFFwServer2nd != null)
            {
                this.WWRSPFFwServer2nd = new clsWWRSPFServerInfo();
                this.WWRSPFFwServer2nd.SetFromWebIF(webIF.WWRSPFFwServer2nd);
            }

            if (webIF.WWRSPFFwServer3rd != null)
            {
                this.WWRSPFFwServer3rd = new clsWWRSPFServerInfo();
                this.WWRSPFFwServer3rd.SetFromWebIF(webIF.WWRSPFFwServer3rd);
            }

            if (webIF.WWRSPFLoadableServer1st != null)
            {
                this.WWRSPFLoadableServer1st = new clsWWRSPFServerInfo();
                this.WWRSPFLoadableServer1st.SetFromWebIF(webIF.WWRSPFLoadableServer1st);
            }

            if (webIF.WWRSPFLoadableServer2nd != null)
            {
                this.WWRSPFLoadableServer2nd = new clsWWRSPFServerInfo();
                this.WWRSPFLoadableServer2nd.SetFromWebIF(webIF.WWRSPFLoadableServer2nd);
            }

            if (webIF.WWRSPFLoadableServer3rd != null)
            {
                this.WWRSPFLoadableServer3rd = new clsWWRSPFServerInfo();
                this.WWRSPFLoadableServer3rd.SetFromWebIF(webIF.WWRSPFLoadableServer3rd);
            }

        }

        /// <summary>
        /// Base create rules come first, then this class's range check, which adds the server
        /// slots.
        /// </summary>
        new public bool CheckInputItemForCreate()
        {
            base.CheckInputItemForCreate();
            this.CheckValueRange();
            return (true);
        }

        /// <summary>
        /// Base update rules come first, then the same server range checks as for create.
        /// </summary>
        new public bool CheckInputItemForSet()
        {
            base.CheckInputItemForSet();
            this.CheckValueRange();
            return (true);
        }

        /// <summary>
        /// Base range rules first, then each server that is set validates itself; null slots pass
        /// even when EnableWWRSPFServerSetting is true.
        /// </summary>
        new public bool CheckValueRange()
        {
            base.CheckValueRange();

            if( this.WWRSPFFwServer1st != null) this.WWRSPFFwServer1st.CheckValueRange();

            if (this.WWRSPFFwServer2nd != null) this.WWRSPFFwServer2nd.CheckValueRange();

            if (this.WWRSPFFwServer3rd != null) this.WWRSPFFwServer3rd.CheckValueRange();


            if (this.WWRSPFLoadableServer1st != null) this.WWRSPFLoadableServer1st.CheckValueRange();

            if (this.WWRSPFLoadableServer2nd != null) this.WWRSPFLoadableServer2nd.CheckValueRange();

            if (this.WWRSPFLoadableServer3rd != null) this.WWRSPFLoadableServer3rd.CheckValueRange();

            return (true);
        }
    }
}
