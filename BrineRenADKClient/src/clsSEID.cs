/*
 * SE entity ID mapping ID and Name to and from cSEID, with the entity kind fixed to SE by every
 * constructor. Create runs no real check, while set runs the base class set check first.
 */
using System;

using BrineRen.ADK.Common;
using BrineRen.ADK.Client.WebServiceIF;
using BrineRen.ADK.Client.Properties;

namespace BrineRen.ADK.Client
{
    [Serializable]
    public class clsSEID : clsEntityID, ICSRCTask
    {
        public clsSEID()
        {
            _EntityType = enumEntity.SE;
        }

        public clsSEID(string id)
        {
            _EntityType = enumEntity.SE;
            _ID = id;
        }

        public clsSEID(string id, string name)
        {
            _EntityType = enumEntity.SE;
            _ID = id;
            _Name = name;
        }

        public object ConvertToWebIF()
        {
            cSEID idWebIF = new cSEID();

            //clsEntityID
            idWebIF.ID = this.ID;
            idWebIF.Name = this.Name;

            return idWebIF;
        }
        /// <summary>
        /// Overwrites both fields from the web object, even with null.
        /// </summary>
        public void SetFromWebIF(object objWebIF)
        {
            cSEID idWebIF = (cSEID)objWebIF;

            //clsEntityID
            this.ID = idWebIF.ID;
            this.Name = idWebIF.Name;

            return;
        }

        /// <summary>
        /// Does not call the base create check, so any ID and Name are accepted at create.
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
