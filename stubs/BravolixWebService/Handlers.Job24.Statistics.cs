using System;
using System.Collections.Generic;
using System.Linq;
using BrineRen.ADK.Client.WebServiceIF;

namespace BravolixWebService
{
    /// <summary>
    /// Fleet statistics, counted over the registered devices: how many there are of each
    /// product, how many are in each state (by the status each reported last), the total counts
    /// and the jams (the counters each reported last) summed per product or office, the monthly
    /// paper volumes averaged per office, and the toner cartridges replaced early (by the gas
    /// gauge readings) per customer.
    /// </summary>
    public partial class WebService
    {
        /// <summary>The registered devices under the entity (all for null), counted per product.</summary>
        public cRegisteredDeviceStatistics[] KmGetNumberOfRegisteredDevicesEX271SR1(cEntityID TargetEntity)
        {
            LoggedInUser();
            return DevicesUnder(TargetEntity).GroupBy(d => d.ProductID).OrderBy(g => g.Key)
                .Select(g => new cRegisteredDeviceStatistics { ProductID = g.Key, NumDevice = g.Count() }).ToArray();
        }

        /// <summary>The registered devices under the entity, and how many of them are in each state.</summary>
        public cDeviceStatusStatistics KmGetNumberOfDeviceStatusEX280(cEntityID TargetEntity)
        {
            LoggedInUser();
            List<cDeviceInfo> devices = DevicesUnder(TargetEntity).ToList();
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

        /// <summary>
        /// For each office of the type (sales, else service) that has devices of the product: the
        /// number of those devices, the sum of their total counts and of each jam counter item.
        /// </summary>
        public cCounterStatisticsOffice[] KmGetAmountOfJamCountOffice(string ProductID, eOfficeType OfficeType)
        {
            LoggedInUser();
            return store.Table<cDeviceInfo>().Values.Where(d => d.ProductID == ProductID)
                .Select(d => new
                {
                    Device = d,
                    Office = OfficeType == eOfficeType.SalesOffice ? d.SalesOffice : d.ServiceOffice,
                    Jams = KmGetLatestJamCounter(new cTargetDevice { CenterID = d.Center?.ID, DeviceID = d.ID }),
                })
                .Where(r => r.Office != null)
                .GroupBy(r => r.Office.ID).OrderBy(g => g.Key)
                .Select(g => new cCounterStatisticsOffice
                {
                    CenterID = g.First().Device.Center?.ID,
                    OfficeID = g.Key,
                    OfficeName = store.Table<cOfficeInfo>().TryGetValue(g.Key, out cOfficeInfo office) ? office.Name : g.First().Office.Name,
                    Type = OfficeType,
                    NumMachine = g.Count(),
                    TotalCount = g.Sum(r => r.Jams?.TotalCount ?? 0),
                    Data = SumCounterData(g.Select(r => r.Jams?.Data)),
                }).ToArray();
        }

        /// <summary>The counter items summed per item number.</summary>
        private static cCounterData[] SumCounterData(IEnumerable<cCounterData[]> data)
        {
            return data.SelectMany(d => d ?? new cCounterData[0]).GroupBy(c => c.ItemNo).OrderBy(c => c.Key)
                .Select(c => new cCounterData { ItemNo = c.Key, ItemName = c.First().ItemName, Type = c.First().Type, Count = c.Sum(i => i.Count) })
                .ToArray();
        }

        /// <summary>
        /// The registered devices of the product, the sum of the total counts and of each counter
        /// item of the total counters they reported last: what ratios are taken against.
        /// </summary>
        public cCounterStatistics KmGetAmountOfCountForRatio(string ProductID)
        {
            LoggedInUser();
            List<cTotalCounterInfo> counters = store.Table<cDeviceInfo>().Values.Where(d => d.ProductID == ProductID)
                .Select(d => KmGetLatestTotalCounter(new cTargetDevice { CenterID = d.Center?.ID, DeviceID = d.ID })).ToList();
            return new cCounterStatistics
            {
                NumMachine = counters.Count,
                TotalCount = counters.Sum(c => c?.TotalCount ?? 0),
                Data = SumCounterData(counters.Select(c => c?.Data)),
            };
        }

        /// <summary>
        /// For each office (of the type; sales and service offices for NOTSELECTED or
        /// SalesServiceOffice) and product (the one given, all for none): the paper volume a device
        /// fed a month on average, over the last Period months (1 for 0) of the monthly volumes the
        /// devices reported (store.Report(device ID, cPaperVolumeStatisticsDevice), newest last).
        /// </summary>
        public cPaperVolumeStatisticsOfficeEX260[] KmGetAverageOfPaperVolumeByOfficeEX260(string ProductID, uint Period, eOfficeType OfficeType)
        {
            LoggedInUser();
            bool sales = OfficeType != eOfficeType.ServiceOffice, service = OfficeType != eOfficeType.SalesOffice;
            return store.Table<cDeviceInfo>().Values.Where(d => string.IsNullOrEmpty(ProductID) || d.ProductID == ProductID)
                .SelectMany(d => new[]
                {
                    new { Device = d, Office = sales ? d.SalesOffice : null, Type = eOfficeType.SalesOffice },
                    new { Device = d, Office = service ? d.ServiceOffice : null, Type = eOfficeType.ServiceOffice },
                })
                .Where(r => r.Office != null)
                .GroupBy(r => new { r.Office.ID, r.Type, r.Device.ProductID }).OrderBy(g => g.Key.ID).ThenBy(g => g.Key.Type).ThenBy(g => g.Key.ProductID)
                .Select(g => new cPaperVolumeStatisticsOfficeEX260
                {
                    CenterID = g.First().Device.Center?.ID,
                    OfficeID = g.Key.ID,
                    OfficeName = store.Table<cOfficeInfo>().TryGetValue(g.Key.ID, out cOfficeInfo office) ? office.Name : g.First().Office.Name,
                    Type = g.Key.Type,
                    Product = new cProductID
                    {
                        ID = g.Key.ProductID,
                        Name = g.Key.ProductID != null && store.Table<cProductInfoEX2110>().TryGetValue(g.Key.ProductID, out cProductInfoEX2110 product) ? product.ProductName : null,
                    },
                    Volume = AverageVolume(g.SelectMany(r =>
                    {
                        List<cPaperVolume> months = store.Reported<cPaperVolumeStatisticsDevice>(r.Device.ID).Select(v => v.Volume).Where(v => v != null).ToList();
                        return months.Skip(months.Count - (int)Math.Max(Period, 1));
                    }).ToList()),
                }).ToArray();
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
        /// The customers that meet the conditions and have devices whose toner cartridges were
        /// replaced early, with those devices and replacements (see PrematureTonerReplacements).
        /// </summary>
        public bool KmGetPrematureTonerCartridgeReplacementDataByCustomer(cConditions CustOfcCondition, cHistoryConditions GasGageDateCondition, int nMinTonerYieldpercent, out cServiceCustomerInfoList[] ServiceCustomerInfoList)
        {
            LoggedInUser();
            ServiceCustomerInfoList = Select(store.Table<cCustomerInfo>().Values, CustOfcCondition.Search, CustOfcCondition.Sorts, CustomerField)
                .Select(c => new cServiceCustomerInfoList
                {
                    ServiceCustomerDataID = c.ID,
                    ServiceCustomerDataName = c.Name,
                    ServiceCustomerDataInfoList = store.Table<cDeviceInfo>().Values.Where(d => d.Customer?.ID == c.ID).OrderBy(d => d.ID)
                        .Select(d => new cServiceCustomerInfo
                        {
                            DeviceId = d.ID,
                            CenterId = d.Center?.ID,
                            ModelName = d.ProductID != null && store.Table<cProductInfoEX2110>().TryGetValue(d.ProductID, out cProductInfoEX2110 product) ? product.ProductName : d.ProductID,
                            ServiceOffice = d.ServiceOffice?.ID,
                            CustomerOffice = c.ID,
                            PrematureTonerReplacementDataList = PrematureTonerReplacements(d.ID, GasGageDateCondition, nMinTonerYieldpercent),
                        })
                        .Where(i => i.PrematureTonerReplacementDataList.Length > 0).ToArray(),
                })
                .Where(c => c.ServiceCustomerDataInfoList.Length > 0).ToArray();
            return true;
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
