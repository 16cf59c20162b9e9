/*
 * Fetches counter, billing, adjustment, eco and part-life data from remote devices through the web
 * service held in gWebService. Each method converts client-side request objects to web-interface
 * objects and copies the replies back into client-side objects. Most operations come as a pair: an
 * array overload checks the device list (non-null, 1 to 1000 entries) and runs
 * CheckInputItemForSet on every device before any remote call, and a single-device overload wraps
 * its argument in a one-element array and delegates to it. Array overloads either keep one slot
 * per device, null where nothing came back, or keep only the non-null replies. Each catch block
 * logs through LogController with gAdkLoginInfo and the arguments, then hands the exception to
 * gExCtrl.ConvertSoapToBRAVOLIX.
 */
using System;
using System.Collections.Generic;
using BrineRen.ADK.Client.WebServiceIF;
using BrineRen.ADK.Common;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// クライアントユーティリティクラスです。
    /// リモートケア　機器情報一括取得機能を実装しています。
    /// </summary>
    /// <remarks>
    /// クライアントユーティリティクラスに、以下に示すメソッドを実装しています。
    /// 
    /// なし
    /// 
    /// </remarks>
    public partial class BRAVOLIXClientUtility
    {
        /// <summary>機能 : 用紙センサカウンタ（最新）を取得する
        /// 
        /// - 説明
        /// 　指定した機器から、最新の用紙センサカウンタを取得します。
        /// 
        /// </summary>
        /// <param></param>
        /// 
        /// <returns>respons message list</returns>
        /// 
        /// <remarks></remarks>
        public clsPaperSensorInfo[] KmGetLatestPaperSensorCounter(clsTargetDevice[] TargetDevices)
        {
            // The null and range checks sit outside the try block. A BRAVOLIX_ParameterException
            // raised by them therefore goes straight to the caller, without being logged or passed
            // to gExCtrl here.
            if (TargetDevices == null)
            {
                // 文字列定義
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException01);
            }
            // The list must hold 1 to 1000 devices inclusive. A length of 0 or 1001 throws, while
            // 1 and 1000 pass.
            if (TargetDevices.Length < 1 || TargetDevices.Length > 1000)
            {
                // 文字列定義
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException02);
            }

            // The array is created as the EX251SR1 subtype and returned through the base-typed
            // return, which array covariance allows. Any element stored in it must therefore be a
            // clsPaperSensorInfoEX251SR1, or the store throws ArrayTypeMismatchException. It has
            // one slot per device and is allocated before the try block, so if the catch returns
            // normally the caller still gets it, with any unreached slots left null.
            clsPaperSensorInfoEX251SR1[] clientUtilityResponse = new clsPaperSensorInfoEX251SR1[TargetDevices.Length];

            try
            {
                // Every device is checked before any web service call. A device that fails
                // CheckInputItemForSet stops the whole batch before a remote request is made. A
                // null element fails the same way, with a NullReferenceException on this call
                // inside the try block.
                for (int i = 0; i < TargetDevices.Length; i++)
                {
                    TargetDevices[i].CheckInputItemForSet();
                }

                for (int i = 0; i < TargetDevices.Length; i++)
                {
                    // The result of ConvertToWebIF is cast to cTargetDevice. Any other type raises
                    // InvalidCastException, which is handled by the catch block below.
                    cTargetDevice clientUtilityRequest = (cTargetDevice)TargetDevices[i].ConvertToWebIF();

                    // One remote call is made per device, in list order and one after another. If
                    // a call throws, the loop ends there and later devices are not queried.
                    cPaperSensorInfoEX251SR1 result = gWebService.KmGetLatestPaperSensorCounterEX251SR1(clientUtilityRequest);

                    // Slot i always matches TargetDevices[i], because a device with no reply keeps
                    // a null slot instead of being dropped. Example: for three devices where the
                    // second returns null, the result is [info, null, info].
                    if (result == null)
                    {
                        clientUtilityResponse[i] = null;
                    }
                    else
                    {
                        clientUtilityResponse[i] = new clsPaperSensorInfoEX251SR1();
                        clientUtilityResponse[i].SetFromWebIF(result);
                    }
                }

            }
            catch (Exception ex)
            {
                // ログ
                LogController.WriteExceptionLogFile("KmGetLatestPaperSensorCounter", ex, gAdkLoginInfo, TargetDevices);

                // 例外
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
            return clientUtilityResponse;
        }

        /// <summary>機能 : 部品交換周期比計算履歴情報を取得する
        /// 
        /// - 説明
        /// 　部品交換周期比計算履歴情報を取得します。
        /// 
        /// 　最終部品交換周期比計算の結果を取得に失敗した機器があった場合は、
        /// 　成功分のみリストに含まれます。
        /// 
        /// </summary>
        /// <param></param>
        /// 
        /// <returns>respons message list</returns>
        /// 
        /// <remarks></remarks>
        public clsPartsConsumeRatioHistoryData KmGetLatestPartsConsumeRatio(clsTargetDevice TargetDevice)
        {
            // Stays null unless the array overload returns. Otherwise it receives that overload's
            // positional array, which has one slot for the single device.
            clsPartsConsumeRatioHistoryData[] responseList = null;

            try
            {
                clsTargetDevice[] tmpList = new clsTargetDevice[1];
                // A null TargetDevice passes the array overload's null check, because the
                // one-element array itself is non-null. It is caught instead when
                // CheckInputItemForSet is called on it inside that overload's try block.
                tmpList[0] = TargetDevice;

                // The array overload's length checks throw outside its own try block, so this
                // catch is where such parameter exceptions get logged. Other failures are logged
                // inside that overload, and logged again here under the same name if the converted
                // exception propagates.
                responseList = KmGetLatestPartsConsumeRatio(tmpList);
            }
            catch (Exception ex)
            {
                // ログ
                LogController.WriteExceptionLogFile("KmGetLatestPartsConsumeRatio", ex, gAdkLoginInfo, TargetDevice);

                // 例外
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            // Index 0 is this device's slot, so the value returned is null when the service had no
            // data for it.
            return responseList[0];
        }

        /// <summary>機能 : AdkSet機能（複数件取得）
        /// 
        /// - 説明
        ///  　指定した機器から、各カウンタデータを取得して、
        ///  　AdkSetにて取得したプロパティを設定返却する。
        /// 
        /// - 引数チェック
        /// 　－ 引数がなしの場合、例外。
        /// 
        /// </summary>
        /// <param></param>
        /// 
        /// <returns></returns>
        /// 
        /// <remarks></remarks>
        public clsAllLatestCounter KmGetAllLatestCounters(clsTargetDevice TargetDevice, clsDateRange HistoryRange)
        {
            // Unlike the single-device wrappers, this method rejects a null device up front with
            // ParamException01, before any try block.
            if (TargetDevice == null)
            {
                // 文字列定義
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException01);
            }

            clsAllLatestCounter info = null;

            try
            {
                // request情報生成
                TargetDevice.CheckInputItemForSet();
                // 開始日無指定なら十分な昔、終了日無指定なら十分な未来に設定
                DateTime histFrom = DateTime.MinValue;
                DateTime histTo = DateTime.MaxValue;
                // When HistoryRange is given, both of its ends are used as they stand. Neither end
                // is replaced by MinValue or MaxValue.
                if (HistoryRange != null)
                {
                    histFrom = HistoryRange.From;
                    histTo = HistoryRange.To;
                }
                // The device is converted only after CheckInputItemForSet has run. The date range
                // travels beside it as two separate arguments rather than inside the request
                // object.
                cTargetDevice clientUtilityRequest = (cTargetDevice)TargetDevice.ConvertToWebIF();

                // ADK呼出
                cAllLatestData result = gWebService.KmGetAllLatestCounters(clientUtilityRequest, histFrom, histTo);

                // A null reply leaves info null, so the caller gets null rather than an empty
                // clsAllLatestCounter.
                if (result != null)
                {
                    info = new clsAllLatestCounter();
                    info.SetFromWebIF(result);
                }
            }
            catch (Exception ex)
            {
                // ログ
                LogController.WriteExceptionLogFile("KmGetAllLatestCounters", ex, gAdkLoginInfo, TargetDevice);

                // 例外
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return info;
        }

        /// <summary>機能 : モード数カウンタData実施履歴の送信要求（最新）
        /// 
        /// - 説明
        /// 　モード数カウンタDataを取得するメソッドのインターフェースです。
        /// 　
        /// </summary>
        /// <param></param>
        /// 
        /// <returns>response message list</returns>
        /// 
        /// <remarks></remarks>
        public clsModeSizeCounterInfo[] KmGetLatestModeSizeCounter(clsTargetDevice TargetDevice)
        {
            // Unlike the other single-device wrappers, this one returns the whole array rather
            // than element 0. One device can yield several mode-size entries.
            clsModeSizeCounterInfo[] responseList = null;

            try
            {
                clsTargetDevice[] tmpList = new clsTargetDevice[1];
                // As with the other wrappers, a null device is not rejected here; it fails inside
                // the array overload's try block.
                tmpList[0] = TargetDevice;

                responseList = KmGetLatestModeSizeCounter(tmpList);
            }
            catch (Exception ex)
            {
                // ログ
                LogController.WriteExceptionLogFile("KmGetLatestModeSizeCounter", ex, gAdkLoginInfo, TargetDevice);

                // 例外
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return responseList;
        }


        /// <summary>機能 : モード数カウンタData実施履歴の送信要求（最新）
        /// 
        /// - 説明
        /// 　モード数カウンタDataを取得するメソッドのインターフェースです。
        /// 　
        /// </summary>
        /// <param></param>
        /// 
        /// <returns>response message list</returns>
        /// 
        /// <remarks></remarks>
        public clsModeSizeCounterInfo[] KmGetLatestModeSizeCounter(clsTargetDevice[] TargetDevices)
        {
            if (TargetDevices == null)
            {
                // 文字列定義
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException01);
            }
            if (TargetDevices.Length < 1 || TargetDevices.Length > 1000)
            {
                // 文字列定義
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException02);
            }

            // Stays null unless at least one entry comes back, so when no device returns anything
            // the caller gets null, not an empty array.
            clsModeSizeCounterInfo[] responseList = null;

            // Replies from every device are collected into one flat list. Entries are not grouped
            // or tagged by device here, so an entry's position in the result does not show which
            // device it came from.
            List<cModeSizeCounterInfo> clientRespons = new List<cModeSizeCounterInfo>();

            try
            {
                for (int i = 0; i < TargetDevices.Length; i++)
                {
                    TargetDevices[i].CheckInputItemForSet();
                }

                for (int i = 0; i < TargetDevices.Length; i++)
                {
                    cTargetDevice clientUtilityRequest = (cTargetDevice)TargetDevices[i].ConvertToWebIF();

                    cModeSizeCounterInfo[] result = gWebService.KmGetLatestModeSizeCounter(clientUtilityRequest);
                    // AddRange appends all entries of each device's array in order. Example:
                    // device A returns 2 entries, B returns null and C returns 1, so the list ends
                    // with 3 entries, A's two followed by C's one.
                    if (result != null)
                    {
                        clientRespons.AddRange(result);
                    }
                }
                if (clientRespons.Count > 0)
                {
                    // The result length is the total entry count across all devices, not the
                    // device count.
                    responseList = new clsModeSizeCounterInfo[clientRespons.Count];

                    for (int i = 0; i < clientRespons.Count; i++)
                    {
                        responseList[i] = new clsModeSizeCounterInfo();
                        // Each web-interface entry is copied into its own new client object
                        // through SetFromWebIF, one to one and in list order.
                        responseList[i].SetFromWebIF(clientRespons[i]);
                    }
                }
            }
            catch (Exception ex)
            {
                // ログ
                LogController.WriteExceptionLogFile("KmGetLatestModeSizeCounter", ex, gAdkLoginInfo, TargetDevices);

                // 例外
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return responseList;
        }

        /// <summary>機能 : 課金カウンタデータ取得（最新）
        /// 
        /// - 説明
        /// 　指定した機器から、最新の課金カウンタバリューを、
        /// 　cBillingCounterInfoにて取得して返却する。
        /// 　なお、cBillingCounterInfo.UsedByKm*****＝Nullの要素に関しては、
        /// 　リモートケアの最新交換情報は取得していない。
        /// 　リモートケアの最新交換情報(cBillingCounterInfo.UsedByKm...)を取得したい場合は、
        /// 　KmSetBillingCounterSetting()を用いてリモートケアの最新交換情報(UsedByKm...)をセットする必要がある。
        /// 
        /// - 引数チェック
        /// 　－ 引数がなしの場合、例外。
        /// 
        /// </summary>
        /// <param></param>
        /// 
        /// <returns></returns>
        /// 
        /// <remarks></remarks>
        public clsBillingCounterInfo KmGetLatestBillingCounter(clsTargetDevice TargetDevice)
        {
            // Delegates to the array overload, which drops null replies. A one-device call
            // therefore yields either a one-element array or null.
            clsBillingCounterInfo[] result = null;

            try
            {
                clsTargetDevice[] a = new clsTargetDevice[1];
                a[0] = TargetDevice;
                // Parameter exceptions from the array overload's checks, including the 1 to 1000
                // length rule, are caught and logged by this catch block.
                result = KmGetLatestBillingCounter(a);

            }
            catch (Exception ex)
            {
                // ログ
                LogController.WriteExceptionLogFile("KmGetLatestBillingCounter", ex, gAdkLoginInfo, TargetDevice);

                // 例外
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
            clsBillingCounterInfo rtnSingle = null;
            // Null covers both a device with no reply and a failure whose conversion returned
            // normally. The array overload never builds an empty array, so the Length test only
            // guards element 0.
            if (result!=null && result.Length!=0)
            {
                rtnSingle = result[0];
            }
            return rtnSingle;
        }
        /// <summary>機能 : 課金カウンタデータ取得（最新）
        /// 
        /// - 説明
        /// 　指定した機器から、最新の課金カウンタバリューを、
        /// 　cBillingCounterInfoにて取得して返却する。
        /// 　なお、cBillingCounterInfo.UsedByKm*****＝Nullの要素に関しては、
        /// 　リモートケアの最新交換情報は取得していない。
        /// 　リモートケアの最新交換情報(cBillingCounterInfo.UsedByKm...)を取得したい場合は、
        /// 　KmSetBillingCounterSetting()を用いてリモートケアの最新交換情報(UsedByKm...)をセットする必要がある。
        /// 
        /// - 引数チェック
        /// 　－ 引数がなしの場合、例外。
        /// 
        /// </summary>
        /// <param></param>
        /// 
        /// <returns></returns>
        /// 
        /// <remarks></remarks>
        public clsBillingCounterInfo[] KmGetLatestBillingCounter(clsTargetDevice[] TargetDevices)
        {
            if (TargetDevices == null)
            {
                // 文字列定義
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException01);
            }
            if (TargetDevices.Length < 1 || TargetDevices.Length > 1000)
            {
                // 文字列定義
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException02);
            }

            // Declared as the EX282 subtype but returned as clsBillingCounterInfo[], so only
            // clsBillingCounterInfoEX282 instances may be stored in it.
            clsBillingCounterInfoEX282[] responseList = null;

            // Only non-null replies are collected here, so the list can be shorter than
            // TargetDevices.
            List<cBillingCounterInfo> ClientRespons = new List<cBillingCounterInfo>();

            try
            {
                // request情報生成
                for (int i = 0; i < TargetDevices.Length; i++)
                {
                    TargetDevices[i].CheckInputItemForSet();
                }

                // ADK呼出
                for (int i = 0; i < TargetDevices.Length; i++)
                {
                    cTargetDevice ClientUtilityRequest = (cTargetDevice)TargetDevices[i].ConvertToWebIF();

                    // The EX282 service operation still returns the base web type
                    // cBillingCounterInfo. Each reply is later copied into a
                    // clsBillingCounterInfoEX282 rather than the base client type.
                    cBillingCounterInfo result = gWebService.KmGetLatestBillingCounterEX282(ClientUtilityRequest);

                    // Null replies are dropped, so indices no longer line up with TargetDevices.
                    // Example: devices [A, B, C] with B returning null give a two-element array
                    // holding A's and C's data.
                    if (result != null)
                    {
                        ClientRespons.Add(result);
                    }
                }

                // With no non-null reply, responseList stays null, so the method never returns an
                // empty array.
                if (ClientRespons.Count > 0)
                {
                    responseList = new clsBillingCounterInfoEX282[ClientRespons.Count];

                    for (int i = 0; i < ClientRespons.Count; i++)
                    {
                        responseList[i] = new clsBillingCounterInfoEX282();
                        responseList[i].SetFromWebIF(ClientRespons[i]);
                    }
                }

            }
            catch (Exception ex)
            {
                // ログ
                LogController.WriteExceptionLogFile("KmGetLatestBillingCounter", ex, gAdkLoginInfo, TargetDevices);

                // 例外
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return responseList;
        }

        /// <summary>機能 : 課金カウンタ設定の取得要求
        /// 
        /// - 説明
        /// 　指定した機器から、現在の課金カウンタ設定を、
        /// 　cBillingCounterSettingInfoにて取得して返却する。
        /// 　
        /// </summary>
        /// <param></param>
        /// 
        /// <returns></returns>
        /// 
        /// <remarks></remarks>
        public clsBillingCounterSettingInfo[] KmGetBillingCounterSetting(clsTargetDevice[] TargetDevices)
        {
            if (TargetDevices == null)
            {
                // 文字列定義
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException01);
            }
            if (TargetDevices.Length < 1 || TargetDevices.Length > 1000)
            {
                // 文字列定義
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException02);
            }

            // Unlike the per-device methods, this one converts all devices first and sends them
            // together in one service call.
            clsBillingCounterSettingInfo[] result = null;
            try
            {
                // request情報生成
                cTargetDevice[] ClientUtilityRequest = new cTargetDevice[TargetDevices.Length];
                for (int i = 0; i < TargetDevices.Length; i++)
                {
                    TargetDevices[i].CheckInputItemForSet();
                    // Check and conversion alternate for each device in one loop. Both finish for
                    // every device before the single remote call, so any failing device prevents
                    // that call.
                    ClientUtilityRequest[i] = (cTargetDevice)TargetDevices[i].ConvertToWebIF();
                }

                // ADK呼出
                cBillingCounterSettingInfo[] respons = gWebService.KmGetBillingCounterSetting(ClientUtilityRequest);
                // The result length follows the reply, not the device count. A reply of length 0
                // leaves result null, and the copy loop below then runs zero times.
                if (respons.Length>0)
                {
                    result = new clsBillingCounterSettingInfo[respons.Length];
                }
                // Elements are copied one by one in the service's order, so result[i] mirrors
                // respons[i].
                for (int i = 0; i < respons.Length; i++)
                {
                    result[i] = new clsBillingCounterSettingInfo();
                    result[i].SetFromWebIF(respons[i]);
                }
            }
            catch (Exception ex)
            {
                // ログ
                LogController.WriteExceptionLogFile("KmGetBillingCounterSetting", ex, gAdkLoginInfo, TargetDevices);

                // 例外
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return result;
        }

        /// <summary>機能 : 課金カウンタ設定要求
        /// 
        /// - 説明
        /// 　指定した機器へ課金カウンタ設定を通知する。
        /// 　
        /// </summary>
        /// <param></param>
        /// 
        /// <returns></returns>
        /// 
        /// <remarks></remarks>
        public string[] KmReqBillingCounterSetting(clsTargetDevice[] TargetDevices, clsBillingCounterSettingInfo BillingCounterSettingInfo)
        {
            if (TargetDevices == null)
            {
                // 文字列定義
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException01);
            }
            if (TargetDevices.Length < 1 || TargetDevices.Length > 1000)
            {
                // 文字列定義
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException02);
            }

            // A null setting is rejected with the same ParamException01 as a null device list. The
            // message alone therefore does not tell which argument was missing.
            if (BillingCounterSettingInfo==null)
            {
                // 文字列定義
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException01);
            }

            string[] result = null;
            try
            {
                // request情報生成
                cTargetDevice[] ClientUtilityRequest = new cTargetDevice[TargetDevices.Length];
                for (int i = 0; i < TargetDevices.Length; i++)
                {
                    TargetDevices[i].CheckInputItemForSet();
                    ClientUtilityRequest[i] = (cTargetDevice)TargetDevices[i].ConvertToWebIF();
                }
                // The one setting is converted once and sent with every device in a single call,
                // so all listed devices receive the same setting.
                cBillingCounterSettingInfo ClientUtilityRequestInfo = (cBillingCounterSettingInfo)BillingCounterSettingInfo.ConvertToWebIF();

                // ADK呼出
                result = gWebService.KmReqBillingCounterSetting(ClientUtilityRequest, ClientUtilityRequestInfo);
            }
            catch (Exception ex)
            {
                // ログ
                LogController.WriteExceptionLogFile("KmReqBillingCounterSetting", ex, gAdkLoginInfo, TargetDevices,BillingCounterSettingInfo);

                // 例外
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return result;
        }

        /// <summary>機能 : 調整データ取得（最新）
        /// 
        /// - 説明
        /// 　指定した機器から、最新の調整データを、
        /// 　cCounterInfoにて取得して返却する。
        /// 　
        /// </summary>
        /// <param></param>
        /// 
        /// <returns></returns>
        /// 
        /// <remarks></remarks>
        public clsCounterInfo KmGetLatestAdjustData(clsTargetDevice TargetDevice, enumAdjustDataType DataType)
        {
            // DataType is passed through unchanged, so NOTSELECTED is rejected inside the array
            // overload. Because that check is outside the overload's try block, this method's
            // catch is the one that logs it.
            clsCounterInfo[] result = null;

            try
            {
                clsTargetDevice[] a = new clsTargetDevice[1];
                a[0] = TargetDevice;
                // Only one device is sent, so result holds at most one element, from the compacted
                // array overload.
                result = KmGetLatestAdjustData(a, DataType);

            }
            catch (Exception ex)
            {
                // ログ
                LogController.WriteExceptionLogFile("KmGetLatestAdjustData", ex, gAdkLoginInfo, TargetDevice);

                // 例外
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }


            clsCounterInfo rtnSingle = null;
            // Null means the device returned nothing or the call failed and the conversion
            // returned. Otherwise element 0 is this device's data.
            if (result != null && result.Length != 0)
            {
                rtnSingle = result[0];
            }
            return rtnSingle;
        }
        /// <summary>機能 : 調整データ取得（最新）
        /// 
        /// - 説明
        /// 　指定した機器から、最新の調整データを、
        /// 　cCounterInfoにて取得して返却する。
        /// 　
        /// </summary>
        /// <param></param>
        /// 
        /// <returns></returns>
        /// 
        /// <remarks></remarks>
        public clsCounterInfo[] KmGetLatestAdjustData(clsTargetDevice[] TargetDevices, enumAdjustDataType DataType)
        {
            if (TargetDevices == null)
            {
                // 文字列定義
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException01);
            }
            if (TargetDevices.Length < 1 || TargetDevices.Length > 1000)
            {
                // 文字列定義
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException02);
            }
            // NOTSELECTED is rejected with the range message, ParamException02, not the null
            // message.
            if (DataType == enumAdjustDataType.NOTSELECTED)
            {
                // 文字列定義
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException02);
            }

            // Stays null unless at least one device replies, so the caller never gets an empty
            // array.
            clsCounterInfo[] responseList = null;

            // The list compacts the replies, so its indices do not map back to TargetDevices.
            List<cCounterInfo> ClientRespons = new List<cCounterInfo>();

            try
            {
                // request情報生成
                for (int i = 0; i < TargetDevices.Length; i++)
                {
                    TargetDevices[i].CheckInputItemForSet();
                }

                // ADK呼出
                for (int i = 0; i < TargetDevices.Length; i++)
                {
                    cTargetDevice ClientUtilityRequest = (cTargetDevice)TargetDevices[i].ConvertToWebIF();

                    // The cast keeps the underlying numeric value. Each enumAdjustDataType member
                    // reaches the service as the eAdjustDataType member with the same number, so
                    // changing either enum's numbering changes what is requested.
                    cCounterInfo result = gWebService.KmGetLatestAdjustData(ClientUtilityRequest, (eAdjustDataType)DataType);

                    // Null replies are dropped. Example: for [A, B] where A returns null, the
                    // result holds only B's data at index 0.
                    if (result != null)
                    {
                        ClientRespons.Add(result);
                    }
                }

                if (ClientRespons.Count > 0)
                {
                    responseList = new clsCounterInfo[ClientRespons.Count];

                    for (int i = 0; i < ClientRespons.Count; i++)
                    {
                        responseList[i] = new clsCounterInfo();
                        responseList[i].SetFromWebIF(ClientRespons[i]);
                    }
                }

            }
            catch (Exception ex)
            {
                // ログ
                LogController.WriteExceptionLogFile("KmGetLatestAdjustData", ex, gAdkLoginInfo, TargetDevices);

                // 例外
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return responseList;
        }

        /// <summary>機能 : 部品交換周期比計算履歴情報を取得する
        /// 
        /// - 説明
        /// 　部品交換周期比計算履歴情報を取得します。
        /// 
        /// 　最終部品交換周期比計算の結果を取得に失敗した機器があった場合は、
        /// 　成功分のみリストに含まれます。
        /// 
        /// </summary>
        /// <param></param>
        /// 
        /// <returns>respons message list</returns>
        /// 
        /// <remarks></remarks>
        public clsPartsConsumeRatioHistoryData[] KmGetLatestPartsConsumeRatio(clsTargetDevice[] TargetDevices)
        {
            if (TargetDevices == null)
            {
                // 文字列定義
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException01);
            }
            if (TargetDevices.Length < 1 || TargetDevices.Length > 1000)
            {
                // 文字列定義
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException02);
            }

            // A positional result with one slot per device, allocated before the try block like
            // the paper sensor method.
            clsPartsConsumeRatioHistoryData[] a = new clsPartsConsumeRatioHistoryData[TargetDevices.Length];

            try
            {
                for (int i = 0; i < TargetDevices.Length; i++)
                {
                    TargetDevices[i].CheckInputItemForSet();
                }

                for (int i = 0; i < TargetDevices.Length; i++)
                {
                    cTargetDevice clientUtilityRequest = (cTargetDevice)TargetDevices[i].ConvertToWebIF();

                    // If one call throws, the loop stops there and the later devices are not
                    // queried. If the catch returns normally, their slots remain null.
                    cPartsConsumeRatioHistoryData result = gWebService.KmGetLatestPartsConsumeRatio(clientUtilityRequest);

                    // A null reply keeps its slot as null, so the returned array always has the
                    // same length as TargetDevices. Methods that compact their replies behave
                    // differently.
                    if (result == null)
                    {
                        a[i] = null;
                    }
                    else
                    {
                        a[i] = new clsPartsConsumeRatioHistoryData();
                        a[i].SetFromWebIF(result);
                    }
                }

            }
            catch (Exception ex)
            {
                // ログ
                LogController.WriteExceptionLogFile("KmGetLatestPartsConsumeRatio", ex, gAdkLoginInfo, TargetDevices);

                // 例外
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
            return a;
        }

        /// <summary>機能 : 機器省エネ情報（カウンタ）の取得要求
        /// 
        /// - 説明
        /// 　指定した機器から、機器省エネ情報（カウンタ）を、
        /// 　cEcoIndexInfoCounterにて取得して返却する。
        /// 　
        /// </summary>
        /// <param></param>
        /// 
        /// <returns></returns>
        /// 
        /// <remarks></remarks>
        public clsEcoIndexInfoCounter KmGetLatestEcoIndexInfoCounter(clsTargetDevice TargetDevice)
        {
            // Delegates to the array overload, which compacts null replies. A one-device call
            // therefore yields one element or null.
            clsEcoIndexInfoCounter[] result = null;

            try
            {
                clsTargetDevice[] a = new clsTargetDevice[1];
                a[0] = TargetDevice;
                // Length and null-list violations thrown by the array overload are caught and
                // logged here, because that overload throws them outside its try block.
                result = KmGetLatestEcoIndexInfoCounter(a);

            }
            catch (Exception ex)
            {
                // ログ
                LogController.WriteExceptionLogFile("KmGetLatestEcoIndexInfoCounter", ex, gAdkLoginInfo, TargetDevice);

                // 例外
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }


            clsEcoIndexInfoCounter rtnSingle = null;
            // Null stands for no reply or a handled failure. Otherwise element 0 is this device's
            // eco counter data.
            if (result != null && result.Length != 0)
            {
                rtnSingle = result[0];
            }
            return rtnSingle;
        }
        /// <summary>機能 : 機器省エネ情報（カウンタ）の取得要求
        /// 
        /// - 説明
        /// 　指定した機器から、機器省エネ情報（カウンタ）を、
        /// 　cEcoIndexInfoCounterにて取得して返却する。
        /// 　
        /// </summary>
        /// <param></param>
        /// 
        /// <returns></returns>
        /// 
        /// <remarks></remarks>
        public clsEcoIndexInfoCounter[] KmGetLatestEcoIndexInfoCounter(clsTargetDevice[] TargetDevices)
        {
            if (TargetDevices == null)
            {
                // 文字列定義
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException01);
            }
            if (TargetDevices.Length < 1 || TargetDevices.Length > 1000)
            {
                // 文字列定義
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException02);
            }


            // Stays null when no device replies, so callers must handle null rather than an empty
            // array.
            clsEcoIndexInfoCounter[] responseList = null;


            // Only non-null replies are collected, so a device's position in TargetDevices does
            // not carry over to the result.
            List<cEcoIndexInfoCounter> ClientRespons = new List<cEcoIndexInfoCounter>();


            try
            {
                // request情報生成
                for (int i = 0; i < TargetDevices.Length; i++)
                {
                    TargetDevices[i].CheckInputItemForSet();
                }


                // ADK呼出
                for (int i = 0; i < TargetDevices.Length; i++)
                {
                    cTargetDevice ClientUtilityRequest = (cTargetDevice)TargetDevices[i].ConvertToWebIF();

                    // One remote call per device, in list order; a throw ends the loop for the
                    // remaining devices.
                    cEcoIndexInfoCounter result = gWebService.KmGetLatestEcoIndexInfoCounter(ClientUtilityRequest);

                    // Null replies are skipped. Example: five devices with two nulls give a
                    // three-element result in the order of the remaining devices.
                    if (result != null)
                    {
                        ClientRespons.Add(result);
                    }
                }

                if (ClientRespons.Count > 0)
                {
                    responseList = new clsEcoIndexInfoCounter[ClientRespons.Count];

                    for (int i = 0; i < ClientRespons.Count; i++)
                    {
                        responseList[i] = new clsEcoIndexInfoCounter();
                        // Each reply is copied into a fresh clsEcoIndexInfoCounter through
                        // SetFromWebIF.
                        responseList[i].SetFromWebIF(ClientRespons[i]);
                    }
                }

            }
            catch (Exception ex)
            {
                // ログ
                LogController.WriteExceptionLogFile("KmGetLatestEcoIndexInfoCounter", ex, gAdkLoginInfo, TargetDevices);

                // 例外
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return responseList;
        }

        /// <summary>機能 : mm表記部品余寿命値取得（最新）
        /// 
        /// - 説明
        /// 　指定した機器から、mm表記部品余寿命値を、
        /// 　cCounterInfoにて取得して返却する。
        /// 　
        /// </summary>
        /// <param></param>
        /// 
        /// <returns></returns>
        /// 
        /// <remarks></remarks>
        public clsCounterInfo KmGetLatestPartsNearLifeDispSetting(clsTargetDevice TargetDevice)
        {
            // Delegates to the array overload, which compacts null replies. A one-device call
            // therefore yields one element or null.
            clsCounterInfo[] result = null;

            try
            {
                clsTargetDevice[] a = new clsTargetDevice[1];
                a[0] = TargetDevice;
                // Parameter exceptions from the array overload's length checks are caught and
                // logged by this method's catch.
                result = KmGetLatestPartsNearLifeDispSetting(a);

            }
            catch (Exception ex)
            {
                // ログ
                LogController.WriteExceptionLogFile("KmGetLatestPartsNearLifeDispSetting", ex, gAdkLoginInfo, TargetDevice);

                // 例外
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }


            clsCounterInfo rtnSingle = null;
            // Null means no reply or a handled failure; otherwise element 0 is this device's
            // part-life data.
            if (result != null && result.Length != 0)
            {
                rtnSingle = result[0];
            }
            return rtnSingle;
        }
        /// <summary>機能 : mm表記部品余寿命値取得（最新）
        /// 
        /// - 説明
        /// 　指定した機器から、mm表記部品余寿命値を、
        /// 　cCounterInfoにて取得して返却する。
        /// 　
        /// </summary>
        /// <param></param>
        /// 
        /// <returns></returns>
        /// 
        /// <remarks></remarks>
        public clsCounterInfo[] KmGetLatestPartsNearLifeDispSetting(clsTargetDevice[] TargetDevices)
        {
            if (TargetDevices == null)
            {
                // 文字列定義
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException01);
            }
            if (TargetDevices.Length < 1 || TargetDevices.Length > 1000)
            {
                // 文字列定義
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException02);
            }

            // Stays null when no device replies, so an all-null batch returns null rather than an
            // empty array.
            clsCounterInfo[] responseList = null;

            // Compacts the replies, so indices of the result do not map back to TargetDevices.
            List<cCounterInfo> ClientRespons = new List<cCounterInfo>();

            try
            {
                // request情報生成
                for (int i = 0; i < TargetDevices.Length; i++)
                {
                    TargetDevices[i].CheckInputItemForSet();
                }

                // ADK呼出
                for (int i = 0; i < TargetDevices.Length; i++)
                {
                    cTargetDevice ClientUtilityRequest = (cTargetDevice)TargetDevices[i].ConvertToWebIF();

                    // One remote call per device, in list order; a throw ends the loop for the
                    // remaining devices.
                    cCounterInfo result = gWebService.KmGetLatestPartsNearLifeDispSetting(ClientUtilityRequest);

                    // Null replies are dropped. Example: devices [A, B, C] with only C replying
                    // give a one-element result holding C's data.
                    if (result != null)
                    {
                        ClientRespons.Add(result);
                    }
                }

                if (ClientRespons.Count > 0)
                {
                    responseList = new clsCounterInfo[ClientRespons.Count];

                    for (int i = 0; i < ClientRespons.Count; i++)
                    {
                        responseList[i] = new clsCounterInfo();
                        responseList[i].SetFromWebIF(ClientRespons[i]);
                    }
                }

            }
            catch (Exception ex)
            {
                // ログ
                LogController.WriteExceptionLogFile("KmGetLatestPartsNearLifeDispSetting", ex, gAdkLoginInfo, TargetDevices);

                // 例外
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return responseList;
        }


        #region DCA機能

        /// <summary>機能 : DCA合計カウンタ(総印刷枚数)データ対象の取得処理
        /// 
        /// - 説明
        /// 　DCA合計カウンタ(総印刷枚数)データを取得するメソッドのインターフェースです。
        /// 　
        /// </summary>
        /// <param></param>
        /// 
        /// <returns>response message list</returns>
        /// 
        /// <remarks></remarks>
        public clsTotalCounterInfo KmGetLatestDCATotalCounterData(clsTargetDevice TargetDevice)
        {
            // Stays null unless the array overload returns. That overload's array is positional,
            // with one slot for this device.
            clsTotalCounterInfo[] responseList = null;

            try
            {
                clsTargetDevice[] tmpList = new clsTargetDevice[1];
                tmpList[0] = TargetDevice;

                // Parameter exceptions from the array overload's checks are logged by this catch,
                // since that overload throws them outside its try block.
                responseList = KmGetLatestDCATotalCounterData(tmpList);
            }
            catch (Exception ex)
            {
                // ログ
                LogController.WriteExceptionLogFile("KmGetLatestDCATotalCounterData", ex, gAdkLoginInfo, TargetDevice);

                // 例外
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            // When the array overload returns normally, element 0 always exists because its array
            // has one slot per device. The value is null if the device gave no data.
            return responseList[0];
        }

        /// <summary>機能 : DCA合計カウンタ(総印刷枚数)データ対象の取得処理
        /// 
        /// - 説明
        /// 　DCA合計カウンタ(総印刷枚数)データを取得するメソッドのインターフェースです。
        /// 　
        /// </summary>
        /// <param></param>
        /// 
        /// <returns></returns>
        /// 
        /// <remarks></remarks>
        public clsTotalCounterInfo[] KmGetLatestDCATotalCounterData(clsTargetDevice[] TargetDevices)
        {
            if (TargetDevices == null)
            {
                // 文字列定義
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException01);
            }
            if (TargetDevices.Length < 1 || TargetDevices.Length > 1000)
            {
                // 文字列定義
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException02);
            }

            // A positional result with one slot per device, allocated before the try block, so a
            // handled failure still returns the array with unfilled slots null.
            clsTotalCounterInfo[] a = new clsTotalCounterInfo[TargetDevices.Length];

            try
            {
                // request情報生成
                for (int i = 0; i < TargetDevices.Length; i++)
                {
                    TargetDevices[i].CheckInputItemForSet();
                }

                // ADK呼出
                for (int i = 0; i < TargetDevices.Length; i++)
                {
                    cTargetDevice clientUtilityRequest = (cTargetDevice)TargetDevices[i].ConvertToWebIF();

                    // Uses the plain total-counter operation. The overload that takes
                    // GetExtendedData uses the EX280SR1SP1 operation instead.
                    cTotalCounterInfo result = gWebService.KmGetLatestDCATotalCounterData(clientUtilityRequest);

                    // A null reply keeps its slot null, so result index i always corresponds to
                    // TargetDevices[i].
                    if (result == null)
                    {
                        a[i] = null;
                    }
                    else
                    {
                        a[i] = new clsTotalCounterInfo();
                        a[i].SetFromWebIF(result);
                    }
                }

            }
            catch (Exception ex)
            {
                // ログ
                LogController.WriteExceptionLogFile("KmGetLatestDCATotalCounterData", ex, gAdkLoginInfo, TargetDevices);

                // 例外
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return a;
        }

        /// <summary>機能 : DCA合計カウンタ(総印刷枚数)データ対象の取得処理
        /// 
        /// - 説明
        /// 　DCA合計カウンタ(総印刷枚数)データを取得するメソッドのインターフェースです。
        /// 　
        /// </summary>
        /// <param></param>
        /// 
        /// <returns>response message list</returns>
        /// 
        /// <remarks></remarks>
        public clsTotalCounterInfo KmGetLatestDCATotalCounterData(clsTargetDevice TargetDevice, bool GetExtendedData)
        {
            clsTotalCounterInfo[] responseList = null;

            try
            {
                clsTargetDevice[] tmpList = new clsTargetDevice[1];
                tmpList[0] = TargetDevice;

                // GetExtendedData goes unchanged to the array overload, which selects the
                // EX280SR1SP1 service operation. The flag is also written to the log on failure.
                responseList = KmGetLatestDCATotalCounterData(tmpList, GetExtendedData);
            }
            catch (Exception ex)
            {
                // ログ
                LogController.WriteExceptionLogFile("KmGetLatestDCATotalCounterData", ex, gAdkLoginInfo, TargetDevice, GetExtendedData);

                // 例外
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            // Element 0 is this device's slot, which is null when the service had no data.
            return responseList[0];
        }

        /// <summary>機能 : DCA合計カウンタ(総印刷枚数)データ対象の取得処理
        /// 
        /// - 説明
        /// 　DCA合計カウンタ(総印刷枚数)データを取得するメソッドのインターフェースです。
        /// 　
        /// </summary>
        /// <param></param>
        /// 
        /// <returns></returns>
        /// 
        /// <remarks></remarks>
        public clsTotalCounterInfo[] KmGetLatestDCATotalCounterData(clsTargetDevice[] TargetDevices, bool GetExtendedData)
        {
            if (TargetDevices == null)
            {
                // 文字列定義
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException01);
            }
            if (TargetDevices.Length < 1 || TargetDevices.Length > 1000)
            {
                // 文字列定義
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException02);
            }

            // Positional like the plain overload: one slot per device, allocated before the try
            // block.
            clsTotalCounterInfo[] a = new clsTotalCounterInfo[TargetDevices.Length];

            try
            {
                // request情報生成
                for (int i = 0; i < TargetDevices.Length; i++)
                {
                    TargetDevices[i].CheckInputItemForSet();
                }

                // ADK呼出
                for (int i = 0; i < TargetDevices.Length; i++)
                {
                    cTargetDevice clientUtilityRequest = (cTargetDevice)TargetDevices[i].ConvertToWebIF();

                    // Passes GetExtendedData with each device to the EX280SR1SP1 operation. It
                    // returns the same cTotalCounterInfo type as the plain operation, so both
                    // overloads fill clsTotalCounterInfo the same way.
                    cTotalCounterInfo result = gWebService.KmGetLatestDCATotalCounterDataEX280SR1SP1(clientUtilityRequest, GetExtendedData);

                    // A null reply keeps its slot null, so the result length always equals the
                    // device count when the method returns normally.
                    if (result == null)
                    {
                        a[i] = null;
                    }
                    else
                    {
                        a[i] = new clsTotalCounterInfo();
                        a[i].SetFromWebIF(result);
                    }
                }

            }
            catch (Exception ex)
            {
                // ログ
                LogController.WriteExceptionLogFile("KmGetLatestDCATotalCounterData", ex, gAdkLoginInfo, TargetDevices, GetExtendedData);

                // 例外
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return a;
        }

        /// <summary>機能 : DCAｻｲｽﾞ別カウンタ(総印刷枚数)データ対象の取得処理
        /// 
        /// - 説明
        /// 　DCAｻｲｽﾞ別カウンタ(総印刷枚数)データを取得するメソッドのインターフェースです。
        /// 　
        /// </summary>
        /// <param></param>
        /// 
        /// <returns>response message list</returns>
        /// 
        /// <remarks></remarks>
        public clsCounterInfo KmGetLatestDCASizeCounterData(clsTargetDevice TargetDevice)
        {

            // Stays null unless the array overload returns. That overload's array is positional,
            // with one slot for this device.
            clsCounterInfo[] responseList = null;

            try
            {
                clsTargetDevice[] tmpList = new clsTargetDevice[1];
                tmpList[0] = TargetDevice;

                // Parameter exceptions from the array overload's checks are logged by this catch,
                // since that overload throws them outside its try block.
                responseList = KmGetLatestDCASizeCounterData(tmpList);
            }
            catch (Exception ex)
            {
                // ログ
                LogController.WriteExceptionLogFile("KmGetLatestDCASizeCounterData", ex, gAdkLoginInfo, TargetDevice);

                // 例外
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            // Element 0 always exists when the array overload returns normally. Its value is null
            // if the device returned no size-counter data.
            return responseList[0];
        }

        /// <summary>機能 : DCAｻｲｽﾞ別カウンタ(総印刷枚数)データ対象の取得処理
        /// 
        /// - 説明
        /// 　DCAｻｲｽﾞ別カウンタ(総印刷枚数)データを取得するメソッドのインターフェースです。
        /// 　
        /// </summary>
        /// <param></param>
        /// 
        /// <returns></returns>
        /// 
        /// <remarks></remarks>
        public clsCounterInfo[] KmGetLatestDCASizeCounterData(clsTargetDevice[] TargetDevices)
        {
            if (TargetDevices == null)
            {
                // 文字列定義
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException01);
            }
            if (TargetDevices.Length < 1 || TargetDevices.Length > 1000)
            {
                // 文字列定義
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException02);
            }

            // A positional result with one slot per device, unlike
            // KmGetLatestPartsNearLifeDispSetting, which returns the same clsCounterInfo type but
            // compacts it.
            clsCounterInfo[] a = new clsCounterInfo[TargetDevices.Length];

            try
            {
                // request情報生成
                for (int i = 0; i < TargetDevices.Length; i++)
                {
                    TargetDevices[i].CheckInputItemForSet();
                }

                // ADK呼出
                for (int i = 0; i < TargetDevices.Length; i++)
                {
                    cTargetDevice clientUtilityRequest = (cTargetDevice)TargetDevices[i].ConvertToWebIF();

                    // One remote call per device, in list order; if one throws, later devices are
                    // not queried.
                    cCounterInfo result = gWebService.KmGetLatestDCASizeCounterData(clientUtilityRequest);

                    // A null reply keeps its slot null. Example: for [A, B] with A returning null,
                    // the result is [null, B's data].
                    if (result == null)
                    {
                        a[i] = null;
                    }
                    else
                    {
                        a[i] = new clsCounterInfo();
                        a[i].SetFromWebIF(result);
                    }
                }

            }
            catch (Exception ex)
            {
                // ログ
                LogController.WriteExceptionLogFile("KmGetLatestDCASizeCounterData", ex, gAdkLoginInfo, TargetDevices);

                // 例外
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return a;
        }
		 /// <summary>機能 : DCA機器省エネ情報（カウンタ）の取得要求
        /// 
        /// - 説明
        /// 　指定した機器から、機器省エネ情報（カウンタ）を、
        /// 　cEcoIndexInfoCounterにて取得して返却する。
        /// 　
        /// </summary>
        /// <param></param>
        /// 
        /// <returns></returns>
        /// 
        /// <remarks></remarks>
        public clsEcoIndexInfoCounter KmGetLatestDCAEcoCounterData(clsTargetDevice TargetDevice)
        {
            // Wraps the single device in a one-element array and delegates to the DCA eco array
            // overload.
            clsEcoIndexInfoCounter[] result = null;

            try
            {
                clsTargetDevice[] a = new clsTargetDevice[1];
                a[0] = TargetDevice;
                // Parameter exceptions raised by that overload are caught and logged here under
                // this method's name.
                result = KmGetLatestDCAEcoCounterData(a);

            }
            catch (Exception ex)
            {
                // ログ
                LogController.WriteExceptionLogFile("KmGetLatestDCAEcoCounterData", ex, gAdkLoginInfo, TargetDevice);

                // 例外
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }


            clsEcoIndexInfoCounter rtnSingle = null;
            // Unlike the other DCA wrappers, this one checks for null and empty before taking
            // element 0, so it returns null instead of indexing a missing result.
            if (result != null && result.Length != 0)
            {
                rtnSingle = result[0];
            }
            return rtnSingle;
        }

        #endregion
    }
}
