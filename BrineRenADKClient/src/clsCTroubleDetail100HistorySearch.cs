/*
 * Describes one search condition on a trouble-detail history field, stored in fields inherited
 * from clsSearch. A condition is a connector, the field, and either a date or a string comparison.
 * Each constructor fills one comparison pair and leaves the other at what base() set. Only
 * CheckInputItemForSet insists that a field is chosen.
 */
using System;
using BrineRen.ADK.Common;
using BrineRen.ADK.Client.Properties;

namespace BrineRen.ADK.Client
{
	[Serializable()]
	public class clsCTroubleDetail100HistorySearch : clsSearch
	{
		enumCTroubleDetail100Field _SearchField;

		public clsCTroubleDetail100HistorySearch() : base()
		{
			this._SearchField = enumCTroubleDetail100Field.NOTSELECTED; 
		}
		public clsCTroubleDetail100HistorySearch(enumConnector connector, enumCTroubleDetail100Field searchField,
			enumDateSign dateSign, DateTime dateValue) : base()
		{
			this._Connector = connector;
			this._SearchField = searchField;
			this._DateSign = dateSign;
			this._DateValue = dateValue;
		}
		public clsCTroubleDetail100HistorySearch(enumConnector connector, enumCTroubleDetail100Field searchField,
			enumStringSign stringSign, string stringValue) : base()
		{
			this._Connector = connector;
			this._SearchField = searchField;
			this._StringSign = stringSign;
			this._StringValue = stringValue;
		}
		public enumCTroubleDetail100Field SearchField
		{
			set { this._SearchField = value; }
			get { return this._SearchField; }
		}
        #region "ICSRCTask メンバ"

        /// <summary>
        /// Creation does not require a field, so a condition still on NOTSELECTED passes here.
        /// </summary>
        public bool CheckInputItemForCreate()
        {
            this.CheckValueRange();
            return true;
        }

        /// <summary>
        /// Runs the base range check, then requires a chosen field; an unset field throws
        /// BRAVOLIX_ParameterException with the type name appended.
        /// </summary>
        public bool CheckInputItemForSet()
        {
            base.CheckValueRange();

            if (this.SearchField == enumCTroubleDetail100Field.NOTSELECTED)
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException05 + this.GetType().Name);
            }

            // This calls the class's own CheckValueRange, which accepts every value. The base
            // check has already run explicitly above.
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
