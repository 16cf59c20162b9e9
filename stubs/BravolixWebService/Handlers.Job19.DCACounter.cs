using System.Linq;
using BrineRen.ADK.Client.WebServiceIF;

namespace BravolixWebService
{
    /// <summary>
    /// Counters that a DCA collected from a device, kept apart from those the device itself
    /// reported: store.Report("DCA:" + device ID, cTotalCounterInfo or cCounterInfo...). The DCA's
    /// ROM versions are its own records: store.Report(device ID, cDCARomVersionHistoryData...).
    /// </summary>
    public partial class WebService
    {
        /// <summary>The ID the counters a DCA collected from the device are reported under.</summary>
        private static string DCAKey(cTargetDevice device)
        {
            return "DCA:" + HistoryQuery.Key(device);
        }

        /// <summary>The stand-in keeps no extended data apart, so GetExtendedData changes nothing.</summary>
        public cTotalCounterInfo KmGetLatestDCATotalCounterDataEX280SR1SP1(cTargetDevice TargetDevice, bool GetExtendedData)
        {
            LoggedInUser();
            return HistoryQuery.Latest(store.Reported<cTotalCounterInfo>(DCAKey(TargetDevice)), c => c.ReceivedDate);
        }

        public cCounterInfo KmGetLatestDCASizeCounterData(cTargetDevice TargetDevice)
        {
            LoggedInUser();
            return HistoryQuery.Latest(store.Reported<cCounterInfo>(DCAKey(TargetDevice)), c => c.ReceivedDate);
        }

        public cPartsConsumeRatioHistoryDataEX2100 KmGetLatestDCATonerCounterDataEx2100R1(cTargetDevice TargetDevice)
        {
            LoggedInUser();
            return HistoryQuery.Latest(store.Reported<cPartsConsumeRatioHistoryDataEX2100>(DCAKey(TargetDevice)), c => c.RetrieveTime);
        }

        public cTotalCounterInfo[] KmGetPastDCATotalCounterDataEx2100(cTargetDevice objTargetDevice, cHistoryConditions objConditions)
        {
            LoggedInUser();
            return HistoryQuery.Apply(store.Reported<cTotalCounterInfo>(DCAKey(objTargetDevice)), objConditions,
                c => c.ReceivedDate, HistoryQuery.CounterFields<cTotalCounterInfo>(c => c.MachineDate, c => c.ReceivedDate, c => c.TotalCount, c => c.PrintCount));
        }

        /// <summary>The stand-in keeps no extended data apart, so bGetExtendedInfo changes nothing.</summary>
        public cTotalCounterInfo[] KmGetPastDCATotalCounterDataEX280SR1SP1(cTargetDevice TargetDevice, cHistoryConditions Conditions, bool bGetExtendedInfo)
        {
            return KmGetPastDCATotalCounterDataEx2100(TargetDevice, Conditions);
        }

        public cTotalCounterInfoList[] KmGetPastDCATotalCounterDataMultiDeviceEx2100(cTargetDevice[] TargetDevices, cHistoryConditions Conditions)
        {
            return TargetDevices.Select(d => new cTotalCounterInfoList
            {
                CeterID = d.CenterID,
                DeviceID = d.DeviceID,
                Counters = KmGetPastDCATotalCounterDataEx2100(d, Conditions),
            }).ToArray();
        }

        public cTotalCounterInfo[] KmGetPastDCATotalCounterDataWithFixedColumnEx2100(cTargetDevice TargetDevice, cHistoryConditions Conditions)
        {
            return HistoryQuery.FixColumns(KmGetPastDCATotalCounterDataEx2100(TargetDevice, Conditions));
        }

        /// <summary>The fixed header row is the caller's to write; the rows are those of KmGetPastDCATotalCounterDataWithFixedColumnEx2100.</summary>
        public cTotalCounterInfo[] KmGetPastDCATotalCounterDataWithFixedColumnEx2102(cTargetDevice TargetDevice, cHistoryConditions Conditions, bool ExportFixedHeader)
        {
            return KmGetPastDCATotalCounterDataWithFixedColumnEx2100(TargetDevice, Conditions);
        }

        public cTotalCounterInfoList[] KmGetPastDCATotalCounterDataMultiDeviceWithFixedColumnEx2100(cTargetDevice[] TargetDevices, cHistoryConditions Conditions)
        {
            return TargetDevices.Select(d => new cTotalCounterInfoList
            {
                CeterID = d.CenterID,
                DeviceID = d.DeviceID,
                Counters = KmGetPastDCATotalCounterDataWithFixedColumnEx2100(d, Conditions),
            }).ToArray();
        }

        public cDCARomVersionHistoryData[] KmGetDCAPastRomVersions(cTargetDevice TargetDevice, cHistoryConditions Conditions)
        {
            LoggedInUser();
            // Sort fields as enumDCARomVersionHistoryField numbers them (DCADate, DeviceDate; not by Rom).
            return HistoryQuery.Apply(store.Reported<cDCARomVersionHistoryData>(HistoryQuery.Key(TargetDevice)), Conditions,
                r => r.DCADate, r => r.DCADate, r => r.DeviceDate);
        }
    }
}
