/*
 * Carries a raw XML string and three timestamps, and copies these four values to and from
 * WebServiceIF.cNetworkErrorXmlCounterRawdata. No field is checked, so both input checks always
 * return true.
 */
namespace BrineRen.ADK.Client
{
    /// <summary>
    /// NetworkError中にカウンタカバレッジ情報格納用モデル管理クラス
    /// </summary>
    [System.Serializable]
    public class clsNetworkErrorXmlCounterRawdata : ICSRCTask
    {
        /// <summary>
        /// XML生データ
        /// </summary>
        private string _XmlData;
        /// <summary>
        /// 受信日時
        /// </summary>
        private System.DateTime _ReceivedTime = System.DateTime.MinValue;
        /// <summary>
        /// コンピュータサーバ認識日時
        /// </summary>
        private System.DateTime _ComServerDate = System.DateTime.MinValue;
        /// <summary>
        /// 機械時刻
        /// </summary>
        private System.DateTime _MachineDate = System.DateTime.MinValue;

        /// <summary>
        /// XML生データ
        /// </summary>
        public string XmlData
        {
            // The XML is stored as given, null or empty included, and nothing in this class parses
            // it.
            set { _XmlData = value; }
            get { return _XmlData; }
        }

        /// <summary>
        /// 受信日時
        /// </summary>
        public System.DateTime ReceivedTime
        {
            // The three dates default to DateTime.MinValue and keep it unless a value is set or
            // received.
            set { _ReceivedTime = value; }
            get { return _ReceivedTime; }
        }

        /// <summary>
        /// コンピュータサーバ認識日時
        /// </summary>
        public System.DateTime ComServerDate
        {
            set { _ComServerDate = value; }
            get { return _ComServerDate; }
        }

        /// <summary>
        /// 機械時刻
        /// </summary>
        public System.DateTime MachineDate
        {
            set { _MachineDate = value; }
            get { return _MachineDate; }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public clsNetworkErrorXmlCounterRawdata()
        {
        }

        /// <summary>
        /// WEBサービスI/F生成
        /// </summary>
        /// <returns>WEBサービスI/F</returns>
        public object ConvertToWebIF()
        {
            // Each call builds a new web object with the same four values and does not change this
            // instance.
            WebServiceIF.cNetworkErrorXmlCounterRawdata objNetErrCounterRawdata = new WebServiceIF.cNetworkErrorXmlCounterRawdata();
            objNetErrCounterRawdata.XmlData = this.XmlData;
            objNetErrCounterRawdata.ReceivedTime = this.ReceivedTime;
            objNetErrCounterRawdata.ComServerDate = this.ComServerDate;
            objNetErrCounterRawdata.MachineDate = this.MachineDate;

            return objNetErrCounterRawdata;
        }

        /// <summary>
        /// WEBサービスI/Fから各プロパティに格納
        /// </summary>
        /// <param name="objWebIF">WEBサービスI/F</param>
        public void SetFromWebIF(object objWebIF)
        {
            // Any other object type throws InvalidCastException and a null argument throws at the
            // first read; otherwise every field is overwritten.
            WebServiceIF.cNetworkErrorXmlCounterRawdata objNetErrCounterRawdata = (WebServiceIF.cNetworkErrorXmlCounterRawdata)objWebIF;
            this.XmlData = objNetErrCounterRawdata.XmlData;
            this.ReceivedTime = objNetErrCounterRawdata.ReceivedTime;
            this.ComServerDate = objNetErrCounterRawdata.ComServerDate;
            this.MachineDate = objNetErrCounterRawdata.MachineDate;
        }

        /// <summary>
        /// 入力パラメータチェック(作成)
        /// </summary>
        /// <returns></returns>
        public bool CheckInputItemForCreate()
        {
            //値の範囲チェック
            this.CheckValueRange();

            // Returns true for any content, since CheckValueRange has no conditions.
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

            // The set path runs the same check, which tests nothing.
            return true;
        }

        /// <summary>
        /// 値の範囲チェック
        /// </summary>
        /// <returns></returns>
        public bool CheckValueRange()
        {
            // No range rule applies to this raw record, so every instance passes.
            return true;
        }
    }
}
