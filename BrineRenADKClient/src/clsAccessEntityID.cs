/*
 * Holds an access entity's ID, display name and entity kind, and checks them before they are sent
 * for create or update. The kind starts as NOTSELECTED here and each subclass constructor fixes
 * it; EntityType exposes it read-only. Both input checks throw BRAVOLIX_ParameterException on a
 * missing value and then run the length check, so a caller gets either true or an exception, never
 * false.
 */
using System;

using BrineRen.ADK.Common;
using BrineRen.ADK.Client.WebServiceIF;
using BrineRen.ADK.Client.Properties;

namespace BrineRen.ADK.Client
{
    [Serializable]
    public class clsAccessEntityID 
    {
        /// <summary>
        /// Protected so that subclass constructors can set the kind; there is no public setter.
        /// </summary>
        protected enumAccessEntity _EntityType;

        protected string _ID;
        protected string _Name;

        public clsAccessEntityID()
        {
            _EntityType = enumAccessEntity.NOTSELECTED;
        }

        public enumAccessEntity EntityType
        {
            get
            {
                return _EntityType;
            }
        }

        public string ID
        {
            get
            {
                return _ID;
            }
            set
            {
                _ID = value;
            }
        }
        public string Name
        {
            get
            {
                return _Name;
            }
            set
            {
                _Name = value;
            }
        }

        /// <summary>
        /// Create needs both ID and Name to be non-null. Name may still be empty, because its
        /// length range allows 0.
        /// </summary>
        public bool CheckInputItemForCreate()
        {
            if(this.ID == null || this.Name == null)
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException05 + this.GetType().Name); 
            }

            this.CheckValueRange();
            return true;
        }

        public bool CheckInputItemForSet()
        {
            if(this.ID == null)
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException05 + this.GetType().Name); 
            }

            this.CheckValueRange();
            return true;
        }

        /// <summary>
        /// Null values pass. ID must be 1 to 50 characters and Name at most 63. For example, an
        /// empty ID throws with the suffix "clsUserID.ID" for a user, because GetType gives the
        /// runtime class.
        /// </summary>
        public bool CheckValueRange()
        {
            if (ID != null)
            {
                if ( ID.Length < 1 || ID.Length > 50)
                {
                    throw new BRAVOLIX_ParameterException(Resources.ParamException04 + this.GetType().Name + ".ID");
                }
            }

            if (Name != null)
            {
                if(Name.Length < 0 || Name.Length > 63)
                {
                    throw new BRAVOLIX_ParameterException(Resources.ParamException04 + this.GetType().Name + ".Name");
                }
            }

            return true;
        }
    }
}
