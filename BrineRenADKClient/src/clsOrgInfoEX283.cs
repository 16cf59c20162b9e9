/*
 * Adds a DCA-device flag on top of the protocol-carrying organisation record and converts trees to
 * and from cOrgInfoEX283. ConvertToWebIF turns every child into a cOrgInfoEX283: it recurses
 * through this class for clsOrgInfoEX283 children and copies other children field by field.
 * SetFromWebIF calls the EX280 version first, then sets Protocol, IsDCADevice and a freshly built
 * ChildOrg of clsOrgInfoEX283 nodes. These methods are not virtual and hide those of
 * clsOrgInfoEX280, so which version runs follows the static type of the reference used.
 */
namespace BrineRen.ADK.Client
{
    using System;
    using BrineRen.ADK.Common;
    using BrineRen.ADK.Client.WebServiceIF;
    using BrineRen.ADK.Client.Properties;

    #region clsOrgInfoEX283
    [Serializable]
    public class clsOrgInfoEX283 : clsOrgInfoEX280, ICSRCTask
    {
        #region Fields
        private bool _IsDCADevice;

        #endregion

        #region Constructors
        public clsOrgInfoEX283()
        {
            // The implicit base constructor call has already set Protocol to NOTSELECTED. The
            // other constructors leave IsDCADevice false only by field default.
            this._IsDCADevice = false;
        }
        public clsOrgInfoEX283(ref BrineRen.ADK.Client.WebServiceIF.Service ref_webIF, ref cOrgConditions ref_conditions)
            : base (ref ref_webIF, ref ref_conditions)
        { 
        }

        public clsOrgInfoEX283(enumEntity orgType, string id, string name)
            : base(orgType, id, name)
        {
        }

        public clsOrgInfoEX283(string centertID, string deviceID, string name)
            : base(centertID, deviceID, name)
        {
        }

        #endregion

        #region Properties

        public bool IsDCADevice
        {
            get { return this._IsDCADevice; }
            set { this._IsDCADevice = value; }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Caster to Web Interface
        /// </summary>
        /// <returns></returns>
        public object ConvertToWebIF()
        {
            cOrgInfoEX283 webIF = new cOrgInfoEX283();
            webIF.ID = this.ID;
            webIF.Name = this.Name;
            webIF.CenterID = this.CenterID;
            webIF.Description = this.Description;
            webIF.OrgType = (eEntity)this.OrgType;
            // The node's own Protocol and flag are copied before children, so they are set even
            // when ChildOrg is null.
            webIF.Protocol = (eCommType)this.Protocol;
            webIF.IsDCADevice = this.IsDCADevice;

            if (this.ChildOrg != null)
            {
                // clsOrgInfoEX283 children are converted recursively with their own values. Other
                // children get their own values, IsDCADevice false, and their own children.
                webIF.ChildOrg = new cOrgInfoEX283[this.ChildOrg.Length];
                for (int i = 0; i < this.ChildOrg.Length; i++)
                {
                    // The as test also matches clsOrgInfoEX29 children. Because ConvertToWebIF is
                    // not virtual, the call below runs this class's version for them too, yielding
                    // a cOrgInfoEX283 without EX29 fields.
                    clsOrgInfoEX283 child = this.ChildOrg[i] as clsOrgInfoEX283;
                    if (child != null)
                    {
                        webIF.ChildOrg[i] = (cOrgInfoEX283)child.ConvertToWebIF();
                        // continue skips the manual copy, which is only for children of other
                        // types.
                        continue;
                    }
                    clsOrgInfo other = this.ChildOrg[i];
                    webIF.ChildOrg[i] = new cOrgInfoEX283();
                    webIF.ChildOrg[i].ID = other.ID;
                    webIF.ChildOrg[i].Name = other.Name;
                    webIF.ChildOrg[i].CenterID = other.CenterID;
                    webIF.ChildOrg[i].Description = other.Description;
                    webIF.ChildOrg[i].OrgType = (eEntity)other.OrgType;
                    // Such a child is converted in full to borrow its ChildOrg, and the EX280 cast
                    // selects that class's conversion when it applies.
                    webIF.ChildOrg[i].ChildOrg = ((cOrgInfo)((other is clsOrgInfoEX280) ? ((clsOrgInfoEX280)other).ConvertToWebIF() : other.ConvertToWebIF())).ChildOrg;
                    // Protocol is set only for clsOrgInfoEX280 children, so plain clsOrgInfo
                    // children keep the web default.
                    if (other is clsOrgInfoEX280)
                        ((cOrgInfoEX280)webIF.ChildOrg[i]).Protocol = (eCommType)((clsOrgInfoEX280)other).Protocol;
                    ((cOrgInfoEX283)webIF.ChildOrg[i]).IsDCADevice = false;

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
            // The base call is clsOrgInfoEX280.SetFromWebIF, which already sets Protocol and
            // builds an EX280 child tree. Both are set again here, and the tree is rebuilt from
            // clsOrgInfoEX283 nodes, so the base tree is discarded.
            cOrgInfo webIF = (cOrgInfo)objWebIF;
            base.SetFromWebIF(objWebIF);

            if (objWebIF is cOrgInfoEX280)
            {
                this.Protocol = (enumCommType)((cOrgInfoEX280)webIF).Protocol;
            }
            // A web object that is not a cOrgInfoEX283 leaves IsDCADevice unchanged.
            if (objWebIF is cOrgInfoEX283)
            {
                this.IsDCADevice = ((cOrgInfoEX283)webIF).IsDCADevice;
            }

            if (webIF.ChildOrg != null)
            {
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
        private clsOrgInfoEX283[] CreateChildOrgRepeatedly(cOrgInfo[] objWI)
        {
            // Mirrors the EX280 builder but creates clsOrgInfoEX283 nodes. A node that is not a
            // cOrgInfoEX283 keeps IsDCADevice false from the constructor, and one that is not a
            // cOrgInfoEX280 keeps Protocol at NOTSELECTED.
            clsOrgInfoEX283[] entity = new clsOrgInfoEX283[objWI.Length];
            for (int i = 0; i < objWI.Length; i++)
            {
                entity[i] = new clsOrgInfoEX283();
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
                if (objWI[i].ChildOrg != null)
                {
                    // Each level recurses through this same method, so the whole subtree is made
                    // of clsOrgInfoEX283 nodes.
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
            // Return values of the checks are ignored. Only a thrown BRAVOLIX_ParameterException
            // signals bad input.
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
                // The message is ParamException05 followed by the runtime type name.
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
            // Range checking passes through clsOrgInfoEX280 to clsOrgInfo. IsDCADevice is a bool
            // and has no range to check.
            base.CheckValueRange();
            return true;
        }
        #endregion
    }
    #endregion
}
