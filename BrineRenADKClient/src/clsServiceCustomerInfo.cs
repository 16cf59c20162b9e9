/*
 * Groups one device's service and customer details with its lists of premature parts and toner
 * replacement records. SetFromWebIF copies the scalar fields from a cServiceCustomerInfo and
 * rebuilds both lists, creating one record per web entry and letting that record's own
 * SetFromWebIF fill it. ConvertToWebIF returns null and the checks always pass, so this object is
 * only read from the service.
 */
using System;
using System.Collections.Generic;
using BrineRen.ADK.Common;

namespace BrineRen.ADK.Client
{
    [Serializable()]
    public class clsServiceCustomerInfo : ICSRCTask
    {
        /// <summary>
        /// デバイスID
        /// </summary>
        public string DeviceId { get; set; }

        /// <summary>
        /// センターID
        /// </summary>
        public string CenterId { get; set; }

        /// <summary>
        /// 機種名
        /// </summary>
        public string ModelName { get; set; }

        /// <summary>
        /// 保守拠点管理番号
        /// </summary>
        public string ServiceOffice { get; set; }

        /// <summary>
        /// 顧客管理番号
        /// </summary>
        public string CustomerOffice { get; set; }

        /// <summary>
        /// 早期部品交換データの一覧
        /// </summary>
        public List<clsPrematurePartsReplacementData> PrematurePartsReplacementData { get; set; }

        /// <summary>
        /// 早期トナー交換データの一覧
        /// </summary>
        public List<clsPrematureTonerReplacementData> PrematureTonerReplacementData { get; set; }

        #region キャスト
        public object ConvertToWebIF()
        {
            return null;
        }

        public void SetFromWebIF(object objWebIF)
        {
            WebServiceIF.cServiceCustomerInfo webIF = (WebServiceIF.cServiceCustomerInfo)objWebIF;
            this.DeviceId = webIF.DeviceId;
            this.CenterId = webIF.CenterId;
            this.ModelName = webIF.ModelName;
            this.ServiceOffice = webIF.ServiceOffice;
            this.CustomerOffice = webIF.CustomerOffice;
            // A null source list makes the property null, while an empty one gives an empty list,
            // so callers must test for null rather than only for zero items.
            if (webIF.PrematurePartsReplacementDataList != null)
            {
                // A new list replaces any earlier one, so calling SetFromWebIF twice does not add
                // the records twice.
                this.PrematurePartsReplacementData = new List<clsPrematurePartsReplacementData>();
                foreach (WebServiceIF.cPrematurePartsReplacementData wcppd in webIF.PrematurePartsReplacementDataList)
                {
                    // Null entries are skipped, so the result can be shorter than the source:
                    // three web entries with one null give a list of two.
                    if (wcppd != null)
                    {
                        clsPrematurePartsReplacementData working = new clsPrematurePartsReplacementData();
                        working.SetFromWebIF(wcppd);
                        this.PrematurePartsReplacementData.Add(working);
                    }
                }
            }
            else
            {
                this.PrematurePartsReplacementData = null;
            }

            // The toner list follows the same rules: null stays null, empty stays empty, and null
            // entries are dropped.
            if (webIF.PrematureTonerReplacementDataList != null)
            {
                this.PrematureTonerReplacementData = new List<clsPrematureTonerReplacementData>();
                foreach (WebServiceIF.cPrematureTonerReplacementData wcptcd in webIF.PrematureTonerReplacementDataList)
                {
                    if (wcptcd != null)
                    {
                        clsPrematureTonerReplacementData tonerData = new clsPrematureTonerReplacementData();
                        tonerData.SetFromWebIF(wcptcd);
                        this.PrematureTonerReplacementData.Add(tonerData);
                    }
                }
            }
            else
            {
                this.PrematureTonerReplacementData = null;
            }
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
