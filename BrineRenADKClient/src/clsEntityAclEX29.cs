/*
 * Extends the entity access rule with an EntityName and maps it to cEntityAclEX29, copying the
 * same seven fields as the base plus the name. Its members hide the base ones with new. The name
 * is therefore converted only when the object is used through a clsEntityAclEX29 reference;
 * through a clsEntityAcl reference the base conversion produces a cEntityAcl without it.
 * Validation reuses the base rules and adds none for EntityName.
 */
using System;

namespace BrineRen.ADK.Client
{
    //（2,2.9対応）エンティティACL情報のプロパティを定義したクラスです。
    [Serializable]
    public class clsEntityAclEX29 : clsEntityAcl, ICSRCTask
    {
        /// <summary>
        /// Starts empty rather than null, but the overloaded constructors and the setter can still
        /// store null.
        /// </summary>
        private string _EntityName = String.Empty;  // エンティティACL情報_エンティティ名

        /// <summary>
        /// The base constructor sets the unselected kind and false flags; this one only resets the
        /// name.
        /// </summary>
        public clsEntityAclEX29() : base()
        {
            this._EntityName = String.Empty;
        }

        public clsEntityAclEX29(enumAclEntity entityType, string entityID, bool flgReflect, bool readPermission, bool writePermission, bool deletePermission, string sEntityName) : base(entityType, entityID, flgReflect, readPermission, writePermission, deletePermission)
        {
            this._EntityName = sEntityName;
        }

        /// <summary>
        /// centerID precedes entityID, matching the order of the base constructor it forwards to.
        /// </summary>
        public clsEntityAclEX29(enumAclEntity entityType, string centerID, string entityID, bool flgReflect, bool readPermission, bool writePermission, bool deletePermission, string sEntityName) : base(entityType, centerID, entityID, flgReflect, readPermission, writePermission, deletePermission)
        {
            this._EntityName = sEntityName;
        }

        // エンティティACL情報_エンティティ名
        public string EntityName
        {
            set { this._EntityName = value; }
            get { return this._EntityName; }
        }

        /// <summary>Webサービス用のクラスへ変換するメソッドです。</summary>
        /// <returns>Webサービス用のクラスのインスタンス</returns>
        /// <remarks>Webサービス用のクラスにパッケージ内のクラスのプロパティ値を変換して返します。</remarks>
        /// <version>  2.9.0  </version>
        new public object ConvertToWebIF()
        {
            // Fills every base field by hand instead of calling the base conversion, so a field
            // added to clsEntityAcl must be copied here too.
            BrineRen.ADK.Client.WebServiceIF.cEntityAclEX29 webIF = new BrineRen.ADK.Client.WebServiceIF.cEntityAclEX29();
            webIF.EntityType = (BrineRen.ADK.Client.WebServiceIF.eAclEntity)this.EntityType;
            webIF.CenterID = this.CenterID;
            webIF.EntityID = this.EntityID;
            webIF.FlgReflect = this.FlgReflect;
            webIF.ReadPermission = this.ReadPermission;
            webIF.WritePermission = this.WritePermission;
            webIF.DeletePermission = this.DeletePermission;
            webIF.EntityName = this.EntityName;

            return webIF;
        }

        /// <summary>Webサービス用クラスからセットするメソッドです。</summary>
        /// <returns>なし</returns>
        /// <remarks>Webサービス用クラスのインスタンスからクラスをインスタンス化します。</remarks>
        /// <param name="objWebIF">Webサービス用クラスのインスタンス</param>
        /// <version>  2.9.0  </version>
        new public void SetFromWebIF(object objWebIF)
        {
            // Requires a cEntityAclEX29; a plain cEntityAcl throws InvalidCastException.
            BrineRen.ADK.Client.WebServiceIF.cEntityAclEX29 webIF = (BrineRen.ADK.Client.WebServiceIF.cEntityAclEX29)objWebIF;
            this.EntityType = (enumAclEntity)webIF.EntityType;
            this.CenterID = webIF.CenterID;
            this.EntityID = webIF.EntityID;
            this.FlgReflect = webIF.FlgReflect;
            this.ReadPermission = webIF.ReadPermission;
            this.WritePermission = webIF.WritePermission;
            this.DeletePermission = webIF.DeletePermission;
            this.EntityName = webIF.EntityName;
        }

        /// <summary>作成用入力情報のチェックメソッドです。</summary>
        /// <returns>なし</returns>
        /// <remarks>パッケージ内のクラスのプロパティ値をチェックします。</remarks>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_ParameterException">入力情報が規定値外の場合</exception>
        /// <version>  2.9.0  </version>
        new public bool CheckInputItemForCreate()
        {
            // The base check already runs the base range rules, and the next line runs them again
            // through this class's version, so the same rules apply twice.
            base.CheckInputItemForCreate();
            this.CheckValueRange();
            return (true);
        }

        /// <summary>更新用入力情報のチェックメソッドです。</summary>
        /// <returns>なし</returns>
        /// <remarks>パッケージ内のクラスのプロパティ値をチェックします。</remarks>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_ParameterException">入力情報が規定値外の場合</exception>
        /// <version>  2.9.0  </version>
        new public bool CheckInputItemForSet()
        {
            base.CheckInputItemForSet();
            this.CheckValueRange();
            return (true);
        }

        /// <summary>値範囲チェックメソッドです。</summary>
        /// <returns>なし</returns>
        /// <remarks>パッケージ内のクラスのプロパティ値をチェックします。</remarks>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_ParameterException">入力情報が規定値外の場合</exception>
        /// <version>  2.9.0  </version>
        new public bool CheckValueRange()
        {
            // Delegates entirely to the base rules; the length of EntityName is never checked.
            base.CheckValueRange();
            return (true);
        }
    }
}
