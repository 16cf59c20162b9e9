/*
 * Extends the user with a read-only special-user flag that can only be filled from the web-service
 * type cUserInfoEx2100. Its methods are declared without new or override, so they hide the base
 * ones. Only a clsUserInfoEx2100 reference reaches them, while a clsUserInfo or ICSRCTask
 * reference runs the base versions. The checks add no rules beyond the base ones.
 */
using System;
using BrineRen.ADK.Common;
using WSIF = BrineRen.ADK.Client.WebServiceIF;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// ユーザ情報テーブルを拡張したクラスです。
    /// </summary>
    /// <remarks>
    /// バージョン2100用に定義されています。
    /// </remarks>
    [Serializable] public class clsUserInfoEx2100 : clsUserInfo
	{
        /// <summary>
        /// コンストラクタです。
        /// </summary>
        /// <remarks>
        /// バージョン2100用に定義されています。
        /// 通信専用システムユーザフラグを初期化します。
        /// </remarks>
        public clsUserInfoEx2100()
            : base()
		{
            // Every constructor sets false, and with no setter only SetFromWebIF can change it.
            this._isSpecialUser = false;
        }

		/// <summary>
		/// コンストラクタです。
		/// </summary>
		/// <remarks>
		/// インスタンスを初期化します。
		/// </remarks>
		public clsUserInfoEx2100(string userID)
			:base(userID)
		{
            this._isSpecialUser = false;
		}

		/// <summary>
		/// コンストラクタです。
		/// </summary>
		/// <remarks>
		/// インスタンスを初期化します。
		/// </remarks>
		public clsUserInfoEx2100(string userID, string password, string name, clsRoleID role)
			:base(userID,password, name, role)
		{
            this._isSpecialUser = false;
        }

        #region プロパティ

        /// <summary>
        /// 通信専用システムユーザフラグをチェックするプロパティです。
        /// </summary>
        public bool IsSpecialUser
        {
            get { return this._isSpecialUser; }
        }

        #endregion //プロパティ

        #region パタメータコンバートメソッド
        /// <summary>
        /// 自クラスのメンバをWebServiceIFクラスに変換します。
        /// </summary>
        /// <returns>WebServiceIFクラスのオブジェクト。</returns>
        public object ConvertToWebIF()
		{
			clsUserInfoEx2100 instance = this;
			// The object is created as the extended type, but only the base user fields and role
			// are copied. IsSpecialUser is not written, so the flag flows only inward.
			WSIF.cUserInfoEx2100 registry = new WSIF.cUserInfoEx2100();
			registry.Name = instance.Name;
			registry.RegisterDate = instance.RegisterDate;
			registry.RegisterUserID = instance.RegisterUserID;
			registry.UpdateDate = instance.UpdateDate;
			registry.UpdateUserID = instance.UpdateUserID;
			registry.ERPID = instance.ERPID;
			registry.Memo = instance.Memo;
			registry.UserID = instance.UserID;
			registry.Password = instance.Password;
			registry.Email = instance.Email;
			registry.UserStatus = instance.UserStatus;
			registry.LoginCount = instance.LoginCount;
			registry.LoginTime = instance.LoginTime;
			registry.HostAddress = instance.HostAddress;
			registry.LogoutTime = instance.LogoutTime;
			registry.Status = instance.Status;
			registry.PasswordChangedTime = instance.PasswordChangedTime;
			if (instance.Role != null)
			{
				registry.Role = (WSIF.cRoleID)instance.Role.ConvertToWebIF();
			}
			return registry;
		}
		public void SetFromWebIF(object objWebIF)
		{
            // The base call fills the user fields and role first. The cast then requires a
            // cUserInfoEx2100; otherwise InvalidCastException is thrown after those fields are
            // already set.
            base.SetFromWebIF(objWebIF);

			WSIF.cUserInfoEx2100 registry = (WSIF.cUserInfoEx2100)objWebIF;

            clsUserInfoEx2100 instance = this;
            instance._isSpecialUser = registry.IsSpecialUser;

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
		public bool CheckInputItemForCreate()
		{
            // The base method already runs clsUserInfo.CheckValueRange on its own, since that
            // method is hidden, not overridden. The call below reaches this class's version, which
            // adds nothing.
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
		public bool CheckInputItemForSet()
		{
			//共通属性のチェック
			base.CheckInputItemForSet();

			//値の範囲のチェック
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
		public bool CheckValueRange()
		{
			// No field of this class has a range to enforce, so the result is always true.
			return (true);
		}
		#endregion

		#region メンバ変数
        private bool _isSpecialUser;
        #endregion


	}
}
