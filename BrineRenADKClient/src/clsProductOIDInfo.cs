/*
 * Groups OID entries into three arrays (device, total-counter and supply) and converts the whole
 * set to and from the web-service type cProductOIDInfo. Each element is handed to clsOIDItem's own
 * conversion. ConvertToWebIF skips a null array, and SetFromWebIF sets a group to null when the
 * web object has none; otherwise it builds new arrays and new clsOIDItem objects each time. The
 * check methods test nothing and always return true.
 */
using BrineRen.ADK.Common;
using System;

namespace BrineRen.ADK.Client
{
    [Serializable]
    public class clsProductOIDInfo
    {
        protected clsOIDItem[] _Device;
        protected clsOIDItem[] _TotalCounter;
        protected clsOIDItem[] _Supply;

        // 各クラス共通:コンストラクタ
        public clsProductOIDInfo()
        {
            // All three groups start null, meaning no entries, and ConvertToWebIF then leaves the
            // matching web arrays unassigned.
            _Device = null;
            _TotalCounter = null;
            _Supply = null;
        }
        /* NW:PRODUCTMST */
        // デバイス情報
        public clsOIDItem[] Device
        {
            get { return _Device; }
            set { _Device = value; }
        }
        // トータルカウンタ情報
        public clsOIDItem[] TotalCounter
        {
            get { return _TotalCounter; }
            set { _TotalCounter = value; }
        }
        // サプライ品情報
        public clsOIDItem[] Supply
        {
            get { return _Supply; }
            set { _Supply = value; }
        }

        // クラスの値をWebIF用クラスにConvertして返す
        public object ConvertToWebIF()
        {
            //WebIF用現本体インスタンスの作成
            BrineRen.ADK.Client.WebServiceIF.cProductOIDInfo WebIF1 = new BrineRen.ADK.Client.WebServiceIF.cProductOIDInfo();

            /* NW:PRODUCTMST */
            // デバイス情報
            if ((_Device != null))
            {
                // The web array has the same length and order as _Device, and an empty array
                // converts to an empty array, not null. Each element must be non-null, because
                // ConvertToWebIF is called on it directly.
                WebIF1.Device = new BrineRen.ADK.Client.WebServiceIF.cOIDItem[_Device.Length];
                for (int ii = 0; ii < _Device.Length; ii++)
                {
                    WebIF1.Device[ii] = (BrineRen.ADK.Client.WebServiceIF.cOIDItem)_Device[ii].ConvertToWebIF();
                }
            }
            // トータルカウンタ情報
            if ((_TotalCounter != null))
            {
                // Same pattern as Device: one converted cOIDItem per element, in order.
                WebIF1.TotalCounter = new BrineRen.ADK.Client.WebServiceIF.cOIDItem[_TotalCounter.Length];
                for (int ii = 0; ii < _TotalCounter.Length; ii++)
                {
                    WebIF1.TotalCounter[ii] = (BrineRen.ADK.Client.WebServiceIF.cOIDItem)_TotalCounter[ii].ConvertToWebIF();
                }
            }
            // サプライ品情報
            if ((_Supply != null))
            {
                WebIF1.Supply = new BrineRen.ADK.Client.WebServiceIF.cOIDItem[_Supply.Length];
                for (int ii = 0; ii < _Supply.Length; ii++)
                {
                    WebIF1.Supply[ii] = (BrineRen.ADK.Client.WebServiceIF.cOIDItem)_Supply[ii].ConvertToWebIF();
                }
            }

            return WebIF1;

        }
        // WebIF使用時:アクセス用インスタンスのセットを行う
        public void SetFromWebIF(object objWebIF)
        {
            // The cast throws InvalidCastException for any other type. Every group is rebuilt or
            // cleared, so arrays held before the call are dropped, never merged.
            BrineRen.ADK.Client.WebServiceIF.cProductOIDInfo WebIF = (BrineRen.ADK.Client.WebServiceIF.cProductOIDInfo)objWebIF;

            /* NW:PRODUCTMST */
            // デバイス情報
            if (WebIF.Device != null)
            {
                _Device = new clsOIDItem[WebIF.Device.Length];
                for (int ii = 0; ii < WebIF.Device.Length; ii++)
                {
                    // A new clsOIDItem is created for each element, so its DataType starts at
                    // Unknown and stays that way when the web value matches none of clsOIDItem's
                    // branches.
                    _Device[ii] = new clsOIDItem();
                    _Device[ii].SetFromWebIF(WebIF.Device[ii]);
                }
            }
            else
            {
                // Setting null here keeps an old array from surviving when the web object carries
                // no devices.
                _Device = null;
            }
            // トータルカウンタ情報
            if (WebIF.TotalCounter != null)
            {
                _TotalCounter = new clsOIDItem[WebIF.TotalCounter.Length];
                for (int ii = 0; ii < WebIF.TotalCounter.Length; ii++)
                {
                    _TotalCounter[ii] = new clsOIDItem();
                    _TotalCounter[ii].SetFromWebIF(WebIF.TotalCounter[ii]);
                }
            }
            else
            {
                _TotalCounter = null;
            }
            // サプライ品情報
            if (WebIF.Supply != null)
            {
                _Supply = new clsOIDItem[WebIF.Supply.Length];
                for (int ii = 0; ii < WebIF.Supply.Length; ii++)
                {
                    _Supply[ii] = new clsOIDItem();
                    _Supply[ii].SetFromWebIF(WebIF.Supply[ii]);
                }
            }
            else
            {
                _Supply = null;
            }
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
            // No rule is applied to the arrays or their items, so clsOIDItem.CheckValueRange is
            // not called either.
            return (true);
        }
    }
}
