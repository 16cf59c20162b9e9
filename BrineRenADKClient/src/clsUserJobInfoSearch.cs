/*
 * Describes one search condition on a user job field, kept in fields inherited from clsSearch. A
 * condition is a connector, the field, and a date, string or number comparison. Each constructor
 * fills one comparison pair and leaves the others at the base defaults.
 */
using System;
using BrineRen.ADK.Common;
using BrineRen.ADK.Client.Properties;

namespace BrineRen.ADK.Client
{
	[Serializable()]
	public class clsUserJobInfoSearch : clsSearch
	{
		enumUserJobInfoField _SearchField;

		public clsUserJobInfoSearch() : base()
		{
			this._SearchField = enumUserJobInfoField.NOTSELECTED; 
		}	
		public clsUserJobInfoSearch(enumConnector connector, enumUserJobInfoField searchField,
			enumDateSign dateSign, DateTime dateValue) : base()
		{
			this._Connector = connector;
			this._SearchField = searchField;
			this._DateSign = dateSign;
			this._DateValue = dateValue;
		}
		public clsUserJobInfoSearch(enumConnector connector, enumUserJobInfoField searchField,
			enumStringSign stringSign, string stringValue) : base()
		{
			this._Connector = connector;
			this._SearchField = searchField;
			this._StringSign = stringSign;
			this._StringValue = stringValue;
		}
		public clsUserJobInfoSearch(enumConnector connector, enumUserJobInfoField searchField,
			enumNumberSign numberSign, int numberValue) : base()
		{
		   this._Connector = connector;
		   this._SearchField = searchField;	
		   this._NumberSign = numberSign;
		   this._NumberValue = numberValue;
		}
        public enumUserJobInfoField SearchField
		{
			set { this._SearchField = value; }
			get { return this._SearchField; }
		}
        #region "ICSRCTask メンバ"

        public bool CheckInputItemForCreate()
        {
            this.CheckValueRange();
            return true;
        }

        /// <summary>
        /// The base range check runs first, and then a field must be chosen. NOTSELECTED throws
        /// BRAVOLIX_ParameterException, whose message ends with the type name, such as
        /// clsUserJobInfoSearch. Creation has no such requirement.
        /// </summary>
        public bool CheckInputItemForSet()
        {
            base.CheckValueRange();
            if (this.SearchField == enumUserJobInfoField.NOTSELECTED)
        	{
        		throw new BRAVOLIX_ParameterException(Resources.ParamException05 + this.GetType().Name);
        	}
        	
        	// This class's own CheckValueRange accepts every value.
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
