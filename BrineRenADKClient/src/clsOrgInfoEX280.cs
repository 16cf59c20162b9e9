/*
 * Extends the organisation record with a communication protocol and converts whole organisation
 * trees to and from the web-service type cOrgInfoEX280. ConvertToWebIF builds the web node and
 * each child by hand, taking each child's subtree from that child's own conversion. SetFromWebIF
 * lets the base class fill the common fields, then replaces ChildOrg with a tree built by
 * CreateChildOrgRepeatedly in which every node is a clsOrgInfoEX280. The check methods hide those
 * of clsOrgInfo, so a caller holding only a clsOrgInfo reference runs the base versions. The set
 * check also requires a chosen protocol.
 */
namespace BrineRen.ADK.Client
{
    using System;
    using BrineRen.ADK.Common;
    using BrineRen.ADK.Client.WebServiceIF;
    using BrineRen.ADK.Client.Properties;

    #region clsOrgInfoEX280
    [Serializable]
    public class clsOrgInfoEX280 : clsOrgInfo , ICSRCTask
    {
        #region Fields
        private enumCommType _Protocol;

        #endregion

        #region Constructors
        public clsOrgInfoEX280()
        {
            // Only the parameterless constructor sets NOTSELECTED explicitly. The other
            // constructors leave Protocol at its field default.
            this._Protocol = enumCommType.NOTSELECTED;
        }
        public clsOrgInfoEX280(ref BrineRen.ADK.Client.WebServiceIF.Service ref_webIF, ref cOrgConditions ref_conditions)
            : base (ref ref_webIF, ref ref_conditions)
        { 
        }

        public clsOrgInfoEX280(enumEntity orgType, string id, string name)
            : base(orgType, id, name)
        {
        }

        public clsOrgInfoEX280(string centertID, string deviceID, string name)
            : base(centertID, deviceID, name)
        {
        }

        #endregion

        #region Properties

        public enumCommType Protocol
        {
            get { return this._Protocol; }
            set { this._Protocol = value; }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Caster to Web Interface
        /// </summary>
        /// <returns></returns>
        public object ConvertToWebIF()
        {
            cOrgInfoEX280 webIF = new cOrgInfoEX280();
            webIF.ID = this.ID;
            webIF.Name = this.Name;
            webIF.CenterID = this.CenterID;
            webIF.Description = this.Description;
            webIF.OrgType = (eEntity)this.OrgType;
            // These casts carry numeric values across, so each client enum and its web enum line
            // up only where their numbers match.
            webIF.Protocol = (eCommType)this.Protocol;

            if (this.ChildOrg != null)
            {
                // Each child copies its own ID, Name, CenterID, Description, OrgType and
                // Protocol, and its own children are converted at every depth.
                webIF.ChildOrg = new cOrgInfoEX280[this.ChildOrg.Length];
                // The array is created as cOrgInfoEX280[], so every slot can take the Protocol
                // cast below.
                for (int i = 0; i < this.ChildOrg.Length; i++)
                {
                    clsOrgInfo child = this.ChildOrg[i];
                    webIF.ChildOrg[i] = new cOrgInfoEX280();
                    webIF.ChildOrg[i].ID = child.ID;
                    webIF.ChildOrg[i].Name = child.Name;
                    webIF.ChildOrg[i].CenterID = child.CenterID;
                    webIF.ChildOrg[i].Description = child.Description;
                    webIF.ChildOrg[i].OrgType = (eEntity)child.OrgType;
                    // The child is converted in full just to take its ChildOrg. Casting to
                    // clsOrgInfoEX280 first makes the EX280 conversion run for such children even
                    // though the element is typed as clsOrgInfo. Other children use the clsOrgInfo
                    // conversion.
                    webIF.ChildOrg[i].ChildOrg = ((cOrgInfo)((child is clsOrgInfoEX280) ? ((clsOrgInfoEX280)child).ConvertToWebIF() : child.ConvertToWebIF())).ChildOrg;
                    // Children that are not clsOrgInfoEX280 leave Protocol at the web type's
                    // default.
                    if (child is clsOrgInfoEX280)
                        ((cOrgInfoEX280)webIF.ChildOrg[i]).Protocol = (eCommType)((clsOrgInfoEX280)child).Protocol;

                }
            }
            else
            {
                // A null child list stays null rather than becoming an empty array.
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
            // Any cOrgInfo is accepted. The EX280 field is read only when the object really is a
            // cOrgInfoEX280, so a plain cOrgInfo leaves Protocol unchanged.
            cOrgInfo webIF = (cOrgInfo)objWebIF;
            // The base call runs first and ChildOrg is assigned afterwards, so whatever the base
            // placed there is replaced by a tree of clsOrgInfoEX280 nodes.
            base.SetFromWebIF(objWebIF);

            if (objWebIF is cOrgInfoEX280)
            {
                this.Protocol = (enumCommType)((cOrgInfoEX280)webIF).Protocol;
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
        private clsOrgInfoEX280[] CreateChildOrgRepeatedly(cOrgInfo[] objWI)
        {
            // Recurses once per level of the web tree. An empty array gives an empty array, and a
            // null ChildOrg stays null. Each node starts from the parameterless constructor, so a
            // node that is not a cOrgInfoEX280 keeps Protocol at NOTSELECTED.
            clsOrgInfoEX280[] entity = new clsOrgInfoEX280[objWI.Length];
            for (int i = 0; i < objWI.Length; i++)
            {
                entity[i] = new clsOrgInfoEX280();
                entity[i].ID = objWI[i].ID;
                entity[i].Name = objWI[i].Name;
                entity[i].CenterID = objWI[i].CenterID;
                entity[i].OrgType = (enumEntity)objWI[i].OrgType;
                entity[i].Description = objWI[i].Description;
                if (objWI[i] is cOrgInfoEX280)
                {
                    entity[i].Protocol = (enumCommType)((cOrgInfoEX280)objWI[i]).Protocol;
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
            // Creation does not require a protocol. Only the set check enforces one.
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
            // A set with no protocol chosen throws ParamException05 plus the runtime type name, so
            // a subclass instance reports its own class name.
            if (this.Protocol == enumCommType.NOTSELECTED)
            {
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
            // Adds no range rule of its own, and Protocol is not range-checked.
            base.CheckValueRange();
            return true;
        }
        #endregion
    }
    #endregion
}
