/*
 * Describes one grid column and copies it to and from the web service's cGridViewColumns. A column
 * has a caption, a field name and a group index. The report filters convert arrays of these
 * element by element. The check methods accept every value.
 */
using System;
using BrineRen.ADK.Common;
using BrineRen.ADK.Client.Properties;

namespace BrineRen.ADK.Client
{
    [Serializable()]
    public class clsGridViewColumns : ICSRCTask
    {
        public string Caption { get; set; }
        public string FieldName { get; set; }
        public Int32 GroupIndex { get; set; }

        /// <summary>
        /// The strings start empty rather than null. GroupIndex starts at -1, which passes the
        /// checks unchanged.
        /// </summary>
        public clsGridViewColumns()
        {
            this.Caption = string.Empty;
            this.FieldName = string.Empty;
            this.GroupIndex = -1;
        }
        #region "ICSRCTask メンバ"

        public object ConvertToWebIF()
        {
            WebServiceIF.cGridViewColumns objWebIF = new WebServiceIF.cGridViewColumns();

            objWebIF.Caption = this.Caption;
            objWebIF.FieldName = this.FieldName;
            objWebIF.GroupIndex = this.GroupIndex;

            return objWebIF;
        }

        public void SetFromWebIF(object objWebIF)
        {
            // A wrong type throws InvalidCastException before any property changes. A null element
            // taken from a service array throws NullReferenceException on the first read.
            WebServiceIF.cGridViewColumns objSetWebIF = (WebServiceIF.cGridViewColumns)objWebIF;

            this.Caption = objSetWebIF.Caption;
            this.FieldName = objSetWebIF.FieldName;
            this.GroupIndex = objSetWebIF.GroupIndex;
        }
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
