/*
 * Groups total counter readings under a center ID and a device ID string, and converts the group
 * to and from WebServiceIF.cTotalCounterInfoList, whose center property is named CeterID. Each
 * reading is converted by clsTotalCounterInfo. CheckValueRange checks only the two strings and
 * does not descend into the readings.
 */
using BrineRen.ADK.Common;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// 総印刷枚数モデルリスト管理クラス
    /// </summary>
    [System.Serializable]
    public class clsTotalCounterInfoList : ICSRCTask
    {
        /// <summary>
        /// センターID
        /// </summary>
        private string _CenterID;
        /// <summary>
        /// デバイスID(SerialNumber)
        /// </summary>
        private string _DeviceID;
        /// <summary>
        /// モデルカウンタデータ
        /// </summary>
        private clsTotalCounterInfo[] _Counters;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public clsTotalCounterInfoList()
        {
        }

        /// <summary>
        /// センターID
        /// </summary>
        public string CenterID
        {
            // The value must be null or exactly five characters long to pass CheckValueRange.
            set { _CenterID = value; }
            get { return _CenterID; }
        }

        /// <summary>
        /// デバイスID(SerialNumber)
        /// </summary>
        public string DeviceID
        {
            // Holds a serial number string, which must be null or 1 to 42 characters long.
            set { _DeviceID = value; }
            get { return _DeviceID; }
        }

        /// <summary>
        /// モデルカウンタデータ
        /// </summary>
        public clsTotalCounterInfo[] Counters
        {
            set { _Counters = value; }
            get { return _Counters; }
        }

        /// <summary>
        /// WEBサービスI/F生成
        /// </summary>
        /// <returns>WEBサービスI/F</returns>
        public object ConvertToWebIF()
        {
            WebServiceIF.cTotalCounterInfoList objCounterInfo = new WebServiceIF.cTotalCounterInfoList();
            // The web property is spelled CeterID, and both directions map it to CenterID.
            objCounterInfo.CeterID = this.CenterID;
            objCounterInfo.DeviceID = this.DeviceID;
            // A null Counters array leaves the web property unassigned, and a null entry inside it
            // throws NullReferenceException.
            if (this.Counters != null)
            {
                int iLen = this.Counters.GetLength(0);
                objCounterInfo.Counters = new WebServiceIF.cTotalCounterInfo[iLen];
                for (int i = 0; i < iLen; i++)
                {
                    objCounterInfo.Counters[i] = (WebServiceIF.cTotalCounterInfo)this.Counters[i].ConvertToWebIF();
                }
            }

            return objCounterInfo;
        }

        /// <summary>
        /// WEBサービスI/Fから各プロパティに格納
        /// </summary>
        /// <param name="objWebIF">WEBサービスI/F</param>
        public void SetFromWebIF(object objWebIF)
        {
            // Another object type throws InvalidCastException, and a null argument throws at the
            // first read.
            WebServiceIF.cTotalCounterInfoList objCounterInfo = (WebServiceIF.cTotalCounterInfoList)objWebIF;
            this.CenterID = objCounterInfo.CeterID;
            this.DeviceID = objCounterInfo.DeviceID;
            if (objCounterInfo.Counters != null)
            {
                int iLen = objCounterInfo.Counters.GetLength(0);
                this.Counters = new clsTotalCounterInfo[iLen];
                for (int i = 0; i < iLen; i++)
                {
                    // Each reading is a new clsTotalCounterInfo filled by its own SetFromWebIF,
                    // which also picks the EX2100 counter type per entry.
                    this.Counters[i] = new clsTotalCounterInfo();
                    this.Counters[i].SetFromWebIF(objCounterInfo.Counters[i]);
                }
            }
            else
            {
                this.Counters = null;
            }
        }

        /// <summary>
        /// 入力パラメータチェック(作成)
        /// </summary>
        /// <returns></returns>
        public bool CheckInputItemForCreate()
        {
            //値の範囲チェック
            this.CheckValueRange();

            // Returns true unless CheckValueRange throws; neither check validates the readings in
            // Counters.
            return true;
        }

        /// <summary>
        /// 入力パラメータチェック(設定)
        /// </summary>
        /// <returns></returns>
        public bool CheckInputItemForSet()
        {
            //値の範囲チェック
            this.CheckValueRange();

            return true;
        }

        /// <summary>
        /// 値の範囲チェック
        /// </summary>
        /// <returns></returns>
        public bool CheckValueRange()
        {
            // Example: "12345" passes, "1234" or "123456" throws, and null passes.
            if (this.CenterID != null && this.CenterID.Length != 5)
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".CenterID");
            }
            if (this.DeviceID != null)
                {
                // An empty string fails, as does one of 43 or more characters, and null skips the
                // check.
                if (this.DeviceID.Length < 1 || this.DeviceID.Length > 42)
                {
                    throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".DeviceID");
                }
            }
            return true;
        }
    }
}
