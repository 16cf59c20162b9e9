/*
 * Extends clsDeviceInfoEX2100 with four server-device fields and maps the record to and from the
 * web service's cDeviceInfoEX2100R1 type. The four fields are a third-party-device flag, a host
 * name, a location text and an IP address. ConvertToWebIF again copies every inherited property by
 * hand and then adds the four fields, so a field added to an ancestor's conversion must be
 * repeated here. SetFromWebIF runs the whole ancestor chain on the same web object before it reads
 * the four fields, so that object must also be castable to each ancestor's web type. The check
 * methods chain to clsDeviceInfoEX2100 and then run this class's CheckValueRange, which validates
 * only the inherited WWRSPF fields. As in the parent, the methods hide rather than override, so
 * the static type of the reference decides which version runs.
 */
using BrineRen.ADK.Common;
using BrineRen.ADK.Client.Properties;
using System;

namespace BrineRen.ADK.Client
{   
    /// <summary>
    /// ADK Ver2.10 パッケージ3対応_フィールド追加：サーバー機器管理
    /// @date 2013/01/06
    /// </summary>
    [Serializable]
    public class clsDeviceInfoEX2100R1 : clsDeviceInfoEX2100, ICSRCTask
    {
        #region Fields

        /// <summary>
        /// 第三者認証機器フラグ_フィールド
        /// </summary>
        private Boolean _ThirdDeviceFlag;

        /// <summary>
        /// 機器ホスト名_フィールド
        /// </summary>
        private String _DeviceHostName;

        /// <summary>
        /// 機器設置場所情報_フィールド
        /// </summary>
        private String _DeviceLocation;

        /// <summary>
        /// IPアドレス_フィールド
        /// </summary>
        private String _IPAddress;

        #endregion

        #region Constractor

        /// <summary>
        /// @date 2012/8/1 修正
        /// </summary>
        public clsDeviceInfoEX2100R1()
        {
            // false and null are the "not given" defaults; ConvertToWebIF sends them unchanged,
            // with no null handling for the three strings.
            _ThirdDeviceFlag = false;
            _DeviceHostName = null;
            _DeviceLocation = null;
            _IPAddress = null;
        }

        /// <summary>
        /// @date 2012/8/1 修正
        /// </summary>
        public clsDeviceInfoEX2100R1(string id, clsCenterID center, clsComServerID comserver, clsCustomerID customer, string productID)
            : base(id, center, comserver, customer, productID)
        {
            // Same defaults, set after the base constructor has applied the WWRSPF defaults of
            // clsDeviceInfoEX2100.
            _ThirdDeviceFlag = false;
            _DeviceHostName = null;
            _DeviceLocation = null;
            _IPAddress = null;
        }

        /// <summary>
        /// @date 2012/8/1 修正
        /// </summary>
        public clsDeviceInfoEX2100R1(string id, clsCenterID center, clsComServerID comserver, clsCustomerID customer, Int32 deviceType)
            : base(id, center, comserver, customer, deviceType)
        {
            // Device-type overload of the constructor above, with the same four defaults.
            _ThirdDeviceFlag = false;
            _DeviceHostName = null;
            _DeviceLocation = null;
            _IPAddress = null;
        }


        #endregion 

        #region Property

        /// <summary>
        /// ADK Ver2.10 パッケージ3対応_プロパティ追加：サーバー機器管理
        /// @date 2013/01/07
        /// </summary>
        /// <summary>
        /// 第三者認証機器フラグ
        /// </summary>
        public Boolean ThirdDeviceFlag
        {
            get
            {
                return _ThirdDeviceFlag;
            }
            set
            {
                // Stored as given; neither this setter nor CheckValueRange restricts the value.
                _ThirdDeviceFlag = value;
            }
        }
        /// <summary>
        /// 機器ホスト名
        /// </summary>
        public String DeviceHostName
        {
            set 
            {
                // Any string, including null or empty, is accepted, and nothing in this class
                // checks its format.
                _DeviceHostName = value;
            }
            get 
            {
                return _DeviceHostName; 
            }
        }

        /// <summary>
        /// 機器設置場所情報
        /// </summary>
        public String DeviceLocation
        {
            set
            {
                // Free text, stored as is and sent unchanged by ConvertToWebIF.
                _DeviceLocation = value;
            }
            get 
            {
                return _DeviceLocation;
            }
        }
        /// <summary>
        /// IPアドレス
        /// </summary>
        public String IPAddress
        {
            set
            {
                // Held as plain text; no parsing or address-format check happens here or in
                // CheckValueRange, so the value reaches the web object exactly as set.
                _IPAddress = value;
            }
            get 
            {
                return _IPAddress; 
            }
        }
        #endregion

        #region Public Method

        /// <summary>
        ///  WebServiceIF変換
        /// @date 2012/8/1 修正
        /// </summary>
        public object ConvertToWebIF()
        {
            // This method does not reuse clsDeviceInfoEX2100.ConvertToWebIF, whose result is
            // created as a plain cDeviceInfoEX2100 and so cannot be cast to cDeviceInfoEX2100R1 to
            // receive the four fields added below.
            WebServiceIF.cDeviceInfoEX2100R1 objDeviceInfoEX2100R1 = new WebServiceIF.cDeviceInfoEX2100R1();

            #region Fieldsに設定したデータを返却クラスにセットする

            //Name
            objDeviceInfoEX2100R1.Name = Name;
            //RegisterDate
            objDeviceInfoEX2100R1.RegisterDate = RegisterDate;
            //RegisterUserID
            objDeviceInfoEX2100R1.RegisterUserID = RegisterUserID;
            //UpdateDate
            objDeviceInfoEX2100R1.UpdateDate = UpdateDate;
            //UpdateUserID
            objDeviceInfoEX2100R1.UpdateUserID = UpdateUserID;
            //ERPID
            objDeviceInfoEX2100R1.ERPID = ERPID;
            //Memo
            objDeviceInfoEX2100R1.Memo = Memo;

            //ID 
            objDeviceInfoEX2100R1.ID = ID;
            //ProductID
            objDeviceInfoEX2100R1.ProductID = ProductID;
            //PartsNumber
            objDeviceInfoEX2100R1.PartsNumber = PartsNumber;
            //SerialNumber
            objDeviceInfoEX2100R1.SerialNumber = SerialNumber;
            //ControllerID
            objDeviceInfoEX2100R1.ControllerID = ControllerID;
            //PHSSerialNumber
            objDeviceInfoEX2100R1.PHSSerialNumber = PHSSerialNumber;
            //ClosingDay
            objDeviceInfoEX2100R1.ClosingDay = ClosingDay;
            //ModemName
            objDeviceInfoEX2100R1.ModemName = ModemName;
            //MountDate
            objDeviceInfoEX2100R1.MountDate = MountDate;
            //MountArea
            objDeviceInfoEX2100R1.MountArea = MountArea;

            //DeviceType
            objDeviceInfoEX2100R1.DeviceType = DeviceType;
            //FirstInitConnectionDate
            objDeviceInfoEX2100R1.FirstInitConnectionDate = FirstInitConnectionDate;
            //LatestReceiveDate
            objDeviceInfoEX2100R1.LatestReceiveDate = LatestReceiveDate;
            //LatestTotalCount
            objDeviceInfoEX2100R1.LatestTotalCount = LatestTotalCount;
            //LatestTotalPrint
            objDeviceInfoEX2100R1.LatestTotalPrint = LatestTotalPrint;
            //通信種別
            objDeviceInfoEX2100R1.CommType = (WebServiceIF.eCommType)this.CommType;
            //機器電話番号
            objDeviceInfoEX2100R1.DevicePhoneNumber = DevicePhoneNumber;
            //機器Email
            objDeviceInfoEX2100R1.DeviceEmail = DeviceEmail;
            //暗号化区分
            objDeviceInfoEX2100R1.Encryption = (WebServiceIF.eEncryption)this.Encryption;
            //タンデムグループ番号
            objDeviceInfoEX2100R1.TandemGroupNumber = TandemGroupNumber;
            //タンデムペアシリアルNO
            objDeviceInfoEX2100R1.TandemPairSerialNO = TandemPairSerialNO;
            //タンデム種別
            objDeviceInfoEX2100R1.TandemType = this.TandemType;
            //機器セグメント
            objDeviceInfoEX2100R1.Segment = Segment;

            // （Not null）設置先センターID
            if (Center != null)
                objDeviceInfoEX2100R1.Center = (WebServiceIF.cCenterID)this.Center.ConvertToWebIF();

            // （Not null）管理COMサーバID
            if (ComServer != null)
                objDeviceInfoEX2100R1.ComServer = (WebServiceIF.cComServerID)this.ComServer.ConvertToWebIF();

            // 親機器の場合は設置先お客様ID
            // 子機器の場合は親機器のお客様IDを設置
            if (Customer != null)
                objDeviceInfoEX2100R1.Customer = (WebServiceIF.cCustomerID)this.Customer.ConvertToWebIF();

            //（Null可）部門ID
            if (CustomerDepartment != null)
                objDeviceInfoEX2100R1.CustomerDepartment = (WebServiceIF.cDepartmentID)this.CustomerDepartment.ConvertToWebIF();

            //（Null可）販売店ID
            if (SalesOffice != null)
                objDeviceInfoEX2100R1.SalesOffice = (WebServiceIF.cOfficeID)this.SalesOffice.ConvertToWebIF();

            //（Null可）サービス店ID
            if (ServiceOffice != null)
                objDeviceInfoEX2100R1.ServiceOffice = (WebServiceIF.cOfficeID)this.ServiceOffice.ConvertToWebIF();

            // （Null可）担当SEID
            if (SE != null)
                objDeviceInfoEX2100R1.SE = (WebServiceIF.cSEID)this.SE.ConvertToWebIF();

            // 機器選択肢情報
            if (Choices != null)
            {
                // GetLength(0) equals Length for this one-dimensional array; a null entry makes
                // its per-element ConvertToWebIF call throw NullReferenceException.
                int Length = Choices.GetLength(0);

                // cChoiceInfo型の一次元配列を生成する。
                objDeviceInfoEX2100R1.Choices = new WebServiceIF.cChoiceInfo[Length];
                for (int i = 0; i < Length; i++)
                {
                    // 配列に値をセット
                    objDeviceInfoEX2100R1.Choices[i] = (WebServiceIF.cChoiceInfo)Choices[i].ConvertToWebIF();
                }
            }

            // DCA情報
            if (DCAInfo != null)
                objDeviceInfoEX2100R1.DCAInfo = (WebServiceIF.cDeviceDCAInfo)this.DCAInfo.ConvertToWebIF();

            //クライアント支援対応
            objDeviceInfoEX2100R1.CSRAConnected = CSRAConnected;

            //事前登録区分
            objDeviceInfoEX2100R1.PreRegist = PreRegist;

            //WWRSPF対応区分
            objDeviceInfoEX2100R1.WWRSPFConnected = WWRSPFConnected;

            //消耗品情報
            if (WWRSPFConsignInfos != null)
            {
                // The web array has the same length as the source, so an empty array becomes an
                // empty web array, while a null one leaves the web property unassigned.
                objDeviceInfoEX2100R1.WWRSPFConsignInfos = new WebServiceIF.cWWRSPFConsignInfo[WWRSPFConsignInfos.Length];
                for (int i = 0; i < WWRSPFConsignInfos.Length; i++)
                {
                    objDeviceInfoEX2100R1.WWRSPFConsignInfos[i] =
                        (WebServiceIF.cWWRSPFConsignInfo)WWRSPFConsignInfos[i].ConvertToWebIF();
                }
            }

            // WWRSPF認証情報
            if (WWRSPFAuthInfos != null)
            {
                int intCount = WWRSPFAuthInfos.GetLength(0);

                objDeviceInfoEX2100R1.WWRSPFAuthInfos = new WebServiceIF.cWWRSPFFuncAuthInfo[intCount];

                for (int i = 0; i < intCount; i++)
                {
                    // Authorization entries are copied field by field, the same two fields as in
                    // clsDeviceInfoEX2100, rather than through a conversion method of their own.
                    objDeviceInfoEX2100R1.WWRSPFAuthInfos[i] = new WebServiceIF.cWWRSPFFuncAuthInfo();

                    objDeviceInfoEX2100R1.WWRSPFAuthInfos[i].FuncID = WWRSPFAuthInfos[i].FuncID;
                    objDeviceInfoEX2100R1.WWRSPFAuthInfos[i].APPL_ID = WWRSPFAuthInfos[i].APPL_ID;

                }
            }
            // 機器カウンタ単位
            // @date 20120912
            objDeviceInfoEX2100R1.Unit = (WebServiceIF.eCounterUnit)this.Unit;

            // 機器ホスト名
            objDeviceInfoEX2100R1.DeviceHostName = DeviceHostName;

            // 機器設置場所情報
            objDeviceInfoEX2100R1.DeviceLocation = DeviceLocation;

            // IPアドレス
            objDeviceInfoEX2100R1.IPAddress = IPAddress;

            // 第三者認証機器フラグ
            objDeviceInfoEX2100R1.ThirdDeviceFlag = ThirdDeviceFlag;

            #endregion

            // 機器情報を返す
            return objDeviceInfoEX2100R1;
        }

        /// <summary>
        ///  WebServiceIF値セット
        /// @date 2012/9/5
        /// </summary>
        public void SetFromWebIF(object objWebIF)
        {
            //親クラスの値セット
            base.SetFromWebIF(objWebIF);

            // base.SetFromWebIF is the clsDeviceInfoEX2100 version, which casts the object to
            // cDeviceInfoEX2100 and calls clsDeviceInfoEX29, which casts it to cDeviceInfoEX29. If
            // any of these casts fails, InvalidCastException is thrown partway, and fields set
            // before that point stay changed. After the cast below, the three strings and the flag
            // are copied as is, so null strings from the web object overwrite existing values.
            WebServiceIF.cDeviceInfoEX2100R1 objDeviceInfoEX2100R1 = (WebServiceIF.cDeviceInfoEX2100R1)objWebIF;

            // 機器ホスト名
            DeviceHostName = objDeviceInfoEX2100R1.DeviceHostName;

            // 機器設置場所情報
            DeviceLocation = objDeviceInfoEX2100R1.DeviceLocation;

            // IPアドレス
            IPAddress = objDeviceInfoEX2100R1.IPAddress;

            // 第三者認証機器フラグ
            ThirdDeviceFlag = objDeviceInfoEX2100R1.ThirdDeviceFlag;
        }

        /// <summary>
        ///　登録時の入力項目チェック
        /// @date 2012/9/5
        /// </summary>
        public bool CheckInputItemForCreate()
        {
            //親クラスチェック実行
            base.CheckInputItemForCreate();

            //値チェック
            CheckValueRange();

            // The ancestor create check has already run clsDeviceInfoEX2100.CheckValueRange once,
            // and this class's CheckValueRange runs it again through its base call. Any failure
            // arrives as an exception, so reaching this line means true.
            return true;
        }

        /// <summary>
        ///  設定時の入力項目チェック
        /// @date 2012/9/5
        /// </summary>
        public bool CheckInputItemForSet()
        {
            //親クラスチェック実行
            base.CheckInputItemForSet();

            //値チェック
            CheckValueRange();

            // Same flow as the create check, starting from
            // clsDeviceInfoEX2100.CheckInputItemForSet.
            return true;
        }


        /// <summary>
        ///  値範囲チェック
        /// @date 2012/9/5
        /// </summary>
        public bool CheckValueRange()
        {
            //親クラスチェック実行
            base.CheckValueRange();

            //WWRSPF対応区分 -1、0、1以外の場合、エラー
            if (WWRSPFConnected != -1 && WWRSPFConnected != 0 && WWRSPFConnected != 1)
            {
                // These are the same three accepted values as in clsDeviceInfoEX2100, whose
                // CheckValueRange has already run through the base call above, so a bad value
                // normally throws there first. Both messages name the runtime class through
                // GetType().
                throw new BRAVOLIX_ParameterException(Resources.ParamException04 + GetType().Name + ".WWRSPFConnected");
            }

            //WWR消耗品情報
            if (WWRSPFConsignInfos != null)
            {
                foreach (clsWWRSPFConsignInfo objInfo in WWRSPFConsignInfos)
                {
                    // Elements are validated one at a time; a null element throws
                    // NullReferenceException before it can be checked.
                    objInfo.CheckValueRange();
                }
            }

            //WWR認証情報
            if (WWRSPFAuthInfos != null)
            {
                if (WWRSPFAuthInfos.Length < 0 || WWRSPFAuthInfos.Length > int.MaxValue)
                {
                    throw new BRAVOLIX_ParameterException(Resources.ParamException04 + GetType().Name + ".WWRSPFAuthInfos");
                }
            }

            // ThirdDeviceFlag, DeviceHostName, DeviceLocation and IPAddress accept any value; only
            // the inherited fields can cause a failure above.
            return true;
        }

        #endregion
    }
}
