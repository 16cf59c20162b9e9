using System;
using System.Collections.Generic;
using System.Linq;
using BrineRen.ADK.Client.WebServiceIF;

namespace BravolixWebService
{
    /// <summary>
    /// Device status, alerts and consolidated state. A device's status is what it reported last
    /// (a cDeviceStatusEX280 reported for its device ID; KmSetDeviceStatus reports one); its
    /// alerts are the cAlertDataEX250 records reported for it, shown while its status says it is
    /// under that kind of alert; its consolidated state is the cDeviceConsolidateInfo it reported
    /// last, with the IDs of the registered device.
    /// </summary>
    public partial class WebService
    {
        public void KmSetDeviceStatus(cDeviceStatus[] DeviceStatus)
        {
            KmSetDeviceStatusEX250(DeviceStatus, false, false);
        }

        /// <summary>
        /// Reports the statuses: the flags sent (those not -1, "not set") replace those of the
        /// device's latest status. FlgAllRecoverWarning (Trouble) marks every ongoing warning
        /// (trouble) as recovered.
        /// </summary>
        public void KmSetDeviceStatusEX250(cDeviceStatus[] DeviceStatus, bool FlgAllRecoverWarning, bool FlgAllRecoverTrouble)
        {
            LoggedInUser();
            cDeviceInfo[] devices = DeviceStatus.Select(s => FindDevice(new cTargetDevice { CenterID = s.CenterID, DeviceID = s.DeviceID })
                ?? throw new StandInFault(FaultKind.BRAVOLIX_DatabaseException, "Device " + s.DeviceID + " is not registered.")).ToArray();
            for (int i = 0; i < DeviceStatus.Length; i++)
            {
                cDeviceStatus sent = DeviceStatus[i];
                cDeviceStatusEX280 status = CopyFields(LatestStatus(devices[i]) ?? new cDeviceStatusEX280(), new cDeviceStatusEX280());
                foreach (var field in sent.GetType().GetProperties().Where(p => !Equals(p.GetValue(sent), (sbyte)-1)))
                {
                    typeof(cDeviceStatusEX280).GetProperty(field.Name).SetValue(status, field.GetValue(sent));
                }
                if (FlgAllRecoverWarning) status.UnderWarning = 0;
                if (FlgAllRecoverTrouble) status.UnderTrouble = 0;
                store.Report(status.DeviceID, status);
            }
        }

        /// <summary>The latest statuses of the registered devices the conditions find (fields by enumDeviceStatusField).</summary>
        public cDeviceStatusList KmGetDeviceStatusEX271(cConditions Conditions)
        {
            LoggedInUser();
            var rows = store.Table<cDeviceInfo>().Values
                .Select(d => new { Device = d, Status = LatestStatus(d) })
                .Where(r => r.Status != null);
            var hits = Select(rows, Conditions.Search, Conditions.Sorts, (r, field) =>
            {
                if (field == 23) return r.Device.ERPID;
                string name = Enum.GetName(typeof(DeviceStatusField), field);
                return name == null ? null : typeof(cDeviceStatusEX280).GetProperty(name).GetValue(r.Status);
            });
            cDeviceStatus[] page = Page(hits, Conditions.StartIndex, Conditions.Num).Select(r => (cDeviceStatus)r.Status).ToArray();
            return new cDeviceStatusList { NumHit = hits.Count, NumGet = page.Length, Data = page };
        }

        public cUnderAlertInfo[] KmGetUnderAlertDeviceEX271SR1C(cOrgConditions Conditions)
        {
            return KmGetUnderAlertDeviceEX271SR1A(Conditions, null);
        }

        public cUnderAlertInfo[] KmGetUnderAlertDeviceEX271SR1A(cOrgConditions Conditions, cConditions DeviceConditions)
        {
            return KmGetUnderAlertDeviceEX283(Conditions, DeviceConditions, DateTime.MinValue, DateTime.MaxValue)
                .Select(u => new cUnderAlertInfo
                {
                    CenterID = u.CenterID, DeviceID = u.DeviceID,
                    AlertData = u.AlertData.Select(a => CopyFields(a, new cAlertData())).ToArray(),
                })
                .ToArray();
        }

        public cUnderAlertInfoEX250[] KmGetUnderAlertDeviceEX283B(cOrgConditions Conditions, DateTime StartDate, DateTime EndDate)
        {
            return KmGetUnderAlertDeviceEX283(Conditions, null, StartDate, EndDate);
        }

        /// <summary>
        /// The devices under the target entity (and that the device search finds) whose latest
        /// status is under trouble, warning or maintenance, with their alerts of those kinds that
        /// happened between StartDate and EndDate.
        /// </summary>
        public cUnderAlertInfoEX250[] KmGetUnderAlertDeviceEX283(cOrgConditions Conditions, cConditions DeviceConditions, DateTime StartDate, DateTime EndDate)
        {
            LoggedInUser();
            IEnumerable<cDeviceInfo> devices = DevicesUnder(Conditions?.TargetEntity);
            if (DeviceConditions != null)
            {
                devices = Select(devices, DeviceConditions.Search, null, DeviceField);
            }
            var result = new List<cUnderAlertInfoEX250>();
            foreach (cDeviceInfo device in devices)
            {
                cDeviceStatusEX280 status = LatestStatus(device);
                if (status == null) continue;
                var kinds = new List<eAlertType>();
                if (status.UnderTrouble > 0) kinds.Add(eAlertType.Trouble);
                if (status.UnderWarning > 0) kinds.Add(eAlertType.Warning);
                if (status.UnderMaintenance > 0) kinds.Add(eAlertType.Maintenance);
                if (kinds.Count == 0) continue;
                result.Add(new cUnderAlertInfoEX250
                {
                    CenterID = device.Center?.ID,
                    DeviceID = device.ID,
                    AlertData = store.Reported<cAlertDataEX250>(device.ID)
                        .Where(a => kinds.Contains(a.AlertType) && a.HappenDate >= StartDate && a.HappenDate <= EndDate)
                        .ToArray(),
                });
            }
            return result.ToArray();
        }

        /// <summary>The consolidated state of the devices under each of the entities (centres, customers or devices).</summary>
        public cDeviceConsolidateInfo[] KmGetDeviceConsolidateInfo(cEntityID[] aryTargetParentEntity)
        {
            LoggedInUser();
            return aryTargetParentEntity.SelectMany(DevicesUnder).Distinct().Select(d =>
            {
                cDeviceConsolidateInfo info = store.Reported<cDeviceConsolidateInfo>(d.ID).LastOrDefault() ?? new cDeviceConsolidateInfo();
                info.CntrID = d.Center?.ID;
                info.MachID = d.ID;
                info.CustID = d.Customer?.ID;
                info.ErpID = d.ERPID;
                info.SerialNumber = d.SerialNumber;
                info.DeviceUniqKey = d.DeviceUniqueKey;
                return info;
            }).ToArray();
        }

        /// <summary>The status the device reported last; null when it reported none.</summary>
        private cDeviceStatusEX280 LatestStatus(cDeviceInfo device)
        {
            return store.Reported<cDeviceStatusEX280>(device.ID).LastOrDefault(s => s.CenterID == device.Center?.ID);
        }

        /// <summary>The registered devices that belong to the entity (all of them for null).</summary>
        private IEnumerable<cDeviceInfo> DevicesUnder(cEntityID top)
        {
            return store.Table<cDeviceInfo>().Values.Where(d =>
            {
                if (top == null) return true;
                if (top is cDeviceID device) return d.ID == device.ID && (device.CenterID == null || d.Center?.ID == device.CenterID);
                if (top is cCenterID) return d.Center?.ID == top.ID;
                if (top is cCustomerID) return d.Customer?.ID == top.ID;
                if (top is cDepartmentID) return d.CustomerDepartment?.ID == top.ID;
                if (top is cComServerID) return d.ComServer?.ID == top.ID;
                if (top is cSEID) return d.SE?.ID == top.ID;
                if (top is cOfficeID) return d.ServiceOffice?.ID == top.ID || d.SalesOffice?.ID == top.ID;
                return false;
            });
        }

        /// <summary>The names of enumDeviceStatusField, which are those of cDeviceStatus's properties.</summary>
        private enum DeviceStatusField
        {
            CenterID = 1, DeviceID, ManageFlag, RegistedReport, PartsMaintenanceThreshold, DailyJamThreshold,
            WarningReport, TroubleReport, UnderRegisting, AutoNotificationSetting, BillingSetting, InspectionSetting,
            ObservationSetting, PartsMainteThresholdSetting, DailyJamThresholdSetting, LatestCommResult, QuickResult,
            FailedInspected, FailedObserved, UnderTrouble, UnderMaintenance, UnderWarning,
            PartsDeliverySetting = 24, UnderPartsDelivery, Gener3rdSpecRom,
        }
    }
}
