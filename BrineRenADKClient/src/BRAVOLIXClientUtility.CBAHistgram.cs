/*
 * Wraps web-service calls that read histogram, counter, network-error, paper-size, paper-kind,
 * service-mode, job-log and kernel-log data for single devices, device batches or whole offices.
 * The methods that reach the service convert the client argument with ConvertToWebIF, call the
 * shared gWebService, and copy each returned item into a new client object through SetFromWebIF.
 * History reads build a cHistoryConditions with ConditionHelper.CreateHistoryConditions from a
 * date range, a start index, a row count and an optional sort. Failures inside each try are logged
 * with LogController.WriteExceptionLogFile, together with gAdkLoginInfo and the call's arguments,
 * and then passed to gExCtrl.ConvertSoapToBRAVOLIX. Short overloads fill in a full date range,
 * start 0 and 1000 rows, then delegate to their longer forms.
 */
using System;
using System.Linq;
using System.Web;
using BrineRen.ADK.Client.WebServiceIF;
// BRAVOLIX_ADKCommon.dll
using BrineRen.ADK.Common;
using BrineRen.ADK.Client;

namespace BrineRen.ADK.Client
{
	public partial class BRAVOLIXClientUtility
	{
        /// <summary>
        /// 指定したオフィスに該当する全デバイスのヒストグラム・カウンタ情報を取得する
        /// </summary>
        /// <param name="TargetOfficeID">取得対象のオフィスID</param>
        /// <returns>取得されたヒストグラム・カウンタ情報</returns>
        public clsCBAHistgramInfoDevice[] KmGetPastCBAHistgramOffice(
            clsOfficeID TargetOfficeID)
        {
            // Stays null unless the delegated call completes. If ConvertSoapToBRAVOLIX returns
            // rather than throws, null is what the caller receives.
            clsCBAHistgramInfoDevice[] retInfo = null;

            try
            {
                // DateTime.MinValue through DateTime.MaxValue spans every representable timestamp,
                // so this range filters out no history.
                clsDateRange targetRange = new clsDateRange(DateTime.MinValue, DateTime.MaxValue);
                // Delegates to the five-argument overload with start index 0, a page of 1000 rows
                // and null as the last argument. Any exception it raises, including argument
                // errors, is caught by this method's catch below.
                retInfo = KmGetPastCBAHistgramOffice(TargetOfficeID, targetRange, 0, 1000, null);
            }
            catch (Exception ex)
            {
                // Records this method's name, the login info and the office ID, so the failed
                // request can be matched to its input.
                LogController.WriteExceptionLogFile("KmGetPastCBAHistgramOffice", ex, gAdkLoginInfo, TargetOfficeID);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
            return retInfo;
        }

        /// <summary>
        /// 指定したデバイスの最新のカウンタ情報を取得する
        /// </summary>
        /// <param name="TargetDevices">取得対象のデバイス</param>
        /// <returns>取得されたカウンタ情報</returns>
        public clsCBAHistgramInfo[] KmGetLatestCBAHistgram(
            clsTargetDevice[] TargetDevices)
        {
            // These argument checks sit before the try, so their BRAVOLIX_ParameterException
            // reaches the caller directly, without logging and without ConvertSoapToBRAVOLIX.
            if (TargetDevices == null)
            {
                throw (new BRAVOLIX_ParameterException(Properties.Resources.ParamException01));
            }
            // Accepts 1 to 1000 devices. An empty array or one with 1001 entries throws
            // ParamException02 before any service call is made.
            if (TargetDevices.Length < 1 || TargetDevices.Length > 1000)
            {
                throw (new BRAVOLIX_ParameterException(Properties.Resources.ParamException02));
            }

            // Preallocated with one slot per input device, so result index i always belongs to
            // TargetDevices[i], whatever the service returns.
            clsCBAHistgramInfo[] retInfo = new clsCBAHistgramInfo[TargetDevices.Length];

            try
            {
                // Every device is checked before any request is sent. A single invalid entry
                // therefore stops the whole batch before any web-service traffic takes place.
                for (int i = 0; i < TargetDevices.Length; i++)
                {
                    TargetDevices[i].CheckInputItemForSet();
                }

                // Issues one sequential service call per device, so three devices mean three round
                // trips. Nothing is batched on the wire.
                for (int i = 0; i < TargetDevices.Length; i++)
                {
                    cTargetDevice wkTargetDevice = (cTargetDevice)TargetDevices[i].ConvertToWebIF();

                    cCBAHistgramInfo histgram = gWebService.KmGetLatestCBAHistgram(wkTargetDevice);

                    // A device with no data keeps a null slot instead of being removed, which
                    // keeps the result aligned with the input.
                    if (histgram == null)
                    {
                        retInfo[i] = null;
                    }
                    else
                    {
                        retInfo[i] = new clsCBAHistgramInfo();

                        retInfo[i].SetFromWebIF(histgram);
                    }
                }
            }
            catch (Exception ex)
            {
                // If a call fails partway through the loop, the earlier slots are already filled
                // and the later ones are still null. Whether the caller sees that partial array
                // depends on ConvertSoapToBRAVOLIX.
                LogController.WriteExceptionLogFile("KmGetLatestCBAHistgram", ex, gAdkLoginInfo, TargetDevices);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return retInfo;
        }

        /// <summary>
        /// 指定したデバイスの最新のカウンタ情報を取得する
        /// </summary>
        /// <param name="TargetDevice">取得対象のデバイス</param>
        /// <returns>取得されたカウンタ情報</returns>
        public clsCBAHistgramInfo KmGetLatestCBAHistgram(
            clsTargetDevice TargetDevice)
        {
            clsCBAHistgramInfo[] retInfo = null;

            try
            {
                // Wraps the one device in a one-element array and reuses the batch overload, so
                // the batch's 1-to-1000 length rule is met by construction.
                clsTargetDevice[] wkDevice = new clsTargetDevice[1];
                wkDevice[0] = TargetDevice;

                retInfo = this.KmGetLatestCBAHistgram(wkDevice);
            }
            catch (Exception ex)
            {
                LogController.WriteExceptionLogFile("KmGetLatestCBAHistgram", ex, gAdkLoginInfo, TargetDevice);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            // The batch result has exactly one slot. It holds null when the service returned
            // nothing for this device.
            return retInfo[0];
        }

        /// <summary>
        /// 指定したオフィスに該当するデバイスの最新ヒストグラム情報を取得する
        /// </summary>
        /// <param name="TargetOffice">取得対象の情報が格納されているオフィス</param>
        /// <returns>ヒストグラム・カウンタ情報</returns>
        public clsCBAHistgramInfoDevice[] KmGetLatestCBAHistgramOffice(
            clsOfficeID TargetOffice)
        {
            // A null office is rejected before the try, so this error is not logged here.
            if (TargetOffice == null)
            {
                throw (new BRAVOLIX_ParameterException(Properties.Resources.ParamException01));
            }

            clsCBAHistgramInfoDevice[] retInfo = null;

            try
            {
                // Validates the office's fields before conversion, so bad input fails here and
                // never reaches the service.
                TargetOffice.CheckInputItemForSet();

                cOfficeID wkOfficeID = (cOfficeID)TargetOffice.ConvertToWebIF();

                cCBAHistgramInfoDevice[] histgram = this.gWebService.KmGetLatestCBAHistgramOffice(wkOfficeID);

                // A null reply leaves retInfo null, while an empty reply yields an empty array.
                // Unlike the history methods below, empty is not turned into null here.
                if (histgram != null)
                {
                    retInfo = new clsCBAHistgramInfoDevice[histgram.Length];

                    for (int i = 0; i < histgram.Length; i++)
                    {
                        // Each returned entry gets its own client object, and the service's order
                        // is kept.
                        retInfo[i] = new clsCBAHistgramInfoDevice();

                        retInfo[i].SetFromWebIF(histgram[i]);
                    }
                }
            }
            catch (Exception ex)
            {
                LogController.WriteExceptionLogFile("KmGetLatestCBAHistgramOffice", ex, gAdkLoginInfo, TargetOffice);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return retInfo;
        }

        /// <summary>
        /// 指定したデバイスの最新のヒストグラム情報を取得する
        /// </summary>
        /// <param name="TargetDevice">取得対象のデバイス</param>
        /// <returns>取得されたカウンタ情報</returns>
        public clsCBAHistgramRawdata KmGetLatestCBAHistgramData(
            clsTargetDevice TargetDevice)
        {
            // Starts as null, which is also the value returned when the service reports no raw
            // data.
            clsCBAHistgramRawdata retInfo = null;

            try
            {
                // This method runs no null check and no CheckInputItemForSet. The device goes
                // straight to ConvertToWebIF, and anything that throws there is handled by the
                // catch below.
                cTargetDevice wkTargetDevice = (cTargetDevice)TargetDevice.ConvertToWebIF();

                cCBAHistgramRawdata histgram = this.gWebService.KmGetLatestCBAHistgramData(wkTargetDevice);

                // A null reply means no data for the device, and null is returned.
                if (histgram != null)
                {
                    retInfo = new clsCBAHistgramRawdata();
                    retInfo.SetFromWebIF(histgram);
                }
            }
            catch (Exception ex)
            {
                LogController.WriteExceptionLogFile("KmGetLatestCBAHistgram", ex, gAdkLoginInfo, TargetDevice);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return retInfo;
        }

        /// <summary>
        /// 指定したオフィスに該当するデバイスの最新ヒストグラム情報を取得する
        /// </summary>
        /// <param name="TargetOffice">取得対象の情報が格納されているオフィス</param>
        /// <returns>ヒストグラム情報</returns>
        public clsCBAHistgramRawdataDevice[] KmGetLatestCBAHistgramDataOffice(
            clsOfficeID TargetOffice)
        {
            if (TargetOffice == null)
            {
                throw (new BRAVOLIX_ParameterException(Properties.Resources.ParamException01));
            }

            // Mirrors KmGetLatestCBAHistgramOffice but carries raw histogram data per device
            // instead of counter summaries.
            clsCBAHistgramRawdataDevice[] retInfo = null;

            try
            {
                TargetOffice.CheckInputItemForSet();

                cOfficeID wkOfficeID = (cOfficeID)TargetOffice.ConvertToWebIF();

                cCBAHistgramRawdataDevice[] histgram = this.gWebService.KmGetLatestCBAHistgramDataOffice(wkOfficeID);

                // As in the counter variant, a null reply gives null and an empty reply gives an
                // empty array.
                if (histgram != null)
                {
                    retInfo = new clsCBAHistgramRawdataDevice[histgram.Length];

                    for (int i = 0; i < histgram.Length; i++)
                    {
                        retInfo[i] = new clsCBAHistgramRawdataDevice();

                        retInfo[i].SetFromWebIF(histgram[i]);
                    }
                }
            }
            catch (Exception ex)
            {
                LogController.WriteExceptionLogFile("KmGetLatestCBAHistgramDataOffice", ex, gAdkLoginInfo, TargetOffice);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return retInfo;
        }

        /// <summary>
        /// 指定したデバイスに該当する全デバイスのヒストグラム・カウンタ情報を取得する
        /// </summary>
        /// <param name="TargetDevice">取得対象のデバイス</param>
        /// <returns>取得されたヒストグラム・カウンタ情報</returns>
        public clsCBAHistgramRawdata[] KmGetPastCBAHistgramData(
           clsTargetDevice TargetDevice)
        {
            clsCBAHistgramRawdata[] retInfo = null;

            try
            {
                // Reads the first page only: up to 1000 rows from index 0 across all dates. Rows
                // beyond that need the four-argument overload with a larger StartIndex.
                clsDateRange targetRange = new clsDateRange(DateTime.MinValue, DateTime.MaxValue);
                // Argument errors from the overload are thrown inside this try, so they are logged
                // and converted here rather than reaching the caller directly.
                retInfo = KmGetPastCBAHistgramData(TargetDevice, targetRange, 0, 1000);
            }
            catch (Exception ex)
            {
                LogController.WriteExceptionLogFile("KmGetPastCBAHistgram", ex, gAdkLoginInfo, TargetDevice);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
            return retInfo;
        }

        /// <summary>
        /// 指定したデバイスに該当する全デバイスのヒストグラム・カウンタ情報を取得する
        /// </summary>
        /// <param name="TargetDevice">取得対象のデバイス</param>
        /// <param name="DateRange">対象となる履歴の日時範囲</param>
        /// <param name="StartIndex">読み取り開始位置</param>
        /// <param name="Num">読込行数</param>
        /// <returns>取得されたヒストグラム・カウンタ情報</returns>
        public clsCBAHistgramRawdata[] KmGetPastCBAHistgramData(
           clsTargetDevice TargetDevice,
           clsDateRange DateRange,
           UInt32 StartIndex,
           UInt32 Num)
        {
            if (TargetDevice == null)
            {
                throw (new BRAVOLIX_ParameterException(Properties.Resources.ParamException01));
            }
            // StartIndex may be 0 to 999999 and Num 0 to 1000. For example, StartIndex 1000000 or
            // Num 1001 throws ParamException04, while Num 0 passes this check.
            if (StartIndex > 999999 || Num > 1000)
            {
                throw (new BRAVOLIX_ParameterException(Properties.Resources.ParamException04));
            }

            clsCBAHistgramRawdata[] retInfo = null;

            try
            {
                // Device fields are validated before conversion, so malformed input is reported
                // before the service call.
                TargetDevice.CheckInputItemForSet();

                cTargetDevice wkTargetDevice = (cTargetDevice)TargetDevice.ConvertToWebIF();

                // No sort order is supplied for this history type, and the date range is passed
                // exactly as the caller gave it.
                cHistoryConditions conds = ConditionHelper.CreateHistoryConditions(DateRange, StartIndex, Num, null);

                cCBAHistgramRawdata[] histgram = this.gWebService.KmGetPastCBAHistgramData(wkTargetDevice, conds);
                // Both a null and an empty reply become null, so on success this method never
                // returns an empty array; callers only need to test for null.
                if (histgram == null || histgram.Length == 0)
                {
                    return null;
                }

                // Sized to the reply, so the number of returned rows is at most what the service
                // sent for this page.
                retInfo = new clsCBAHistgramRawdata[histgram.Length];

                for (int i = 0; i < histgram.Length; i++)
                {
                    retInfo[i] = new clsCBAHistgramRawdata();

                    retInfo[i].SetFromWebIF(histgram[i]);
                }
            }
            catch (Exception ex)
            {
                // Logs every argument, including the paging values, so the exact failing page can
                // be reproduced.
                LogController.WriteExceptionLogFile("KmGetPastCBAHistgramData", ex, gAdkLoginInfo, TargetDevice, DateRange, StartIndex, Num);

                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
            return retInfo;
        }


        /// <summary>
        /// 指定したオフィスに該当する全デバイスのヒストグラム・カウンタ情報を取得する
        /// </summary>
        /// <param name="TargetOfficeID">取得対象のオフィスID</param>
        /// <param name="DateRange">対象となる履歴の日時範囲</param>
        /// <param name="StartIndex">読み取り開始位置</param>
        /// <param name="Num">読込行数</param>
        /// <returns>取得されたヒストグラム・カウンタ情報</returns>
        public clsCBAHistgramRawdataDevice[] KmGetPastCBAHistgramDataOffice(
           clsOfficeID TargetOfficeID,
           clsDateRange DateRange,
           UInt32 StartIndex,
           UInt32 Num)
        {
            if (TargetOfficeID == null)
            {
                throw (new BRAVOLIX_ParameterException(Properties.Resources.ParamException01));
            }
            // Same paging limits as the device form: StartIndex up to 999999 and Num up to 1000.
            if (StartIndex > 999999 || Num > 1000)
            {
                throw (new BRAVOLIX_ParameterException(Properties.Resources.ParamException04));
            }

            clsCBAHistgramRawdataDevice[] retInfo = null;

            try
            {
                // The office ID is validated first, and its web-interface form is what the service
                // receives.
                TargetOfficeID.CheckInputItemForSet();

                cOfficeID wkTargetOffice = (cOfficeID)TargetOfficeID.ConvertToWebIF();

                cHistoryConditions conds = ConditionHelper.CreateHistoryConditions(DateRange, StartIndex, Num, null);

                cCBAHistgramRawdataDevice[] histgram = this.gWebService.KmGetPastCBAHistgramDataOffice(wkTargetOffice, conds);

                // As with the device form, a missing or empty reply is reported as null, never as
                // an empty array.
                if (histgram == null || histgram.Length == 0)
                {
                    return null;
                }

                retInfo = new clsCBAHistgramRawdataDevice[histgram.Length];

                for (int i = 0; i < histgram.Length; i++)
                {
                    // Each entry is a per-device raw-data record built from the matching reply
                    // element, in the order the service returned them.
                    retInfo[i] = new clsCBAHistgramRawdataDevice();

                    retInfo[i].SetFromWebIF(histgram[i]);
                }
            }
            catch (Exception ex)
            {
                LogController.WriteExceptionLogFile("KmGetPastCBAHistgramDataOffice", ex, gAdkLoginInfo, TargetOfficeID, DateRange, StartIndex, Num);

                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
            return retInfo;
        }

        /// <summary>
        /// 指定したオフィスに該当する全デバイスのヒストグラム・カウンタ情報を取得する
        /// </summary>
        /// <param name="TargetOfficeID">取得対象のオフィスID</param>
        /// <returns>取得されたヒストグラム・カウンタ情報</returns>
        public clsCBAHistgramRawdataDevice[] KmGetPastCBAHistgramDataOffice(
            clsOfficeID TargetOfficeID)
        {
            clsCBAHistgramRawdataDevice[] retInfo = null;

            try
            {
                // Covers all dates and asks for the first 1000 rows from index 0 through the
                // four-argument overload.
                clsDateRange targetRange = new clsDateRange(DateTime.MinValue, DateTime.MaxValue);
                retInfo = KmGetPastCBAHistgramDataOffice(TargetOfficeID, targetRange, 0, 1000);
            }
            catch (Exception ex)
            {
                // Only the office ID is logged here; the paging values are fixed in this wrapper.
                LogController.WriteExceptionLogFile("KmGetPastCBAHistgramDataOffice", ex, gAdkLoginInfo, TargetOfficeID);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
            return retInfo;
        }




        /// <summary>
        /// <EN>Obtains the counter information of all the devices belonging to the specified device.</EN>
        /// <JA>指定したデバイスに該当する全デバイスのNetwork Errorカウンタ情報を取得します。</JA>
        /// </summary>
        /// <param name="TargetDevice"><EN>The device to obtain. Specify the object of the class clsTargetDevice.</EN>
        /// <JA>取得対象のデバイス。clsTargetDeviceクラスのオブジェクトを指定します。</JA></param>
        /// <returns><EN>Counter information acquired.</EN>
        /// <JA>取得されたNetwork Errorカウンタ情報。</JA></returns>
        public clsNetworkErrorXmlCounterRawdata[] KmGetPastNetworkErrorXmlCounter(
            clsTargetDevice TargetDevice)
        {
            clsNetworkErrorXmlCounterRawdata[] retInfo = null;

            try
            {
                // Full date range, start 0 and 1000 rows, passed to the four-argument
                // network-error overload below.
                clsDateRange targetRange = new clsDateRange(DateTime.MinValue, DateTime.MaxValue);
                retInfo = KmGetPastNetworkErrorXmlCounter(TargetDevice, targetRange, 0, 1000);
            }
            catch (Exception ex)
            {
                LogController.WriteExceptionLogFile("KmGetPastNetworkErrorXmlCounter", ex, gAdkLoginInfo, TargetDevice);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
            return retInfo;
        }


        /// <summary>
        /// <EN>Obtains the counter information of all the devices belonging to the specified device.</EN>
        /// <JA>指定したデバイスに該当する全デバイスのNetwork Errorカウンタ情報を取得します。</JA>
        /// </summary>
        /// <param name="TargetDevice"><EN>The device to obtain. Specify the object of the class clsTargetDevice.</EN>
        /// <JA>取得対象のデバイス。clsTargetDeviceクラスのオブジェクトを指定します。</JA></param>
        /// <param name="DateRange"><EN>Date range of the history target. Specify the object of the class clsDateRange.</EN>
        /// <JA>対象となる履歴の日時範囲。clsDateRangeクラスのオブジェクトを指定します。</JA></param>
        /// <param name="StartIndex"><EN>Lead position of the read history (starting from zero).</EN>
        /// <JA>読取り開始履歴位置（0開始）。</JA></param>
        /// <param name="Num"><EN>Number of history lines to acquire. The maximum value is defined in the class BRAVOLIXClientUtility (BRAVOLIX_MAX_TAREGET_DEVICE_COLLECTION_READ_LINES).</EN>
        /// <JA>読込行数。BRAVOLIX_MAX_TAREGET_DEVICE_COLLETION_READ_LINESに最大値が規定されています。</JA></param>
        /// <returns><EN>Counter information acquired.</EN>
        /// <JA>取得されたNetwork Errorカウンタ情報。</JA></returns>
        public clsNetworkErrorXmlCounterRawdata[] KmGetPastNetworkErrorXmlCounter(
           clsTargetDevice TargetDevice,
           clsDateRange DateRange,
           uint StartIndex,
           uint Num)
        {
            if (TargetDevice == null)
            {
                throw (new BRAVOLIX_ParameterException(Properties.Resources.ParamException01));
            }
            // Rejects StartIndex above 999999 or Num above 1000 before the try, so this exception
            // is not logged.
            if (StartIndex > 999999 || Num > 1000)
            {
                throw (new BRAVOLIX_ParameterException(Properties.Resources.ParamException04));
            }

            clsNetworkErrorXmlCounterRawdata[] retInfo = null;

            try
            {
                // Checks the device's fields before any conversion or request.
                TargetDevice.CheckInputItemForSet();

                cTargetDevice wkTargetDevice = (cTargetDevice)TargetDevice.ConvertToWebIF();

                // No sort is passed. Only the date range and paging shape this query.
                cHistoryConditions conds = ConditionHelper.CreateHistoryConditions(DateRange, StartIndex, Num, null);

                cNetworkErrorXmlCounterRawdata[] counter = this.gWebService.KmGetPastNetworkErrorXmlCounter(wkTargetDevice, conds);
                // A null or zero-length reply is returned as null.
                if (counter == null || counter.Length == 0)
                {
                    return null;
                }

                retInfo = new clsNetworkErrorXmlCounterRawdata[counter.Length];

                for (int i = 0; i < counter.Length; i++)
                {
                    retInfo[i] = new clsNetworkErrorXmlCounterRawdata();

                    retInfo[i].SetFromWebIF(counter[i]);
                }
            }
            catch (Exception ex)
            {
                LogController.WriteExceptionLogFile("KmGetPastNetworkErrorXmlCounter", ex, gAdkLoginInfo, TargetDevice, DateRange, StartIndex, Num);

                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
            return retInfo;
        }


        /// <summary>
        /// <EN>Obtains the Network Error counter information (latest) of the specified device.</EN>
        /// <JA>指定したデバイスに該当するデバイスのNetwork Errorカウンタ情報を取得する（最新)</JA>
        /// </summary>
        /// <param name="TargetDevice"><EN>The device to obtain. Specify the object of the class clsTargetDevice.</EN>
        /// <JA>鯛チうデバイス。clsTargetDeviceクラスのオブジェクトを指定します</JA></param>
        /// <returns><EN>Counter information acquired.</EN>
        /// <JA>取得されたNetwork Errorカウンタ情報。</JA></returns>
        public clsNetworkErrorXmlCounterRawdata KmGetLatestNetworkErrorXmlCounter(
            clsTargetDevice TargetDevice)
        {
            clsNetworkErrorXmlCounterRawdata RetData = null;

            try
            {
                // As in KmGetLatestCBAHistgramData, no null or field check runs before conversion;
                // a failure here goes to the catch.
                cTargetDevice wkTargetDevice = (cTargetDevice)TargetDevice.ConvertToWebIF();

                cNetworkErrorXmlCounterRawdata retCounter =
                    this.gWebService.KmGetLatestNetworkErrorXmlCounter(wkTargetDevice);

                // Null from the service becomes null for the caller; otherwise one client object
                // is filled from the reply.
                if (retCounter != null)
                {
                    RetData = new clsNetworkErrorXmlCounterRawdata();
                    RetData.SetFromWebIF(retCounter);
                }
            }
            catch (Exception ex)
            {
                LogController.WriteExceptionLogFile("KmGetLatestNetworkErrorXmlCounter", ex, gAdkLoginInfo, TargetDevice);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return RetData;
        }

        /// <summary>
        /// 指定したデバイスの最新の用紙サイズカウンタ情報を取得する
        /// </summary>
        /// <param name="TargetDevice">取得対象のデバイス</param>
        /// <param name="PaperSizeColor">用紙種サイズカウンタのカラー判別</param>
        /// <returns>取得されたカウンタ情報</returns>
        public clsCounterInfo KmGetLatestPaperSizeCounter(clsTargetDevice TargetDevice, enumPaperSizeColor PaperSizeColor)
        {
            // This single-device form checks for null itself before wrapping the device for the
            // batch overload.
            if (TargetDevice == null)
            {
                throw (new BRAVOLIX_ParameterException(Properties.Resources.ParamException01));
            }

            clsCounterInfo[] retInfo = null;

            try
            {
                // Reuses the batch overload with a one-element array, which also applies its
                // per-device check.
                clsTargetDevice[] wkDevice = new clsTargetDevice[1];
                wkDevice[0] = TargetDevice;

                retInfo = this.KmGetLatestPaperSizeCounter(wkDevice, PaperSizeColor);
            }
            catch (Exception ex)
            {
                LogController.WriteExceptionLogFile("KmGetLatestPaperSizeCounter", ex, gAdkLoginInfo, TargetDevice, PaperSizeColor);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            // Returns the only slot, which is null when the service had no paper-size counter for
            // the device.
            return retInfo[0];
        }

        /// <summary>
        /// 指定したデバイスの最新の用紙サイズカウンタ情報を取得する
        /// </summary>
        /// <param name="TargetDevices">取得対象のデバイス</param>
        /// <param name="PaperSizeColor">用紙種サイズカウンタのカラー判別</param>
        /// <returns>取得されたカウンタ情報</returns>
        public clsCounterInfo[] KmGetLatestPaperSizeCounter(
            clsTargetDevice[] TargetDevices, enumPaperSizeColor PaperSizeColor)
        {
            if (TargetDevices == null)
            {
                throw (new BRAVOLIX_ParameterException(Properties.Resources.ParamException01));
            }
            // Same 1-to-1000 batch size rule as KmGetLatestCBAHistgram.
            if (TargetDevices.Length < 1 || TargetDevices.Length > 1000)
            {
                throw (new BRAVOLIX_ParameterException(Properties.Resources.ParamException02));
            }

            clsCounterInfo[] retInfo = new clsCounterInfo[TargetDevices.Length];

            try
            {
                // All devices are validated first, so an invalid entry stops the batch before any
                // request is sent.
                for (int i = 0; i < TargetDevices.Length; i++)
                {
                    TargetDevices[i].CheckInputItemForSet();
                }

                for (int i = 0; i < TargetDevices.Length; i++)
                {
                    cTargetDevice wkTargetDevice = (cTargetDevice)TargetDevices[i].ConvertToWebIF();

                    // The cast maps by underlying integer value, so each enumPaperSizeColor member
                    // must carry the same number as its ePaperSizeColor counterpart.
                    cCounterInfo counter =
                        this.gWebService.KmGetLatestPaperSizeCounter(
                            wkTargetDevice, (ePaperSizeColor)PaperSizeColor);

                    // A missing counter stays null at its index, keeping results aligned with
                    // TargetDevices.
                    if (counter == null)
                    {
                        retInfo[i] = null;
                    }
                    else
                    {
                        retInfo[i] = new clsCounterInfo();

                        retInfo[i].SetFromWebIF(counter);
                    }
                }
            }
            catch (Exception ex)
            {
                // The logged arguments include the colour selector, so failures can be told apart
                // per colour mode.
                LogController.WriteExceptionLogFile("KmGetLatestPaperSizeCounter", ex, gAdkLoginInfo, TargetDevices, PaperSizeColor);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return retInfo;
        }

        /// <summary>
        /// 指定したデバイスに該当するデバイスの用紙サイズカウンタ情報を取得する（履歴）
        /// </summary>
        /// <param name="TargetDevice">取得対象のデバイス</param>
        /// <param name="PaperSizeColor">用紙種サイズカウンタのカラー判別</param>
        /// <param name="DateRange">対象となる履歴の日時範囲</param>
        /// <param name="StartIndex">読取り開始履歴位置（0開始）</param>
        /// <param name="Num">読込行数</param>
        /// <param name="Sort">ソート順位と向き</param>
        /// <returns>取得されたカウンタ情報</returns>
        public clsCounterInfo[] KmGetPastPaperSizeCounter(clsTargetDevice TargetDevice, enumPaperSizeColor PaperSizeColor,
            clsDateRange DateRange = null, uint StartIndex = 0, uint Num = 1000,
            clsCounterInfoSort[] Sort = null)
        {
            // DateRange defaults to null and is passed unchanged to CreateHistoryConditions. The
            // defaults StartIndex 0 and Num 1000 are the largest first page the check below
            // allows.
            if (TargetDevice == null)
            {
                throw (new BRAVOLIX_ParameterException(Properties.Resources.ParamException01));
            }
            if (StartIndex > 999999 || Num > 1000)
            {
                throw (new BRAVOLIX_ParameterException(Properties.Resources.ParamException04));
            }

            clsCounterInfo[] retInfo = null;

            try
            {
                TargetDevice.CheckInputItemForSet();
                cTargetDevice wkTargetDevice = (cTargetDevice)TargetDevice.ConvertToWebIF();
                // The caller's Sort array is forwarded as given, including null. This and the
                // paper-kind history are the only methods here that pass a sort.
                cHistoryConditions conds = ConditionHelper.CreateHistoryConditions(DateRange, StartIndex, Num, Sort);
 
                // Uses the same integer-value enum cast as the latest paper-size counter.
                cCounterInfo[] counters = this.gWebService.KmGetPastPaperSizeCounter(wkTargetDevice, (ePaperSizeColor)PaperSizeColor, conds);
                // A null or empty reply becomes null, matching the other history reads.
                if (counters == null || counters.Length == 0)
                {
                    return null;
                }

                retInfo = new clsCounterInfo[counters.Length];

                for (int i = 0; i < counters.Length; i++)
                {
                    retInfo[i] = new clsCounterInfo();
                    retInfo[i].SetFromWebIF(counters[i]);
                }
            }
            catch (Exception ex)
            {
                // Logs the sort array with the rest of the arguments, because it shapes the query.
                LogController.WriteExceptionLogFile("KmGetPastPaperSizeCounter", ex, gAdkLoginInfo, 
                    TargetDevice, PaperSizeColor, DateRange, StartIndex, Num, Sort);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
            return retInfo;
        }

        /// <summary>
        /// 指定したデバイスの最新の用紙種サイズカウンタ情報を取得する
        /// </summary>
        /// <param name="TargetDevice">取得対象のデバイス</param>
        /// <returns>取得されたカウンタ情報</returns>
        public clsCounterInfo KmGetLatestPaperKindCounter(clsTargetDevice TargetDevice)
        {
            // Null is rejected here, before the device is wrapped in an array for the batch
            // overload.
            if (TargetDevice == null)
            {
                throw (new BRAVOLIX_ParameterException(Properties.Resources.ParamException01));
            }

            clsCounterInfo[] retInfo = null;

            try
            {
                clsTargetDevice[] wkDevice = new clsTargetDevice[1];
                wkDevice[0] = TargetDevice;

                retInfo = this.KmGetLatestPaperKindCounter(wkDevice);
            }
            catch (Exception ex)
            {
                LogController.WriteExceptionLogFile("KmGetLatestPaperKindCounter", ex, gAdkLoginInfo, TargetDevice);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            // The batch result always has one slot here, which is null if the service returned no
            // counter.
            return retInfo[0];
        }

        /// <summary>
        /// 指定したデバイスの最新の用紙種サイズカウンタ情報を取得する
        /// </summary>
        /// <param name="TargetDevices">取得対象のデバイス</param>
        /// <returns>取得されたカウンタ情報</returns>
        public clsCounterInfo[] KmGetLatestPaperKindCounter(clsTargetDevice[] TargetDevices)
        {
            if (TargetDevices == null)
            {
                throw (new BRAVOLIX_ParameterException(Properties.Resources.ParamException01));
            }
            // An empty array or more than 1000 devices throws ParamException02 outside the try.
            if (TargetDevices.Length < 1 || TargetDevices.Length > 1000)
            {
                throw (new BRAVOLIX_ParameterException(Properties.Resources.ParamException02));
            }

            clsCounterInfo[] retInfo = new clsCounterInfo[TargetDevices.Length];

            try
            {
                // The validation pass runs over every device before the request pass, so no
                // partial calls happen on invalid input.
                for (int i = 0; i < TargetDevices.Length; i++)
                {
                    TargetDevices[i].CheckInputItemForSet();
                }

                for (int i = 0; i < TargetDevices.Length; i++)
                {
                    cTargetDevice wkTargetDevice = (cTargetDevice)TargetDevices[i].ConvertToWebIF();

                    cCounterInfo counter =
                        this.gWebService.KmGetLatestPaperKindCounter(wkTargetDevice);

                    // A null counter keeps a null slot so output positions match the input array.
                    if (counter == null)
                    {
                        retInfo[i] = null;
                    }
                    else
                    {
                        retInfo[i] = new clsCounterInfo();

                        retInfo[i].SetFromWebIF(counter);
                    }
                }
            }
            catch (Exception ex)
            {
                LogController.WriteExceptionLogFile("KmGetLatestPaperKindCounter", ex, gAdkLoginInfo, TargetDevices);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return retInfo;
        }

        /// <summary>
        /// 指定したデバイスに該当するデバイスの用紙種サイズカウンタ情報を取得する（履歴）
        /// </summary>
        /// <param name="TargetDevice">取得対象のデバイス</param>
        /// <param name="DateRange">対象となる履歴の日時範囲</param>
        /// <param name="StartIndex">読取り開始履歴位置（0開始）</param>
        /// <param name="Num">読込行数</param>
        /// <param name="Sort">ソート順位と向き</param>
        /// <returns>取得されたカウンタ情報</returns>
        public clsCounterInfo[] KmGetPastPaperKindCounter(clsTargetDevice TargetDevice, 
            clsDateRange DateRange = null, uint StartIndex = 0, uint Num = 1000,
            clsCounterInfoSort[] Sort = null)
        {
            // Same argument rules as the paper-size history: the device must not be null,
            // StartIndex at most 999999 and Num at most 1000.
            if (TargetDevice == null)
            {
                throw (new BRAVOLIX_ParameterException(Properties.Resources.ParamException01));
            }
            if (StartIndex > 999999 || Num > 1000)
            {
                throw (new BRAVOLIX_ParameterException(Properties.Resources.ParamException04));
            }

            clsCounterInfo[] retInfo = null;
            
            try
            {
                TargetDevice.CheckInputItemForSet();

                cTargetDevice wkTargetDevice = (cTargetDevice)TargetDevice.ConvertToWebIF();

                // Sort is forwarded to the history conditions exactly as supplied.
                cHistoryConditions conds = ConditionHelper.CreateHistoryConditions(DateRange, StartIndex, Num, Sort);

                cCounterInfo[] counters = this.gWebService.KmGetPastPaperKindCounter(wkTargetDevice, conds);
                // Empty and missing replies both return null from inside the try.
                if (counters == null || counters.Length == 0)
                {
                    return null;
                }

                retInfo = new clsCounterInfo[counters.Length];

                for (int i = 0; i < counters.Length; i++)
                {
                    retInfo[i] = new clsCounterInfo();
                    retInfo[i].SetFromWebIF(counters[i]);
                }
            }
            catch (Exception ex)
            {
                LogController.WriteExceptionLogFile("KmGetPastPaperKindCounter", ex, gAdkLoginInfo, TargetDevice, DateRange, StartIndex, Num, Sort);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
            return retInfo;
        }

        /// <summary>
        /// 指定したデバイスに該当するデバイスのサービスモード履歴を取得する(全件)
        /// </summary>
        /// <param name="Device">I/F全般情報</param>
        /// <param name="ServiceModeType">取得するサービスモード種別</param>
        /// <returns>サービスモード履歴</returns>
        public clsServiceModeHistoryData[] KmGetServiceModeHistory(clsTargetDevice Device, enumServiceModeHistoryType ServiceModeType)
        {
            clsServiceModeHistoryData[] retInfo = null;

            try
            {
                // Full date range from index 0 for 1000 rows: a single page, not every stored
                // entry when more than 1000 exist.
                clsDateRange targetRange = new clsDateRange(DateTime.MinValue, DateTime.MaxValue);
                // Argument errors from the overload, such as a null Device, arise inside this try
                // and are logged and converted here.
                retInfo = KmGetServiceModeHistory(Device, ServiceModeType, targetRange, 0, 1000);
            }
            catch (Exception ex)
            {
                // Only the device is logged here, not the service-mode type.
                LogController.WriteExceptionLogFile("KmGetServiceModeHistory", ex, gAdkLoginInfo, Device);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
            return retInfo;
        }

        /// <summary>
        /// 指定したデバイスに該当するデバイスのサービスモード履歴を取得する
        /// </summary>
        /// <param name="Device">I/F全般情報</param>
        /// <param name="ServiceModeType">取得するサービスモード種別</param>
        /// <param name="DateRange">対象となる履歴の日時範囲.</param>
        /// <param name="StartIndex">読取り開始履歴位置(0開始)</param>
        /// <param name="Num">読込行数</param>
        /// <returns>サービスモード履歴</returns>
        public clsServiceModeHistoryData[] KmGetServiceModeHistory(clsTargetDevice Device, enumServiceModeHistoryType ServiceModeType,
           clsDateRange DateRange, uint StartIndex, uint Num)
        {
            if (Device == null)
            {
                throw (new BRAVOLIX_ParameterException(Properties.Resources.ParamException01));
            }
            // Paging limits are checked outside the try, so violations are thrown without logging.
            if (StartIndex > 999999 || Num > 1000)
            {
                throw (new BRAVOLIX_ParameterException(Properties.Resources.ParamException04));
            }

            clsServiceModeHistoryData[] retInfo = null;

            try
            {
                Device.CheckInputItemForSet();

                cTargetDevice wkDevice = (cTargetDevice)Device.ConvertToWebIF();
                cHistoryConditions conds = ConditionHelper.CreateHistoryConditions(DateRange, StartIndex, Num, null);

                // The service-mode type is cast by underlying integer value, so
                // enumServiceModeHistoryType and eServiceModeHistoryType must share numbering.
                cServiceModeHistoryData[] histgram = this.gWebService.KmGetServiceModeHistory(wkDevice, (eServiceModeHistoryType)ServiceModeType, conds);
                // A null or zero-length reply is returned as null.
                if (histgram == null || histgram.Length == 0)
                {
                    return null;
                }

                retInfo = new clsServiceModeHistoryData[histgram.Length];

                for (int i = 0; i < histgram.Length; i++)
                {
                    // One client record is built per returned history row, in reply order.
                    retInfo[i] = new clsServiceModeHistoryData();
                    retInfo[i].SetFromWebIF(histgram[i]);
                }
            }
            catch (Exception ex)
            {
                LogController.WriteExceptionLogFile("KmGetServiceModeHistory", ex, gAdkLoginInfo, 
                    Device, ServiceModeType, DateRange, StartIndex, Num);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
            return retInfo;
        }

        /// <summary>
        /// 指定したデバイスに該当するデバイスのジョブログ履歴を取得する(全件)
        /// </summary>
        /// <param name="Device">取得対象のデバイス</param>
        /// <returns>ジョブログ履歴</returns>
        public clsJobLogHistoryData[] KmGetJobLogHistoryData(clsTargetDevice Device)
        {
            clsJobLogHistoryData[] retInfo = null;

            try
            {
                // Requests all dates, starting at index 0 and capped at 1000 rows.
                clsDateRange targetRange = new clsDateRange(DateTime.MinValue, DateTime.MaxValue);
                retInfo = KmGetJobLogHistoryData(Device, targetRange, 0, 1000);
            }
            catch (Exception ex)
            {
                LogController.WriteExceptionLogFile("KmGetJobLogHistoryData", ex, gAdkLoginInfo, Device);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
            return retInfo;
        }

        /// <summary>
        /// 指定したデバイスに該当するデバイスのジョブログ履歴を取得する
        /// </summary>
        /// <param name="Device">取得対象のデバイス</param>
        /// <param name="DateRange">対象となる履歴の日時範囲.</param>
        /// <param name="StartIndex">読取り開始履歴位置(0開始)</param>
        /// <param name="Num">読込行数</param>
        /// <returns>ジョブログ履歴</returns>
        public clsJobLogHistoryData[] KmGetJobLogHistoryData(clsTargetDevice Device, clsDateRange DateRange, uint StartIndex, uint Num)
        {
            if (Device == null)
            {
                throw (new BRAVOLIX_ParameterException(Properties.Resources.ParamException01));
            }
            // StartIndex above 999999 or Num above 1000 throws ParamException04 before the try.
            if (StartIndex > 999999 || Num > 1000)
            {
                throw (new BRAVOLIX_ParameterException(Properties.Resources.ParamException04));
            }

            clsJobLogHistoryData[] retInfo = null;

            try
            {
                Device.CheckInputItemForSet();

                cTargetDevice wkDevice = (cTargetDevice)Device.ConvertToWebIF();
                // No sort is supplied. Date range and paging alone select the job-log rows.
                cHistoryConditions conds = ConditionHelper.CreateHistoryConditions(DateRange, StartIndex, Num, null);

                cJobLogHistoryData[] histgram = this.gWebService.KmGetJobLogHistoryData(wkDevice, conds);
                // A missing or empty job-log reply is returned as null.
                if (histgram == null || histgram.Length == 0)
                {
                    return null;
                }

                retInfo = new clsJobLogHistoryData[histgram.Length];

                for (int i = 0; i < histgram.Length; i++)
                {
                    retInfo[i] = new clsJobLogHistoryData();
                    retInfo[i].SetFromWebIF(histgram[i]);
                }
            }
            catch (Exception ex)
            {
                // Logs the device and all paging arguments for the failed request.
                LogController.WriteExceptionLogFile("KmGetJobLogHistoryData", ex, gAdkLoginInfo,
                    Device, DateRange, StartIndex, Num);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
            return retInfo;
        }
        /// <summary>
        /// 指定したデバイスに該当するデバイスのカーネルログ履歴を取得する(全件)
        /// </summary>
        /// <param name="Device">取得対象のデバイス</param>
        /// <returns>カーネルログ履歴</returns>
        public clsKernelLogHistoryData[] KmGetKernelLogHistoryData(clsTargetDevice Device)
        {
            clsKernelLogHistoryData[] retInfo = null;

            try
            {
                // The range spans every timestamp, so the date filter excludes nothing.
                clsDateRange targetRange = new clsDateRange(DateTime.MinValue, DateTime.MaxValue);
                // Delegates to the two-argument overload with only the device and the date range.
                // Unlike the other wrappers, it passes no start index or row count.
                retInfo = KmGetKernelLogHistoryData(Device, targetRange);
            }
            catch (Exception ex)
            {
                LogController.WriteExceptionLogFile("KmGetKernelLogHistoryData", ex, gAdkLoginInfo, Device);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
            return retInfo;
        }
    }
}
