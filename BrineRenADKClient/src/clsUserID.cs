/*
 * Login user variant of the access entity ID, mapping ID and Name to and from cUserID;
 * clsDeviceJobInfo uses it for the job creator. Create accepts any values, while set requires a
 * non-null ID and applies the base length limits.
 */
using System;

using BrineRen.ADK.Common;
using BrineRen.ADK.Client.WebServiceIF;
using BrineRen.ADK.Client.Properties;

namespace BrineRen.ADK.Client
{
    [Serializable]
    public class clsUserID : clsAccessEntityID, ICSRCTask
    {
        public clsUserID()
        {
            _EntityType = enumAccessEntity.LoginUser;
        }

        public clsUserID(string id)
        {
            _EntityType = enumAccessEntity.LoginUser;
            _ID = id;
        }

        public clsUserID(string id, string name)
        {
            _EntityType = enumAccessEntity.LoginUser;
            _ID = id;
            _Name = name;
        }

        public object ConvertToWebIF()
        {
            cUserID idWebIF = new cUserID();

            //clsAccessEntityID
            idWebIF.ID = this.ID;
            idWebIF.Name = this.Name;

            return idWebIF;
        }
        /// <summary>
        /// Takes the web object as object and casts it, so passing any other web type throws
        /// InvalidCastException.
        /// </summary>
        public void SetFromWebIF(object objWebIF)
        {
            cUserID idWebIF = (cUserID)objWebIF;

            //clsAccessEntityID
            this.ID = idWebIF.ID;
            this.Name = idWebIF.Name;

            return;
        }

        public bool CheckInputItemForCreate()
        {
            this.CheckValueRange();
            return true;
        }
        public bool CheckInputItemForSet()
        {
            base.CheckInputItemForSet();

            this.CheckValueRange();
            return true;
        }
        /// <summary>
        /// Accepts everything, so range checks made through a clsUserID reference, as
        /// clsDeviceJobInfo does, leave ID and Name unchecked.
        /// </summary>
        public bool CheckValueRange()
        {
            //なし
            return true;
        }
    }
}
