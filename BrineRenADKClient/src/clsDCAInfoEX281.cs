/*
 * Adds DCA and plugin version strings to the DCA settings and copies them to and from
 * cDCAInfoEX281. Each constructor chains to the matching base constructor and then sets both
 * versions to an empty string. SetFromWebIF delegates down the chain, so clsDCAInfo and
 * clsDCAInfoEX280SR1 fill their fields from the same object before this class reads the two
 * versions. ConvertToWebIF instead copies the fields of every level into one new cDCAInfoEX281.
 * CheckValueRange also chains to the base, so checks run in base-to-derived order and the first
 * failure throws BRAVOLIX_ParameterException.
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
    public class clsDCAInfoEX281 : clsDCAInfoEX280SR1, ICSRCTask
    {
        #region コンストラクタ
        /// <summary>
        /// コンストラクタ（XMLSerialize用）
        /// </summary>
        public clsDCAInfoEX281()
        {
            // DCAバージョン
            _DCAVersion = string.Empty;
            // プラグインバージョン
            _PluginVersion = string.Empty;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="ID">DCA管理ID</param>
        public clsDCAInfoEX281(string ID)
            : base(ID)
        {
            // DCAバージョン
            _DCAVersion = string.Empty;
            // プラグインバージョン
            _PluginVersion = string.Empty;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="ID">DCA管理ID</param>
        /// <param name="Center">登録センターID</param>
        /// <param name="CheckInterval">データ収集周期</param>
        /// <param name="Name">名称</param>
        public clsDCAInfoEX281(string ID, clsCenterID Center, int CheckInterval, string Name)
            : base(ID, Center, CheckInterval, Name)
        {
            // DCAバージョン
            _DCAVersion = string.Empty;
            // プラグインバージョン
            _PluginVersion = string.Empty;
        }
        #endregion

        #region プロパティ
        /// <summary>
        /// The version starts as an empty string rather than null. Both null and empty pass
        /// CheckValueRange; only a length above 15 is refused.
        /// </summary>
        private string _DCAVersion;
        /// <summary>
        /// DCAバージョン
        /// </summary>
        public string DCAVersion
        {
            set
            {
                _DCAVersion = value;
            }
            get
            {
                return _DCAVersion;
            }
        }

        /// <summary>
        /// The same limit as DCAVersion applies: 15 characters pass and 16 throw.
        /// </summary>
        private string _PluginVersion;
        /// <summary>
        /// プラグインバージョン
        /// </summary>
        public string PluginVersion
        {
            set
            {
                _PluginVersion = value;
            }
            get
            {
                return _PluginVersion;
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
            // This method copies the fields of all three levels without calling
            // base.ConvertToWebIF. A field added to a base class therefore needs its own line here
            // as well.
            cDCAInfoEX281 wkDCAInfoEX281 = new cDCAInfoEX281();

            // Entity基底クラスの値セット
            wkDCAInfoEX281.Name = this.Name;
            wkDCAInfoEX281.RegisterDate = this.RegisterDate;
            wkDCAInfoEX281.RegisterUserID = this.RegisterUserID;
            wkDCAInfoEX281.UpdateDate = this.UpdateDate;
            wkDCAInfoEX281.UpdateUserID = this.UpdateUserID;
            wkDCAInfoEX281.ERPID = this.ERPID;
            wkDCAInfoEX281.Memo = this.Memo;

            // 実体値
            wkDCAInfoEX281.ID = this.ID;
            if (this.Center != null)
            {
                wkDCAInfoEX281.Center = (cCenterID)this.Center.ConvertToWebIF();
            }
            wkDCAInfoEX281.CheckInterval = this.CheckInterval;
            wkDCAInfoEX281.LastAccessTime = this.LastAccessTime;
            if (this.Address != null)
            {
                wkDCAInfoEX281.Address = (cAddressInfo)this.Address.ConvertToWebIF();
            }
            if (this.Administrator != null)
            {
                wkDCAInfoEX281.Administrator = (cSupportPersonInfo)this.Administrator.ConvertToWebIF();
            }
            if (this.SE != null)
            {
                wkDCAInfoEX281.SE = (cSEID)this.SE.ConvertToWebIF();
            }
            wkDCAInfoEX281.TimeZone = this.TimeZone;
            wkDCAInfoEX281.Guid = this.Guid;
            wkDCAInfoEX281.CollaboToolStatus = (eDCAStatus)this.CollaboToolStatus;
            wkDCAInfoEX281.DCACommType = (eDCACommType)this.DCACommType;
            // OverridePossible is copied as a plain int, so its -1 default goes out unchanged.
            wkDCAInfoEX281.OverridePossible = this.OverridePossible;
            wkDCAInfoEX281.DCAVersion = this.DCAVersion;
            wkDCAInfoEX281.PluginVersion = this.PluginVersion;

            return wkDCAInfoEX281;
        }
        #endregion

        #region SetFromWebIF
        /// <summary>
        /// IFクラスから値セット
        /// </summary>
        /// <param name="objWebIF">基底IFクラスインスタンス</param>
        override public void SetFromWebIF(object objWebIF)
        {
            // clsDCAInfoEX280SR1の値セットを行う
            base.SetFromWebIF(objWebIF);

            // The base calls have already cast this object to cDCAInfo and cDCAInfoEX280SR1. Here
            // it must also be a cDCAInfoEX281, otherwise InvalidCastException is thrown after all
            // base fields have been written.
            cDCAInfoEX281 wkDCAInfoEX281 = (cDCAInfoEX281)objWebIF;

            // clsDCAInfoEX281
            this.DCAVersion = wkDCAInfoEX281.DCAVersion;
            // A null version is copied as null, and CheckValueRange accepts null.
            this.PluginVersion = wkDCAInfoEX281.PluginVersion;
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
            // Through virtual dispatch, the base chain already calls this class's CheckValueRange.
            // The version checks therefore run inside the base call and again below.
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
            // As on create, the update checks reach this class's CheckValueRange through the base
            // chain before the call below runs it again.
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
            // The base chain runs the clsDCAInfo checks and then the OverridePossible check, both
            // before the version lengths are tested.
            base.CheckValueRange();

            // The null test comes first so that Length is never read on a missing version; for
            // example, a 16-character DCAVersion throws.
            if (this.DCAVersion != null && this.DCAVersion.Length > 15)
            {
                throw new BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04 + this.GetType().Name + ".DCAVersion");
            }

            if (this.PluginVersion != null && this.PluginVersion.Length > 15)
            {
                throw new BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04 + this.GetType().Name + ".PluginVersion");
            }

            return true;
        }
        #endregion
    }
}
