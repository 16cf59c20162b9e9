/*
 * Role variant of the access entity ID, mapping ID and Name to and from cRoleID. Create accepts
 * any values. Set applies the base rules: ID must be present and 1 to 50 characters, and Name at
 * most 63.
 */
using System;

using BrineRen.ADK.Common;
using BrineRen.ADK.Client.WebServiceIF;
using BrineRen.ADK.Client.Properties;

namespace BrineRen.ADK.Client
{
    [Serializable]
    public class clsRoleID : clsAccessEntityID, ICSRCTask
    {
        public clsRoleID()
        {
            _EntityType = enumAccessEntity.Role;
        }

        public clsRoleID(string id)
        {
            _EntityType = enumAccessEntity.Role;
            _ID = id;
        }

        public clsRoleID(string id, string name)
        {
            _EntityType = enumAccessEntity.Role;
            _ID = id;
            _Name = name;
        }

        /// <summary>
        /// Returns a new web object on each call, filled only with ID and Name; the entity kind is
        /// not sent.
        /// </summary>
        public object ConvertToWebIF()
        {
            cRoleID idWebIF = new cRoleID();

            //clsAccessEntityID
            idWebIF.ID = this.ID;
            idWebIF.Name = this.Name;

            return idWebIF;
        }
        public void SetFromWebIF(object objWebIF)
        {
            cRoleID idWebIF = (cRoleID)objWebIF;

            //clsAccessEntityID
            this.ID = idWebIF.ID;
            this.Name = idWebIF.Name;

            return;
        }
        
        /// <summary>
        /// Accepts a null ID and Name, because only the empty range check below runs.
        /// </summary>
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
        public bool CheckValueRange()
        {
            //なし
            return true;
        }
    }
}
