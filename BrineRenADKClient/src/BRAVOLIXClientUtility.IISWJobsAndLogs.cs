/*
 * Wraps the web service calls for device history, IIS-W jobs and core-server logs behind public
 * methods of the client utility. Each method first checks its arguments outside a try block.
 * Inside the try it converts client objects with ConvertToWebIF, calls gWebService, and copies
 * each returned web-interface record into a new client object through SetFromWebIF. Failures
 * inside the try are written by LogController, with the method name and the arguments, and then
 * passed to gExCtrl.ConvertSoapToBRAVOLIX. The short history overloads fill in the full DateTime
 * range, index 0, a count of 1000 and an ascending sort, then delegate to their paged
 * counterparts, so both layers' catch blocks can see the same exception.
 */
using System;
using System.Security.Cryptography;

using BrineRen.ADK.Client.WebServiceIF;
using BrineRen.ADK.Common;

namespace BrineRen.ADK.Client
{
    public partial class BRAVOLIXClientUtility
    {
        /// <summary>
        /// 機器の定期通信の履歴情報を取得する
        /// </summary>
        /// <param name="TargetDevice">対象機器</param>
        /// <param name="DateRange">通信受信日時の絞り込み条件</param>
        /// <param name="StartIndex">先頭レコード番号</param>
        /// <param name="Num">取得レコード数（指定した日時範囲内に存在するレコード数がこの値よりも小さい場合、存在するレコード数を返却する。）</param>
        /// <param name="Sort">結果出力ソート順</param>
        /// <returns>定期通信の履歴情報</returns>
        public clsPeriodicCommHistoryData[] KmGetPeriodicCommHistoryData(
            clsTargetDevice TargetDevice,
            clsDateRange DateRange,
            uint StartIndex,
            uint Num,
            clsPeriodicCommHistorySort[] Sort)
        {
            // The argument checks sit before the try block. BRAVOLIX_ParameterException therefore
            // reaches the caller directly, without being logged and without passing through
            // ConvertSoapToBRAVOLIX.
            if (TargetDevice == null)
            {
                // In this file, ParamException01 is the message for a missing required argument.
                // ParamException02 covers size or length problems, and ParamException04 covers
                // paging bounds.
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException01);
            }

            // Paging bounds are StartIndex 0 to 999999 and Num 0 to 1000, both inclusive.
            // StartIndex 999999 with Num 1000 passes, while StartIndex 1000000 or Num 1001 throws.
            // Num 0 is not rejected here.
            if ((1000000 <= StartIndex) || (1001 <= Num))
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04);
            }

            // Only the conversion loop below assigns a real array here, so this stays null for an
            // empty response and for any failure that reaches the catch.
            clsPeriodicCommHistoryData[] rArray = null;

            try
            {
                // Checks the device's own fields before conversion. Anything this throws is inside
                // the try, so it is logged with the full argument list.
                TargetDevice.CheckInputItemForSet();
                cTargetDevice tmpTargetDevice = (cTargetDevice)TargetDevice.ConvertToWebIF();
                // Despite its name, the variable holds a single cHistoryConditions that bundles
                // the date range, the paging values and the sort order. Every paged method in this
                // file builds its filter through this same helper.
                cHistoryConditions tmpDateRange = ConditionHelper.CreateHistoryConditions(
                                                  DateRange, StartIndex, Num, Sort);
                // The device and the combined conditions are the only inputs the service receives
                // for this query.
                cPeriodicCommHistoryData[] r = gWebService.KmGetPeriodicCommHistoryData(tmpTargetDevice, tmpDateRange);

                // A null response and a zero-length response are treated alike, and the caller
                // gets null rather than an empty array.
                if ((r == null) || (r.Length == 0))
                {
                    return null;
                }

                // One client object is made per web-interface record, in the order the service
                // returned them, so result index i corresponds to r[i].
                rArray = new clsPeriodicCommHistoryData[r.Length];
                for (int i = 0; i < r.Length; i++)
                {
                    rArray[i] = new clsPeriodicCommHistoryData();
                    rArray[i].SetFromWebIF(r[i]);
                }

            }
            catch (Exception Ex)
            {
                // The full argument list is logged, including paging and sort, so the entry shows
                // the exact request that failed.
                LogController.WriteExceptionLogFile(
                "KmGetPeriodicCommHistoryData", Ex, gAdkLoginInfo, TargetDevice, DateRange, StartIndex, Num, Sort);
                // Every exception caught here goes through this conversion, including ones the
                // client code raised inside the try.
                gExCtrl.ConvertSoapToBRAVOLIX(Ex);
            }

            // Holds the converted array, or null if nothing was assigned.
            return rArray;
        }

        /// <summary>
        /// Wiz-Self-Serviceの実行
        /// </summary>
        /// <param name="TargetDevice">対象機器</param>
        /// <returns>JOB ID。0x０００００００の場合、IISJOB未作成。IISWJOB実行可能時間区分マスタ以外の原因で作成失敗した場合は、NULL を返却する</returns>
        public string KmCreateIISWJob(clsTargetDevice TargetDevice)
        {
            // Only the service call assigns JOB_ID, so String.Empty is returned if that assignment
            // never happens.
            string JOB_ID = string.Empty;

            try
            {
                // No null check or CheckInputItemForSet runs before this conversion. A null
                // TargetDevice raises inside the try and goes through the logging and conversion
                // in the catch.
                cTargetDevice tmpTargetDevice = (cTargetDevice)TargetDevice.ConvertToWebIF();
                // This overload maps to the service's KmCreateIISJob. The two- and three-argument
                // overloads map to KmCreateIISJobEX270 and KmCreateIISJobEX282, which take the
                // extra switches.
                JOB_ID = gWebService.KmCreateIISJob(tmpTargetDevice);
            }
            catch (Exception Ex)
            {
                LogController.WriteExceptionLogFile(
                    "KmCreateIISWJob", Ex, gAdkLoginInfo, TargetDevice);
                gExCtrl.ConvertSoapToBRAVOLIX(Ex);
            }

            // The job ID string is returned exactly as the service produced it; the client does
            // not parse or reformat it.
            return JOB_ID;
        }

        /// <summary>
        /// Wiz-Self-Serviceの実行
        /// </summary>
        /// <param name="TargetDevice">対象機器</param>
        /// <param name="DivideModeSW">分割モードのON/OFF</param>
        /// <returns>JOB ID。0x０００００００の場合、IISJOB未作成。IISWJOB実行可能時間区分マスタ以外の原因で作成失敗した場合は、NULL を返却する</returns>
        public string KmCreateIISWJob(clsTargetDevice TargetDevice, bool DivideModeSW)
        {
            string JOB_ID = string.Empty;

            try
            {
                cTargetDevice tmpTargetDevice = (cTargetDevice)TargetDevice.ConvertToWebIF();
                // DivideModeSW is forwarded unchanged, and the client adds no rule about when
                // divide mode may be used.
                JOB_ID = gWebService.KmCreateIISJobEX270(tmpTargetDevice, DivideModeSW);
            }
            catch (Exception Ex)
            {
                LogController.WriteExceptionLogFile(
                    "KmCreateIISWJob", Ex, gAdkLoginInfo, TargetDevice, DivideModeSW);
                gExCtrl.ConvertSoapToBRAVOLIX(Ex);
            }

            // Same return behaviour as the one-argument overload.
            return JOB_ID;
        }

        /// <summary>
        /// Wiz-Self-Serviceの実行
        /// </summary>
        /// <param name="TargetDevice">対象機器</param>
        /// <param name="DivideModeSW">分割モードのON/OFF</param>
        /// <param name="IsRollbackJob">ロールバック機能のON/OFF</param>
        /// <returns>JOB ID。0x０００００００の場合、IISWJOB未作成。IISWJOB実行可能時間区分マスタ以外の原因で作成失敗した場合は、NULL を返却する</returns>
        public string KmCreateIISWJob(clsTargetDevice TargetDevice, bool DivideModeSW, bool IsRollbackJob)
        {
            string JOB_ID = string.Empty;

            try
            {
                cTargetDevice tmpTargetDevice = (cTargetDevice)TargetDevice.ConvertToWebIF();
                // Both switches are forwarded as given, so every combination of divide mode and
                // rollback is left for the service to accept or refuse.
                JOB_ID = gWebService.KmCreateIISJobEX282(tmpTargetDevice, DivideModeSW, IsRollbackJob);
            }
            catch (Exception Ex)
            {
                // Log entries from this overload carry the label KmCreateIISJobEX282 rather than
                // KmCreateIISWJob, so search the log under that name.
                LogController.WriteExceptionLogFile(
                    "KmCreateIISJobEX282", Ex, gAdkLoginInfo, TargetDevice, DivideModeSW, IsRollbackJob);
                gExCtrl.ConvertSoapToBRAVOLIX(Ex);
            }

            return JOB_ID;
        }

        /// <summary>
        /// ロールバック先のバージョンを取得する
        /// </summary>
        /// <param name="TargetDevice">対象機器</param>
        /// <param name="IISWJobId">IIS-W Executeの実行結果</param>
        /// <returns>ロールバック先のバージョン</returns>
        public string KmGetRollbackRomVersion(clsTargetDevice TargetDevice, string IISWJobId)
        {
            // Starts as null; only the service call below assigns it.
            string rVersion = null;

            // A device and a non-empty job ID are both required. An empty string is rejected the
            // same way as null, with ParamException01.
            if (((TargetDevice == null) || string.IsNullOrEmpty(IISWJobId)))
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException01);
            }

            try
            {
                // Runs before the service call, so an invalid device never triggers a version
                // lookup.
                TargetDevice.CheckInputItemForSet();
                cTargetDevice tmpTargetDevice = (cTargetDevice)TargetDevice.ConvertToWebIF();
                // The job ID is passed as given; no hexadecimal format check is made on the client
                // side.
                rVersion = gWebService.KmGetRollbackRomVersion(tmpTargetDevice, IISWJobId);
            }
            catch (Exception Ex)
            {
                LogController.WriteExceptionLogFile(
                    "KmGetRollbackRomVersion", Ex, gAdkLoginInfo, TargetDevice, IISWJobId);
                gExCtrl.ConvertSoapToBRAVOLIX(Ex);
            }

            return rVersion;
        }

        /// <summary>
        /// ロールバック先のバージョンを取得する
        /// </summary>
        /// <param name="TargetDevices">対象機器</param>
        /// <param name="IISWJobIds">IIS-W Executeの実行結果</param>
        /// <returns>ロールバック先のバージョン</returns>
        public string[] KmGetRollbackRomVersion(clsTargetDevice[] TargetDevices, string[] IISWJobIds)
        {
            // Null arrays get ParamException01, the same message as a null single argument. The
            // size checks below use ParamException02.
            if (((TargetDevices == null) || (IISWJobIds == null)))
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException01);
            }

            // Between 1 and 1000 devices are accepted, and the two arrays must pair up one to one.
            // For example, 3 devices with 3 job IDs pass, while 0 devices, 1001 devices, or 3
            // devices with 2 IDs throw.
            if ((1 > TargetDevices.Length || TargetDevices.Length > 1000) || (TargetDevices.Length != IISWJobIds.Length))
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException02);
            }

            // The result is sized to the input, so result index i always belongs to
            // TargetDevices[i] and IISWJobIds[i].
            string[] rVersions = new string[TargetDevices.Length];
            try
            {
                // すべての対象機器の存在チェックを行う。
                for (int i = 0; i < TargetDevices.Length; i++)
                {
                    // A null entry in TargetDevices fails here inside the try and is logged by the
                    // catch, before any service call has been made.
                    TargetDevices[i].CheckInputItemForSet();
                }

                /* すべての対象機器の存在チェックを行った後でロールバック先のバージョン
                 * を取得しに行く。取得後、配列に設定する。
                 * 対象機器の存在チェック後の後でロールバック先のバージョンを取得する
                 * 理由としてはロールバック先のバージョンを取得した後で対象機器の存
                 * 在チェックを行ってもロールバック先のバージョンが無駄になって
                 * しまうため。ロールバックのバージョンを取得する前に対象機器の存在
                 * チェックを行うようにした。
                 */
                for (int i = 0; i < TargetDevices.Length; i++)
                {
                    // Makes one service call per device, in order. If call k throws, slots before
                    // k keep their versions, slots from k onward stay null, and control moves to
                    // the catch.
                    cTargetDevice tmpTargetDevice = (cTargetDevice)TargetDevices[i].ConvertToWebIF();
                    string version = gWebService.KmGetRollbackRomVersion(tmpTargetDevice, IISWJobIds[i]);
                    // A null version from the service stays null at that index, so the returned
                    // array can mix version strings and nulls.
                    if (version == null)
                    {
                        rVersions[i] = null;
                    }
                    else
                    {
                        rVersions[i] = version;
                    }
                }
            }
            catch (Exception Ex)
            {
                // The whole arrays are logged, not the index of the pair that failed.
                LogController.WriteExceptionLogFile(
                    "KmGetRollbackRomVersion", Ex, gAdkLoginInfo, TargetDevices, IISWJobIds);
                gExCtrl.ConvertSoapToBRAVOLIX(Ex);
            }

            // Returned even after a handled failure, with whatever entries were filled before it.
            return rVersions;
        }

        /// <summary>
        /// IISWJOBの実行を中止する
        /// </summary>
        /// <param name="IISWJobID">IIS-CGI2.0のレスポンスに記述されているJOB ID（16 進）</param>
        public void KmCancelIISWJob(string IISWJobID)
        {
            try
            {
                // The single ID is wrapped in a one-element array so that both cancel overloads go
                // through the same array-based service call.
                string[] tmpIISWJobIDs = new string[1];
                tmpIISWJobIDs[0] = IISWJobID;

                // Null or empty IDs are not checked here; what happens to them is up to the
                // service.
                gWebService.KmCancelIISWJob(tmpIISWJobIDs);
            }
            catch (Exception Ex)
            {
                LogController.WriteExceptionLogFile(
                    "KmCancelIISWJob", Ex, gAdkLoginInfo, IISWJobID);
                gExCtrl.ConvertSoapToBRAVOLIX(Ex);
            }
        }

        /// <summary>
        /// IISWJOBの実行を中止する
        /// </summary>
        /// <param name="IISWJobIDs">IIS-CGI2.0のレスポンスに記述されているJOB ID（16 進）</param>
        public void KmCancelIISWJob(string[] IISWJobIDs)
        {
            try
            {
                // The caller's array is passed to the service call without being copied here.
                string[] tmpIISWJobIDs = IISWJobIDs;

                gWebService.KmCancelIISWJob(tmpIISWJobIDs);
            }
            catch (Exception Ex)
            {
                LogController.WriteExceptionLogFile(
                    "KmCancelIISWJob", Ex, gAdkLoginInfo, IISWJobIDs.ToString());
                gExCtrl.ConvertSoapToBRAVOLIX(Ex);
            }
        }

        /// <summary>
        /// IIS-Wの履歴情報を取得する
        /// </summary>
        /// <param name="TargetDevice">対象機器</param>
        /// <returns>IIS-Wの履歴情報</returns>
        public clsIISWHistoryData[] KmGetIISWExecutionHistoryData(clsTargetDevice TargetDevice)
        {
            // Stays null if the paged call returns nothing or fails.
            clsIISWHistoryData[] rArray = null;

            try
            {
                // 全件取得
                clsDateRange tmpDate = new clsDateRange(DateTime.MinValue, DateTime.MaxValue);
                // Requests DateTime.MinValue to DateTime.MaxValue from index 0 with a count of
                // 1000, oldest job creation date first. Only the first 1000 jobs in that order are
                // requested.
                clsIISWHistorySort[] tmpSort = new clsIISWHistorySort[] {
                    new clsIISWHistorySort(enumIISWHistoryField.JOB_CREATE_DATE, enumOrder.Asc) };
                // Parameter exceptions from the paged overload, such as one for a null
                // TargetDevice, are thrown inside this try. They are therefore logged here under
                // this method's name. An exception that leaves the paged overload's own catch is
                // logged a second time here.
                rArray = KmGetIISWExecutionHistoryData(TargetDevice, tmpDate, 0, 1000, tmpSort);

            }
            catch (Exception Ex)
            {
                LogController.WriteExceptionLogFile(
                    "KmGetIISWExecutionHistoryData", Ex, gAdkLoginInfo, TargetDevice);
                gExCtrl.ConvertSoapToBRAVOLIX(Ex);
            }

            return rArray;
        }

        /// <summary>
        /// IIS-Wの履歴情報を取得する
        /// </summary>
        /// <param name="TargetDevice">対象機器</param>
        /// <param name="DateRange">JOBの作成日時範囲</param>
        /// <param name="StartIndex">先頭レコード番号</param>
        /// <param name="Num">取得レコード数（指定した日時範囲内に存在するレコード数がこの値よりも小さい場合、存在するレコード数を返却する）</param>
        /// <param name="Sort">結果出力ソート順</param>
        /// <returns>IIS-Wの履歴情報 拡張情報 4.0</returns>
        public clsIISWHistoryData[] KmGetIISWExecutionHistoryData(
            clsTargetDevice TargetDevice,
            clsDateRange DateRange,
            uint StartIndex,
            uint Num,
            clsIISWHistorySort[] Sort)
        {
            // Same null and paging rules as the periodic communication history: StartIndex below
            // 1000000 and Num at most 1000.
            if (TargetDevice == null)
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException01);
            }

            if ((1000000 <= StartIndex) || (1001 <= Num))
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04);
            }

            clsIISWHistoryData[] rArray = null;

            try
            {
                // Validates the device before the conversion cast, as in the other device-based
                // queries.
                TargetDevice.CheckInputItemForSet();
                cTargetDevice tmpTargetDevice = (cTargetDevice)TargetDevice.ConvertToWebIF();
                cHistoryConditions tmpDateRange = ConditionHelper.CreateHistoryConditions(
                                                  DateRange, StartIndex, Num, Sort);
                // Uses the EX270 service method, whose records are read by the EX270 client class
                // below.
                cIISWHistoryData[] r = gWebService.KmGetIISWExecutionHistoryDataEX270(tmpTargetDevice, tmpDateRange);

                if ((r == null) || (r.Length == 0))
                {
                    // rArray is still null here, so this matches the null return for an empty
                    // result elsewhere.
                    return rArray;
                }

                // The array is created as clsIISWHistoryDataEX270[] but held through the base
                // element type. Because of array covariance, storing any element that is not a
                // clsIISWHistoryDataEX270 would throw ArrayTypeMismatchException. Callers can cast
                // each element to the EX270 type.
                rArray = new clsIISWHistoryDataEX270[r.Length];
                for (int i = 0; i < r.Length; i++)
                {
                    // Each element is an EX270 instance, and the cast below reaches its
                    // SetFromWebIF through the base-typed array.
                    rArray[i] = new clsIISWHistoryDataEX270();
                    ((clsIISWHistoryDataEX270)rArray[i]).SetFromWebIF(r[i]);
                }

            }
            catch (Exception Ex)
            {
                LogController.WriteExceptionLogFile(
                "KmGetIISWExecutionHistoryData", Ex, gAdkLoginInfo, TargetDevice, DateRange, StartIndex, Num, Sort);
                gExCtrl.ConvertSoapToBRAVOLIX(Ex);
            }

            // Null for no records or a handled failure; otherwise an array of EX270 objects.
            return rArray;
        }

        /// <summary>
        /// レプリケーションIIS-W履歴情報を取得する
        /// ADK用
        /// </summary>
        /// <param name="IISWJobID">IIS-CGI2.0のレスポンスに記述されているJOB ID（16 進）</param>
        /// <returns>レプリケーションIIS-W履歴情報</returns>
        public clsIISWHistoryData[] KmGetIISWExecutionHistoryData(string IISWJobID)
        {

            // The job ID is the only filter sent to the service. No device, date range, paging or
            // sort applies to this overload.
            if (String.IsNullOrEmpty(IISWJobID))
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException01);
            }

            // Stays null unless records come back and are converted.
            clsIISWHistoryData[] rArray = null;

            try

            {
                // Calls KmGetIISWExecutionHistoryData2Ex270. The results are converted into
                // clsIISWHistoryDataEX270 exactly as in the device-based overload above.
                cIISWHistoryData[] r = gWebService.KmGetIISWExecutionHistoryData2Ex270(IISWJobID);

                // An empty response returns null here too.
                if ((r == null) || (r.Length == 0))
                {
                    return rArray;
                }

                rArray = new clsIISWHistoryDataEX270[r.Length];
                for (int i = 0; i < r.Length; i++)
                {
                    rArray[i] = new clsIISWHistoryDataEX270();
                    ((clsIISWHistoryDataEX270)rArray[i]).SetFromWebIF(r[i]);
                }

            }
            catch (Exception Ex)
            {
                LogController.WriteExceptionLogFile(
                    "KmGetIISWExecutionHistoryData", Ex, gAdkLoginInfo, IISWJobID);
                gExCtrl.ConvertSoapToBRAVOLIX(Ex);
            }

            return rArray;
        }

        /// <summary>
        /// 通信レポート情報を取得する
        /// </summary>
        /// <param name="TargetDevice">対象機器</param>
        /// <returns>通信レポート情報</returns>
        public clsCommReport[] KmGetCommunicationReport(clsTargetDevice TargetDevice)
        {
            // Stays null if the paged call returns nothing or fails.
            clsCommReport[] rArray = null;

            try
            {
                // 全件取得
                clsDateRange tmpDate = new clsDateRange(DateTime.MinValue, DateTime.MaxValue);
                // Full date range from index 0 with a count of 1000, ordered by StartTime
                // ascending, so only the earliest 1000 reports are requested.
                clsCommReportSort[] tmpSort = new clsCommReportSort[] {
                    new clsCommReportSort(enumCommReportField.StartTime, enumOrder.Asc) };
                // As with the other full-range wrappers, errors from the paged overload are logged
                // again here under this method's name.
                rArray = KmGetCommunicationReport(TargetDevice, tmpDate, 0, 1000, tmpSort);
            }
            catch (Exception Ex)
            {
                LogController.WriteExceptionLogFile(
                    "KmGetCommunicationReport", Ex, gAdkLoginInfo, TargetDevice);
                gExCtrl.ConvertSoapToBRAVOLIX(Ex);
            }

            return rArray;
        }

        /// <summary>
        /// 通信レポート情報を取得する
        /// </summary>
        /// <param name="TargetDevice">対象機器</param>
        /// <param name="DateRange">通信開始日時の絞り込み条件</param>
        /// <param name="StartIndex">先頭レコード番号</param>
        /// <param name="Num">取得レコード数（指定した日時範囲内に存在するレコード数がこの値よりも小さい場合、存在するレコード数を返却する。）</param>
        /// <param name="Sort">結果出力ソート順</param>
        /// <returns>通信レポート情報 拡張情報 4.0</returns>
        public clsCommReport[] KmGetCommunicationReport(
            clsTargetDevice TargetDevice,
            clsDateRange DateRange,
            uint StartIndex,
            uint Num,
            clsCommReportSort[] Sort)
        {
            if (TargetDevice == null)
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException01);
            }

            // StartIndex must be 0 to 999999 and Num 0 to 1000; Num 0 passes.
            if ((1000000 <= StartIndex) || (1001 <= Num))
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04);
            }

            clsCommReport[] rArray = null;

            try
            {
                // The device is checked before conversion, so conversion only sees devices that
                // passed CheckInputItemForSet.
                TargetDevice.CheckInputItemForSet();
                cTargetDevice tmpTargetDevice = (cTargetDevice)TargetDevice.ConvertToWebIF();
                cHistoryConditions tmpDateRange = ConditionHelper.CreateHistoryConditions(
                                                  DateRange, StartIndex, Num, Sort);
                // The device and the combined filter are the whole request.
                cCommReport[] r = gWebService.KmGetCommunicationReport(tmpTargetDevice, tmpDateRange);

                if ((r == null) || (r.Length == 0))
                {
                    return null;
                }

                // Result order follows the service's order, which follows the Sort passed into the
                // conditions.
                rArray = new clsCommReport[r.Length];
                for (int i = 0; i < r.Length; i++)
                {
                    rArray[i] = new clsCommReport();
                    rArray[i].SetFromWebIF(r[i]);
                }

            }
            catch (Exception Ex)
            {
                LogController.WriteExceptionLogFile(
                    "KmGetCommunicationReport", Ex, gAdkLoginInfo, TargetDevice, DateRange, StartIndex, Num, Sort);
                gExCtrl.ConvertSoapToBRAVOLIX(Ex);
            }

            return rArray;
        }

        /// <summary>
        ///  ユニット交換履歴情報を取得する
        /// </summary>
        /// <param name="TargetDevice">対象機器</param>
        /// <returns>ユニット交換履歴情報</returns>
        public clsORUMaintenanceHistoryData[] KmGetORUMaintenanceHistoryData(clsTargetDevice TargetDevice)
        {
            // The device is the only input here; this query takes no date range, paging or sort.
            if (TargetDevice == null)
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException01);
            }

            clsORUMaintenanceHistoryData[] rArray = null;

            try
            {
                TargetDevice.CheckInputItemForSet();
                cTargetDevice tmpTargetDevice = (cTargetDevice)TargetDevice.ConvertToWebIF();
                // The whole history comes back in one call; this overload puts no record cap on
                // it.
                cORUMaintenanceHistoryData[] r = gWebService.KmGetORUMaintenanceHistoryData(tmpTargetDevice);

                // Null or empty both give null to the caller.
                if ((r == null) || (r.Length == 0))
                {
                    return null;
                }

                rArray = new clsORUMaintenanceHistoryData[r.Length];
                for (int i = 0; i < r.Length; i++)
                {
                    rArray[i] = new clsORUMaintenanceHistoryData();
                    rArray[i].SetFromWebIF(r[i]);
                }
            }
            catch (Exception Ex)
            {
                LogController.WriteExceptionLogFile(
                    "KmGetORUMaintenanceHistoryData", Ex, gAdkLoginInfo, TargetDevice);
                gExCtrl.ConvertSoapToBRAVOLIX(Ex);
            }

            return rArray;
        }

        /// <summary>
        /// デバッグログ履歴情報を取得する
        /// </summary>
        /// <param name="TargetDevice">対象機器</param>
        /// <returns>デバッグログ履歴情報</returns>
        public clsDebugLogHistoryData[] KmGetDebugLogHistoryData(clsTargetDevice TargetDevice)
        {
            // Stays null if the paged call returns nothing or fails.
            clsDebugLogHistoryData[] rArray = null;

            try
            {
                // 全件取得
                clsDateRange tmpDate = new clsDateRange(DateTime.MinValue, DateTime.MaxValue);
                // Ascending by StoredStartDateTime over the full date range, first 1000 records
                // from index 0.
                clsDebugLogHistorySort[] tmpSort = new clsDebugLogHistorySort[] {
                    new clsDebugLogHistorySort(enumDebugLogHistoryField.StoredStartDateTime, enumOrder.Asc) };
                // Exceptions leaving the paged overload are logged again here under this method's
                // name.
                rArray = KmGetDebugLogHistoryData(TargetDevice, tmpDate, 0, 1000, tmpSort);
            }
            catch (Exception Ex)
            {
                LogController.WriteExceptionLogFile(
                    "KmGetDebugLogHistoryData", Ex, gAdkLoginInfo, TargetDevice);
                gExCtrl.ConvertSoapToBRAVOLIX(Ex);
            }

            return rArray;
        }

        /// <summary>
        /// デバッグログ履歴情報を取得する
        /// </summary>
        /// <param name="TargetDevice">対象機器</param>
        /// <param name="DateRange">デバッグログ保存日時の絞り込み条件</param>
        /// <param name="StartIndex">先頭レコード番号</param>
        /// <param name="Num">取得レコード数（指定した日時範囲内に存在するレコード数がこの値よりも小さい場合、存在するレコード数を返却する。）</param>
        /// <param name="Sort">結果出力ソート順</param>
        /// <returns>デバッグログ履歴情報</returns>
        public clsDebugLogHistoryData[] KmGetDebugLogHistoryData(
            clsTargetDevice TargetDevice,
            clsDateRange DateRange,
            uint StartIndex,
            uint Num,
            clsDebugLogHistorySort[] Sort)
        {
            if (TargetDevice == null)
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException01);
            }

            // Same bounds as the other paged queries: StartIndex 0 to 999999 and Num 0 to 1000.
            if (((1000000 <= StartIndex) || (1001 <= Num)))
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04);
            }

            clsDebugLogHistoryData[] rArray = null;

            try
            {
                TargetDevice.CheckInputItemForSet();
                cTargetDevice tmpTargetDevice = (cTargetDevice)TargetDevice.ConvertToWebIF();
                cHistoryConditions tmpDateRange = ConditionHelper.CreateHistoryConditions(
                                                  DateRange, StartIndex, Num, Sort);
                // The service is called only after the device check and the conversion have
                // succeeded.
                cDebugLogHistoryData[] r = gWebService.KmGetDebugLogHistoryData(tmpTargetDevice, tmpDateRange);

                if ((r == null) || (r.Length == 0))
                {
                    return null;
                }

                // One client object per returned record, in service order.
                rArray = new clsDebugLogHistoryData[r.Length];
                for (int i = 0; i < r.Length; i++)
                {
                    rArray[i] = new clsDebugLogHistoryData();
                    rArray[i].SetFromWebIF(r[i]);
                }

            }
            catch (Exception Ex)
            {
                LogController.WriteExceptionLogFile(
                    "KmGetDebugLogHistoryData", Ex, gAdkLoginInfo, TargetDevice, DateRange, StartIndex, Num, Sort);
                gExCtrl.ConvertSoapToBRAVOLIX(Ex);
            }

            return rArray;
        }

        /// <summary>
        /// デバッグログ履歴取得（履歴種別対応版）
        /// </summary>
        /// <param name="TargetDevice">対象機器</param>
        /// <param name="enumLogHistoryType">デバッグログ履歴種別</param>
        /// <returns>デバッグログ履歴情報</returns>
        public clsDebugLogHistoryData[] KmGetDebugLogHistoryDataEx(
            clsTargetDevice TargetDevice,
            eDebugLogHistoryType enumLogHistoryType)
        {
            clsDebugLogHistoryData[] rArray = null;

            try
            {
                // 全件取得
                clsDateRange tmpDate = new clsDateRange(DateTime.MinValue, DateTime.MaxValue);
                // Same defaults as KmGetDebugLogHistoryData; the history type is passed straight
                // through to the paged overload.
                clsDebugLogHistorySort[] tmpSort = new clsDebugLogHistorySort[] {
                    new clsDebugLogHistorySort(enumDebugLogHistoryField.StoredStartDateTime, enumOrder.Asc) };
                rArray = KmGetDebugLogHistoryDataEx(TargetDevice, tmpDate, 0, 1000, tmpSort, enumLogHistoryType);
            }
            catch (Exception Ex)
            {
                LogController.WriteExceptionLogFile(
                    "KmGetDebugLogHistoryDataEx", Ex, gAdkLoginInfo, TargetDevice);
                gExCtrl.ConvertSoapToBRAVOLIX(Ex);
            }

            return rArray;
        }

        /// <summary>
        /// デバッグログ履歴取得（履歴種別対応版）
        /// </summary>
        /// <param name="TargetDevice">対象機器</param>
        /// <param name="DateRange">デバッグログ保存日時の絞り込み条件</param>
        /// <param name="StartIndex">先頭レコード番号</param>
        /// <param name="Num">取得レコード数（指定した日時範囲内に存在するレコード数がこの値よりも小さい場合、存在するレコード数を返却する。）</param>
        /// <param name="Sort">結果出力ソート順</param>
        /// <param name="enumLogHistoryType">デバッグログ履歴種別</param>
        /// <returns>デバッグログ履歴情報</returns>
        public clsDebugLogHistoryData[] KmGetDebugLogHistoryDataEx(
            clsTargetDevice TargetDevice,
            clsDateRange DateRange,
            uint StartIndex,
            uint Num,
            clsDebugLogHistorySort[] Sort,
            eDebugLogHistoryType enumLogHistoryType)
        {
            if (TargetDevice == null)
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException01);
            }

            // Same paging limits as the non-Ex version.
            if (((1000000 <= StartIndex) || (1001 <= Num)))
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04);
            }

            clsDebugLogHistoryData[] rArray = null;

            try
            {
                TargetDevice.CheckInputItemForSet();
                cTargetDevice tmpTargetDevice = (cTargetDevice)TargetDevice.ConvertToWebIF();
                cHistoryConditions tmpDateRange = ConditionHelper.CreateHistoryConditions(
                                                  DateRange, StartIndex, Num, Sort);
                // The history type travels as its own argument beside the conditions, not inside
                // cHistoryConditions.
                cDebugLogHistoryData[] r = gWebService.KmGetDebugLogHistoryDataEx(
                                            tmpTargetDevice, tmpDateRange, enumLogHistoryType);

                // Null or empty gives null.
                if ((r == null) || (r.Length == 0))
                {
                    return null;
                }

                rArray = new clsDebugLogHistoryData[r.Length];
                for (int i = 0; i < r.Length; i++)
                {
                    rArray[i] = new clsDebugLogHistoryData();
                    rArray[i].SetFromWebIF(r[i]);
                }
            }
            catch (Exception Ex)
            {
                LogController.WriteExceptionLogFile(
                    "KmGetDebugLogHistoryDataEx", Ex, gAdkLoginInfo, TargetDevice, DateRange, StartIndex, Num, Sort);
                gExCtrl.ConvertSoapToBRAVOLIX(Ex);
            }

            return rArray;
        }

        /// <summary>
        /// デバッグログ通知要求履歴情報を取得する
        /// </summary>
        /// <param name="TargetDevice">対象機器</param>
        /// <returns>デバッグログ通知要求履歴情報</returns>
        public clsDebugLogNotificationHistory[] KmGetCollectDebugLogNotificationHistory(clsTargetDevice TargetDevice)
        {
            clsDebugLogNotificationHistory[] rArray = null;

            try
            {
                // 全件取得
                clsDateRange tmpDate = new clsDateRange(DateTime.MinValue, DateTime.MaxValue);
                // Ascending by NotificationDatetime over the full date range, first 1000 records
                // from index 0.
                clsDebugLogNotificationHistorySort[] tmpSort = new clsDebugLogNotificationHistorySort[] {
                    new clsDebugLogNotificationHistorySort(enumDebugLogNotificationHistoryField.NotificationDatetime, enumOrder.Asc) };
                // Exceptions leaving the paged overload are logged again here under this method's
                // name.
                rArray = KmGetCollectDebugLogNotificationHistory(TargetDevice, tmpDate, 0, 1000, tmpSort);
            }
            catch (Exception Ex)
            {
                LogController.WriteExceptionLogFile(
                    "KmGetCollectDebugLogNotificationHistory", Ex, gAdkLoginInfo, TargetDevice);
                gExCtrl.ConvertSoapToBRAVOLIX(Ex);
            }

            return rArray;
        }

        /// <summary>
        ///  デバッグログ通知要求履歴情報を取得する
        /// </summary>
        /// <param name="TargetDevice">対象機器</param>
        /// <param name="DateRange">通知日時の絞り込み条件</param>
        /// <param name="StartIndex">先頭レコード番号</param>
        /// <param name="Num">取得レコード数（指定した日時範囲内に存在するレコード数がこの値よりも小さい場合、存在するレコード数を返却する。）</param>
        /// <param name="Sort">結果出力ソート順</param>
        /// <returns>デバッグログ通知要求履歴情報</returns>
        public clsDebugLogNotificationHistory[] KmGetCollectDebugLogNotificationHistory(
            clsTargetDevice TargetDevice,
            clsDateRange DateRange,
            uint StartIndex,
            uint Num,
            clsDebugLogNotificationHistorySort[] Sort)
        {
            if (TargetDevice == null)
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException01);
            }

            // StartIndex 0 to 999999 and Num 0 to 1000.
            if ((1000000 <= StartIndex) || (1001 <= Num))
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04);
            }

            clsDebugLogNotificationHistory[] rArray = null;

            try
            {
                TargetDevice.CheckInputItemForSet();
                cTargetDevice tmpTargetDevice = (cTargetDevice)TargetDevice.ConvertToWebIF();
                cHistoryConditions tmpDateRange = ConditionHelper.CreateHistoryConditions(
                                                  DateRange, StartIndex, Num, Sort);
                // The service receives the converted device and the combined date, paging and sort
                // filter.
                cDebugLogNotificationHistory[] r = gWebService.KmGetCollectDebugLogNotificationHistory(
                                                    tmpTargetDevice, tmpDateRange);

                // Null or empty gives null.
                if ((r == null) || (r.Length == 0))
                {
                    return null;
                }

                rArray = new clsDebugLogNotificationHistory[r.Length];
                for (int i = 0; i < r.Length; i++)
                {
                    rArray[i] = new clsDebugLogNotificationHistory();
                    rArray[i].SetFromWebIF(r[i]);
                }
            }
            catch (Exception Ex)
            {
                LogController.WriteExceptionLogFile(
                "KmGetCollectDebugLogNotificationHistory", Ex, gAdkLoginInfo, TargetDevice, DateRange, StartIndex, Num, Sort);
                gExCtrl.ConvertSoapToBRAVOLIX(Ex);
            }

            return rArray;
        }

        /// <summary>
        /// コアサーバー通信ログを取得する
        /// </summary>
        /// <param name="ComServerID">通信サーバーID</param>
        /// <returns>通信ログ</returns>
        public clsCoreCommLog[] KmGetCoreCommLog(string ComServerID)
        {
            clsCoreCommLog[] rArray = null;

            try
            {
                // Full date range from index 0 with a count of 1000. Sort is null, so ordering is
                // left to what CreateHistoryConditions and the service do with a null sort.
                clsDateRange tmpDate = new clsDateRange(DateTime.MinValue, DateTime.MaxValue);
                rArray = KmGetCoreCommLog(ComServerID, tmpDate, 0, 1000, null);
            }
            catch (Exception Ex)
            {
                LogController.WriteExceptionLogFile(
                    "KmGetCoreCommLog", Ex, gAdkLoginInfo, ComServerID);
                gExCtrl.ConvertSoapToBRAVOLIX(Ex);
            }

            return rArray;
        }

        /// <summary>
        /// コアサーバー通信ログを取得する
        /// </summary>
        /// <param name="ComServerID">通信サーバーID</param>
        /// <param name="DateRange">日時範囲</param>
        /// <param name="StartIndex">先頭レコード番号</param>
        /// <param name="Num">取得レコード数（指定した日時範囲内に存在するレコード数がこの値よりも小さい場合、存在するレコード数を返却する。）</param>
        /// <param name="Sort">ソート順</param>
        /// <returns>通信ログ</returns>
        public clsCoreCommLog[] KmGetCoreCommLog(
            string ComServerID,
            clsDateRange DateRange,
            uint StartIndex,
            uint Num,
            clsCoreCommLogSort[] Sort)
        {
            // These core-server methods are keyed by a server ID string instead of a device. A
            // null ID gets ParamException01.
            if (ComServerID == null)
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException01);
            }
            // The ID must be 1 to 15 characters, so both an empty string and a 16-character ID
            // throw ParamException02. StartIndex and Num are not range-checked in this overload.
            if ((ComServerID.Length <= 0) || (15 < ComServerID.Length))
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException02);
            }

            clsCoreCommLog[] rArray = null;

            try
            {
                // No device conversion is needed here; the server ID goes to the service as a
                // plain string.
                cHistoryConditions tmpDateRange = ConditionHelper.CreateHistoryConditions(
                                                  DateRange, StartIndex, Num, Sort);
                cCoreCommLog[] r = gWebService.KmGetCoreCommLog(ComServerID, tmpDateRange);

                // Null or empty gives null.
                if ((r == null) || (r.Length == 0))
                {
                    return null;
                }

                rArray = new clsCoreCommLog[r.Length];
                for (int i = 0; i < r.Length; i++)
                {
                    rArray[i] = new clsCoreCommLog();
                    rArray[i].SetFromWebIF(r[i]);
                }

            }
            catch (Exception Ex)
            {
                LogController.WriteExceptionLogFile(
                    "KmGetCoreCommLog", Ex, gAdkLoginInfo, ComServerID, DateRange, StartIndex, Num, Sort);
                gExCtrl.ConvertSoapToBRAVOLIX(Ex);
            }

            return rArray;
        }

        /// <summary>
        /// コアサーバー通信ログを手動削除する
        /// </summary>
        /// <param name="ComServerID">通信サーバーID</param>
        /// <returns>削除件数。引数が不正な場合、0</returns>
        public uint KmDeleteCoreCommLog(string ComServerID)
        {
            uint rCount = 0;

            try
            {
                // Passes DateTime.MaxValue as StartDate, the largest value a DateTime can hold.
                rCount = KmDeleteCoreCommLog(ComServerID, DateTime.MaxValue);
            }
            catch (Exception Ex)
            {
                LogController.WriteExceptionLogFile(
                    "KmDeleteCoreCommLog", Ex, gAdkLoginInfo, ComServerID);
                gExCtrl.ConvertSoapToBRAVOLIX(Ex);
            }

            // 0 when nothing was assigned, the same value the summary gives for invalid arguments.
            return rCount;
        }

        /// <summary>
        /// コアサーバー通信ログを手動削除する
        /// </summary>
        /// <param name="ComServerID">通信サーバーID</param>
        /// <param name="StartDate">削除開始日時</param>
        /// <returns>削除件数。引数が不正な場合、0</returns>
        public uint KmDeleteCoreCommLog(string ComServerID, DateTime StartDate)
        {
            if (ComServerID == null)
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException01);
            }
            // The same 1 to 15 character rule as KmGetCoreCommLog, written as less than 1 instead
            // of at most 0. A 16-character ID throws ParamException02.
            if ((ComServerID.Length < 1) || (15 < ComServerID.Length))
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException02);
            }

            uint rCount = 0;

            try
            {
                // The count comes entirely from the service; the client does no counting of its
                // own.
                rCount = gWebService.KmDeleteCoreCommLog(ComServerID, StartDate);
            }
            catch (Exception Ex)
            {
                LogController.WriteExceptionLogFile(
                    "KmDeleteCoreCommLog", Ex, gAdkLoginInfo, ComServerID, StartDate);
                gExCtrl.ConvertSoapToBRAVOLIX(Ex);
            }

            return rCount;
        }

        /// <summary>
        /// コアサーバー情報ファイル情報を取得する
        /// </summary>
        /// <param name="ComServerID">通信サーバーID</param>
        /// <param name="TargetInfo">取得対象</param>
        /// <returns>情報ファイル情報</returns>
        public clsIniInfo[] KmGetCoreInfoIni(string ComServerID, enumComIniType TargetInfo)
        {
            if (ComServerID == null)
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException01);
            }
            // Same 1 to 15 character rule as the other core-server methods.
            if ((ComServerID.Length <= 0) || (15 < ComServerID.Length))
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException02);
            }

            clsIniInfo[] rArray = null;

            try
            {
                // The client enum is cast to the service's eComIniType by its underlying numeric
                // value, so each member of the two enums must keep the same value.
                cIniInfo[] r = gWebService.KmGetCoreInfoIni(ComServerID, (eComIniType)TargetInfo);

                // Here a null response is an error. BRAVOLIX_DatabaseException is thrown inside
                // the try, so it is logged and converted like a service failure. An empty array is
                // not an error and yields an empty result.
                if (r == null)
                {
                    throw new BRAVOLIX_DatabaseException(Properties.Resources.DatabaseException05);
                }

                // Records are converted one for one, in service order.
                rArray = new clsIniInfo[r.Length];
                for (int i = 0; i < r.Length; i++)
                {
                    rArray[i] = new clsIniInfo();
                    rArray[i].SetFromWebIF(r[i]);
                }

            }
            catch (Exception Ex)
            {
                LogController.WriteExceptionLogFile(
                    "KmGetCoreInfoIni", Ex, gAdkLoginInfo, ComServerID, TargetInfo);
                gExCtrl.ConvertSoapToBRAVOLIX(Ex);
            }

            return rArray;
        }

        /// <summary>
        /// データ要求
        /// </summary>
        /// <param name="TargetDevice">対象機器</param>
        /// <param name="Commands">パス指定の配列</param>
        /// <returns>データ要求ID（通信ログに一致）。対象機器が存在しない場合、NULL を返却する</returns>
        public string KmReqDeviceData(clsTargetDevice TargetDevice, string[] Commands)
        {
            string[] rArray = null;

            try
            {
                // The single device is wrapped in a one-element array so that the multi-device
                // KmReqDeviceData overload does the work.
                clsTargetDevice[] tmpTargetDevice = new clsTargetDevice[1];
                tmpTargetDevice[0] = TargetDevice;

                // Commands are packed into a clsBlockCommand tagged enumStoreTable.RegularTable.
                // This overload gives callers no way to pick another table.
                clsBlockCommand tmpBlockList = new clsBlockCommand(Commands, enumStoreTable.RegularTable);
                rArray = KmReqDeviceData(tmpTargetDevice, tmpBlockList);

                // A null result from the array overload becomes BRAVOLIX_DatabaseException inside
                // the try, so it gets the same logging and conversion as a service error.
                if (rArray == null)
                {
                    throw new BRAVOLIX_DatabaseException(Properties.Resources.DatabaseException03);
                }
            }
            catch (Exception Ex)
            {
                LogController.WriteExceptionLogFile(
                    "KmReqDeviceData", Ex, gAdkLoginInfo, TargetDevice, Commands);
                gExCtrl.ConvertSoapToBRAVOLIX(Ex);
            }

            // Only one device was sent, so its request ID is the first element of the returned
            // array.
            return rArray[0];
        }

    }
}
