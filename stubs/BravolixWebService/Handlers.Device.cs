using System;
using System.Collections.Generic;
using System.Linq;
using BrineRen.ADK.Client.WebServiceIF;

namespace BravolixWebService
{
    /// <summary>
    /// Registering, changing and deleting devices: the table of cDeviceInfo, keyed by device ID,
    /// and the history of deleted devices.
    /// </summary>
    public partial class WebService
    {
        /// <summary>A deleted device and when it was deleted.</summary>
        private class DeletedDevice
        {
            public cDeviceID Device;
            public DateTime Date;
        }

        public string[] KmCreateDeviceInfo(cDeviceInfo[] DeviceInfo)
        {
            LoggedInUser();
            foreach (cDeviceInfo device in DeviceInfo)
            {
                Find(store.Table<cCenterInfo>(), device.Center?.ID);
            }
            return CreateEntities(DeviceInfo, d => d.ID, (d, id) => d.ID = id, "D");
        }

        public string[] KmCreateDeviceInfoEX270(cDeviceInfo[] DeviceInfo)
        {
            return KmCreateDeviceInfo(DeviceInfo);
        }

        /// <summary>
        /// Registration the service accepts and finishes later: the stand-in registers the devices
        /// at once, and each receipt (in the order of the records) is the ID of the device
        /// registered, which the caller reads back with KmGetDeviceInfo.
        /// </summary>
        public string[] KmCreateDeviceInfoAsync(cDeviceInfo[] DeviceInfo)
        {
            return KmCreateDeviceInfo(DeviceInfo);
        }

        public string[] KmCreateDeviceInfoEX270Async(cDeviceInfo[] DeviceInfo)
        {
            return KmCreateDeviceInfo(DeviceInfo);
        }

        public void KmSetDeviceInfo(cDeviceInfo[] DeviceInfo)
        {
            SetEntities(DeviceInfo, d => d.ID);
        }

        public void KmSetDeviceInfoEX270(cDeviceInfo[] DeviceInfo)
        {
            SetEntities(DeviceInfo, d => d.ID);
        }

        public void KmSetDeviceInfoEX271(cDeviceInfoEX271[] DeviceInfo, bool KeepHistoryData)
        {
            SetEntities<cDeviceInfo>(DeviceInfo, d => d.ID);
        }

        /// <summary>Changes the service finishes later: the stand-in makes them at once.</summary>
        public void KmSetDeviceInfoAsync(cDeviceInfo[] DeviceInfo)
        {
            SetEntities(DeviceInfo, d => d.ID);
        }

        public void KmSetDeviceInfoEX270Async(cDeviceInfo[] DeviceInfo)
        {
            SetEntities(DeviceInfo, d => d.ID);
        }

        public void KmSetDeviceInfoEX271Async(cDeviceInfoEX271[] DeviceInfo, bool KeepHistoryData)
        {
            KmSetDeviceInfoEX271(DeviceInfo, KeepHistoryData);
        }

        public cDeviceInfoListEX260 KmGetDeviceInfoEX2101(cConditions Conditions)
        {
            cDeviceInfo[] data = SelectEntities<cDeviceInfo>(Conditions, DeviceField, out int numHit);
            return new cDeviceInfoListEX260
            {
                Data = data.Select(d => CopyFields(d, new cDeviceInfoEX2101())).ToArray(),
                NumHit = numHit,
                NumGet = data.Length,
            };
        }

        public void KmDeleteDeviceInfo(cTargetDevice[] TargetDevices, bool flgDeleteAll)
        {
            LoggedInUser();
            cDeviceInfo[] devices = TargetDevices.Select(t => (string.IsNullOrEmpty(t.ERPID)
                ? FindDevice(t) : store.Table<cDeviceInfo>().Values.FirstOrDefault(d => d.ERPID == t.ERPID))
                ?? throw new StandInFault(FaultKind.BRAVOLIX_ParameterException, "Device " + (t.DeviceID ?? t.ERPID) + " is not registered.")).ToArray();
            foreach (cDeviceInfo device in devices)
            {
                store.Table<cDeviceInfo>().Remove(device.ID);
                store.Table<DeletedDevice>()[store.NewId("DEL")] = new DeletedDevice
                {
                    Device = new cDeviceID { ID = device.ID, CenterID = device.Center?.ID, Name = device.Name, EntityType = eEntity.Device },
                    Date = DateTime.Now,
                };
            }
        }

        /// <summary>
        /// Deletes the devices' registration under their ComServer (CSRA), under their DCA, or
        /// both (ALL); a device left registered under neither is deleted as KmDeleteDeviceInfo does.
        /// </summary>
        public void KmDeleteDeviceInfoEX271(cTargetDevice[] TargetDevices, eDeleteDeviceTargetType emTargetType, bool flgDeleteAll)
        {
            LoggedInUser();
            if (emTargetType == eDeleteDeviceTargetType.NOTSELECTED)
            {
                throw new StandInFault(FaultKind.BRAVOLIX_ParameterException, "What to delete the devices from is not given.");
            }
            cDeviceInfo[] devices = TargetDevices.Select(t => FindDevice(t)
                ?? throw new StandInFault(FaultKind.BRAVOLIX_ParameterException, "Device " + t.DeviceID + " is not registered.")).ToArray();
            var gone = new List<cTargetDevice>();
            for (int i = 0; i < devices.Length; i++)
            {
                var dcaDevice = devices[i] as cDeviceInfoEX271;
                if (emTargetType == eDeleteDeviceTargetType.ComServer && dcaDevice?.DCAInfo?.DCAID != null)
                {
                    devices[i].ComServer = null;
                }
                else if (emTargetType == eDeleteDeviceTargetType.DCA && devices[i].ComServer != null)
                {
                    if (dcaDevice != null) dcaDevice.DCAInfo = null;
                }
                else
                {
                    gone.Add(TargetDevices[i]);
                }
            }
            if (gone.Count > 0)
            {
                KmDeleteDeviceInfo(gone.ToArray(), flgDeleteAll);
            }
        }

        public cDeviceID[] KmGetDeviceDeletionHistory(DateTime StartDate, DateTime EndDate, uint StartIndex, uint Num)
        {
            LoggedInUser();
            List<DeletedDevice> deleted = store.Table<DeletedDevice>().Values
                .Where(d => d.Date >= StartDate && d.Date <= EndDate).OrderBy(d => d.Date).ToList();
            return Page(deleted, (int)StartIndex, (int)Num).Select(d => d.Device).ToArray();
        }
    }
}
