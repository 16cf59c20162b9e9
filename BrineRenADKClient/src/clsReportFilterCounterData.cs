/*
 * Carries the parameters of a counter report request and maps them to and from the web service's
 * cReportFilterCounterData. The parameters are name, type, connection type, customer, center and
 * product IDs, a time range, filter strings, column layout, language, role and model. The column
 * array is converted element by element through clsGridViewColumns. Nested columns therefore get
 * new objects on each side instead of being shared. The check methods accept every value.
 */
using System;
using BrineRen.ADK.Common;
using BrineRen.ADK.Client.Properties;

namespace BrineRen.ADK.Client
{
    [Serializable()]
    public class clsReportFilterCounterData : ICSRCTask
    {
        public string ReportName { get; set; }
        public enumReportType ReportType { get; set; }
        public enumConnectionType ConnectionType { get; set; }
        public string CustomerID { get; set; }
        public string CenterID { get; set; }
        public string ProductID { get; set; }
        public DateTime From { get; set; }
        public DateTime To { get; set; }
        public string FilterExpression { get; set; }

        public string SearchPanelFilter { get; set; }


        public clsGridViewColumns[] GridViewColumns { get; set; }
        public string Language { get; set; }
        public string RoleID { get; set; }
        public Int32 ModelID { get; set; }
        public string ModelName { get; set; }


        /// <summary>
        /// From and To each read DateTime.UtcNow separately, so To can be a few ticks later than
        /// From. Both are UTC, and the range is not checked. GridViewColumns starts null and
        /// ModelID starts at -1.
        /// </summary>
        public clsReportFilterCounterData()
        {
            this.ReportName = string.Empty;
            this.ReportType = enumReportType.Consumables;
            this.ConnectionType = enumConnectionType.BRAVOLIX;
            this.CustomerID = string.Empty;
            this.CenterID = string.Empty;
            this.ProductID = string.Empty;
            this.From = DateTime.UtcNow;
            this.To = DateTime.UtcNow;
            this.FilterExpression = string.Empty;
            this.SearchPanelFilter = string.Empty;
            this.GridViewColumns = null;
            this.Language = string.Empty;
            this.RoleID = string.Empty;
            this.ModelID = -1;
            this.ModelName = string.Empty;

        }
        #region "ICSRCTask メンバ"

        public object ConvertToWebIF()
        {
            WebServiceIF.cReportFilterCounterData objWebIF = new WebServiceIF.cReportFilterCounterData();

            objWebIF.ReportName = this.ReportName;
            // The report and connection enums are cast by number, so client and service members
            // must keep matching values.
            objWebIF.ReportType = (WebServiceIF.eReportType)this.ReportType;
            objWebIF.ConnectionType = (WebServiceIF.eConnectionType)this.ConnectionType;
            objWebIF.CustomerID = this.CustomerID;
            objWebIF.CenterID = this.CenterID;
            objWebIF.ProductID = this.ProductID;
            objWebIF.From = this.From;
            objWebIF.To = this.To;
            objWebIF.FilterExpression = this.FilterExpression;

            objWebIF.SearchPanelFilter = this.SearchPanelFilter;

            objWebIF.Language = this.Language;

            objWebIF.RoleID = this.RoleID;
            objWebIF.ModelID = this.ModelID; ;
            objWebIF.ModelName = this.ModelName;
            // With no columns, the service object's GridViewColumns is left unset. Each element
            // must be non-null, because ConvertToWebIF is called on it. For example, three columns
            // produce a new service array of length 3, filled in index order.
            if (this.GridViewColumns != null)
            {
                // GetLength(0) on a one-dimensional array equals its Length.
                Int32 cnt = this.GridViewColumns.GetLength(0);
                objWebIF.GridViewColumns = new WebServiceIF.cGridViewColumns[cnt];
                for (Int32 i = 0; i < cnt; i++)
                {
                    objWebIF.GridViewColumns[i] = (WebServiceIF.cGridViewColumns)this.GridViewColumns[i].ConvertToWebIF();
                }
            }
            return objWebIF;
        }

        public void SetFromWebIF(object objWebIF)
        {

            // Anything other than a cReportFilterCounterData throws InvalidCastException here,
            // before this object is touched.
            WebServiceIF.cReportFilterCounterData objSetWebIF = (WebServiceIF.cReportFilterCounterData)objWebIF;

            this.ReportName = objSetWebIF.ReportName;
            this.ReportType = (enumReportType)objSetWebIF.ReportType;
            this.ConnectionType = (enumConnectionType)objSetWebIF.ConnectionType;
            this.CustomerID = objSetWebIF.CustomerID;
            this.CenterID = objSetWebIF.CenterID;
            this.ProductID = objSetWebIF.ProductID;
            this.From = objSetWebIF.From;
            this.To = objSetWebIF.To;
            this.FilterExpression = objSetWebIF.FilterExpression;

            this.SearchPanelFilter = objSetWebIF.SearchPanelFilter;

            this.Language = objSetWebIF.Language;
            this.RoleID = objSetWebIF.RoleID;
            this.ModelID = objSetWebIF.ModelID;
            this.ModelName = objSetWebIF.ModelName;
            // Each service column gets a new clsGridViewColumns, so any earlier client array is
            // replaced, not updated. A null service array clears the columns, so old columns do
            // not survive a reload.
            if (objSetWebIF.GridViewColumns != null)
            {
                Int32 cnt = objSetWebIF.GridViewColumns.GetLength(0);
                this.GridViewColumns = new clsGridViewColumns[cnt];
                for (Int32 i = 0; i < cnt; i++)
                {
                    this.GridViewColumns[i] = new clsGridViewColumns();
                    this.GridViewColumns[i].SetFromWebIF(objSetWebIF.GridViewColumns[i]);
                }
            }
            else
            {
                this.GridViewColumns = null;
            }
        }

        /// <summary>
        /// None of the checks inspects a value; they all return true.
        /// </summary>
        public bool CheckInputItemForCreate()
        {
            this.CheckValueRange();
            return true;
        }

        public bool CheckInputItemForSet()
        {
            this.CheckValueRange();
            return true;
        }

        public bool CheckValueRange()
        {
            return true;
        }


        #endregion






    }
}
