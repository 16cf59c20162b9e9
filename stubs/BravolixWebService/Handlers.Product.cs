using System;
using System.Collections.Generic;
using System.Linq;
using BrineRen.ADK.Client.WebServiceIF;

namespace BravolixWebService
{
    /// <summary>
    /// The product (model) catalogue: the service's own models, kept in the table of
    /// cProductInfoEX2110 (the data file or a test puts them there), and the third-party models
    /// that callers register. This file also holds the search, sort and paging of cConditions
    /// that the list handlers share.
    /// </summary>
    public partial class WebService
    {
        public cProductID[] KmGetProductNameEX2100(cConditions Conditions)
        {
            LoggedInUser();
            return Page(store.Table<cProductInfoEX2110>().Values.OrderBy(p => p.ProductID).ToList(), Conditions.StartIndex, Conditions.Num)
                .Select(p => (cProductID)new cProductIDEX2100 { ID = p.ProductID, Name = p.ProductName, Manufacture = p.Manufacture })
                .ToArray();
        }

        public cProductID[] KmGetProductNameEx29(cConditions Conditions)
        {
            LoggedInUser();
            return Page(store.Table<cProductInfoEX2110>().Values.OrderBy(p => p.ProductID).ToList(), Conditions.StartIndex, Conditions.Num)
                .Select(p => new cProductID { ID = p.ProductID, Name = p.ProductName })
                .ToArray();
        }

        /// <summary>The products the conditions find; the language and data options don't narrow them.</summary>
        public cProductInfoListEX250 KmGetProductInfoEX2110(string Language, cConditions Conditions, eTypeDataOption[] aryemTypeDataOptions)
        {
            LoggedInUser();
            List<cProductInfoEX2110> hits = Select(store.Table<cProductInfoEX2110>().Values, Conditions.Search, Conditions.Sorts, ProductField);
            cProductInfoEX2110[] page = Page(hits, Conditions.StartIndex, Conditions.Num);
            return new cProductInfoListEX250 { NumHit = hits.Count, NumGet = page.Length, Data = page };
        }

        /// <summary>The basic information of the products the conditions find.</summary>
        public cProductBasicInfo[] KmGetProductBasicInfoEX283(cConditions Conditions)
        {
            LoggedInUser();
            List<cProductInfoEX2110> hits = Select(store.Table<cProductInfoEX2110>().Values, Conditions.Search, Conditions.Sorts, ProductField);
            return Page(hits, Conditions.StartIndex, Conditions.Num).Select(p => (cProductBasicInfo)CopyFields(p, new cProductBasicInfoEX283())).ToArray();
        }

        /// <summary>Overwrites the stored products' fields with those of the same name in ProductInfo.</summary>
        public void KmSetProductInfo(string Language, cProductInfo[] ProductInfo)
        {
            LoggedInUser();
            Dictionary<string, cProductInfoEX2110> products = store.Table<cProductInfoEX2110>();
            if (ProductInfo.Any(p => !products.ContainsKey(p.ProductID ?? "")))
            {
                throw new StandInFault(FaultKind.BRAVOLIX_DatabaseException, "No such product.");
            }
            foreach (cProductInfo info in ProductInfo)
            {
                CopyFields(info, products[info.ProductID]);
            }
        }

        public void KmDeleteProductInfo(string[] ProductID, bool DeleteFlag)
        {
            LoggedInUser();
            foreach (string id in ProductID)
            {
                store.Table<cProductInfoEX2110>().Remove(id);
            }
        }

        /// <summary>Stores the third-party models; one without a product ID gets a new one. Returns their IDs.</summary>
        public string[] KmSetThirdProductInfo(cThirdProductInfo[] ThirdProductInfo)
        {
            LoggedInUser();
            foreach (cThirdProductInfo info in ThirdProductInfo)
            {
                if (string.IsNullOrEmpty(info.ProductID))
                {
                    info.ProductID = store.NewId("TP");
                }
                store.Table<cThirdProductInfo>()[info.ProductID] = info;
            }
            return ThirdProductInfo.Select(p => p.ProductID).ToArray();
        }

        /// <summary>The third-party models the conditions find; their OIDs only when bIncludeOID is set.</summary>
        public cThirdProductInfoList KmGetThirdProductInfoList(cConditionsEX2100R1 Conditions, bool bIncludeOID)
        {
            LoggedInUser();
            List<cThirdProductInfo> hits = Select(store.Table<cThirdProductInfo>().Values, Conditions.Search, Conditions.Sorts, (p, field) =>
                field == 1 ? p.ProductID : field == 2 ? p.ProductName : field == 3 ? p.Manufacture : field == 4 ? (object)p.ProductIDType : null);
            cThirdProductInfo[] page = Page(hits, Conditions.StartIndex, Conditions.Num);
            if (!bIncludeOID)
            {
                page = page.Select(p => new cThirdProductInfo
                {
                    ProductID = p.ProductID, ProductName = p.ProductName, Version = p.Version, Manufacture = p.Manufacture,
                    KMIFCode = p.KMIFCode, DIDeqSN = p.DIDeqSN, MachineCode = p.MachineCode, CodeName = p.CodeName,
                    FWVersion = p.FWVersion, BaseModelName = p.BaseModelName, ProductIDType = p.ProductIDType,
                    EnableCustomOID = p.EnableCustomOID,
                }).ToArray();
            }
            return new cThirdProductInfoList { NumHit = hits.Count, NumGet = page.Length, Data = page };
        }

        /// <summary>The parts counters of the device's model.</summary>
        public cProductPMItemsEX262SR1[] KmGetPartsProductInfoByDevice(cTargetDevice TargetDevice)
        {
            LoggedInUser();
            return (ProductOf(TargetDevice).PartsCounter ?? new cProductPMItems[0])
                .Select(p => p as cProductPMItemsEX262SR1 ?? new cProductPMItemsEX262SR1
                {
                    Name = p.Name, ItemNo = p.ItemNo, Threshold = p.Threshold, Magnification = p.Magnification,
                })
                .ToArray();
        }

        public string KmGetProductManufacture(cTargetDevice objTargetDevice)
        {
            LoggedInUser();
            return ProductOf(objTargetDevice).Manufacture;
        }

        /// <summary>The stored model of a registered device.</summary>
        private cProductInfoEX2110 ProductOf(cTargetDevice target)
        {
            string productID = DeviceProductID(target);
            if (productID == null || !store.Table<cProductInfoEX2110>().TryGetValue(productID, out cProductInfoEX2110 product))
            {
                throw new StandInFault(FaultKind.BRAVOLIX_DatabaseException, "No such device or model.");
            }
            return product;
        }

        /// <summary>Copies the values of from's properties to to's properties of the same name and type; returns to.</summary>
        private static T CopyFields<T>(object from, T to)
        {
            foreach (var source in from.GetType().GetProperties())
            {
                var target = typeof(T).GetProperties().FirstOrDefault(p => p.Name == source.Name);
                if (target != null && target.CanWrite && target.PropertyType == source.PropertyType)
                {
                    target.SetValue(to, source.GetValue(from));
                }
            }
            return to;
        }

        /// <summary>The product fields by the index of enumProductInfoField.</summary>
        private static object ProductField(cProductInfoEX2110 p, int field)
        {
            switch (field)
            {
                case 1: return p.ProductID;
                case 2: return p.ProductName;
                case 3: return p.Manufacture;
                case 4: return p.ProductIDType;
                default: return null;
            }
        }

        /// <summary>
        /// The records that meet the search, in the sorts' order. field(record, FieldIndex) is the
        /// value of a field. Clauses join left to right by their connectors; a parenthesis starts
        /// a group that the connector of its first clause (or of the StartParenthesisAND/OR)
        /// joins to what went before. A clause tests the value by its string, number or date
        /// sign, whichever is set.
        /// </summary>
        private static List<T> Select<T>(IEnumerable<T> records, cSearch[] search, cSort[] sorts, Func<T, int, object> field)
        {
            List<T> hits = records.Where(r => search == null || Meets(r, search, field)).ToList();
            if (sorts != null && sorts.Length > 0)
            {
                hits.Sort((a, b) =>
                {
                    foreach (cSort sort in sorts)
                    {
                        int order = Comparer<object>.Default.Compare(field(a, sort.FieldIndex), field(b, sort.FieldIndex));
                        if (order != 0) return sort.Order == eOrder.Desc ? -order : order;
                    }
                    return 0;
                });
            }
            return hits;
        }

        /// <summary>Num records from StartIndex on.</summary>
        private static T[] Page<T>(List<T> hits, int startIndex, int num)
        {
            return hits.Skip(startIndex).Take(num).ToArray();
        }

        private static bool Meets<T>(T record, cSearch[] search, Func<T, int, object> field)
        {
            var outer = new Stack<Tuple<bool?, eConnector>>();
            bool? result = null;
            eConnector groupJoin = eConnector.NOTSELECTED;
            bool groupStarted = false;
            foreach (cSearch clause in search)
            {
                switch (clause.Connector)
                {
                    case eConnector.StartParenthesis:
                    case eConnector.StartParenthesisAND:
                    case eConnector.StartParenthesisOR:
                        outer.Push(Tuple.Create(result, groupJoin));
                        groupJoin = clause.Connector == eConnector.StartParenthesisOR ? eConnector.OR : eConnector.AND;
                        groupStarted = clause.Connector == eConnector.StartParenthesis;
                        result = null;
                        continue;
                    case eConnector.EndParenthesis:
                        Tuple<bool?, eConnector> before = outer.Pop();
                        result = Join(before.Item1, groupJoin, result ?? true);
                        groupJoin = before.Item2;
                        continue;
                }
                if (result == null && groupStarted)
                {
                    groupJoin = clause.Connector;
                    groupStarted = false;
                }
                result = Join(result, clause.Connector, Test(field(record, clause.FieldIndex), clause));
            }
            return result ?? true;
        }

        private static bool Join(bool? left, eConnector connector, bool right)
        {
            if (left == null) return right;
            return connector == eConnector.OR ? left.Value || right : left.Value && right;
        }

        private static bool Test(object value, cSearch clause)
        {
            if (clause.StringSign != eStringSign.NOTSELECTED)
            {
                string s = value == null ? "" : value.ToString();
                string v = clause.StringValue ?? "";
                switch (clause.StringSign)
                {
                    case eStringSign.Equal: return s == v;
                    case eStringSign.NotEqual: return s != v;
                    case eStringSign.LikeForward: return s.StartsWith(v, StringComparison.Ordinal);
                    case eStringSign.LikeBackward: return s.EndsWith(v, StringComparison.Ordinal);
                    default: return s.Contains(v);
                }
            }
            if (clause.NumberSign != eNumberSign.NOTSELECTED)
            {
                return Compare(value == null ? 0 : Convert.ToInt64(value).CompareTo(clause.NumberValue), (int)clause.NumberSign);
            }
            if (clause.DateSign != eDateSign.NOTSELECTED)
            {
                return Compare(((DateTime)(value ?? DateTime.MinValue)).CompareTo(clause.DateValue), (int)clause.DateSign);
            }
            return true;
        }

        /// <summary>Whether an order (of value to condition value) meets a number or date sign; both enums share the order Equal, NotEqual, Larger, LargerEqual, Smaller, SmallerEqual.</summary>
        private static bool Compare(int order, int sign)
        {
            switch (sign)
            {
                case 1: return order == 0;
                case 2: return order != 0;
                case 3: return order > 0;
                case 4: return order >= 0;
                case 5: return order < 0;
                default: return order <= 0;
            }
        }
    }
}
