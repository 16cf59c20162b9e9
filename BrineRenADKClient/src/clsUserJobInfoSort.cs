using System;
using BrineRen.ADK.Common;
using BrineRen.ADK.Client.Properties;

namespace BrineRen.ADK.Client
{
	/// <summary>
	/// Sort key for the user-job list. _Order comes from clsSort.
	/// </summary>
	[Serializable()]
	public class clsUserJobInfoSort : clsSort
	{
		enumUserJobInfoField _SortField;

		public clsUserJobInfoSort() : base()
		{
			this._SortField = enumUserJobInfoField.NOTSELECTED; 
		}
		/// <summary>
		/// The sort field is not validated here; that happens only in CheckInputItemForSet.
		/// </summary>
		public clsUserJobInfoSort(enumUserJobInfoField sortField, enumOrder order) : base()
		{
			this._SortField = sortField;        
			this._Order = order;
		}

		public enumUserJobInfoField SortField
		{
			set { this._SortField = value; }
			get { return this._SortField; }
		}
        #region "ICSRCTask メンバ"

        /// <summary>
        /// Unlike CheckInputItemForSet, this does not reject a NOTSELECTED sort field.
        /// </summary>
        public bool CheckInputItemForCreate()
        {
            this.CheckValueRange();
            return true; 
        }

        /// <summary>
        /// The base check on the order runs before the sort field is required. An unset field throws
        /// BRAVOLIX_ParameterException, and the message ends with the type name.
        /// </summary>
        public bool CheckInputItemForSet()
        {
            base.CheckInputItemForSet();

            if (this.SortField == enumUserJobInfoField.NOTSELECTED)
        	{
        		throw new BRAVOLIX_ParameterException(Resources.ParamException05 + this.GetType().Name);
        	}
        	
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
