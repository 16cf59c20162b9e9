using System;
using System.Collections.Generic;
using System.Linq;
using BrineRen.ADK.Client.WebServiceIF;

namespace BravolixWebService
{
    /// <summary>
    /// Past counters: the counters a device reported (store.Report(device ID, cTotalCounterInfo,
    /// cCounterInfo for jams as in KmGetLatestJamCounter, or cMainteCounterInfoEX29...)), in the
    /// date range, sort and page the client asks for. The other kinds of cCounterInfo are reported
    /// under the kind's word in the web method name and the device ID (HistoryQuery.Key(kind, device),
    /// e.g. "Size:D1", "CTrouble:D1"), with the mode, data type or colour the method takes between
    /// them (e.g. "Mode:COPYMODE:D1", "Adjust:IL:D1", "PaperSize:FullColor:D1").
    /// </summary>
    public partial class WebService
    {
        public cTotalCounterInfo[] KmGetPastTotalCounter(cTargetDevice TargetDevice, cHistoryConditions Conditions)
        {
            LoggedInUser();
            return HistoryQuery.Apply(store.Reported<cTotalCounterInfo>(HistoryQuery.Key(TargetDevice)), Conditions,
                c => c.ReceivedDate, HistoryQuery.CounterFields<cTotalCounterInfo>(c => c.MachineDate, c => c.ReceivedDate, c => c.TotalCount, c => c.PrintCount));
        }

        public cTotalCounterInfoList[] KmGetPastTotalCounterMultiDevice(cTargetDevice[] TargetDevices, cHistoryConditions Conditions)
        {
            return TargetDevices.Select(d => new cTotalCounterInfoList
            {
                CeterID = d.CenterID,
                DeviceID = d.DeviceID,
                Counters = KmGetPastTotalCounter(d, Conditions),
            }).ToArray();
        }

        public cTotalCounterInfo[] KmGetPastTotalCounterEX270SR1(cTargetDevice TargetDevice, cHistoryConditions Conditions)
        {
            return KmGetPastTotalCounter(TargetDevice, Conditions);
        }

        public cTotalCounterInfoList[] KmGetPastTotalCounterMultiDeviceEX270SR1(cTargetDevice[] TargetDevices, cHistoryConditions Conditions)
        {
            return KmGetPastTotalCounterMultiDevice(TargetDevices, Conditions);
        }

        public cTotalCounterInfoList[] KmGetPastTotalCounterMultiDeviceWithFixedColumn(cTargetDevice[] TargetDevices, cHistoryConditions Conditions)
        {
            return TargetDevices.Select(d => new cTotalCounterInfoList
            {
                CeterID = d.CenterID,
                DeviceID = d.DeviceID,
                Counters = KmGetPastTotalCounterWithFixedColumn(d, Conditions),
            }).ToArray();
        }

        public cTotalCounterInfo[] KmGetPastTotalCounterWithFixedColumn(cTargetDevice TargetDevice, cHistoryConditions Conditions)
        {
            return HistoryQuery.FixColumns(KmGetPastTotalCounter(TargetDevice, Conditions));
        }

        /// <summary>The fixed header row is the caller's to write; the rows are those of KmGetPastTotalCounterWithFixedColumn.</summary>
        public cTotalCounterInfo[] KmGetPastTotalCounterWithFixedColumnEx2102(cTargetDevice TargetDevice, cHistoryConditions Conditions, bool ExportFixedHeader)
        {
            return KmGetPastTotalCounterWithFixedColumn(TargetDevice, Conditions);
        }

        /// <summary>The cCounterInfo records reported under the key, in the conditions' range, sort and page.</summary>
        private cCounterInfo[] PastCounters(string key, cHistoryConditions conditions)
        {
            LoggedInUser();
            return HistoryQuery.Apply(store.Reported<cCounterInfo>(key), conditions,
                c => c.ReceivedDate, HistoryQuery.CounterFields<cCounterInfo>(c => c.MachineDate, c => c.ReceivedDate, c => c.TotalCount, c => c.PrintCount));
        }

        public cCounterInfo[] KmGetPastJamCounter(cTargetDevice TargetDevice, cHistoryConditions Conditions)
        {
            return PastCounters(HistoryQuery.Key(TargetDevice), Conditions);
        }

        public cCounterInfo[] KmGetPastSizeCounter(cTargetDevice TargetDevice, cHistoryConditions Conditions)
        {
            return PastCounters(HistoryQuery.Key("Size", TargetDevice), Conditions);
        }

        public cCounterInfo[] KmGetPastWarningCounter(cTargetDevice TargetDevice, cHistoryConditions Conditions)
        {
            return PastCounters(HistoryQuery.Key("Warning", TargetDevice), Conditions);
        }

        public cCounterInfo[] KmGetPastCTroubleCounter(cTargetDevice TargetDevice, cHistoryConditions Conditions)
        {
            return PastCounters(HistoryQuery.Key("CTrouble", TargetDevice), Conditions);
        }

        public cCounterInfo[] KmGetPastCTroubleCounterEX2101(cTargetDevice TargetDevice, cHistoryConditions Conditions)
        {
            return KmGetPastCTroubleCounter(TargetDevice, Conditions);
        }

        public cCounterInfo[] KmGetPastErrorCounter(cTargetDevice TargetDevice, cHistoryConditions Conditions)
        {
            return PastCounters(HistoryQuery.Key("Error", TargetDevice), Conditions);
        }

        public cCounterInfo[] KmGetPastDailyJamCounter(cTargetDevice TargetDevice, cHistoryConditions Conditions)
        {
            return PastCounters(HistoryQuery.Key("DailyJam", TargetDevice), Conditions);
        }

        public cCounterInfo[] KmGetPastPaperKindCounter(cTargetDevice TargetDevice, cHistoryConditions Conditions)
        {
            return PastCounters(HistoryQuery.Key("PaperKind", TargetDevice), Conditions);
        }

        public cCounterInfo[] KmGetPastPaperSizeCounter(cTargetDevice TargetDevice, ePaperSizeColor PaperSizeColor, cHistoryConditions Conditions)
        {
            return PastCounters(HistoryQuery.Key("PaperSize:" + PaperSizeColor, TargetDevice), Conditions);
        }

        public cCounterInfo[] KmGetPastModeCounter(cTargetDevice TargetDevice, eModeCounter Mode, cHistoryConditions Conditions)
        {
            return PastCounters(HistoryQuery.Key("Mode:" + Mode, TargetDevice), Conditions);
        }

        public cCounterInfo[] KmGetPastAdjustData(cTargetDevice TargetDevice, eAdjustDataType DataType, cHistoryConditions Conditions)
        {
            return PastCounters(HistoryQuery.Key("Adjust:" + DataType, TargetDevice), Conditions);
        }

        public cCounterInfo[] KmGetPastPartsNearLifeDispSetting(cTargetDevice TargetDevice, cHistoryConditions Conditions)
        {
            return PastCounters(HistoryQuery.Key("PartsNearLifeDispSetting", TargetDevice), Conditions);
        }

        public cCounterInfo[] KmGetPastPartsLifeStopSettingDispInfo(cTargetDevice TargetDevice, cHistoryConditions Conditions)
        {
            return PastCounters(HistoryQuery.Key("PartsLifeStopSettingDispInfo", TargetDevice), Conditions);
        }

        public cCounterInfo[] KmGetPastTroubleReliefStatus(cTargetDevice TargetDevice, cHistoryConditions Conditions)
        {
            return PastCounters(HistoryQuery.Key("TroubleReliefStatus", TargetDevice), Conditions);
        }

        public cPartsCounterInfo[] KmGetPastPartsCounter(cTargetDevice TargetDevice, cHistoryConditions Conditions)
        {
            LoggedInUser();
            return HistoryQuery.Apply(store.Reported<cPartsCounterInfo>(HistoryQuery.Key(TargetDevice)), Conditions,
                c => c.ReceivedDate, HistoryQuery.CounterFields<cPartsCounterInfo>(c => c.MachineDate, c => c.ReceivedDate, c => c.TotalCount, c => c.PrintCount));
        }

        public cModeSizeCounterInfo[] KmGetPastModeSizeCounter(cTargetDevice TargetDevice, cHistoryConditions Conditions)
        {
            LoggedInUser();
            return HistoryQuery.Apply(store.Reported<cModeSizeCounterInfo>(HistoryQuery.Key(TargetDevice)), Conditions,
                c => c.ReceivedDate, HistoryQuery.CounterFields<cModeSizeCounterInfo>(c => c.MachineDate, c => c.ReceivedDate, c => c.TotalCount, c => c.PrintCount));
        }

        public cEcoIndexInfoCounter[] KmGetPastEcoIndexInfoCounter(cTargetDevice TargetDevice, cHistoryConditions Conditions)
        {
            LoggedInUser();
            return HistoryQuery.Apply(store.Reported<cEcoIndexInfoCounter>(HistoryQuery.Key(TargetDevice)), Conditions,
                c => c.ReceivedDate, HistoryQuery.CounterFields<cEcoIndexInfoCounter>(c => c.MachineDate, c => c.ReceivedDate, c => c.TotalCounter, c => c.PrintCounter));
        }

        /// <summary>The record's DeviceDate is the date it was received on (it has no ReceivedDate).</summary>
        public cEnginePerformanceCounterInfo[] KmGetPastEnginePerformanceCounter(cTargetDevice Device, cHistoryConditions Conditions)
        {
            LoggedInUser();
            return HistoryQuery.Apply(store.Reported<cEnginePerformanceCounterInfo>(HistoryQuery.Key(Device)), Conditions,
                c => c.DeviceDate, HistoryQuery.CounterFields<cEnginePerformanceCounterInfo>(c => c.MachineDate, c => c.DeviceDate, c => c.TotalCount, c => c.PrintCount));
        }

        public cGasGageInfo[] KmGetPastGasGage(cTargetDevice TargetDevice, cHistoryConditions Conditions)
        {
            LoggedInUser();
            return HistoryQuery.Apply(store.Reported<cGasGageInfo>(HistoryQuery.Key(TargetDevice)), Conditions, g => g.ReceivedDate);
        }

        public cPaperSensorInfoEX251SR1[] KmGetPastPaperSensorCounterEX251SR1(cTargetDevice TargetDevice, cHistoryConditions Conditions)
        {
            LoggedInUser();
            return HistoryQuery.Apply(store.Reported<cPaperSensorInfoEX251SR1>(HistoryQuery.Key(TargetDevice)), Conditions, c => c.ReceivedDate);
        }

        public cPartsConsumeRatioHistoryData[] KmGetPastPartsConsumeRatio(cTargetDevice TargetDevice, cHistoryConditions Conditions)
        {
            LoggedInUser();
            return HistoryQuery.Apply(store.Reported<cPartsConsumeRatioHistoryData>(HistoryQuery.Key(TargetDevice)), Conditions, r => r.RetrieveTime);
        }

        public cNetworkErrorXmlCounterRawdata[] KmGetPastNetworkErrorXmlCounter(cTargetDevice TargetDevice, cHistoryConditions Conditions)
        {
            LoggedInUser();
            return HistoryQuery.Apply(store.Reported<cNetworkErrorXmlCounterRawdata>(HistoryQuery.Key(TargetDevice)), Conditions, r => r.ReceivedTime);
        }

        public cOptionHistoryData[] KmGetPastOptions(cTargetDevice TargetDevice, cHistoryConditions Conditions)
        {
            LoggedInUser();
            // Sort fields as enumOptionHistoryField numbers them.
            return HistoryQuery.Apply(store.Reported<cOptionHistoryData>(HistoryQuery.Key(TargetDevice)), Conditions, h => h.UpdateDate,
                h => h.UpdateDate);
        }

        public cRomVersionHistoryData[] KmGetPastRomVersions(cTargetDevice TargetDevice, cHistoryConditions Conditions)
        {
            LoggedInUser();
            // Sort fields as enumRomVersionHistoryField numbers them (Rom, a list of ROMs, sorts nothing).
            return HistoryQuery.Apply(store.Reported<cRomVersionHistoryData>(HistoryQuery.Key(TargetDevice)), Conditions, h => h.UpdateDate,
                h => h.UpdateDate);
        }

        public cORUDeviceInfo[] KmGetPastORUDevice(cTargetDevice TargetDevice, cHistoryConditions Conditions)
        {
            LoggedInUser();
            // Sort fields as enumORUDeviceField numbers them (CenterID and DeviceID are the same on every row).
            return HistoryQuery.Apply(store.Reported<cORUDeviceInfo>(HistoryQuery.Key(TargetDevice)), Conditions, r => r.ReceivedTime,
                r => TargetDevice.CenterID, r => TargetDevice.DeviceID, r => r.ReceivedTime, r => r.MachineDate,
                r => r.UnitMaintenanceCounter, r => r.UnitReplaceCount, r => r.AveMaintenanceTime);
        }

        /// <summary>Every ORU unit list the device reported, in the order reported (the method takes no conditions).</summary>
        public cORUUnitInfoList[] KmGetPastORUUnit(cTargetDevice TargetDevice)
        {
            LoggedInUser();
            return store.Reported<cORUUnitInfoList>(HistoryQuery.Key(TargetDevice)).ToArray();
        }

        public cORUUnitPropertyInfoList[] KmGetPastORUUnitProperty(cTargetDevice TargetDevice, cHistoryConditions Conditions)
        {
            LoggedInUser();
            // Sort fields as enumORUUnitPropertyField numbers them, as far as a row has them (the rest are its properties').
            return HistoryQuery.Apply(store.Reported<cORUUnitPropertyInfoList>(HistoryQuery.Key(TargetDevice)), Conditions, r => r.ReceivedTime,
                r => TargetDevice.CenterID, r => TargetDevice.DeviceID, r => r.ReceivedTime, r => r.MachineDate);
        }

        public cMainteCounterInfoEX29[] KmGetPastMaintenanceCounterEX29(cTargetDevice TargetDevice, cHistoryConditions Conditions)
        {
            LoggedInUser();
            // Sort fields as enumMainteCounterInfoField numbers them.
            return HistoryQuery.Apply(store.Reported<cMainteCounterInfoEX29>(HistoryQuery.Key(TargetDevice)), Conditions,
                c => c.ReceivedDate, c => c.PMCounter, c => c.Distance, c => c.CounterCycle, c => c.DistanceCycle, c => c.ReceivedDate);
        }

        public cORUPartsInfoList[] KmGetPastORUParts(cTargetDevice TargetDevice, cHistoryConditions Conditions)
        {
            LoggedInUser();
            // Sort fields as enumORUPartsField numbers them (CenterID and DeviceID are the same on every row).
            return HistoryQuery.Apply(store.Reported<cORUPartsInfoList>(HistoryQuery.Key(TargetDevice)), Conditions,
                r => r.ReceivedTime, r => TargetDevice.CenterID, r => TargetDevice.DeviceID, r => r.ReceivedTime, r => r.MachineDate);
        }
    }

    /// <summary>
    /// What the history and past-counter web methods do with reported records: keep those dated
    /// within the conditions' From..To, sort them by the conditions' sorts, and return the page
    /// StartIndex..StartIndex+Num-1.
    /// </summary>
    public static class HistoryQuery
    {
        /// <summary>The ID a device's records are reported under: its device ID, or its ERP ID when it is named by that.</summary>
        public static string Key(cTargetDevice device)
        {
            if (device == null || (device.DeviceID ?? device.ERPID) == null)
            {
                throw new StandInFault(FaultKind.BRAVOLIX_ParameterException, "No target device.");
            }
            return device.DeviceID ?? device.ERPID;
        }

        /// <summary>
        /// The ID one kind of a record type that several kinds share is reported under: the kind
        /// and the device's key, e.g. Key("Size", device) is "Size:D1".
        /// </summary>
        public static string Key(string kind, cTargetDevice device)
        {
            return kind + ":" + Key(device);
        }

        /// <summary>The sort fields of enumCounterInfoField (MachineDate, ReceivedDate, TotalCount, PrintCount).</summary>
        public static Func<T, object>[] CounterFields<T>(Func<T, DateTime> machineDate, Func<T, DateTime> receivedDate, Func<T, int> totalCount, Func<T, int> printCount)
        {
            return new Func<T, object>[] { c => machineDate(c), c => receivedDate(c), c => totalCount(c), c => printCount(c) };
        }

        /// <summary>
        /// The page of records dated within the range, in the conditions' sort order (a sort's
        /// FieldIndex n, counted from 1 as the ADK's sort-field enums are, sorts by fields[n - 1];
        /// without sorts the records stay in the order they were reported).
        /// </summary>
        public static T[] Apply<T>(IEnumerable<T> records, cHistoryConditions conditions, Func<T, DateTime> date, params Func<T, object>[] fields)
        {
            IEnumerable<T> inRange = records.Where(r => date(r) >= conditions.From && date(r) <= conditions.To);
            return Page(Sort(inRange, conditions.Sorts, fields), conditions.StartIndex, conditions.Num);
        }

        /// <summary>The record with the newest date; null when there is none.</summary>
        public static T Latest<T>(IEnumerable<T> records, Func<T, DateTime> date) where T : class
        {
            return records.OrderByDescending(date).FirstOrDefault();
        }

        public static IEnumerable<T> Sort<T>(IEnumerable<T> records, cSort[] sorts, Func<T, object>[] fields)
        {
            IOrderedEnumerable<T> sorted = null;
            foreach (cSort sort in (sorts ?? new cSort[0]).Where(s => s.FieldIndex >= 1 && s.FieldIndex <= fields.Length))
            {
                Func<T, object> field = fields[sort.FieldIndex - 1];
                bool descending = sort.Order == eOrder.Desc;
                sorted = sorted == null
                    ? (descending ? records.OrderByDescending(field) : records.OrderBy(field))
                    : (descending ? sorted.ThenByDescending(field) : sorted.ThenBy(field));
            }
            return sorted ?? records;
        }

        public static T[] Page<T>(IEnumerable<T> records, int startIndex, int num)
        {
            return records.Skip(startIndex).Take(num > 0 ? num : int.MaxValue).ToArray();
        }

        /// <summary>
        /// Rows with the same counter columns: every row gets each ItemNo that any row has, in
        /// ItemNo order, with a count of 0 where the row itself has none.
        /// </summary>
        public static cTotalCounterInfo[] FixColumns(cTotalCounterInfo[] rows)
        {
            cCounterData[] columns = rows.SelectMany(r => r.Data ?? new cCounterData[0])
                .GroupBy(d => d.ItemNo).Select(g => g.First()).OrderBy(d => d.ItemNo).ToArray();
            return rows.Select(r => new cTotalCounterInfo
            {
                ReceivedDate = r.ReceivedDate,
                ComServerDate = r.ComServerDate,
                MachineDate = r.MachineDate,
                BillingCounter = r.BillingCounter,
                JobType = r.JobType,
                ApplID = r.ApplID,
                TotalCount = r.TotalCount,
                PrintCount = r.PrintCount,
                Data = columns.Select(c => (r.Data ?? new cCounterData[0]).FirstOrDefault(d => d.ItemNo == c.ItemNo)
                    ?? new cCounterData { ItemNo = c.ItemNo, ItemName = c.ItemName, Type = c.Type }).ToArray(),
            }).ToArray();
        }
    }
}
