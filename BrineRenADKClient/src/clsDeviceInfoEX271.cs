/*
 * Extends the clsDeviceInfoEX260 device record with one optional clsDeviceDCAInfo and carries the
 * whole record to and from the web service form cDeviceInfoEX271. ConvertToWebIF copies every
 * inherited field and nested identifier itself instead of calling the parent, then adds the
 * converted DCAInfo. SetFromWebIF lets the parent read its fields from the same object first and
 * only then adds DCAInfo. The interface methods are declared new, so they hide the parent
 * versions: a call through a clsDeviceInfoEX260 reference runs the parent code and never sees
 * DCAInfo.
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
    /// 変更履歴：	2012/7/17   新規作成
    /// </summary>
    [Serializable()]
    public class clsDeviceInfoEX271
        : clsDeviceInfoEX260, ICSRCTask
    {
        #region 変数

        /// <summary>
        /// Optional. Null means no clsDeviceDCAInfo is attached, and every method here skips it
        /// when null.
        /// </summary>
        private clsDeviceDCAInfo _DCAInfo;
        #endregion
        #region コンストラクタ

        /// <summary>
        /// base() initializes the inherited fields; this constructor only adds the null DCAInfo.
        /// </summary>
        public clsDeviceInfoEX271() : base()
        {
            // すべてのメンバーを初期化する
            // 初期化値ルールは以下のとおりです。
            // 	String型：null
            // 	INT型：-1
            // 	オブジェクト型：null
            // 	日付型：DateTime.MinValue
            // 	SByte型：-1

            //自クラス項目
            _DCAInfo = null;
        }

        /// <summary>
        /// 機器情報（デバイス情報）クラスのコンストラクタ
        /// </summary>
        /// <param name="id">デバイスID</param>
        /// <param name="center">センター情報</param>
        /// <param name="comserver">通信サーバー情報</param>
        /// <param name="customer">お客様情報</param>
        /// <param name="productID">機種ID</param>
        public clsDeviceInfoEX271(string id, clsCenterID center, clsComServerID comserver, clsCustomerID customer, String productID)
            : base(id, center, comserver, customer, productID)
        {
            this._DCAInfo = null;
        }

        /// <summary>
        /// 機器情報（デバイス情報）クラスのコンストラクタ
        /// </summary>
        /// <param name="id">デバイスID</param>
        /// <param name="center">センター情報</param>
        /// <param name="comserver">通信サーバー情報</param>
        /// <param name="customer">お客様情報</param>
        /// <param name="deviceType">デバイスタイプ</param>
        public clsDeviceInfoEX271(string id, clsCenterID center, clsComServerID comserver, clsCustomerID customer, int deviceType)
            : base(id, center, comserver, customer, deviceType)
        {
            this._DCAInfo = null;
        }

        #endregion

        #region プロパティ

        /// <summary>DCAを使用した機器情報</summary>
        public clsDeviceDCAInfo DCAInfo
        {
            get { return _DCAInfo; }
            set { _DCAInfo = value; }
        }
        #endregion

        #region ICSRCビジネスロジックインターフェース実装メソッド

        /// <summary>
        /// アプリケーションが使用しやすいフォーマットからWEBサービスが使用するフォーマットに
        /// クラス内容を変換する（主にWEBサービスに表示する際に使用）
        /// </summary>
        public new object ConvertToWebIF()
        {
            // Built from scratch, so any field added to clsDeviceInfoEX260 must also be copied
            // here and in each subclass that repeats this list.
            cDeviceInfoEX271 objWebIF = new cDeviceInfoEX271();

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
            // CommType and Encryption cross by integer cast, so their enum numbers must match on
            // both sides.
            objWebIF.CommType = (eCommType)this.CommType;
            objWebIF.DevicePhoneNumber = this.DevicePhoneNumber;
            objWebIF.DeviceEmail = this.DeviceEmail;
            objWebIF.Encryption = (eEncryption)this.Encryption;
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
                // GetLength(0) is the array length, so an empty Choices gives an empty web array,
                // while a null Choices leaves the web array unassigned. Elements are converted in
                // order, so index 2 here becomes index 2 there, and a null element would throw
                // NullReferenceException.
                int iNum = this.Choices.GetLength(0);

                objWebIF.Choices = new cChoiceInfo[iNum];

                for (int i = 0; i < iNum; i++)
                {
                    objWebIF.Choices[i] = (cChoiceInfo)this.Choices[i].ConvertToWebIF();
                }
            }

            //**自クラス項目**
            if (this.DCAInfo != null)
            {
                // clsDeviceDCAInfo.ConvertToWebIF returns a cDeviceDCAInfo, which makes this cast
                // hold.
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
            // The parent fills its own fields from the same object first; the cast below then
            // requires objWebIF to be a cDeviceInfoEX271.
            base.SetFromWebIF(objWebIF);

            cDeviceInfoEX271 tmpWebIF = (cDeviceInfoEX271)objWebIF;

            //**自クラス項目**
            if (tmpWebIF.DCAInfo != null)
            {
                // A new clsDeviceDCAInfo replaces the current one only when the web side carries
                // DCAInfo; a null there keeps the current value.
                this.DCAInfo = new clsDeviceDCAInfo();
                this.DCAInfo.SetFromWebIF(tmpWebIF.DCAInfo);
            }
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

            // Reached only after the parent's create checks pass and this class's CheckValueRange
            // passes; that range check begins with the parent range check and then checks DCAInfo.
            // The DCAID requirement of DCAInfo is not applied, because only its range check is
            // called.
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

            // Same order as the create path: a present DCAInfo is range-checked, but its DCAID may
            // be null.
            return true;
        }

        /// <summary>
        /// 値の範囲チェックを行う
        /// </summary>
        public new bool CheckValueRange()
        {
            // 親クラスの範囲チェックを行う
            base.CheckValueRange();

            // ■本クラスの範囲チェック
            //**自クラス項目**
            if (this.DCAInfo != null)
            {
                // DCAInfo.CheckValueRange skips its DCAID when null, so an attached DCAInfo with
                // every field at its sentinel passes.
                this.DCAInfo.CheckValueRange();
            }
            return true;
        }
    }
    #endregion
}
