using System.Linq;
using BrineRen.ADK.Client.WebServiceIF;

namespace BravolixWebService
{
    /// <summary>
    /// The system's version (the versions set so far, the newest in force), its supported
    /// functions (reported under SystemID), and its certification. The stand-in is no
    /// certification or licence server: it refuses every activation, so no certification is ever
    /// registered and no ComServer certification request succeeds, and it gives no licence
    /// manager URI.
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

        /// <summary>The ComServers whose certification request was accepted: none, as the system has no certification.</summary>
        public string[] KmSysReqCertification(string[] ComServerIDs)
        {
            LoggedInUser();
            return new string[0];
        }
    }
}
