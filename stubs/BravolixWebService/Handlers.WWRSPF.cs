using System;
using System.Collections.Generic;
using System.Linq;
using BrineRen.ADK.Client.WebServiceIF;

namespace BravolixWebService
{
    /// <summary>
    /// WWRSPF: the devices that announced themselves to the WWRSPF server but are not registered
    /// yet (temp devices, store.Report(WWRSPFTempDevices, cWWRSPFTempDeviceInfo)), their
    /// activation into registered devices with a ticket (job request log) each, and the
    /// self-check results devices report (store.Report(device ID, cWWRSPFSelfCheckResult)), with
    /// the products of completed tickets (cProductItems) and ticket downloads
    /// (cWWRSPFTicketDownloadData) reported the same way. The servers are master data (table of
    /// cWWRSPFServerInfo).
    /// </summary>
    public partial class WebService
    {
        /// <summary>The ID the temp devices are reported under.</summary>
        public const string WWRSPFTempDevices = "WWRSPF";

        /// <summary>The temp devices that no registered device has the serial number of.</summary>
        private IEnumerable<cWWRSPFTempDeviceInfo> WWRSPFTempDeviceList()
        {
            HashSet<string> registered = new HashSet<string>(store.Table<cDeviceInfo>().Values.Select(d => d.SerialNumber));
            return store.Reported<cWWRSPFTempDeviceInfo>(WWRSPFTempDevices).Where(t => !registered.Contains(t.SerialNumber));
        }

        /// <summary>The temp devices by the fields of enumWWRSPFTempDeviceField.</summary>
        public cWWRSPFTempDeviceInfoList KmGetWWRSPFTempDeviceInfo(cConditions Conditions)
        {
            LoggedInUser();
            List<cWWRSPFTempDeviceInfo> hits = Select(WWRSPFTempDeviceList(), Conditions.Search, Conditions.Sorts, WWRSPFTempDeviceField);
            cWWRSPFTempDeviceInfo[] page = Page(hits, Conditions.StartIndex, Conditions.Num);
            return new cWWRSPFTempDeviceInfoList { Data = page, NumHit = hits.Count, NumGet = page.Length };
        }

        /// <summary>A temp device's field by its number in enumWWRSPFTempDeviceField (and enumWWRSPFTempDeviceDispField).</summary>
        private static object WWRSPFTempDeviceField(cWWRSPFTempDeviceInfo t, int field)
        {
            switch (field)
            {
                case 1: return t.SerialNumber;
                case 2: return t.OrganizationInfo?.ID;
                case 3: return t.OrganizationInfo?.Name;
                case 4: return t.XMPPRegionInfo?.CountryCode;
                case 5: return t.XMPPRegionInfo?.CountryName;
                case 6: return t.ProductCode;
                case 7: return t.ProductName;
                case 8: return t.CodeName;
                case 9: return t.XMPPSystemType;
                case 10: return t.MACAddress;
                case 11: return t.ModelCode;
                case 12: return t.DestinationCode;
                case 13: return t.ShipDate;
                default: return null;
            }
        }

        /// <summary>The temp devices as in KmGetWWRSPFTempDeviceInfo, with only the target fields (all when none are given) filled.</summary>
        public cWWRSPFTempDeviceDispInfoList KmGetWWRSPFTempDeviceDispInfo(cConditions Conditions, eWWRSPFTempDeviceDispField[] TargetFields)
        {
            LoggedInUser();
            List<cWWRSPFTempDeviceInfo> hits = Select(WWRSPFTempDeviceList(), Conditions.Search, Conditions.Sorts, WWRSPFTempDeviceField);
            cWWRSPFTempDeviceDispInfo[] page = Page(hits, Conditions.StartIndex, Conditions.Num).Select(t =>
            {
                cWWRSPFTempDeviceDispInfo disp = CopyFields(t, new cWWRSPFTempDeviceDispInfo());
                if (TargetFields != null && TargetFields.Length > 0)
                {
                    bool Wanted(params eWWRSPFTempDeviceDispField[] fields) => fields.Any(TargetFields.Contains);
                    if (!Wanted(eWWRSPFTempDeviceDispField.SerialNumber)) disp.SerialNumber = null;
                    if (!Wanted(eWWRSPFTempDeviceDispField.OrganizationID, eWWRSPFTempDeviceDispField.OrganizationName)) disp.OrganizationInfo = null;
                    if (!Wanted(eWWRSPFTempDeviceDispField.CountryCode, eWWRSPFTempDeviceDispField.CountryName)) disp.XMPPRegionInfo = null;
                    if (!Wanted(eWWRSPFTempDeviceDispField.XMPPSystemType)) disp.XMPPSystemType = default(eXMPPSystemType);
                    if (!Wanted(eWWRSPFTempDeviceDispField.ProductCode)) disp.ProductCode = null;
                    if (!Wanted(eWWRSPFTempDeviceDispField.ProductName)) disp.ProductName = null;
                    if (!Wanted(eWWRSPFTempDeviceDispField.CodeName)) disp.CodeName = null;
                    if (!Wanted(eWWRSPFTempDeviceDispField.MACAddress)) disp.MACAddress = null;
                    if (!Wanted(eWWRSPFTempDeviceDispField.ModelCode)) disp.ModelCode = null;
                    if (!Wanted(eWWRSPFTempDeviceDispField.DestinationCode)) disp.DestinationCode = null;
                    if (!Wanted(eWWRSPFTempDeviceDispField.ShipDate)) disp.ShipDate = default(DateTime);
                }
                return disp;
            }).ToArray();
            return new cWWRSPFTempDeviceDispInfoList { Data = page, NumHit = hits.Count, NumGet = page.Length };
        }

        /// <summary>Registers each temp device as the device given and gives out a ticket for it.</summary>
        public string[] KmActivateWWRSPFTempDevice(cDeviceInfo[] DeviceInfo)
        {
            LoggedInUser();
            List<cWWRSPFTempDeviceInfo> temps = WWRSPFTempDeviceList().ToList();
            cDeviceInfo unknown = DeviceInfo.FirstOrDefault(device => !temps.Any(t => t.SerialNumber == device.SerialNumber));
            if (unknown != null)
            {
                throw new StandInFault(FaultKind.BRAVOLIX_ParameterException, "No temp device has the serial number " + unknown.SerialNumber + ".");
            }
            return KmCreateDeviceInfo(DeviceInfo).Select(device =>
            {
                var log = new cWWRSPFJobRequestLog { TicketId = store.NewId("TK") };
                store.Table<cWWRSPFJobRequestLog>()[log.TicketId] = log;
                return log.TicketId;
            }).ToArray();
        }

        public void KmCreateWWRSPFJobRequestLog(cWWRSPFJobRequestLog JobRequestLog)
        {
            LoggedInUser();
            store.Table<cWWRSPFJobRequestLog>()[JobRequestLog.TicketId ?? store.NewId("TK")] = JobRequestLog;
        }

        public cWWRSPFJobRequestLog KmGetWWRSPFJobRequestLog(string TicketID)
        {
            LoggedInUser();
            if (!store.Table<cWWRSPFJobRequestLog>().TryGetValue(TicketID, out cWWRSPFJobRequestLog log))
            {
                throw new StandInFault(FaultKind.BRAVOLIX_ParameterException, "No such ticket: " + TicketID);
            }
            return log;
        }

        /// <summary>Reflects the consignment settings into the devices, which must be registered.</summary>
        public void KmSyncWWRSPFConsignInfo(cTargetDevice[] TargetDevices)
        {
            LoggedInUser();
            foreach (cTargetDevice device in TargetDevices ?? new cTargetDevice[0])
            {
                if (FindDevice(device) == null)
                {
                    throw new StandInFault(FaultKind.BRAVOLIX_ParameterException, "No such device: " + device.DeviceID);
                }
            }
        }

        /// <summary>The newest self-check result the device reported; null when it has reported none.</summary>
        public cWWRSPFSelfCheckResult KmGetLatestWWRSPFSelfCheckResult(cTargetDevice TargetDevice)
        {
            LoggedInUser();
            return store.Reported<cWWRSPFSelfCheckResult>(HistoryQuery.Key(TargetDevice))
                .OrderBy(r => r.RegDate).LastOrDefault();
        }

        public cWWRSPFSelfCheckResult[] KmGetWWRSPFSelfCheckResult(cTargetDevice TargetDevice, string[] TicketIDs)
        {
            LoggedInUser();
            return store.Reported<cWWRSPFSelfCheckResult>(HistoryQuery.Key(TargetDevice))
                .Where(r => TicketIDs.Contains(r.TicketId)).ToArray();
        }

        /// <summary>As KmActivateWWRSPFTempDevice: the stand-in registers at once.</summary>
        public string[] KmActivateWWRSPFTempDeviceAsynchronize(cDeviceInfo[] DeviceInfo)
        {
            return KmActivateWWRSPFTempDevice(DeviceInfo);
        }

        /// <summary>The servers of the type (all when none), by server ID.</summary>
        public cWWRSPFServerInfoList KmGetWWRSPFServerInfoList(eWWRSPFServerType? ServerType)
        {
            LoggedInUser();
            return new cWWRSPFServerInfoList
            {
                Data = store.Table<cWWRSPFServerInfo>().Values.Where(s => ServerType == null || s.ServerType == ServerType).OrderBy(s => s.ServerID).ToArray(),
            };
        }

        public cProductItems[] KmGetWWRSPFSelfCheckProductInfoByDevice(cTargetDevice TargetDevice)
        {
            LoggedInUser();
            return store.Reported<cProductItems>(HistoryQuery.Key(TargetDevice)).ToArray();
        }

        public cWWRSPFTicketDownloadData[] KmGetWWRSPFTicketDownloadData(cTargetDevice TargetDevice, string[] TicketIDs)
        {
            LoggedInUser();
            return store.Reported<cWWRSPFTicketDownloadData>(HistoryQuery.Key(TargetDevice))
                .Where(d => TicketIDs.Contains(d.TicketId)).ToArray();
        }
    }
}
