using System;
using System.Collections.Generic;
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
    /// here. The stand-in has no bulk form of the device thresholds or device-office-SE links.
    /// </summary>
    public partial class WebService
    {
        private static readonly string[] BulkSEColumns = { "SEID", "SEName", "SEKana", "SupportPersonPhone", "SupportPersonEmail" };

        private static string[] BulkSERow(cSEInfo se)
        {
            return new[] { se.ID, se.Name, se.Kana, se.Person?.Phone, se.Person?.Email };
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

        private static void RequireBulkSE(eBulkType type)
        {
            if (type != eBulkType.SEInfo)
            {
                throw new StandInFault(FaultKind.Server, "The stand-in has no bulk form of " + type + ".");
            }
        }

        public int KmCreateBulkExportJobEx2100(eBulkType BulkType, cConditions Conditions, object[] Options)
        {
            LoggedInUser();
            RequireBulkSE(BulkType);
            cSEInfo[] rows = Page(Select(store.Table<cSEInfo>().Values, Conditions.Search, Conditions.Sorts, SEDispField), Conditions.StartIndex, Conditions.Num);
            var csv = new StringBuilder();
            foreach (string[] row in new[] { BulkSEColumns }.Concat(rows.Select(BulkSERow)))
            {
                csv.Append(string.Join(",", row.Select(CsvField))).Append("\r\n");
            }
            return NewBulkJob(BulkType, eFileDirectionType.Export, rows.Length, Encoding.UTF8.GetBytes(csv.ToString()));
        }

        public int KmCreateBulkImportJob(eBulkType BulkType, byte[] ImportData)
        {
            string userID = LoggedInUser();
            RequireBulkSE(BulkType);
            string[][] rows = Encoding.UTF8.GetString(ImportData).TrimStart('\uFEFF')
                .Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries).Select(CsvRow).ToArray();
            int id = NewBulkJob(BulkType, eFileDirectionType.Import, Math.Max(rows.Length - 1, 0), null);
            cBulkRWInfo info = store.Table<BulkJob>()[id.ToString()].Info;
            info.DoneCount = 0;
            if (rows.Length == 0 || !rows[0].SequenceEqual(BulkSEColumns))
            {
                return FailBulkJob(id, info, eBulkErrorType.HeaderValicationError, 1, 1);
            }
            Dictionary<string, cSEInfo> ses = store.Table<cSEInfo>();
            for (int r = 1; r < rows.Length; r++)
            {
                string[] row = rows[r];
                if (row.Length != BulkSEColumns.Length)
                {
                    return FailBulkJob(id, info, eBulkErrorType.DataValidationError, r + 1, Math.Min(row.Length, BulkSEColumns.Length) + 1);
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
