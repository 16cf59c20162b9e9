using System;
using System.Collections.Generic;
using System.Linq;
using BrineRen.ADK.Client.WebServiceIF;

namespace BravolixWebService
{
    /// <summary>
    /// DCA units (device-connect agents): registered in the table of cDCAInfoEX29R1 (the newest
    /// record form, which also holds the status and activation key) by their ID; the devices a
    /// DCA has found but that are not registered yet are reported for the DCA's ID as
    /// cDCADeviceTempInfo.
    /// </summary>
    public partial class WebService
    {
        public string[] KmCreateDCAInfo(cDCAInfo[] DCAInfo)
        {
            string user = LoggedInUser();
            Dictionary<string, cDCAInfoEX29R1> dcas = store.Table<cDCAInfoEX29R1>();
            if (DCAInfo.Any(d => !string.IsNullOrEmpty(d.ID) && dcas.ContainsKey(d.ID)))
            {
                throw new StandInFault(FaultKind.BRAVOLIX_DatabaseException, "The DCA is already registered.");
            }
            var ids = new List<string>();
            foreach (cDCAInfo info in DCAInfo)
            {
                cDCAInfoEX29R1 dca = CopyFields(info, new cDCAInfoEX29R1());
                dca.ID = string.IsNullOrEmpty(info.ID) ? store.NewId("DCA") : info.ID;
                dca.Guid = dca.Guid ?? Guid.NewGuid().ToString();
                dca.RegisterDate = dca.UpdateDate = DateTime.Now;
                dca.RegisterUserID = dca.UpdateUserID = user;
                dcas[dca.ID] = dca;
                ids.Add(dca.ID);
            }
            return ids.ToArray();
        }

        /// <summary>Overwrites the stored DCAs with the fields sent; the status and activation key stay.</summary>
        public void KmSetDCAInfo(cDCAInfo[] DCAInfo)
        {
            string user = LoggedInUser();
            foreach (cDCAInfo info in DCAInfo)
            {
                cDCAInfoEX29R1 dca = FindDCA(info.ID);
                eDCAStatus status = dca.Status;
                string key = dca.ActivationKey;
                CopyFields(info, dca);
                dca.Status = status;
                dca.ActivationKey = key;
                dca.UpdateDate = DateTime.Now;
                dca.UpdateUserID = user;
            }
        }

        public cDCAInfoList KmGetDCAInfoListEX29R1(cConditions Conditions)
        {
            LoggedInUser();
            List<cDCAInfoEX29R1> hits = Select(store.Table<cDCAInfoEX29R1>().Values, Conditions.Search, Conditions.Sorts, DCAField);
            cDCAInfo[] page = Page(hits, Conditions.StartIndex, Conditions.Num);
            return new cDCAInfoList { NumHit = hits.Count, NumGet = page.Length, Data = page };
        }

        /// <summary>The DCA rows for display (fields by enumDCADispField, which the meta-search fields share).</summary>
        public cDCADispInfoList KmGetDCADispInfoListEX29R1(cConditions Conditions)
        {
            LoggedInUser();
            IEnumerable<cDCADispInfoEX29R1> rows = store.Table<cDCAInfoEX29R1>().Values.Select(dca =>
            {
                cDCADispInfoEX29R1 row = CopyFields(dca, new cDCADispInfoEX29R1());
                row.DCAStatus = dca.Status;
                row.TempRegDeviceExistsFlag = (sbyte)(store.Reported<cDCADeviceTempInfo>(dca.ID).Any() ? 1 : 0);
                return row;
            });
            List<cDCADispInfoEX29R1> hits = Select(rows, Conditions.Search, Conditions.Sorts, (d, field) =>
            {
                switch (field)
                {
                    case 1: return d.ID;
                    case 2: return d.Name;
                    case 3: return d.Center?.ID;
                    case 4: return d.ERPID;
                    case 5: return d.Memo;
                    case 7: return d.DCAStatus;
                    case 9: return d.TempRegDeviceExistsFlag;
                    case 12: return d.Guid;
                    case 15: return d.Customer?.ID;
                    default: return null;
                }
            });
            cDCADispInfo[] page = Page(hits, Conditions.StartIndex, Conditions.Num);
            return new cDCADispInfoList { NumHit = hits.Count, NumGet = page.Length, Data = page };
        }

        /// <summary>Removes the DCAs (and what they reported stays with their IDs).</summary>
        public void KmDeleteDCAInfo(string[] DCAID, bool flgDeleteAll)
        {
            LoggedInUser();
            foreach (string id in DCAID)
            {
                FindDCA(id);
            }
            foreach (string id in DCAID)
            {
                store.Table<cDCAInfoEX29R1>().Remove(id);
            }
        }

        /// <summary>A new activation key for the DCA, kept with it.</summary>
        public string KmGenerateDCAActivationKey(cDCAID DCAID)
        {
            LoggedInUser();
            cDCAInfoEX29R1 dca = FindDCA(DCAID.ID);
            dca.ActivationKey = Guid.NewGuid().ToString("N").ToUpperInvariant();
            return dca.ActivationKey;
        }

        public void KmSetDCAStatus(cDCAStatus objDCAStatus)
        {
            KmSetDCAStatusEX280SR1(objDCAStatus, -1);
        }

        /// <summary>Sets the DCA's status; OverridePossible too unless it is -1.</summary>
        public void KmSetDCAStatusEX280SR1(cDCAStatus objDCAStatus, int OverridePossible)
        {
            LoggedInUser();
            cDCAInfoEX29R1 dca = FindDCA(objDCAStatus.DCAID);
            if (dca.Center?.ID != objDCAStatus.CenterID)
            {
                throw new StandInFault(FaultKind.BRAVOLIX_ParameterException, "The DCA is not in that centre.");
            }
            dca.Status = objDCAStatus.Status;
            if (OverridePossible != -1)
            {
                dca.OverridePossible = OverridePossible;
            }
        }

        public cDCAStatusList KmGetDCAStatusList(cConditions Conditions)
        {
            LoggedInUser();
            List<cDCAInfoEX29R1> hits = Select(store.Table<cDCAInfoEX29R1>().Values, Conditions.Search, Conditions.Sorts, DCAField);
            cDCAStatus[] page = Page(hits, Conditions.StartIndex, Conditions.Num)
                .Select(d => new cDCAStatus { CenterID = d.Center?.ID, DCAID = d.ID, Status = d.Status })
                .ToArray();
            return new cDCAStatusList { NumHit = hits.Count, NumGet = page.Length, Data = page };
        }

        /// <summary>The devices that registered DCAs found and reported (fields by enumDCAField: DCA ID, and its centre).</summary>
        public cDCADeviceTempInfo[] KmGetDCATempDeviceInfo(cConditions Conditions)
        {
            LoggedInUser();
            Dictionary<string, cDCAInfoEX29R1> dcas = store.Table<cDCAInfoEX29R1>();
            List<cDCADeviceTempInfo> hits = Select(dcas.Keys.SelectMany(id => store.Reported<cDCADeviceTempInfo>(id)),
                Conditions.Search, Conditions.Sorts,
                (t, field) => field == 1 ? t.DCAID : field == 2 ? dcas[t.DCAID].Center?.ID : field == 3 ? (object)dcas[t.DCAID].Name : null);
            return Page(hits, Conditions.StartIndex, Conditions.Num);
        }

        /// <summary>
        /// Asks the DCA for the information to register the devices it found (reported for its ID
        /// as cDCADeviceTempInfo): one DCA core job a device, whose ID is given back in the
        /// device's place (null for a device the DCA did not find).
        /// </summary>
        public string[] KmReqCreateDCADeviceInfo(cDCAID DCAID, string[] DeviceIDs)
        {
            string user = LoggedInUser();
            cDCAInfoEX29R1 dca = FindDCA(DCAID.ID);
            List<cDCADeviceTempInfo> found = store.Reported<cDCADeviceTempInfo>(dca.ID);
            return DeviceIDs.Select(id => found.Any(t => t.DeviceID == id)
                ? NewDCACoreJob(new cDCACoreJob { TargetType = eDCADeviceJobTargetType.Device, CenterID = dca.Center?.ID, DCAID = dca.ID, DeviceID = id }, user)
                : null).ToArray();
        }

        /// <summary>Removes a device the DCA reported finding (it will not be registered).</summary>
        public void KmDeleteDCATempDeviceInfo(string DCAID, string DeviceID)
        {
            LoggedInUser();
            FindDCA(DCAID);
            cDCADeviceTempInfo found = store.Reported<cDCADeviceTempInfo>(DCAID).FirstOrDefault(t => t.DeviceID == DeviceID)
                ?? throw new StandInFault(FaultKind.BRAVOLIX_ParameterException, "DCA " + DCAID + " has found no device " + DeviceID + ".");
            store.Unreport(DCAID, found);
        }

        /// <summary>
        /// Asks each DCA to carry out an operation (search devices, back up or restore its
        /// configuration...): one DCA core job a DCA, with the operation as its ActionCode. The
        /// DCB data goes to the DCA, which the stand-in is not.
        /// </summary>
        public string[] KmReqDCAOperation(eDCAOperationType OperationType, cDCAID[] DCAIDs, object Data)
        {
            string user = LoggedInUser();
            if (OperationType == eDCAOperationType.NOTSELECTED)
            {
                throw new StandInFault(FaultKind.BRAVOLIX_ParameterException, "No DCA operation is given.");
            }
            cDCAInfoEX29R1[] dcas = DCAIDs.Select(d => FindDCA(d.ID)).ToArray();
            return dcas.Select(dca => NewDCACoreJob(new cDCACoreJob
            {
                TargetType = eDCADeviceJobTargetType.DCA, CenterID = dca.Center?.ID, DCAID = dca.ID, ActionCode = (int)OperationType,
            }, user)).ToArray();
        }

        /// <summary>A DCA's configuration backup (XML), kept by the service for the DCA to restore.</summary>
        private class DCABackupConfig
        {
            public string ConfigXML;
        }

        public void KmSetDCABackupConfig(cDCAID DCAID, string ConfigXMLData)
        {
            LoggedInUser();
            store.Table<DCABackupConfig>()[FindDCA(DCAID.ID).ID] = new DCABackupConfig { ConfigXML = ConfigXMLData };
        }

        /// <summary>The DCA's configuration backup; null when none is kept.</summary>
        public string KmGetDCABackupConfig(cDCAID DCAID)
        {
            LoggedInUser();
            return store.Table<DCABackupConfig>().TryGetValue(FindDCA(DCAID.ID).ID, out DCABackupConfig backup) ? backup.ConfigXML : null;
        }

        /// <summary>A registered DCA; a fault when there is none.</summary>
        private cDCAInfoEX29R1 FindDCA(string id)
        {
            if (id == null || !store.Table<cDCAInfoEX29R1>().TryGetValue(id, out cDCAInfoEX29R1 dca))
            {
                throw new StandInFault(FaultKind.BRAVOLIX_DatabaseException, "No such DCA: " + id);
            }
            return dca;
        }

        /// <summary>The DCA fields by the index of enumDCAField.</summary>
        private static object DCAField(cDCAInfo d, int field)
        {
            switch (field)
            {
                case 1: return d.ID;
                case 2: return d.Center?.ID;
                case 3: return d.Name;
                default: return null;
            }
        }
    }
}
