/*
 * Carries one raw color digital ratio histogram payload as an XML string plus three timestamps,
 * and copies these four values to and from WebServiceIF.cCBAHistgramRawdata. No value is parsed or
 * checked: CheckValueRange always returns true, so both input checks always succeed.
 */
namespace BrineRen.ADK.Client
{
    using System;
    /// <summary>
    /// カラーデジタル割合ヒストグラム生データモデル管理クラス
    /// </summary>
    [System.Serializable]
    public class clsCBAHistgramRawdata : ICSRCTask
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
            // The XML text is held unchanged; it may be null, and no check reads it.
            set { _XmlData = value; }
            get { return _XmlData; }
        }

        /// <summary>
        /// 受信日時
        /// </summary>
        public DateTime ReceivedTime
        {
            // All three dates start at DateTime.MinValue and keep it when no value is received or
            // set.
            set { _ReceivedTime = value; }
            get { return _ReceivedTime; }
        }

        /// <summary>
        /// コンピュータサーバ認識日時
        /// </summary>
        public DateTime ComServerDate
        {
            set { _ComServerDate = value; }
            get { return _ComServerDate; }
        }

        /// <summary>
        /// 機械時刻
        /// </summary>
        public DateTime MachineDate
        {
            set { _MachineDate = value; }
            get { return _MachineDate; }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public clsCBAHistgramRawdata()
        {
        }

        /// <summary>
        /// WEBサービスI/F生成
        /// </summary>
        /// <returns>WEBサービスI/F</returns>
        public object ConvertToWebIF()
        {
            // A new web object is built on each call, and the XML string is passed along as is,
            // not re-serialized.
            WebServiceIF.cCBAHistgramRawdata objCBAHistgramRawdata = new WebServiceIF.cCBAHistgramRawdata();
            objCBAHistgramRawdata.XmlData = this.XmlData;
            objCBAHistgramRawdata.ReceivedTime = this.ReceivedTime;
            objCBAHistgramRawdata.ComServerDate = this.ComServerDate;
            objCBAHistgramRawdata.MachineDate = this.MachineDate;

            return objCBAHistgramRawdata;
        }

        /// <summary>
        /// WEBサービスI/Fから各プロパティに格納
        /// </summary>
        /// <param name="objWebIF">WEBサービスI/F</param>
        public void SetFromWebIF(object objWebIF)
        {
            // Every field is overwritten, including with a null XmlData, so nothing from before
            // the call survives.
            WebServiceIF.cCBAHistgramRawdata objCBAHistgramRawdata = (WebServiceIF.cCBAHistgramRawdata)objWebIF;
            this.XmlData = objCBAHistgramRawdata.XmlData;
            this.ReceivedTime = objCBAHistgramRawdata.ReceivedTime;
            this.ComServerDate = objCBAHistgramRawdata.ComServerDate;
            this.MachineDate = objCBAHistgramRawdata.MachineDate;
        }

        /// <summary>
        /// 入力パラメータチェック(作成)
        /// </summary>
        /// <returns></returns>
        public bool CheckInputItemForCreate()
        {
            //値の範囲チェック
            this.CheckValueRange();

            // This only calls CheckValueRange, which performs no checks, so it returns true for
            // any content.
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
            // No range applies to the raw XML or the dates, so every instance is accepted,
            // including one with MinValue dates and a null XmlData.
            return true;
        }
    }
}
