/*
 * Extends the role with an agent-link user ID and password and a system-role flag, mapping them to
 * and from the web-service type cRoleInfoEx2100. Its conversion and check methods hide the base
 * ones with new instead of overriding them. Only a reference typed as clsRoleInfoEx2100 reaches
 * them; a clsRoleInfo or ICSRCTask reference runs the base versions. Outward conversion rebuilds
 * every field itself, while inward conversion and the checks call the base first and then handle
 * the extra fields.
 */
using System;
using BrineRen.ADK.Common;
using WSIF = BrineRen.ADK.Client.WebServiceIF;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// ロール情報テーブルを拡張したクラスです。
    /// </summary>
    /// <remarks>
    /// バージョン2100用に定義されています。
    /// </remarks>
    [Serializable]
    public class clsRoleInfoEx2100 : clsRoleInfo
    {
        /// <summary>
        /// コンストラクタです。
        /// </summary>
        /// <remarks>
        /// インスタンスを初期化します。
        /// </remarks>
        public clsRoleInfoEx2100()
            : base()
        {
        }

        /// <summary>
        /// コンストラクタです。
        /// </summary>
        /// <remarks>
        /// インスタンスを初期化します。
        /// </remarks>
        public clsRoleInfoEx2100(string id)
            : base(id)
        {
        }

        /// <summary>
        /// コンストラクタです。
        /// </summary>
        /// <remarks>
        /// インスタンスを初期化します。
        /// </remarks>
        public clsRoleInfoEx2100(string id, string name, clsApplicationAcl[] applicationAcl, clsEntityAcl[] entityAcl)
            : base(id, name, applicationAcl, entityAcl)
        {
        }

        /// <summary>
        /// コンストラクタです。
        /// </summary>
        /// <remarks>
        /// インスタンスを初期化します。
        /// </remarks>
        public clsRoleInfoEx2100(string id, string name, clsApplicationAcl[] applicationAcl, clsEntityAcl[] entityAcl, string WWRSPFID, string WWRSPFPassword)
            : base(id, name, applicationAcl, entityAcl)
        {
            // Only this constructor sets the credentials; the others leave them null, which
            // CheckValueRange accepts.
            this._WWRSPFUserID = WWRSPFID;
            this._WWRSPFPassword = WWRSPFPassword;
        }

        #region プロパティ

        /// <summary>
        /// エージェント連携用ユーザIDに対するゲッター、セッターです。
        /// </summary>
        public string WWRSPFUserID
        {
            get { return _WWRSPFUserID; }
            set { _WWRSPFUserID = value; }
        }

        /// <summary>
        /// エージェント連携用ユーザパスワードに対するゲッター、セッターです。
        /// </summary>
        public string WWRSPFPassword
        {
            get { return _WWRSPFPassword; }
            set { _WWRSPFPassword = value; }
        }

        /// <summary>
        /// システムユーザ用ロールフラグに対するゲッター、セッターです。
        /// </summary>
        public bool IsSpecialRole
        {
            get { return _bIsSpecialRole; }
            set { _bIsSpecialRole = value; }
        }
        #endregion //プロパティ


        #region パタメータコンバートメソッド

        /// <summary>
        /// 自クラスのメンバをWebServiceIFクラスに変換します。
        /// </summary>
        /// <returns>WebServiceIFクラスのオブジェクト。</returns>
        public new object ConvertToWebIF()
        {
            clsRoleInfoEx2100 instance = this;
            // The base method cannot be reused because it creates a plain cRoleInfo, so the base
            // fields and both ACL arrays are copied again here into the extended type.
            WSIF.cRoleInfoEx2100 registry = new WSIF.cRoleInfoEx2100();
            registry.Name = instance.Name;
            registry.RegisterDate = instance.RegisterDate;
            registry.RegisterUserID = instance.RegisterUserID;
            registry.UpdateDate = instance.UpdateDate;
            registry.UpdateUserID = instance.UpdateUserID;
            registry.ERPID = instance.ERPID;
            registry.Memo = instance.Memo;
            registry.IsSpecialRole = instance.IsSpecialRole;
            registry.RoleID = instance.RoleID;
            if (instance.ApplicationAcl != null)
            {
                int applicationacl_length = instance.ApplicationAcl.GetLength(0);
                registry.ApplicationAcl = new WSIF.cApplicationAcl[applicationacl_length];
                for (int i = 0; i < applicationacl_length; i++)
                {
                    registry.ApplicationAcl[i] = (WSIF.cApplicationAcl)instance.ApplicationAcl[i].ConvertToWebIF();
                }
            }
            if (instance.EntityAcl != null)
            {
                int entityacl_length = instance.EntityAcl.GetLength(0);
                registry.EntityAcl = new WSIF.cEntityAcl[entityacl_length];
                for (int i = 0; i < entityacl_length; i++)
                {
                    registry.EntityAcl[i] = (WSIF.cEntityAcl)instance.EntityAcl[i].ConvertToWebIF();
                }
            }
            // The credentials are copied as they are; their lengths are checked only by
            // CheckValueRange.
            registry.WWRSPFUserID = instance.WWRSPFUserID;
            registry.WWRSPFPassword = instance.WWRSPFPassword;

            return registry;
        }

        /// <summary>
        ///　WebServiceIFクラスから自クラスのメンバに値をセットします。
        /// </summary>
        /// <param name="objWebIF">WebServiceIFクラスのオブジェクト</param>
        public new void SetFromWebIF(object objWebIF)
        {
            // The base call fills the common fields and the ACL arrays. The cast that follows
            // requires objWebIF to be a cRoleInfoEx2100; otherwise InvalidCastException is thrown
            // after the base fields are already overwritten.
            base.SetFromWebIF(objWebIF);
            WSIF.cRoleInfoEx2100 registry = (WSIF.cRoleInfoEx2100)objWebIF;
            clsRoleInfoEx2100 instance = this;
            instance._WWRSPFUserID = registry.WWRSPFUserID;
            instance._WWRSPFPassword = registry.WWRSPFPassword;
            instance._bIsSpecialRole = registry.IsSpecialRole;
        }
        #endregion

        #region 入力チェックメソッド
        /// <summary>
        /// 登録時の入力パラメータをチェックします。
        /// </summary>
        /// <returns>入力チェック結果</returns>
        /// <remarks>
        /// チェック条件は以下のとおりです。
        /// ・必須項目のチェック
        /// ・指定された値の範囲のチェック
        /// </remarks>
        public new bool CheckInputItemForCreate()
        {
            // The base method calls its own CheckValueRange, which is hidden rather than
            // overridden, so it checks RoleID and the ACLs. This line then adds the credential
            // checks, so both sets of rules apply.
            base.CheckInputItemForCreate();

            this.CheckValueRange();

            return (true);
        }

        /// <summary>
        /// 更新時の入力パラメータをチェックします。
        /// </summary>
        /// <returns>入力チェック結果</returns>
        /// <remarks>
        /// チェック条件は以下のとおりです。
        /// ・必須項目のチェック
        /// ・指定された値の範囲のチェック
        /// </remarks>
        public new bool CheckInputItemForSet()
        {
            // Same pairing for update: the base runs the common-attribute and RoleID checks plus
            // its range check, then the credential limits follow.
            base.CheckInputItemForSet();

            this.CheckValueRange();

            return (true);
        }

        /// <summary>
        /// 指定項目の値の範囲をチェックします。
        /// </summary>
        /// <returns>入力チェック結果</returns>
        /// <remarks>
        /// 以下のパラメータチェックを実施する。
        /// ・取得前にチェックすべき範囲を超えた値を指定していないか
        /// </remarks>
        public new bool CheckValueRange()
        {
            // Each credential may be null but otherwise must be 1 to 50 characters; an empty
            // string or 51 characters throws with the class name and ".WWRSPFUserID" appended.
            if (this._WWRSPFUserID != null && (this._WWRSPFUserID.Length < 1 || this._WWRSPFUserID.Length > 50))
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".WWRSPFUserID");
            }

            // The password follows the same 1-to-50 rule, reported as ".WWRSPFPassword".
            if (this._WWRSPFPassword != null && (this._WWRSPFPassword.Length < 1 || this._WWRSPFPassword.Length > 50))
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".WWRSPFPassword");
            }

            return (true);
        }
        #endregion

        #region メンバ変数
        private string _WWRSPFUserID;
        private string _WWRSPFPassword;
        /// <summary>
        /// Starts false; set from the web object or through IsSpecialRole.
        /// </summary>
        private bool _bIsSpecialRole;
        #endregion
    }
}
