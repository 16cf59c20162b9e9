/*
 * Carries one application access rule, an ApplicationID and an allow or deny flag, and copies it
 * to and from the cApplicationAcl web class. The create and update checks are identical: both
 * require a non-null ApplicationID and then apply the 1 to 15 character limit in CheckValueRange.
 */
using System;

namespace BrineRen.ADK.Client
{
    /// <remarks>アプリケーションACL情報のプロパティを定義したクラスです。</remarks>
    /// <version>  1.1.0  </version>
    [Serializable]
    public class clsApplicationAcl : ICSRCTask
    {
        /// <summary>
        /// Required by both check methods; the constructors and the setter accept any value,
        /// including null.
        /// </summary>
        private string _ApplicationID;  //アプリケーションACL情報_アプリケーションID
        /// <summary>
        /// true allows and false denies; the parameterless constructor starts at deny.
        /// </summary>
        private bool _AllowDeny;        //アプリケーションACL情報_許可／拒否

        /// <remarks>コンストラクタです。<para> </para></remarks>
        /// <version>  1.1.0  </version>
        public clsApplicationAcl()
        {
            this._AllowDeny = false;
        }

        /// <remarks>コンストラクタです。<para> </para></remarks>
        /// <version>  1.1.0  </version>
        public clsApplicationAcl(string applicationID, bool allowDeny)
        {
            // Stored without checks; validation happens only in the Check methods.
            this._ApplicationID = applicationID;
            this._AllowDeny = allowDeny;
        }

        /// <remarks>サーバー－アプリケーションセットのプロパティです。<para>サーバーとアプリケーションの組を識別する文字列</para></remarks>
        /// <version>  1.1.0  </version>
        public string ApplicationID
        {
            set { this._ApplicationID = value; }
            get { return this._ApplicationID; }
        }

        /// <remarks>アプリケーションACL情報_許可／拒否のプロパティです。<para>true：許可する　/n false：拒否する</para></remarks>
        /// <version>  1.1.0  </version>
        public bool AllowDeny
        {
            set { this._AllowDeny = value; }
            get { return this._AllowDeny; }
        }

        /// <summary>Webサービス用のクラスへ変換するメソッドです。</summary>
        /// <returns>Webサービス用のクラスのインスタンス</returns>
        /// <remarks>Webサービス用のクラスにパッケージ内のクラスのプロパティ値を変換して返します。</remarks>
        /// <version>  1.1.0  </version>
        public object ConvertToWebIF()
        {
            // A new web object is created on each call, and only the string reference and the bool
            // are copied into it.
            BrineRen.ADK.Client.WebServiceIF.cApplicationAcl webIF = new BrineRen.ADK.Client.WebServiceIF.cApplicationAcl();
            webIF.ApplicationID = this.ApplicationID;
            webIF.AllowDeny = this.AllowDeny;
            return webIF;
        }

        /// <summary>Webサービス用クラスからセットするメソッドです。</summary>
        /// <returns>なし</returns>
        /// <remarks>Webサービス用クラスのインスタンスからクラスをインスタンス化します。</remarks>
        /// <param name="objWebIF">Webサービス用クラスのインスタンス</param>
        /// <version>  1.1.0  </version>
        public void SetFromWebIF(object objWebIF)
        {
            // The cast throws InvalidCastException if objWebIF is not a cApplicationAcl.
            BrineRen.ADK.Client.WebServiceIF.cApplicationAcl webIF = (BrineRen.ADK.Client.WebServiceIF.cApplicationAcl)objWebIF;
            this.ApplicationID = webIF.ApplicationID;
            this.AllowDeny = webIF.AllowDeny;
        }

        /// <summary>作成用入力情報のチェックメソッドです。</summary>
        /// <returns>なし</returns>
        /// <remarks>パッケージ内のクラスのプロパティ値をチェックします。</remarks>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_ParameterException">入力情報が規定値外の場合</exception>
        /// <version>  1.1.0  </version>
        public bool CheckInputItemForCreate()
        {
            // For example, a default-constructed instance fails here, because ApplicationID starts
            // null.
            if (this.ApplicationID == null)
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
        /// <version>  1.1.0  </version>
        public bool CheckInputItemForSet()
        {
            if (this.ApplicationID == null)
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
        /// <version>  1.1.0  </version>
        public bool CheckValueRange()
        {
            // A 16-character ApplicationID throws, and so does an empty string; null is left to
            // the CheckInputItem methods.
            if (this.ApplicationID != null)
            {
                if (this.ApplicationID.Length < 1 || 15 < this.ApplicationID.Length)
                {
                    throw new BrineRen.ADK.Common.BRAVOLIX_ParameterException(BrineRen.ADK.Client.Properties.Resources.ParamException04 + this.GetType().Name + ".ApplicationID");
                }
            }
            return (true);
        }
    }
}
