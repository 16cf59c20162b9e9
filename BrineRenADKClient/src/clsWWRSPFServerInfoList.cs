/*
 * Holds an array of server entries and converts it to and from the matching WebServiceIF list
 * type. Each side gets newly allocated element objects, with ServerID, ServerName and ServerType
 * copied field by field. Validation only walks the array and asks each element to check its own
 * range, and the list itself returns true.
 */
namespace BrineRen.ADK.Client
{
    /// <summary>
    /// R検状態取得API_サーバタイプ一覧情報オブジェクト
    /// </summary>
    [System.Serializable]
    public class clsWWRSPFServerInfoList : ICSRCTask
    {
        /// <summary>
        /// サーバタイプ情報配列
        /// </summary>
        private clsWWRSPFServerInfo[] _Data;

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public clsWWRSPFServerInfoList()
        {
            this._Data = null;
        }

        /// <summary>
        /// プロパティ：サーバ情報配列
        /// </summary>
        public clsWWRSPFServerInfo[] Data
        {
            get { return this._Data; }
            set { this._Data = value; }
        }
        #region ICSRCTask メンバ

        public object ConvertToWebIF()
        {
            BrineRen.ADK.Client.WebServiceIF.cWWRSPFServerInfoList web = new WebServiceIF.cWWRSPFServerInfoList();

            if (this.Data != null)
            {
                int iCount = this.Data.GetLength(0);
                web.Data = new WebServiceIF.cWWRSPFServerInfo[iCount];
                for (int i = 0; i < iCount; i++)
                {
                    web.Data[i] = new WebServiceIF.cWWRSPFServerInfo();
                    web.Data[i].ServerID = this.Data[i].ServerID;
                    web.Data[i].ServerName = this.Data[i].ServerName;
                    // Casting between the two enum types keeps the underlying number, so the
                    // mapping holds only while both enums give each member the same numeric value;
                    // e.g. a value 2 here becomes whichever web member has the value 2.
                    web.Data[i].ServerType = (WebServiceIF.eWWRSPFServerType)this.Data[i].ServerType;
                }
            }
            return web;
        }

        public void SetFromWebIF(object objWebIF)
        {
            // The cast throws InvalidCastException for any other type, while a null argument
            // passes the cast and then throws NullReferenceException at web.Data.
            BrineRen.ADK.Client.WebServiceIF.cWWRSPFServerInfoList web = (WebServiceIF.cWWRSPFServerInfoList)objWebIF;

            if (web.Data != null)
            {
                int iCount = web.Data.GetLength(0);
                this.Data = new clsWWRSPFServerInfo[iCount];
                for (int i = 0; i < iCount; i++)
                {
                    this.Data[i] = new clsWWRSPFServerInfo();
                    this.Data[i].ServerID = web.Data[i].ServerID;
                    this.Data[i].ServerName = web.Data[i].ServerName;
                    this.Data[i].ServerType = (enumWWRSPFServerType)web.Data[i].ServerType;
                }
                return;
            }
            // A null web array clears Data, so an array filled by an earlier call does not
            // survive.
            this.Data = null;
        }

        public bool CheckInputItemForCreate()
        {
            //入力情報の正当性検査
            CheckValueRange();

            return true;
        }

        public bool CheckInputItemForSet()
        {
            //入力情報の正当性検査
            CheckValueRange();

            return true;
        }

        public bool CheckValueRange()
        {
            if(Data != null)
            {
                // 各サーバ情報の値域確認
                for (int i = 0; i < Data.Length; i++)
                {
                    // A null element throws NullReferenceException here, and each element's return
                    // value is discarded, so only an exception stops the check.
                    Data[i].CheckValueRange();
                }
            }
            return true;
        }
        #endregion
    }
}
