/*
 * Wraps an array of device entries, plus the NumGet and NumHit values inherited from clsInfoList,
 * and converts the list to and from WebServiceIF.cWWRSPFTempDeviceInfoList. Each
 * clsWWRSPFTempDeviceInfo converts and validates itself. This class only sizes the arrays, treats
 * a null array as no entries and carries the two inherited values across.
 */
namespace BrineRen.ADK.Client
{
    /// <summary>
    /// R検状態取得API_デバイス一覧情報オブジェクト
    /// </summary>
    [System.Serializable]
    public class clsWWRSPFTempDeviceInfoList : clsInfoList, ICSRCTask
    {
        /// <summary>
        /// デバイス情報配列
        /// </summary>
        private clsWWRSPFTempDeviceInfo[] _Data;

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public clsWWRSPFTempDeviceInfoList()
            : base()
        {
        }

        /// <summary>
        /// プロパティ：デバイス情報配列
        /// </summary>
        public clsWWRSPFTempDeviceInfo[] Data
        {
            get { return this._Data; }
            set { this._Data = value; }
        }
        #region ICSRCTask メンバ

        public object ConvertToWebIF()
        {
            BrineRen.ADK.Client.WebServiceIF.cWWRSPFTempDeviceInfoList web = new WebServiceIF.cWWRSPFTempDeviceInfoList();
            // The two inherited values travel even when Data is null, so the web object reports
            // them with no entries.
            web.NumGet = NumGet;
            web.NumHit = NumHit;

            if (this.Data != null)
            {
                int iCount = this.Data.GetLength(0);
                web.Data = new WebServiceIF.cWWRSPFTempDeviceInfo[iCount];
                for (int i = 0; i < iCount; i++)
                {
                    // The entry's ConvertToWebIF returns object, and the cast expects the matching
                    // web type; a null entry throws NullReferenceException.
                    web.Data[i] = (WebServiceIF.cWWRSPFTempDeviceInfo)this.Data[i].ConvertToWebIF();
                }
                return web;
            }
            return web;
        }

        public void SetFromWebIF(object objWebIF)
        {
            // A null argument throws NullReferenceException at web.NumHit, and any other type
            // throws InvalidCastException.
            BrineRen.ADK.Client.WebServiceIF.cWWRSPFTempDeviceInfoList web = (WebServiceIF.cWWRSPFTempDeviceInfoList)objWebIF;

            this.NumHit = web.NumHit;
            this.NumGet = web.NumGet;

            if (web.Data != null)
            {
                int iCount = web.Data.GetLength(0);
                this.Data = new clsWWRSPFTempDeviceInfo[iCount];
                for (int i = 0; i < iCount; i++)
                {
                    this.Data[i] = new clsWWRSPFTempDeviceInfo();
                    // Each entry starts empty and is filled by its own SetFromWebIF, which keeps
                    // the field mapping in the element class.
                    this.Data[i].SetFromWebIF(web.Data[i]);
                }
                return;
            }
            // A null web array resets Data, discarding entries from an earlier call.
            this.Data = null;
        }

        public bool CheckInputItemForCreate()
        {
            if (this.Data != null)
            {
                // Entry results are not inspected, so a failure shows only as an exception; a null
                // Data returns true.
                foreach (clsWWRSPFTempDeviceInfo obj in this.Data)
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
                foreach (clsWWRSPFTempDeviceInfo obj in this.Data)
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
                foreach (clsWWRSPFTempDeviceInfo obj in this.Data)
                {
                    obj.CheckValueRange();
                }
            }
            return true;
        }
        #endregion
    }
}
