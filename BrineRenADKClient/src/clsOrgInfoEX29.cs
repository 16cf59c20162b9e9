/*
 * Extends the DCA-flagged organisation record with DCA details, registration and management
 * counters, an ERP ID, a DCA status and a DCA communication type, and converts whole trees to and
 * from cOrgInfoEX29. ConvertToWebIF recurses through this class for clsOrgInfoEX29 children and
 * copies other children by hand. SetFromWebIF runs the chain of base SetFromWebIF calls and copies
 * the EX29 fields when the input is a cOrgInfoEX29. It then replaces ChildOrg with clsOrgInfoEX29
 * nodes from CreateChildOrgRepeatedly, which, unlike SetFromWebIF itself, keeps the DCA-info
 * subtype and may take DCAStatus from it.
 */
namespace BrineRen.ADK.Client
{
    using System;
    using BrineRen.ADK.Common;
    using BrineRen.ADK.Client.WebServiceIF;
    using BrineRen.ADK.Client.Properties;

    #region clsOrgInfoEX29
    [Serializable]
    public class clsOrgInfoEX29 : clsOrgInfoEX283, ICSRCTask
    {
        #region Fields
        private clsDCAInfo _DevDCAInfo;
        private int _DevUnderRegisting;
        private int _DevManaged;
        private string _DevERPID;
        private enumDCAStatus _DCAStatus;
        private enumDCACommType _DCACommType;

        #endregion

        #region Constructors
        public clsOrgInfoEX29()
        {
            // Base constructors have set Protocol to NOTSELECTED and IsDCADevice to false. The
            // numeric, string and enum fields here stay at their defaults.
            this._DevDCAInfo = null;
        }
        public clsOrgInfoEX29(ref BrineRen.ADK.Client.WebServiceIF.Service ref_webIF, ref cOrgConditions ref_conditions)
            : base (ref ref_webIF, ref ref_conditions)
        { 
        }

        public clsOrgInfoEX29(enumEntity orgType, string id, string name)
            : base(orgType, id, name)
        {
        }

        public clsOrgInfoEX29(string centertID, string deviceID, string name)
            : base(centertID, deviceID, name)
        {
        }

        #endregion

        #region Properties

        public clsDCAInfo DevDCAInfo
        {
            get { return this._DevDCAInfo; }
            set { this._DevDCAInfo = value; }
        }

        public int DevUnderRegisting
        {
            get { return this._DevUnderRegisting; }
            set { this._DevUnderRegisting = value; }
        }

        public int DevManaged
        {
            get { return this._DevManaged; }
            set { this._DevManaged = value; }
        }

        public string DevERPID
        {
            get { return this._DevERPID; }
            set { this._DevERPID = value; }
        }

        public enumDCAStatus DCAStatus
        {
            get { return this._DCAStatus; }
            set { this._DCAStatus = value; }
        }

        public enumDCACommType DCACommType
        {
            get { return this._DCACommType; }
            set { this._DCACommType = value; }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Caster to Web Interface
        /// </summary>
        /// <returns></returns>
        public object ConvertToWebIF()
        {
            // DevManaged, DevERPID, DCAStatus and DCACommType are copied at every level.
            cOrgInfoEX29 webIF = new cOrgInfoEX29();
            webIF.ID = this.ID;
            webIF.Name = this.Name;
            webIF.CenterID = this.CenterID;
            webIF.Description = this.Description;
            webIF.OrgType = (eEntity)this.OrgType;
            webIF.Protocol = (eCommType)this.Protocol;
            webIF.IsDCADevice = this.IsDCADevice;
            // With no DCA info, webIF.DevDCAInfo is left as the new cOrgInfoEX29 created it.
            if (this.DevDCAInfo != null)
            {
                webIF.DevDCAInfo = (cDCAInfo)DevDCAInfo.ConvertToWebIF();
            }
            webIF.DevUnderRegisting = this.DevUnderRegisting;
            webIF.DevManaged = this.DevManaged;
            webIF.DevERPID = this.DevERPID;
            webIF.DCAStatus = (eDCAStatus)this.DCAStatus;
            webIF.DCACommType = (eDCACommType)this.DCACommType;

            if (this.ChildOrg != null)
            {
                // clsOrgInfoEX29 children are converted recursively with their own values. Other
                // children get their own values and their own children, without the EX29 fields.
                webIF.ChildOrg = new cOrgInfoEX29[this.ChildOrg.Length];
                // The web array is cOrgInfoEX29[], so every child, whatever its client type,
                // becomes a cOrgInfoEX29 on the web side.
                for (int i = 0; i < this.ChildOrg.Length; i++)
                {
                    // Children that are clsOrgInfoEX29 or derive from it take the recursive path
                    // and carry all their EX29 fields.
                    clsOrgInfoEX29 child = this.ChildOrg[i] as clsOrgInfoEX29;
                    if (child != null)
                    {
                        webIF.ChildOrg[i] = (cOrgInfoEX29)child.ConvertToWebIF();
                        continue;
                    }
                    clsOrgInfo other = this.ChildOrg[i];
                    webIF.ChildOrg[i] = new cOrgInfoEX29();
                    webIF.ChildOrg[i].ID = other.ID;
                    webIF.ChildOrg[i].Name = other.Name;
                    webIF.ChildOrg[i].CenterID = other.CenterID;
                    webIF.ChildOrg[i].Description = other.Description;
                    webIF.ChildOrg[i].OrgType = (eEntity)other.OrgType;
                    // The type tests run from most to least derived. Since clsOrgInfoEX283 is also
                    // a clsOrgInfoEX280, testing EX280 first would route EX283 children to the
                    // EX280 conversion. The whole child is converted only to reuse its ChildOrg.
                    webIF.ChildOrg[i].ChildOrg = ((cOrgInfo)((other is clsOrgInfoEX283) ? ((clsOrgInfoEX283)other).ConvertToWebIF()
                        : (other is clsOrgInfoEX280) ? ((clsOrgInfoEX280)other).ConvertToWebIF() : other.ConvertToWebIF())).ChildOrg;
                    // Protocol and IsDCADevice are copied only when the child's class has them.
                    // Otherwise the web defaults remain, as they do for every EX29 field of such a
                    // child.
                    if (other is clsOrgInfoEX280)
                        ((cOrgInfoEX280)webIF.ChildOrg[i]).Protocol = (eCommType)((clsOrgInfoEX280)other).Protocol;
                    if (other is clsOrgInfoEX283)
                        ((cOrgInfoEX283)webIF.ChildOrg[i]).IsDCADevice = ((clsOrgInfoEX283)other).IsDCADevice;

                }
            }
            else
            {
                webIF.ChildOrg = null;
            }
            return webIF;
        }

        /// <summary>
        /// Set from Web Interface
        /// </summary>
        /// <param name="objWebIF"></param>
        public void SetFromWebIF(object objWebIF)
        {
            // The base call goes through clsOrgInfoEX283 and clsOrgInfoEX280 to clsOrgInfo. Each
            // of the two derived levels builds its own child tree and then has it replaced, so
            // only the tree built at the end of this method stays.
            cOrgInfo webIF = (cOrgInfo)objWebIF;
            base.SetFromWebIF(objWebIF);

            if (objWebIF is cOrgInfoEX280)
            {
                this.Protocol = (enumCommType)((cOrgInfoEX280)webIF).Protocol;
            }
            if (objWebIF is cOrgInfoEX283)
            {
                this.IsDCADevice = ((cOrgInfoEX283)webIF).IsDCADevice;
            }
            if (objWebIF is cOrgInfoEX29)
            {
                // Null DCA info in the input leaves any DevDCAInfo already held here in place.
                // Otherwise a plain clsDCAInfo is created, even when the web value is a
                // cDCAInfoEX29.
                if (((cOrgInfoEX29)webIF).DevDCAInfo != null) 
                {
                    this.DevDCAInfo = new clsDCAInfo();
                    this.DevDCAInfo.SetFromWebIF(((cOrgInfoEX29)webIF).DevDCAInfo);
                }
                // Input that is not a cOrgInfoEX29 leaves all of these fields untouched.
                this.DevUnderRegisting = ((cOrgInfoEX29)webIF).DevUnderRegisting;
                this.DevManaged = ((cOrgInfoEX29)webIF).DevManaged;
                this.DevERPID = ((cOrgInfoEX29)webIF).DevERPID;
                this.DCAStatus = (enumDCAStatus)((cOrgInfoEX29)webIF).DCAStatus;
                this.DCACommType = (enumDCACommType)((cOrgInfoEX29)webIF).DCACommType;
            }


            if (webIF.ChildOrg != null)
            {
                // This last assignment determines ChildOrg, giving a tree of clsOrgInfoEX29 nodes
                // at every depth.
                this.ChildOrg = this.CreateChildOrgRepeatedly(webIF.ChildOrg);
            }
            else
            {
                this.ChildOrg = null;
            }
        }

        /// <summary>
        /// Repeatedly function to build ChildOf(IEntity[])
        /// </summary>
        /// <param name="objWI">cOrgInfo[]</param>
        /// <returns>IEntity[]</returns>
        private clsOrgInfoEX29[] CreateChildOrgRepeatedly(cOrgInfo[] objWI)
        {
            // Builds one clsOrgInfoEX29 per web node and recurses into each non-null ChildOrg.
            // Fields of a level that the node's web type lacks keep the constructor values.
            clsOrgInfoEX29[] entity = new clsOrgInfoEX29[objWI.Length];
            for (int i = 0; i < objWI.Length; i++)
            {
                entity[i] = new clsOrgInfoEX29();
                entity[i].ID = objWI[i].ID;
                entity[i].Name = objWI[i].Name;
                entity[i].CenterID = objWI[i].CenterID;
                entity[i].OrgType = (enumEntity)objWI[i].OrgType;
                entity[i].Description = objWI[i].Description;
                if (objWI[i] is cOrgInfoEX280)
                {
                    entity[i].Protocol = (enumCommType)((cOrgInfoEX280)objWI[i]).Protocol;
                }
                if (objWI[i] is cOrgInfoEX283)
                {
                    entity[i].IsDCADevice = ((cOrgInfoEX283)objWI[i]).IsDCADevice;
                }
                if (objWI[i] is cOrgInfoEX29)
                {
                    if (((cOrgInfoEX29)objWI[i]).DevDCAInfo != null)
                    {
                        // A cDCAInfoEX29 becomes a clsDCAInfoEX29, and DCAStatus then comes from
                        // that DCA info's Status rather than from the node. For example, a node
                        // with DCAStatus A whose DCA info reports Status B ends up with B.
                        if (((cOrgInfoEX29)objWI[i]).DevDCAInfo is cDCAInfoEX29)
                        {
                            clsDCAInfoEX29 dcaInfoEx29 = new clsDCAInfoEX29();
                            dcaInfoEx29.SetFromWebIF(((cOrgInfoEX29)objWI[i]).DevDCAInfo);
                            entity[i].DevDCAInfo = new clsDCAInfoEX29();
                            entity[i].DevDCAInfo = dcaInfoEx29;
                            entity[i].DCAStatus = dcaInfoEx29.Status;
                        }
                        else
                        {
                            // Other DCA info becomes a plain clsDCAInfo, and the node's own
                            // DCAStatus is used.
                            entity[i].DevDCAInfo = new clsDCAInfo();
                            entity[i].DevDCAInfo.SetFromWebIF(((cOrgInfoEX29)objWI[i]).DevDCAInfo);
                            entity[i].DCAStatus = (enumDCAStatus)((cOrgInfoEX29)objWI[i]).DCAStatus;
                        }
                    }
                    else
                    {
                        // Without DCA info, DevDCAInfo stays null and DCAStatus is copied from the
                        // node.
                        entity[i].DCAStatus = (enumDCAStatus)((cOrgInfoEX29)objWI[i]).DCAStatus;
                    }
                    // These four fields are copied the same way whichever DCA branch ran above.
                    entity[i].DevUnderRegisting = ((cOrgInfoEX29)objWI[i]).DevUnderRegisting;
                    entity[i].DevManaged = ((cOrgInfoEX29)objWI[i]).DevManaged;
                    entity[i].DevERPID = ((cOrgInfoEX29)objWI[i]).DevERPID;
                    entity[i].DCACommType = (enumDCACommType)((cOrgInfoEX29)objWI[i]).DCACommType;
                }
                if (objWI[i].ChildOrg != null)
                {
                    entity[i].ChildOrg = CreateChildOrgRepeatedly(objWI[i].ChildOrg);
                }
                else
                {
                    entity[i].ChildOrg = null;
                }
            }
            return entity;
        }

        /// <summary>
        /// CheckInputItemForCreate
        /// </summary>
        /// <returns>True:Correct / False:Wrong</returns>
        public new bool CheckInputItemForCreate()
        {
            // base.CheckInputItemForCreate runs the EX283, EX280 and clsOrgInfo create checks, and
            // each derived level also runs its range check, so the clsOrgInfo range rules run
            // several times in one call.
            base.CheckInputItemForCreate();
            // Common CheckInputItemFor[Create or Set]
            CheckValueRange();
            return true;
        }

        /// <summary>
        /// CheckInputItemForSet
        /// </summary>
        /// <returns>True:Correct / False:Wrong</returns>
        public new bool CheckInputItemForSet()
        {
            base.CheckInputItemForSet();
            if (this.Protocol == enumCommType.NOTSELECTED)
            {
                // The message is ParamException05 followed by the runtime type name, which here is
                // clsOrgInfoEX29 or a subclass.
                throw new BRAVOLIX_ParameterException( Resources.ParamException05 + this.GetType().Name);
            }
            CheckValueRange();
            return true;
        }

        /// <summary>
        /// Check value range
        /// </summary>
        /// <returns>True:Correct / False:Wrong</returns>
        public new bool CheckValueRange()
        {
            // The call only runs the inherited checks, and none of the EX29 fields is
            // range-checked here.
            base.CheckValueRange();
            return true;
        }
        #endregion
    }
    #endregion
}
