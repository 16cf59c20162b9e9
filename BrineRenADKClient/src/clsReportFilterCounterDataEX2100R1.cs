/*
 * Extends the counter report filter with a product category and a standard PV region, and converts
 * to the cReportFilterCounterDataEX2100R1 service type. The class lists ICSRCTask again and hides
 * the base members with new. Interface calls therefore reach these versions, while calls through a
 * clsReportFilterCounterData variable run the base ones. Conversion runs the base mapping first
 * and then adds the two extra values.
 */
using System;
using BrineRen.ADK.Common;
using BrineRen.ADK.Client.Properties;

namespace BrineRen.ADK.Client
{
    [Serializable()]
    public class clsReportFilterCounterDataEX2100R1 : clsReportFilterCounterData, ICSRCTask
    {
        public enumProductCategory ProductCategory { get; set; }
        public string StandardPVRegion { get; set; } /// PVレポートのリージョン

        public clsReportFilterCounterDataEX2100R1() : base()
        {
            this.ProductCategory = enumProductCategory.NOTSELECTED;
            this.StandardPVRegion = string.Empty; /// PVレポートのリージョン
        }

        #region "ICSRCTask メンバ"

        public new object ConvertToWebIF()
        {
            WebServiceIF.cReportFilterCounterDataEX2100R1 objWebIF = new WebServiceIF.cReportFilterCounterDataEX2100R1();

            // The base result is a plain cReportFilterCounterData, so each field, including the
            // column array, is copied into the derived service object. Any new base field needs a
            // line here too.
            WebServiceIF.cReportFilterCounterData objBase = (WebServiceIF.cReportFilterCounterData)base.ConvertToWebIF();

            objWebIF.ReportName = objBase.ReportName;
            objWebIF.ReportType = objBase.ReportType;
            objWebIF.ConnectionType = objBase.ConnectionType;
            objWebIF.CustomerID = objBase.CustomerID;
            objWebIF.CenterID = objBase.CenterID;
            objWebIF.ProductID = objBase.ProductID;
            objWebIF.From = objBase.From;
            objWebIF.To = objBase.To;
            objWebIF.FilterExpression = objBase.FilterExpression;
            objWebIF.SearchPanelFilter = objBase.SearchPanelFilter;
            objWebIF.Language = objBase.Language;
            objWebIF.RoleID = objBase.RoleID;
            objWebIF.ModelID = objBase.ModelID; ;
            objWebIF.ModelName = objBase.ModelName;
            if (objBase.GridViewColumns != null)
            {
                Int32 cnt = objBase.GridViewColumns.GetLength(0);
                objWebIF.GridViewColumns = new WebServiceIF.cGridViewColumns[cnt];
                for (Int32 i = 0; i < cnt; i++)
                {
                    // The base conversion created these column objects fresh, so copying the
                    // references shares nothing with this client object.
                    objWebIF.GridViewColumns[i] = objBase.GridViewColumns[i];
                }
            }

            objWebIF.ProductCategory = (WebServiceIF.eProductCategory)this.ProductCategory;
            objWebIF.StandardPVRegion = this.StandardPVRegion; /// PVレポートのリージョン

            return objWebIF;
        }

        public new void SetFromWebIF(object objWebIF)
        {
            // The cast comes first, so an object of only the base service type throws
            // InvalidCastException before base.SetFromWebIF changes anything.
            WebServiceIF.cReportFilterCounterDataEX2100R1 objSetWebIF = (WebServiceIF.cReportFilterCounterDataEX2100R1)objWebIF;

            base.SetFromWebIF(objWebIF);

            this.ProductCategory = (enumProductCategory)objSetWebIF.ProductCategory;
            this.StandardPVRegion = objSetWebIF.StandardPVRegion; /// PVレポートのリージョン
        }

        /// <summary>
        /// The checks accept every value, as the base ones do.
        /// </summary>
        public new bool CheckInputItemForCreate()
        {
            this.CheckValueRange();
            return true;
        }

        public new bool CheckInputItemForSet()
        {
            this.CheckValueRange();
            return true;
        }

        public new bool CheckValueRange()
        {
            return true;
        }

        #endregion
    }


}
