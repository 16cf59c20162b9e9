using System;
using System.Collections.Generic;
using System.Linq;
using BrineRen.ADK.Client.WebServiceIF;

namespace BravolixWebService
{
    /// <summary>
    /// Past counters: the counters a device reported (store.Report(device ID, cTotalCounterInfo,
    /// cCounterInfo for jams as in KmGetLatestJamCounter, or cMainteCounterInfoEX29...)), in the
    /// date range, sort and page the client asks for.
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

        public cCounterInfo[] KmGetPastJamCounter(cTargetDevice TargetDevice, cHistoryConditions Conditions)
        {
            LoggedInUser();
            return HistoryQuery.Apply(store.Reported<cCounterInfo>(HistoryQuery.Key(TargetDevice)), Conditions,
                c => c.ReceivedDate, HistoryQuery.CounterFields<cCounterInfo>(c => c.MachineDate, c => c.ReceivedDate, c => c.TotalCount, c => c.PrintCount));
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
