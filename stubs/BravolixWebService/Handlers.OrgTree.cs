using System;
using System.Collections.Generic;
using System.Linq;
using BrineRen.ADK.Client.WebServiceIF;

namespace BravolixWebService
{
    /// <summary>
    /// The organisation trees, built from the registered centres, offices, SEs, customers,
    /// departments, ComServers, DCAs and devices by their parent links: service (centre, service
    /// office, SE, device), sales (centre, sales office, device), customer (customer, department,
    /// DCA, device) and COM (centre, ComServer, DCA, device). Moves change those links.
    /// </summary>
    public partial class WebService
    {
        /// <summary>The OrgTreeType of KmMoveOrganizeLogicalInfo: 1 service, 2 sales, 3 customer (0 here: the COM tree).</summary>
        private const int ServiceTree = 1, SalesTree = 2, CustomerTree = 3, ComTree = 0;

        /// <summary>An entity of a tree and the key of its parent in it (null at the top).</summary>
        private class OrgNode
        {
            public cOrgInfo Info;
            public string ParentKey;
        }

        private static string OrgKey(eEntity type, string id)
        {
            bool office = type == eEntity.SalesOffice || type == eEntity.ServiceOffice || type == eEntity.SalesServiceOffice;
            return (office ? "Office" : type.ToString()) + ":" + id;
        }

        private static eEntity OfficeEntity(eOfficeType type)
        {
            return type == eOfficeType.SalesOffice ? eEntity.SalesOffice : type == eOfficeType.ServiceOffice ? eEntity.ServiceOffice : eEntity.SalesServiceOffice;
        }

        /// <summary>Which tree a list of entity levels (cOrgConditions.TargetType) shows.</summary>
        private static int TreeOf(eEntity[] levels)
        {
            return levels.Contains(eEntity.ServiceOffice) ? ServiceTree : levels.Contains(eEntity.SalesOffice) ? SalesTree
                : levels.Contains(eEntity.Customer) ? CustomerTree : ComTree;
        }

        private static bool OfficeIn(int tree, eOfficeType type)
        {
            return type == eOfficeType.SalesServiceOffice || (tree == ServiceTree ? type == eOfficeType.ServiceOffice : type == eOfficeType.SalesOffice);
        }

        /// <summary>The registered entities of the levels' tree, each with the key of its parent.</summary>
        private List<OrgNode> OrgNodes(eEntity[] levels)
        {
            int tree = TreeOf(levels);
            var nodes = new List<OrgNode>();
            void Add(eEntity type, string id, string name, string centerID, string parentKey) =>
                nodes.Add(new OrgNode { Info = new cOrgInfo { OrgType = type, ID = id, Name = name, CenterID = centerID }, ParentKey = parentKey });

            if (levels.Contains(eEntity.Center))
            {
                foreach (cCenterInfo c in store.Table<cCenterInfo>().Values)
                    Add(eEntity.Center, c.ID, c.Name, c.ID, c.ParentCenter == null ? null : OrgKey(eEntity.Center, c.ParentCenter.ID));
            }
            if (tree == ServiceTree || tree == SalesTree)
            {
                foreach (cOfficeInfo o in store.Table<cOfficeInfo>().Values.Where(o => OfficeIn(tree, o.Type)))
                    Add(OfficeEntity(o.Type), o.ID, o.Name, o.ParentCenter?.ID,
                        o.ParentOffice != null ? OrgKey(eEntity.ServiceOffice, o.ParentOffice.ID) : OrgKey(eEntity.Center, o.ParentCenter?.ID));
            }
            if (levels.Contains(eEntity.SE))
            {
                foreach (cSEInfo s in store.Table<cSEInfo>().Values)
                    Add(eEntity.SE, s.ID, s.Name, null, OrgKey(eEntity.ServiceOffice, s.Office?.ID));
            }
            if (levels.Contains(eEntity.Customer))
            {
                foreach (cCustomerInfo c in store.Table<cCustomerInfo>().Values)
                    Add(eEntity.Customer, c.ID, c.Name, null, c.ParentCustomer == null ? null : OrgKey(eEntity.Customer, c.ParentCustomer.ID));
            }
            if (levels.Contains(eEntity.Department))
            {
                foreach (cDepartmentInfo d in store.Table<cDepartmentInfo>().Values)
                    Add(eEntity.Department, d.ID, d.Name, null, OrgKey(eEntity.Customer, d.Customer?.ID));
            }
            if (levels.Contains(eEntity.ComServer))
            {
                foreach (cComServerInfo c in store.Table<cComServerInfo>().Values)
                    Add(eEntity.ComServer, c.ID, c.Name, c.Center?.ID, OrgKey(eEntity.Center, c.Center?.ID));
            }
            if (levels.Contains(eEntity.DCA))
            {
                foreach (cDCAInfoEX29R1 d in store.Table<cDCAInfoEX29R1>().Values)
                    nodes.Add(new OrgNode
                    {
                        Info = new cOrgInfoEX29 { OrgType = eEntity.DCA, ID = d.ID, Name = d.Name, CenterID = d.Center?.ID, DevDCAInfo = d, DCAStatus = d.Status, DCACommType = d.DCACommType },
                        ParentKey = tree == CustomerTree ? OrgKey(eEntity.Customer, d.Customer?.ID) : OrgKey(eEntity.Center, d.Center?.ID),
                    });
            }
            if (levels.Contains(eEntity.Device))
            {
                foreach (cDeviceInfo d in store.Table<cDeviceInfo>().Values)
                {
                    string parent =
                        tree == ServiceTree ? (d.SE != null ? OrgKey(eEntity.SE, d.SE.ID) : OrgKey(eEntity.ServiceOffice, d.ServiceOffice?.ID))
                        : tree == SalesTree ? OrgKey(eEntity.SalesOffice, d.SalesOffice?.ID)
                        : tree == CustomerTree ? (d.CustomerDepartment != null ? OrgKey(eEntity.Department, d.CustomerDepartment.ID) : OrgKey(eEntity.Customer, d.Customer?.ID))
                        : OrgKey(eEntity.ComServer, d.ComServer?.ID);
                    Add(eEntity.Device, d.ID, d.Name, d.Center?.ID, parent);
                }
            }
            return nodes;
        }

        /// <summary>
        /// The tree under the conditions' entity (or, without one, a root over the entities at
        /// the top), with all levels below or, if onlyChild, the next level only; narrow, if
        /// given, picks and orders the entities below the top one.
        /// </summary>
        private cOrgInfo OrgTree(cOrgConditions conditions, bool onlyChild, Func<List<OrgNode>, List<OrgNode>> narrow = null)
        {
            LoggedInUser();
            List<OrgNode> nodes = OrgNodes(conditions.TargetType ?? new eEntity[0]);
            cEntityID top = conditions.TargetEntity;
            cOrgInfo root = top == null ? new cOrgInfo()
                : nodes.Select(n => n.Info).FirstOrDefault(i => OrgKey(i.OrgType, i.ID) == OrgKey(top.EntityType, top.ID))
                  ?? throw new StandInFault(FaultKind.BRAVOLIX_ParameterException, top.EntityType + " " + top.ID + " is not in the tree.");
            nodes = narrow == null ? nodes : narrow(nodes);
            var keys = new HashSet<string>(nodes.Select(n => OrgKey(n.Info.OrgType, n.Info.ID)));
            ILookup<string, cOrgInfo> children = nodes.ToLookup(n => n.ParentKey != null && keys.Contains(n.ParentKey) ? n.ParentKey : null, n => n.Info);
            Grow(root, top == null ? null : OrgKey(root.OrgType, root.ID), children, onlyChild ? 1 : int.MaxValue);
            return root;
        }

        private static void Grow(cOrgInfo node, string key, ILookup<string, cOrgInfo> children, int depth)
        {
            node.ChildOrg = depth > 0 ? children[key].ToArray() : null;
            foreach (cOrgInfo child in node.ChildOrg ?? new cOrgInfo[0])
            {
                Grow(child, OrgKey(child.OrgType, child.ID), children, depth - 1);
            }
        }

        public cOrgInfo KmGetOrganizeInfoAllEX29(cOrgConditions Conditions)
        {
            return OrgTree(Conditions, false);
        }

        public cOrgInfo KmGetOrganizeInfoEX29(cOrgConditions Conditions, bool OnlyChild)
        {
            return OrgTree(Conditions, OnlyChild);
        }

        /// <summary>
        /// The customer tree with only the customers that the conditions' search finds and the
        /// customers above them, each level in the conditions' sort order (fields by
        /// enumCustomerField; Num 0, all levels, is what the ADK asks).
        /// </summary>
        public cOrgInfo KmGetOrganizeInfoEX283SP1(cOrgConditions Conditions, cConditions DeviceConditions)
        {
            return OrgTree(Conditions, false, nodes =>
            {
                Func<OrgNode, int, object> field = (n, f) => f == 0 || n.Info.OrgType != eEntity.Customer ? null : CustomerField(Stored<cCustomerInfo>(n.Info.ID), f);
                Dictionary<string, string> parents = nodes.ToDictionary(n => OrgKey(n.Info.OrgType, n.Info.ID), n => n.ParentKey);
                var kept = new HashSet<string>();
                foreach (OrgNode hit in Select(nodes, DeviceConditions?.Search, null, field))
                {
                    string key = OrgKey(hit.Info.OrgType, hit.Info.ID);
                    while (key != null && kept.Add(key))
                    {
                        key = parents.TryGetValue(key, out string up) ? up : null;
                    }
                }
                return Select(nodes, null, DeviceConditions?.Sorts, field).Where(n => kept.Contains(OrgKey(n.Info.OrgType, n.Info.ID))).ToList();
            });
        }

        /// <summary>The parent, in the conditions' tree, of the conditions' entity.</summary>
        public cOrgInfo KmGetParentEntityInfo(cOrgConditions Conditions)
        {
            LoggedInUser();
            List<OrgNode> nodes = OrgNodes(Conditions.TargetType);
            cEntityID target = Conditions.TargetEntity;
            OrgNode node = nodes.FirstOrDefault(n => OrgKey(n.Info.OrgType, n.Info.ID) == OrgKey(target.EntityType, target.ID))
                ?? throw new StandInFault(FaultKind.BRAVOLIX_ParameterException, target.EntityType + " " + target.ID + " is not in the tree.");
            return nodes.Select(n => n.Info).FirstOrDefault(i => OrgKey(i.OrgType, i.ID) == node.ParentKey);
        }

        /// <summary>Whether every entity may be moved under the parent in the customer tree.</summary>
        public bool KmCheckOrganizationLogicIsValid(cEntityID[] MoveEntitys, cEntityID ToParentEntity)
        {
            LoggedInUser();
            return MoveEntitys.All(e => Reparent(CustomerTree, e, ToParentEntity, false));
        }

        public void KmMoveOrganizeLogicalInfo(int OrgTreeType, cEntityID[] MoveEntitys, cEntityID ToParentEntity)
        {
            Move(OrgTreeType, MoveEntitys, ToParentEntity);
        }

        public void KmMoveOrganizePhysicalInfo(cEntityID[] MoveEntitys, cEntityID ToParentEntity)
        {
            Move(ComTree, MoveEntitys, ToParentEntity);
        }

        /// <summary>Moves the entities under the parent in a tree; a fault, and nothing moved, if one may not go there.</summary>
        private void Move(int tree, cEntityID[] entities, cEntityID parent)
        {
            LoggedInUser();
            cEntityID refused = entities.FirstOrDefault(e => !Reparent(tree, e, parent, false));
            if (refused != null)
            {
                throw new StandInFault(FaultKind.BRAVOLIX_ParameterException, refused.EntityType + " " + refused.ID + " cannot be moved under " + parent?.EntityType + " " + parent?.ID + ".");
            }
            foreach (cEntityID entity in entities)
            {
                Reparent(tree, entity, parent, true);
            }
        }

        private T Stored<T>(string id) where T : class
        {
            return id != null && store.Table<T>().TryGetValue(id, out T record) ? record : null;
        }

        /// <summary>
        /// Whether an entity may be placed under a parent in a tree: both are registered, the
        /// tree has that parent kind for that entity kind, and a customer does not go under
        /// itself or its own descendant. If apply, places it there.
        /// </summary>
        private bool Reparent(int tree, cEntityID entity, cEntityID parent, bool apply)
        {
            if (entity == null)
            {
                return false;
            }
            if (parent == null)
            {
                // Only a customer goes to the top of its tree.
                cCustomerInfo top = tree == CustomerTree && entity.EntityType == eEntity.Customer ? Stored<cCustomerInfo>(entity.ID) : null;
                if (top != null && apply) top.ParentCustomer = null;
                return top != null;
            }
            eEntity to = parent.EntityType;
            switch (entity.EntityType)
            {
                case eEntity.Customer when tree == CustomerTree && to == eEntity.Customer:
                    cCustomerInfo customer = Stored<cCustomerInfo>(entity.ID);
                    var ancestors = new List<string>();
                    for (cCustomerInfo c = Stored<cCustomerInfo>(parent.ID); c != null && !ancestors.Contains(c.ID); c = Stored<cCustomerInfo>(c.ParentCustomer?.ID))
                    {
                        ancestors.Add(c.ID);
                    }
                    if (customer == null || ancestors.Count == 0 || ancestors.Contains(customer.ID)) return false;
                    if (apply) customer.ParentCustomer = new cCustomerID { ID = parent.ID, EntityType = eEntity.Customer };
                    return true;
                case eEntity.Department when tree == CustomerTree && to == eEntity.Customer:
                    cDepartmentInfo department = Stored<cDepartmentInfo>(entity.ID);
                    if (department == null || Stored<cCustomerInfo>(parent.ID) == null) return false;
                    if (apply) department.Customer = new cCustomerID { ID = parent.ID, EntityType = eEntity.Customer };
                    return true;
                case eEntity.SE when tree == ServiceTree:
                    cSEInfo se = Stored<cSEInfo>(entity.ID);
                    cOfficeInfo seOffice = Stored<cOfficeInfo>(parent.ID);
                    if (se == null || seOffice == null || !OfficeIn(ServiceTree, seOffice.Type)) return false;
                    if (apply) se.Office = new cOfficeID { ID = seOffice.ID, Type = seOffice.Type, EntityType = OfficeEntity(seOffice.Type) };
                    return true;
                case eEntity.ComServer when tree == ComTree && to == eEntity.Center:
                    cComServerInfo comServer = Stored<cComServerInfo>(entity.ID);
                    if (comServer == null || Stored<cCenterInfo>(parent.ID) == null) return false;
                    if (apply) comServer.Center = new cCenterID { ID = parent.ID, EntityType = eEntity.Center };
                    return true;
                case eEntity.Device:
                    cDeviceInfo device = Stored<cDeviceInfo>(entity.ID);
                    return device != null && ReparentDevice(tree, device, parent, apply);
                default:
                    return false;
            }
        }

        private bool ReparentDevice(int tree, cDeviceInfo device, cEntityID parent, bool apply)
        {
            switch (parent.EntityType)
            {
                case eEntity.Customer when tree == CustomerTree:
                    if (Stored<cCustomerInfo>(parent.ID) == null) return false;
                    if (apply)
                    {
                        device.Customer = new cCustomerID { ID = parent.ID, EntityType = eEntity.Customer };
                        device.CustomerDepartment = null;
                    }
                    return true;
                case eEntity.Department when tree == CustomerTree:
                    cDepartmentInfo department = Stored<cDepartmentInfo>(parent.ID);
                    if (department == null) return false;
                    if (apply)
                    {
                        device.CustomerDepartment = new cDepartmentID { ID = department.ID, EntityType = eEntity.Department };
                        device.Customer = department.Customer;
                    }
                    return true;
                case eEntity.SE when tree == ServiceTree:
                    cSEInfo se = Stored<cSEInfo>(parent.ID);
                    if (se == null) return false;
                    if (apply)
                    {
                        device.SE = new cSEID { ID = se.ID, EntityType = eEntity.SE };
                        device.ServiceOffice = se.Office;
                    }
                    return true;
                case eEntity.SalesOffice:
                case eEntity.ServiceOffice:
                case eEntity.SalesServiceOffice:
                    cOfficeInfo office = Stored<cOfficeInfo>(parent.ID);
                    if (office == null || (tree != ServiceTree && tree != SalesTree) || !OfficeIn(tree, office.Type)) return false;
                    if (apply)
                    {
                        var id = new cOfficeID { ID = office.ID, Type = office.Type, EntityType = OfficeEntity(office.Type) };
                        if (tree == ServiceTree)
                        {
                            device.ServiceOffice = id;
                            device.SE = null;
                        }
                        else
                        {
                            device.SalesOffice = id;
                        }
                    }
                    return true;
                case eEntity.ComServer when tree == ComTree:
                    cComServerInfo comServer = Stored<cComServerInfo>(parent.ID);
                    if (comServer == null) return false;
                    if (apply)
                    {
                        device.ComServer = new cComServerID { ID = comServer.ID, EntityType = eEntity.ComServer };
                        device.Center = comServer.Center;
                    }
                    return true;
                default:
                    return false;
            }
        }
    }
}
