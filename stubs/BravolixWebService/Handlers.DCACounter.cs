using System.Collections.Generic;
using System.Linq;
using BrineRen.ADK.Client.WebServiceIF;

namespace BravolixWebService
{
    /// <summary>
    /// Counters, options and ROM versions that a DCA collected from a device, kept apart from
    /// those the device itself reported: store.Report("DCA:" + device ID, cTotalCounterInfo,
    /// cCounterInfo (size), cEcoIndexInfoCounter, cPartsConsumeRatioHistoryDataEX2100 (parts
    /// consumption, which the older web methods call toner), cGasGageInfoEX2100R1 (toner gauges),
    /// cDCAOptionHistoryData or cDCARomVersionHistoryData).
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
            return HistoryQuery.Apply(store.Reported<cDCARomVersionHistoryData>(DCAKey(TargetDevice)), Conditions,
                r => r.DCADate, r => r.DCADate, r => r.DeviceDate);
        }

        public cDCARomVersionHistoryData KmGetLatestDCARomVersions(cTargetDevice TargetDevice)
        {
            LoggedInUser();
            return HistoryQuery.Latest(store.Reported<cDCARomVersionHistoryData>(DCAKey(TargetDevice)), r => r.DCADate);
        }

        public cDCAOptionHistoryData KmGetLatestDCAOptions(cTargetDevice TargetDevice)
        {
            LoggedInUser();
            return HistoryQuery.Latest(store.Reported<cDCAOptionHistoryData>(DCAKey(TargetDevice)), r => r.DCADate);
        }

        public cDCAOptionHistoryData[] KmGetDCAPastOptions(cTargetDevice TargetDevice, cHistoryConditions Conditions)
        {
            LoggedInUser();
            // Sort fields as enumDCAOptionHistoryField numbers them.
            return HistoryQuery.Apply(store.Reported<cDCAOptionHistoryData>(DCAKey(TargetDevice)), Conditions,
                r => r.DCADate, r => r.DCADate, r => r.DeviceDate);
        }

        public cTotalCounterInfo KmGetLatestDCATotalCounterData(cTargetDevice TargetDevice)
        {
            return KmGetLatestDCATotalCounterDataEX280SR1SP1(TargetDevice, false);
        }

        public cCounterInfo[] KmGetPastDCASizeCounterData(cTargetDevice TargetDevice, cHistoryConditions Conditions)
        {
            LoggedInUser();
            return HistoryQuery.Apply(store.Reported<cCounterInfo>(DCAKey(TargetDevice)), Conditions,
                c => c.ReceivedDate, HistoryQuery.CounterFields<cCounterInfo>(c => c.MachineDate, c => c.ReceivedDate, c => c.TotalCount, c => c.PrintCount));
        }

        /// <summary>
        /// The device's eco counters, each naming the device where the reported record leaves it
        /// out (the client drops the devices without counters, so the rows must say whose they are).
        /// </summary>
        private List<cEcoIndexInfoCounter> EcoCounters(cTargetDevice device)
        {
            List<cEcoIndexInfoCounter> counters = store.Reported<cEcoIndexInfoCounter>(DCAKey(device));
            counters.ForEach(c => c.TargetDevice = c.TargetDevice ?? device);
            return counters;
        }

        public cEcoIndexInfoCounter KmGetLatestDCAEcoCounterData(cTargetDevice TargetDevice)
        {
            LoggedInUser();
            return HistoryQuery.Latest(EcoCounters(TargetDevice), c => c.ReceivedDate);
        }

        public cEcoIndexInfoCounter[] KmGetPastDCAEcoCounterData(cTargetDevice TargetDevice, cHistoryConditions Conditions)
        {
            LoggedInUser();
            return HistoryQuery.Apply(EcoCounters(TargetDevice), Conditions,
                c => c.ReceivedDate, HistoryQuery.CounterFields<cEcoIndexInfoCounter>(c => c.MachineDate, c => c.ReceivedDate, c => c.TotalCounter, c => c.PrintCounter));
        }

        /// <summary>The same records as KmGetLatestDCATonerCounterDataEx2100R1, the older name of this query.</summary>
        public cPartsConsumeRatioHistoryDataEX2100 KmGetLatestDCAPartsConsumeCounterDataEX2100R1(cTargetDevice TargetDevice)
        {
            return KmGetLatestDCATonerCounterDataEx2100R1(TargetDevice);
        }

        /// <summary>The ratios have no sort fields: the records stay in the order they were reported.</summary>
        public cPartsConsumeRatioHistoryDataEX2100[] KmGetPastDCATonerCounterDataEx2100R1(cTargetDevice TargetDevice, cHistoryConditions Conditions)
        {
            LoggedInUser();
            return HistoryQuery.Apply(store.Reported<cPartsConsumeRatioHistoryDataEX2100>(DCAKey(TargetDevice)), Conditions, r => r.RetrieveTime);
        }

        public cPartsConsumeRatioHistoryData[] KmGetPastDCAPartsConsumeCounterDataEX2100R1(cTargetDevice TargetDevice, cHistoryConditions Conditions)
        {
            return KmGetPastDCATonerCounterDataEx2100R1(TargetDevice, Conditions);
        }

        public cGasGageInfoEX2100R1 KmGetLatestDCATonerCounterDataEX2100R1(cTargetDevice TargetDevice)
        {
            LoggedInUser();
            return HistoryQuery.Latest(store.Reported<cGasGageInfoEX2100R1>(DCAKey(TargetDevice)), g => g.ReceivedDate);
        }

        /// <summary>The gauge readings have no sort fields: the records stay in the order they were reported.</summary>
        public cGasGageInfo[] KmGetPastDCATonerCounterDataEX2100R1(cTargetDevice TargetDevice, cHistoryConditions Conditions)
        {
            LoggedInUser();
            return HistoryQuery.Apply(store.Reported<cGasGageInfoEX2100R1>(DCAKey(TargetDevice)), Conditions, g => g.ReceivedDate);
        }
    }
}
