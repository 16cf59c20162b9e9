/*
 * Extends the counter data filter with an ExportFixedHeader option and converts to the
 * cFilterCounterDataEx2102 service type. The class lists ICSRCTask again and hides the base
 * members with new. Calls made through ICSRCTask therefore reach these versions. Calls through a
 * clsFilterCounterData variable still run the base ones and drop the extra option. ConvertToWebIF
 * reuses the base conversion and copies its result into the larger service object.
 */
using System;
using BrineRen.ADK.Common;
using BrineRen.ADK.Client.WebServiceIF;
using BrineRen.ADK.Client.Properties;

namespace BrineRen.ADK.Client
{
    [Serializable()]
    public class clsFilterCounterDataEx2102 : clsFilterCounterData, ICSRCTask
    {
        public bool ExportFixedHeader { get; set; }
        
        /// <summary>
        /// The base constructor runs first, so every inherited default still applies and only the
        /// header option is added.
        /// </summary>
        public clsFilterCounterDataEx2102()
        {
            this.ExportFixedHeader = false;
        }
        #region "ICSRCTask メンバ"

        public new object ConvertToWebIF()
        {
            WebServiceIF.cFilterCounterDataEx2102 objWebIF = new WebServiceIF.cFilterCounterDataEx2102();

            // The base conversion does the enum casts. Its result is a plain cFilterCounterData,
            // not the derived service type, so it is copied field by field. A field added to the
            // base filter must also be copied here or it is lost.
            WebServiceIF.cFilterCounterData objBase = (WebServiceIF.cFilterCounterData)base.ConvertToWebIF();

            objWebIF.OfficeID = objBase.OfficeID;
            objWebIF.Customer = objBase.Customer;
            objWebIF.ProductID = objBase.ProductID;
            objWebIF.DeviceID = objBase.DeviceID;
            objWebIF.IsSearchByCustName = objBase.IsSearchByCustName;
            objWebIF.IsSearchByProdName = objBase.IsSearchByProdName;
            objWebIF.CounterType = objBase.CounterType;
            objWebIF.PeriodType = objBase.PeriodType;
            objWebIF.ConnectionType = objBase.ConnectionType;
            objWebIF.CodeName = objBase.CodeName;
            objWebIF.CaptionUse = objBase.CaptionUse;
            objWebIF.CheckDefault = objBase.CheckDefault;
            objWebIF.ExportLanguage = objBase.ExportLanguage;
            
            objWebIF.ExportFixedHeader = this.ExportFixedHeader;

            return objWebIF;
        }

        /// <summary>
        /// The base fields are read, and ExportFixedHeader is read only from a cFilterCounterDataEx2102,
        /// otherwise it keeps its current value. A
        /// cFilterCounterDataEx2102 still works here because the cast is to its base type.
        /// </summary>
        public new void SetFromWebIF(object objWebIF)
        {
            WebServiceIF.cFilterCounterData objSetWebIF = (WebServiceIF.cFilterCounterData)objWebIF;

            // This mapping repeats the base SetFromWebIF rather than calling it, so the two lists
            // must be kept in step.
            this.OfficeID = objSetWebIF.OfficeID;
            this.Customer = objSetWebIF.Customer;
            this.ProductID = objSetWebIF.ProductID;
            this.DeviceID = objSetWebIF.DeviceID;
            this.IsSearchByCustName = objSetWebIF.IsSearchByCustName;
            this.IsSearchByProdName = objSetWebIF.IsSearchByProdName;
            this.CounterType = (enumCounterType)objSetWebIF.CounterType;
            this.PeriodType = (enumPeriodType)objSetWebIF.PeriodType;
            this.ConnectionType = (enumConnectionType)objSetWebIF.ConnectionType;
            this.CodeName = objSetWebIF.CodeName;
            this.CaptionUse = objSetWebIF.CaptionUse;
            this.CheckDefault = objSetWebIF.CheckDefault;
            this.ExportLanguage = objSetWebIF.ExportLanguage;

            WebServiceIF.cFilterCounterDataEx2102 objSetWebIFEx = objWebIF as WebServiceIF.cFilterCounterDataEx2102;
            if (objSetWebIFEx != null)
            {
                this.ExportFixedHeader = objSetWebIFEx.ExportFixedHeader;
            }
        }

        /// <summary>
        /// All three checks accept every value, as the base ones do.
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
