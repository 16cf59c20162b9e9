using System;
using System.Linq;
using BrineRen.ADK.Client;
using BrineRen.ADK.Client.WebServiceIF;

namespace BravolixWebService
{
    /// <summary>
    /// The device list and its display rows, read from the registered devices (the table of
    /// cDeviceInfo that KmCreateDeviceInfo fills), their latest status (see
    /// Handlers.DeviceStatus.cs) and the names of their models.
    /// </summary>
    public partial class WebService
    {
        /// <summary>The display rows of the devices the conditions name (by ERP ID or by centre and device).</summary>
        public cDeviceDispInfoListEX2101 KmGetDeviceDispInfoEX2101(cConditions Conditions, eDeviceDispField[] TargetFields)
        {
            cDeviceDispInfoListEX2103 list = KmGetDeviceDispInfoEX2103(Conditions, TargetFields);
            return new cDeviceDispInfoListEX2101 { Data = list.Data };
        }

        /// <summary>
        /// The display rows the conditions find (fields by enumDeviceDispField, which the
        /// meta-search fields share). Every row carries all its fields, whichever TargetFields asks for.
        /// </summary>
        public cDeviceDispInfoListEX2103 KmGetDeviceDispInfoEX2103(cConditions Conditions, eDeviceDispField[] TargetFields)
        {
            LoggedInUser();
            var rows = store.Table<cDeviceInfo>().Values.Select(DeviceDispRow);
            var hits = Select(rows, Conditions.Search, Conditions.Sorts, (row, field) => DeviceFieldByName(row, Enum.GetName(typeof(eDeviceDispField), field)));
            cDeviceDispInfoEX2103[] page = Page(hits, Conditions.StartIndex, Conditions.Num);
            return new cDeviceDispInfoListEX2103 { NumHit = hits.Count, NumGet = page.Length, Data = page };
        }

        /// <summary>A device's display row: its registered fields, its latest status and the name of its model.</summary>
        private cDeviceDispInfoEX2103 DeviceDispRow(cDeviceInfo device)
        {
            cDeviceDispInfoEX2103 row = CopyFields(device, new cDeviceDispInfoEX2103());
            cDeviceStatusEX280 status = LatestStatus(device);
            if (status != null)
            {
                CopyFields(status, row);
            }
            if (device.ProductID != null && store.Table<cProductInfoEX2110>().TryGetValue(device.ProductID, out cProductInfoEX2110 product))
            {
                row.ProductName = product.ProductName;
            }
            return row;
        }

        /// <summary>A device field by the index of enumDeviceField.</summary>
        private static object DeviceField(cDeviceInfo device, int field)
        {
            return DeviceFieldByName(device, Enum.GetName(typeof(enumDeviceField), field));
        }

        /// <summary>
        /// The field of a device record or display row that a field enum member names: the
        /// property of that name, or the ID of the entity for the *ID members.
        /// </summary>
        private static object DeviceFieldByName(object record, string name)
        {
            switch (name)
            {
                case null: return null;
                case "DeviceID": name = "ID"; break;
                case "NickName": name = "Name"; break;
                case "RegisteredDate": name = "RegisterDate"; break;
                case "CenterID": name = "Center.ID"; break;
                case "ComServerID": name = "ComServer.ID"; break;
                case "CustomerID": name = "Customer.ID"; break;
                case "CustomerDepartmentID": name = "CustomerDepartment.ID"; break;
                case "SalesOfficeID": name = "SalesOffice.ID"; break;
                case "ServiceOfficeID": name = "ServiceOffice.ID"; break;
                case "SEID": name = "SE.ID"; break;
            }
            object value = record;
            foreach (string part in name.Split('.'))
            {
                value = value?.GetType().GetProperties()
                    .FirstOrDefault(p => string.Equals(p.Name, part, StringComparison.OrdinalIgnoreCase))?.GetValue(value);
            }
            return value;
        }

        /// <summary>The registered device a target names (by centre and device ID); null when there is none.</summary>
        private cDeviceInfo FindDevice(cTargetDevice target)
        {
            return store.Table<cDeviceInfo>().Values.FirstOrDefault(d => d.ID == target.DeviceID && d.Center?.ID == target.CenterID);
        }

        private string DeviceProductID(cTargetDevice target)
        {
            return FindDevice(target)?.ProductID;
        }
    }
}
