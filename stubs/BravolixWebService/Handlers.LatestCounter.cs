using System;
using System.Linq;
using BrineRen.ADK.Client.WebServiceIF;

namespace BravolixWebService
{
    /// <summary>
    /// Latest counters: of the counters a device reported (store.Report(device ID,
    /// cTotalCounterInfo / cCounterInfo for jams / cPartsCounterInfo / cMainteCounterInfoEX260,
    /// cRomVersionHistoryData, or another record type that only one counter kind uses)), the one
    /// received (updated) last. Counter kinds that share a record type with another kind are
    /// reported under the kind and the device ID, e.g. "Size:D1" for KmGetLatestSizeCounter, or
    /// with the web method's selector too, e.g. "Mode:COPYMODE:D1"; EKC files are byte arrays
    /// under "EkcCsv:D1" / "EkcXml:D1".
    /// </summary>
    public partial class WebService
    {
        public cTotalCounterInfo KmGetLatestTotalCounter(cTargetDevice TargetDevice)
        {
            LoggedInUser();
            return HistoryQuery.Latest(store.Reported<cTotalCounterInfo>(HistoryQuery.Key(TargetDevice)), c => c.ReceivedDate);
        }

        public cCounterInfo KmGetLatestJamCounter(cTargetDevice TargetDevice)
        {
            LoggedInUser();
            return HistoryQuery.Latest(store.Reported<cCounterInfo>(HistoryQuery.Key(TargetDevice)), c => c.ReceivedDate);
        }

        public cPartsCounterInfo KmGetLatestPartsCounter(cTargetDevice TargetDevice)
        {
            LoggedInUser();
            return HistoryQuery.Latest(store.Reported<cPartsCounterInfo>(HistoryQuery.Key(TargetDevice)), c => c.ReceivedDate);
        }

        public cMainteCounterInfoEX260 KmGetLatestMaintenanceCounterEX260(cTargetDevice TargetDevice)
        {
            LoggedInUser();
            return HistoryQuery.Latest(store.Reported<cMainteCounterInfoEX260>(HistoryQuery.Key(TargetDevice)), c => c.ReceivedDate);
        }

        public cRomVersionHistoryData KmGetLatestRomVersions(cTargetDevice TargetDevice)
        {
            LoggedInUser();
            return HistoryQuery.Latest(store.Reported<cRomVersionHistoryData>(HistoryQuery.Key(TargetDevice)), r => r.UpdateDate);
        }

        /// <summary>The device's latest total and jam counters; the period is that of histories, which this stand-in leaves out.</summary>
        public cAllLatestData KmGetAllLatestCounters(cTargetDevice TargetDevice, DateTime StartDate, DateTime EndDate)
        {
            return new cAllLatestData
            {
                TargetDevice = TargetDevice,
                TotalCounter = KmGetLatestTotalCounter(TargetDevice),
                JamCounter = KmGetLatestJamCounter(TargetDevice),
            };
        }

        public cTotalCounterInfo KmGetLatestTotalCounterEX270SR1(cTargetDevice TargetDevice)
        {
            return KmGetLatestTotalCounter(TargetDevice);
        }

        /// <summary>The newest cCounterInfo of the kind (reported under HistoryQuery.Key(kind, device)).</summary>
        private cCounterInfo LatestCounterOfKind(string kind, cTargetDevice device)
        {
            LoggedInUser();
            return HistoryQuery.Latest(store.Reported<cCounterInfo>(HistoryQuery.Key(kind, device)), c => c.ReceivedDate);
        }

        public cCounterInfo KmGetLatestWarningCounter(cTargetDevice TargetDevice)
        {
            return LatestCounterOfKind("Warning", TargetDevice);
        }

        public cCounterInfo KmGetLatestCTroubleCounter(cTargetDevice TargetDevice)
        {
            return LatestCounterOfKind("CTrouble", TargetDevice);
        }

        public cCounterInfo KmGetLatestErrorCounter(cTargetDevice TargetDevice)
        {
            return LatestCounterOfKind("Error", TargetDevice);
        }

        public cCounterInfo KmGetLatestDailyJamCounter(cTargetDevice TargetDevice)
        {
            return LatestCounterOfKind("DailyJam", TargetDevice);
        }

        public cCounterInfo KmGetLatestSizeCounter(cTargetDevice TargetDevice)
        {
            return LatestCounterOfKind("Size", TargetDevice);
        }

        public cCounterInfo KmGetLatestPaperKindCounter(cTargetDevice TargetDevice)
        {
            return LatestCounterOfKind("PaperKind", TargetDevice);
        }

        public cCounterInfo KmGetLatestTroubleReliefStatus(cTargetDevice TargetDevice)
        {
            return LatestCounterOfKind("TroubleReliefStatus", TargetDevice);
        }

        public cCounterInfo KmGetLatestPartsLifeStopSettingDispInfo(cTargetDevice TargetDevice)
        {
            return LatestCounterOfKind("PartsLifeStopSettingDispInfo", TargetDevice);
        }

        public cCounterInfo KmGetLatestPartsNearLifeDispSetting(cTargetDevice TargetDevice)
        {
            return LatestCounterOfKind("PartsNearLifeDispSetting", TargetDevice);
        }

        public cCounterInfo KmGetLatestModeCounter(cTargetDevice TargetDevice, eModeCounter Mode)
        {
            return LatestCounterOfKind("Mode:" + Mode, TargetDevice);
        }

        public cCounterInfo KmGetLatestPaperSizeCounter(cTargetDevice TargetDevice, ePaperSizeColor PaperSizeColor)
        {
            return LatestCounterOfKind("PaperSize:" + PaperSizeColor, TargetDevice);
        }

        public cCounterInfo KmGetLatestAdjustData(cTargetDevice TargetDevice, eAdjustDataType DataType)
        {
            return LatestCounterOfKind("Adjust:" + DataType, TargetDevice);
        }

        public cFunctionCounterData KmGetLatestFunctionCounterData(cTargetDevice TargetDevice, eFunctionDataType DataType)
        {
            LoggedInUser();
            return HistoryQuery.Latest(store.Reported<cFunctionCounterData>(HistoryQuery.Key(TargetDevice)).Where(c => c.DataType == DataType), c => c.ReceivedTime);
        }

        /// <summary>The newest counter of each mode and colour.</summary>
        public cModeSizeCounterInfo[] KmGetLatestModeSizeCounter(cTargetDevice TargetDevice)
        {
            LoggedInUser();
            return store.Reported<cModeSizeCounterInfo>(HistoryQuery.Key(TargetDevice)).GroupBy(c => new { c.Mode, c.ColorMode })
                .Select(g => HistoryQuery.Latest(g, c => c.ReceivedDate)).ToArray();
        }

        public cGasGageInfo KmGetLatestGasGage(cTargetDevice TargetDevice)
        {
            LoggedInUser();
            return HistoryQuery.Latest(store.Reported<cGasGageInfo>(HistoryQuery.Key(TargetDevice)), c => c.ReceivedDate);
        }

        public cEcoIndexInfoCounter KmGetLatestEcoIndexInfoCounter(cTargetDevice TargetDevice)
        {
            LoggedInUser();
            return HistoryQuery.Latest(store.Reported<cEcoIndexInfoCounter>(HistoryQuery.Key(TargetDevice)), c => c.ReceivedDate);
        }

        public cEnginePerformanceCounterInfo KmGetLatestEnginePerformanceCounter(cTargetDevice Device)
        {
            LoggedInUser();
            return HistoryQuery.Latest(store.Reported<cEnginePerformanceCounterInfo>(HistoryQuery.Key(Device)), c => c.DeviceDate);
        }

        public cNetworkErrorXmlCounterRawdata KmGetLatestNetworkErrorXmlCounter(cTargetDevice TargetDevice)
        {
            LoggedInUser();
            return HistoryQuery.Latest(store.Reported<cNetworkErrorXmlCounterRawdata>(HistoryQuery.Key(TargetDevice)), c => c.ReceivedTime);
        }

        public cPaperSensorInfoEX251SR1 KmGetLatestPaperSensorCounterEX251SR1(cTargetDevice TargetDevice)
        {
            LoggedInUser();
            return HistoryQuery.Latest(store.Reported<cPaperSensorInfoEX251SR1>(HistoryQuery.Key(TargetDevice)), c => c.ReceivedDate);
        }

        public cPartsConsumeRatioHistoryData KmGetLatestPartsConsumeRatio(cTargetDevice TargetDevice)
        {
            LoggedInUser();
            return HistoryQuery.Latest(store.Reported<cPartsConsumeRatioHistoryData>(HistoryQuery.Key(TargetDevice)), c => c.RetrieveTime);
        }

        public cOptionHistoryData KmGetLatestOptions(cTargetDevice TargetDevice)
        {
            LoggedInUser();
            return HistoryQuery.Latest(store.Reported<cOptionHistoryData>(HistoryQuery.Key(TargetDevice)), o => o.UpdateDate);
        }

        public cORUDeviceInfo KmGetLatestORUDevice(cTargetDevice TargetDevice)
        {
            LoggedInUser();
            return HistoryQuery.Latest(store.Reported<cORUDeviceInfo>(HistoryQuery.Key(TargetDevice)), r => r.ReceivedTime);
        }

        public cORUPartsInfoList KmGetLatestORUParts(cTargetDevice TargetDevice)
        {
            LoggedInUser();
            return HistoryQuery.Latest(store.Reported<cORUPartsInfoList>(HistoryQuery.Key(TargetDevice)), r => r.ReceivedTime);
        }

        public cORUUnitInfoList KmGetLatestORUUnit(cTargetDevice TargetDevice)
        {
            LoggedInUser();
            return HistoryQuery.Latest(store.Reported<cORUUnitInfoList>(HistoryQuery.Key(TargetDevice)), r => r.ReceivedTime);
        }

        public cORUUnitPropertyInfoList KmGetLatestORUUnitProperty(cTargetDevice TargetDevice)
        {
            LoggedInUser();
            return HistoryQuery.Latest(store.Reported<cORUUnitPropertyInfoList>(HistoryQuery.Key(TargetDevice)), r => r.ReceivedTime);
        }

        /// <summary>
        /// Each device's newest score of each part (store.Report(device ID, cPdMScoreData)); devices
        /// with no score are left out.
        /// </summary>
        public cPdMScoreInfo[] KmGetLatestPdMScore(cTargetDevice[] TargetDevice)
        {
            LoggedInUser();
            return TargetDevice.Select(d => new cPdMScoreInfo
            {
                CenterID = d.CenterID,
                DeviceID = d.DeviceID,
                Data = store.Reported<cPdMScoreData>(HistoryQuery.Key(d)).GroupBy(s => s.PdMPartsCode)
                    .Select(g => HistoryQuery.Latest(g, s => s.ScoreCalcDateTime)).ToArray(),
            }).Where(s => s.Data.Length > 0).ToArray();
        }

        /// <summary>The EKC counter file the device reported last (a byte array under "EkcCsv:" + device ID); empty when there is none.</summary>
        public byte[] KmGetLatestEkcCsv(cTargetDevice TargetDevice)
        {
            LoggedInUser();
            return store.Reported<byte[]>(HistoryQuery.Key("EkcCsv", TargetDevice)).LastOrDefault() ?? new byte[0];
        }

        public int GetEkcCsvLen(cTargetDevice TargetDevice)
        {
            return KmGetLatestEkcCsv(TargetDevice).Length;
        }

        /// <summary>As KmGetLatestEkcCsv, under "EkcXml:" + device ID.</summary>
        public byte[] KmGetLatestEkcXml(cTargetDevice TargetDevice)
        {
            LoggedInUser();
            return store.Reported<byte[]>(HistoryQuery.Key("EkcXml", TargetDevice)).LastOrDefault() ?? new byte[0];
        }

        public int GetEkcXmlLen(cTargetDevice TargetDevice)
        {
            return KmGetLatestEkcXml(TargetDevice).Length;
        }
    }
}
