using System;
using BrineRen.ADK.Client.WebServiceIF;
using BrineRen.ADK.Common;
using BrineRen.ADK.Client.Properties;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// This class provides the informantion about hierarchical structure.
    /// You can hierarchical structure from the getOrgTree method
    /// </summary>
    [Serializable()]
    public class clsOrgInfo:ICSRCTask
    {
        private enumEntity _OrgType;
        private string _ID;
        private string _Name;
        private string _CenterID;
        private clsOrgInfo[] _ChildOrg;
        private string _Description;

        /// <summary>
        /// Set only by the constructor that takes a service and conditions.
        /// </summary>
        private WebServiceIF.Service ObjWebIF;
        private WebServiceIF.cOrgConditions ObjOrgConditions;

        /// <summary>
        /// Constructor of the class clsOrgInfo
        /// </summary>
        public clsOrgInfo()
        {
            // Leaves ID, Name and CenterID null, so a bare node passes CheckValueRange but fails
            // CheckInputItemForSet.
            _OrgType = enumEntity.NOTSELECTED;
        }
        
        /// <summary>
        /// Constructor of the class clsOrgInfo
        /// </summary>
        public clsOrgInfo(ref WebServiceIF.Service ref_webIF, ref WebServiceIF.cOrgConditions ref_conditions)
        {
            _OrgType = enumEntity.NOTSELECTED;
            ObjWebIF = ref_webIF;
            ObjOrgConditions = ref_conditions;
        } 


        /// <summary>
        /// Constructor of the class clsOrgInfo.
        /// </summary>
        /// <param name="orgType">See the OrgType property</param>
        /// <param name="id">See the ID property</param>
        /// <param name="name">See the Name property</param>
        public clsOrgInfo(enumEntity orgType,string id , string name)
        {
            _OrgType = orgType;
            _ID = id;
            _Name = name;
        }

        /// <summary>
        /// Constructor of the class clsOrgInfo.
        /// </summary>
        /// <param name="centertID">See the CenterID property</param>
        /// <param name="deviceID">See the ID property. Device's ID</param>
        /// <param name="name">See the Name property</param>
        public clsOrgInfo(string centertID,string deviceID, string name)
        {
            _OrgType = enumEntity.Device;
            _CenterID = centertID;
            _ID = deviceID;
            _Name = name;
        }

        /// <summary>
        /// This property specifies the class of organization structure.
        /// See the Common.enumEntity for the details.
        /// </summary>
        public enumEntity OrgType
        {
            get { return this._OrgType; }
            set { this._OrgType = value; }
        }
        /// <summary>
        /// This property specifies the ID of organization structure.
        /// </summary>
        public string ID
        {
            get { return this._ID; }
            set 
            { 
                this._ID = value;
            }
        }
        /// <summary>
        /// This property specifies the name of organization structure.
        /// </summary>
        public string Name
        {
            get { return this._Name; }
            set { this._Name = value; }
        }
        /// <summary>
        /// This property specifies the center ID.
        /// </summary>
        public string CenterID
        {
            get { return this._CenterID; }
            set 
            { 
                this._CenterID = value; 
            }
        }
        /// <summary>
        /// This property specifies the chile class of organization structure.
        /// </summary>
        public clsOrgInfo[] ChildOrg
        {
            get { return this._ChildOrg; }
            set { this._ChildOrg = value; }
        }
        /// <summary>
        /// This property specifies in the description Device.
        /// </summary>
        public string Description
        {
            get { return this._Description; }
            set { this._Description = value; }
        }

        #region ICSRCTask element

        /// <summary>
        /// Convert the instant of class to WebIF instant
        /// </summary>
        /// <returns>Converted instant in WebIF class</returns>
        public object ConvertToWebIF()
        {
            WebServiceIF.cOrgInfo webIF = new WebServiceIF.cOrgInfo();
            webIF.ID          = this.ID;
            webIF.Name        = this.Name;
            webIF.CenterID    = this.CenterID;
            webIF.OrgType     = (WebServiceIF.eEntity)this.OrgType;
            webIF.Description = this.Description;
            if(this.ChildOrg!=null)
            {
                webIF.ChildOrg = new WebServiceIF.cOrgInfo[this.ChildOrg.Length];
                for(int ii=0; ii<this.ChildOrg.Length; ii++)
                {
                    webIF.ChildOrg[ii] = (WebServiceIF.cOrgInfo)this.ChildOrg[ii].ConvertToWebIF();
                }
            }

            return webIF;
        }

        /// <summary>
        /// Set value from WebIF instant
        /// </summary>
        /// <param name="objWebIF">WebIF instant</param>
        public void SetFromWebIF(object objWebIF)
        {
            // Throws InvalidCastException if the argument is not a cOrgInfo.
            WebServiceIF.cOrgInfo webIF = (WebServiceIF.cOrgInfo)objWebIF;

            this.ID          = webIF.ID;
            this.Name        = webIF.Name;
            this.CenterID    = webIF.CenterID;
            // The enum is cast by its numeric value, so enumEntity must match the service's member
            // values.
            this.OrgType     = (enumEntity)webIF.OrgType;
            this.Description = webIF.Description;
 
            // A null child list from the service clears any children held before, rather than
            // keeping them.
            if(webIF.ChildOrg!=null)
            {
                this.ChildOrg    = CreateChildOrgRepeatedly(webIF.ChildOrg);
            }
            else
            {
                this.ChildOrg    = null;
            }
            

        }
        /// <summary>
        /// Repetitional creation for the infant of class is the WebIf
        /// </summary>
        /// <param name="objWI">This class's instant in WebIF</param>
        /// <returns>This class's instant in WebIF</returns>
        private clsOrgInfo[] CreateChildOrgRepeatedly(WebServiceIF.cOrgInfo[] objWI)
        {
            clsOrgInfo[] retVal = new clsOrgInfo[objWI.Length];

            for(int ii=0; ii<objWI.Length; ii++)
            {
                // Children are built as bare nodes. Their service and condition references stay
                // null.
                retVal[ii]              = new clsOrgInfo();
                retVal[ii].ID           = objWI[ii].ID;
                retVal[ii].Name         = objWI[ii].Name;
                retVal[ii].CenterID     = objWI[ii].CenterID;
                retVal[ii].OrgType      = (enumEntity)objWI[ii].OrgType;
                retVal[ii].Description  = objWI[ii].Description;
                if(objWI[ii].ChildOrg!=null)
                {
                    retVal[ii].ChildOrg = CreateChildOrgRepeatedly(objWI[ii].ChildOrg);
                }
                else
                {
                    retVal[ii].ChildOrg = null;
                }
            }

            return retVal;
        }

        /// <summary>
        /// Check for the input parameter at the time of "Create"
        /// </summary>
        /// <returns>Always "True"</returns>
        public bool CheckInputItemForCreate()
        {
            //Check the value of each property
            this.CheckValueRange();

            return true;
        }

        /// <summary>
        /// Check for the input parameter at the time of "Set"
        /// </summary>
        /// <returns>Always "True"</returns>
        public bool CheckInputItemForSet()
        {
            if(this.OrgType == enumEntity.NOTSELECTED || this.ID==null || this.Name==null)
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException05 + GetType().Name);
            }
            //Check the value of each property
            this.CheckValueRange();

            return true;
        }

        /// <summary>
        /// Check the value of each property
        /// </summary>
        /// <returns>Always "True"</returns>
        public bool CheckValueRange()
        {
            // The ID limit depends on OrgType: 1 to 42 characters for Device, 1 to 15 for every
            // other type, including NOTSELECTED.
            if(this.ID !=null)
            {
                if(this.OrgType == enumEntity.Device)
                {
                    if(this.ID.Length<1 || this.ID.Length>42)
                    {
                       throw new BRAVOLIX_ParameterException(Resources.ParamException04 + GetType().Name + ".ID");
                    }
                }
                else
                {
                    if(this.ID.Length<1 || this.ID.Length>15)
                    {
                        throw new BRAVOLIX_ParameterException(Resources.ParamException04 + GetType().Name + ".ID");
                    }
                }
            }
            if(this.Name!=null)
            {
                if(this.Name.Length<1 || this.Name.Length>160)
                {
                    throw new BRAVOLIX_ParameterException(Resources.ParamException04 + GetType().Name + ".Name");
                }
            }
            if(this.CenterID!= null)
            {
                // CenterID must be exactly 5 characters when present, so an empty string is
                // rejected.
                if(this.CenterID.Length!=5)
                {
                    throw new BRAVOLIX_ParameterException(Resources.ParamException04 + GetType().Name + ".CenterID");
                }
            }
            if(this.Description != null)
            {
                if(this.Description.Length<0 || this.Description.Length>255)
                {
                    throw new BRAVOLIX_ParameterException(Resources.ParamException04 + GetType().Name + ".Description");
                }
            }
            // Children are checked recursively with the same rules, but only for ranges; the Set
            // requirements are not applied to them. A null child throws NullReferenceException.
            if(this.ChildOrg!=null)
            {
                foreach(clsOrgInfo tmp in this.ChildOrg)
                {
                    tmp.CheckValueRange();
                }
            }
  
            return true;
        }

        #endregion
    }
}
