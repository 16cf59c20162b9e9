using System;
using System.Linq;
using BrineRen.ADK.Client.WebServiceIF;

namespace BravolixWebService
{
    /// <summary>
    /// The system's version (the versions set so far, the newest in force), its supported
    /// functions (reported under SystemID), and its certification. The stand-in is no
    /// certification or licence server: it refuses every activation, so no certification is ever
    /// registered and no ComServer certification request succeeds, and it gives no licence
    /// manager URI. CSRA (device linkage) links are made from the registered communication
    /// server's address.
    /// </summary>
    public partial class WebService
    {
        /// <summary>The ID the records of the system itself (its supported functions) are reported under.</summary>
        public const string SystemID = "System";

        public void KmSetSystemVersion(cBRAVOLIXVersion VersionInfo)
        {
            LoggedInUser();
            store.Table<cBRAVOLIXVersion>()[store.NewId("VER")] = VersionInfo;
        }

        public cBRAVOLIXVersion KmGetSystemVersion()
        {
            LoggedInUser();
            return store.Table<cBRAVOLIXVersion>().Values.OrderBy(v => v.UpdateDate).LastOrDefault();
        }

        public cBRAVOLIXVersion[] KmGetSystemVersionHistory(cHistoryConditions Conditions)
        {
            LoggedInUser();
            return HistoryQuery.Apply(store.Table<cBRAVOLIXVersion>().Values, Conditions, v => v.UpdateDate);
        }

        public cSupportedFunctionEX2110 KmGetSupportedFunctionEX2110()
        {
            LoggedInUser();
            return store.Reported<cSupportedFunctionEX2110>(SystemID).LastOrDefault();
        }

        public bool KmIsExistsCertification()
        {
            LoggedInUser();
            return false;
        }

        public void KmActivateCertification(eCertificationType CertificationType, cCertificationInfo AdministratorInfo1, cCertificationPass AdministratorInfo2)
        {
            LoggedInUser();
            throw new StandInFault(FaultKind.BRAVOLIX_SecurityExeption,
                "The certification was refused: this service cannot certify the system.");
        }

        /// <summary>The licence manager's URIs for the device: none, as the stand-in reaches no licence manager (the ADK documents null for that).</summary>
        public string[] KmReqLicenseManagement(cTargetDevice TargetDevice, cTokenData TokenData, cLMSData LMSData)
        {
            LoggedInUser();
            return null;
        }

        /// <summary>The licence management history that the device reported.</summary>
        public cLicenseManagementHistoryData[] KmGetLicenseManagementHistoryData(cTargetDevice TargetDevice)
        {
            LoggedInUser();
            return store.Reported<cLicenseManagementHistoryData>(HistoryQuery.Key(TargetDevice)).ToArray();
        }

        /// <summary>
        /// Syncs the device's CSRA linkage status (enumCSRASyncResult): Disabled while the system
        /// has no CSRA linkage; else Connected when the device's ComServer has an address to link
        /// through, NotConnected when not, kept in the device's CSRAConnected.
        /// </summary>
        public int KmSyncCSRAStatus(cTargetDevice TargetDevice)
        {
            const int Connected = 1, NotConnected = 2, Disabled = 3;
            LoggedInUser();
            cDeviceInfo device = FindDevice(TargetDevice)
                ?? throw new StandInFault(FaultKind.BRAVOLIX_ParameterException, "Device " + TargetDevice.DeviceID + " is not registered.");
            if (KmGetSupportedFunctionEX2110()?.CSRAEnabled != true)
            {
                return Disabled;
            }
            bool linked = !string.IsNullOrEmpty(Stored<cComServerInfo>(device.ComServer?.ID)?.IPAddress);
            if (device is cDeviceInfoEX283R2 csra)
            {
                csra.CSRAConnected = (sbyte)(linked ? 1 : 0);
            }
            return linked ? Connected : NotConnected;
        }

        /// <summary>
        /// The link to a CSRA menu application for the device: the system must report the CSRA
        /// linkage enabled and the device be registered (and not marked as not CSRA-connected); the
        /// link is on the HTTP port of the address of the ComServer the device is registered under,
        /// with the application, device, dates, date format and language as its query.
        /// </summary>
        public string KmGetCSRAUri(cTargetDevice TargetDevice, eCSRADispType dispType, string dateFormat, DateTime dtFrom, DateTime dtTo, string sLanguage)
        {
            LoggedInUser();
            if (KmGetSupportedFunctionEX2110()?.CSRAEnabled != true)
            {
                throw new StandInFault(FaultKind.BRAVOLIX_ParameterException, "The CSRA linkage is not enabled on this system.");
            }
            cDeviceInfo device = TargetDevice == null ? null : FindDevice(TargetDevice);
            if (device == null || (device as cDeviceInfoEX283R2)?.CSRAConnected == 0)
            {
                throw new StandInFault(FaultKind.BRAVOLIX_ParameterException, "No CSRA-connected device " + TargetDevice?.DeviceID + ".");
            }
            cComServerInfo comServer = Find(store.Table<cComServerInfo>(), device.ComServer?.ID);
            if (string.IsNullOrEmpty(comServer.IPAddress))
            {
                throw new StandInFault(FaultKind.BRAVOLIX_ParameterException, "The ComServer " + comServer.ID + " has no address.");
            }
            cComServerPortInfo http = comServer.PortInfo?.FirstOrDefault(p => p.Protocol == eCommType.HTTP);
            return "http://" + comServer.IPAddress + (http == null ? "" : ":" + http.Port) + "/" + dispType
                + "?DeviceID=" + Uri.EscapeDataString(device.ID) + "&DateFormat=" + Uri.EscapeDataString(dateFormat ?? "")
                + "&From=" + dtFrom.ToString("yyyyMMddHHmmss") + "&To=" + dtTo.ToString("yyyyMMddHHmmss")
                + "&Language=" + Uri.EscapeDataString(sLanguage ?? "");
        }

        /// <summary>The ComServers whose certification request was accepted: none, as the system has no certification.</summary>
        public string[] KmSysReqCertification(string[] ComServerIDs)
        {
            LoggedInUser();
            return new string[0];
        }
    }
}
