/*
 * DCA entity ID that adds a GUID to the ID and Name, and maps all three to and from the
 * web-service cDCAID. Every constructor sets GUID to an empty string, so a new object converts
 * with GUID empty rather than null. The create and set checks first run the base class checks and
 * then this class's range check, which accepts everything.
 */
using System;

using BrineRen.ADK.Common;
using BrineRen.ADK.Client.WebServiceIF;
using BrineRen.ADK.Client.Properties;

namespace BrineRen.ADK.Client
{
    [Serializable]
    public class clsDCAID : clsEntityID, ICSRCTask
    {
        private string _GUID;

        public clsDCAID()
        {
            _EntityType = enumEntity.DCA;

            this._GUID = string.Empty;
        }

        public clsDCAID(string id)
        {
            _EntityType = enumEntity.DCA;
            _ID = id;

            this._GUID = string.Empty;
        }

        public clsDCAID(string id, string name)
        {
            _EntityType = enumEntity.DCA;
            _ID = id;
            _Name = name;

            this._GUID = string.Empty;
        }

        public string GUID
        {
            get
            {
                return this._GUID;
            }
            set
            {
                this._GUID = value;
            }
        }

        public object ConvertToWebIF()
        {
            cDCAID idWebIF = new cDCAID();

            //clsEntityID
            idWebIF.ID = this.ID;
            idWebIF.Name = this.Name;

            //DCA
            idWebIF.GUID = this.GUID;

            return idWebIF;
        }
        /// <summary>
        /// The cast throws InvalidCastException for anything other than a cDCAID. GUID is copied as
        /// is, so it becomes null if the web object holds none.
        /// </summary>
        public void SetFromWebIF(object objWebIF)
        {
            cDCAID idWebIF = (cDCAID)objWebIF;

            //clsEntityID
            this.ID = idWebIF.ID;
            this.Name = idWebIF.Name;

            //DCA
            this.GUID = idWebIF.GUID;

            return;
        }

        /// <summary>
        /// The base create check runs first, so its exceptions surface before this class's own
        /// check.
        /// </summary>
        public bool CheckInputItemForCreate()
        {
            base.CheckInputItemForCreate();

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
