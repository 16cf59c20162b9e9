/*
 * Device entity ID that carries a CenterID next to the ID and Name, converted field by field to
 * and from cDeviceID. Both checks insist on a non-null CenterID. Only the set check also runs the
 * base class set check first, so create does not by itself require an ID.
 */
using System;

using BrineRen.ADK.Common;
using BrineRen.ADK.Client.WebServiceIF;
using BrineRen.ADK.Client.Properties;

namespace BrineRen.ADK.Client
{
    [Serializable]
    public class clsDeviceID : clsEntityID, ICSRCTask
    {
        private string _CenterID;

        public clsDeviceID()
        {
            _EntityType = enumEntity.Device;
        }

        /// <summary>
        /// The center comes first and the device ID second; both are strings, so swapping them
        /// still compiles.
        /// </summary>
        public clsDeviceID(string centerID, string id)
        {
            _EntityType = enumEntity.Device;
            _CenterID = centerID;
            _ID = id;
        }

        public clsDeviceID(string centerID, string id, string name)
        {
            _EntityType = enumEntity.Device;
            _CenterID = centerID;
            _ID = id;
            _Name = name;
        }

        public string CenterID
        {
            get
            {
                return _CenterID;
            }
            set
            {
                _CenterID = value;
            }
        }

        public object ConvertToWebIF()
        {
            cDeviceID idWebIF = new cDeviceID();

            //clsEntityID
            idWebIF.ID = this.ID;
            idWebIF.Name = this.Name;

            idWebIF.CenterID = this.CenterID;

            return idWebIF;
        }
        public void SetFromWebIF(object objWebIF)
        {
            cDeviceID idWebIF = (cDeviceID)objWebIF;

            //clsEntityID
            this.ID = idWebIF.ID;
            this.Name = idWebIF.Name;

            this.CenterID = idWebIF.CenterID;

            return;
        }

        /// <summary>
        /// Skips the base create check, so CenterID is the only required value. An empty CenterID
        /// passes because no length is checked.
        /// </summary>
        public bool CheckInputItemForCreate()
        {
            if (this.CenterID == null)
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException05 + this.GetType().Name); 
            }

            this.CheckValueRange();
            return true;
        }
        /// <summary>
        /// The base checks run before the CenterID test, so a missing ID is reported ahead of a
        /// missing CenterID; both use the same ParamException05 message.
        /// </summary>
        public bool CheckInputItemForSet()
        {
            base.CheckInputItemForSet();

            if (this.CenterID == null)
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException05 + this.GetType().Name);
            }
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
