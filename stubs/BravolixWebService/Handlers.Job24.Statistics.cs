using System.Collections.Generic;
using System.Linq;
using BrineRen.ADK.Client.WebServiceIF;

namespace BravolixWebService
{
    /// <summary>
    /// Fleet statistics, counted over the registered devices: how many there are of each
    /// product, how many are in each state (by the status each reported last), and the jams
    /// (the jam counters each reported last) summed per office.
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
                    Data = g.SelectMany(r => r.Jams?.Data ?? new cCounterData[0]).GroupBy(c => c.ItemNo).OrderBy(c => c.Key)
                        .Select(c => new cCounterData { ItemNo = c.Key, ItemName = c.First().ItemName, Type = c.First().Type, Count = c.Sum(i => i.Count) })
                        .ToArray(),
                }).ToArray();
        }
    }
}
