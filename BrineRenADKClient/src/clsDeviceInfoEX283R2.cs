/*
 * Adds a CSRAConnected flag to the clsDeviceInfoEX281 record and carries it to and from
 * cDeviceInfoEX283R2. ConvertToWebIF builds the web object itself, repeating every inherited copy
 * step from clsDeviceInfoEX281 and then adding the flag. SetFromWebIF lets the parent chain fill
 * the inherited fields, tandem fields and DCAInfo from the same object before it reads the flag.
 * CheckValueRange accepts -1 as not set and otherwise only 0 or 1. Each interface method hides its
 * parent's, so code that holds this object through a parent type skips the flag in both conversion
 * and validation.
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
    /// 変更履歴：	2012/4/19   新規作成
    /// </summary>
    [Serializable()]
    public class clsDeviceInfoEX283R2
        : clsDeviceInfoEX281, ICSRCTask
    {
        #region 変数

        /// <summary>
        /// Signed byte so that -1 can mean not set; otherwise only 0 and 1 are valid.
        /// </summary>
        private SByte _CSRAConnected;
        #endregion
        #region コンストラクタ

        /// <summary>
        /// Leaves the inherited fields to the base chain and sets only the flag to its sentinel.
        /// </summary>
        public clsDeviceInfoEX283R2()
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
            _CSRAConnected = -1;
        }

        /// <summary>
        /// 機器情報（デバイス情報）クラスのコンストラクタ
        /// </summary>
        /// <param name="id">デバイスID</param>
        /// <param name="center">センター情報</param>
        /// <param name="comserver">通信サーバー情報</param>
        /// <param name="customer">お客様情報</param>
        /// <param name="productID">機種ID</param>
        public clsDeviceInfoEX283R2(string id, clsCenterID center, clsComServerID comserver, clsCustomerID customer, String productID)
            : base(id, center, comserver, customer, productID)
        {
            // Without this line the flag would start at 0, which the range check accepts as a real
            // value.
            this._CSRAConnected = -1;
        }

        /// <summary>
        /// 機器情報（デバイス情報）クラスのコンストラクタ
        /// </summary>
        /// <param name="id">デバイスID</param>
        /// <param name="center">センター情報</param>
        /// <param name="comserver">通信サーバー情報</param>
        /// <param name="customer">お客様情報</param>
        /// <param name="deviceType">デバイスタイプ</param>
        public clsDeviceInfoEX283R2(string id, clsCenterID center, clsComServerID comserver, clsCustomerID customer, int deviceType)
            : base(id, center, comserver, customer, deviceType)
        {
            this._CSRAConnected = -1;
        }

        #endregion

        #region プロパティ

        /// <summary>CSRA登録状況フラグ</summary>
        public SByte CSRAConnected
        {
            get { return _CSRAConnected; }
            set { _CSRAConnected = value; }
        }
        #endregion

        #region ICSRCビジネスロジックインターフェース実装メソッド

        /// <summary>
        /// アプリケーションが使用しやすいフォーマットからWEBサービスが使用するフォーマットに
        /// クラス内容を変換する（主にWEBサービスに表示する際に使用）
        /// </summary>
        public new object ConvertToWebIF()
        {
            // Built from scratch like the parent versions, so a field added to any ancestor needs
            // a copy line here too or it will be missing from this web object.
            cDeviceInfoEX283R2 objWebIF = new cDeviceInfoEX283R2();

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

            //**親クラス（親）項目**
            objWebIF.TandemGroupNumber = this.TandemGroupNumber;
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
                // Choices and DCAInfo go through the same null-guarded conversions as in
                // clsDeviceInfoEX281.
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
                objWebIF.DCAInfo = (cDeviceDCAInfo)this.DCAInfo.ConvertToWebIF();
            }

            //**インスタンスー項目(自クラス)**
            objWebIF.CSRAConnected = this.CSRAConnected;

            // The flag is copied last and unchanged, so -1 reaches the web side when the flag was
            // never set.
            return objWebIF;
        }

        /// <summary>
        /// WEBサービスが使用するフォーマットからアプリケーションが使用しやすいフォーマットに
        /// クラス内容を変換する（主にWEBサービスから受け取った情報をセットする場合に使用）
        /// </summary>
        public new void SetFromWebIF(object objWebIF)
        {
            // Runs clsDeviceInfoEX281.SetFromWebIF, which in turn runs clsDeviceInfoEX271's, so
            // the inherited fields are filled first from the same object.
            base.SetFromWebIF(objWebIF);

            // The cast requires objWebIF to be a cDeviceInfoEX283R2; any other type throws
            // InvalidCastException.
            cDeviceInfoEX283R2 tmpWebIF = (cDeviceInfoEX283R2)objWebIF;

            //*インスタンスー項目(自クラス)**
            this.CSRAConnected = tmpWebIF.CSRAConnected;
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

            // The base create check stops at clsDeviceInfoEX281's own range check. The flag is
            // validated only by this class's explicit CheckValueRange call made before this point.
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

            // Same sequence for the set path: parent checks first, then this CheckValueRange,
            // which includes the flag.
            return true;
        }

        /// <summary>
        /// 値の範囲チェックを行う
        /// </summary>
        public new bool CheckValueRange()
        {
            // 親クラスの範囲チェックを行う
            base.CheckValueRange();

            //**インスタンスー項目(自クラス)**
            // CSRA登録状況フラグ：0-1の範囲
            if (this.CSRAConnected != -1)
            {
                // The flag is tested against 0 and 1 directly, so 2 throws here even though
                // TandemType and DCAManageFlag accept 2.
                if (this.CSRAConnected != 0 && this.CSRAConnected != 1)
                {
                    throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".CSRAConnected");
                }
            }

            // Any failure reaches the caller as a BRAVOLIX_ParameterException whose message names the
            // failing property.
            return true;
        }
    }
    #endregion
}
