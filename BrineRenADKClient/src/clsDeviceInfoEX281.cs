/*
 * Adds three tandem fields to the clsDeviceInfoEX271 record and carries them to and from
 * cDeviceInfoEX281. ConvertToWebIF again builds the web object from scratch, copying the inherited
 * fields, the tandem fields, nested identifiers, Choices and DCAInfo. SetFromWebIF lets
 * clsDeviceInfoEX271 handle everything it knows, including DCAInfo, and then copies the tandem
 * fields. CheckValueRange runs the inherited checks and then applies a 16-character limit to both
 * tandem strings and a 0 to 2 range to TandemType. Because the methods hide rather than override,
 * the parent's validation never reaches these tandem checks; only the calls made in this class do.
 */
using System;
using BrineRen.ADK.Common;
using BrineRen.ADK.Client.WebServiceIF;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// デバイス情報クラス
    /// 
    /// アプリケーション間でデバイス情報及び処理結果を送受信するために使用するクラス
    /// 
    /// 変更履歴：	2010/03/28 new USER-0
    /// </summary>
    [Serializable()]
    public class clsDeviceInfoEX281
        : clsDeviceInfoEX271, ICSRCTask
    {
        #region 変数

        private String _TandemGroupNumber;
        /// <summary>
        /// Signed byte so that -1 can mark the type as not set, which the range check accepts.
        /// </summary>
        private SByte _TandemType;
        private String _TandemPairSerialNO;
        #endregion
        #region コンストラクタ

        /// <summary>
        /// The parameterless base chain initializes the inherited fields; only the tandem fields
        /// are set here, all to their sentinels.
        /// </summary>
        public clsDeviceInfoEX281()
            : base()
        {
            // すべてのメンバーを初期化する
            // 初期化値ルールは以下のとおりです。
            // 	String型：null
            // 	INT型：-1
            // 	オブジェクト型：null
            // 	日付型：DateTime.MinValue
            // 	SByte型：-1

            //自クラス項目
            _TandemGroupNumber = null;
            _TandemPairSerialNO = null;
            // The explicit -1 matters: left at the SByte default of 0, TandemType would read as a
            // chosen value instead of not set.
            _TandemType = -1;
        }

        /// <summary>
        /// 機器情報（デバイス情報）クラスのコンストラクタ
        /// </summary>
        /// <param name="id">デバイスID</param>
        /// <param name="center">センター情報</param>
        /// <param name="comserver">通信サーバー情報</param>
        /// <param name="customer">お客様情報</param>
        /// <param name="productID">機種ID</param>
        public clsDeviceInfoEX281(string id, clsCenterID center, clsComServerID comserver, clsCustomerID customer, String productID)
            : base(id, center, comserver, customer, productID)
        {
            // Each constructor resets the tandem fields itself, because the base constructors it
            // chains to only set inherited fields.
            this._TandemGroupNumber = null;
            this._TandemPairSerialNO = null;
            this._TandemType = -1;
        }

        /// <summary>
        /// 機器情報（デバイス情報）クラスのコンストラクタ
        /// </summary>
        /// <param name="id">デバイスID</param>
        /// <param name="center">センター情報</param>
        /// <param name="comserver">通信サーバー情報</param>
        /// <param name="customer">お客様情報</param>
        /// <param name="deviceType">デバイスタイプ</param>
        public clsDeviceInfoEX281(string id, clsCenterID center, clsComServerID comserver, clsCustomerID customer, int deviceType)
            : base(id, center, comserver, customer, deviceType)
        {
            this._TandemGroupNumber = null;
            this._TandemPairSerialNO = null;
            this._TandemType = -1;
        }

        #endregion

        #region プロパティ

        /// <summary>タンデムグループ番号</summary>
        public String TandemGroupNumber
        {
            get { return _TandemGroupNumber; }
            set { _TandemGroupNumber = value; }
        }

        /// <summary>タンデム種別</summary>
        public SByte TandemType
        {
            get { return _TandemType; }
            set { _TandemType = value; }
        }

        /// <summary>タンデムペア機器製造番号</summary>
        public String TandemPairSerialNO
        {
            get { return _TandemPairSerialNO; }
            set { _TandemPairSerialNO = value; }
        }
        #endregion

        #region ICSRCビジネスロジックインターフェース実装メソッド

        /// <summary>
        /// アプリケーションが使用しやすいフォーマットからWEBサービスが使用するフォーマットに
        /// クラス内容を変換する（主にWEBサービスに表示する際に使用）
        /// </summary>
        public new object ConvertToWebIF()
        {
            // Does not call clsDeviceInfoEX271.ConvertToWebIF, so every inherited field is listed
            // again and must be kept in step with the parent's list.
            cDeviceInfoEX281 objWebIF = new cDeviceInfoEX281();

            //**親クラス項目**
            objWebIF.Name = this.Name;
            objWebIF.RegisterDate = this.RegisterDate;
            objWebIF.RegisterUserID = this.RegisterUserID;
            objWebIF.UpdateDate = this.UpdateDate;
            objWebIF.UpdateUserID = this.UpdateUserID;
            objWebIF.ERPID = this.ERPID;
            objWebIF.Memo = this.Memo;
            objWebIF.ID = this.ID;
            objWebIF.ProductID = this.ProductID;
            objWebIF.PartsNumber = this.PartsNumber;
            objWebIF.SerialNumber = this.SerialNumber;
            objWebIF.ControllerID = this.ControllerID;
            objWebIF.PHSSerialNumber = this.PHSSerialNumber;
            objWebIF.ClosingDay = this.ClosingDay;
            objWebIF.ModemName = this.ModemName;
            objWebIF.MountDate = this.MountDate;
            objWebIF.MountArea = this.MountArea;
            objWebIF.DeviceType = this.DeviceType;
            objWebIF.FirstInitConnectionDate = this.FirstInitConnectionDate;
            objWebIF.LatestReceiveDate = this.LatestReceiveDate;
            objWebIF.LatestTotalCount = this.LatestTotalCount;
            objWebIF.LatestTotalPrint = this.LatestTotalPrint;
            objWebIF.CommType = (eCommType)this.CommType;
            objWebIF.DevicePhoneNumber = this.DevicePhoneNumber;
            objWebIF.DeviceEmail = this.DeviceEmail;
            objWebIF.Encryption = (eEncryption)this.Encryption;

            //**自クラス項目**
            objWebIF.TandemGroupNumber = this.TandemGroupNumber;
            // Tandem values are copied as they are, including null and -1.
            objWebIF.TandemPairSerialNO = this.TandemPairSerialNO;
            objWebIF.TandemType = this.TandemType;

            //共通
            objWebIF.Segment = this.Segment;

            // センター情報
            if (this.Center != null)
            {
                objWebIF.Center = (cCenterID)this.Center.ConvertToWebIF();
            }

            // 通信サーバー情報
            if (this.ComServer != null)
            {
                objWebIF.ComServer = (cComServerID)this.ComServer.ConvertToWebIF();
            }

            // お客様情報
            if (this.Customer != null)
            {
                objWebIF.Customer = (cCustomerID)this.Customer.ConvertToWebIF();
            }

            // 部門情報
            if (this.CustomerDepartment != null)
            {
                objWebIF.CustomerDepartment = (cDepartmentID)this.CustomerDepartment.ConvertToWebIF();
            }

            // 営業所情報
            if (this.SalesOffice != null)
            {
                objWebIF.SalesOffice = (cOfficeID)this.SalesOffice.ConvertToWebIF();
            }

            // サービス拠点情報
            if (this.ServiceOffice != null)
            {
                objWebIF.ServiceOffice = (cOfficeID)this.ServiceOffice.ConvertToWebIF();
            }

            // SE情報
            if (this.SE != null)
            {
                objWebIF.SE = (cSEID)this.SE.ConvertToWebIF();
            }

            // オプション項目
            if (this.Choices != null)
            {
                // Same element-by-element conversion as the parent; a null Choices leaves the web
                // array unassigned.
                int iNum = this.Choices.GetLength(0);

                objWebIF.Choices = new cChoiceInfo[iNum];

                for (int i = 0; i < iNum; i++)
                {
                    objWebIF.Choices[i] = (cChoiceInfo)this.Choices[i].ConvertToWebIF();
                }
            }

            // DCA情報
            if (this.DCAInfo != null)
            {
                // DCAInfo is inherited from clsDeviceInfoEX271 and converted the same way here.
                objWebIF.DCAInfo = (cDeviceDCAInfo)this.DCAInfo.ConvertToWebIF();
            }
            return objWebIF;
        }

        /// <summary>
        /// WEBサービスが使用するフォーマットからアプリケーションが使用しやすいフォーマットに
        /// クラス内容を変換する（主にWEBサービスから受け取った情報をセットする場合に使用）
        /// </summary>
        public new void SetFromWebIF(object objWebIF)
        {
            // base is clsDeviceInfoEX271, whose SetFromWebIF fills the inherited fields and
            // DCAInfo from this same object before the tandem fields are read.
            base.SetFromWebIF(objWebIF);

            cDeviceInfoEX281 tmpWebIF = (cDeviceInfoEX281)objWebIF;

            //**自クラス項目**
            this.TandemGroupNumber = tmpWebIF.TandemGroupNumber;
            // Unlike DCAInfo, the tandem fields are overwritten even when the web side holds null
            // or -1.
            this.TandemPairSerialNO = tmpWebIF.TandemPairSerialNO;
            this.TandemType = tmpWebIF.TandemType;
        }

        /// <summary>
        /// ビジネスロジックが実行可能かどうかの入力項目のチェックを行う（登録時用）
        /// </summary>
        public new bool CheckInputItemForCreate()
        {
            // 親クラスの入力チェックも行う
            base.CheckInputItemForCreate();

            // 値の範囲チェックを行う
            CheckValueRange();

            // The base create check runs clsDeviceInfoEX271's own range check, not this one,
            // because hidden methods bind to the class that declares them. The explicit
            // CheckValueRange call is what brings in the tandem limits.
            return true;
        }

        /// <summary>
        /// ビジネスロジックが実行可能かどうかの入力項目のチェックを行う（変更時用）
        /// </summary>
        public new bool CheckInputItemForSet()
        {
            // 親クラスの入力チェックも行う
            base.CheckInputItemForSet();

            // 値の範囲チェックを行う
            CheckValueRange();

            // Same sequence for the set path: parent checks first, then the range check that
            // includes the tandem fields.
            return true;
        }

        /// <summary>
        /// 値の範囲チェックを行う
        /// </summary>
        public new bool CheckValueRange()
        {
            // 親クラスの範囲チェックを行う
            base.CheckValueRange();

            //**自クラス項目**
            // タンデムグループ番号：最大長16のString型
            if (this.TandemGroupNumber != null)
            {
                // The limit is 16 characters: a 16-character group number passes and a
                // 17-character one throws.
                if (this.TandemGroupNumber.Length > 16)
                {
                    throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".TandemGroupNumber");
                }
            }
            // タンデム種別：0-2の範囲
            if (this.TandemType != -1)
            {
                // -1 skips the check; 0, 1 and 2 pass, while 3, for example, throws.
                if (this.TandemType < 0 || this.TandemType > 2)
                {
                    throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".TandemType");
                }
            }
            // タンデムペア機器製造番号：最大長16のString型
            if (this.TandemPairSerialNO != null)
            {
                // Same 16-character limit as the group number. The two tandem strings are not
                // compared with each other or with SerialNumber.
                if (this.TandemPairSerialNO.Length > 16)
                {
                    throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".TandemPairSerialNO");
                }
            }
            // The inherited checks run before these, so a bad inherited field is reported ahead of
            // any tandem field.
            return true;
        }
    }
    #endregion
}
