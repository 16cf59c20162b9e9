using System;
using System.Collections.Generic;
using System.Linq;
using BrineRen.ADK.Client;
using BrineRen.ADK.Client.WebServiceIF;

namespace BravolixWebService
{
    /// <summary>
    /// Communication servers (ComServers): the table of cComServerInfo (any of its versions),
    /// keyed by ComServer ID; the status and versions each ComServer sets; and the core
    /// communication logs reported for a ComServer (Store.Report(comServerID, cCoreCommLog)).
    /// </summary>
    public partial class WebService
    {
        public string[] KmCreateCommServerInfo(cComServerInfo[] ComServerInfo)
        {
            LoggedInUser();
            foreach (cComServerInfo comServer in ComServerInfo)
            {
                Find(store.Table<cCenterInfo>(), comServer.Center?.ID);
            }
            return CreateEntities(ComServerInfo, c => c.ID, (c, id) => c.ID = id, "CS");
        }

        public string[] KmCreateCommServerInfoEX283(cComServerInfoEX283[] ComServerInfo)
        {
            return KmCreateCommServerInfo(ComServerInfo);
        }

        public string[] KmCreateCommServerInfoEX2100(cComServerInfoEX2100[] ComServerInfo)
        {
            return KmCreateCommServerInfo(ComServerInfo);
        }

        public void KmSetCommServerInfo(cComServerInfo[] ComServerInfo)
        {
            SetEntities(ComServerInfo, c => c.ID);
        }

        public void KmSetCommServerInfoEX283(cComServerInfoEX283[] ComServerInfo)
        {
            SetEntities<cComServerInfo>(ComServerInfo, c => c.ID);
        }

        public void KmSetCommServerInfoEX2100(cComServerInfoEX2100[] ComServerInfo)
        {
            SetEntities<cComServerInfo>(ComServerInfo, c => c.ID);
        }

        public cComServerInfoList KmGetCommServerInfoEX271(cConditions Conditions)
        {
            return ComServerList<cComServerInfoEX271>(Conditions);
        }

        public cComServerInfoList KmGetCommServerInfoEX283(cConditions Conditions)
        {
            return ComServerList<cComServerInfoEX283>(Conditions);
        }

        public cComServerInfoList KmGetCommServerInfoEX2100(cConditions Conditions)
        {
            return ComServerList<cComServerInfoEX2100>(Conditions);
        }

        /// <summary>The ComServers the conditions find, each as the version T the client reads.</summary>
        private cComServerInfoList ComServerList<T>(cConditions Conditions) where T : cComServerInfo, new()
        {
            cComServerInfo[] data = SelectEntities<cComServerInfo>(Conditions, ComServerField, out int numHit);
            return new cComServerInfoList { Data = data.Select(c => CopyFields(c, new T())).ToArray(), NumHit = numHit, NumGet = data.Length };
        }

        /// <summary>Deletes ComServers; one that devices are still registered under is refused.</summary>
        public void KmDeleteCommServerInfo(string[] ComServerID, bool FlgDeleteAll)
        {
            LoggedInUser();
            string inUse = ComServerID.FirstOrDefault(id => store.Table<cDeviceInfo>().Values.Any(d => d.ComServer?.ID == id));
            if (inUse != null)
            {
                throw new StandInFault(FaultKind.BRAVOLIX_ParameterException, "Devices are registered under ComServer " + inUse + ".");
            }
            DeleteEntities<cComServerInfo>(ComServerID);
        }

        private static object ComServerField(cComServerInfo c, int field)
        {
            switch ((enumComServerField)field)
            {
                case enumComServerField.ComServerID: return c.ID;
                case enumComServerField.CenterID: return c.Center?.ID;
                case enumComServerField.ComServerName: return c.Name;
                case enumComServerField.IPAddress: return c.IPAddress;
                case enumComServerField.ERPID: return c.ERPID;
                case enumComServerField.Memo: return c.Memo;
                case enumComServerField.RegisteredDate: return c.RegisterDate;
                default: throw UnknownField(typeof(cComServerInfo), field);
            }
        }

        /// <summary>A ComServer sets its status (and its ports' status).</summary>
        public void KmSetComServerStatus(cComServerStatus[] ComServerStatus)
        {
            LoggedInUser();
            foreach (cComServerStatus status in ComServerStatus)
            {
                Find(store.Table<cComServerInfo>(), status.ComServerID);
                store.Table<cComServerStatus>()[status.ComServerID] = status;
            }
        }

        /// <summary>The status of the registered ComServers the conditions find; NOTSELECTED for one that has set none.</summary>
        public cComServerStatusList KmGetComServerStatusEX270(cConditions Conditions)
        {
            LoggedInUser();
            var rows = store.Table<cComServerInfo>().Values.Select(c =>
            {
                store.Table<cComServerStatus>().TryGetValue(c.ID, out cComServerStatus set);
                var row = new cComServerStatusEX270 { ComServerID = c.ID, ValidationCertification = -1, UseCertification = -1 };
                row = set == null ? row : CopyFields(set, row);
                row.CenterID = c.Center?.ID;
                return row;
            });
            var hits = Select(rows, Conditions.Search, Conditions.Sorts, (r, f) => f == 0 ? null : ComServerStatusField(r, f));
            cComServerStatus[] page = Page(hits, Conditions.StartIndex, Conditions.Num);
            return new cComServerStatusList { Data = page, NumHit = hits.Count, NumGet = page.Length };
        }

        /// <summary>A status field by the index of enumComServerStatusField.</summary>
        private static object ComServerStatusField(cComServerStatus s, int field)
        {
            switch (field)
            {
                case 1: return s.CenterID;
                case 2: return s.ComServerID;
                case 3: return s.Status;
                default: throw UnknownField(typeof(cComServerStatus), field);
            }
        }

        /// <summary>A ComServer sets its versions.</summary>
        public void KmSetComServerVersion(cComServerVersion VersionInfo)
        {
            LoggedInUser();
            Find(store.Table<cComServerInfo>(), VersionInfo.ComServerID);
            store.Table<cComServerVersion>()[VersionInfo.ComServerID] = VersionInfo;
        }

        /// <summary>The newest versions any ComServer has set (by SystemVersion, then PatchVersion); null when none has.</summary>
        public cComServerVersion KmGetComServerLatestVersion()
        {
            LoggedInUser();
            Func<string, Version> version = s => Version.TryParse(s, out Version v) ? v : new Version();
            return store.Table<cComServerVersion>().Values.OrderBy(v => version(v.SystemVersion)).ThenBy(v => version(v.PatchVersion)).LastOrDefault();
        }

        public cComServerVersion[] KmGetComServerVersion(string[] ComServerID)
        {
            LoggedInUser();
            return ComServerID.Select(id => Find(store.Table<cComServerVersion>(), id)).ToArray();
        }

        /// <summary>The core communication logs reported for a ComServer that started within the conditions' range, a page of them.</summary>
        public cCoreCommLog[] KmGetCoreCommLog(string ComServerID, cHistoryConditions Conditions)
        {
            LoggedInUser();
            Find(store.Table<cComServerInfo>(), ComServerID);
            return HistoryQuery.Apply(store.Reported<cCoreCommLog>(ComServerID), Conditions, l => l.StartDate);
        }

        /// <summary>Deletes the ComServer's core communication logs that started before StartDate (all of them for DateTime.MaxValue); gives the number deleted.</summary>
        public uint KmDeleteCoreCommLog(string ComServerID, DateTime StartDate)
        {
            LoggedInUser();
            Find(store.Table<cComServerInfo>(), ComServerID);
            List<cCoreCommLog> old = store.Reported<cCoreCommLog>(ComServerID).Where(l => l.StartDate < StartDate).ToList();
            old.ForEach(l => store.Unreport(ComServerID, l));
            return (uint)old.Count;
        }

        /// <summary>The ComServer's information file of the type asked for: its entries, reported under "&lt;type&gt;:&lt;ComServer ID&gt;" (e.g. SystemSetting:CS1).</summary>
        public cIniInfo[] KmGetCoreInfoIni(string ComServerID, eComIniType TargetInfo)
        {
            LoggedInUser();
            Find(store.Table<cComServerInfo>(), ComServerID);
            return store.Reported<cIniInfo>(TargetInfo + ":" + ComServerID).ToArray();
        }
    }
}
