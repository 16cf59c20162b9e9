/*
 * Application variant of the access entity ID, copying ID and Name to and from the web-service
 * cApplicationID. Its check methods hide the base ones rather than override them, so a reference
 * typed as clsAccessEntityID runs the base checks instead.
 */
using System;

using BrineRen.ADK.Common;
using BrineRen.ADK.Client.WebServiceIF;
using BrineRen.ADK.Client.Properties;

namespace BrineRen.ADK.Client
{
    [Serializable]
    public class clsApplicationID : clsAccessEntityID, ICSRCTask
    {
        public clsApplicationID()
        {
            _EntityType = enumAccessEntity.Application;
        }

        public clsApplicationID(string id)
        {
            _EntityType = enumAccessEntity.Application;
            _ID = id;
        }

        public clsApplicationID(string id, string name)
        {
            _EntityType = enumAccessEntity.Application;
            _ID = id;
            _Name = name;
        }

        /// <summary>
        /// Builds a fresh web object on each call, so later changes to it do not flow back here.
        /// </summary>
        public object ConvertToWebIF()
        {
            cApplicationID idWebIF = new cApplicationID();

            //clsAccessEntityID
            idWebIF.ID = this.ID;
            idWebIF.Name = this.Name;

            return idWebIF;
        }
        public void SetFromWebIF(object objWebIF)
        {
            cApplicationID idWebIF = (cApplicationID)objWebIF;

            //clsAccessEntityID
            this.ID = idWebIF.ID;
            this.Name = idWebIF.Name;

            return;
        }

        /// <summary>
        /// Create demands nothing: only the empty range check below runs, so a null ID or Name
        /// passes.
        /// </summary>
        public bool CheckInputItemForCreate()
        {
            this.CheckValueRange();
            return true;
        }
        /// <summary>
        /// The base set check requires ID and applies the base limits (ID 1 to 50, Name up to 63)
        /// before this class's own check, which adds nothing.
        /// </summary>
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
