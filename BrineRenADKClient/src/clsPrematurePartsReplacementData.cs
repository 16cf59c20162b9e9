/*
 * Holds one premature parts replacement record: current and previous part counts with their dates,
 * the running total and a threshold. SetFromWebIF fills it from a cPrematurePartsReplacementData.
 * ConvertToWebIF returns null and the range check accepts anything, so the record is only read in.
 */
using System;
using BrineRen.ADK.Common;

namespace BrineRen.ADK.Client
{
    [Serializable()]
    public class clsPrematurePartsReplacementData : ICSRCTask
    {
        /// <summary>
        /// Numbers start at -1 and dates at DateTime.MinValue until SetFromWebIF overwrites all
        /// eight properties; Part has no default and stays null.
        /// </summary>
        public clsPrematurePartsReplacementData()
        {
            this.TotalCounter = -1;
            this.PartsItemNo = -1;
            this.PartCount = -1;
            this.Date = DateTime.MinValue;
            this.PrePartCount = -1;
            this.PreDate = DateTime.MinValue;
            this.Threshold = -1;
        }

        /// <summary>
        /// 累積カウント
        /// </summary>
        public int TotalCounter { get; set; }

        /// <summary>
        /// 部品項目番号
        /// </summary>
        public int PartsItemNo { get; set; }

        /// <summary>
        /// 部品名称
        /// </summary>
        public string Part { get; set; }

        /// <summary>
        /// 部品カウント
        /// </summary>
        public int PartCount { get; set; }

        /// <summary>
        /// 部品操作時点
        /// </summary>
        public DateTime Date { get; set; }

        /// <summary>
        /// 前回部品カウント
        /// </summary>
        public int PrePartCount { get; set; }

        /// <summary>
        /// 前回部品操作時点
        /// </summary>
        public DateTime PreDate { get; set; }

        /// <summary>
        /// ダブルカウントしきい値
        /// </summary>
        public int Threshold { get; set; }

        #region キャスト
        public object ConvertToWebIF()
        {
            return null;
        }

        /// <summary>
        /// Each of the eight properties is replaced, so nothing set before this call survives. A
        /// wrong argument type throws at the cast before any property changes.
        /// </summary>
        public void SetFromWebIF(object objWebIF)
        {
            WebServiceIF.cPrematurePartsReplacementData webIF = (WebServiceIF.cPrematurePartsReplacementData)objWebIF;
            this.TotalCounter = webIF.TotalCounter;
            this.PartsItemNo = webIF.PartsItemNo;
            this.Part = webIF.Part;
            this.PartCount = webIF.PartCount;
            this.Date = webIF.Date;
            this.PrePartCount = webIF.PrePartCount;
            this.PreDate = webIF.PreDate;
            this.Threshold = webIF.Threshold;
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
