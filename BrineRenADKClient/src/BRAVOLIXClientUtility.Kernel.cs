/*
 * Exposes the service's counter and history queries to client code: each public method checks its
 * arguments, converts client objects into web-service types, calls one operation on gWebService,
 * and turns each returned element back into a client object with SetFromWebIF. Short overloads fix
 * a whole-history date range, StartIndex 0 and Num 1000 and forward to a longer overload.
 * Single-device "latest" overloads wrap the device in a one-element array and forward to the array
 * overload. Checks placed before a try throw BRAVOLIX_ParameterException directly, while any
 * failure inside a try is logged with gAdkLoginInfo and the call's arguments, then handed to
 * gExCtrl.ConvertSoapToBRAVOLIX. Paged history queries return null, not an empty array, when
 * nothing is found.
 */
namespace BrineRen.ADK.Client
{
    using System;
    using System.Web.Services.Protocols;
    using BrineRen.ADK.Client.Properties;
    using BrineRen.ADK.Client.WebServiceIF;
    using BrineRen.ADK.Common;
    
    /// <summary>
    /// メンテナンスサポートサービス参照クラス
    /// </summary>
    public partial class BRAVOLIXClientUtility
    {
        #region Kernel - カウンター情報
        /// <summary>
        /// カバレッジカウンター情報を取得します。
        /// </summary>
        public clsCoverageCounterInfo[] KmGetPastCoverageCounter(clsTargetDevice TargetDevice)
        {
            // The forwarded overload also returns null when the service reports zero rows, so
            // callers see null for an empty history.
            clsCoverageCounterInfo[] result = null;
            try
            {
                // DateTime.MinValue to DateTime.MaxValue spans every representable timestamp, so
                // the whole recorded history of the device is requested with no caller-chosen date
                // filter.
                clsDateRange DateRange = new clsDateRange(DateTime.MinValue, DateTime.MaxValue);
                // Forwards with StartIndex 0, Num 1000 (the largest count the long overload
                // accepts) and no sort order. Because this call sits inside the try, a null
                // TargetDevice is rejected by the long overload's ParamException01 check and then
                // caught here, so it is logged and converted, unlike a direct call to the long
                // overload. A failure inside the long overload is logged there first and, if it
                // propagates, logged again here with only the device.
                result = this.KmGetPastCoverageCounter(TargetDevice, DateRange, 0, 1000, null);
            }
            catch (Exception ex)
            {
                // ConvertSoapToBRAVOLIX is expected to rethrow; if it ever returns, this method falls
                // through and returns the null set above.
                LogController.WriteExceptionLogFile("KmGetPastCoverageCounter", ex,
                                                    gAdkLoginInfo, TargetDevice);
                //　SOAPExceptionをを変換して、再度throw する。
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            // Returns exactly what the long overload produced: null for zero rows, otherwise one
            // converted element per service row.
            return result;
        }

        /// <summary>
        /// カバレッジカウンター情報を取得します。
        /// </summary>
        public clsCoverageCounterInfo[] KmGetPastCoverageCounter(clsTargetDevice TargetDevice, clsDateRange DateRange,
       UInt32 StartIndex, UInt32 Num, clsCounterInfoSort[] Sort)
        {
            // A null device is rejected before the try block, so this exception is neither logged
            // nor passed through ConvertSoapToBRAVOLIX.
            if (TargetDevice == null)
            {
                // ParamException01 is the resource message this file uses for a missing device or
                // a missing device array.
                throw new BRAVOLIX_ParameterException(Resources.ParamException01);
            }
            // パラメータ値チェック
            if ((StartIndex > 999999) ||
                (Num > 1000))
            {
                // The accepted ranges are StartIndex 0 to 999999 and Num 0 to 1000, inclusive;
                // both are unsigned, so negative values cannot arrive. For example, StartIndex
                // 1000000 or Num 1001 throws here, while StartIndex 999999 with Num 1000 passes.
                // Num 0 also passes this check, and nothing here decides what the service does
                // with it.
                throw new BRAVOLIX_ParameterException(Resources.ParamException04);
            }

            // Stays null if the try exits early or fails; when rows exist it is replaced by a
            // fully built array.
            clsCoverageCounterInfo[] result = null;
            // Inside the try the steps run in a fixed order: the required-item check, conversion
            // to web-service types, the service call, then element-by-element conversion back. An
            // exception at any step skips the rest and goes to the catch.
            try
            {
                //パラメーターチェック　必須項目が無かったらExceptions
                TargetDevice.CheckInputItemForSet();

                // 入力パラメータ変換
                cTargetDevice cTargetDevice = (cTargetDevice)TargetDevice.ConvertToWebIF();
                // The device reaching this point has passed CheckInputItemForSet and been cast to
                // cTargetDevice. The cast throws InvalidCastException inside this try if
                // ConvertToWebIF yields another type. Date range, paging and the caller's sort are
                // packed by ConditionHelper into one cHistoryConditions.
                cHistoryConditions searchConditions = ConditionHelper
                    .CreateHistoryConditions(DateRange, StartIndex, Num, Sort);

                // サービスメソッド実行
                cCoverageCounterInfo[] cResult = gWebService.KmGetPastCoverageCounter(cTargetDevice, searchConditions);

                // 0件
                if (cResult == null)
                {
                    // A null reply from the service is passed on as null; returning from inside
                    // the try skips the catch and the final return.
                    return null;
                }
                else if (cResult.Length == 0)
                {
                    // An empty reply becomes the same null, so callers test one value for no data.
                    // For example, a device with nothing recorded in the range yields null, not a
                    // zero-length array.
                    return null;
                }

                // 型変換して出力パラメータに設定
                result = new clsCoverageCounterInfo[cResult.Length];
                // The output array has the same length and order as the service reply: element i
                // is built from cResult[i].
                for (int i = 0; i < cResult.Length; i++)
                {
                    // A new client object is created for each row and filled by SetFromWebIF from
                    // the matching service object. An exception from any row goes to the catch
                    // below.
                    result[i] = new clsCoverageCounterInfo();
                    result[i].SetFromWebIF(cResult[i]);
                }
            }
            catch (Exception ex)
            {
                // Logs under the method name with every argument of this overload, including the
                // login info held in gAdkLoginInfo, so a failed call can be matched to its inputs.
                LogController.WriteExceptionLogFile("KmGetPastCoverageCounter", ex,
                                                    gAdkLoginInfo, TargetDevice, DateRange, StartIndex, Num, Sort);
                //　SOAPExceptionをを変換して、再度throw する。
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            // Reached after a non-empty reply has been fully converted, or after the catch if
            // ConvertSoapToBRAVOLIX returns.
            return result;
        }

        /// <summary>
        /// 管理端末情報を取得し、オフィスIDを条件にカウンター情報を取得します。
        /// </summary>
        public clsCoverageCounterInfoDevice[] KmGetPastCoverageCounterOffice(clsOfficeID TargetOfficeID)
        {
            // Holds the forwarded overload's result; its element type is
            // clsCoverageCounterInfoDevice, not the per-device clsCoverageCounterInfo used above.
            clsCoverageCounterInfoDevice[] result = null;
            try
            {
                // Same whole-history range as the device wrapper: every timestamp from
                // DateTime.MinValue to DateTime.MaxValue.
                clsDateRange DateRange = new clsDateRange(DateTime.MinValue, DateTime.MaxValue);
                // Forwards to the five-argument office overload with StartIndex 0, Num 1000 and no
                // sort, so whatever checks that overload makes apply here. Anything it throws
                // inside this try is logged again below with only the office ID.
                result = this.KmGetPastCoverageCounterOffice(TargetOfficeID, DateRange, 0, 1000, null);
            }
            catch (Exception ex)
            {
                // Logged under the office method's name, with the office ID in the place where the
                // device methods log a device.
                LogController.WriteExceptionLogFile("KmGetPastCoverageCounterOffice", ex,
                                                    gAdkLoginInfo, TargetOfficeID);
                //　SOAPExceptionをを変換して、再度throw する。
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            // Null when the forwarded call produced nothing; otherwise its array is returned
            // unchanged.
            return result;
        }
        #endregion

        #region Kernel:ログ情報

        #region カーネルログ履歴

        /// <summary>
        /// カーネルログ履歴情報を取得します。
        /// </summary>
        /// <param name="Device">端末情報</param>
        /// <param name="DateRange">検索期間</param>
        /// <returns></returns>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_ParameterException"></exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_SysErrException"></exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_ComFailException"></exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_LoginException"></exception>
        public clsKernelLogHistoryData[] KmGetKernelLogHistoryData(clsTargetDevice Device, clsDateRange DateRange)
        {
            // This query takes no StartIndex or Num, so the null device is the only argument
            // checked before the try.
            if (Device == null)
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException01);
            }

            // Stays null unless rows arrive and are converted.
            clsKernelLogHistoryData[] result = null;

            try
            {
                //パラメーターチェック　必須項目が無かったらExceptions
                Device.CheckInputItemForSet();

                // 入力パラメータ変換
                cTargetDevice cTargetDevice = (cTargetDevice)Device.ConvertToWebIF();
                // StartIndex and Num are both fixed at 0 and no sort is given. No range check
                // applies to these constants, and how 0 is interpreted is left to ConditionHelper
                // and the service.
                cHistoryConditions searchConditions = ConditionHelper
                    .CreateHistoryConditions(DateRange, 0, 0, null);

                // サービスメソッド実行
                cKernelLogHistoryData[] cResult = gWebService.KmGetKernelLogHistoryData(cTargetDevice, searchConditions);

                // 0件
                if (cResult == null)
                {
                    // A null reply and an empty reply both reach the caller as null.
                    return null;
                }
                else if (cResult.Length == 0)
                {
                    return null;
                }

                // 型変換して出力パラメータに設定
                result = new clsKernelLogHistoryData[cResult.Length];
                // One client object per service row, in the same order as the reply.
                for (int i = 0; i < cResult.Length; i++)
                {
                    result[i] = new clsKernelLogHistoryData();
                    result[i].SetFromWebIF(cResult[i]);
                }
            }
            catch (Exception ex)
            {
                // The log records the fixed 0 and 0 that were sent as StartIndex and Num, along
                // with the device and range.
                LogController.WriteExceptionLogFile("KmGetKernelLogHistoryData", ex,
                                                    gAdkLoginInfo, Device, DateRange, 0, 0);
                //　SOAPExceptionをを変換して、再度throw する。
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            // Null for no rows; otherwise the converted array.
            return result;

        }

        #endregion

        #region エンジンログ履歴

        /// <summary>
        /// エンジンログ履歴情報を取得します。
        /// </summary>
        /// <param name="Device">端末情報</param>
        /// <returns></returns>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_ParameterException"></exception>        
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_SysErrException"></exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_ComFailException"></exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_LoginException"></exception>
        public clsEngineLogHistoryData[] KmGetEngineLogHistoryData(clsTargetDevice Device)
        {
            // Null until the forwarded call returns a value.
            clsEngineLogHistoryData[] result = null;

            try
            {
                // Whole-history range, from DateTime.MinValue to DateTime.MaxValue.
                clsDateRange DateRange = new clsDateRange(DateTime.MinValue, DateTime.MaxValue);
                // Forwards with StartIndex 0 and Num 1000. Engine log history takes no sort, so
                // the long overload has four parameters. A null Device fails the long overload's
                // check inside this try, so it is logged and converted here.
                result = this.KmGetEngineLogHistoryData(Device, DateRange, 0, 1000);
            }
            catch (Exception ex)
            {
                // A failure from inside the long overload's try has already been logged there with
                // full arguments; if it propagates, it is logged again here with only the device.
                LogController.WriteExceptionLogFile("KmGetEngineLogHistoryData", ex, gAdkLoginInfo, Device);
                //　SOAPExceptionをを変換して、再度throw する。
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return result;
        }

        /// <summary>
        /// エンジンログ履歴情報を取得します。
        /// </summary>
        /// <param name="Device">端末情報</param>
        /// <returns></returns>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_ParameterException"></exception>        
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_SysErrException"></exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_ComFailException"></exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_LoginException"></exception>
        public clsEngineLogHistoryData[] KmGetEngineLogHistoryData(clsTargetDevice Device, clsDateRange DateRange,
            UInt32 StartIndex, UInt32 Num)
        {
            // The null device check runs before the try, so a direct caller gets this exception
            // without a log entry.
            if (Device == null)
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException01);
            }
            // パラメータ値チェック
            if ((StartIndex > 999999) ||
                (Num > 1000))
            {
                // Same limits as the other paged queries: StartIndex at most 999999 and Num at
                // most 1000. For example, Num 1000 is accepted and Num 1001 throws.
                throw new BRAVOLIX_ParameterException(Resources.ParamException04);
            }

            clsEngineLogHistoryData[] result = null;

            try
            {
                //パラメーターチェック　必須項目が無かったらExceptions
                Device.CheckInputItemForSet();

                // 入力パラメータ変換
                cTargetDevice cTargetDevice = (cTargetDevice)Device.ConvertToWebIF();
                // The sort slot is the literal null for this query; only the caller's range and
                // paging values reach the service.
                cHistoryConditions searchConditions = ConditionHelper
                    .CreateHistoryConditions(DateRange, StartIndex, Num, null);

                // サービスメソッド実行
                cEngineLogHistoryData[] cResult = gWebService.KmGetEngineLogHistoryData(cTargetDevice, searchConditions);

                // 0件
                if (cResult == null)
                {
                    // A null reply and an empty reply both become null for the caller.
                    return null;
                }
                else if (cResult.Length == 0)
                {
                    return null;
                }

                // 型変換して出力パラメータに設定
                result = new clsEngineLogHistoryData[cResult.Length];
                // Copies row by row, keeping the order of the service reply.
                for (int i = 0; i < cResult.Length; i++)
                {
                    result[i] = new clsEngineLogHistoryData();
                    result[i].SetFromWebIF(cResult[i]);
                }
            }
            catch (Exception ex)
            {
                // Logged with the four arguments of this overload; there is no sort to record.
                LogController.WriteExceptionLogFile("KmGetEngineLogHistoryData", ex,
                                                    gAdkLoginInfo, Device, DateRange, StartIndex, Num);
                //　SOAPExceptionをを変換して、再度throw する。
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return result;

        }
        #endregion

        #region 部品交換100回履歴
        /// <summary>
        /// 部品交換100回履歴情報を取得します。
        /// </summary>
        /// <param name="Device">端末情報</param>
        /// <returns></returns>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_ParameterException"></exception>        
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_SysErrException"></exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_ComFailException"></exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_LoginException"></exception>
        public clsPartsExchange100HistoryData[] KmGetPartsExchange100HistoryData(clsTargetDevice Device)
        {
            // Null until the forwarded call returns a value.
            clsPartsExchange100HistoryData[] result = null;

            try
            {
                // Whole-history range from DateTime.MinValue to DateTime.MaxValue.
                clsDateRange DateRange = new clsDateRange(DateTime.MinValue, DateTime.MaxValue);
                // Forwards with StartIndex 0 and Num 1000. As with the engine log wrapper, a null
                // Device rejected by the long overload is caught by this try, so it is logged
                // under this method name.
                result = this.KmGetPartsExchange100HistoryData(Device, DateRange, 0, 1000);
            }
            catch (Exception ex)
            {
                // Logs only the device. The long overload has already written its own entry with
                // full arguments when the failure arose inside its try.
                LogController.WriteExceptionLogFile("KmGetPartsExchange100HistoryData", ex, gAdkLoginInfo, Device);
                //　SOAPExceptionをを変換して、再度throw する。
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return result;
        }

        /// <summary>
        /// 部品交換100回履歴情報を取得します。
        /// </summary>
        /// <param name="Device">端末情報</param>
        /// <returns></returns>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_ParameterException"></exception>        
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_SysErrException"></exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_ComFailException"></exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_LoginException"></exception>
        public clsPartsExchange100HistoryData[] KmGetPartsExchange100HistoryData(clsTargetDevice Device, clsDateRange DateRange,
            UInt32 StartIndex, UInt32 Num)
        {
            // Rejected before the try, so a direct call with a null device gets the parameter
            // exception unlogged.
            if (Device == null)
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException01);
            }
            // パラメータ値チェック
            if ((StartIndex > 999999) ||
                (Num > 1000))
            {
                // StartIndex above 999999 or Num above 1000 throws. For example, StartIndex 999999
                // with Num 0 passes this check.
                throw new BRAVOLIX_ParameterException(Resources.ParamException04);
            }

            clsPartsExchange100HistoryData[] result = null;

            try
            {
                //パラメーターチェック　必須項目が無かったらExceptions
                Device.CheckInputItemForSet();

                // 入力パラメータ変換
                cTargetDevice cTargetDevice = (cTargetDevice)Device.ConvertToWebIF();
                // The count sent is the caller's Num, bounded only by the 1000 limit checked
                // above; sort is always null here.
                cHistoryConditions searchConditions = ConditionHelper
                    .CreateHistoryConditions(DateRange, StartIndex, Num, null);

                // サービスメソッド実行
                cPartsExchange100HistoryData[] cResult = gWebService.KmGetPartsExchange100HistoryData(cTargetDevice, searchConditions);

                // 0件
                if (cResult == null)
                {
                    // A null or empty reply is returned as null.
                    return null;
                }
                else if (cResult.Length == 0)
                {
                    return null;
                }

                // 型変換して出力パラメータに設定
                result = new clsPartsExchange100HistoryData[cResult.Length];
                // The result has the same length and order as the reply.
                for (int i = 0; i < cResult.Length; i++)
                {
                    result[i] = new clsPartsExchange100HistoryData();
                    result[i].SetFromWebIF(cResult[i]);
                }
            }
            catch (Exception ex)
            {
                // A trailing null is logged after Num, even though this overload takes no sort
                // argument.
                LogController.WriteExceptionLogFile("KmGetPartsExchange100HistoryData", ex,
                                                    gAdkLoginInfo, Device, DateRange, StartIndex, Num, null);
                //　SOAPExceptionをを変換して、再度throw する。
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return result;

        }
        #endregion

        #region ROM100履歴情報(エンジン)
        /// <summary>
        /// ROM100履歴情報(エンジン)を取得します。
        /// </summary>
        /// <param name="Device">端末情報</param>
        /// <returns></returns>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_ParameterException"></exception>        
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_SysErrException"></exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_ComFailException"></exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_LoginException"></exception>
        public clsRom100HistoryData[] KmGetRom100HistoryData(clsTargetDevice Device)
        {
            // Null until the forwarded call returns a value.
            clsRom100HistoryData[] result = null;

            try
            {
                // The whole date range is requested, with no lower or upper bound chosen by the
                // caller.
                clsDateRange DateRange = new clsDateRange(DateTime.MinValue, DateTime.MaxValue);
                // Forwards with StartIndex 0 and Num 1000; this query has no sort parameter. A
                // null Device is rejected by the long overload inside this try and is therefore
                // logged and converted here.
                result = this.KmGetRom100HistoryData(Device, DateRange, 0, 1000);
            }
            catch (Exception ex)
            {
                // Logs only the device; full arguments appear in the long overload's own entry
                // when the failure came from inside its try.
                LogController.WriteExceptionLogFile("KmGetRom100HistoryData", ex, gAdkLoginInfo, Device);
                //　SOAPExceptionをを変換して、再度throw する。
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            // Null for no rows; otherwise the array produced by the long overload.
            return result;
        }

        /// <summary>
        /// ROM100履歴情報(エンジン)を取得します。
        /// </summary>
        /// <param name="Device">端末情報</param>
        /// <returns></returns>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_ParameterException"></exception>        
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_SysErrException"></exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_ComFailException"></exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_LoginException"></exception>
        public clsRom100HistoryData[] KmGetRom100HistoryData(clsTargetDevice Device, clsDateRange DateRange,
            UInt32 StartIndex, UInt32 Num)
        {
            // The null check sits before the try, so this exception is not logged on a direct
            // call.
            if (Device == null)
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException01);
            }
            // パラメータ値チェック
            if ((StartIndex > 999999) ||
                (Num > 1000))
            {
                // The limits are the same as the other paged queries. For example, StartIndex 0
                // with Num 1000 passes, and StartIndex 1000000 throws.
                throw new BRAVOLIX_ParameterException(Resources.ParamException04);
            }

            clsRom100HistoryData[] result = null;

            try
            {
                //パラメーターチェック　必須項目が無かったらExceptions
                Device.CheckInputItemForSet();

                // 入力パラメータ変換
                cTargetDevice cTargetDevice = (cTargetDevice)Device.ConvertToWebIF();
                // No sort is sent; the caller's date range and paging values go to ConditionHelper
                // as given.
                cHistoryConditions searchConditions = ConditionHelper
                    .CreateHistoryConditions(DateRange, StartIndex, Num, null);

                // サービスメソッド実行
                cRom100HistoryData[] cResult = gWebService.KmGetRom100HistoryData(cTargetDevice, searchConditions);

                // 0件
                if (cResult == null)
                {
                    // No reply and an empty reply both become null.
                    return null;
                }
                else if (cResult.Length == 0)
                {
                    return null;
                }

                // 型変換して出力パラメータに設定
                result = new clsRom100HistoryData[cResult.Length];
                // The converted array keeps the reply's length and order.
                for (int i = 0; i < cResult.Length; i++)
                {
                    result[i] = new clsRom100HistoryData();
                    result[i].SetFromWebIF(cResult[i]);
                }
            }
            catch (Exception ex)
            {
                // Logged with the arguments of this overload plus a trailing null after Num.
                LogController.WriteExceptionLogFile("KmGetRom100HistoryData", ex,
                                                    gAdkLoginInfo, Device, DateRange, StartIndex, Num, null);
                //　SOAPExceptionをを変換して、再度throw する。
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return result;

        }
        #endregion

        #region カバレッジカウンター消費量レスト
        /// <summary>
        /// カバレッジカウンター消費量レスト情報を取得します。
        /// </summary>
        /// <param name="Device">端末情報</param>
        /// <param name="ColorType">カラー/モノクロ区分</param>
        /// <returns></returns>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_ParameterException"></exception>        
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_SysErrException"></exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_ComFailException"></exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_LoginException"></exception>
        public clsCoveragePageCounterInfo KmGetLatestCoveragePageCounter(clsTargetDevice Device, enumColorType ColorType)
        {
            // The single-device form checks only for null. The array-length check in the array
            // overload always passes for the one-element array built below.
            if (Device == null)
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException01);
            }

            // Holds the array overload's result, of which only the first element is returned.
            clsCoveragePageCounterInfo[] result = null;

            try
            {
                // パラメータを作成する。
                clsTargetDevice[] Devices = new clsTargetDevice[1];
                // Wrapping the device in a one-element array reuses the array overload, so the
                // reply for this device sits at index 0.
                Devices[0] = Device;

                // 一回目検索を行う。
                result = this.KmGetLatestCoveragePageCounter(Devices, ColorType);

            }
            catch (Exception ex)
            {
                // Logged with the single device rather than the array built above.
                LogController.WriteExceptionLogFile("KmGetLatestCoveragePageCounter", ex,
                                                    gAdkLoginInfo, Device, ColorType);
                //　SOAPExceptionをを変換して、再度throw する。
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            // Returns the only element: a converted object, or null when the service returned
            // nothing for this device.
            return result[0];
        }

        /// <summary>
        /// カバレッジカウンター消費量レスト情報を取得します。
        /// </summary>
        /// <param name="Device">端末情報</param>
        /// <param name="ColorType">カラー/モノクロ区分</param>
        /// <returns></returns>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_ParameterException"></exception>        
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_SysErrException"></exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_ComFailException"></exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_LoginException"></exception>
        public clsCoveragePageCounterInfo[] KmGetLatestCoveragePageCounter(clsTargetDevice[] Devices, enumColorType ColorType)
        {
            // A null array is rejected with the same message as a null single device.
            if (Devices == null)
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException01);
            }
            // Devices配列の検査
            if (Devices.Length < 1 || Devices.Length > 1000)
            {
                // Between 1 and 1000 devices are accepted per call. For example, an empty array or
                // one of 1001 elements throws ParamException02 before any request is made.
                throw new BRAVOLIX_ParameterException(Resources.ParamException02);
            }

            // Allocated at the input length up front, so result[i] always corresponds to
            // Devices[i].
            clsCoveragePageCounterInfo[] result = new clsCoveragePageCounterInfo[Devices.Length];

            try
            {
                //パラメーターチェック　必須項目が無かったらExceptions
                for (int i = 0; i < Devices.Length; i++)
                {
                    // Every device is checked before the first service call, so one device missing
                    // required items stops the whole batch before any request is sent. A null
                    // element makes this call throw inside the try, and the catch handles it like
                    // any other failure.
                    Devices[i].CheckInputItemForSet();
                }

                // 入力パラメータ変換、サービスメソッド実行、出力パラメータ設定
                for (int i = 0; i < Devices.Length; i++)
                {
                    // One service call per device, in array order, each with its own converted
                    // cTargetDevice. A batch of 1000 devices means 1000 sequential requests.
                    cTargetDevice cTargetDevice = (cTargetDevice)Devices[i].ConvertToWebIF();
                    // The client color enum is cast to eColorType by its underlying numeric value,
                    // with no name mapping, so the two enums need the same value for each color
                    // type.
                    cCoveragePageCounterInfo cResult =
                        gWebService.KmGetLatestCoveragePageCounter(cTargetDevice, (eColorType)ColorType);

                    if (cResult == null)
                    {
                        // A null reply for one device does not stop the loop; its slot stays null
                        // and the next device is queried.
                        result[i] = null;
                    }
                    else
                    {
                        // Otherwise a new client object is filled from this device's reply.
                        result[i] = new clsCoveragePageCounterInfo();
                        result[i].SetFromWebIF(cResult);
                    }
                }
            }
            catch (Exception ex)
            {
                // Logged with the whole device array and the color type, since any device in the
                // batch may have caused the failure.
                LogController.WriteExceptionLogFile("KmGetLatestCoveragePageCounter", ex,
                                                    gAdkLoginInfo, Devices, ColorType);

                //　SOAPExceptionをを変換して、再度throw する。
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            // Same length as Devices, with null for each device that the service answered with
            // null.
            return result;
        }

        /// <summary>
        /// カバレッジカウンター消費量リスト情報を取得します。
        /// </summary>
        /// <param name="Device">端末情報</param>
        /// <param name="ColorType">カラー/モノクロ区分</param>
        /// <returns></returns>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_ParameterException"></exception>        
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_SysErrException"></exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_ComFailException"></exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_LoginException"></exception>
        public clsCoveragePageCounterInfo[] KmGetPastCoveragePageCounter(clsTargetDevice Device, enumColorType ColorType,
            clsDateRange DateRange = null, UInt32 StartIndex = 0, UInt32 Num = 1000, clsCounterInfoSort[] Sort = null)
        {
            // DateRange, StartIndex, Num and Sort are optional here. A caller giving only Device
            // and ColorType gets StartIndex 0, Num 1000, and a null DateRange and Sort.
            if (Device == null)
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException01);
            }
            // パラメータ値チェック
            if ((StartIndex > 999999) ||
                (Num > 1000))
            {
                // The default values pass this check; explicit values above 999999 or 1000 throw.
                throw new BRAVOLIX_ParameterException(Resources.ParamException04);
            }

            clsCoveragePageCounterInfo[] result = null;

            try
            {
                //パラメーターチェック　必須項目が無かったらExceptions
                Device.CheckInputItemForSet();

                // 入力パラメータ変換
                cTargetDevice cTargetDevice = (cTargetDevice)Device.ConvertToWebIF();
                // Unlike the short wrappers, which build a MinValue-to-MaxValue range, a null
                // DateRange or Sort is passed to ConditionHelper unchanged.
                cHistoryConditions searchConditions = ConditionHelper
                    .CreateHistoryConditions(DateRange, StartIndex, Num, Sort);

                // サービスメソッド実行
                cCoveragePageCounterInfo[] cResult =
                    gWebService.KmGetPastCoveragePageCounter(cTargetDevice, (eColorType)ColorType, searchConditions);

                // 0件
                if (cResult == null)
                {
                    // A null reply is returned as null.
                    return null;
                }
                else if (cResult.Length == 0)
                {
                    // An empty reply is also returned as null, never as a zero-length array.
                    return null;
                }

                // 型変換して出力パラメータに設定
                result = new clsCoveragePageCounterInfo[cResult.Length];
                // One converted object per reply row, in the same order.
                for (int i = 0; i < cResult.Length; i++)
                {
                    result[i] = new clsCoveragePageCounterInfo();
                    result[i].SetFromWebIF(cResult[i]);
                }
            }
            catch (Exception ex)
            {
                // Logged with the color type and every range, paging and sort argument.
                LogController.WriteExceptionLogFile("KmGetPastCoveragePageCounter", ex,
                                                    gAdkLoginInfo, Device, ColorType, DateRange, StartIndex, Num, Sort);

                //　SOAPExceptionをを変換して、再度throw する。
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return result;

        }
        #endregion

        #region エンジンパフォーマンスカウンター情報
        /// <summary>
        /// エンジンパフォーマンスカウンター情報を取得します。
        /// </summary>
        /// <param name="Device">端末情報</param>
        /// <returns></returns>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_ParameterException"></exception>        
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_SysErrException"></exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_ComFailException"></exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_LoginException"></exception>
        public clsEnginePerformanceCounterInfo KmGetLatestEnginePerformanceCounter(clsTargetDevice Device)
        {
            // The null check comes before the try, so it is not logged. All other validation
            // happens in the array overload.
            if (Device == null)
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException01);
            }

            // Receives the array returned for the one-element input.
            clsEnginePerformanceCounterInfo[] result = null;

            try
            {
                // パラメータを作成する。
                clsTargetDevice[] Devices = new clsTargetDevice[1];
                // The device goes at index 0, so its reply is read back from result[0].
                Devices[0] = Device;

                // 一回目検索を行う。
                result = this.KmGetLatestEnginePerformanceCounter(Devices);

            }
            catch (Exception ex)
            {
                // Logged with the single device; the array overload writes its own entry with the
                // array.
                LogController.WriteExceptionLogFile("KmGetLatestEnginePerformanceCounter", ex,
                                                    gAdkLoginInfo, Device);
                //　SOAPExceptionをを変換して、再度throw する。
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            // Same pattern as the coverage page wrapper: result is null here only if
            // ConvertSoapToBRAVOLIX returned without throwing, in which case this line throws
            // NullReferenceException.
            return result[0];
        }

        /// <summary>
        /// エンジンパフォーマンスカウンター情報を取得します。
        /// </summary>
        /// <param name="Device">端末情報</param>
        /// <returns></returns>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_ParameterException"></exception>        
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_SysErrException"></exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_ComFailException"></exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_LoginException"></exception>
        public clsEnginePerformanceCounterInfo[] KmGetLatestEnginePerformanceCounter(clsTargetDevice[] Devices)
        {
            // A null array is rejected with ParamException01.
            if (Devices == null)
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException01);
            }
            // Devices配列の検査
            if (Devices.Length < 1 || Devices.Length > 1000)
            {
                // 1 to 1000 devices are accepted. For example, 0 or 1001 throws ParamException02
                // before any request.
                throw new BRAVOLIX_ParameterException(Resources.ParamException02);
            }

            // Index-aligned with Devices; slots stay null for devices whose reply was null.
            clsEnginePerformanceCounterInfo[] result = new clsEnginePerformanceCounterInfo[Devices.Length];

            try
            {
                //パラメーターチェック　必須項目が無かったらExceptions
                for (int i = 0; i < Devices.Length; i++)
                {
                    // The required-item check for every device runs before the first request, so a
                    // bad device late in the array prevents all requests.
                    Devices[i].CheckInputItemForSet();
                }

                // 入力パラメータ変換、サービスメソッド実行、出力パラメータ設定
                for (int i = 0; i < Devices.Length; i++)
                {
                    // Devices are converted and queried one at a time, in array order.
                    cTargetDevice cTargetDevice = (cTargetDevice)Devices[i].ConvertToWebIF();
                    // Unlike the coverage counters, this operation takes no color type; only the
                    // device is sent.
                    cEnginePerformanceCounterInfo cResult =
                        gWebService.KmGetLatestEnginePerformanceCounter(cTargetDevice);

                    if (cResult == null)
                    {
                        // A null reply leaves a null slot and the loop continues with the next
                        // device.
                        result[i] = null;
                    }
                    else
                    {
                        // Otherwise a new client object is filled from the reply.
                        result[i] = new clsEnginePerformanceCounterInfo();
                        result[i].SetFromWebIF(cResult);
                    }
                }
            }
            catch (Exception ex)
            {
                // Logged with the full device array.
                LogController.WriteExceptionLogFile("KmGetLatestEnginePerformanceCounter", ex,
                                                    gAdkLoginInfo, Devices);

                //　SOAPExceptionをを変換して、再度throw する。
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            // Same length as Devices, with nulls where the service had nothing.
            return result;
        }

        /// <summary>
        /// エンジンパフォーマンスカウンター情報を取得します。
        /// </summary>
        /// <param name="Device">端末情報</param>
        /// <returns></returns>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_ParameterException"></exception>        
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_SysErrException"></exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_ComFailException"></exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_LoginException"></exception>
        public clsEnginePerformanceCounterInfo[] KmGetPastEnginePerformanceCounter(clsTargetDevice Device,
            clsDateRange DateRange = null, UInt32 StartIndex = 0, UInt32 Num = 1000, clsCounterInfoSort[] Sort = null)
        {
            // Rejected before the try, so a direct call with a null device is not logged.
            if (Device == null)
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException01);
            }
            // パラメータ値チェック
            if ((StartIndex > 999999) ||
                (Num > 1000))
            {
                // Defaults pass; for example StartIndex 1000000 or Num 1001 throws
                // ParamException04.
                throw new BRAVOLIX_ParameterException(Resources.ParamException04);
            }

            clsEnginePerformanceCounterInfo[] result = null;

            try
            {
                //パラメーターチェック　必須項目が無かったらExceptions
                Device.CheckInputItemForSet();

                // 入力パラメータ変換
                cTargetDevice cTargetDevice = (cTargetDevice)Device.ConvertToWebIF();
                // The caller's DateRange and Sort, including null defaults, go to ConditionHelper
                // unchanged.
                cHistoryConditions searchConditions = ConditionHelper
                    .CreateHistoryConditions(DateRange, StartIndex, Num, Sort);

                // サービスメソッド実行
                cEnginePerformanceCounterInfo[] cResult =
                    gWebService.KmGetPastEnginePerformanceCounter(cTargetDevice, searchConditions);

                // 0件
                if (cResult == null)
                {
                    // A null reply is returned as null.
                    return null;
                }
                else if (cResult.Length == 0)
                {
                    // An empty reply is returned as null too.
                    return null;
                }

                // 型変換して出力パラメータに設定
                result = new clsEnginePerformanceCounterInfo[cResult.Length];
                // One client object per reply row, in order.
                for (int i = 0; i < cResult.Length; i++)
                {
                    result[i] = new clsEnginePerformanceCounterInfo();
                    result[i].SetFromWebIF(cResult[i]);
                }
            }
            catch (Exception ex)
            {
                // Logged with every range, paging and sort argument.
                LogController.WriteExceptionLogFile("KmGetPastEnginePerformanceCounter", ex,
                                                    gAdkLoginInfo, Device, DateRange, StartIndex, Num, Sort);

                //　SOAPExceptionをを変換して、再度throw する。
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return result;

        }
        #endregion

        #region パーシャルカバレッジカウンター消費量リスト
        /// <summary>
        /// パーシャルカバレッジカウンター消費量リスト情報を取得します。
        /// </summary>
        /// <param name="Device">端末情報</param>
        /// <param name="ColorType">カラー/モノクロ区分</param>
        /// <returns></returns>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_ParameterException"></exception>        
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_SysErrException"></exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_ComFailException"></exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_LoginException"></exception>
        public clsPartialCoverageCounterInfo KmGetLatestPartialCoverageCounter(clsTargetDevice Device, enumColorType ColorType)
        {
            // Only null is checked here; the one-element array always passes the length check of
            // the array overload.
            if (Device == null)
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException01);
            }

            // Holds the array overload's result; only index 0 is used.
            clsPartialCoverageCounterInfo[] result = null;

            try
            {
                // パラメータを作成する。
                clsTargetDevice[] Devices = new clsTargetDevice[1];
                // The device is placed at index 0, where its reply will be found.
                Devices[0] = Device;

                // 一回目検索を行う。
                result = this.KmGetLatestPartialCoverageCounter(Devices, ColorType);
            }
            catch (Exception ex)
            {
                // Logged with the single device and the color type.
                LogController.WriteExceptionLogFile("KmGetLatestPartialCoverageCounter", ex,
                                                    gAdkLoginInfo, Device, ColorType);
                //　SOAPExceptionをを変換して、再度throw する。
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            // Returns the converted reply, or null when the service had nothing for this device.
            return result[0];
        }

        /// <summary>
        /// パーシャルカバレッジカウンター消費量リスト情報を取得します。
        /// </summary>
        /// <param name="Device">端末情報</param>
        /// <param name="ColorType">カラー/モノクロ区分</param>
        /// <returns></returns>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_ParameterException"></exception>        
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_SysErrException"></exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_ComFailException"></exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_LoginException"></exception>
        public clsPartialCoverageCounterInfo[] KmGetLatestPartialCoverageCounter(clsTargetDevice[] Devices, enumColorType ColorType)
        {
            // A null array is rejected before the try, without logging.
            if (Devices == null)
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException01);
            }
            // Devices配列の検査
            if (Devices.Length < 1 || Devices.Length > 1000)
            {
                // The array must hold 1 to 1000 devices; for example 1001 throws ParamException02.
                throw new BRAVOLIX_ParameterException(Resources.ParamException02);
            }

            // Index-aligned with Devices.
            clsPartialCoverageCounterInfo[] result = new clsPartialCoverageCounterInfo[Devices.Length];

            try
            {
                //パラメーターチェック　必須項目が無かったらExceptions
                for (int i = 0; i < Devices.Length; i++)
                {
                    // All devices pass the required-item check before any request, so a failure
                    // here means no service call was made.
                    Devices[i].CheckInputItemForSet();
                }

                // 入力パラメータ変換、サービスメソッド実行、出力パラメータ設定
                for (int i = 0; i < Devices.Length; i++)
                {
                    // Sequential per-device conversion and request, in array order.
                    cTargetDevice cTargetDevice = (cTargetDevice)Devices[i].ConvertToWebIF();
                    // The color type is cast to eColorType by numeric value, as in the coverage
                    // page query.
                    cPartialCoverageCounterInfo cResult =
                        gWebService.KmGetLatestPartialCoverageCounter(cTargetDevice, (eColorType)ColorType);

                    if (cResult == null)
                    {
                        // A null reply gives a null slot without stopping the batch.
                        result[i] = null;
                    }
                    else
                    {
                        // Otherwise the reply is converted into a new client object.
                        result[i] = new clsPartialCoverageCounterInfo();
                        result[i].SetFromWebIF(cResult);
                    }
                }
            }
            catch (Exception ex)
            {
                // Logged with the whole array and the color type.
                LogController.WriteExceptionLogFile("KmGetLatestPartialCoverageCounter", ex,
                                                    gAdkLoginInfo, Devices, ColorType);

                //　SOAPExceptionをを変換して、再度throw する。
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            // One entry per input device, in the same order.
            return result;
        }

        /// <summary>
        /// パーシャルカバレッジカウンター消費量リスト情報を取得します。
        /// </summary>
        /// <param name="Device">端末情報</param>
        /// <param name="ColorType">カラー/モノクロ区分</param>
        /// <returns></returns>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_ParameterException"></exception>        
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_SysErrException"></exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_ComFailException"></exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_LoginException"></exception>
        public clsPartialCoverageCounterInfo[] KmGetPastPartialCoverageCounter(clsTargetDevice Device, enumColorType ColorType,
            clsDateRange DateRange = null, UInt32 StartIndex = 0, UInt32 Num = 1000, clsCounterInfoSort[] Sort = null)
        {
            // DateRange, StartIndex, Num and Sort are optional; the defaults are a null range, 0,
            // 1000 and a null sort.
            if (Device == null)
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException01);
            }
            // パラメータ値チェック
            if ((StartIndex > 999999) ||
                (Num > 1000))
            {
                // StartIndex above 999999 or Num above 1000 throws before the try.
                throw new BRAVOLIX_ParameterException(Resources.ParamException04);
            }

            // Stays null unless rows are found and converted.
            clsPartialCoverageCounterInfo[] result = null;

            try
            {
                //パラメーターチェック　必須項目が無かったらExceptions
                Device.CheckInputItemForSet();

                // 入力パラメータ変換
                cTargetDevice cTargetDevice = (cTargetDevice)Device.ConvertToWebIF();
                // Null DateRange and Sort defaults are passed to ConditionHelper as is.
                cHistoryConditions searchConditions = ConditionHelper
                    .CreateHistoryConditions(DateRange, StartIndex, Num, Sort);

                // サービスメソッド実行
                cPartialCoverageCounterInfo[] cResult =
                    gWebService.KmGetPastPartialCoverageCounter(cTargetDevice, (eColorType)ColorType, searchConditions);

                // 0件
                if (cResult == null)
                {
                    // A null reply is returned as null.
                    return null;
                }
                else if (cResult.Length == 0)
                {
                    // An empty reply is returned as null as well.
                    return null;
                }

                // 型変換して出力パラメータに設定
                result = new clsPartialCoverageCounterInfo[cResult.Length];
                // The converted array keeps the reply's length and order.
                for (int i = 0; i < cResult.Length; i++)
                {
                    result[i] = new clsPartialCoverageCounterInfo();
                    result[i].SetFromWebIF(cResult[i]);
                }
            }
            catch (Exception ex)
            {
                // Logged with the color type and all range, paging and sort arguments.
                LogController.WriteExceptionLogFile("KmGetPastPartialCoverageCounter", ex,
                                                    gAdkLoginInfo, Device, ColorType, DateRange, StartIndex, Num, Sort);
                //　SOAPExceptionをを変換して、再度throw する。
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return result;

        }
        #endregion

        #region トラブルコード情報100回履歴
        /// <summary>
        /// トラブルコード情報100回履歴情報を取得します。
        /// </summary>
        /// <param name="Device">端末情報</param>
        /// <param name="WithDetailLog">詳細表示付加情報の取得有無</param>
        /// <returns></returns>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_ParameterException"></exception>        
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_SysErrException"></exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_ComFailException"></exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_LoginException"></exception>
        public clsCTroubleDetail100HistoryData[] KmGetTroubleDetail100HistoryData(clsTargetDevice Device, bool WithDetailLog)
        {
            // Null until the forwarded call returns a value.
            clsCTroubleDetail100HistoryData[] result = null;

            try
            {
                // Whole-history range from DateTime.MinValue to DateTime.MaxValue.
                clsDateRange DateRange = new clsDateRange(DateTime.MinValue, DateTime.MaxValue);
                // Forwards with no search filters (null), the whole range, StartIndex 0 and Num
                // 1000, passing WithDetailLog through unchanged. A null Device rejected by the
                // long overload is caught and logged by this try.
                result = this.KmGetTroubleDetail100HistoryData(Device, WithDetailLog, null, DateRange, 0, 1000);
            }
            catch (Exception ex)
            {
                // Logged with WithDetailLog, so the entry shows whether detail information was
                // requested.
                LogController.WriteExceptionLogFile("KmGetTroubleDetail100HistoryData", ex,
                                                    gAdkLoginInfo, Device, WithDetailLog);
                //　SOAPExceptionをを変換して、再度throw する。
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            // Null for no rows; otherwise the long overload's array.
            return result;
        }

        /// <summary>
        /// トラブルコード情報100回履歴情報を取得します。
        /// </summary>
        /// <param name="Device">端末情報</param>
        /// <param name="WithDetailLog">詳細表示付加情報の取得有無</param>
        /// <param name="search"></param>
        /// <param name="DateRange"></param>
        /// <param name="StartIndex"></param>
        /// <param name="Num"></param>
        /// <returns></returns>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_ParameterException"></exception>        
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_SysErrException"></exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_ComFailException"></exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_LoginException"></exception>
        public clsCTroubleDetail100HistoryData[] KmGetTroubleDetail100HistoryData(clsTargetDevice Device, bool WithDetailLog, clsCTroubleDetail100HistorySearch[] search, clsDateRange DateRange,
            UInt32 StartIndex, UInt32 Num)
        {
            // Rejected before the try, so a direct call with a null device is not logged.
            if (Device == null)
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException01);
            }
            // パラメータ値チェック
            if ((StartIndex > 999999) ||
                (Num > 1000))
            {
                // The same paging limits apply; for example StartIndex 999999 with Num 1000
                // passes.
                throw new BRAVOLIX_ParameterException(Resources.ParamException04);
            }


            // Stays null unless rows are found and converted.
            clsCTroubleDetail100HistoryData[] result = null;

            try
            {
                //パラメーターチェック　必須項目が無かったらExceptions
                Device.CheckInputItemForSet();

                // 入力パラメータ変換
                cTargetDevice cTargetDevice = (cTargetDevice)Device.ConvertToWebIF();
                // This query uses the Ex29 builder, which also receives the caller's search array;
                // sort is always null. WithDetailLog is sent to the service as a separate
                // argument, not inside the conditions.
                cHistoryConditionsEx29 searchConditions = ConditionHelper
                    .CreateHistoryConditionsEx29(search, DateRange, StartIndex, Num, null);

                // サービスメソッド実行
                cCTroubleDetail100HistoryData[] cResult =
                    gWebService.KmGetTroubleDetail100HistoryData(cTargetDevice, searchConditions, WithDetailLog);

                // 0件
                if (cResult == null)
                {
                    // A null reply is returned as null.
                    return null;
                }
                else if (cResult.Length == 0)
                {
                    // An empty reply is returned as null too.
                    return null;
                }

                // 型変換して出力パラメータに設定
                result = new clsCTroubleDetail100HistoryData[cResult.Length];
                // One client object per reply row, in order.
                for (int i = 0; i < cResult.Length; i++)
                {
                    result[i] = new clsCTroubleDetail100HistoryData();
                    result[i].SetFromWebIF(cResult[i]);
                }
            }
            catch (Exception ex)
            {
                // The search array is not among the logged values; a null is logged after Num
                // instead.
                LogController.WriteExceptionLogFile("KmGetTroubleDetail100HistoryData", ex,
                                                    gAdkLoginInfo, Device, WithDetailLog, DateRange, StartIndex, Num, null);
                //　SOAPExceptionをを変換して、再度throw する。
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            // Null for no rows; otherwise the converted array.
            return result;

        }
        #endregion

        #region バックアップ異常履歴
        /// <summary>
        /// バックアップ異常履歴情報を取得します。
        /// </summary>
        /// <param name="Device">端末情報</param>
        /// <returns></returns>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_ParameterException"></exception>        
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_SysErrException"></exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_ComFailException"></exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_LoginException"></exception>
        public clsBackupErrorHistoryData[] KmGetBackupErrorHistoryData(clsTargetDevice Device, clsDateRange DateRange = null,
            UInt32 StartIndex = 0, UInt32 Num = 1000)
        {
            // The paging arguments are optional; a call with only Device sends a null DateRange,
            // StartIndex 0 and Num 1000.
            if (Device == null)
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException01);
            }
            // パラメータ値チェック
            if ((StartIndex > 999999) ||
                (Num > 1000))
            {
                // StartIndex above 999999 or Num above 1000 throws ParamException04 without
                // logging.
                throw new BRAVOLIX_ParameterException(Resources.ParamException04);
            }

            // Stays null unless rows are found and converted.
            clsBackupErrorHistoryData[] result = null;

            try
            {
                //パラメーターチェック　必須項目が無かったらExceptions
                Device.CheckInputItemForSet();

                // 入力パラメータ変換
                cTargetDevice cTargetDevice = (cTargetDevice)Device.ConvertToWebIF();
                // The caller's range, including a null default, and the paging values go to
                // ConditionHelper with no sort.
                cHistoryConditions searchConditions = ConditionHelper
                    .CreateHistoryConditions(DateRange, StartIndex, Num, null);

                // サービスメソッド実行
                cBackupErrorHistoryData[] cResult = gWebService.KmGetBackupErrorHistoryData(cTargetDevice, searchConditions);

                // 0件
                if (cResult == null)
                {
                    // A null reply is returned as null.
                    return null;
                }
                else if (cResult.Length == 0)
                {
                    // An empty reply is returned as null as well.
                    return null;
                }

                // 型変換して出力パラメータに設定
                result = new clsBackupErrorHistoryData[cResult.Length];
                // The converted array matches the reply in length and order.
                for (int i = 0; i < cResult.Length; i++)
                {
                    result[i] = new clsBackupErrorHistoryData();
                    result[i].SetFromWebIF(cResult[i]);
                }
            }
            catch (Exception ex)
            {
                // Logged with the device, range and paging values plus a trailing null.
                LogController.WriteExceptionLogFile("KmGetBackupErrorHistoryData", ex,
                                                    gAdkLoginInfo, Device, DateRange, StartIndex, Num, null);
                //　SOAPExceptionをを変換して、再度throw する。
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            // Null for no rows; otherwise one converted element per service row.
            return result;

        }
        #endregion

        #endregion
    }
}
