/*
 * Wraps an array of clsThirdProductInfo records together with the NumGet and NumHit values from
 * clsInfoList, and translates the whole to and from cThirdProductInfoList. Both counts are copied
 * before Data is examined, so they are carried even when Data is null. Each record is handed to
 * clsThirdProductInfo for conversion and for CheckValueRange.
 */
using BrineRen.ADK.Common;
using System;

// サードパーティ製品情報リストの情報
namespace BrineRen.ADK.Client
{
    // ICSRCTaskの実装クラス
    // ClientProxy:【使用1】ClientProxy.gp_common.clsProductMaster.S02_SearchUniqueAll, 【使用2】ClientProxy.gp_common.clsThirdProductInfoConvert.Convert
    [Serializable]
    public class clsThirdProductInfoList : clsInfoList, ICSRCTask
    {
        private clsThirdProductInfo[] _Data;

        // コンストラクタ
        public clsThirdProductInfoList()
        {
            _Data = null;
        }
        public clsThirdProductInfo[] Data
        {
            get { return _Data; }
            set { _Data = value; }
        }

        // クラスの値をWebIF用クラスにConvertして返す
        public object ConvertToWebIF()
        {
            BrineRen.ADK.Client.WebServiceIF.cThirdProductInfoList WebIF1 = new BrineRen.ADK.Client.WebServiceIF.cThirdProductInfoList();

            // メンバ変数ID無効化対応のため、Data検索結果なしでもNumGet, NumHitのConvertは行うように変更
            WebIF1.NumGet = this.NumGet;
            WebIF1.NumHit = this.NumHit;

            if ((Data != null))
            {
                // The web array matches Data in length and order. Each entry must be non-null,
                // because ConvertToWebIF is called on it directly.
                WebIF1.Data = new BrineRen.ADK.Client.WebServiceIF.cThirdProductInfo[this.Data.Length];
                for (int ii = 0; ii < Data.Length; ii++)
                {
                    WebIF1.Data[ii] = (BrineRen.ADK.Client.WebServiceIF.cThirdProductInfo)Data[ii].ConvertToWebIF();
                }
            }

            return WebIF1;

        }
        // WebIF使用時:アクセス用インスタンスのセットを行う
        public void SetFromWebIF(object objWebIF)
        {
            BrineRen.ADK.Client.WebServiceIF.cThirdProductInfoList ThProdInfoList1 = (BrineRen.ADK.Client.WebServiceIF.cThirdProductInfoList)objWebIF;

            // メンバ変数ID無効化対応のため、Data検索結果なしでもNumGet, NumHitのSetを行うように変更
            this.NumHit = ThProdInfoList1.NumHit;
            this.NumGet = ThProdInfoList1.NumGet;

            if ((ThProdInfoList1.Data != null))
            {
                // Every record is rebuilt as a new clsThirdProductInfo, and a null web Data sets
                // Data to null rather than to an empty array.
                _Data = new clsThirdProductInfo[ThProdInfoList1.Data.Length];
                for (int ii = 0; ii < ThProdInfoList1.Data.Length; ii++)
                {
                    _Data[ii] = new clsThirdProductInfo();
                    _Data[ii].SetFromWebIF(ThProdInfoList1.Data[ii]);
                }
            }
            else
            {
                _Data = null;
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
            // Each record's CheckValueRange is called in order, and a null entry throws
            // NullReferenceException. A null Data passes without any check.
            if (Data != null)
            {
                foreach (clsThirdProductInfo item in Data)
                {
                    item.CheckValueRange();
                }
            }

            return (true);
        }
    }
}
