/*
 * Holds the settings of one DCA on the client side and copies them to and from the web-service
 * interface object cDCAInfo. The constructors mark fields as unset: null for references, -1 for
 * CheckInterval and TimeZone, DateTime.MinValue for LastAccessTime and NOTSELECTED for the enums.
 * The range checks skip null and -1, so an unset value is not reported as out of range.
 * ConvertToWebIF and SetFromWebIF copy the base entity fields first and then the DCA fields, and
 * each nested entity is handled by its own conversion method. Before a create or an update,
 * CheckInputItemForCreate or CheckInputItemForSet checks the required fields and then calls
 * CheckValueRange, which throws BRAVOLIX_ParameterException on the first bad value.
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
    public class clsDCAInfo : clsEntityInfo, ICSRCTask
    {
        #region コンストラクタ
        /// <summary>
        /// コンストラクタ（XMLSerialize用）
        /// </summary>
        public clsDCAInfo()
        {
            // DCA管理ID
            _ID = null;
            // 登録センターID
            _Center = null;
            // データ収集周期
            _CheckInterval = -1;
            // 最新アクセス日時
            _LastAccessTime = System.DateTime.MinValue;
            // DCA住所情報
            _Address = null;
            // DCA管理者
            _Administrator = null;
            // 担当SE
            _SE = null;
            // タイムゾーン
            _TimeZone = -1;
            // DCAのGUID
            _Guid = null;
            // 連携ツールステータス
            _CollaboToolStatus = enumDCAStatus.NOTSELECTED;
            // DCA通信方式
            _DCACommType = enumDCACommType.NOTSELECTED;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="ID">DCA管理ID</param>
        public clsDCAInfo(string ID)
        {
            // DCA管理ID
            _ID = ID;

            // 登録センターID
            _Center = null;

            // データ収集周期
            _CheckInterval = -1;

            // 最新アクセス日時
            _LastAccessTime = System.DateTime.MinValue;

            // DCA住所情報
            _Address = null;

            // DCA管理者
            _Administrator = null;

            // 担当SE
            _SE = null;

            // タイムゾーン
            _TimeZone = -1;

            // DCAのGUID
            _Guid = null;

            // 連携ツールステータス
            _CollaboToolStatus = enumDCAStatus.NOTSELECTED;

        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="ID">DCA管理ID</param>
        /// <param name="Center">登録センターID</param>
        /// <param name="CheckInterval">データ収集周期</param>
        /// <param name="Name">名称</param>
        public clsDCAInfo(string ID, clsCenterID Center, int CheckInterval, string Name)
        {
            // _Name is a field of the base entity class. ID, Center and CheckInterval come from
            // the arguments, and every other field gets the same unset marker as in the
            // parameterless constructor. CheckInterval is stored as given, so a value outside 1 to
            // 99999999 is rejected only later by the checks.
            _Name = Name;

            // DCA管理ID
            _ID = ID;

            // 登録センターID
            _Center = Center;

            // データ収集周期
            _CheckInterval = CheckInterval;

            // 最新アクセス日時
            _LastAccessTime = System.DateTime.MinValue;

            // DCA住所情報
            _Address = null;

            // DCA管理者
            _Administrator = null;

            // 担当SE
            _SE = null;

            // タイムゾーン
            _TimeZone = -1;

            // DCAのGUID
            _Guid = null;

            // 連携ツールステータス
            _CollaboToolStatus = enumDCAStatus.NOTSELECTED;

            // DCA通信種別
            _DCACommType = enumDCACommType.NOTSELECTED;

        }
        #endregion

        #region プロパティ
        /// <summary>
        /// Required by both the create check and the update check. CheckValueRange allows at most
        /// 15 characters: a 15-character ID passes and a 16-character ID throws.
        /// </summary>
        private string _ID;
        /// <summary>
        /// DCA管理ID
        /// </summary>
        public string ID
        {
            set
            {
                _ID = value;
            }
            get
            {
                return _ID;
            }
        }

        /// <summary>
        /// Required on create only. When it is set, its own CheckValueRange runs inside this
        /// class's CheckValueRange.
        /// </summary>
        private clsCenterID _Center;
        /// <summary>
        /// 登録センター
        /// </summary>
        public clsCenterID Center
        {
            set
            {
                _Center = value;
            }
            get
            {
                return _Center;
            }
        }

        /// <summary>
        /// -1 means not set. CheckValueRange skips -1, but CheckInputItemForCreate rejects it
        /// because every value below 1 fails there.
        /// </summary>
        private int _CheckInterval;
        /// <summary>
        /// データ収集周期
        /// </summary>
        public int CheckInterval
        {
            set
            {
                _CheckInterval = value;
            }
            get
            {
                return _CheckInterval;
            }
        }

        /// <summary>
        /// DateTime.MinValue marks a time that has not been set. None of the checks in this class
        /// looks at this field.
        /// </summary>
        private System.DateTime _LastAccessTime;
        /// <summary>
        /// 最新アクセス日時
        /// </summary>
        public System.DateTime LastAccessTime
        {
            set
            {
                _LastAccessTime = value;
            }
            get
            {
                return _LastAccessTime;
            }
        }

        /// <summary>
        /// Optional. When non-null it is validated by its own CheckValueRange, and in both
        /// directions it is converted through its own methods.
        /// </summary>
        private clsAddressInfo _Address;
        /// <summary>
        /// DCA住所情報
        /// </summary>
        public clsAddressInfo Address
        {
            set
            {
                _Address = value;
            }
            get
            {
                return _Address;
            }
        }

        private clsSupportPersonInfo _Administrator;
        /// <summary>
        /// DCA管理者
        /// </summary>
        public clsSupportPersonInfo Administrator
        {
            set
            {
                _Administrator = value;
            }
            get
            {
                return _Administrator;
            }
        }

        private clsSEID _SE;
        /// <summary>
        /// 担当SE
        /// </summary>
        public clsSEID SE
        {
            set
            {
                _SE = value;
            }
            get
            {
                return _SE;
            }
        }

        /// <summary>
        /// -1 means not set. Any other value must lie between -780 and 780 inclusive, so 781 or
        /// -781 throws in CheckValueRange.
        /// </summary>
        private int _TimeZone;
        /// <summary>
        /// タイムゾーン
        /// </summary>
        public int TimeZone
        {
            set
            {
                _TimeZone = value;
            }
            get
            {
                return _TimeZone;
            }
        }

        /// <summary>
        /// No check in this class looks at this value. It is copied unchanged in both conversion
        /// directions.
        /// </summary>
        private string _Guid;
        /// <summary>
        /// DCAのＧＵＩＤ
        /// </summary>
        public string Guid
        {
            set
            {
                _Guid = value;
            }
            get
            {
                return _Guid;
            }
        }

        /// <summary>
        /// This value crosses the interface as a numeric cast to eDCAStatus, so the two enums must
        /// keep matching numeric values.
        /// </summary>
        private enumDCAStatus _CollaboToolStatus;
        /// <summary>
        /// 連携ツールステータス
        /// </summary>
        public enumDCAStatus CollaboToolStatus
        {
            set
            {
                _CollaboToolStatus = value;
            }
            get
            {
                return _CollaboToolStatus;
            }
        }

        private enumDCACommType _DCACommType;
        /// <summary>
        /// DCA通信種別
        /// </summary>
        public enumDCACommType DCACommType
        {
            set
            {
                _DCACommType = value;
            }
            get
            {
                return _DCACommType;
            }
        }
        #endregion

        #region ConvertToWebIF
        /// <summary>
        /// IFクラスに変換する
        /// </summary>
        /// <returns>インターフェース用インスタンス</returns>
        virtual public object ConvertToWebIF()
        {
            // Each call builds a new interface object from the current field values. Later changes
            // to this entity's fields do not change an object that was already returned.
            cDCAInfo wkDCAInfo = new cDCAInfo();

            // Entity基底クラスの値セット
            wkDCAInfo.Name = this.Name;
            wkDCAInfo.RegisterDate = this.RegisterDate;
            wkDCAInfo.RegisterUserID = this.RegisterUserID;
            wkDCAInfo.UpdateDate = this.UpdateDate;
            wkDCAInfo.UpdateUserID = this.UpdateUserID;
            wkDCAInfo.ERPID = this.ERPID;
            wkDCAInfo.Memo = this.Memo;

            // 実体値
            wkDCAInfo.ID = this.ID;
            // A null Center is not converted, because calling ConvertToWebIF on null would throw;
            // the interface field is simply left unassigned.
            if (this.Center != null)
            {
                wkDCAInfo.Center = (cCenterID)this.Center.ConvertToWebIF();
            }
            // CheckInterval and TimeZone are copied as they are, so an unset -1 reaches the
            // interface as -1.
            wkDCAInfo.CheckInterval = this.CheckInterval;
            wkDCAInfo.LastAccessTime = this.LastAccessTime;
            if (this.Address != null)
            {
                wkDCAInfo.Address = (cAddressInfo)this.Address.ConvertToWebIF();
            }
            if (this.Administrator != null)
            {
                wkDCAInfo.Administrator = (cSupportPersonInfo)this.Administrator.ConvertToWebIF();
            }
            if (this.SE != null)
            {
                wkDCAInfo.SE = (cSEID)this.SE.ConvertToWebIF();
            }
            wkDCAInfo.TimeZone = this.TimeZone;
            wkDCAInfo.Guid = this.Guid;
            // Enum casts convert by numeric value, not by name. A value with no named match in the
            // target enum still passes through as a number.
            wkDCAInfo.CollaboToolStatus = (eDCAStatus)this.CollaboToolStatus;
            wkDCAInfo.DCACommType = (eDCACommType)this.DCACommType;

            // The result is returned as object, so the caller has to cast it back to cDCAInfo.
            return wkDCAInfo;
        }
        #endregion

        #region SetFromWebIF
        /// <summary>
        /// IFクラスから値セット
        /// </summary>
        /// <param name="objWebIF">基底IFクラスインスタンス</param>
        virtual public void SetFromWebIF(object objWebIF)
        {
            // Entityの値セット（バリデーションしない）
            cDCAInfo wkDCAInfo = (cDCAInfo)objWebIF;

            // Entity基底クラスの値セット
            this.Name = wkDCAInfo.Name;
            this.RegisterDate = wkDCAInfo.RegisterDate;
            this.RegisterUserID = wkDCAInfo.RegisterUserID;
            this.UpdateDate = wkDCAInfo.UpdateDate;
            this.UpdateUserID = wkDCAInfo.UpdateUserID;
            this.ERPID = wkDCAInfo.ERPID;
            this.Memo = wkDCAInfo.Memo;

            // 実体値
            this.ID = wkDCAInfo.ID;
            // A new clsCenterID is created and filled, so this entity never shares the interface
            // object's nested instance. When the incoming Center is null, the current Center is
            // kept rather than cleared.
            if (wkDCAInfo.Center != null)
            {
                this.Center = new clsCenterID();
                this.Center.SetFromWebIF(wkDCAInfo.Center);
            }
            this.CheckInterval = wkDCAInfo.CheckInterval;
            this.LastAccessTime = wkDCAInfo.LastAccessTime;
            // Address, Administrator and SE follow the same rule as Center: they are replaced only
            // when the interface object carries a value.
            if (wkDCAInfo.Address != null)
            {
                this.Address = new clsAddressInfo();
                this.Address.SetFromWebIF(wkDCAInfo.Address);
            }
            if (wkDCAInfo.Administrator != null)
            {
                this.Administrator = new clsSupportPersonInfo();
                this.Administrator.SetFromWebIF(wkDCAInfo.Administrator);
            }
            if (wkDCAInfo.SE != null)
            {
                this.SE = new clsSEID();
                this.SE.SetFromWebIF(wkDCAInfo.SE);
            }
            this.TimeZone = wkDCAInfo.TimeZone;
            this.Guid = wkDCAInfo.Guid;
            // These casts are the reverse of the numeric enum casts in ConvertToWebIF.
            this.CollaboToolStatus = (enumDCAStatus)wkDCAInfo.CollaboToolStatus;
            this.DCACommType = (enumDCACommType)wkDCAInfo.DCACommType;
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
        virtual public bool CheckInputItemForCreate()
        {
            // The base entity checks run first, so a failure there throws before any DCA field is
            // examined.
            base.CheckInputItemForCreate();

            // ID and Center are required only here. CheckInputItemForSet requires ID but not
            // Center.
            if (this.ID == null)
            {
                throw new BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException05 + this.GetType().Name);
            }
            if (this.Center == null)
            {
                throw new BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException05 + this.GetType().Name);
            }
            // CheckInterval is checked directly so that the -1 marker, which CheckValueRange
            // skips, is refused on create. For example, -1 and 0 throw, while 1 and 99999999 pass.
            if (this.CheckInterval < 1 || this.CheckInterval > 99999999)
            {
                throw new BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04 + this.GetType().Name + ".CheckInterval");
            }

            // CheckValueRange is virtual, so on a subclass instance this call runs the subclass
            // override, which adds that class's own field checks.
            this.CheckValueRange();

            // Every failure throws, so true is the only value that can be returned.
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
        virtual public bool CheckInputItemForSet()
        {
            // An update requires only ID. Center and CheckInterval may stay unset because
            // CheckValueRange skips null and -1.
            base.CheckInputItemForSet();

            if(this.ID == null)
            {
                throw new BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException05 + this.GetType().Name);
            }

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
        virtual public bool CheckValueRange()
        {
            // A null ID is skipped here, because whether ID is required is decided by the
            // CheckInputItem methods.
            if (this.ID != null)
            {
                if (this.ID.Length < 0 || this.ID.Length > 15)
                {
                    // The message is the resource text followed by the runtime type name and the
                    // field name. On a subclass it reads, for example, clsDCAInfoEX281.ID.
                    throw new BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04 + this.GetType().Name + ".ID");
                }
            }
            // Nested entities validate themselves, and null ones are skipped.
            if (this.Center != null)
            {
                this.Center.CheckValueRange();
            }
            if (this.CheckInterval != -1)
            {
                if (this.CheckInterval < 1 || this.CheckInterval > 99999999)
                {
                    throw new BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04 + this.GetType().Name + ".CheckInterval");
                }
            }
            if (this.Address != null)
            {
                this.Address.CheckValueRange();
            }
            if (this.Administrator != null)
            {
                this.Administrator.CheckValueRange();
            }
            if (this.SE != null)
            {
                this.SE.CheckValueRange();
            }
            // -1 is the unset marker for TimeZone.
            if (this.TimeZone != -1)
            {
                if (this.TimeZone < -780 || this.TimeZone > 780)
                {
                    throw new BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04 + this.GetType().Name + ".TimeZone");
                }
            }

            return true;
        }
        #endregion
    }
}
