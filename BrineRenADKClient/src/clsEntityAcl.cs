/*
 * Describes one entity-level access rule: the target entity (its kind, its ID and, for devices, a
 * center ID), whether entities below it are covered, and read, write and delete permissions. It
 * copies all seven values to and from cEntityAcl and converts the kind between enumAclEntity and
 * eAclEntity by numeric cast. Both check methods reject an unselected kind or a null EntityID and
 * then call CheckValueRange. That method sets the allowed ID length by kind and requires a
 * five-character CenterID for devices.
 */
using System;

namespace BrineRen.ADK.Client
{
    /// <remarks>エンティティACL情報のプロパティを定義したクラスです。</remarks>
    /// <version>  1.0.0  </version>
    [Serializable]
    public class clsEntityAcl : ICSRCTask
    {
        /// <summary>
        /// NOTSELECTED marks an unset kind and makes both check methods throw.
        /// </summary>
        private enumAclEntity _EntityType;    //エンティティACL_エンティティ種別
        private string _EntityID;           //エンティティACL_エンティティID
        /// <summary>
        /// Checked only when EntityType is Device, where it must be non-null and exactly 5
        /// characters; for other kinds it is passed through unchecked.
        /// </summary>
        private string _CenterID;          //デバイスの場合のセンターID（②付加）
        /// <summary>
        /// Whether entities below this one are also covered by the rule; false by default.
        /// </summary>
        private bool _FlgReflect;             //エンティティACL_下位参照可
        private bool _ReadPermission;         //エンティティACL_参照許可情報
        private bool _WritePermission;        //エンティティACL_更新許可情報
        private bool _DeletePermission;        //エンティティACL_削除許可情報

        /// <summary>コンストラクタです。</summary>
        /// <returns>なし</returns>
        /// <version>  1.0.0  </version>
        public clsEntityAcl()
        {
            // Defaults leave EntityID and CenterID null, so this instance cannot pass either check
            // method until they are filled in.
            this._EntityType = enumAclEntity.NOTSELECTED;
            this._FlgReflect = false;
            this._ReadPermission = false;
            this._WritePermission = false;
            this._DeletePermission = false;
        }

        /// <remarks>コンストラクタです。<para> </para></remarks>
        /// <version>  1.0.0  </version>
        public clsEntityAcl(enumAclEntity entityType, string entityID, bool flgReflect, bool readPermission, bool writePermission, bool deletePermission)
        {
            // This overload leaves CenterID null, so a Device rule built with it fails
            // CheckValueRange until CenterID is set.
            this._EntityType = entityType;
            this._EntityID = entityID;
            this._FlgReflect = flgReflect;
            this._ReadPermission = readPermission;
            this._WritePermission = writePermission;
            this._DeletePermission = deletePermission;
        }

        /// <remarks>コンストラクタです。<para>(エンティティ種別がデバイスの場合, 機種センーIDを一緒に入力する)</para></remarks>
        /// <version>  1.0.0  </version>
        public clsEntityAcl(enumAclEntity entityType,string centerID, string entityID, bool flgReflect, bool readPermission, bool writePermission, bool deletePermission)
        {
            // centerID comes before entityID in this parameter list. Since both are strings,
            // swapping the two arguments still compiles.
            this._EntityType = entityType;
            this._CenterID = centerID;
            this._EntityID = entityID;
            this._FlgReflect = flgReflect;
            this._ReadPermission = readPermission;
            this._WritePermission = writePermission;
            this._DeletePermission = deletePermission;
        }

        /// <remarks>エンティティACL_エンティティ種別のプロパティです。<para>eAclEntity：エンティ種別</para></remarks>
        /// <version>  1.0.0  </version>
        public enumAclEntity EntityType
        {
            set { this._EntityType = value; }
            get { return this._EntityType; }
        }

        /// <remarks>エンティティACL_エンティティIDのプロパティです。<para>エンティティの識別子</para></remarks>
        /// <version>  1.0.0  </version>
        public string EntityID
        {
            set { this._EntityID = value; }
            get { return this._EntityID; }
        }

        /// <remarks>機種センターIDのプロパティです。<para>デバイスの場合しか必要がない。②付加</para></remarks>
        /// <version>  1.0.0  </version>
        public string CenterID
        {
            set { this._CenterID = value; }
            get { return this._CenterID; }
        }


        /// <remarks>エンティティACL_下位参照可のプロパティです。<para>下位のエンティティを参照できるかどうか true：OK　/n false：NG</para></remarks>
        /// <version>  1.0.0  </version>
        public bool FlgReflect
        {
            set { this._FlgReflect = value; }
            get { return this._FlgReflect; }
        }

        /// <remarks>エンティティACL_参照許可情報のプロパティです。<para>対象の機能の参照が可能かどうか true：可　/n false：不可</para></remarks>
        /// <version>  1.0.0  </version>
        public bool ReadPermission
        {
            set { this._ReadPermission = value; }
            get { return this._ReadPermission; }
        }

        /// <remarks>エンティティACL_更新許可情報のプロパティです。<para>対象の機能の更新が可能かどうか true：可　/n false：不可</para></remarks>
        /// <version>  1.0.0  </version>
        public bool WritePermission
        {
            set { this._WritePermission = value; }
            get { return this._WritePermission; }
        }

        /// <remarks>エンティティACL_削除許可情報のプロパティです。<para>対象の機能の削除が可能かどうか true：可　/n false：不可</para></remarks>
        /// <version>  1.0.0  </version>
        public bool DeletePermission
        {
            set { this._DeletePermission = value; }
            get { return this._DeletePermission; }
        }


        /// <summary>Webサービス用のクラスへ変換するメソッドです。</summary>
        /// <returns>Webサービス用のクラスのインスタンス</returns>
        /// <remarks>Webサービス用のクラスにパッケージ内のクラスのプロパティ値を変換して返します。</remarks>
        /// <version>  1.0.0  </version>
        public object ConvertToWebIF()
        {
            BrineRen.ADK.Client.WebServiceIF.cEntityAcl webIF = new BrineRen.ADK.Client.WebServiceIF.cEntityAcl();
            // The enum cast keeps the numeric value, so enumAclEntity and eAclEntity must give
            // each kind the same number.
            webIF.EntityType = (BrineRen.ADK.Client.WebServiceIF.eAclEntity)this.EntityType;
            webIF.CenterID = this.CenterID;
            webIF.EntityID = this.EntityID;
            webIF.FlgReflect = this.FlgReflect;
            webIF.ReadPermission = this.ReadPermission;
            webIF.WritePermission = this.WritePermission;
            webIF.DeletePermission = this.DeletePermission;
            return webIF;
        }

        /// <summary>Webサービス用クラスからセットするメソッドです。</summary>
        /// <returns>なし</returns>
        /// <remarks>Webサービス用クラスのインスタンスからクラスをインスタンス化します。</remarks>
        /// <param name="objWebIF">Webサービス用クラスのインスタンス</param>
        /// <version>  1.0.0  </version>
        public void SetFromWebIF(object objWebIF)
        {
            // The cast throws InvalidCastException if objWebIF is not a cEntityAcl.
            BrineRen.ADK.Client.WebServiceIF.cEntityAcl webIF = (BrineRen.ADK.Client.WebServiceIF.cEntityAcl)objWebIF;
            // Converted back by numeric value; an eAclEntity number with no enumAclEntity name is
            // stored as is.
            this.EntityType = (enumAclEntity)webIF.EntityType;
            this.CenterID = webIF.CenterID;
            this.EntityID = webIF.EntityID;
            this.FlgReflect = webIF.FlgReflect;
            this.ReadPermission = webIF.ReadPermission;
            this.WritePermission = webIF.WritePermission;
            this.DeletePermission = webIF.DeletePermission;
        }

        /// <summary>作成用入力情報のチェックメソッドです。</summary>
        /// <returns>なし</returns>
        /// <remarks>パッケージ内のクラスのプロパティ値をチェックします。</remarks>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_ParameterException">入力情報が規定値外の場合</exception>
        /// <version>  1.0.0  </version>
        public bool CheckInputItemForCreate()
        {
            // Reads the fields directly; for example, a default instance fails on both counts, an
            // unselected kind and a null EntityID.
            if((_EntityType== enumAclEntity.NOTSELECTED)||(_EntityID == null))
            {
                throw new BrineRen.ADK.Common.BRAVOLIX_ParameterException(BrineRen.ADK.Client.Properties.Resources.ParamException05 + this.GetType().Name);
            }

            this.CheckValueRange();
            return (true);
        }

        /// <summary>更新用入力情報のチェックメソッドです。</summary>
        /// <returns>なし</returns>
        /// <remarks>パッケージ内のクラスのプロパティ値をチェックします。</remarks>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_ParameterException">入力情報が規定値外の場合</exception>
        /// <version>  1.0.0  </version>
        public bool CheckInputItemForSet()
        {
            // Same requirement as for create, so an update must also name the kind and the entity.
            if ((_EntityType == enumAclEntity.NOTSELECTED) || (_EntityID == null))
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
            // EntityID may be 1 to 42 characters for Device and 1 to 15 for any other kind; null
            // is skipped here.
            if (this.EntityID != null)
            {
                if (this.EntityType == enumAclEntity.Device)
                {
                    if (this.EntityID.Length < 1 || 42 < this.EntityID.Length)
                    {
                        throw new BrineRen.ADK.Common.BRAVOLIX_ParameterException(BrineRen.ADK.Client.Properties.Resources.ParamException04 + this.GetType().Name + ".EntityID");
                    }
                }
                else
                {
                    if (this.EntityID.Length < 1 || 15 < this.EntityID.Length)
                    {
                        throw new BrineRen.ADK.Common.BRAVOLIX_ParameterException(BrineRen.ADK.Client.Properties.Resources.ParamException04 + this.GetType().Name + ".EntityID");
                    }
                }
            }
            // Runs even when EntityID is null. A Device rule whose CenterID is null or "AB12"
            // throws, while "AB123" passes.
            if (this.EntityType == enumAclEntity.Device)
            {
                if ((this.CenterID == null) || (this.CenterID.Length != 5))
                {
                    throw new BrineRen.ADK.Common.BRAVOLIX_ParameterException(BrineRen.ADK.Client.Properties.Resources.ParamException04 + this.GetType().Name + ".CenterID");
                }
            }
            return (true);
        }

    }
}
