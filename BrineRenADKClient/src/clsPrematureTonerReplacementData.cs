/*
 * Holds one premature toner replacement record: the reference gas gauge level now and at the
 * previous reading, their dates, the colour, the total count and whether a toner-empty warning was
 * received. It is filled only by SetFromWebIF from a cPrematureTonerReplacementData.
 * ConvertToWebIF returns null and the checks accept any values.
 */
using System;
using BrineRen.ADK.Common;

namespace BrineRen.ADK.Client
{
    [Serializable()]
    public class clsPrematureTonerReplacementData : ICSRCTask
    {
        /// <summary>
        /// Counts and levels start at -1 and dates at DateTime.MinValue. Color stays null and
        /// ReceivedTonerEmptyWarning stays false, since the constructor leaves them alone.
        /// </summary>
        public clsPrematureTonerReplacementData()
        {
            this.TotalCount = -1;
            this.GasGageLevel = -1;
            this.Date = DateTime.MinValue;
            this.PreGasGageLevel = -1;
            this.PreDate = DateTime.MinValue;
        }

        /// <summary>
        /// 累積カウント
        /// </summary>
        public int TotalCount { get; set; }

        /// <summary>
        /// 色区分
        /// </summary>
        public string Color { get; set; }

        /// <summary>
        /// リファレンスガスゲージ
        /// </summary>
        public int GasGageLevel { get; set; }

        /// <summary>
        /// 取得時点
        /// </summary>
        public DateTime Date { get; set; }

        /// <summary>
        /// 前回取得時点リファレンスガスゲージ
        /// </summary>
        public int PreGasGageLevel { get; set; }

        /// <summary>
        /// 前回取得時点
        /// </summary>
        public DateTime PreDate { get; set; }
        /// <summary>
        /// トナーエンプティ警告受信済み
        /// </summary>
        public bool ReceivedTonerEmptyWarning { get; set; }


        #region キャスト
        public object ConvertToWebIF()
        {
            return null;
        }

        /// <summary>
        /// Overwrites all seven properties; the cast runs first, so an argument of another type
        /// changes nothing.
        /// </summary>
        public void SetFromWebIF(object objWebIF)
        {
            WebServiceIF.cPrematureTonerReplacementData webIF = (WebServiceIF.cPrematureTonerReplacementData)objWebIF;
            this.TotalCount = webIF.TotalCount;
            this.Color = webIF.Color;
            this.GasGageLevel = webIF.GasGageLevel;
            this.Date = webIF.Date;
            this.PreGasGageLevel = webIF.PreGasGageLevel;
            this.PreDate = webIF.PreDate;
            this.ReceivedTonerEmptyWarning = webIF.ReceivedTonerEmptyWarning;
        }
        #endregion

        #region インターフェースメソッドの実装
        public bool CheckInputItemForCreate()
        {
            CheckValueRange();
            return true;
        }

        public bool CheckInputItemForSet()
        {
            CheckValueRange();
            return true;
        }

        public bool CheckValueRange()
        {
            return true;
        }
        #endregion
    }
}
