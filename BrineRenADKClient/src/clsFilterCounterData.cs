/*
 * Carries the filter for a counter data request and maps it field by field to and from the web
 * service's cFilterCounterData. The filter covers office, optional customer, product and device
 * lists, counter, period and connection types, and export options. ConvertToWebIF and SetFromWebIF
 * are mirror images. A field added on one side must be added to both, and to any subclass that
 * copies them. The check methods accept every value.
 */
using System;

namespace BrineRen.ADK.Client
{
    [Serializable()]
    public class clsFilterCounterData : ICSRCTask
    {
        public string OfficeID { get; set; }
        public string[] Customer { get; set; }
        public string[] ProductID { get; set; }
        public string[] DeviceID { get; set; }
        public bool IsSearchByCustName { get; set; }
        public bool IsSearchByProdName { get; set; }
        public enumCounterType CounterType { get; set; }
        public enumPeriodType PeriodType { get; set; }
        public enumConnectionType ConnectionType { get; set; }
        public string CodeName { get; set; }
        public bool CaptionUse { get; set; }
        public bool CheckDefault { get; set; }
        public string ExportLanguage { get; set; }

        /// <summary>
        /// Defaults ask for total counters, only the latest period, and BRAVOLIX connections. Null
        /// selection arrays are passed through to the service unchanged.
        /// </summary>
        public clsFilterCounterData()
        {
            this.OfficeID = string.Empty;
            this.Customer = null;
            this.ProductID = null;
            this.DeviceID = null;
            this.IsSearchByCustName = false;
            this.IsSearchByProdName = false;
            this.CounterType = enumCounterType.TotalCounter;
            this.PeriodType = enumPeriodType.OnlyLatest;
            this.ConnectionType = enumConnectionType.BRAVOLIX;
            this.CodeName = string.Empty;
            this.CaptionUse = false;
            this.CheckDefault = false;
            this.ExportLanguage = "en";
        }
        #region "ICSRCTask メンバ"

        public object ConvertToWebIF()
        {
            WebServiceIF.cFilterCounterData objWebIF = new WebServiceIF.cFilterCounterData();

            objWebIF.OfficeID = this.OfficeID;
            // The arrays are assigned by reference, so the service object and this filter share
            // the same array instances. Editing one after conversion changes the other.
            objWebIF.Customer = this.Customer;
            objWebIF.ProductID = this.ProductID;
            objWebIF.DeviceID = this.DeviceID;
            objWebIF.IsSearchByCustName = this.IsSearchByCustName;
            objWebIF.IsSearchByProdName = this.IsSearchByProdName;
            // Enum casts go by numeric value and are not validated. Each client enum member must
            // therefore have the same number as its service counterpart. An unmatched number is
            // passed on as an undefined value rather than failing.
            objWebIF.CounterType = (WebServiceIF.eCounterType)this.CounterType;
            objWebIF.PeriodType = (WebServiceIF.ePeriodType)this.PeriodType;
            objWebIF.ConnectionType = (WebServiceIF.eConnectionType)this.ConnectionType;
            objWebIF.CodeName = this.CodeName;
            objWebIF.CaptionUse = this.CaptionUse;
            objWebIF.CheckDefault = this.CheckDefault;
            objWebIF.ExportLanguage = this.ExportLanguage;

            return objWebIF;
        }

        public void SetFromWebIF(object objWebIF)
        {
            // Any object that is not a cFilterCounterData throws InvalidCastException here, before
            // any property is overwritten.
            WebServiceIF.cFilterCounterData objSetWebIF = (WebServiceIF.cFilterCounterData)objWebIF;

            this.OfficeID = objSetWebIF.OfficeID;
            this.Customer = objSetWebIF.Customer;
            this.ProductID = objSetWebIF.ProductID;
            this.DeviceID = objSetWebIF.DeviceID;
            this.IsSearchByCustName = objSetWebIF.IsSearchByCustName;
            this.IsSearchByProdName = objSetWebIF.IsSearchByProdName;
            // The reverse casts rely on the same numeric match between the service enums and the
            // client enums.
            this.CounterType = (enumCounterType)objSetWebIF.CounterType;
            this.PeriodType = (enumPeriodType)objSetWebIF.PeriodType;
            this.ConnectionType = (enumConnectionType)objSetWebIF.ConnectionType;
            this.CodeName = objSetWebIF.CodeName;
            this.CaptionUse = objSetWebIF.CaptionUse;
            this.CheckDefault = objSetWebIF.CheckDefault;
            this.ExportLanguage = objSetWebIF.ExportLanguage;
        }

        /// <summary>
        /// Creation and update checks both end in CheckValueRange, which accepts everything, so
        /// neither returns false or throws.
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
