/*
 * Extends the DCA settings with a read-only DefaultFlag and an OverridePossible value, and copies
 * them to and from cDCAInfoEX280SR1. Each constructor chains to the matching base constructor and
 * then sets DefaultFlag to false and OverridePossible to -1. SetFromWebIF lets the base fill the
 * common fields before it reads the two new ones, while ConvertToWebIF copies every field itself
 * into a new cDCAInfoEX280SR1. The check methods delegate to the base and add a range check on
 * OverridePossible.
 */
using System;
using System.Xml.Serialization;
using BrineRen.ADK.Client;

using BrineRen.ADK.Client.WebServiceIF;
using BrineRen.ADK.Common;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// DCA情報クラス
    /// </summary>
    [Serializable]
    public class clsDCAInfoEX280SR1 : clsDCAInfo, ICSRCTask
    {
        #region コンストラクタ
        /// <summary>
        /// コンストラクタ（XMLSerialize用）
        /// </summary>
        public clsDCAInfoEX280SR1()
        {
            // 設定上書き可否
            _DefaultFlag = false;
            // -1 lies inside the accepted range of -1 to 1, so a newly built object passes
            // CheckValueRange.
            _OverridePossible = -1;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="ID">DCA管理ID</param>
        public clsDCAInfoEX280SR1(string ID)
            : base(ID)
        {
            // 設定上書き可否
            _DefaultFlag = false;
            _OverridePossible = -1;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="ID">DCA管理ID</param>
        /// <param name="Center">登録センターID</param>
        /// <param name="CheckInterval">データ収集周期</param>
        /// <param name="Name">名称</param>
        public clsDCAInfoEX280SR1(string ID, clsCenterID Center, int CheckInterval, string Name)
            : base(ID, Center, CheckInterval, Name)
        {
            // 設定上書き可否
            _DefaultFlag = false;
            _OverridePossible = -1;
        }
        #endregion

        #region プロパティ

        /// <summary>
        /// DefaultFlag has no setter, so outside code cannot change it. It changes only in the
        /// constructors and in SetFromWebIF, which writes this field directly.
        /// </summary>
        private bool _DefaultFlag;
        /// <summary>
        /// 設定上書きフラグ.
        /// true:運営管理側の操作により作成される場合
        /// false:上記以外の場合
        /// </summary>
        public bool DefaultFlag
        {
            get
            {
                return _DefaultFlag;
            }
        }

        /// <summary>
        /// The accepted values are -1, 0 and 1. A value such as 2 or -2 throws in CheckValueRange.
        /// </summary>
        private int _OverridePossible;
        /// <summary>
        /// ＤＣＡ設定上書き許可区分
        /// </summary>
        public int OverridePossible
        {
            set
            {
                _OverridePossible = value;
            }
            get
            {
                return _OverridePossible;
            }
        }
        #endregion

        #region ConvertToWebIF
        /// <summary>
        /// IFクラスに変換する
        /// </summary>
        /// <returns>インターフェース用インスタンス</returns>
        override public object ConvertToWebIF()
        {
            // This method builds the derived interface type and copies the base fields itself
            // instead of calling base.ConvertToWebIF. A field added to clsDCAInfo must therefore
            // also be added here.
            cDCAInfoEX280SR1 wkDCAInfoEX280SR1 = new cDCAInfoEX280SR1();

            // Entity基底クラスの値セット
            wkDCAInfoEX280SR1.Name = this.Name;
            wkDCAInfoEX280SR1.RegisterDate = this.RegisterDate;
            wkDCAInfoEX280SR1.RegisterUserID = this.RegisterUserID;
            wkDCAInfoEX280SR1.UpdateDate = this.UpdateDate;
            wkDCAInfoEX280SR1.UpdateUserID = this.UpdateUserID;
            wkDCAInfoEX280SR1.ERPID = this.ERPID;
            wkDCAInfoEX280SR1.Memo = this.Memo;

            // 実体値
            wkDCAInfoEX280SR1.ID = this.ID;
            if (this.Center != null)
            {
                wkDCAInfoEX280SR1.Center = (cCenterID)this.Center.ConvertToWebIF();
            }
            wkDCAInfoEX280SR1.CheckInterval = this.CheckInterval;
            wkDCAInfoEX280SR1.LastAccessTime = this.LastAccessTime;
            if (this.Address != null)
            {
                wkDCAInfoEX280SR1.Address = (cAddressInfo)this.Address.ConvertToWebIF();
            }
            if (this.Administrator != null)
            {
                wkDCAInfoEX280SR1.Administrator = (cSupportPersonInfo)this.Administrator.ConvertToWebIF();
            }
            if (this.SE != null)
            {
                wkDCAInfoEX280SR1.SE = (cSEID)this.SE.ConvertToWebIF();
            }
            wkDCAInfoEX280SR1.TimeZone = this.TimeZone;
            wkDCAInfoEX280SR1.Guid = this.Guid;
            wkDCAInfoEX280SR1.CollaboToolStatus = (eDCAStatus)this.CollaboToolStatus;
            wkDCAInfoEX280SR1.DCACommType = (eDCACommType)this.DCACommType;
            // DefaultFlag is sent through the interface even though this class offers no way to
            // set it.
            wkDCAInfoEX280SR1.DefaultFlag = this.DefaultFlag;
            wkDCAInfoEX280SR1.OverridePossible = this.OverridePossible;

            return wkDCAInfoEX280SR1;
        }
        #endregion

        #region SetFromWebIF
        /// <summary>
        /// IFクラスから値セット
        /// </summary>
        /// <param name="objWebIF">基底IFクラスインスタンス</param>
        override public void SetFromWebIF(object objWebIF)
        {
            // clsDCAInfoの値セットを行う
            base.SetFromWebIF(objWebIF);

            // The base call has already cast this object to cDCAInfo. Here it must also be a
            // cDCAInfoEX280SR1, otherwise InvalidCastException is thrown after the base fields
            // have been written.
            cDCAInfoEX280SR1 wkDCAInfoEX280SR1 = (cDCAInfoEX280SR1)objWebIF;
            // clsDCAInfoEX280SR1
            this.OverridePossible = wkDCAInfoEX280SR1.OverridePossible;
            // The backing field is written directly because DefaultFlag has no setter.
            this._DefaultFlag = wkDCAInfoEX280SR1.DefaultFlag;
        }
        #endregion

        // 必須入力・種別チェック
        #region CheckInputItemForCreate
        /// <summary>
        ///登録時必須入力・種別チェック（基底クラスもチェック）
        /// </summary>
        /// <returns>常にTrue</returns>
        /// <remarks>
        /// 基底のデータクラスの必須チェックと種別チェックを合わせて行う。
        /// それぞれの規定値は設計書の必須チェック一覧、データ種別チェック一覧に記載
        /// </remarks>
        public override bool CheckInputItemForCreate()
        {
            // Through virtual dispatch, the base method's call to CheckValueRange already reaches
            // this class's override. The call below runs the same checks a second time.
            base.CheckInputItemForCreate();

            this.CheckValueRange();

            return true;
        }
        #endregion

        #region CheckInputItemForSet
        /// <summary>
        ///更新時必須入力・種別チェック（基底クラスもチェック）
        /// </summary>
        /// <returns>常にTrue</returns>
        /// <remarks>
        /// 基底のデータクラスの必須チェックと種別チェックを合わせて行う。
        /// それぞれの規定値は設計書の必須チェック一覧、データ種別チェック一覧に記載
        /// </remarks>
        public override bool CheckInputItemForSet()
        {
            base.CheckInputItemForSet();

            this.CheckValueRange();

            return true;
        }
        #endregion

        #region CheckValueRange
        /// <summary>
        /// データ種別のチェック
        /// </summary>
        /// <returns>常にTrue</returns>
        /// <remarks>
        /// 異常時はBrineRen.ADK.Common.BRAVOLIX_ParameterExceptionをthrowする
        /// </remarks>
        public override bool CheckValueRange()
        {
            base.CheckValueRange();

            // This check runs after the base range checks, so an error in a base field is reported
            // first.
            if (this.OverridePossible < -1 || this.OverridePossible > 1)
            {
                throw new BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04 + this.GetType().Name + ".OverridePossible");
            }

            return true;
        }
        #endregion
    }
}
