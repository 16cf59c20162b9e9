using System;
using System.Collections.Generic;
using System.Linq;
using BrineRen.ADK.Client.WebServiceIF;

namespace BravolixWebService
{
    /// <summary>
    /// Fleet statistics, counted over the registered devices: how many there are of each
    /// product, how many are in each state (by the status each reported last), per office or
    /// customer too; the total counts, the DCA-collected total counts, the jams, troubles and
    /// warnings (the counters each reported last) summed per product or office; the monthly paper
    /// volumes averaged per device or office; and the parts and toner cartridges replaced early
    /// (by the parts counters and gas gauge readings) per customer or office.
    /// </summary>
    public partial class WebService
    {
        /// <summary>The registered devices under the entity (all for null), counted per product.</summary>
        public cRegisteredDeviceStatistics[] KmGetNumberOfRegisteredDevicesEX271SR1(cEntityID TargetEntity)
        {
            LoggedInUser();
            return PerProduct(DevicesUnder(TargetEntity));
        }

        private static cRegisteredDeviceStatistics[] PerProduct(IEnumerable<cDeviceInfo> devices)
        {
            return devices.GroupBy(d => d.ProductID).OrderBy(g => g.Key)
                .Select(g => new cRegisteredDeviceStatistics { ProductID = g.Key, NumDevice = g.Count() }).ToArray();
        }

        /// <summary>For each sales and service office: its registered devices (NumProduct), counted per product.</summary>
        public cRegisteredDeviceStatisticsOffice[] KmGetNumberOfRegisteredDevicesByOfficeEX271SR1()
        {
            LoggedInUser();
            return ByOffice(store.Table<cDeviceInfo>().Values, eOfficeType.NOTSELECTED).Select(office => new cRegisteredDeviceStatisticsOffice
            {
                CenterID = office.First().Center?.ID,
                Type = office.Key.Type,
                OfficeID = office.Key.ID,
                OfficeName = OfficeName(office.Key.ID),
                NumProduct = office.Count(),
                Info = PerProduct(office),
            }).ToArray();
        }

        /// <summary>The registered devices under the entity, and how many of them are in each state.</summary>
        public cDeviceStatusStatistics KmGetNumberOfDeviceStatusEX280(cEntityID TargetEntity)
        {
            LoggedInUser();
            return StatusCounts(DevicesUnder(TargetEntity).ToList());
        }

        private cDeviceStatusStatisticsEX280 StatusCounts(List<cDeviceInfo> devices)
        {
            List<cDeviceStatusEX280> statuses = devices.Select(LatestStatus).Where(s => s != null).ToList();
            return new cDeviceStatusStatisticsEX280
            {
                NumDevice = devices.Count,
                FailedInspected = statuses.Count(s => s.FailedInspected != 0),
                FailedObserved = statuses.Count(s => s.FailedObserved != 0),
                UnderTrouble = statuses.Count(s => s.UnderTrouble != 0),
                UnderMaintenance = statuses.Count(s => s.UnderMaintenance != 0),
                UnderWarning = statuses.Count(s => s.UnderWarning != 0),
                UnderTroubleRelief = statuses.Count(s => s.UnderTroubleRelief != 0),
            };
        }

        /// <summary>For each sales and service office: the state counts of its devices.</summary>
        public cDeviceStatusStatisticsOffice[] KmGetNumberOfDevicesStatusByOfficeEX280()
        {
            LoggedInUser();
            return ByOffice(store.Table<cDeviceInfo>().Values, eOfficeType.NOTSELECTED)
                .Select(office => StatusOf(office.ToList(), office.Key.ID, OfficeName(office.Key.ID), office.Key.Type)).ToArray();
        }

        /// <summary>For each customer (in OfficeID and OfficeName): the state counts of its devices.</summary>
        public cDeviceStatusStatisticsOffice[] KmGetNumberOfDevicesStatusByCustomerEX280()
        {
            LoggedInUser();
            return store.Table<cDeviceInfo>().Values.Where(d => d.Customer != null).GroupBy(d => d.Customer.ID).OrderBy(g => g.Key)
                .Select(customer => StatusOf(customer.ToList(), customer.Key,
                    store.Table<cCustomerInfo>().TryGetValue(customer.Key, out cCustomerInfo c) ? c.Name : null, eOfficeType.NOTSELECTED))
                .ToArray();
        }

        /// <summary>
        /// The devices' connections (never connected, still registering, and how many use each
        /// communication type) and state counts.
        /// </summary>
        private cDeviceStatusStatisticsOffice StatusOf(List<cDeviceInfo> devices, string id, string name, eOfficeType type)
        {
            return new cDeviceStatusStatisticsOffice
            {
                CenterID = devices[0].Center?.ID,
                Type = type,
                OfficeID = id,
                OfficeName = name,
                NumConnection = new cDeviceConnStatistics
                {
                    UnInit = devices.Count(d => d.FirstInitConnectionDate == default(DateTime)),
                    UnRegister = devices.Select(LatestStatus).Count(s => s != null && s.UnderRegisting != 0),
                    List = devices.GroupBy(d => d.CommType).OrderBy(g => g.Key).Select(g => new cProtocolCount { Protocol = g.Key, Num = g.Count() }).ToArray(),
                },
                NumStatus = StatusCounts(devices),
            };
        }

        /// <summary>
        /// The devices grouped by office, in office ID order: by their sales office, their service
        /// office, or both (a device in two groups) for NOTSELECTED or SalesServiceOffice.
        /// </summary>
        private static IEnumerable<IGrouping<(string ID, eOfficeType Type), cDeviceInfo>> ByOffice(IEnumerable<cDeviceInfo> devices, eOfficeType type)
        {
            bool sales = type != eOfficeType.ServiceOffice, service = type != eOfficeType.SalesOffice;
            return devices.SelectMany(d => new[]
                {
                    (Office: sales ? d.SalesOffice : null, Type: eOfficeType.SalesOffice, Device: d),
                    (Office: service ? d.ServiceOffice : null, Type: eOfficeType.ServiceOffice, Device: d),
                })
                .Where(r => r.Office != null)
                .GroupBy(r => (r.Office.ID, r.Type), r => r.Device).OrderBy(g => g.Key.ID).ThenBy(g => g.Key.Type);
        }

        private string OfficeName(string officeID)
        {
            return store.Table<cOfficeInfo>().TryGetValue(officeID, out cOfficeInfo office) ? office.Name : null;
        }

        private string ProductName(string productID)
        {
            return productID != null && store.Table<cProductInfoEX2110>().TryGetValue(productID, out cProductInfoEX2110 product) ? product.ProductName : null;
        }

        /// <summary>The registered devices of the product (all for none).</summary>
        private IEnumerable<cDeviceInfo> DevicesOfProduct(string productID)
        {
            return store.Table<cDeviceInfo>().Values.Where(d => string.IsNullOrEmpty(productID) || d.ProductID == productID);
        }

        private static cCounterStatistics Counts(cTotalCounterInfo counter)
        {
            return counter == null ? null : new cCounterStatistics { TotalCount = counter.TotalCount, Data = counter.Data };
        }

        private static cCounterStatistics Counts(cCounterInfo counter)
        {
            return counter == null ? null : new cCounterStatistics { TotalCount = counter.TotalCount, Data = counter.Data };
        }

        /// <summary>
        /// Of the devices, those that reported the counter (latest gives the one a device reported
        /// last, null for none): how many, the sum of their total counts and of each counter item.
        /// </summary>
        private static cCounterStatistics Amount(IEnumerable<cDeviceInfo> devices, Func<cTargetDevice, cCounterStatistics> latest)
        {
            List<cCounterStatistics> counts = devices.Select(d => latest(new cTargetDevice { CenterID = d.Center?.ID, DeviceID = d.ID }))
                .Where(c => c != null).ToList();
            return new cCounterStatistics
            {
                NumMachine = counts.Count,
                TotalCount = counts.Sum(c => c.TotalCount),
                Data = SumCounterData(counts.Select(c => c.Data)),
            };
        }

        /// <summary>The Amount of the product's devices.</summary>
        private cCounterStatistics AmountOfProduct(string productID, Func<cTargetDevice, cCounterStatistics> latest)
        {
            LoggedInUser();
            return Amount(DevicesOfProduct(productID), latest);
        }

        /// <summary>The Amount of the product's devices for each office of the type that has devices that reported the counter.</summary>
        private cCounterStatisticsOffice[] AmountByOffice(string productID, eOfficeType type, Func<cTargetDevice, cCounterStatistics> latest)
        {
            LoggedInUser();
            return ByOffice(DevicesOfProduct(productID), type)
                .Select(office => new { Office = office, Amount = Amount(office, latest) })
                .Where(r => r.Amount.NumMachine > 0)
                .Select(r => new cCounterStatisticsOffice
                {
                    CenterID = r.Office.First().Center?.ID,
                    OfficeID = r.Office.Key.ID,
                    OfficeName = OfficeName(r.Office.Key.ID),
                    Type = r.Office.Key.Type,
                    NumMachine = r.Amount.NumMachine,
                    TotalCount = r.Amount.TotalCount,
                    Data = r.Amount.Data,
                }).ToArray();
        }

        /// <summary>The total counts and jams (the jam counters the devices reported last).</summary>
        public cCounterStatistics KmGetAmountOfJamCount(string ProductID)
        {
            return AmountOfProduct(ProductID, d => Counts(KmGetLatestJamCounter(d)));
        }

        public cCounterStatisticsOffice[] KmGetAmountOfJamCountOffice(string ProductID, eOfficeType OfficeType)
        {
            return AmountByOffice(ProductID, OfficeType, d => Counts(KmGetLatestJamCounter(d)));
        }

        /// <summary>The troubles counted by the trouble counters the devices reported last.</summary>
        public cCounterStatistics KmGetAmountOfTroubleCount(string ProductID)
        {
            return AmountOfProduct(ProductID, d => Counts(KmGetLatestCTroubleCounter(d)));
        }

        public cCounterStatisticsOffice[] KmGetAmountOfTroubleCountOffice(string ProductID, eOfficeType OfficeType)
        {
            return AmountByOffice(ProductID, OfficeType, d => Counts(KmGetLatestCTroubleCounter(d)));
        }

        /// <summary>The warnings counted by the warning counters the devices reported last.</summary>
        public cCounterStatistics KmGetAmountOfWarningCount(string ProductID)
        {
            return AmountOfProduct(ProductID, d => Counts(KmGetLatestWarningCounter(d)));
        }

        public cCounterStatisticsOffice[] KmGetAmountOfWarningCountOffice(string ProductID, eOfficeType OfficeType)
        {
            return AmountByOffice(ProductID, OfficeType, d => Counts(KmGetLatestWarningCounter(d)));
        }

        /// <summary>The counter items summed per item number.</summary>
        private static cCounterData[] SumCounterData(IEnumerable<cCounterData[]> data)
        {
            return data.SelectMany(d => d ?? new cCounterData[0]).GroupBy(c => c.ItemNo).OrderBy(c => c.Key)
                .Select(c => new cCounterData { ItemNo = c.Key, ItemName = c.First().ItemName, Type = c.First().Type, Count = c.Sum(i => i.Count) })
                .ToArray();
        }

        /// <summary>The total counts and counter items of the total counters the devices reported last: what ratios are taken against.</summary>
        public cCounterStatistics KmGetAmountOfCountForRatio(string ProductID)
        {
            return AmountOfProduct(ProductID, d => Counts(KmGetLatestTotalCounter(d)));
        }

        public cCounterStatisticsOffice[] KmGetAmountOfCountForRatioOffice(string ProductID, eOfficeType OfficeType)
        {
            return AmountByOffice(ProductID, OfficeType, d => Counts(KmGetLatestTotalCounter(d)));
        }

        /// <summary>The same of the total counters a DCA collected from the devices last.</summary>
        public cCounterStatistics KmGetAmountOfDcaCountForRatio(string ProductID)
        {
            return AmountOfProduct(ProductID, d => Counts(KmGetLatestDCATotalCounterDataEX280SR1SP1(d, false)));
        }

        public cCounterStatisticsOffice[] KmGetAmountOfDcaCountForRatioOffice(string ProductID, eOfficeType OfficeType)
        {
            return AmountByOffice(ProductID, OfficeType, d => Counts(KmGetLatestDCATotalCounterDataEX280SR1SP1(d, false)));
        }

        /// <summary>
        /// The last Period months (1 for 0) of the monthly paper volumes reported under the key
        /// (store.Report(device ID, cPaperVolumeStatisticsDevice), newest last; those a DCA
        /// collected under "DCA:" + device ID).
        /// </summary>
        private List<cPaperVolume> LastMonths(string key, uint period)
        {
            List<cPaperVolume> months = store.Reported<cPaperVolumeStatisticsDevice>(key).Select(v => v.Volume).Where(v => v != null).ToList();
            return months.Skip(months.Count - (int)Math.Max(period, 1)).ToList();
        }

        /// <summary>For each device of the product that reported volumes: the paper volume it fed a month on average, over the last Period months.</summary>
        private cPaperVolumeStatisticsDevice[] PaperVolumeByDevice(string productID, uint period, Func<cDeviceInfo, string> key)
        {
            LoggedInUser();
            return DevicesOfProduct(productID).OrderBy(d => d.ID)
                .Select(d => new cPaperVolumeStatisticsDevice { CenterID = d.Center?.ID, DeviceID = d.ID, Volume = AverageVolume(LastMonths(key(d), period)) })
                .Where(v => v.Volume != null).ToArray();
        }

        /// <summary>
        /// For each office (of the type, see ByOffice) and product (the one given, all for none)
        /// with volumes: the paper volume a device fed a month on average, over the last Period months.
        /// </summary>
        private cPaperVolumeStatisticsOfficeEX260[] PaperVolumeByOffice(string productID, uint period, eOfficeType type, Func<cDeviceInfo, string> key)
        {
            LoggedInUser();
            return ByOffice(DevicesOfProduct(productID), type)
                .SelectMany(office => office.GroupBy(d => d.ProductID).OrderBy(p => p.Key).Select(devices => new cPaperVolumeStatisticsOfficeEX260
                {
                    CenterID = devices.First().Center?.ID,
                    OfficeID = office.Key.ID,
                    OfficeName = OfficeName(office.Key.ID),
                    Type = office.Key.Type,
                    Product = new cProductID { ID = devices.Key, Name = ProductName(devices.Key) },
                    Volume = AverageVolume(devices.SelectMany(d => LastMonths(key(d), period)).ToList()),
                }))
                .Where(v => v.Volume != null).ToArray();
        }

        public cPaperVolumeStatisticsDevice[] KmGetAverageOfPaperVolumeByDevice(string ProductID, uint Period)
        {
            return PaperVolumeByDevice(ProductID, Period, d => d.ID);
        }

        public cPaperVolumeStatisticsDevice[] KmGetAverageOfDcaPaperVolumeByDevice(string ProductID, uint Period)
        {
            return PaperVolumeByDevice(ProductID, Period, d => "DCA:" + d.ID);
        }

        public cPaperVolumeStatisticsOfficeEX260[] KmGetAverageOfPaperVolumeByOfficeEX260(string ProductID, uint Period, eOfficeType OfficeType)
        {
            return PaperVolumeByOffice(ProductID, Period, OfficeType, d => d.ID);
        }

        public cPaperVolumeStatisticsOfficeEX260[] KmGetAverageOfDcaPaperVolumeByOffice(string ProductID, uint Period, eOfficeType OfficeType)
        {
            return PaperVolumeByOffice(ProductID, Period, OfficeType, d => "DCA:" + d.ID);
        }

        /// <summary>The volumes' average, each count rounded; null for no volumes.</summary>
        private static cPaperVolume AverageVolume(List<cPaperVolume> volumes)
        {
            if (volumes.Count == 0)
            {
                return null;
            }
            int Average(Func<cPaperVolume, int> count) => (int)Math.Round(volumes.Average(count));
            return new cPaperVolume
            {
                CopyCountBK = Average(v => v.CopyCountBK), PrintCountBK = Average(v => v.PrintCountBK), CountBK = Average(v => v.CountBK),
                CopyCountFC = Average(v => v.CopyCountFC), PrintCountFC = Average(v => v.PrintCountFC), CountFC = Average(v => v.CountFC),
                CopyCountTC = Average(v => v.CopyCountTC), PrintCountTC = Average(v => v.PrintCountTC), CountTC = Average(v => v.CountTC),
                CopyCountMC = Average(v => v.CopyCountMC),
            };
        }

        /// <summary>
        /// The customers or offices (holders) that have devices (isOf(device, holder ID) tells a
        /// holder's) with parts or toner cartridges replaced early, with those devices;
        /// replacements fills in a device's replacements.
        /// </summary>
        private cServiceCustomerInfoList[] ReplacementLists<T>(IEnumerable<T> holders, Func<T, string> id, Func<cDeviceInfo, string, bool> isOf, Action<cServiceCustomerInfo> replacements)
            where T : cEntityInfo
        {
            return holders.Select(h => new cServiceCustomerInfoList
            {
                ServiceCustomerDataID = id(h),
                ServiceCustomerDataName = h.Name,
                ServiceCustomerDataInfoList = store.Table<cDeviceInfo>().Values.Where(d => isOf(d, id(h))).OrderBy(d => d.ID)
                    .Select(d =>
                    {
                        var info = new cServiceCustomerInfo
                        {
                            DeviceId = d.ID,
                            CenterId = d.Center?.ID,
                            ModelName = ProductName(d.ProductID) ?? d.ProductID,
                            ServiceOffice = d.ServiceOffice?.ID,
                            CustomerOffice = d.Customer?.ID,
                        };
                        replacements(info);
                        return info;
                    })
                    .Where(i => (i.PrematurePartsReplacementDataList?.Length ?? 0) + (i.PrematureTonerReplacementDataList?.Length ?? 0) > 0).ToArray(),
            })
            .Where(c => c.ServiceCustomerDataInfoList.Length > 0).ToArray();
        }

        private static bool IsCustomers(cDeviceInfo device, string customerID)
        {
            return device.Customer?.ID == customerID;
        }

        private static bool IsOffices(cDeviceInfo device, string officeID)
        {
            return device.ServiceOffice?.ID == officeID || device.SalesOffice?.ID == officeID;
        }

        /// <summary>The customers that meet the conditions and have devices with parts replaced early (see PrematurePartsReplacements).</summary>
        public bool KmGetPrematurePartsReplacementDataByCustomer(cConditions CustOfcCondition, cHistoryConditions PMDateCondition, out cServiceCustomerInfoList[] ServiceCustomerInfoList)
        {
            LoggedInUser();
            ServiceCustomerInfoList = ReplacementLists(Select(store.Table<cCustomerInfo>().Values, CustOfcCondition.Search, CustOfcCondition.Sorts, CustomerField),
                c => c.ID, IsCustomers, i => i.PrematurePartsReplacementDataList = PrematurePartsReplacements(i.DeviceId, PMDateCondition));
            return true;
        }

        /// <summary>The sales and service offices that meet the conditions and have devices with parts replaced early.</summary>
        public bool KmGetPrematurePartsReplacementDataByOffice(cConditions CustOfcCondition, cHistoryConditions PMDateCondition, out cServiceCustomerInfoList[] ServiceCustomerInfoList)
        {
            LoggedInUser();
            ServiceCustomerInfoList = ReplacementLists(Select(store.Table<cOfficeInfo>().Values, CustOfcCondition.Search, CustOfcCondition.Sorts, OfficeField),
                o => o.ID, IsOffices, i => i.PrematurePartsReplacementDataList = PrematurePartsReplacements(i.DeviceId, PMDateCondition));
            return true;
        }

        /// <summary>The customers that meet the conditions and have devices whose toner cartridges were replaced early (see PrematureTonerReplacements).</summary>
        public bool KmGetPrematureTonerCartridgeReplacementDataByCustomer(cConditions CustOfcCondition, cHistoryConditions GasGageDateCondition, int nMinTonerYieldpercent, out cServiceCustomerInfoList[] ServiceCustomerInfoList)
        {
            LoggedInUser();
            ServiceCustomerInfoList = ReplacementLists(Select(store.Table<cCustomerInfo>().Values, CustOfcCondition.Search, CustOfcCondition.Sorts, CustomerField),
                c => c.ID, IsCustomers, i => i.PrematureTonerReplacementDataList = PrematureTonerReplacements(i.DeviceId, GasGageDateCondition, nMinTonerYieldpercent));
            return true;
        }

        /// <summary>The sales and service offices that meet the conditions and have devices whose toner cartridges were replaced early.</summary>
        public bool KmGetPrematureTonerCartridgeReplacementDataByOffice(cConditions CustOfcCondition, cHistoryConditions GasGageDateCondition, int nMinTonerYieldpercent, out cServiceCustomerInfoList[] ServiceCustomerInfoList)
        {
            LoggedInUser();
            ServiceCustomerInfoList = ReplacementLists(Select(store.Table<cOfficeInfo>().Values, CustOfcCondition.Search, CustOfcCondition.Sorts, OfficeField),
                o => o.ID, IsOffices, i => i.PrematureTonerReplacementDataList = PrematureTonerReplacements(i.DeviceId, GasGageDateCondition, nMinTonerYieldpercent));
            return true;
        }

        /// <summary>
        /// The device's parts replaced early, received within the dates: of the parts counters it
        /// reported (store.Report(device ID, cPartsCounterInfo)), one whose count of a part is
        /// below the reading's before shows a new part, and the old one went early when its count
        /// had not reached the part's limit (the threshold).
        /// </summary>
        private cPrematurePartsReplacementData[] PrematurePartsReplacements(string deviceID, cHistoryConditions dates)
        {
            List<cPartsCounterInfo> readings = store.Reported<cPartsCounterInfo>(deviceID).OrderBy(c => c.ReceivedDate).ToList();
            return readings.Skip(1).Select((now, i) => new { Now = now, Before = readings[i] })
                .Where(r => r.Now.ReceivedDate >= dates.From && r.Now.ReceivedDate <= dates.To)
                .SelectMany(r => (r.Now.Data ?? new cPartsCounterData[0])
                    .Select(part => new { Part = part, Old = (r.Before.Data ?? new cPartsCounterData[0]).FirstOrDefault(p => p.ItemNo == part.ItemNo) })
                    .Where(p => p.Old != null && p.Part.Count < p.Old.Count && p.Old.Count < p.Old.Limit)
                    .Select(p => new cPrematurePartsReplacementData
                    {
                        TotalCounter = r.Now.TotalCount,
                        PartsItemNo = p.Part.ItemNo,
                        Part = p.Part.ItemName,
                        PartCount = p.Part.Count,
                        Date = r.Now.ReceivedDate,
                        PrePartCount = p.Old.Count,
                        PreDate = r.Before.ReceivedDate,
                        Threshold = p.Old.Limit,
                    }))
                .ToArray();
        }

        /// <summary>
        /// The device's toner cartridges replaced early, received within the dates: of the gas
        /// gauge readings it reported (store.Report(device ID, cGasGageInfo)), one whose level of a
        /// colour is above the reading's before shows a new cartridge, and the old one went early
        /// when less than minYieldPercent of it had been used (100 - its last level).
        /// </summary>
        private cPrematureTonerReplacementData[] PrematureTonerReplacements(string deviceID, cHistoryConditions dates, int minYieldPercent)
        {
            List<cGasGageInfo> readings = store.Reported<cGasGageInfo>(deviceID).OrderBy(g => g.ReceivedDate).ToList();
            var colours = new[]
            {
                new { Name = "Black", Level = (Func<cGasGageInfo, int>)(g => g.BlackGage) },
                new { Name = "Cyan", Level = (Func<cGasGageInfo, int>)(g => g.CyanGage) },
                new { Name = "Magenta", Level = (Func<cGasGageInfo, int>)(g => g.MagentaGage) },
                new { Name = "Yellow", Level = (Func<cGasGageInfo, int>)(g => g.YellowGage) },
            };
            return readings.Skip(1).Select((now, i) => new { Now = now, Before = readings[i] })
                .Where(r => r.Now.ReceivedDate >= dates.From && r.Now.ReceivedDate <= dates.To)
                .SelectMany(r => colours
                    .Where(c => c.Level(r.Now) > c.Level(r.Before) && 100 - c.Level(r.Before) < minYieldPercent)
                    .Select(c => new cPrematureTonerReplacementData
                    {
                        TotalCount = r.Now.TotalCount,
                        Color = c.Name,
                        GasGageLevel = c.Level(r.Now),
                        Date = r.Now.ReceivedDate,
                        PreGasGageLevel = c.Level(r.Before),
                        PreDate = r.Before.ReceivedDate,
                    }))
                .ToArray();
        }
    }
}
