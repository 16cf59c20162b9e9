using System.Collections.Generic;
using System.Linq;
using BrineRen.ADK.Client.WebServiceIF;

namespace BravolixWebService
{
    /// <summary>
    /// Coverage counters and CBA histograms that devices reported (store.Report(device ID,
    /// cCoverageCounterInfo or cCBAHistgramInfo)): the newest, the past ones by date range, and
    /// those of the registered devices (cDeviceInfo) of an office.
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
    }
}
