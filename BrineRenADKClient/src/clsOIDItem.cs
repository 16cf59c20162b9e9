/*
 * Holds one OID entry (its category, an item number, the OID string and a memo) and translates it
 * to and from the web-service type cOIDItem. Category values are mapped branch by branch between
 * enumOIDType and eOIDType, and the other three fields are copied directly.
 * CheckInputItemForCreate and CheckInputItemForSet only call CheckValueRange, which tests nothing,
 * so all three return true.
 */
using BrineRen.ADK.Common;
using System;

// デバイス情報, トータルカウンタ情報, サプライ品情報, KMIF識別用情報
namespace BrineRen.ADK.Client
{
    [Serializable]
    public class clsOIDItem
    {
        protected enumOIDType _DataType;
        protected int _DataItem;
        protected String _OID;
        protected String _Memo;

        // 各クラス共通:コンストラクタ
        public clsOIDItem()
        {
            // These defaults mark an unset entry: Unknown category, item number -1 and null
            // strings. No check method here rejects them.
            _DataType = enumOIDType.Unknown;
            _DataItem = -1;
            _OID = null;
            _Memo = null;
        }
        /* NW:PRODUCTMST */
        // デバイス情報, トータルカウンタ情報, サプライ品情報, KMIF識別用情報
        public enumOIDType DataType
        {
            get { return _DataType; }
            set { _DataType = value; }
        }
        // データ項目番号
        public int DataItem
        {
            get { return _DataItem; }
            set { _DataItem = value; }
        }
        // Object Identifier
        public String OID
        {
            get { return _OID; }
            set { _OID = value; }
        }
        // 備考
        public String Memo
        {
            get { return _Memo; }
            set { _Memo = value; }
        }

        // クラスの値をWebIF用クラスにConvertして返す
        public object ConvertToWebIF()
        {
            //WebIF用現本体インスタンスの作成
            BrineRen.ADK.Client.WebServiceIF.cOIDItem WebIF1 = new BrineRen.ADK.Client.WebServiceIF.cOIDItem();

            /* NW:PRODUCTMST */
            // デバイス情報, トータルカウンタ情報, サプライ品情報, KMIF識別用情報
            if (_DataType == enumOIDType.Device)
            {
                // Only Device, Supply, TotalCounter and Unknown are translated. For any other
                // enumOIDType value no branch runs, and DataType keeps whatever the new cOIDItem
                // started with.
                WebIF1.DataType = BrineRen.ADK.Client.WebServiceIF.eOIDType.Device;
            }
            else if (_DataType == enumOIDType.Supply)
            {
                WebIF1.DataType = BrineRen.ADK.Client.WebServiceIF.eOIDType.Supply;
            }
            else if (_DataType == enumOIDType.TotalCounter)
            {
                WebIF1.DataType = BrineRen.ADK.Client.WebServiceIF.eOIDType.TotalCounter;
            }
            else if (_DataType == enumOIDType.Unknown)
            {
                WebIF1.DataType = BrineRen.ADK.Client.WebServiceIF.eOIDType.Unknown;
            }
            // データ項目番号
            WebIF1.DataItem = this._DataItem;
            // Object Identifier
            WebIF1.OID = this._OID;
            // 備考
            WebIF1.Memo = this._Memo;

            return WebIF1;

        }
        // WebIF使用時:アクセス用インスタンスのセットを行う
        public void SetFromWebIF(object objWebIF)
        {
            // An eOIDType value outside the four branches leaves _DataType unchanged (for example
            // Unknown on a freshly constructed item), while DataItem, OID and Memo are always
            // overwritten.
            BrineRen.ADK.Client.WebServiceIF.cOIDItem WebIF1 = (BrineRen.ADK.Client.WebServiceIF.cOIDItem)objWebIF;

            /* NW:PRODUCTMST */
            // デバイス情報, トータルカウンタ情報, サプライ品情報, KMIF識別用情報
            if (WebIF1.DataType == BrineRen.ADK.Client.WebServiceIF.eOIDType.Device)
            {
                _DataType = enumOIDType.Device;
            }
            else if (WebIF1.DataType == BrineRen.ADK.Client.WebServiceIF.eOIDType.Supply)
            {
                _DataType = enumOIDType.Supply;
            }
            else if (WebIF1.DataType == BrineRen.ADK.Client.WebServiceIF.eOIDType.TotalCounter)
            {
                _DataType = enumOIDType.TotalCounter;
            }
            else if (WebIF1.DataType == BrineRen.ADK.Client.WebServiceIF.eOIDType.Unknown)
            {
                _DataType = enumOIDType.Unknown;
            }
            // データ項目番号
            this._DataItem = WebIF1.DataItem;
            // Object Identifier
            this._OID = WebIF1.OID;
            // 備考
            this._Memo = WebIF1.Memo;
        }
        // データ登録時のメンバ値チェック
        public bool CheckInputItemForCreate()
        {
            // 値設定チェック
            CheckValueRange();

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
            // No field is range-checked, so an item with DataItem -1 and a null OID passes.
            return (true);
        }
    }
}
