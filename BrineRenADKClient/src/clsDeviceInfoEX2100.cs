/*
 * Extends the clsDeviceInfoEX29 device record with WWRSPF support and converts the whole record to
 * and from the web service's cDeviceInfoEX2100 type. The WWRSPF support is a three-state
 * connection flag, arrays of consumable info and function-authorization entries, and a counter
 * unit. ConvertToWebIF does not call the ancestor conversion; it copies every inherited property
 * by hand and then adds the WWRSPF fields, so a property added to an ancestor's conversion must be
 * added here too. SetFromWebIF works the other way: the ancestor chain first fills the inherited
 * fields from the same web object, then the WWRSPF fields are read. The two input checks run the
 * ancestor check and then CheckValueRange, which reports a bad value by throwing, not by returning
 * false. These methods hide rather than override the ancestor methods of the same names, so which
 * version runs depends on the static type of the reference, apart from matching members of the
 * re-listed ICSRCTask.
 */
using BrineRen.ADK.Common;
using BrineRen.ADK.Client.Properties;
using System;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// Binary serialization also covers the fields declared here, so the element types of both
    /// WWRSPF arrays and every ancestor class must be serializable as well.
    /// </summary>
    [Serializable]
    public class clsDeviceInfoEX2100 : clsDeviceInfoEX29, ICSRCTask
    {
        #region Fields

        /// <summary>
        /// WWRSPF対応区分_フィールド
        /// </summary>
        private SByte _WWRSPFConnected;

        /// <summary>
        /// 消耗品情報_フィールド
        /// </summary>
        private clsWWRSPFConsignInfo[] _WWRSPFConsignInfos;

        /// <summary>
        /// WWRSPF_認証情報_フィールド
        /// </summary>
        private clsWWRSPFFuncAuthInfo[] _WWRSPFAuthInfos;
        /// <summary>
        /// WWRSPF_単位
        /// </summary>
        private enumCounterUnit _Unit;

        #endregion

        #region Constractor

        /// <summary>
        ///  WWR対応用コントラクタ
        /// @date 2012/9/5
        /// </summary>
        public clsDeviceInfoEX2100()
        {
            // -1 is the "not set" value that CheckValueRange accepts along with 0 and 1, so a
            // freshly built object passes the range check without any caller setting this flag.
            _WWRSPFConnected = -1;
            // A null array means "no data": ConvertToWebIF and CheckValueRange skip it, and
            // ConvertToWebIF leaves the matching web property unassigned.
            _WWRSPFConsignInfos = null;
            _WWRSPFAuthInfos = null;
            // NOTSELECTED travels to the web side as its numeric value through the enum cast in
            // ConvertToWebIF.
            _Unit = enumCounterUnit.NOTSELECTED;
        }
        /// <summary>
        ///  WWR対応用コントラクタ
        /// @date 2012/9/5
        /// </summary>
        /// <param name="id"></param>
        /// <param name="center"></param>
        /// <param name="comserver"></param>
        /// <param name="customer"></param>
        /// <param name="productID"></param>
        public clsDeviceInfoEX2100(string id, clsCenterID center, clsComServerID comserver, clsCustomerID customer, string productID)
            :base( id,  center,  comserver,  customer,  productID)
        {
            // Same defaults as the parameterless constructor, applied after the base constructor
            // has stored the identifiers and the product ID.
            _WWRSPFConnected = -1;
            _WWRSPFConsignInfos = null;
            _WWRSPFAuthInfos = null;
            _Unit = enumCounterUnit.NOTSELECTED;
        }

        /// <summary>
        /// WWR対応用コントラクタ
        /// @date 2012/9/5
        /// </summary>
        /// <param name="id"></param>
        /// <param name="center"></param>
        /// <param name="comserver"></param>
        /// <param name="customer"></param>
        /// <param name="deviceType"></param>
        public clsDeviceInfoEX2100(string id, clsCenterID center, clsComServerID comserver, clsCustomerID customer, Int32 deviceType)
            :base(id,center,comserver,customer,deviceType)
        {
            // Same defaults again; this overload only differs in passing a numeric device type,
            // instead of a product ID, to the base constructor.
            _WWRSPFConnected = -1;
            _WWRSPFConsignInfos = null;
            _WWRSPFAuthInfos = null;
            _Unit = enumCounterUnit.NOTSELECTED;
        }




        #endregion 

        #region Property


        /// <summary>
        /// WWRSPF対応区分(0:未対応,1:対応,-1:未設定(デフォルト))_プロパティ
        /// </summary>
        public SByte WWRSPFConnected
        {
            // There is no check on assignment; a value outside -1, 0 and 1 is only rejected later,
            // when CheckValueRange runs.
            set{ _WWRSPFConnected = value;}
            get {return _WWRSPFConnected; }
        }


        /// <summary>
        /// 消耗品情報_プロパティ
        /// </summary>
        public clsWWRSPFConsignInfo[] WWRSPFConsignInfos
        {
            // The array reference is stored as given, not copied, so a caller that later changes
            // its elements changes what the next ConvertToWebIF sends.
            set {_WWRSPFConsignInfos = value; }
            get { return _WWRSPFConsignInfos; }
        }

        /// <summary>
        /// WWRSPF認証情報_プロパティ
        /// </summary>
        public clsWWRSPFFuncAuthInfo[] WWRSPFAuthInfos
        {
            // Same reference semantics as WWRSPFConsignInfos; SetFromWebIF sets this to null when
            // the web object carries no authorization entries.
            set{ _WWRSPFAuthInfos = value;}
            get {return _WWRSPFAuthInfos; }
        }
        /// <summary>
        /// 機器カウンタ単位
        /// @date 20120912
        /// </summary>
        public enumCounterUnit Unit
        {
            // The value is cast by number to WebServiceIF.eCounterUnit in ConvertToWebIF and back
            // in SetFromWebIF, so each member must have the same underlying value in both enums.
            set { _Unit = value; }
            get { return _Unit; }
        }
        #endregion

        #region Public Method

        /// <summary>
        ///  WebServiceIF変換
        /// @date 2012/9/5
        /// </summary>
        public object ConvertToWebIF()
        {
            // A new web object is built on each call; properties not assigned below keep whatever
            // defaults the web type gives them.
            WebServiceIF.cDeviceInfoEX2100 objDeviceInfoEX2100 = new WebServiceIF.cDeviceInfoEX2100();

            //Name
            objDeviceInfoEX2100.Name = Name;
            //RegisterDate
            objDeviceInfoEX2100.RegisterDate = RegisterDate;
            //RegisterUserID
            objDeviceInfoEX2100.RegisterUserID = RegisterUserID;
            //UpdateDate
            objDeviceInfoEX2100.UpdateDate = UpdateDate;
            //UpdateUserID
            objDeviceInfoEX2100.UpdateUserID = UpdateUserID;
            //ERPID
            objDeviceInfoEX2100.ERPID = ERPID;
            //Memo
            objDeviceInfoEX2100.Memo = Memo;

            //ID 
            objDeviceInfoEX2100.ID = ID;
            //ProductID
            objDeviceInfoEX2100.ProductID = ProductID;
            //PartsNumber
            objDeviceInfoEX2100.PartsNumber = PartsNumber;
            //SerialNumber
            objDeviceInfoEX2100.SerialNumber = SerialNumber;
            //ControllerID
            objDeviceInfoEX2100.ControllerID = ControllerID;
            //PHSSerialNumber
            objDeviceInfoEX2100.PHSSerialNumber = PHSSerialNumber;
            //ClosingDay
            objDeviceInfoEX2100.ClosingDay = ClosingDay;
            //ModemName
            objDeviceInfoEX2100.ModemName = ModemName;
            //MountDate
            objDeviceInfoEX2100.MountDate = MountDate;
            //MountArea
            objDeviceInfoEX2100.MountArea = MountArea;

            //DeviceType
            objDeviceInfoEX2100.DeviceType = DeviceType;
            //FirstInitConnectionDate
            objDeviceInfoEX2100.FirstInitConnectionDate = FirstInitConnectionDate;
            //LatestReceiveDate
            objDeviceInfoEX2100.LatestReceiveDate = LatestReceiveDate;
            //LatestTotalCount
            objDeviceInfoEX2100.LatestTotalCount = LatestTotalCount;
            //LatestTotalPrint
            objDeviceInfoEX2100.LatestTotalPrint = LatestTotalPrint;
            //通信種別
            objDeviceInfoEX2100.CommType = (WebServiceIF.eCommType)this.CommType;
            //機器電話番号
            objDeviceInfoEX2100.DevicePhoneNumber = DevicePhoneNumber;
            //機器Email
            objDeviceInfoEX2100.DeviceEmail = DeviceEmail;
            //暗号化区分
            objDeviceInfoEX2100.Encryption = (WebServiceIF.eEncryption)this.Encryption;
            //タンデムグループ番号
            objDeviceInfoEX2100.TandemGroupNumber = TandemGroupNumber;
            //タンデムペアシリアルNO
            objDeviceInfoEX2100.TandemPairSerialNO = TandemPairSerialNO;
            //タンデム種別
            objDeviceInfoEX2100.TandemType = this.TandemType;
            //機器セグメント
            objDeviceInfoEX2100.Segment = Segment;

            // （Not null）設置先センターID
            if (Center != null)
                objDeviceInfoEX2100.Center = (WebServiceIF.cCenterID)this.Center.ConvertToWebIF();

            // （Not null）管理COMサーバID
            if (ComServer != null)
                objDeviceInfoEX2100.ComServer = (WebServiceIF.cComServerID)this.ComServer.ConvertToWebIF();

            // 親機器の場合は設置先お客様ID
            // 子機器の場合は親機器のお客様IDを設置
            if (Customer != null)
                objDeviceInfoEX2100.Customer = (WebServiceIF.cCustomerID)this.Customer.ConvertToWebIF();

            //（Null可）部門ID
            if (CustomerDepartment != null)
                objDeviceInfoEX2100.CustomerDepartment = (WebServiceIF.cDepartmentID)this.CustomerDepartment.ConvertToWebIF();

            //（Null可）販売店ID
            if (SalesOffice != null)
                objDeviceInfoEX2100.SalesOffice = (WebServiceIF.cOfficeID)this.SalesOffice.ConvertToWebIF();

            //（Null可）サービス店ID
            if (ServiceOffice != null)
                objDeviceInfoEX2100.ServiceOffice = (WebServiceIF.cOfficeID)this.ServiceOffice.ConvertToWebIF();

            // （Null可）担当SEID
            if (SE != null)
                objDeviceInfoEX2100.SE = (WebServiceIF.cSEID)this.SE.ConvertToWebIF();

            // 機器選択肢情報
            if (Choices != null)
            {
                // GetLength(0) of this one-dimensional array equals its Length; for 3 choices the
                // loop converts indices 0, 1 and 2.
                int Length = Choices.GetLength(0);

                // cChoiceInfo型の一次元配列を生成する。
                objDeviceInfoEX2100.Choices = new WebServiceIF.cChoiceInfo[Length];
                // Each choice converts itself, so a null entry in Choices throws
                // NullReferenceException at its ConvertToWebIF call.
                for (int i = 0; i < Length; i++)
                {
                    // 配列に値をセット
                    objDeviceInfoEX2100.Choices[i] = (WebServiceIF.cChoiceInfo)Choices[i].ConvertToWebIF();
                }
            }

            // DCA情報
            if (DCAInfo != null)
                objDeviceInfoEX2100.DCAInfo = (WebServiceIF.cDeviceDCAInfo)this.DCAInfo.ConvertToWebIF();

            //クライアント支援対応
            objDeviceInfoEX2100.CSRAConnected = CSRAConnected;

            //事前登録区分
            objDeviceInfoEX2100.PreRegist = PreRegist;

            //WWRSPF対応区分
            objDeviceInfoEX2100.WWRSPFConnected = WWRSPFConnected;

            //消耗品情報
            if (WWRSPFConsignInfos != null)
            {
                // The web array gets the same length as the source, so an empty array stays empty
                // rather than becoming null.
                objDeviceInfoEX2100.WWRSPFConsignInfos = new WebServiceIF.cWWRSPFConsignInfo[WWRSPFConsignInfos.Length];
                for (int i = 0; i < WWRSPFConsignInfos.Length; i++)
                {
                    // Each consumable entry converts itself; a null entry in the array throws
                    // NullReferenceException here.
                    objDeviceInfoEX2100.WWRSPFConsignInfos[i] =
                        (WebServiceIF.cWWRSPFConsignInfo)WWRSPFConsignInfos[i].ConvertToWebIF();
                }
            }

            // WWRSPF認証情報
            if (WWRSPFAuthInfos != null)
            {
                int intCount = WWRSPFAuthInfos.GetLength(0);

                objDeviceInfoEX2100.WWRSPFAuthInfos = new WebServiceIF.cWWRSPFFuncAuthInfo[intCount];

                for (int i = 0; i < intCount; i++)
                {
                    // Authorization entries are not converted through a ConvertToWebIF of their
                    // own but copied field by field into new web objects, so only FuncID and
                    // APPL_ID reach the web side.
                    objDeviceInfoEX2100.WWRSPFAuthInfos[i] = new WebServiceIF.cWWRSPFFuncAuthInfo();

                    objDeviceInfoEX2100.WWRSPFAuthInfos[i].FuncID = WWRSPFAuthInfos[i].FuncID;
                    objDeviceInfoEX2100.WWRSPFAuthInfos[i].APPL_ID = WWRSPFAuthInfos[i].APPL_ID;

                }
            }
            // 機器カウンタ単位
            // @date 20120913
            objDeviceInfoEX2100.Unit = (WebServiceIF.eCounterUnit)this.Unit;
            // 機器情報のセットを返す
            return objDeviceInfoEX2100;
        }

        /// <summary>
        ///  WebServiceIF値セット
        /// @date 2012/9/5
        /// </summary>
        public void SetFromWebIF(object objWebIF)
        {
            //親クラスの値セット
            base.SetFromWebIF(objWebIF);

            // The ancestor SetFromWebIF calls have already filled the inherited fields by this
            // point. If objWebIF is not a cDeviceInfoEX2100, this cast throws InvalidCastException
            // after those fields were changed. Each ancestor casts the same object to its own web
            // type, so the object must be castable to each of them.
            WebServiceIF.cDeviceInfoEX2100 objDeviceInfoEX2100 = (WebServiceIF.cDeviceInfoEX2100)objWebIF;

            //事WWRSPF対応区分
            WWRSPFConnected = objDeviceInfoEX2100.WWRSPFConnected;

            //消耗品情報
            if (objDeviceInfoEX2100.WWRSPFConsignInfos != null)
            {
                // New local objects are created and filled from each web element, so this object
                // does not hold the web object's array; when the web array is null this branch has
                // no else, and the previous consign infos stay in place.
                WWRSPFConsignInfos = new clsWWRSPFConsignInfo[objDeviceInfoEX2100.WWRSPFConsignInfos.Length];
                for (int i = 0; i < objDeviceInfoEX2100.WWRSPFConsignInfos.Length; i++)
                {
                    WWRSPFConsignInfos[i] = new clsWWRSPFConsignInfo();
                    WWRSPFConsignInfos[i].SetFromWebIF(objDeviceInfoEX2100.WWRSPFConsignInfos[i]);
                }
            }

            // WWRSPF認証情報
            if (objDeviceInfoEX2100.WWRSPFAuthInfos != null)
            {
                int intCount = objDeviceInfoEX2100.WWRSPFAuthInfos.GetLength(0);

                WWRSPFAuthInfos = new clsWWRSPFFuncAuthInfo[intCount];

                for (int i = 0; i < intCount; i++)
                {
                    // Only FuncID and APPL_ID are copied, the same two fields that ConvertToWebIF
                    // sends.
                    WWRSPFAuthInfos[i] = new clsWWRSPFFuncAuthInfo();

                    WWRSPFAuthInfos[i].FuncID = objDeviceInfoEX2100.WWRSPFAuthInfos[i].FuncID;
                    WWRSPFAuthInfos[i].APPL_ID = objDeviceInfoEX2100.WWRSPFAuthInfos[i].APPL_ID;
                }
            }
            else
            {
                // Unlike the consign infos above, the authorization entries are cleared when the
                // web object has none, so a round trip with no entries leaves this object with
                // none.
                WWRSPFAuthInfos = null;
            }
            // Enum casts do not validate, so an eCounterUnit value with no matching
            // enumCounterUnit member is stored as that raw number.
            Unit = (enumCounterUnit)objDeviceInfoEX2100.Unit;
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

            // Returns true whenever it returns at all; a failed check surfaces as an exception
            // from CheckValueRange, and the result of the ancestor call is not used.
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

            // Same pattern as the create check: the ancestor set-time check, then this class's
            // range check, with failures reported by exception.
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
                // Example: WWRSPFConnected = 2 differs from -1, 0 and 1 and throws. The message is
                // the ParamException04 resource text followed by the runtime type name and the
                // property name, so a clsDeviceInfoEX2100R1 instance reports its own class name.
                throw new BRAVOLIX_ParameterException(Resources.ParamException04 + GetType().Name + ".WWRSPFConnected");
            }

            //WWR消耗品情報
            if (WWRSPFConsignInfos != null)
            {
                foreach (clsWWRSPFConsignInfo objInfo in WWRSPFConsignInfos)
                {
                    // Each element validates itself and throws on its own failure; a null element
                    // throws NullReferenceException here.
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

            // Reached only when the ancestor checks and every WWRSPF check above have passed
            // without throwing.
            return true;
        }

        #endregion
    }
}
