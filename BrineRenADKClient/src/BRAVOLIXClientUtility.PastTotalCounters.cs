/*
 * Fetches past history for machines from the BRAVOLIX web service and turns the web-interface
 * arrays it returns into client objects. The history covers total counters, consumable parts, PdM
 * scores and CBA histograms. Each full overload follows one path: reject a null target or
 * out-of-range paging before any try block, then validate and convert each target. It then builds
 * a cHistoryConditions with ConditionHelper, calls one gWebService operation, and wraps each
 * returned element through SetFromWebIF. A null or empty service reply becomes a null return,
 * never an empty array. Short overloads fill in a full date range, index 0, count 1000 and no
 * sort, then delegate; all of them share gWebService, gAdkLoginInfo and gExCtrl for calls, logging
 * and exception conversion.
 */
using System;
using System.Collections.Generic;
using System.Web.Services.Protocols;
using System.Xml.Schema;
using BrineRen.ADK.Client.Properties;
using BrineRen.ADK.Client.WebServiceIF;
using BrineRen.ADK.Common;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// CSRCクライアントユーティリティクラスです。
    /// </summary>
    public partial class BRAVOLIXClientUtility
    {
        #region 積算情報取得

        /// <summary>
        /// 指定した機械機番の積算情報を取得します。
        /// </summary>
        /// <param name="TargetDevice">機械機番情報<br/>
        /// null指定ができません。</param>
        /// <param name="DateRange">日付範囲情報<br/></param>
        /// <param name="StartIndex">取得開始インデックス<br/>
        /// 負の値は指定できません。</param>
        /// <param name="Num">取得個数<br/>
        /// 1～1000でなければなりません。</param>
        /// <param name="Sort">ソート要素<br/></param>
        /// <returns>該当するデータを返します。<br/>
        /// 該当するデータがなかった場合はnullを返します。</returns>
        /// <exception cref="BRAVOLIX_LoginFailureException">ログイン失敗</exception>
        /// <exception cref="BRAVOLIX_ConnectionFailureException">通信開始失敗</exception>
        /// <exception cref="BRAVOLIX_ProcessFailureException">処理中失敗</exception>
        /// <exception cref="BRAVOLIX_WebServicNetworkException">BRAVOLIX Web サービス使用時のネットワーク例外</exception>
        /// <exception cref="BRAVOLIX_ParameterException">パラメータ例外</exception>
        /// <exception cref="BRAVOLIX_PartialException">パーシャル例外</exception>
        public clsTotalCounterInfo[] KmGetPastTotalCounter(clsTargetDevice TargetDevice,
                                                           clsDateRange DateRange,
                                                           uint StartIndex,
                                                           uint Num,
                                                           clsCounterInfoSort[] Sort)
        {
            // パラメータチェック
            if (TargetDevice == null)
            {
                // A null device is rejected here, before the try block, so this
                // BRAVOLIX_ParameterException reaches the caller directly and is neither written to
                // the exception log nor passed through gExCtrl.
                throw new BRAVOLIX_ParameterException(Resources.ParamException01);
            }
            // StartIndex and Num are uint, so negatives cannot arrive and only upper bounds are
            // tested: StartIndex up to 999999 and Num up to 1000. For example, Num 1000 passes and
            // Num 1001 throws with the ParamException04 text. This throw also comes before the try
            // block, so it is not logged here.
            if (StartIndex > 999999 || Num > 1000)
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException04);
            }

            // Stays null until the conversion loop fills it; this is the value returned after the
            // catch block if that block finishes without the exception leaving the method.
            clsTotalCounterInfo[] returnValue = null;
            try
            {
                // The device is validated before conversion and before any web call, so an invalid
                // device fails without touching the service; whatever this throws lands in the
                // catch below and is logged with all arguments.
                TargetDevice.CheckInputItemForSet();

                // ConvertToWebIF's result is cast to the service's cTargetDevice; a result of
                // another runtime type would throw InvalidCastException inside the try and take
                // the logging path.
                cTargetDevice target = (cTargetDevice)TargetDevice.ConvertToWebIF();
                // DateRange and Sort go to ConditionHelper as given. This single-device method
                // does not swap an open MinValue–MaxValue range for a default window, unlike the
                // multi-device overloads further down.
                cHistoryConditions conditions = ConditionHelper.CreateHistoryConditions(DateRange, StartIndex, Num, Sort);
                cTotalCounterInfo[] values = gWebService.KmGetPastTotalCounter(target, conditions);
                // A null reply and a zero-length reply are treated alike, so callers only ever
                // test for null; returning from inside the try skips the final return and the
                // conversion loop.
                if (values == null || values.Length == 0)
                {
                    // 該当データなしの場合は、nullを返す。
                    return null;
                }

                // The client array has exactly one object per service element, at the same index.
                // For example, three cTotalCounterInfo values yield a three-element array whose
                // element 1 is filled by SetFromWebIF from values[1].
                returnValue = new clsTotalCounterInfo[values.Length];
                for (int i = 0; i < values.Length; i++)
                {
                    returnValue[i] = new clsTotalCounterInfo();
                    returnValue[i].SetFromWebIF(values[i]);
                }
            }
            catch (Exception ex)
            {
                // The method name and every argument are logged with the exception as caught,
                // before gExCtrl handles it, so the log records the original exception alongside
                // the request that caused it.
                LogController.WriteExceptionLogFile("KmGetPastTotalCounter", ex, gAdkLoginInfo, TargetDevice, DateRange, StartIndex, Num, Sort);
                // Every catch in this class ends with this call; returnValue is returned
                // afterwards only if the call returns instead of throwing.
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return returnValue;
        }

        /// <summary>
        /// 指定した機械機番の積算情報（EX270SR1対応）を取得します。
        /// 取得可能な範囲外を指定した時は取得可能な範囲で取得を行います。
        /// </summary>
        /// <param name="TargetDevice">機械機番情報<br/>
        /// null指定ができません。</param>
        /// <returns>該当するデータを返します。<br/>
        /// 該当するデータがなかった場合はnullを返します。</returns>
        /// <exception cref="BRAVOLIX_LoginFailureException">ログイン失敗</exception>
        /// <exception cref="BRAVOLIX_ConnectionFailureException">通信開始失敗</exception>
        /// <exception cref="BRAVOLIX_ProcessFailureException">処理中失敗</exception>
        /// <exception cref="BRAVOLIX_WebServicNetworkException">BRAVOLIX Web サービス使用時のネットワーク例外</exception>
        /// <exception cref="BRAVOLIX_ParameterException">パラメータ例外</exception>
        /// <exception cref="BRAVOLIX_PartialException">パーシャル例外</exception>
        public clsTotalCounterInfo[] KmGetPastTotalCounterEX270SR1(clsTargetDevice TargetDevice)
        {
            // Null stays the result when the delegated call returns no data.
            clsTotalCounterInfo[] returnValues = null;
            try
            {
                // DateTime.MinValue to DateTime.MaxValue is the same pair the multi-device
                // overloads test for as "no date given"; here it is passed through to the
                // single-device overload, which sends it unchanged.
                clsDateRange DateRange = new clsDateRange(DateTime.MinValue, DateTime.MaxValue);
                // Index 0 and count 1000 ask for the first and largest page the full overload's
                // check allows, with null meaning no sort; a null TargetDevice is rejected inside
                // that overload, before its try.
                returnValues = KmGetPastTotalCounterEX270SR1(TargetDevice, DateRange, 0, 1000, null);
            }
            catch (Exception ex)
            {
                // Anything that leaves the full overload is caught here and logged a second time
                // under this name with only the device. A parameter exception thrown before the
                // inner try, such as a null device, is logged and converted only here.
                LogController.WriteExceptionLogFile("KmGetPastTotalCounterEX270SR1", ex, gAdkLoginInfo, TargetDevice);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return returnValues;
        }

        /// <summary>
        /// 指定した機械機番の積算情報（EX270SR1対応）を取得します。
        /// 取得可能な範囲外を指定した時は取得可能な範囲で取得を行います。
        /// </summary>
        /// <param name="TargetDevice">機械機番情報<br/>
        /// null指定ができません。</param>
        /// <param name="DateRange">日付範囲情報<br/></param>
        /// <param name="StartIndex">取得開始インデックス<br/>
        /// 負の値は指定できません。</param>
        /// <param name="Num">取得個数<br/>
        /// 1～1000でなければなりません。</param>
        /// <param name="Sort">ソート要素<br/></param>
        /// <returns>該当するデータを返します。<br/>
        /// 該当するデータがなかった場合はnullを返します。</returns>
        /// <exception cref="BRAVOLIX_LoginFailureException">ログイン失敗</exception>
        /// <exception cref="BRAVOLIX_ConnectionFailureException">通信開始失敗</exception>
        /// <exception cref="BRAVOLIX_ProcessFailureException">処理中失敗</exception>
        /// <exception cref="BRAVOLIX_WebServicNetworkException">BRAVOLIX Web サービス使用時のネットワーク例外</exception>
        /// <exception cref="BRAVOLIX_ParameterException">パラメータ例外</exception>
        /// <exception cref="BRAVOLIX_PartialException">パーシャル例外</exception>
        public clsTotalCounterInfo[] KmGetPastTotalCounterEX270SR1(clsTargetDevice TargetDevice,
                                                                   clsDateRange DateRange,
                                                                   uint StartIndex,
                                                                   uint Num,
                                                                   clsCounterInfoSort[] Sort)
        {
            // パラメータチェック
            if (TargetDevice == null)
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException01);
            }
            // Same paging limits as the other full overloads; the type doc says Num must be 1 to
            // 1000, and this test enforces the upper end.
            if (StartIndex > 999999 || Num > 1000)
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException04);
            }

            clsTotalCounterInfo[] returnValue = null;
            try
            {
                // Validation, conversion and condition building match KmGetPastTotalCounter line
                // for line; only the service operation called below differs, so a change to one
                // path usually needs the same change in the other.
                TargetDevice.CheckInputItemForSet();

                cTargetDevice target = (cTargetDevice)TargetDevice.ConvertToWebIF();
                cHistoryConditions conditions = ConditionHelper.CreateHistoryConditions(DateRange, StartIndex, Num, Sort);
                // The EX270SR1 single-device operation receives the conditions exactly as
                // ConditionHelper built them, including an open date range.
                cTotalCounterInfo[] values = gWebService.KmGetPastTotalCounterEX270SR1(target, conditions);
                if (values == null || values.Length == 0)
                {
                    // 該当データなしの場合は、nullを返す。
                    return null;
                }

                // Conversion reuses clsTotalCounterInfo, so callers of this method and of
                // KmGetPastTotalCounter receive the same client type.
                returnValue = new clsTotalCounterInfo[values.Length];
                for (int i = 0; i < values.Length; i++)
                {
                    returnValue[i] = new clsTotalCounterInfo();
                    returnValue[i].SetFromWebIF(values[i]);
                }
            }
            catch (Exception ex)
            {
                // The log entry names the EX270SR1 method, so failures from this overload and from
                // its one-argument wrapper appear under the same name.
                LogController.WriteExceptionLogFile("KmGetPastTotalCounterEX270SR1", ex, gAdkLoginInfo, TargetDevice, DateRange, StartIndex, Num, Sort);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return returnValue;
        }

        /// <summary>
        /// 指定した機械機番の積算情報（EX270SR1対応）を取得します。
        /// 取得可能な範囲外を指定した時は取得可能な範囲で取得を行います。
        /// </summary>
        /// <param name="TargetDevices">機械機番情報<br/>
        /// null指定ができません。</param>
        /// <param name="DateRange">日付範囲情報<br/></param>
        /// <param name="StartIndex">取得開始インデックス<br/>
        /// 負の値は指定できません。</param>
        /// <param name="Num">取得個数<br/>
        /// 1～1000でなければなりません。</param>
        /// <param name="Sort">ソート要素<br/></param>
        /// <returns>該当するデータを返します。<br/>
        /// 該当するデータがなかった場合はnullを返します。</returns>
        /// <exception cref="BRAVOLIX_LoginFailureException">ログイン失敗</exception>
        /// <exception cref="BRAVOLIX_ConnectionFailureException">通信開始失敗</exception>
        /// <exception cref="BRAVOLIX_ProcessFailureException">処理中失敗</exception>
        /// <exception cref="BRAVOLIX_WebServicNetworkException">BRAVOLIX Web サービス使用時のネットワーク例外</exception>
        /// <exception cref="BRAVOLIX_ParameterException">パラメータ例外</exception>
        /// <exception cref="BRAVOLIX_PartialException">パーシャル例外</exception>
        public clsTotalCounterInfoList[] KmGetPastTotalCounterEX270SR1(clsTargetDevice[] TargetDevices,
                                                                       clsDateRange DateRange,
                                                                       uint StartIndex,
                                                                       uint Num,
                                                                       clsCounterInfoSort[] Sort)
        {
            // パラメータチェック
            if (TargetDevices == null)
            {
                // Only the array reference is checked here; its length is not limited, and
                // individual elements are checked later inside the try block.
                throw new BRAVOLIX_ParameterException(Resources.ParamException01);
            }
            // The paging limits apply to the whole multi-device request, not to each device
            // separately.
            if (StartIndex > 999999 || Num > 1000)
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException04);
            }

            clsTotalCounterInfoList[] returnValue = null;
            try
            {
                // targets mirrors TargetDevices index by index. An empty input array yields an
                // empty targets array that is still sent to the service.
                cTargetDevice[] targets = new cTargetDevice[TargetDevices.Length];
                for (int i = 0; i < TargetDevices.Length; i++)
                {
                    // A null element throws NullReferenceException here, inside the try, so it is
                    // logged and passed to gExCtrl like a service failure. An element that fails
                    // validation stops the loop before any web call.
                    TargetDevices[i].CheckInputItemForSet();
                    targets[i] = (cTargetDevice)TargetDevices[i].ConvertToWebIF();
                }

                // Conditions are built once and shared by every device in the request.
                cHistoryConditions conditions = ConditionHelper.CreateHistoryConditions(DateRange, StartIndex, Num, Sort);

                //日付の指定がない場合は指定ありに変更する
                if (conditions.From == DateTime.MinValue
                    && conditions.To == DateTime.MaxValue)
                {
                    // When the conditions still hold DateTime.MinValue and DateTime.MaxValue, the
                    // open range is narrowed to the three months ending today. A range open at
                    // only one end is sent unchanged. AddMonths clamps the day, so a 31st today
                    // gives the 30th of a 30-day month three months earlier.
                    conditions.From = DateTime.Today.AddMonths(-3);
                    conditions.To = DateTime.Today;
                }

                // One call covers all devices; the reply is a list of cTotalCounterInfoList
                // entries rather than flat counter records.
                cTotalCounterInfoList[] values = gWebService.KmGetPastTotalCounterMultiDeviceEX270SR1(targets, conditions);
                if (values == null || values.Length == 0)
                {
                    // 該当データなしの場合は、nullを返す。
                    return null;
                }

                // Each returned list entry becomes one clsTotalCounterInfoList in the same order.
                // The result length follows the service reply, not the number of devices sent.
                returnValue = new clsTotalCounterInfoList[values.Length];
                for (int i = 0; i < values.Length; i++)
                {
                    returnValue[i] = new clsTotalCounterInfoList();
                    returnValue[i].SetFromWebIF(values[i]);
                }
            }
            catch (Exception ex)
            {
                // TargetDevices is logged as an array alongside the other arguments, under the
                // same name as the single-device EX270SR1 overloads.
                LogController.WriteExceptionLogFile("KmGetPastTotalCounterEX270SR1", ex, gAdkLoginInfo, TargetDevices, DateRange, StartIndex, Num, Sort);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return returnValue;
        }

        /// <summary>
        /// 指定した機械機番の、カウンターの列固定Excel取込み対応の積算情報
        /// （EX270SR1の取得範囲拡張対応）を取得します。
        /// </summary>
        /// <param name="TargetDevice">機械機番情報<br/>
        /// null指定ができません。</param>
        /// <returns>該当するデータを返します。<br/>
        /// 該当するデータがなかった場合はnullを返します。</returns>
        /// <exception cref="BRAVOLIX_LoginFailureException">ログイン失敗</exception>
        /// <exception cref="BRAVOLIX_ConnectionFailureException">通信開始失敗</exception>
        /// <exception cref="BRAVOLIX_ProcessFailureException">処理中失敗</exception>
        /// <exception cref="BRAVOLIX_WebServicNetworkException">BRAVOLIX Web サービス使用時のネットワーク例外</exception>
        /// <exception cref="BRAVOLIX_ParameterException">パラメータ例外</exception>
        /// <exception cref="BRAVOLIX_PartialException">パーシャル例外</exception>
        public clsTotalCounterInfo[] KmGetPastTotalCounterWithFixedColumn(clsTargetDevice TargetDevice)
        {
            // Null remains the result when the delegated call finds no data.
            clsTotalCounterInfo[] returnValues = null;
            try
            {
                // This wrapper supplies the full MinValue–MaxValue range, index 0, count 1000 and
                // no sort. ExportFixedHeader keeps its default of false, so the fixed-header
                // variant is never reached from here.
                clsDateRange DateRange = new clsDateRange(DateTime.MinValue, DateTime.MaxValue);
                returnValues = KmGetPastTotalCounterWithFixedColumn(TargetDevice, DateRange, 0, 1000, null);
            }
            catch (Exception ex)
            {
                // Exceptions leaving the full overload are logged again here with only the device,
                // after whatever logging that overload did itself.
                LogController.WriteExceptionLogFile("KmGetPastTotalCounterWithFixedColumn", ex, gAdkLoginInfo, TargetDevice);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return returnValues;
        }

        /// <summary>
        /// 指定した機械機番の、カウンターの列固定Excel取込み対応の積算情報
        /// （EX270SR1の取得範囲拡張対応）を取得します。
        /// </summary>
        /// <param name="TargetDevice">機械機番情報<br/>
        /// null指定ができません。</param>
        /// <param name="DateRange">日付範囲情報<br/></param>
        /// <param name="StartIndex">取得開始インデックス<br/>
        /// 負の値は指定できません。</param>
        /// <param name="Num">取得個数<br/>
        /// 1～1000でなければなりません。</param>
        /// <param name="Sort">ソート要素<br/></param>
        /// <param name="ExportFixedHeader">固定ヘッダー行出力</param>
        /// <returns>該当するデータを返します。<br/>
        /// 該当するデータがなかった場合はnullを返します。</returns>
        /// <exception cref="BRAVOLIX_LoginFailureException">ログイン失敗</exception>
        /// <exception cref="BRAVOLIX_ConnectionFailureException">通信開始失敗</exception>
        /// <exception cref="BRAVOLIX_ProcessFailureException">処理中失敗</exception>
        /// <exception cref="BRAVOLIX_WebServicNetworkException">BRAVOLIX Web サービス使用時のネットワーク例外</exception>
        /// <exception cref="BRAVOLIX_ParameterException">パラメータ例外</exception>
        /// <exception cref="BRAVOLIX_PartialException">パーシャル例外</exception>
        public clsTotalCounterInfo[] KmGetPastTotalCounterWithFixedColumn(clsTargetDevice TargetDevice,
                                                                          clsDateRange DateRange,
                                                                          uint StartIndex,
                                                                          uint Num,
                                                                          clsCounterInfoSort[] Sort,
                                                                          bool ExportFixedHeader = false)
        {
            // パラメータチェック
            if (TargetDevice == null)
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException01);
            }
            // Same upper bounds as the other full overloads: StartIndex at most 999999 and Num at
            // most 1000.
            if (StartIndex > 999999 || Num > 1000)
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException04);
            }

            clsTotalCounterInfo[] returnValue = null;
            try
            {
                // The single device is validated before the service operation is chosen, so both
                // branches below receive an already-checked target.
                TargetDevice.CheckInputItemForSet();

                cTargetDevice target = (cTargetDevice)TargetDevice.ConvertToWebIF();
                cHistoryConditions conditions = ConditionHelper.CreateHistoryConditions(DateRange, StartIndex, Num, Sort);
                // Declared before the branch so either service operation can assign it; both
                // return cTotalCounterInfo arrays and share the conversion below.
                cTotalCounterInfo[] values = null;
                // With the default false, the operation without the flag is called. Only true
                // selects the Ex2102 operation, which therefore always receives true.
                if (!ExportFixedHeader)
                {
                    values = gWebService.KmGetPastTotalCounterWithFixedColumn(target, conditions);
                }
                else
                {
                    values = gWebService.KmGetPastTotalCounterWithFixedColumnEx2102(target, conditions, ExportFixedHeader);
                }

                // The empty-result rule is the same for both branches: null or zero length returns
                // null.
                if (values == null || values.Length == 0)
                {
                    // 該当データなしの場合は、nullを返す。
                    return null;
                }

                returnValue = new clsTotalCounterInfo[values.Length];
                for (int i = 0; i < values.Length; i++)
                {
                    returnValue[i] = new clsTotalCounterInfo();
                    returnValue[i].SetFromWebIF(values[i]);
                }
            }
            catch (Exception ex)
            {
                // The log does not include ExportFixedHeader, so entries from the two branches
                // look alike apart from the exception itself.
                LogController.WriteExceptionLogFile("KmGetPastTotalCounterWithFixedColumn", ex, gAdkLoginInfo, TargetDevice, DateRange, StartIndex, Num, Sort);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return returnValue;
        }

        /// <summary>
        /// 指定した複数の機械機番の、カウンターの列固定Excel取込み対応の積算情報
        /// （EX270SR1の取得範囲拡張対応）を取得します。
        /// </summary>
        /// <param name="TargetDevices">機械機番情報<br/>
        /// null指定ができません。</param>
        /// <param name="DateRange">日付範囲情報<br/></param>
        /// <param name="StartIndex">取得開始インデックス<br/>
        /// 負の値は指定できません。</param>
        /// <param name="Num">取得個数<br/>
        /// 1～1000でなければなりません。</param>
        /// <param name="Sort">ソート要素<br/></param>
        /// <returns>該当するデータを返します。<br/>
        /// 該当するデータがなかった場合はnullを返します。</returns>
        /// <exception cref="BRAVOLIX_LoginFailureException">ログイン失敗</exception>
        /// <exception cref="BRAVOLIX_ConnectionFailureException">通信開始失敗</exception>
        /// <exception cref="BRAVOLIX_ProcessFailureException">処理中失敗</exception>
        /// <exception cref="BRAVOLIX_WebServicNetworkException">BRAVOLIX Web サービス使用時のネットワーク例外</exception>
        /// <exception cref="BRAVOLIX_ParameterException">パラメータ例外</exception>
        /// <exception cref="BRAVOLIX_PartialException">パーシャル例外</exception>
        public clsTotalCounterInfoList[] KmGetPastTotalCounterWithFixedColumn(clsTargetDevice[] TargetDevices,
                                                                              clsDateRange DateRange,
                                                                              uint StartIndex,
                                                                              uint Num,
                                                                              clsCounterInfoSort[] Sort)
        {
            // パラメータチェック
            if (TargetDevices == null)
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException01);
            }
            // The multi-device fixed-column overload has no ExportFixedHeader parameter, so it
            // always uses a single service operation.
            if (StartIndex > 999999 || Num > 1000)
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException04);
            }

            clsTotalCounterInfoList[] returnValue = null;
            try
            {
                // Each device is validated and converted in input order; the first failure aborts
                // the request before the service is called.
                cTargetDevice[] targets = new cTargetDevice[TargetDevices.Length];
                for (int i = 0; i < TargetDevices.Length; i++)
                {
                    TargetDevices[i].CheckInputItemForSet();
                    targets[i] = (cTargetDevice)TargetDevices[i].ConvertToWebIF();
                }

                // The conditions are shared by all devices, and the same open-range replacement as
                // the other multi-device overloads follows.
                cHistoryConditions conditions = ConditionHelper.CreateHistoryConditions(DateRange, StartIndex, Num, Sort);

                //日付の指定がない場合は指定ありに変更する
                if (conditions.From == DateTime.MinValue
                    && conditions.To == DateTime.MaxValue)
                {
                    // MinValue–MaxValue is replaced by the three months up to today; any explicit
                    // bound leaves the caller's range as it is.
                    conditions.From = DateTime.Today.AddMonths(-3);
                    conditions.To = DateTime.Today;
                }

                // The fixed-column multi-device operation returns list entries that are converted
                // one to one into clsTotalCounterInfoList below.
                cTotalCounterInfoList[] values = gWebService.KmGetPastTotalCounterMultiDeviceWithFixedColumn(targets, conditions);
                if (values == null || values.Length == 0)
                {
                    // 該当データなしの場合は、nullを返す。
                    return null;
                }

                // Array length equals the number of list entries the service sent, not the number
                // of devices requested.
                returnValue = new clsTotalCounterInfoList[values.Length];
                for (int i = 0; i < values.Length; i++)
                {
                    returnValue[i] = new clsTotalCounterInfoList();
                    returnValue[i].SetFromWebIF(values[i]);
                }
            }
            catch (Exception ex)
            {
                // Logged under the same method name as the single-device fixed-column overloads,
                // with the device array among the arguments.
                LogController.WriteExceptionLogFile("KmGetPastTotalCounterWithFixedColumn", ex, gAdkLoginInfo, TargetDevices, DateRange, StartIndex, Num, Sort);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return returnValue;
        }

        /// <summary>
        /// 指定した機械機番の、カウンターの列固定Excel取込み対応の積算情報
        /// （EX270SR2の取得範囲拡張対応）を取得します。
        /// </summary>
        /// <param name="TargetDevice">機械機番情報<br/>
        /// null指定ができません。</param>
        /// <returns>該当するデータを返します。<br/>
        /// 該当するデータがなかった場合はnullを返します。</returns>
        /// <exception cref="BRAVOLIX_LoginFailureException">ログイン失敗</exception>
        /// <exception cref="BRAVOLIX_ConnectionFailureException">通信開始失敗</exception>
        /// <exception cref="BRAVOLIX_ProcessFailureException">処理中失敗</exception>
        /// <exception cref="BRAVOLIX_WebServicNetworkException">BRAVOLIX Web サービス使用時のネットワーク例外</exception>
        /// <exception cref="BRAVOLIX_ParameterException">パラメータ例外</exception>
        /// <exception cref="BRAVOLIX_PartialException">パーシャル例外</exception>
        public clsTotalCounterInfo[] KmGetPastDCATotalCounterDataWithFixedColumn(clsTargetDevice TargetDevice)
        {
            // Null stays the result when the full overload returns no data.
            clsTotalCounterInfo[] returnValues = null;
            try
            {
                // The full range, index 0, count 1000 and a null sort are supplied;
                // ExportFixedHeader stays false, so only the Ex2100 operation is reached through
                // this wrapper.
                clsDateRange DateRange = new clsDateRange(DateTime.MinValue, DateTime.MaxValue);
                returnValues = KmGetPastDCATotalCounterDataWithFixedColumn(TargetDevice, DateRange, 0, 1000, null);
            }
            catch (Exception ex)
            {
                // A failure from the full overload is logged here again under the DCA method name
                // with just the device.
                LogController.WriteExceptionLogFile("KmGetPastDCATotalCounterDataWithFixedColumn", ex, gAdkLoginInfo, TargetDevice);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return returnValues;
        }

        /// <summary>
        /// 指定した機械機番の、カウンターの列固定Excel取込み対応の積算情報
        /// （EX270SR2の取得範囲拡張対応）を取得します。
        /// </summary>
        /// <param name="TargetDevice">機械機番情報<br/>
        /// null指定ができません。</param>
        /// <param name="DateRange">日付範囲情報<br/></param>
        /// <param name="StartIndex">取得開始インデックス<br/>
        /// 負の値は指定できません。</param>
        /// <param name="Num">取得個数<br/>
        /// 1～1000でなければなりません。</param>
        /// <param name="Sort">ソート要素<br/></param>
        /// <param name="ExportFixedHeader">固定ヘッダー行出力</param>
        /// <returns>該当するデータを返します。<br/>
        /// 該当するデータがなかった場合はnullを返します。</returns>
        /// <exception cref="BRAVOLIX_LoginFailureException">ログイン失敗</exception>
        /// <exception cref="BRAVOLIX_ConnectionFailureException">通信開始失敗</exception>
        /// <exception cref="BRAVOLIX_ProcessFailureException">処理中失敗</exception>
        /// <exception cref="BRAVOLIX_WebServicNetworkException">BRAVOLIX Web サービス使用時のネットワーク例外</exception>
        /// <exception cref="BRAVOLIX_ParameterException">パラメータ例外</exception>
        /// <exception cref="BRAVOLIX_PartialException">パーシャル例外</exception>
        public clsTotalCounterInfo[] KmGetPastDCATotalCounterDataWithFixedColumn(clsTargetDevice TargetDevice,
                                                                                 clsDateRange DateRange,
                                                                                 uint StartIndex,
                                                                                 uint Num,
                                                                                 clsCounterInfoSort[] Sort,
                                                                                 bool ExportFixedHeader = false)
        {
            // パラメータチェック
            if (TargetDevice == null)
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException01);
            }
            // Same paging bounds as every other full overload in this class.
            if (StartIndex > 999999 || Num > 1000)
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException04);
            }

            clsTotalCounterInfo[] returnValue = null;
            try
            {
                // The device is validated and converted once, before the branch picks the DCA
                // service operation.
                TargetDevice.CheckInputItemForSet();

                cTargetDevice target = (cTargetDevice)TargetDevice.ConvertToWebIF();
                cHistoryConditions conditions = ConditionHelper.CreateHistoryConditions(DateRange, StartIndex, Num, Sort);
                cTotalCounterInfo[] values = null;
                // False, the default, calls the Ex2100 DCA operation without the flag. True calls
                // the Ex2102 DCA operation with the flag, which is then always true.
                if (!ExportFixedHeader)
                {
                    values = gWebService.KmGetPastDCATotalCounterDataWithFixedColumnEx2100(target, conditions);
                }
                else
                {
                    values = gWebService.KmGetPastDCATotalCounterDataWithFixedColumnEx2102(target, conditions, ExportFixedHeader);
                }

                // Both branches share this null-or-empty test and the conversion into
                // clsTotalCounterInfo.
                if (values == null || values.Length == 0)
                {
                    // 該当データなしの場合は、nullを返す。
                    return null;
                }

                returnValue = new clsTotalCounterInfo[values.Length];
                for (int i = 0; i < values.Length; i++)
                {
                    returnValue[i] = new clsTotalCounterInfo();
                    returnValue[i].SetFromWebIF(values[i]);
                }
            }
            catch (Exception ex)
            {
                // The log omits ExportFixedHeader, so it does not show which DCA operation was
                // called.
                LogController.WriteExceptionLogFile("KmGetPastDCATotalCounterDataWithFixedColumn", ex, gAdkLoginInfo, TargetDevice, DateRange, StartIndex, Num, Sort);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return returnValue;
        }

        /// <summary>
        /// 指定した複数の機械機番の、カウンターの列固定Excel取込み対応の積算情報
        /// （EX270SR2の取得範囲拡張対応）を取得します。
        /// </summary>
        /// <param name="TargetDevices">機械機番情報<br/>
        /// null指定ができません。</param>
        /// <param name="DateRange">日付範囲情報<br/></param>
        /// <param name="StartIndex">取得開始インデックス<br/>
        /// 負の値は指定できません。</param>
        /// <param name="Num">取得個数<br/>
        /// 1～1000でなければなりません。</param>
        /// <param name="Sort">ソート要素<br/></param>
        /// <returns>該当するデータを返します。<br/>
        /// 該当するデータがなかった場合はnullを返します。</returns>
        /// <exception cref="BRAVOLIX_LoginFailureException">ログイン失敗</exception>
        /// <exception cref="BRAVOLIX_ConnectionFailureException">通信開始失敗</exception>
        /// <exception cref="BRAVOLIX_ProcessFailureException">処理中失敗</exception>
        /// <exception cref="BRAVOLIX_WebServicNetworkException">BRAVOLIX Web サービス使用時のネットワーク例外</exception>
        /// <exception cref="BRAVOLIX_ParameterException">パラメータ例外</exception>
        /// <exception cref="BRAVOLIX_PartialException">パーシャル例外</exception>
        public clsTotalCounterInfoList[] KmGetPastDCATotalCounterDataWithFixedColumn(clsTargetDevice[] TargetDevices,
                                                                                     clsDateRange DateRange,
                                                                                     uint StartIndex,
                                                                                     uint Num,
                                                                                     clsCounterInfoSort[] Sort)
        {
            // パラメータチェック
            if (TargetDevices == null)
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException01);
            }
            // Same paging bounds; the multi-device DCA overload offers no fixed-header option and
            // always calls the Ex2100 operation.
            if (StartIndex > 999999 || Num > 1000)
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException04);
            }

            clsTotalCounterInfoList[] returnValue = null;
            try
            {
                // Devices are converted in input order, and a null element raises
                // NullReferenceException inside the try, where it is logged and converted.
                cTargetDevice[] targets = new cTargetDevice[TargetDevices.Length];
                for (int i = 0; i < TargetDevices.Length; i++)
                {
                    TargetDevices[i].CheckInputItemForSet();
                    targets[i] = (cTargetDevice)TargetDevices[i].ConvertToWebIF();
                }

                // The shared conditions get the same three-month replacement when both ends are
                // still MinValue and MaxValue.
                cHistoryConditions conditions = ConditionHelper.CreateHistoryConditions(DateRange, StartIndex, Num, Sort);

                //日付の指定がない場合は指定ありに変更する
                if (conditions.From == DateTime.MinValue
                    && conditions.To == DateTime.MaxValue)
                {
                    conditions.From = DateTime.Today.AddMonths(-3);
                    conditions.To = DateTime.Today;
                }

                // One DCA call covers all devices; the returned list entries are converted one to
                // one into clsTotalCounterInfoList.
                cTotalCounterInfoList[] values = gWebService.KmGetPastDCATotalCounterDataMultiDeviceWithFixedColumnEx2100(targets, conditions);
                if (values == null || values.Length == 0)
                {
                    // 該当データなしの場合は、nullを返す。
                    return null;
                }

                // The result length follows the reply; an empty reply has already returned null
                // above.
                returnValue = new clsTotalCounterInfoList[values.Length];
                for (int i = 0; i < values.Length; i++)
                {
                    returnValue[i] = new clsTotalCounterInfoList();
                    returnValue[i].SetFromWebIF(values[i]);
                }
            }
            catch (Exception ex)
            {
                // Logged with the whole device array under the same name as the single-device DCA
                // overloads.
                LogController.WriteExceptionLogFile("KmGetPastDCATotalCounterDataWithFixedColumn", ex, gAdkLoginInfo, TargetDevices, DateRange, StartIndex, Num, Sort);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return returnValue;
        }

        /// <summary>
        /// 指定した複数の機械機番の積算情報を取得します。
        /// </summary>
        /// <param name="TargetDevices">機械機番情報<br/>
        /// null指定ができません。</param>
        /// <param name="DateRange">日付範囲情報<br/></param>
        /// <param name="StartIndex">取得開始インデックス<br/>
        /// 負の値は指定できません。</param>
        /// <param name="Num">取得個数<br/>
        /// 1～1000でなければなりません。</param>
        /// <param name="Sort">ソート要素<br/></param>
        /// <returns>該当するデータを返します。<br/>
        /// 該当するデータがなかった場合はnullを返します。</returns>
        /// <exception cref="BRAVOLIX_LoginFailureException">ログイン失敗</exception>
        /// <exception cref="BRAVOLIX_ConnectionFailureException">通信開始失敗</exception>
        /// <exception cref="BRAVOLIX_ProcessFailureException">処理中失敗</exception>
        /// <exception cref="BRAVOLIX_WebServicNetworkException">BRAVOLIX Web サービス使用時のネットワーク例外</exception>
        /// <exception cref="BRAVOLIX_ParameterException">パラメータ例外</exception>
        /// <exception cref="BRAVOLIX_PartialException">パーシャル例外</exception>
        public clsTotalCounterInfoList[] KmGetPastTotalCounter(clsTargetDevice[] TargetDevices,
                                                               clsDateRange DateRange,
                                                               uint StartIndex,
                                                               uint Num,
                                                               clsCounterInfoSort[] Sort)
        {
            // パラメータチェック
            if (TargetDevices == null)
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException01);
            }
            // This plain multi-device counter overload applies the same paging bounds as the
            // EX270SR1 and fixed-column variants.
            if (StartIndex > 999999 || Num > 1000)
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException04);
            }

            clsTotalCounterInfoList[] returnValue = null;
            try
            {
                // targets has the same length and order as TargetDevices; an empty input array
                // still produces a service call.
                cTargetDevice[] targets = new cTargetDevice[TargetDevices.Length];
                for (int i = 0; i < TargetDevices.Length; i++)
                {
                    TargetDevices[i].CheckInputItemForSet();
                    targets[i] = (cTargetDevice)TargetDevices[i].ConvertToWebIF();
                }

                // Conditions are built once and reused for every device.
                cHistoryConditions conditions = ConditionHelper.CreateHistoryConditions(DateRange, StartIndex, Num, Sort);

                //日付の指定がない場合は指定ありに変更する
                if (conditions.From == DateTime.MinValue
                    && conditions.To == DateTime.MaxValue)
                {
                    // An open MinValue–MaxValue range becomes the three months ending today,
                    // exactly as in the other multi-device overloads.
                    conditions.From = DateTime.Today.AddMonths(-3);
                    conditions.To = DateTime.Today;
                }

                // The plain multi-device counter operation is called here, as opposed to the
                // EX270SR1, fixed-column and DCA operations used by the other list-returning
                // overloads.
                cTotalCounterInfoList[] values = gWebService.KmGetPastTotalCounterMultiDevice(targets, conditions);
                if (values == null || values.Length == 0)
                {
                    // 該当データなしの場合は、nullを返す。
                    return null;
                }

                // Each list entry becomes one clsTotalCounterInfoList, filled by SetFromWebIF from
                // the entry at the same index.
                returnValue = new clsTotalCounterInfoList[values.Length];
                for (int i = 0; i < values.Length; i++)
                {
                    returnValue[i] = new clsTotalCounterInfoList();
                    returnValue[i].SetFromWebIF(values[i]);
                }
            }
            catch (Exception ex)
            {
                // The log name matches the single-device KmGetPastTotalCounter, with the device
                // array among the arguments.
                LogController.WriteExceptionLogFile("KmGetPastTotalCounter", ex, gAdkLoginInfo, TargetDevices, DateRange, StartIndex, Num, Sort);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return returnValue;
        }

        #endregion

        #region 消耗品情報取得

        /// <summary>
        /// 指定した機械機番の消耗品情報を取得します。
        /// </summary>
        /// <param name="TargetDevice">機械機番情報<br/>
        /// null指定ができません。</param>
        /// <returns>該当するデータを返します。<br/>
        /// 該当するデータがなかった場合はnullを返します。</returns>
        /// <exception cref="BRAVOLIX_LoginFailureException">ログイン失敗</exception>
        /// <exception cref="BRAVOLIX_ConnectionFailureException">通信開始失敗</exception>
        /// <exception cref="BRAVOLIX_ProcessFailureException">処理中失敗</exception>
        /// <exception cref="BRAVOLIX_WebServicNetworkException">BRAVOLIX Web サービス使用時のネットワーク例外</exception>
        /// <exception cref="BRAVOLIX_ParameterException">パラメータ例外</exception>
        /// <exception cref="BRAVOLIX_PartialException">パーシャル例外</exception>
        public clsPartsCounterInfo[] KmGetPastPartsCounter(clsTargetDevice TargetDevice)
        {
            // Null remains the result when the full overload finds no consumable-part data.
            clsPartsCounterInfo[] returnValues = null;
            try
            {
                // Full date range, first page of 1000 and no sort, passed unchanged to the
                // single-device overload, which does not narrow the range.
                clsDateRange DateRange = new clsDateRange(DateTime.MinValue, DateTime.MaxValue);
                returnValues = KmGetPastPartsCounter(TargetDevice, DateRange, 0, 1000, null);
            }
            catch (Exception ex)
            {
                // Exceptions leaving the full overload are logged again here with only the device.
                LogController.WriteExceptionLogFile("KmGetPastPartsCounter", ex, gAdkLoginInfo, TargetDevice);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return returnValues;
        }

        /// <summary>
        /// 指定した機械機番の消耗品情報を取得します。
        /// </summary>
        /// <param name="TargetDevice">機械機番情報<br/>
        /// null指定ができません。</param>
        /// <param name="DateRange">日付範囲情報<br/></param>
        /// <param name="StartIndex">取得開始インデックス<br/>
        /// 負の値は指定できません。</param>
        /// <param name="Num">取得個数<br/>
        /// 1～1000でなければなりません。</param>
        /// <param name="Sort">ソート要素<br/></param>
        /// <returns>該当するデータを返します。<br/>
        /// 該当するデータがなかった場合はnullを返します。</returns>
        /// <exception cref="BRAVOLIX_LoginFailureException">ログイン失敗</exception>
        /// <exception cref="BRAVOLIX_ConnectionFailureException">通信開始失敗</exception>
        /// <exception cref="BRAVOLIX_ProcessFailureException">処理中失敗</exception>
        /// <exception cref="BRAVOLIX_WebServicNetworkException">BRAVOLIX Web サービス使用時のネットワーク例外</exception>
        /// <exception cref="BRAVOLIX_ParameterException">パラメータ例外</exception>
        /// <exception cref="BRAVOLIX_PartialException">パーシャル例外</exception>
        public clsPartsCounterInfo[] KmGetPastPartsCounter(clsTargetDevice TargetDevice, clsDateRange DateRange, uint StartIndex, uint Num, clsCounterInfoSort[] Sort)
        {
            // パラメータチェック
            if (TargetDevice == null)
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException01);
            }
            // Same paging bounds as the counter methods.
            if (StartIndex > 999999 || Num > 1000)
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException04);
            }

            clsPartsCounterInfo[] returnValue = null;
            try
            {
                // Validation precedes conversion so a bad device never reaches the service.
                TargetDevice.CheckInputItemForSet();

                cTargetDevice target = (cTargetDevice)TargetDevice.ConvertToWebIF();
                cHistoryConditions conditions = ConditionHelper.CreateHistoryConditions(DateRange, StartIndex, Num, Sort);
                // The consumable-part operation returns cPartsCounterInfo, which is converted into
                // clsPartsCounterInfo one element at a time.
                cPartsCounterInfo[] values = gWebService.KmGetPastPartsCounter(target, conditions);
                if (values == null || values.Length == 0)
                {
                    // 該当データなしの場合は、nullを返す。
                    return null;
                }

                // One client object per returned element, at the same index as in the reply.
                returnValue = new clsPartsCounterInfo[values.Length];
                for (int i = 0; i < values.Length; i++)
                {
                    returnValue[i] = new clsPartsCounterInfo();
                    returnValue[i].SetFromWebIF(values[i]);
                }
            }
            catch (Exception ex)
            {
                LogController.WriteExceptionLogFile("KmGetPastPartsCounter", ex, gAdkLoginInfo, TargetDevice, DateRange, StartIndex, Num, Sort);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return returnValue;
        }

        #endregion

        #region PdM関連情報取得

        /// <summary>
        /// 指定した機械機番の最新のPdMスコア情報を取得します。
        /// </summary>
        /// <param name="TargetDevice">機械機番情報<br/> null指定ができません</param>
        /// <returns>該当するデータを返します。<br/> 該当するデータがなかった場合はnullを返します。</returns>
        /// <exception cref="BRAVOLIX_LoginFailureException">ログイン失敗</exception>
        /// <exception cref="BRAVOLIX_ConnectionFailureException">通信開始失敗</exception>
        /// <exception cref="BRAVOLIX_ProcessFailureException">処理中失敗</exception>
        /// <exception cref="BRAVOLIX_WebServicNetworkException">BRAVOLIX Web サービス使用時のネットワーク例外</exception>
        /// <exception cref="BRAVOLIX_ParameterException">パラメータ例外</exception>
        /// <exception cref="BRAVOLIX_PartialException">パーシャル例外</exception>
        public clsPdMScoreInfo KmGetLatestPdMScore(clsTargetDevice TargetDevice)
        {
            // パラメータチェック
            if (TargetDevice == null)
            {
                // Null is rejected before the try, so this exception reaches the caller without
                // logging.
                throw new BRAVOLIX_ParameterException(Resources.ParamException01);
            }

            clsPdMScoreInfo[] returnValues = null;
            try
            {
                // The device is wrapped in a one-element array so that the array overload does the
                // validation, service call and conversion, including its own 1-to-1000 length
                // check, which one element always passes.
                clsTargetDevice[] targets = new clsTargetDevice[1];
                targets[0] = TargetDevice;
                returnValues = KmGetLatestPdMScore(targets);
                // Null from the array overload, covering a null or empty service reply, is passed
                // on as null before element 0 is read.
                if (returnValues == null)
                {
                    // 該当データなしの場合は、nullを返す。
                    return null;
                }
            }
            catch (Exception ex)
            {
                // Exceptions leaving the array overload are logged here again under the same
                // method name with just the single device.
                LogController.WriteExceptionLogFile("KmGetLatestPdMScore", ex, gAdkLoginInfo, TargetDevice);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            // Only element 0 is returned; any further entries the array overload produced are
            // dropped.
            return returnValues[0];
        }

        /// <summary>
        /// 指定した複数の機械機番の最新のPdMスコア情報を取得します。
        /// </summary>
        /// <param name="TargetDevices">機械機番情報<br/> 1～1000でなければなりません。</param>
        /// <returns>該当するデータを返します。<br/> 該当するデータがなかった場合はnullを返します。</returns>
        /// <exception cref="BRAVOLIX_LoginFailureException">ログイン失敗</exception>
        /// <exception cref="BRAVOLIX_ConnectionFailureException">通信開始失敗</exception>
        /// <exception cref="BRAVOLIX_ProcessFailureException">処理中失敗</exception>
        /// <exception cref="BRAVOLIX_WebServicNetworkException">BRAVOLIX Web サービス使用時のネットワーク例外</exception>
        /// <exception cref="BRAVOLIX_ParameterException">パラメータ例外</exception>
        /// <exception cref="BRAVOLIX_PartialException">パーシャル例外</exception>
        public clsPdMScoreInfo[] KmGetLatestPdMScore(clsTargetDevice[] TargetDevices)
        {
            // パラメータチェック
            if (TargetDevices == null)
            {
                // A null array is rejected before the length check, so null and out-of-range
                // lengths give different parameter messages.
                throw new BRAVOLIX_ParameterException(Resources.ParamException01);
            }

            // 配列数チェック
            if ((TargetDevices.Length < 1) || (TargetDevices.Length > 1000))
            {
                // The array must hold 1 to 1000 devices. An empty array or one of 1001 throws with
                // the ParamException02 text, and nothing is logged because the try has not begun.
                throw new BRAVOLIX_ParameterException(Resources.ParamException02);
            }

            clsPdMScoreInfo[] returnValue = null;
            try
            {
                // The list keeps input order. Unlike the other methods in this class, each device
                // is checked with CheckInputItemForCreate before conversion.
                List<cTargetDevice> targets = new List<cTargetDevice>();
                foreach (clsTargetDevice TargetDevice in TargetDevices)
                {
                    TargetDevice.CheckInputItemForCreate();
                    targets.Add((cTargetDevice)TargetDevice.ConvertToWebIF());
                }

                // One call fetches the latest score for every device; the list is turned into an
                // array only for this call.
                cPdMScoreInfo[] values = gWebService.KmGetLatestPdMScore(targets.ToArray());
                if (values == null)
                {
                    // A null reply returns null at once.
                    return null;
                }

                // A zero-length reply also returns null, so callers see the same null for no data
                // either way.
                if (values.Length == 0)
                {
                    // 該当データなしの場合は、nullを返す。
                    return null;
                }

                // Converted scores are collected in reply order, each through a fresh
                // clsPdMScoreInfo and SetFromWebIF.
                List<clsPdMScoreInfo> clsPdMScoreInfoList = new List<clsPdMScoreInfo>();

                foreach (cPdMScoreInfo value in values)
                {
                    clsPdMScoreInfo PdMScoreInfo = new clsPdMScoreInfo();
                    PdMScoreInfo.SetFromWebIF(value);

                    clsPdMScoreInfoList.Add(PdMScoreInfo);
                }

                // 配列格納
                if (clsPdMScoreInfoList.Count > 0)
                {
                    // The reply was checked as non-empty above, so the list holds one entry per
                    // returned score when it is turned into the result array.
                    returnValue = clsPdMScoreInfoList.ToArray();
                }
            }
            catch (Exception ex)
            {
                // The cast to object keeps the device array as one logged argument in case the
                // logger takes a params object array; without the cast, array covariance would
                // pass the devices as separate arguments.
                LogController.WriteExceptionLogFile("KmGetLatestPdMScore", ex, gAdkLoginInfo, (object)TargetDevices);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return returnValue;
        }

        #endregion

        #region 機番別CBA分析情報取得

        /// <summary>
        /// 指定した機械機番のCBA分析情報を取得します。
        /// </summary>
        /// <param name="TargetDevice">機械機番情報<br/>
        /// null指定ができません。</param>
        /// <returns>該当するデータを返します。<br/>
        /// 該当するデータがなかった場合はnullを返します。</returns>
        /// <exception cref="BRAVOLIX_LoginFailureException">ログイン失敗</exception>
        /// <exception cref="BRAVOLIX_ConnectionFailureException">通信開始失敗</exception>
        /// <exception cref="BRAVOLIX_ProcessFailureException">処理中失敗</exception>
        /// <exception cref="BRAVOLIX_WebServicNetworkException">BRAVOLIX Web サービス使用時のネットワーク例外</exception>
        /// <exception cref="BRAVOLIX_ParameterException">パラメータ例外</exception>
        /// <exception cref="BRAVOLIX_PartialException">パーシャル例外</exception>
        public clsCBAHistgramInfo[] KmGetPastCBAHistgram(clsTargetDevice TargetDevice)
        {
            // Null stays the result when no CBA histogram data is found.
            clsCBAHistgramInfo[] returnValues = null;
            try
            {
                // Full MinValue–MaxValue range, index 0, count 1000 and no sort; the range reaches
                // the service unchanged through the single-device overload.
                clsDateRange DateRange = new clsDateRange(DateTime.MinValue, DateTime.MaxValue);
                returnValues = KmGetPastCBAHistgram(TargetDevice, DateRange, 0, 1000, null);
            }
            catch (Exception ex)
            {
                // A failure leaving the full overload is logged again here with only the device.
                LogController.WriteExceptionLogFile("KmGetPastCBAHistgram", ex, gAdkLoginInfo, TargetDevice);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return returnValues;
        }

        /// <summary>
        /// 指定した機械機番のCBA分析情報を取得します。
        /// </summary>
        /// <param name="TargetDevice">機械機番情報<br/>
        /// null指定ができません。</param>
        /// <param name="DateRange">日付範囲情報<br/></param>
        /// <param name="StartIndex">取得開始インデックス<br/>
        /// 負の値は指定できません。</param>
        /// <param name="Num">取得個数<br/>
        /// 1～1000でなければなりません。</param>
        /// <param name="Sort">ソート要素<br/></param>
        /// <returns>該当するデータを返します。<br/>
        /// 該当するデータがなかった場合はnullを返します。</returns>
        /// <exception cref="BRAVOLIX_LoginFailureException">ログイン失敗</exception>
        /// <exception cref="BRAVOLIX_ConnectionFailureException">通信開始失敗</exception>
        /// <exception cref="BRAVOLIX_ProcessFailureException">処理中失敗</exception>
        /// <exception cref="BRAVOLIX_WebServicNetworkException">BRAVOLIX Web サービス使用時のネットワーク例外</exception>
        /// <exception cref="BRAVOLIX_ParameterException">パラメータ例外</exception>
        /// <exception cref="BRAVOLIX_PartialException">パーシャル例外</exception>
        public clsCBAHistgramInfo[] KmGetPastCBAHistgram(clsTargetDevice TargetDevice,
                                                         clsDateRange DateRange,
                                                         uint StartIndex,
                                                         uint Num,
                                                         clsCounterInfoSort[] Sort)
        {
            // パラメータチェック
            if (TargetDevice == null)
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException01);
            }
            // Same paging bounds as the counter and parts methods.
            if (StartIndex > 999999 || Num > 1000)
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException04);
            }

            clsCBAHistgramInfo[] returnValue = null;
            try
            {
                // The device is validated and converted before the CBA histogram operation is
                // called.
                TargetDevice.CheckInputItemForSet();

                cTargetDevice target = (cTargetDevice)TargetDevice.ConvertToWebIF();
                cHistoryConditions conditions = ConditionHelper.CreateHistoryConditions(DateRange, StartIndex, Num, Sort);
                // The reply elements are cCBAHistgramInfo, converted one to one into
                // clsCBAHistgramInfo below.
                cCBAHistgramInfo[] values = gWebService.KmGetPastCBAHistgram(target, conditions);
                if (values == null || values.Length == 0)
                {
                    // 該当データなしの場合は、nullを返す。
                    return null;
                }

                // The result length equals the reply length, with each element filled by
                // SetFromWebIF from the element at the same index.
                returnValue = new clsCBAHistgramInfo[values.Length];
                for (int i = 0; i < values.Length; i++)
                {
                    returnValue[i] = new clsCBAHistgramInfo();
                    returnValue[i].SetFromWebIF(values[i]);
                }
            }
            catch (Exception ex)
            {
                LogController.WriteExceptionLogFile("KmGetPastCBAHistgram", ex, gAdkLoginInfo, TargetDevice, DateRange, StartIndex, Num, Sort);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return returnValue;
        }

        /// <summary>
        /// 点検拠点IDを指定して、CBA分析情報を取得する
        /// </summary>
        /// <param name="TargetOfficeID">点検拠点ID情報</param>
        /// <param name="DateRange">日付範囲情報</param>
        /// <param name="StartIndex">取得開始インデックス</param>
        /// <param name="Num">取得個数</param>
        /// <param name="Sort">ソート要素</param>
        /// <returns>該当するデータを返します。<br/>
        /// 該当するデータがなかった場合はnullを返します。</returns>
        public clsCBAHistgramInfoDevice[] KmGetPastCBAHistgramOffice(clsOfficeID TargetOfficeID,
                                                                     clsDateRange DateRange,
                                                                     uint StartIndex,
                                                                     uint Num,
                                                                     clsCounterInfoSort[] Sort)
        {
            // パラメータチェック
            if (TargetOfficeID == null)
            {
                // The office ID takes the place of a device but gets the same null rejection
                // before the try block.
                throw new BRAVOLIX_ParameterException(Resources.ParamException01);
            }
            // Paging bounds match the device-based methods: StartIndex at most 999999 and Num at
            // most 1000.
            if (StartIndex > 999999 || Num > 1000)
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException04);
            }

            clsCBAHistgramInfoDevice[] returnValue = null;
            try
            {
                // The office ID goes through the same set-time validation as a device, and its
                // failures are caught, logged and converted below.
                TargetOfficeID.CheckInputItemForSet();

                // ConvertToWebIF's result is cast to the service's cOfficeID; another runtime type
                // would throw InvalidCastException inside the try.
                cOfficeID target = (cOfficeID)TargetOfficeID.ConvertToWebIF();
                cHistoryConditions conditions = ConditionHelper.CreateHistoryConditions(DateRange, StartIndex, Num, Sort);
                // Per-office results come back as cCBAHistgramInfoDevice elements, which are
                // converted into clsCBAHistgramInfoDevice.
                cCBAHistgramInfoDevice[] values = gWebService.KmGetPastCBAHistgramOffice(target, conditions);
                if (values == null || values.Length == 0)
                {
                    // 該当データなしの場合は、nullを返す。
                    return null;
                }

                // One client object per returned element, kept in reply order.
                returnValue = new clsCBAHistgramInfoDevice[values.Length];
                for (int i = 0; i < values.Length; i++)
                {
                    returnValue[i] = new clsCBAHistgramInfoDevice();
                    returnValue[i].SetFromWebIF(values[i]);
                }
            }
            catch (Exception ex)
            {
                // The log includes the office ID instead of a device, followed by the same paging
                // and sort arguments.
                LogController.WriteExceptionLogFile("KmGetPastCBAHistgramOffice", ex, gAdkLoginInfo, TargetOfficeID, DateRange, StartIndex, Num, Sort);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return returnValue;
        }

        #endregion
    }
}
