using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using BrineRen.ADK.Client.WebServiceIF;

namespace BravolixWebService
{
    /// <summary>A bulk job: its progress and, for an export, the file it made.</summary>
    public class BulkJob
    {
        public cBulkRWInfo Info;
        public byte[] Data;
    }

    /// <summary>
    /// Bulk export and import of SE information (the SEs in the table of cSEInfo) as a UTF-8 CSV
    /// file: a header row of BulkSEColumns, then one row per SE. The stand-in runs a bulk job at
    /// once, so its progress is final when the job is created. An import updates existing SEs
    /// and stops at the first row it cannot take, which the progress names. The export searches
    /// and sorts by enumSEDispField; the Options the ADK requires for SEInfo are not needed
    /// here. The device types take the same form with a header row of BulkDeviceColumns and one
    /// row per registered device (searched and sorted by enumDeviceDispField, as the device
    /// display list is): its offices and SE, the thresholds of its parts watching jobs, or its
    /// PdM score limits; an import updates those.
    /// </summary>
    public partial class WebService
    {
        private static readonly string[] BulkSEColumns = { "SEID", "SEName", "SEKana", "SupportPersonPhone", "SupportPersonEmail" };

        /// <summary>
        /// The header rows of the device types. A cell of several values holds them split by ';',
        /// each "ItemNo:Value" (parts thresholds) or "PdMPartsCode:Threshold1:Threshold2".
        /// </summary>
        private static readonly Dictionary<eBulkType, string[]> BulkDeviceColumns = new Dictionary<eBulkType, string[]>
        {
            { eBulkType.DeviceOficeSE, new[] { "DeviceID", "ServiceOfficeID", "SalesOfficeID", "SEID" } },
            { eBulkType.Device_PartsMaintenanceThreshold, new[] { "DeviceID", "PartsThresholds" } },
            { eBulkType.DevicePdMScoreThreshold, new[] { "DeviceID", "PdMScoreLimits" } },
        };

        private static string[] BulkSERow(cSEInfo se)
        {
            return new[] { se.ID, se.Name, se.Kana, se.Person?.Phone, se.Person?.Email };
        }

        private string[] BulkDeviceRow(eBulkType type, cDeviceInfo device)
        {
            switch (type)
            {
                case eBulkType.DeviceOficeSE:
                    return new[] { device.ID, device.ServiceOffice?.ID, device.SalesOffice?.ID, device.SE?.ID };
                case eBulkType.Device_PartsMaintenanceThreshold:
                    return new[] { device.ID, string.Join(";", PartsThresholds(device.ID).Select(t => t.ItemNo + ":" + t.Value)) };
                default:
                    cPdMScoreWatchingLimitDataInfo[] limits = KmGetPdMScoreWatchingLimitDataList(new cTargetDevice { DeviceID = device.ID });
                    return new[] { device.ID, string.Join(";", (limits ?? new cPdMScoreWatchingLimitDataInfo[0]).Select(l =>
                        l.PdMPartsCode + ":" + l.Threshold1.ToString("R", CultureInfo.InvariantCulture) + ":" + l.Threshold2.ToString("R", CultureInfo.InvariantCulture))) };
            }
        }

        /// <summary>The thresholds of the device's parts watching jobs.</summary>
        private cCounterThreshold[] PartsThresholds(string deviceID)
        {
            return store.Table<cPartsWatchingJobInfo>().Values.Where(j => j.DeviceID == deviceID)
                .SelectMany(j => j.Thresholds ?? new cCounterThreshold[0]).ToArray();
        }

        /// <summary>The SE fields by the index of enumSEDispField.</summary>
        private static object SEDispField(cSEInfo se, int field)
        {
            switch (field)
            {
                case 1: return se.ID;
                case 2: return se.Name;
                case 3: return se.Kana;
                case 4: return se.Office?.ID;
                case 7: return se.RegisterDate;
                case 13: return se.Person?.Phone;
                case 15: return se.Person?.Email;
                default: return null;
            }
        }

        private int NewBulkJob(eBulkType type, eFileDirectionType direction, int rows, byte[] data)
        {
            // Bulk job IDs are numbers: the counter of the empty prefix.
            int id = int.Parse(store.NewId(""));
            store.Table<BulkJob>()[id.ToString()] = new BulkJob
            {
                Info = new cBulkRWInfo { BulkType = type, FileDirectionType = direction, Status = eBulkStatus.Succeeded, JobCount = rows, DoneCount = rows },
                Data = data,
            };
            return id;
        }

        private BulkJob FindBulkJob(int JobID)
        {
            if (!store.Table<BulkJob>().TryGetValue(JobID.ToString(), out BulkJob job))
            {
                throw new StandInFault(FaultKind.BRAVOLIX_ParameterException, "No bulk job " + JobID + ".");
            }
            return job;
        }

        /// <summary>The header row of a bulk type.</summary>
        private static string[] BulkColumns(eBulkType type)
        {
            if (type == eBulkType.SEInfo)
            {
                return BulkSEColumns;
            }
            if (!BulkDeviceColumns.TryGetValue(type, out string[] columns))
            {
                throw new StandInFault(FaultKind.Server, "The stand-in has no bulk form of " + type + ".");
            }
            return columns;
        }

        public int KmCreateBulkExportJobEx2100(eBulkType BulkType, cConditions Conditions, object[] Options)
        {
            LoggedInUser();
            string[] columns = BulkColumns(BulkType);
            string[][] rows = BulkType == eBulkType.SEInfo
                ? Page(Select(store.Table<cSEInfo>().Values, Conditions.Search, Conditions.Sorts, SEDispField), Conditions.StartIndex, Conditions.Num).Select(BulkSERow).ToArray()
                : KmGetDeviceDispInfoEX2103(Conditions, null).Data.Select(d => BulkDeviceRow(BulkType, store.Table<cDeviceInfo>()[d.ID])).ToArray();
            var csv = new StringBuilder();
            foreach (string[] row in new[] { columns }.Concat(rows))
            {
                csv.Append(string.Join(",", row.Select(CsvField))).Append("\r\n");
            }
            return NewBulkJob(BulkType, eFileDirectionType.Export, rows.Length, Encoding.UTF8.GetBytes(csv.ToString()));
        }

        public int KmCreateBulkImportJob(eBulkType BulkType, byte[] ImportData)
        {
            string userID = LoggedInUser();
            string[] columns = BulkColumns(BulkType);
            string[][] rows = Encoding.UTF8.GetString(ImportData).TrimStart('\uFEFF')
                .Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries).Select(CsvRow).ToArray();
            int id = NewBulkJob(BulkType, eFileDirectionType.Import, Math.Max(rows.Length - 1, 0), null);
            cBulkRWInfo info = store.Table<BulkJob>()[id.ToString()].Info;
            info.DoneCount = 0;
            if (rows.Length == 0 || !rows[0].SequenceEqual(columns))
            {
                return FailBulkJob(id, info, eBulkErrorType.HeaderValicationError, 1, 1);
            }
            Dictionary<string, cSEInfo> ses = store.Table<cSEInfo>();
            for (int r = 1; r < rows.Length; r++)
            {
                string[] row = rows[r];
                if (row.Length != columns.Length)
                {
                    return FailBulkJob(id, info, eBulkErrorType.DataValidationError, r + 1, Math.Min(row.Length, columns.Length) + 1);
                }
                if (BulkType != eBulkType.SEInfo)
                {
                    eBulkErrorType error = ImportBulkDeviceRow(BulkType, row, userID, out int column);
                    if (error != eBulkErrorType.None)
                    {
                        return FailBulkJob(id, info, error, r + 1, column);
                    }
                    info.DoneCount++;
                    continue;
                }
                if (!ses.TryGetValue(row[0], out cSEInfo se))
                {
                    return FailBulkJob(id, info, eBulkErrorType.ImportError, r + 1, 1);
                }
                se.Name = row[1];
                se.Kana = row[2];
                se.Person = se.Person ?? new cSupportPersonInfo();
                se.Person.Phone = row[3];
                se.Person.Email = row[4];
                se.UpdateDate = DateTime.Now;
                se.UpdateUserID = userID;
                info.DoneCount++;
            }
            return id;
        }

        /// <summary>
        /// Takes a row of a device type; returns None, or why the row cannot be taken and (in
        /// column) where, changing nothing then.
        /// </summary>
        private eBulkErrorType ImportBulkDeviceRow(eBulkType type, string[] row, string userID, out int column)
        {
            column = 1;
            if (!store.Table<cDeviceInfo>().TryGetValue(row[0], out cDeviceInfo device))
            {
                return eBulkErrorType.ImportError;
            }
            column = 2;
            string[][] items = row[1].Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries).Select(i => i.Split(':')).ToArray();
            switch (type)
            {
                case eBulkType.DeviceOficeSE:
                    var offices = new cOfficeInfo[3];
                    for (; column <= 3; column++)
                    {
                        if (row[column - 1] != "" && !store.Table<cOfficeInfo>().TryGetValue(row[column - 1], out offices[column - 1]))
                        {
                            return eBulkErrorType.ImportError;
                        }
                    }
                    if (row[3] != "" && !store.Table<cSEInfo>().ContainsKey(row[3]))
                    {
                        return eBulkErrorType.ImportError;
                    }
                    device.ServiceOffice = offices[1] == null ? null : new cOfficeID { ID = offices[1].ID, Type = offices[1].Type };
                    device.SalesOffice = offices[2] == null ? null : new cOfficeID { ID = offices[2].ID, Type = offices[2].Type };
                    device.SE = row[3] == "" ? null : new cSEID { ID = row[3] };
                    Stamp(device, "Update", userID);
                    break;
                case eBulkType.Device_PartsMaintenanceThreshold:
                    cCounterThreshold[] thresholds = PartsThresholds(device.ID);
                    var values = new Dictionary<int, int>();
                    foreach (string[] item in items)
                    {
                        if (item.Length != 2 || !int.TryParse(item[0], out int no) || !int.TryParse(item[1], out int value))
                        {
                            return eBulkErrorType.DataValidationError;
                        }
                        if (!thresholds.Any(t => t.ItemNo == no))
                        {
                            return eBulkErrorType.ImportError;
                        }
                        values[no] = value;
                    }
                    foreach (cCounterThreshold threshold in thresholds.Where(t => values.ContainsKey(t.ItemNo)))
                    {
                        threshold.Value = values[threshold.ItemNo];
                    }
                    break;
                default:
                    var limits = new List<cPdMScoreWatchingLimitDataInfo>();
                    foreach (string[] item in items)
                    {
                        if (item.Length != 3 || item[0] == ""
                            || !double.TryParse(item[1], NumberStyles.Float, CultureInfo.InvariantCulture, out double threshold1)
                            || !double.TryParse(item[2], NumberStyles.Float, CultureInfo.InvariantCulture, out double threshold2))
                        {
                            return eBulkErrorType.DataValidationError;
                        }
                        limits.Add(new cPdMScoreWatchingLimitDataInfo { PdMPartsCode = item[0], Threshold1 = threshold1, Threshold2 = threshold2 });
                    }
                    if (limits.Count > 0)
                    {
                        KmCreatePdMScoreWatchingLimitData(new cTargetDevice { DeviceID = device.ID }, limits.ToArray());
                    }
                    break;
            }
            return eBulkErrorType.None;
        }

        private static int FailBulkJob(int id, cBulkRWInfo info, eBulkErrorType error, int row, int column)
        {
            info.Status = eBulkStatus.Failed;
            info.ErrorType = error;
            info.ErrorRow = row;
            info.ErrorColumn = column;
            return id;
        }

        public cBulkRWInfo KmGetBulkProgress(int JobID)
        {
            LoggedInUser();
            return FindBulkJob(JobID).Info;
        }

        public byte[] KmGetBulkExportData(int JobID)
        {
            LoggedInUser();
            BulkJob job = FindBulkJob(JobID);
            if (job.Data == null)
            {
                throw new StandInFault(FaultKind.BRAVOLIX_ParameterException, "The bulk job " + JobID + " is no export.");
            }
            return job.Data;
        }

        /// <summary>A CSV field: quoted when it holds a comma or quote.</summary>
        private static string CsvField(string value)
        {
            value = value ?? "";
            return value.IndexOfAny(new[] { ',', '"' }) < 0 ? value : "\"" + value.Replace("\"", "\"\"") + "\"";
        }

        private static string[] CsvRow(string line)
        {
            var fields = new List<string>();
            var field = new StringBuilder();
            bool quoted = false;
            for (int i = 0; i < line.Length; i++)
            {
                char c = line[i];
                if (quoted && c == '"' && i + 1 < line.Length && line[i + 1] == '"') { field.Append('"'); i++; }
                else if (c == '"') quoted = !quoted;
                else if (c == ',' && !quoted) { fields.Add(field.ToString()); field.Clear(); }
                else field.Append(c);
            }
            fields.Add(field.ToString());
            return fields.ToArray();
        }
    }
}
