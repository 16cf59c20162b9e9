/*
 * Carries a third-party product record: identity and version strings, several identification
 * codes, a model-code array, firmware and base-model data, a product-ID category and an optional
 * set of custom OIDs. ConvertToWebIF and SetFromWebIF translate it to and from cThirdProductInfo.
 * Scalars are copied, MachineCode goes element by element into a new array, ProductIDType is
 * mapped branch by branch between the two enums, and CustomOID is handed to clsProductOIDInfo. The
 * three check methods end in CheckValueRange, which tests nothing, and clsThirdProductInfoList
 * calls it for each record.
 */
using BrineRen.ADK.Common;
using System;

namespace BrineRen.ADK.Client
{
    // ICSRCTaskの実装クラス
    [Serializable]
    public class clsThirdProductInfo : ICSRCTask
    {
        /* DB:CNT10MST, UNIQUEMST, PRODUCTMST */
        protected String _ProductID;
        protected String _ProductName;
        protected String _Version;
        protected String _Manufacture;

        // KMIFコード(KmIFCode)
        protected int _KMIFCode;
        // シリアル管理(DiDeqSN)
        protected bool _DIDeqSN;
        // 機種コード(MachineCode)
        protected String[] _MachineCode;
        // 商品コードを指すCodeName
        protected String _CodeName;
        // ファームウェアのメジャーバージョン
        protected int _FWVersion;
        // 製品ベースモデル名
        protected String _BaseModelName;

        /* NW:PRODUCTMST */
        // 製品ID種別:ThirdParty系定義リスト
        protected enumProductIDType _ProductIDType;
        // ユーザー定義OIDの利用 0:利用しない, 1:利用する
        protected Boolean _EnableCustomOID;
        // デバイス情報, トータルカウンタ情報, サプライ品情報, KMIF識別用情報の総称
        protected clsProductOIDInfo _CustomOID { get; set; }

        // 各クラス共通:コンストラクタ
        public clsThirdProductInfo()
        {
            // These defaults describe an unset record: null strings and arrays, KMIFCode 0,
            // FWVersion -1 and ProductIDType NOTSELECTED. DIDeqSN is the one field that starts
            // true, so a record converted without assigning it sends true.
            this._ProductID = null;
            this._ProductName = null;
            this._Version = null;
            this._Manufacture = null;
            this._KMIFCode = 0;
            this._DIDeqSN = true;
            this._MachineCode = null;
            this._CodeName = null;
            this._FWVersion = -1;
            this._BaseModelName = null;
            this._ProductIDType = enumProductIDType.NOTSELECTED;
            this._EnableCustomOID = false;
            // _CustomOID is an auto-property despite its field-style name, and CustomOID below is
            // a public wrapper around it.
            this._CustomOID = null;
        }

        /* DB:CNT10MST, UNIQUEMST, PRODUCTMST */
        // 製品ID
        public String ProductID
        {
            get { return _ProductID; }
            set { _ProductID = value; }
        }

        // 製品名
        public String ProductName
        {
            get { return _ProductName; }
            set { _ProductName = value; }
        }

        // 製品バージョン
        public String Version
        {
            get { return _Version; }
            set { _Version = value; }
        }

        // メーカーコード
        public String Manufacture
        {
            get { return _Manufacture; }
            set { _Manufacture = value; }
        }

        /* NW:UNIQUEMST */
        // KMIFコード(KmIFCode)
        public int KMIFCode
        {
            get { return _KMIFCode; }
            set { _KMIFCode = value; }
        }

        // シリアル管理(DiDeqSN)
        public bool DIDeqSN
        {
            get { return _DIDeqSN; }
            set { _DIDeqSN = value; }
        }

        // 機種コード(MachineCode)
        public String[] MachineCode
        {
            get { return _MachineCode; }
            set { _MachineCode = value; }
        }

        // 商品コードを指すCodeName
        public String CodeName
        {
            get { return _CodeName; }
            set { _CodeName = value; }
        }

        // ファームウェアのメジャーバージョン
        public int FWVersion
        {
            get { return _FWVersion; }
            set { _FWVersion = value; }
        }

        // 製品ベースモデル名
        public String BaseModelName
        {
            get { return _BaseModelName; }
            set { _BaseModelName = value; }
        }

        /* NW:PRODUCTMST */
        // 製品ID種別:ThirdParty系定義リスト
        public enumProductIDType ProductIDType
        {
            get { return _ProductIDType; }
            set { _ProductIDType = value; }
        }
        // ユーザー定義OIDの利用 0:利用しない, 1:利用する
        public Boolean EnableCustomOID
        {
            get { return _EnableCustomOID; }
            set { _EnableCustomOID = value; }
        }
        // デバイス情報, トータルカウンタ情報, サプライ品情報, KMIF識別用情報の総称
        public clsProductOIDInfo CustomOID
        {
            get { return _CustomOID; }
            set { _CustomOID = value; }
        }

        // クラスの値をWebIF用クラスにConvertして返す
        public object ConvertToWebIF()
        {
            //WebIF用現本体インスタンスの作成
            BrineRen.ADK.Client.WebServiceIF.cThirdProductInfo WebIF = new WebServiceIF.cThirdProductInfo();

            /* DB:CNT10MST, UNIQUEMST, PRODUCTMST */
            // 製品ID
            WebIF.ProductID = this._ProductID;
            // 製品名
            WebIF.ProductName = this._ProductName;
            // 製品バージョン
            WebIF.Version = this._Version;
            // メーカーコード
            WebIF.Manufacture = this._Manufacture;

            /* NW:UNIQUEMST */
            // KMIFコード(KmIFCode)
            WebIF.KMIFCode = this._KMIFCode;
            // シリアル管理(DiDeqSN)
            WebIF.DIDeqSN = this._DIDeqSN;
            // 機種コード(MachineCode)
            if ((_MachineCode != null))
            {
                // A null MachineCode is skipped, leaving the web array unassigned. Otherwise a new
                // array of the same length is filled in order, instead of handing over
                // _MachineCode itself.
                WebIF.MachineCode = new string[_MachineCode.Length];
                for (int ii = 0; ii < _MachineCode.Length; ii++)
                {
                    WebIF.MachineCode[ii] = _MachineCode[ii];
                }
            }
            // 商品コードを指すCodeName
            WebIF.CodeName = this._CodeName;
            // ファームウェアのメジャーバージョン
            WebIF.FWVersion = this._FWVersion;
            // 製品ベースモデル名
            WebIF.BaseModelName = this._BaseModelName;

            /* NW:PRODUCTMST */
            // 製品ID種別:ThirdParty系定義リスト
            if (_ProductIDType == BrineRen.ADK.Client.enumProductIDType.Normal)
            {
                // NOTSELECTED, the constructor default, has no branch. For it, or for any value
                // not listed, ProductIDType is not assigned and keeps the starting value of the
                // new cThirdProductInfo.
                WebIF.ProductIDType = WebServiceIF.eProductIDType.Normal;
            }
            else if (_ProductIDType == BrineRen.ADK.Client.enumProductIDType.ThirdParty_GENERAL_KM)
            {
                WebIF.ProductIDType = WebServiceIF.eProductIDType.ThirdParty_GENERAL_KM;
            }
            else if (_ProductIDType == BrineRen.ADK.Client.enumProductIDType.ThirdParty_MF_KM)
            {
                WebIF.ProductIDType = WebServiceIF.eProductIDType.ThirdParty_MF_KM;
            }
            else if (_ProductIDType == BrineRen.ADK.Client.enumProductIDType.ThirdParty_MF_SALES)
            {
                WebIF.ProductIDType = WebServiceIF.eProductIDType.ThirdParty_MF_SALES;
            }
            else if (_ProductIDType == BrineRen.ADK.Client.enumProductIDType.ThirdParty_PROD_KM)
            {
                WebIF.ProductIDType = WebServiceIF.eProductIDType.ThirdParty_PROD_KM;
            }
            else if (_ProductIDType == BrineRen.ADK.Client.enumProductIDType.ThirdParty_PROD_SALES)
            {
                WebIF.ProductIDType = WebServiceIF.eProductIDType.ThirdParty_PROD_SALES;
            }
            // ユーザー定義OIDの利用 0:利用しない, 1:利用する
            WebIF.EnableCustomOID = this._EnableCustomOID;
            // デバイス情報, トータルカウンタ情報, サプライ品情報, KMIF識別用情報の総称
            if (_CustomOID != null)
            {
                // CustomOID is converted only when present. Its arrays go through
                // clsProductOIDInfo.ConvertToWebIF, so every OID item in them must be non-null.
                WebIF.CustomOID = (BrineRen.ADK.Client.WebServiceIF.cProductOIDInfo)_CustomOID.ConvertToWebIF();
            }

            return WebIF;

        }
        // WebIF使用時:アクセス用インスタンスのセットを行う
        public void SetFromWebIF(object objWebIF)
        {
            // The cast requires a cThirdProductInfo. Scalars are overwritten unconditionally, so
            // nulls in the web object replace existing values.
            BrineRen.ADK.Client.WebServiceIF.cThirdProductInfo WebIF = (BrineRen.ADK.Client.WebServiceIF.cThirdProductInfo)objWebIF;

            /* DB:CNT10MST, UNIQUEMST, PRODUCTMST */
            // 製品ID
            this._ProductID = WebIF.ProductID;
            // 製品名
            this._ProductName = WebIF.ProductName;
            // 製品バージョン
            this._Version = WebIF.Version;
            // メーカーコード
            this._Manufacture = WebIF.Manufacture;

            /* NW:UNIQUEMST */
            // KMIFコード(KmIFCode)
            this._KMIFCode = WebIF.KMIFCode;
            // シリアル管理(DiDeqSN)
            this._DIDeqSN = WebIF.DIDeqSN;
            // 機種コード(MachineCode)
            if (WebIF.MachineCode != null)
            {
                // A fresh array is filled element by element, and a null web array clears
                // MachineCode rather than keeping the old one.
                _MachineCode = new String[WebIF.MachineCode.Length];
                for (int ii = 0; ii < WebIF.MachineCode.Length; ii++)
                {
                    _MachineCode[ii] = WebIF.MachineCode[ii];
                }
            }
            else
            {
                _MachineCode = null;
            }
            // 商品コードを指すCodeName
            this._CodeName = WebIF.CodeName;
            // ファームウェアのメジャーバージョン
            this._FWVersion = WebIF.FWVersion;
            // 製品ベースモデル名
            this._BaseModelName = WebIF.BaseModelName;

            /* NW:PRODUCTMST */
            // 製品ID種別:ThirdParty系定義リスト
            if (WebIF.ProductIDType == WebServiceIF.eProductIDType.Normal)
            {
                // An eProductIDType value that matches no branch leaves _ProductIDType as it was
                // (for example NOTSELECTED on a newly constructed record), while the fields before
                // and after are still overwritten.
                _ProductIDType = BrineRen.ADK.Client.enumProductIDType.Normal;
            }
            else if (WebIF.ProductIDType == WebServiceIF.eProductIDType.ThirdParty_GENERAL_KM)
            {
                _ProductIDType = BrineRen.ADK.Client.enumProductIDType.ThirdParty_GENERAL_KM;
            }
            else if (WebIF.ProductIDType == WebServiceIF.eProductIDType.ThirdParty_MF_KM)
            {
                _ProductIDType = BrineRen.ADK.Client.enumProductIDType.ThirdParty_MF_KM;
            }
            else if (WebIF.ProductIDType == WebServiceIF.eProductIDType.ThirdParty_MF_SALES)
            {
                _ProductIDType = BrineRen.ADK.Client.enumProductIDType.ThirdParty_MF_SALES;
            }
            else if (WebIF.ProductIDType == WebServiceIF.eProductIDType.ThirdParty_PROD_KM)
            {
                _ProductIDType = BrineRen.ADK.Client.enumProductIDType.ThirdParty_PROD_KM;
            }
            else if (WebIF.ProductIDType == WebServiceIF.eProductIDType.ThirdParty_PROD_SALES)
            {
                _ProductIDType = BrineRen.ADK.Client.enumProductIDType.ThirdParty_PROD_SALES;
            }
            // ユーザー定義OIDの利用 0:利用しない, 1:利用する
            this._EnableCustomOID = WebIF.EnableCustomOID;
            // デバイス情報, トータルカウンタ情報, サプライ品情報, KMIF識別用情報の総称
            if (WebIF.CustomOID != null)
            {
                // A new clsProductOIDInfo is built on each call, so the previous CustomOID object
                // is replaced, not updated.
                _CustomOID = new clsProductOIDInfo();
                _CustomOID.SetFromWebIF(WebIF.CustomOID);
            }
            else
            {
                _CustomOID = null;
            }
        }
        // データ登録時のメンバ値チェック
        public bool CheckInputItemForCreate()
        {
            // 値設定チェック
            CheckValueRange();

            // Neither check path applies a rule of its own, and nothing here requires ProductID or
            // any other field to be set.
            return (true);
        }
        // データ設定時のメンバ値チェック
        public bool CheckInputItemForSet()
        {
            // 値設定チェック
            CheckValueRange();

            return (true);
        }
        // 値設定チェック
        public bool CheckValueRange()
        {
            // No field is validated, so even a record holding only the constructor defaults
            // passes.
            return (true);
        }
    }
}
