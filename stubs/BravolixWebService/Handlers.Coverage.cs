/*
 * Answers the coverage and CBA histogram queries from records held in the in-memory store, where
 * each record was reported under a device ID, or under colour + ":" + device ID for page and
 * partial coverage counters. The single-device methods read the records under HistoryQuery.Key of
 * the target. They either take the newest record by received date or time, or filter, sort and
 * page the records through HistoryQuery.Apply with the conditions. The office methods pick
 * registered devices whose sales or service office matches the office, apply the same selection to
 * each device, and leave out devices that have no records. KmGetAverageOfCoverage groups the
 * devices under the top entity by GroupOf and product, and averages the rates from each device's
 * newest coverage counter. Every public method calls LoggedInUser first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BrineRen.ADK.Client.WebServiceIF;

namespace BravolixWebService
{
    /// <summary>
    /// Coverage counters and data and CBA histograms and their raw data that devices reported
    /// (store.Report(device ID, cCoverageCounterInfo, cCoverageData, cCBAHistgramInfo or
    /// cCBAHistgramRawdata)): the newest, the past ones by date range, those of the registered
    /// devices (cDeviceInfo) of an office, and the average coverage rates of groups of devices.
    /// </summary>
    public partial class WebService
    {
        /// <summary>The registered devices whose sales or service office (as the office's type says) is the office.</summary>
        private IEnumerable<cDeviceInfo> DevicesOfOffice(cOfficeID office)
        {
            return store.Table<cDeviceInfo>().Values.Where(d =>
                (office.Type != eOfficeType.ServiceOffice && d.SalesOffice?.ID == office.ID)
                || (office.Type != eOfficeType.SalesOffice && d.ServiceOffice?.ID == office.ID));
        }

        private static cDeviceID DeviceIDOf(cDeviceInfo device)
        {
            return new cDeviceID { ID = device.ID, CenterID = device.Center?.ID, EntityType = eEntity.Device };
        }

        public cCoverageCounterInfo KmGetLatestCoverageCounter(cTargetDevice TargetDevice)
        {
            LoggedInUser();
            return HistoryQuery.Latest(store.Reported<cCoverageCounterInfo>(HistoryQuery.Key(TargetDevice)), c => c.ReceivedDate);
        }

        public cCoverageCounterInfoDevice[] KmGetLatestCoverageCounterOffice(cOfficeID TargetOffice)
        {
            LoggedInUser();
            return DevicesOfOffice(TargetOffice).Select(d => new cCoverageCounterInfoDevice
            {
                DeviceID = DeviceIDOf(d),
                ProductID = new cProductID { ID = d.ProductID },
                CoverageCounterInfo = store.Reported<cCoverageCounterInfo>(d.ID).OrderByDescending(c => c.ReceivedDate).Take(1).ToArray(),
            }).Where(d => d.CoverageCounterInfo.Length > 0).ToArray();
        }

        public cCoverageCounterInfo[] KmGetPastCoverageCounter(cTargetDevice TargetDevice, cHistoryConditions Conditions)
        {
            LoggedInUser();
            return HistoryQuery.Apply(store.Reported<cCoverageCounterInfo>(HistoryQuery.Key(TargetDevice)), Conditions,
                c => c.ReceivedDate, HistoryQuery.CounterFields<cCoverageCounterInfo>(c => c.MachineDate, c => c.ReceivedDate, c => c.TotalCount, c => c.PrintCount));
        }

        /// <summary>Each device of the office with its coverage counters in the range; the page and sort apply to each device's counters.</summary>
        public cCoverageCounterInfoDevice[] KmGetPastCoverageCounterOffice(cOfficeID TargetOffice, cHistoryConditions Conditions)
        {
            LoggedInUser();
            return DevicesOfOffice(TargetOffice).Select(d => new cCoverageCounterInfoDevice
            {
                DeviceID = DeviceIDOf(d),
                ProductID = new cProductID { ID = d.ProductID },
                CoverageCounterInfo = HistoryQuery.Apply(store.Reported<cCoverageCounterInfo>(d.ID), Conditions,
                    c => c.ReceivedDate, HistoryQuery.CounterFields<cCoverageCounterInfo>(c => c.MachineDate, c => c.ReceivedDate, c => c.TotalCount, c => c.PrintCount)),
            }).Where(d => d.CoverageCounterInfo.Length > 0).ToArray();
        }

        /// <summary>The newest page counter the device reported for the colour: store.Report(colour + ":" + device ID, ...), e.g. "Cyan:D1".</summary>
        public cCoveragePageCounterInfo KmGetLatestCoveragePageCounter(cTargetDevice Device, eColorType ColorType)
        {
            LoggedInUser();
            return HistoryQuery.Latest(store.Reported<cCoveragePageCounterInfo>(ColorType + ":" + HistoryQuery.Key(Device)), c => c.ReceivedDate);
        }

        public cCBAHistgramInfo KmGetLatestCBAHistgram(cTargetDevice TargetDevice)
        {
            LoggedInUser();
            return HistoryQuery.Latest(store.Reported<cCBAHistgramInfo>(HistoryQuery.Key(TargetDevice)), c => c.ReceivedDate);
        }

        public cCBAHistgramInfo[] KmGetPastCBAHistgram(cTargetDevice TargetDevice, cHistoryConditions Conditions)
        {
            LoggedInUser();
            return HistoryQuery.Apply(store.Reported<cCBAHistgramInfo>(HistoryQuery.Key(TargetDevice)), Conditions,
                c => c.ReceivedDate, HistoryQuery.CounterFields<cCBAHistgramInfo>(c => c.MachineDate, c => c.ReceivedDate, c => c.TotalCount, c => c.PrintCount));
        }

        /// <summary>Each device of the office with its histograms in the range; the page and sort apply to each device's histograms.</summary>
        public cCBAHistgramInfoDevice[] KmGetPastCBAHistgramOffice(cOfficeID TargetOffice, cHistoryConditions Conditions)
        {
            LoggedInUser();
            return DevicesOfOffice(TargetOffice).Select(d => new cCBAHistgramInfoDevice
            {
                DeviceID = DeviceIDOf(d),
                ProductID = new cProductID { ID = d.ProductID },
                CBAHistgramInfos = HistoryQuery.Apply(store.Reported<cCBAHistgramInfo>(d.ID), Conditions,
                    c => c.ReceivedDate, HistoryQuery.CounterFields<cCBAHistgramInfo>(c => c.MachineDate, c => c.ReceivedDate, c => c.TotalCount, c => c.PrintCount)),
            }).Where(d => d.CBAHistgramInfos.Length > 0).ToArray();
        }

        /// <summary>Each device of the office that has records to show, in the row type of the web method.</summary>
        private TRow[] OfficeRows<T, TRow>(cOfficeID office, Func<List<T>, T[]> records, Func<cDeviceID, cProductID, T[], TRow> row)
        {
            return DevicesOfOffice(office).Select(d => new { Device = d, Records = records(store.Reported<T>(d.ID)) })
                .Where(r => r.Records.Length > 0)
                .Select(r => row(DeviceIDOf(r.Device), new cProductID { ID = r.Device.ProductID }, r.Records)).ToArray();
        }

        public cCBAHistgramInfoDevice[] KmGetLatestCBAHistgramOffice(cOfficeID TargetOffice)
        {
            LoggedInUser();
            return OfficeRows<cCBAHistgramInfo, cCBAHistgramInfoDevice>(TargetOffice, r => r.OrderByDescending(c => c.ReceivedDate).Take(1).ToArray(),
                (id, product, histgrams) => new cCBAHistgramInfoDevice { DeviceID = id, ProductID = product, CBAHistgramInfos = histgrams });
        }

        public cCBAHistgramRawdata KmGetLatestCBAHistgramData(cTargetDevice TargetDevice)
        {
            LoggedInUser();
            return HistoryQuery.Latest(store.Reported<cCBAHistgramRawdata>(HistoryQuery.Key(TargetDevice)), c => c.ReceivedTime);
        }

        public cCBAHistgramRawdataDevice[] KmGetLatestCBAHistgramDataOffice(cOfficeID TargetOffice)
        {
            LoggedInUser();
            return OfficeRows<cCBAHistgramRawdata, cCBAHistgramRawdataDevice>(TargetOffice, r => r.OrderByDescending(c => c.ReceivedTime).Take(1).ToArray(),
                (id, product, data) => new cCBAHistgramRawdataDevice { DeviceID = id, ProductID = product, CBAHistgramRawdata = data });
        }

        /// <summary>Raw data has no sort fields: the records stay in the order they were reported.</summary>
        public cCBAHistgramRawdata[] KmGetPastCBAHistgramData(cTargetDevice TargetDevice, cHistoryConditions Conditions)
        {
            LoggedInUser();
            return HistoryQuery.Apply(store.Reported<cCBAHistgramRawdata>(HistoryQuery.Key(TargetDevice)), Conditions, c => c.ReceivedTime);
        }

        public cCBAHistgramRawdataDevice[] KmGetPastCBAHistgramDataOffice(cOfficeID TargetOffice, cHistoryConditions Conditions)
        {
            LoggedInUser();
            return OfficeRows<cCBAHistgramRawdata, cCBAHistgramRawdataDevice>(TargetOffice, r => HistoryQuery.Apply(r, Conditions, c => c.ReceivedTime),
                (id, product, data) => new cCBAHistgramRawdataDevice { DeviceID = id, ProductID = product, CBAHistgramRawdata = data });
        }

        public cCoverageData KmGetLatestCoverageData(cTargetDevice TargetDevice)
        {
            LoggedInUser();
            return HistoryQuery.Latest(store.Reported<cCoverageData>(HistoryQuery.Key(TargetDevice)), c => c.ReceivedTime);
        }

        public cCoverageDataDevice[] KmGetLatestCoverageDataOffice(cOfficeID TargetOffice)
        {
            LoggedInUser();
            return OfficeRows<cCoverageData, cCoverageDataDevice>(TargetOffice, r => r.OrderByDescending(c => c.ReceivedTime).Take(1).ToArray(),
                (id, product, data) => new cCoverageDataDevice { DeviceID = id, ProductID = product, CoverageData = data });
        }

        public cCoverageData[] KmGetPastCoverageData(cTargetDevice TargetDevice, cHistoryConditions Conditions)
        {
            LoggedInUser();
            return HistoryQuery.Apply(store.Reported<cCoverageData>(HistoryQuery.Key(TargetDevice)), Conditions, c => c.ReceivedTime);
        }

        public cCoverageDataDevice[] KmGetPastCoverageDataOffice(cOfficeID TargetOffice, cHistoryConditions Conditions)
        {
            LoggedInUser();
            return OfficeRows<cCoverageData, cCoverageDataDevice>(TargetOffice, r => HistoryQuery.Apply(r, Conditions, c => c.ReceivedTime),
                (id, product, data) => new cCoverageDataDevice { DeviceID = id, ProductID = product, CoverageData = data });
        }

        public cCoveragePageCounterInfo[] KmGetPastCoveragePageCounter(cTargetDevice Device, eColorType ColorType, cHistoryConditions Conditions)
        {
            LoggedInUser();
            return HistoryQuery.Apply(store.Reported<cCoveragePageCounterInfo>(ColorType + ":" + HistoryQuery.Key(Device)), Conditions,
                c => c.ReceivedDate, HistoryQuery.CounterFields<cCoveragePageCounterInfo>(c => c.MachineDate, c => c.ReceivedDate, c => c.TotalCount, c => c.PrintCount));
        }

        /// <summary>Partial coverage counters carry no colour either: store.Report(colour + ":" + device ID, ...).</summary>
        public cPartialCoverageCounterInfo KmGetLatestPartialCoverageCounter(cTargetDevice Device, eColorType ColorType)
        {
            LoggedInUser();
            return HistoryQuery.Latest(store.Reported<cPartialCoverageCounterInfo>(ColorType + ":" + HistoryQuery.Key(Device)), c => c.ReceivedDate);
        }

        public cPartialCoverageCounterInfo[] KmGetPastPartialCoverageCounter(cTargetDevice Device, eColorType ColorType, cHistoryConditions Conditions)
        {
            LoggedInUser();
            return HistoryQuery.Apply(store.Reported<cPartialCoverageCounterInfo>(ColorType + ":" + HistoryQuery.Key(Device)), Conditions,
                c => c.ReceivedDate, HistoryQuery.CounterFields<cPartialCoverageCounterInfo>(c => c.MachineDate, c => c.ReceivedDate, c => c.TotalCount, c => c.PrintCount));
        }

        /// <summary>
        /// The devices under TopEntity (of the product, when one is given), grouped by the entity
        /// of RetrieveGroupType each belongs to and by product: for each group, the mean of each
        /// coverage rate (by copy mode, colour mode, colour and item) in the devices' newest
        /// coverage counters.
        /// </summary>
        public cCoverageAverageInfo[] KmGetAverageOfCoverage(cEntityID TopEntity, cProductID ProductID, eEntity RetrieveGroupType)
        {
            LoggedInUser();
            return DevicesUnder(TopEntity).Where(d => ProductID?.ID == null || d.ProductID == ProductID.ID)
                .Select(d => new { Group = GroupOf(d, RetrieveGroupType), d.ProductID, Latest = HistoryQuery.Latest(store.Reported<cCoverageCounterInfo>(d.ID), c => c.ReceivedDate) })
                .Where(r => r.Group != null && r.Latest?.CoverageRate != null)
                .GroupBy(r => new { r.Group.ID, r.ProductID }).OrderBy(g => g.Key.ID).ThenBy(g => g.Key.ProductID)
                .Select(g => new cCoverageAverageInfo
                {
                    EntityID = g.First().Group,
                    ProductID = new cProductID { ID = g.Key.ProductID },
                    Average = g.SelectMany(r => r.Latest.CoverageRate).GroupBy(c => new { c.CopyMode, c.ColorMode, c.Color, c.ItemNo })
                        .Select(rates => new cCoverageRateData
                        {
                            CopyMode = rates.Key.CopyMode,
                            ColorMode = rates.Key.ColorMode,
                            Color = rates.Key.Color,
                            ItemNo = rates.Key.ItemNo,
                            ItemName = rates.First().ItemName,
                            StartTC = rates.Min(c => c.StartTC),
                            Rate = rates.Average(c => c.Rate),
                        }).ToArray(),
                }).ToArray();
        }

        /// <summary>The entity of the type that the device belongs to; null when it has none.</summary>
        private static cEntityID GroupOf(cDeviceInfo device, eEntity type)
        {
            switch (type)
            {
                case eEntity.Center: return device.Center;
                case eEntity.ComServer: return device.ComServer;
                case eEntity.Customer: return device.Customer;
                case eEntity.Department: return device.CustomerDepartment;
                case eEntity.SalesOffice: return device.SalesOffice;
                case eEntity.ServiceOffice: return device.ServiceOffice;
                case eEntity.SalesServiceOffice: return device.ServiceOffice ?? device.SalesOffice;
                case eEntity.SE: return device.SE;
                case eEntity.Device: return DeviceIDOf(device);
                default: throw new StandInFault(FaultKind.BRAVOLIX_ParameterException, "Devices are not grouped by " + type + ".");
            }
        }
    }
}
