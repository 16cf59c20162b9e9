/*
 * Wraps an array of device display entries, plus the NumGet and NumHit values inherited from
 * clsInfoList, and converts the whole list to and from its WebServiceIF counterpart. Per-entry
 * conversion and validation are handed to each clsWWRSPFTempDeviceDispInfo. This class only
 * allocates the arrays, handles a null array and copies the two inherited values.
 */
namespace BrineRen.ADK.Client
{
    /// <summary>
    /// R検状態取得API_デバイス表示一覧情報オブジェクト
    /// </summary>
    public class clsWWRSPFTempDeviceDispInfoList : clsInfoList, ICSRCTask
    {
        /// <summary>
        /// デバイス表示情報配列
        /// </summary>
        private clsWWRSPFTempDeviceDispInfo[] _Data;

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public clsWWRSPFTempDeviceDispInfoList()
            : base()
        {
        }

        /// <summary>
        /// プロパティ：デバイス表示情報配列
        /// </summary>
        public clsWWRSPFTempDeviceDispInfo[] Data
        {
            get { return this._Data; }
            set { this._Data = value; }
        }
        #region ICSRCTask メンバ

        public object ConvertToWebIF()
        {
            BrineRen.ADK.Client.WebServiceIF.cWWRSPFTempDeviceDispInfoList web = new WebServiceIF.cWWRSPFTempDeviceDispInfoList();
            // NumGet and NumHit are copied even when Data is null, so a list with no entries still
            // carries them.
            web.NumGet = NumGet;
            web.NumHit = NumHit;

            if (this.Data != null)
            {
                int iCount = this.Data.GetLength(0);
                web.Data = new WebServiceIF.cWWRSPFTempDeviceDispInfo[iCount];
                for (int i = 0; i < iCount; i++)
                {
                    // The element's ConvertToWebIF returns object, and the cast expects the
                    // matching web type; a null entry in Data throws NullReferenceException here.
                    web.Data[i] = (WebServiceIF.cWWRSPFTempDeviceDispInfo)this.Data[i].ConvertToWebIF();
                }
                return web;
            }
            return web;
        }

        public void SetFromWebIF(object objWebIF)
        {
            // A null argument throws NullReferenceException at web.NumHit, and any other type
            // throws InvalidCastException.
            BrineRen.ADK.Client.WebServiceIF.cWWRSPFTempDeviceDispInfoList web = (WebServiceIF.cWWRSPFTempDeviceDispInfoList)objWebIF;

            this.NumHit = web.NumHit;
            this.NumGet = web.NumGet;

            if (web.Data != null)
            {
                int iCount = web.Data.GetLength(0);
                this.Data = new clsWWRSPFTempDeviceDispInfo[iCount];
                for (int i = 0; i < iCount; i++)
                {
                    this.Data[i] = new clsWWRSPFTempDeviceDispInfo();
                    // Each entry is created empty and then filled by its own SetFromWebIF, so the
                    // field mapping lives in the element class.
                    this.Data[i].SetFromWebIF(web.Data[i]);
                }
                return;
            }
            // A null web array clears Data instead of keeping earlier entries.
            this.Data = null;
        }

        public bool CheckInputItemForCreate()
        {
            if (this.Data != null)
            {
                // Each entry's result is discarded, so only an exception from an entry stops the
                // loop; a null Data passes and returns true.
                foreach (clsWWRSPFTempDeviceDispInfo obj in this.Data)
                {
                    obj.CheckInputItemForCreate();
                }
            }
            return true;
        }

        public bool CheckInputItemForSet()
        {
            if (this.Data != null)
            {
                foreach (clsWWRSPFTempDeviceDispInfo obj in this.Data)
                {
                    obj.CheckInputItemForSet();
                }
            }
            return true;
        }

        public bool CheckValueRange()
        {
            if (this.Data != null)
            {
                foreach (clsWWRSPFTempDeviceDispInfo obj in this.Data)
                {
                    obj.CheckValueRange();
                }
            }
            return true;
        }
        #endregion
    }
}
