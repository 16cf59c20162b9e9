/*
 * Wraps a named set of service customer records received from the web service. SetFromWebIF copies
 * the ID and name and rebuilds the list. Each clsServiceCustomerInfo in turn rebuilds its own
 * parts and toner lists, so one call converts the whole tree. ConvertToWebIF returns null and the
 * checks always pass.
 */
using System;
using System.Collections.Generic;
using BrineRen.ADK.Common;

namespace BrineRen.ADK.Client
{
    [Serializable()]
    public class clsServiceCustomerInfoList : ICSRCTask
    {

        /// <summary>
        /// サービスお客様データID
        /// </summary>
        public string ServiceCustomerDataID { get; set; }

        /// <summary>
        /// サービスお客様データ名
        /// </summary>
        public string ServiceCustomerDataName { get; set; }

        /// <summary>
        /// 修理点検のための詳細情報の一覧
        /// </summary>
        public List<clsServiceCustomerInfo> ServiceCustomerDataInfoList { get; set; }

        #region キャスト
        public object ConvertToWebIF()
        {
            return null;
        }

        public void SetFromWebIF(object objWebIF)
        {
            WebServiceIF.cServiceCustomerInfoList webIF = (WebServiceIF.cServiceCustomerInfoList)objWebIF;
            this.ServiceCustomerDataID = webIF.ServiceCustomerDataID;
            this.ServiceCustomerDataName = webIF.ServiceCustomerDataName;
            // A null source list leaves the property null, and an empty one gives an empty list.
            // Null entries are skipped, so two entries with one null yield one record.
            if (webIF.ServiceCustomerDataInfoList != null)
            {
                this.ServiceCustomerDataInfoList = new List<clsServiceCustomerInfo>();
                foreach (WebServiceIF.cServiceCustomerInfo wcsci in webIF.ServiceCustomerDataInfoList)
                {
                    if (wcsci != null)
                    {
                        clsServiceCustomerInfo sci = new clsServiceCustomerInfo();
                        sci.SetFromWebIF(wcsci);
                        this.ServiceCustomerDataInfoList.Add(sci);
                    }
                }
            }
            else
            {
                this.ServiceCustomerDataInfoList = null;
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
