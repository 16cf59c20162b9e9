using System;
using System.Collections.Generic;
using System.Linq;
using BrineRen.ADK.Client;
using BrineRen.ADK.Client.WebServiceIF;

namespace BravolixWebService
{
    /// <summary>
    /// Organisation master data: centres, customers, departments, offices and SEs. Also the
    /// helpers other areas may share for records that calls create, change, delete and list.
    /// </summary>
    public partial class WebService
    {
        /// <summary>The fault for a field index a handler does not read.</summary>
        private static StandInFault UnknownField(Type record, int field)
        {
            return new StandInFault(FaultKind.BRAVOLIX_ParameterException, "The stand-in does not search or sort " + record.Name + " by field " + field + ".");
        }

        /// <summary>
        /// Stores new records under their IDs (a new ID from the prefix where the client sent
        /// none), stamped with who registered them and when (the Register*/Update* fields that
        /// cEntityInfo and some others have); gives back the IDs.
        /// </summary>
        private string[] CreateEntities<T>(T[] records, Func<T, string> id, Action<T, string> setId, string prefix)
        {
            string user = LoggedInUser();
            Dictionary<string, T> table = store.Table<T>();
            foreach (T record in records.Where(r => string.IsNullOrEmpty(id(r))))
            {
                setId(record, store.NewId(prefix));
            }
            string taken = records.Select(id).FirstOrDefault(table.ContainsKey);
            if (taken != null || records.Select(id).Distinct().Count() != records.Length)
            {
                throw new StandInFault(FaultKind.BRAVOLIX_DatabaseException, typeof(T).Name + " " + taken + " is already registered.");
            }
            foreach (T record in records)
            {
                Stamp(record, "Register", user);
                Stamp(record, "Update", user);
                table[id(record)] = record;
            }
            return records.Select(id).ToArray();
        }

        /// <summary>
        /// Changes stored records: the fields the client sent (those not null) replace the stored
        /// ones, and the record (kept as the more derived of the stored and the sent type) is
        /// stamped with who changed it and when.
        /// </summary>
        private void SetEntities<T>(T[] records, Func<T, string> id)
        {
            string user = LoggedInUser();
            Dictionary<string, T> table = store.Table<T>();
            T[] stored = records.Select(r => Find(table, id(r))).ToArray();
            for (int i = 0; i < records.Length; i++)
            {
                T sent = records[i], old = stored[i];
                T merged = old.GetType().IsInstanceOfType(sent) ? sent : old;
                foreach (var property in merged.GetType().GetProperties().Where(p => p.CanWrite && p.GetIndexParameters().Length == 0))
                {
                    object sentValue = property.DeclaringType.IsInstanceOfType(sent) ? property.GetValue(sent) : null;
                    object oldValue = property.DeclaringType.IsInstanceOfType(old) ? property.GetValue(old) : null;
                    property.SetValue(merged, property.Name.StartsWith("Register") ? oldValue : sentValue ?? oldValue);
                }
                Stamp(merged, "Update", user);
                table[id(merged)] = merged;
            }
        }

        /// <summary>Sets a record's &lt;what&gt;Date to now and &lt;what&gt;UserID to the user, where it has them.</summary>
        private static void Stamp(object record, string what, string user)
        {
            record.GetType().GetProperty(what + "Date")?.SetValue(record, DateTime.Now);
            record.GetType().GetProperty(what + "UserID")?.SetValue(record, user);
        }

        /// <summary>Removes stored records; a fault, and nothing removed, if one is not stored.</summary>
        private void DeleteEntities<T>(string[] ids)
        {
            LoggedInUser();
            Dictionary<string, T> table = store.Table<T>();
            foreach (string id in ids)
            {
                Find(table, id);
            }
            foreach (string id in ids)
            {
                table.Remove(id);
            }
        }

        /// <summary>The stored record of an ID; a parameter fault if there is none.</summary>
        private static T Find<T>(Dictionary<string, T> table, string id)
        {
            if (id == null || !table.TryGetValue(id, out T record))
            {
                throw new StandInFault(FaultKind.BRAVOLIX_ParameterException, typeof(T).Name + " " + id + " is not registered.");
            }
            return record;
        }

        /// <summary>
        /// The stored records of type T that match the conditions, the page of them that
        /// StartIndex and Num ask for; numHit is the number of all matches.
        /// </summary>
        private T[] SelectEntities<T>(cConditions conditions, Func<T, int, object> field, out int numHit)
        {
            LoggedInUser();
            List<T> hits = Select(store.Table<T>().Values, conditions.Search, conditions.Sorts, (r, f) => f == 0 ? null : field(r, f));
            numHit = hits.Count;
            return Page(hits, conditions.StartIndex, conditions.Num);
        }

        // Centres

        public string[] KmCreateCenterInfo(cCenterInfo[] CenterInfo)
        {
            return CreateEntities(CenterInfo, c => c.ID, (c, id) => c.ID = id, "C");
        }

        public void KmSetCenterInfo(cCenterInfo[] CenterInfo)
        {
            SetEntities(CenterInfo, c => c.ID);
        }

        public void KmDeleteCenterInfo(string[] CenterID)
        {
            DeleteEntities<cCenterInfo>(CenterID);
        }

        public cCenterInfoList KmGetCenterInfo(cConditions Conditions)
        {
            cCenterInfo[] data = SelectEntities<cCenterInfo>(Conditions, CenterField, out int numHit);
            return new cCenterInfoList { Data = data, NumHit = numHit, NumGet = data.Length };
        }

        private static object CenterField(cCenterInfo c, int field)
        {
            switch ((enumCenterField)field)
            {
                case enumCenterField.CenterID: return c.ID;
                case enumCenterField.CenterName: return c.Name;
                case enumCenterField.ParentCenterID: return c.ParentCenter?.ID;
                case enumCenterField.ERPID: return c.ERPID;
                case enumCenterField.Memo: return c.Memo;
                case enumCenterField.RegisteredDate: return c.RegisterDate;
                default: throw UnknownField(typeof(cCenterInfo), field);
            }
        }

        // Customers

        public string[] KmCreateCustomerInfo(cCustomerInfo[] CustomerInfo)
        {
            return CreateEntities(CustomerInfo, c => c.ID, (c, id) => c.ID = id, "CU");
        }

        public void KmSetCustomerInfo(cCustomerInfo[] CustomerInfo)
        {
            SetEntities(CustomerInfo, c => c.ID);
        }

        public void KmDeleteCustomerInfo(string[] CustomerID)
        {
            DeleteEntities<cCustomerInfo>(CustomerID);
        }

        public cCustomerInfoList KmGetCustomerInfoEX29SP1(cConditions Conditions)
        {
            cCustomerInfo[] data = SelectEntities<cCustomerInfo>(Conditions, CustomerField, out int numHit);
            return new cCustomerInfoList { Data = data.Select(c => CustomerEX29SP1(c, false)).ToArray(), NumHit = numHit, NumGet = data.Length };
        }

        public cCustomerInfoListEX29SP1 KmGetCustomerInfoDiffDefaultOfficeCustomerEX29SP1(cConditions Conditions, bool FlgDispDefaultOfcCustomer, bool IsShowDeviceCount)
        {
            cCustomerInfo[] data = SelectEntities<cCustomerInfo>(Conditions, CustomerField, out int numHit);
            return new cCustomerInfoListEX29SP1 { Data = data.Select(c => CustomerEX29SP1(c, IsShowDeviceCount)).ToArray(), NumHit = numHit, NumGet = data.Length };
        }

        /// <summary>A stored customer as the EX29SP1 record the ADK reads, with its device count if asked.</summary>
        private cCustomerInfoEX29SP1 CustomerEX29SP1(cCustomerInfo c, bool withDeviceCount)
        {
            cCustomerInfoEX29SP1 ex = CopyFields(c, new cCustomerInfoEX29SP1());
            if (withDeviceCount)
            {
                ex.DeviceCount = store.Table<cDeviceInfo>().Values.Count(d => d.Customer?.ID == c.ID);
            }
            return ex;
        }

        private static object CustomerField(cCustomerInfo c, int field)
        {
            switch ((enumCustomerField)field)
            {
                case enumCustomerField.CustomerID: return c.ID;
                case enumCustomerField.CustomerName: return c.Name;
                case enumCustomerField.CustomerKana: return c.Kana;
                case enumCustomerField.ParentCustomerID: return c.ParentCustomer?.ID;
                case enumCustomerField.ERPID: return c.ERPID;
                case enumCustomerField.Memo: return c.Memo;
                case enumCustomerField.RegisteredDate: return c.RegisterDate;
                case enumCustomerField.VIP: return c.VIP;
                default: throw UnknownField(typeof(cCustomerInfo), field);
            }
        }

        // Departments

        public string[] KmCreateDepartmentInfo(cDepartmentInfo[] DepartmentInfo)
        {
            return CreateEntities(DepartmentInfo, d => d.ID, (d, id) => d.ID = id, "DP");
        }

        public void KmSetDepartmentInfo(cDepartmentInfo[] DepartmentInfo)
        {
            SetEntities(DepartmentInfo, d => d.ID);
        }

        public void KmDeleteDepartmentInfo(string[] DepartmentID)
        {
            DeleteEntities<cDepartmentInfo>(DepartmentID);
        }

        public cDepartmentInfoList KmGetDepartmentInfo(cConditions Conditions)
        {
            cDepartmentInfo[] data = SelectEntities<cDepartmentInfo>(Conditions, DepartmentField, out int numHit);
            return new cDepartmentInfoList { Data = data, NumHit = numHit, NumGet = data.Length };
        }

        private static object DepartmentField(cDepartmentInfo d, int field)
        {
            switch ((enumDepartmentField)field)
            {
                case enumDepartmentField.DepartmentID: return d.ID;
                case enumDepartmentField.CustomerID: return d.Customer?.ID;
                case enumDepartmentField.DepartmentName: return d.Name;
                case enumDepartmentField.ERPID: return d.ERPID;
                case enumDepartmentField.Memo: return d.Memo;
                case enumDepartmentField.RegisteredDate: return d.RegisterDate;
                case enumDepartmentField.DefaultFlag: return d.DefaultFlag;
                default: throw UnknownField(typeof(cDepartmentInfo), field);
            }
        }

        // Offices

        public string[] KmCreateOfficeInfo(cOfficeInfo[] OfficeInfo)
        {
            return CreateEntities(OfficeInfo, o => o.ID, (o, id) => o.ID = id, "OF");
        }

        public void KmSetOfficeInfo(cOfficeInfo[] OfficeInfo)
        {
            SetEntities(OfficeInfo, o => o.ID);
        }

        public void KmDeleteOfficeInfo(string[] OfficeID)
        {
            DeleteEntities<cOfficeInfo>(OfficeID);
        }

        public cOfficeInfoList KmGetOfficeInfo(cConditions Conditions)
        {
            cOfficeInfo[] data = SelectEntities<cOfficeInfo>(Conditions, OfficeField, out int numHit);
            return new cOfficeInfoList { Data = data, NumHit = numHit, NumGet = data.Length };
        }

        private static object OfficeField(cOfficeInfo o, int field)
        {
            switch ((enumOfficeField)field)
            {
                case enumOfficeField.OfficeID: return o.ID;
                case enumOfficeField.CenterID: return o.ParentCenter?.ID;
                case enumOfficeField.ParentOfficeID: return o.ParentOffice?.ID;
                case enumOfficeField.OfficeName: return o.Name;
                case enumOfficeField.OfficeKana: return o.Kana;
                case enumOfficeField.OfficeCode: return o.Code;
                case enumOfficeField.OfficeType: return o.Type;
                case enumOfficeField.ERPID: return o.ERPID;
                case enumOfficeField.Memo: return o.Memo;
                case enumOfficeField.RegisteredDate: return o.RegisterDate;
                case enumOfficeField.DefaultFlag: return o.DefaultFlag;
                default: throw UnknownField(typeof(cOfficeInfo), field);
            }
        }

        // SEs (service engineers)

        public string[] KmCreateSEInfo(cSEInfo[] SEInfo)
        {
            return CreateEntities(SEInfo, s => s.ID, (s, id) => s.ID = id, "SE");
        }

        public void KmSetSEInfo(cSEInfo[] SEInfo)
        {
            SetEntities(SEInfo, s => s.ID);
        }

        public void KmDeleteSEInfo(string[] SEID)
        {
            DeleteEntities<cSEInfo>(SEID);
        }

        public cSEInfoList KmGetSEInfo(cConditions Conditions)
        {
            cSEInfo[] data = SelectEntities<cSEInfo>(Conditions, SEField, out int numHit);
            return new cSEInfoList { Data = data, NumHit = numHit, NumGet = data.Length };
        }

        /// <summary>
        /// The SEs as the list shows them (fields by enumSEDispField): each with its office's
        /// centre and, if asked, the number of devices it serves.
        /// </summary>
        public cSEInfoListEx283 KmGetSEInfoEx283(cConditions Conditions, bool IsShowDeviceCount)
        {
            LoggedInUser();
            var rows = store.Table<cSEInfo>().Values.Select(s => new { SE = s, Office = Stored<cOfficeInfo>(s.Office?.ID) }).Select(r => new
            {
                SE = CopyFields(r.SE, new cSEInfoEx283
                {
                    ParentCenter = r.Office?.ParentCenter,
                    DeviceCount = IsShowDeviceCount ? store.Table<cDeviceInfo>().Values.Count(d => d.SE?.ID == r.SE.ID) : 0,
                }),
                r.Office,
            });
            var hits = Select(rows, Conditions.Search, Conditions.Sorts, (r, field) =>
            {
                switch ((enumSEDispField)field)
                {
                    case enumSEDispField.NOTSELECTED: return null;
                    case enumSEDispField.CenterID: return r.SE.ParentCenter?.ID;
                    case enumSEDispField.OfficeName: return r.Office?.Name;
                    case enumSEDispField.OfficeKana: return r.Office?.Kana;
                    case enumSEDispField.OfficeType: return r.Office?.Type;
                    case enumSEDispField.SupportPersonPhone: return r.SE.Person?.Phone;
                    case enumSEDispField.SupportPersonFax: return r.SE.Person?.Facsimile;
                    case enumSEDispField.SupportPersonEmail: return r.SE.Person?.Email;
                    default: return SEField(r.SE, field);
                }
            });
            cSEInfoEx283[] page = Page(hits, Conditions.StartIndex, Conditions.Num).Select(r => r.SE).ToArray();
            return new cSEInfoListEx283 { Data = page, NumHit = hits.Count, NumGet = page.Length };
        }

        private static object SEField(cSEInfo s, int field)
        {
            switch ((enumSEField)field)
            {
                case enumSEField.SEID: return s.ID;
                case enumSEField.SEName: return s.Name;
                case enumSEField.SEKana: return s.Kana;
                case enumSEField.OfficeID: return s.Office?.ID;
                case enumSEField.ERPID: return s.ERPID;
                case enumSEField.Memo: return s.Memo;
                case enumSEField.RegisteredDate: return s.RegisterDate;
                case enumSEField.DefaultFlag: return s.DefaultFlag;
                default: throw UnknownField(typeof(cSEInfo), field);
            }
        }
    }
}
