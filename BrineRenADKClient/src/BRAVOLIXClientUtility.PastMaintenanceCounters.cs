/*
 * Fetches history records for printers and offices from the web service and turns each returned
 * web-interface object into the matching client object. Many features come as a pair. A short
 * overload asks for the full DateTime.MinValue..MaxValue range, index 0 and 1000 records with no
 * sort. A full overload checks its arguments, converts the target with ConvertToWebIF, builds
 * history conditions through ConditionHelper, calls gWebService and copies each result through
 * SetFromWebIF. Failures inside the try blocks are logged by LogController with gAdkLoginInfo and
 * the arguments, then passed to gExCtrl.ConvertSoapToBRAVOLIX. The premature-replacement methods
 * report through a bool and an out list, and KmGetProductManufacture returns the service's string.
 */
using BrineRen.ADK.Client.WebServiceIF;
using BrineRen.ADK.Common;
using System;
using System.Collections.Generic;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// BRAVOLIXClientUtilityクラスの定義
    /// </summary>
    public partial class BRAVOLIXClientUtility
    {
        #region PublicMethod

        #region メンテカウンター情報履歴取得
        /// <summary>
        /// 指定した日付より過去のメンテカウンター情報をIndex順に取得する。
        /// </summary>
        /// <param name="TargetDevice">対象プリンター</param>
        /// <returns>メンテカウンター情報
        /// null：取得なし
        /// </returns>
        public clsMainteCounterInfo[] KmGetPastMaintenanceCounter(clsTargetDevice TargetDevice)
        {
            // Stays null unless the delegated call hands back an array. The full overload returns
            // null rather than an empty array when nothing comes back, so null is the normal "no
            // records" answer here too.
            clsMainteCounterInfo[] ret = null;

            try
            {
                // MinValue..MaxValue asks for the widest possible period. StartIndex 0 and Num
                // 1000 (the largest count the full overload accepts) limit the result to the first
                // 1000 records at most, and Sort is null, so no sort conditions are sent.
                clsDateRange range = new clsDateRange(DateTime.MinValue, DateTime.MaxValue);
                // A parameter exception thrown by the overload for a null TargetDevice is caught
                // here as well, so it is logged and passed to ConvertSoapToBRAVOLIX rather than
                // reaching the caller untouched.
                ret = KmGetPastMaintenanceCounter(TargetDevice, range, 0, 1000, null);
            }
            catch (Exception ex)
            {
                //ログファイル書き込み
                LogController.WriteExceptionLogFile("KmGetPastMaintenanceCounter", ex, this.gAdkLoginInfo,
                    TargetDevice);

                // If ConvertSoapToBRAVOLIX returns instead of throwing, execution falls through and
                // the method returns whatever ret held.
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            // Holds the delegated result, or null if nothing was returned or the catch path was
            // taken and ConvertSoapToBRAVOLIX returned.
            return ret;
        }

        /// <summary>
        /// 指定した日付より過去のメンテカウンター情報をIndex順に取得する。
        /// </summary>
        /// <param name="TargetDevice">対象プリンター</param>
        /// <param name="DateRange">期間</param>
        /// <param name="StartIndex">取得開始位置</param>
        /// <param name="Num">取得件数</param>
        /// <param name="Sort">ソート昇順・降順</param>
        /// <returns>メンテカウンター情報
        /// null：取得なし
        /// </returns>
        public clsMainteCounterInfo[] KmGetPastMaintenanceCounter(
            clsTargetDevice TargetDevice, clsDateRange DateRange,
            uint StartIndex, uint Num,
            clsMainteCounterInfoSort[] Sort)
        {
            // Both argument checks sit before the try block. A null target or an out-of-range page
            // therefore raises BRAVOLIX_ParameterException straight to the caller without an entry
            // in the exception log; only the short overload's catch logs it.
            if (TargetDevice == null)
            {
                // ParamException01 marks a missing target and ParamException04 the page limits
                // below; the same two resources are used by every method in this file that checks
                // its arguments.
                throw new BrineRen.ADK.Common.BRAVOLIX_ParameterException
                    (Client.Properties.Resources.ParamException01);
            }

            // StartIndex may be 0..999999 and Num 0..1000. For example, StartIndex 999999 with Num
            // 1000 passes, while StartIndex 1000000 or Num 1001 throws. Num 0 is not rejected
            // here. Both parameters are uint, so negative values cannot arrive.
            if (StartIndex > 999999 || Num > 1000)
            {
                throw new BrineRen.ADK.Common.BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04);
            }

            // Built as the EX29 type although the method is declared to return
            // clsMainteCounterInfo[]. Array covariance lets this array be returned, so
            // clsMainteCounterInfoEX29 must derive from or implement clsMainteCounterInfo. A
            // caller that stores a plain clsMainteCounterInfo into the returned array gets
            // ArrayTypeMismatchException.
            clsMainteCounterInfoEX29[] ret = null;

            // Everything from the input check to the result copy runs inside this try. Failures
            // from CheckInputItemForSet, the cast, the condition builder, the service call or
            // SetFromWebIF all go to the logging and conversion in the catch.
            try
            {
                //入力チェック
                TargetDevice.CheckInputItemForSet();

                // CheckInputItemForSet runs first so that only input that passed the check is
                // converted. The explicit cast throws InvalidCastException if ConvertToWebIF
                // yields anything other than a cTargetDevice, and that exception lands in the
                // catch below.
                WebServiceIF.cTargetDevice Target
                    = (WebServiceIF.cTargetDevice)TargetDevice.ConvertToWebIF();

                // DateRange, StartIndex, Num and Sort are passed through as given. Any further
                // checking of the range or of the sort array, including a null DateRange, is left
                // to ConditionHelper.
                WebServiceIF.cHistoryConditions conditions
                = ConditionHelper.CreateHistoryConditions(DateRange, StartIndex, Num, Sort);

                // Calls the EX29 variant of the service method, whose element type
                // cMainteCounterInfoEX29 matches the clsMainteCounterInfoEX29 objects built below.
                WebServiceIF.cMainteCounterInfoEX29[] objInfo
                    = this.gWebService.KmGetPastMaintenanceCounterEX29
                    (Target, conditions);
                // A null reply and a zero-length reply are treated alike: both return null, so
                // callers must test for null and never receive an empty array.
                if (objInfo != null && objInfo.Length > 0)
                {
                    ret = new clsMainteCounterInfoEX29[objInfo.Length];
                    // Results keep the service's order: element i of the reply becomes element i
                    // of the returned array, one new client object per element.
                    for (int i = 0; i < objInfo.Length; i++)
                    {
                        ret[i] = new clsMainteCounterInfoEX29();
                        // SetFromWebIF copies the reply element into the freshly created object;
                        // the array slot already holds that object before the copy, so if the copy
                        // throws, the catch is reached with a partly filled array in ret.
                        ret[i].SetFromWebIF(objInfo[i]);
                    }
                }
                else
                {
                    // Leaving from inside the try skips the final return; the value is the same
                    // null that ret still holds.
                    return null;
                }

            }
            catch (Exception ex)
            {
                //ログファイル書き込み
                LogController.WriteExceptionLogFile("KmGetPastMaintenanceCounter", ex, this.gAdkLoginInfo,
                    TargetDevice, DateRange, StartIndex, Num, Sort);

                // The log entry receives the target, range, start index, count and sort before
                // conversion, so the inputs of a failed call can be read back from the exception
                // log.
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return ret;
        }
        #endregion

        #region コピー機能別使用状況履歴（ページカウント）取得

        ///<summary>
        ///該当営業所のぺージカウント情報をIndex順に取得する。
        ///</summary>
        ///<param name="TargetOfficeID">対象営業所</param>
        ///<param name="DateRange">期間</param>
        ///<param name="StartIndex">取得開始位置</param>
        ///<param name="Num">取得件数</param>
        ///<param name="Sort">ソート昇順・降順</param>
        ///<returns>ページカウント履歴情報
        ///null：取得なし
        ///</returns>
        ///<exception cref="Exception">ライブラリ内で発生した例外</exception>
        public clsCoverageCounterInfoDevice[] KmGetPastCoverageCounterOffice(clsOfficeID TargetOfficeID,
            clsDateRange DateRange, uint StartIndex, uint Num, clsCounterInfoSort[] Sort)
        {
            // Same checks as the device methods, applied to the office ID: null gives
            // ParamException01, and StartIndex above 999999 or Num above 1000 gives
            // ParamException04. Both are thrown before the try and so are not logged here.
            if (TargetOfficeID == null)
            {
                throw new BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException01);
            }

            if (StartIndex > 999999 || Num > 1000)
            {
                throw new BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04);
            }

            clsCoverageCounterInfoDevice[] ret = null;

            try
            {
                TargetOfficeID.CheckInputItemForSet();

                // The office ID is converted to the web-interface cOfficeID, and the cast throws
                // InvalidCastException if ConvertToWebIF returns another type.
                WebServiceIF.cOfficeID target = (WebServiceIF.cOfficeID)TargetOfficeID.ConvertToWebIF();

                WebServiceIF.cHistoryConditions conditions
                    = ConditionHelper.CreateHistoryConditions(DateRange, StartIndex, Num, Sort);

                // Queries by office ID rather than by device. There is no short overload for this
                // feature, so the caller must always supply range, page and sort.
                WebServiceIF.cCoverageCounterInfoDevice[] objInfos
                    = this.gWebService.KmGetPastCoverageCounterOffice(target, conditions);
                // The null and empty tests come first here, the reverse of the other methods'
                // branch order, with the same outcome: either case returns null.
                if ((objInfos == null) || (objInfos.Length == 0))
                {
                    return null;
                }
                else
                {
                    //取得結果を設定する。
                    ret = new clsCoverageCounterInfoDevice[objInfos.Length];
                    for (int i = 0; i < objInfos.Length; i++)
                    {
                        ret[i] = new clsCoverageCounterInfoDevice();
                        ret[i].SetFromWebIF(objInfos[i]);
                    }
                }
            }
            catch (Exception ex)
            {
                //ログファイル書き込み
                LogController.WriteExceptionLogFile("KmGetPastCoverageCounterOffice", ex, this.gAdkLoginInfo,
                    TargetOfficeID, DateRange, StartIndex, Num, Sort);

                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return ret;
        }
        #endregion

        #region モード別使用率情報履歴取得

        /// <summary>
        /// 該当デバイスからモード別カウンター情報をIndex順に取得する。
        /// </summary>
        /// <param name="TargetDevice">対象プリンター</param>
        /// <param name="Mode">モード</param>
        /// <returns>モード別カウンター情報
        /// null：取得無し
        /// </returns>
        public clsCounterInfo[] KmGetPastModeCounter(clsTargetDevice TargetDevice, enumModeCounter Mode)
        {
            clsCounterInfo[] ret = null;

            try
            {
                clsDateRange range = new clsDateRange(DateTime.MinValue, DateTime.MaxValue);
                // Forwards Mode unchanged and requests the full date range, index 0, 1000 records
                // and no sort. A parameter exception from the full overload, such as for a null
                // TargetDevice, is caught, logged with the target and mode, and passed to
                // ConvertSoapToBRAVOLIX here.
                ret = KmGetPastModeCounter(TargetDevice, Mode, range, 0, 1000, null);
            }
            catch (Exception ex)
            {
                //ログファイル書き込み
                LogController.WriteExceptionLogFile("KmGetPastModeCounter", ex, this.gAdkLoginInfo,
                    TargetDevice, Mode);

                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return ret;
        }

        ///<summary>
        ///該当デバイスからモード別使用率情報をIndex順に取得する。
        ///</summary>
        ///<param name="TargetDevice">対象プリンター</param>
        ///<param name="Mode">モード</param>
        ///<param name="DateRange">期間</param>
        ///<param name="StartIndex">取得開始位置</param>
        ///<param name="Num">取得件数</param>
        ///<param name="Sort">ソート昇順・降順</param>
        ///<returns>モード別カウンター情報
        ///null：取得無し
        /// </returns>
        ///<exception cref="Exception">ライブラリ内で発生した例外</exception>
        public clsCounterInfo[] KmGetPastModeCounter(
            clsTargetDevice TargetDevice, enumModeCounter Mode,
            clsDateRange DateRange, uint StartIndex, uint Num,
            clsCounterInfoSort[] Sort)
        {
            if (TargetDevice == null)
            {
                throw new BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException01);
            }

            if (StartIndex > 999999 || Num > 1000)
            {
                throw new BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04);
            }

            clsCounterInfo[] ret = null;

            try
            {
                //入力チェック
                TargetDevice.CheckInputItemForSet();

                WebServiceIF.cTargetDevice target
                    = (WebServiceIF.cTargetDevice)TargetDevice.ConvertToWebIF();

                // This cast goes by underlying numeric value, not by member name. If
                // enumModeCounter and eModeCounter number their members differently, a different
                // mode is sent. A value with no matching member is still passed through without
                // error.
                WebServiceIF.eModeCounter targetMode = (WebServiceIF.eModeCounter)Mode;

                WebServiceIF.cHistoryConditions conditions
                = ConditionHelper.CreateHistoryConditions(DateRange, StartIndex, Num, Sort);

                WebServiceIF.cCounterInfo[] objInfos
                    = this.gWebService.KmGetPastModeCounter(target,targetMode, conditions);

                // Null or empty reply returns null; otherwise each cCounterInfo becomes a
                // clsCounterInfo in the same position.
                if (objInfos != null && objInfos.Length > 0) {

                    ret = new clsCounterInfo[objInfos.Length];
                    for (int i = 0; i < objInfos.Length; i++)
                    {
                        ret[i] = new clsCounterInfo();
                        ret[i].SetFromWebIF(objInfos[i]);
                    }

                } else {
                    return null;
                }

            }
            catch (Exception ex)
            {
                //ログファイル書き込み
                LogController.WriteExceptionLogFile("KmGetPastModeCounter", ex, this.gAdkLoginInfo,
                    TargetDevice, Mode, DateRange, StartIndex, Sort);

                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return ret;

        }
        #endregion

        #region 残量情報履歴取得

        /// <summary>
        /// 指定した消耗品の情報より過去のゲージ情報を取得する。
        /// </summary>
        /// <param name="TargetDevice">消耗品情報</param>
        /// <returns>ゲージ情報
        /// null：取得無し
        /// </returns>
        public clsGasGageInfo[] KmGetPastGasGage(clsTargetDevice TargetDevice)
        {
            clsGasGageInfo[] ret = null;

            try
            {
                // This feature has no sort parameter, so the short overload passes only the full
                // range, index 0 and 1000 records, and the four-argument overload is chosen.
                clsDateRange range = new clsDateRange(DateTime.MinValue, DateTime.MaxValue);
                ret = KmGetPastGasGage(TargetDevice,
                    range, 0, 1000);
            }
            catch (Exception ex)
            {
                //ログファイル書き込み
                LogController.WriteExceptionLogFile("KmGetPastGasGage", ex, this.gAdkLoginInfo,
                    TargetDevice);

                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return ret;
        }

        ///<summary>
        /// 指定した消耗品の情報より過去のゲージ情報をIndex順に取得する。
        ///</summary>
        ///<param name="TargetDevice">消耗品情報</param>
        ///<param name="DateRange">期間</param>
        ///<param name="StartIndex">取得開始位置</param>
        ///<param name="Num">取得件数</param>
        ///<returns>ゲージ情報
        ///null：取得無し
        ///</returns>
        ///<exception cref="Exception">ライブラリ内で発生した例外</exception>
        public clsGasGageInfo[] KmGetPastGasGage(
            clsTargetDevice TargetDevice, clsDateRange DateRange,
            uint StartIndex, uint Num)
        {
            if (TargetDevice == null)
            {
                throw new BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException01);
            }

            if (StartIndex > 999999 || Num > 1000)
            {
                throw new BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04);
            }

            clsGasGageInfo[] ret = null;

            try
            {
                //入力チェック
                TargetDevice.CheckInputItemForSet();

                WebServiceIF.cTargetDevice target
                    = (WebServiceIF.cTargetDevice)TargetDevice.ConvertToWebIF();

                // Sort is fixed to null because this overload offers no sort parameter. Ordering
                // is whatever the condition builder and the service produce for a null sort.
                WebServiceIF.cHistoryConditions conditions
                = ConditionHelper.CreateHistoryConditions(DateRange, StartIndex, Num, null);

                WebServiceIF.cGasGageInfo[] objInfos
                    = this.gWebService.KmGetPastGasGage(target, conditions);

                // Here the filled array is returned from inside the try. Both the success and the
                // empty paths leave before the final return, which is reached only after the catch
                // block.
                if (objInfos != null && objInfos.Length > 0)
                {

                    ret = new clsGasGageInfo[objInfos.Length];
                    for (int i = 0; i < objInfos.Length; i++)
                    {
                        ret[i] = new clsGasGageInfo();
                        ret[i].SetFromWebIF(objInfos[i]);
                    }
                    return ret;

                }
                else
                {
                    return null;
                }

            }
            catch (Exception ex)
            {
                //ログファイル書き込み
                LogController.WriteExceptionLogFile("KmGetPastGasGage", ex, this.gAdkLoginInfo,
                    TargetDevice, DateRange, StartIndex, Num);

                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return ret;
        }
        #endregion

        #region ECOモード情報履歴取得

        /// <summary>
        /// 接続しているデバイスからECOモードカウンター情報をIndex順に取得する。
        /// </summary>
        /// <param name="TargetDevice">対象プリンター</param>
        /// <returns>ECOモードカウンター情報
        /// null：取得無し
        /// </returns>
        public clsEcoIndexInfoCounter[] KmGetPastEcoIndexInfoCounter(clsTargetDevice TargetDevice)
        {
            clsEcoIndexInfoCounter[] ret = null;

            try
            {
                clsDateRange range = new clsDateRange(DateTime.MinValue, DateTime.MaxValue);
                // Delegates with the full date range, index 0, the maximum of 1000 records and a
                // null sort.
                ret = KmGetPastEcoIndexInfoCounter(TargetDevice, range, 0, 1000, null);
            }
            catch (Exception ex)
            {
                //ログファイル書き込み
                LogController.WriteExceptionLogFile("KmGetPastEcoIndexInfoCounter", ex,
                    this.gAdkLoginInfo, TargetDevice);

                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return ret;
        }

        /// <summary>
        /// 接続しているデバイスからECOモードカウンター情報をIndex順に取得する。
        /// </summary>
        /// <param name="TargetDevice">対象プリンター</param>
        /// <param name="DateRange">期間</param>
        /// <param name="StartIndex">取得開始位置</param>
        /// <param name="Num">取得件数</param>
        /// <param name="Sort">ソート昇順・降順</param>
        /// <returns>ECOモードカウンター情報
        /// null：取得無し
        /// </returns>
        public clsEcoIndexInfoCounter[] KmGetPastEcoIndexInfoCounter(
            clsTargetDevice TargetDevice, clsDateRange DateRange,
            uint StartIndex, uint Num,
            clsCounterInfoSort[] Sort)
        {
            if (TargetDevice == null)
            {
                throw new BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException01);
            }

            if (StartIndex > 999999 || Num > 1000)
            {
                throw new BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04);
            }

            clsEcoIndexInfoCounter[] ret = null;

            try
            {
                //入力チェック
                TargetDevice.CheckInputItemForSet();

                WebServiceIF.cTargetDevice target
                    = (WebServiceIF.cTargetDevice)TargetDevice.ConvertToWebIF();


                // The Sort array here is clsCounterInfoSort, the same type used by the mode, parts
                // and DCA methods, while the maintenance counter history takes
                // clsMainteCounterInfoSort.
                WebServiceIF.cHistoryConditions conditions
                = ConditionHelper.CreateHistoryConditions(DateRange, StartIndex, Num, Sort);

                WebServiceIF.cEcoIndexInfoCounter[] objInfos
                    = this.gWebService.KmGetPastEcoIndexInfoCounter(target, conditions);

                // Null or empty reply yields null; otherwise one clsEcoIndexInfoCounter is made
                // per reply element, in reply order.
                if (objInfos != null && objInfos.Length > 0)
                {

                    ret = new clsEcoIndexInfoCounter[objInfos.Length];
                    for (int i = 0; i < objInfos.Length; i++)
                    {
                        ret[i] = new clsEcoIndexInfoCounter();
                        ret[i].SetFromWebIF(objInfos[i]);
                    }
                }
                else
                {
                    return null;
                }

            }
            catch (Exception ex)
            {
                //ログファイル書き込み
                LogController.WriteExceptionLogFile("KmGetPastEcoIndexInfoCounter", ex, this.gAdkLoginInfo,
                    TargetDevice, DateRange, StartIndex, Sort);

                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return ret;
        }
        #endregion

        #region 部品寿命接近設定値カウンター情報履歴取得

        /// <summary>
        /// 指定した日付より過去の部品寿命接近設定値カウンター情報をサーバー受信日時の古い順に取得する。
        /// </summary>
        /// <param name="TargetDevice">対象のデバイス</param>
        /// <returns>部品寿命接近設定値カウンター情報
        /// null：取得なし
        /// </returns>
        public clsCounterInfo[] KmGetPastPartsNearLifeDispSetting(clsTargetDevice TargetDevice)
        {
            clsCounterInfo[] ret = null;

            try
            {
                clsDateRange range = new clsDateRange(DateTime.MinValue, DateTime.MaxValue);
                // Same defaults as the other short overloads: full range, index 0, 1000 records
                // and null sort.
                ret = KmGetPastPartsNearLifeDispSetting(TargetDevice, range, 0, 1000, null);
            }
            catch (Exception ex)
            {
                //ログファイル書き込み
                LogController.WriteExceptionLogFile("KmGetPastPartsNearLifeDispSetting", ex, this.gAdkLoginInfo,
                    TargetDevice);

                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return ret;
        }

        /// <summary>
        /// 指定した日付より過去の部品寿命接近設定値カウンター情報をサーバー受信日時の古い順に取得する。
        /// </summary>
        /// <param name="TargetDevice">対象のデバイス</param>
        /// <param name="DateRange">期間</param>
        /// <param name="StartIndex">取得開始位置</param>
        /// <param name="Num">取得件数</param>
        /// <param name="Sort">ソート昇順・降順</param>
        /// <returns>部品寿命接近設定値カウンター情報
        /// null：取得なし
        /// </returns>
        public clsCounterInfo[] KmGetPastPartsNearLifeDispSetting(
            clsTargetDevice TargetDevice, clsDateRange DateRange,
            uint StartIndex, uint Num,
            clsCounterInfoSort[] Sort)
        {
            // A null target and an out-of-range page are rejected before the try, using the same
            // resources and limits as the other history methods.
            if (TargetDevice == null)
            {
                throw new BrineRen.ADK.Common.BRAVOLIX_ParameterException
                    (Client.Properties.Resources.ParamException01);
            }

            if (StartIndex > 999999 || Num > 1000)
            {
                throw new BrineRen.ADK.Common.BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04);
            }

            clsCounterInfo[] ret = null;

            try
            {
                //入力チェック
                TargetDevice.CheckInputItemForSet();

                WebServiceIF.cTargetDevice Target
                    = (WebServiceIF.cTargetDevice)TargetDevice.ConvertToWebIF();

                WebServiceIF.cHistoryConditions conditions
                = ConditionHelper.CreateHistoryConditions(DateRange, StartIndex, Num, Sort);

                // The reply uses the same cCounterInfo element type as the mode counter history,
                // so it is copied into clsCounterInfo the same way.
                WebServiceIF.cCounterInfo[] objInfo
                    = this.gWebService.KmGetPastPartsNearLifeDispSetting(Target, conditions);
                if (objInfo != null && objInfo.Length > 0)
                {
                    ret = new clsCounterInfo[objInfo.Length];
                    for (int i = 0; i < objInfo.Length; i++)
                    {
                        ret[i] = new clsCounterInfo();
                        ret[i].SetFromWebIF(objInfo[i]);
                    }
                }
                else
                {
                    return null;
                }

            }
            catch (Exception ex)
            {
                //ログファイル書き込み
                LogController.WriteExceptionLogFile("KmGetPastPartsNearLifeDispSetting", ex, this.gAdkLoginInfo,
                    TargetDevice, DateRange, StartIndex, Sort);

                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return ret;
        }
        #endregion

        #region KmGetPrematurePartsReplacementData
        /// <summary>
        /// 部品寿命接近･交換要の危険対象機器情報(家庭用レシピ機能用)を取得する。
        /// (テストページ出力できない機器、テストページ0枚の機器)
        /// </summary>
        /// <param name="Search">得意先情報検索条件</param>
        /// <param name="PMDateRange">取得期間の条件</param>
        /// <param name="ServiceCustomerInfoList">部品寿命接近･交換要の危険対象機器情報(家庭用レシピ機能用)</param>
        /// <returns>成功：true 失敗：false</returns>
        public bool KmGetPrematurePartsReplacementData(clsCustomerSearch[] Search,
                                                        clsDateRange PMDateRange,
                                                        out List<clsServiceCustomerInfoList> ServiceCustomerInfoList)

        {
            // The out list is created before anything that can fail, so the caller always receives
            // a non-null list. It stays empty when the service reports false, and holds whatever
            // was added so far if an exception is caught.
            ServiceCustomerInfoList = new List<clsServiceCustomerInfoList>();
            try
            {
                // The list conditions are built from the customer search array with StartIndex 0,
                // Num 0 and a null sort. How these zeros are read is up to ConditionHelper and the
                // service; no paging check is made in this method.
                WebServiceIF.cConditions conditions =
                    ConditionHelper.CreateGetInfoListConditions(
                        Search, 0, 0, null);

                // The period goes through the same history-condition builder as the device
                // methods, with the same 0, 0 and null values for paging and sort.
                WebServiceIF.cHistoryConditions hisConditions
                = ConditionHelper.CreateHistoryConditions(PMDateRange, 0, 0, null);

                WebServiceIF.cServiceCustomerInfoList[] objInfos;

                // The service reports success through its bool result and delivers the records
                // through the out array; this method mirrors that shape for its own caller.
                bool bRet = this.gWebService.KmGetPrematurePartsReplacementDataByCustomer(
                     conditions, hisConditions, out objInfos);

                // 終了。失敗として扱う
                if (bRet == false)
                {
                    // A false from the service is handed back as false, with the out list still
                    // empty.
                    return bRet;
                }

                // Null entries in the reply are skipped, so the list can be shorter than the reply
                // array. Each other entry becomes a new clsServiceCustomerInfoList, added in reply
                // order.
                foreach (WebServiceIF.cServiceCustomerInfoList objInfo in objInfos)
                {
                    if (objInfo != null)
                    {
                        clsServiceCustomerInfoList info = new clsServiceCustomerInfoList();
                        info.SetFromWebIF(objInfo);
                        ServiceCustomerInfoList.Add(info);
                    }
                }
            }
            catch (Exception ex)
            {
                //ログファイル書き込み
                LogController.WriteExceptionLogFile("KmGetPrematurePartsReplacementData", ex, this.gAdkLoginInfo,
                    Search);

                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return true;
        }

        /// <summary>
        /// 部品寿命接近･交換要の危険対象機器情報(家庭用レシピ機能用)を取得する。
        /// (テストページ出力できない機器、テストページ0枚の機器)
        /// </summary>
        /// <param name="Search">営業所情報検索条件</param>
        /// <param name="PMDateRange">取得期間の条件</param>
        /// <param name="ServiceCustomerInfoList">部品寿命接近･交換要の危険対象機器情報(家庭用レシピ機能用)</param>
        /// <returns>成功：true 失敗：false</returns>
        public bool KmGetPrematurePartsReplacementData(clsOfficeSearch[] Search,
                                                        clsDateRange PMDateRange,
                                                        out List<clsServiceCustomerInfoList> ServiceCustomerInfoList)

        {
            // Same flow as the customer-search overload. It differs only in taking office search
            // conditions and calling the ByOffice service method.
            ServiceCustomerInfoList = new List<clsServiceCustomerInfoList>();
            try
            {
                WebServiceIF.cConditions conditions =
                    ConditionHelper.CreateGetInfoListConditions(
                        Search, 0, 0, null);

                WebServiceIF.cHistoryConditions hisConditions
                = ConditionHelper.CreateHistoryConditions(PMDateRange, 0, 0, null);

                WebServiceIF.cServiceCustomerInfoList[] objInfos;

                bool bRet = this.gWebService.KmGetPrematurePartsReplacementDataByOffice(
                     conditions, hisConditions, out objInfos);

                // 終了。失敗として扱う
                if (bRet == false)
                {
                    // As in the customer overload, a false service result returns false and leaves
                    // the out list empty.
                    return bRet;
                }

                // Null reply entries are skipped, and the others are converted and appended in
                // reply order.
                foreach (WebServiceIF.cServiceCustomerInfoList objInfo in objInfos)
                {
                    if (objInfo != null)
                    {
                        clsServiceCustomerInfoList info = new clsServiceCustomerInfoList();
                        info.SetFromWebIF(objInfo);
                        ServiceCustomerInfoList.Add(info);
                    }
                }
            }
            catch (Exception ex)
            {
                //ログファイル書き込み
                LogController.WriteExceptionLogFile("KmGetPrematurePartsReplacementData", ex, this.gAdkLoginInfo,
                    Search);

                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return true;
        }
        #endregion

        #region KmGetPrematureTonerCartridgeReplacementData
        /// <summary>
        /// トナーカートリッジ早期交換の対象機器情報を取得する。
        /// </summary>
        /// <param name="Search">得意先情報検索条件</param>
        /// <param name="GasGageDateCondition">取得期間の指定（ゲージ日付を指定する。）</param>
        /// <param name="nMinTonerYieldpercent">取得最低トナー推測収率</param>
        /// <param name="ServiceCustomerInfoList">トナーカートリッジ早期交換の対象機器情報</param>
        /// <returns>成功：true 失敗：false</returns>
        public bool KmGetPrematureTonerCartridgeReplacementData(
                            clsCustomerSearch[] Search,
                            clsDateRange GasGageDateCondition,
                            int nMinTonerYieldpercent,
                            out List<clsServiceCustomerInfoList> ServiceCustomerInfoList)
        {
            // Same out-list handling as the parts-replacement methods: the list is created first,
            // so it is never null on return.
            ServiceCustomerInfoList = new List<clsServiceCustomerInfoList>();
            try
            {
                WebServiceIF.cConditions conditions =
                    ConditionHelper.CreateGetInfoListConditions(
                        Search, 0, 0, null);

                // The gas gage date condition becomes the history conditions, with 0, 0 and null
                // for paging and sort.
                WebServiceIF.cHistoryConditions hisConditions
                = ConditionHelper.CreateHistoryConditions(GasGageDateCondition, 0, 0, null);

                WebServiceIF.cServiceCustomerInfoList[] objInfos;

                // nMinTonerYieldpercent is passed to the service unchanged. This method applies no
                // range check to it, so any int value, negative or above 100, reaches the service
                // as given.
                bool bRet = this.gWebService.KmGetPrematureTonerCartridgeReplacementDataByCustomer(
                     conditions, hisConditions, nMinTonerYieldpercent,out objInfos);

                // 終了。失敗として扱う
                if (bRet == false)
                {
                    return bRet;
                }

                // Null entries are dropped, and every other entry is converted through
                // SetFromWebIF and appended in reply order.
                foreach (WebServiceIF.cServiceCustomerInfoList objInfo in objInfos)
                {
                    if (objInfo != null)
                    {
                        clsServiceCustomerInfoList info = new clsServiceCustomerInfoList();
                        info.SetFromWebIF(objInfo);
                        ServiceCustomerInfoList.Add(info);
                    }
                }
            }
            catch (Exception ex)
            {
                //ログファイル書き込み
                LogController.WriteExceptionLogFile("KmGetPrematureTonerCartridgeReplacementData", ex, this.gAdkLoginInfo,
                    Search);

                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return true;
        }

        /// <summary>
        /// トナーカートリッジ早期交換の対象機器情報を取得する。
        /// </summary>
        /// <param name="Search">営業所情報検索条件</param>
        /// <param name="GasGageDateCondition">取得期間の指定（ゲージ日付を指定する。）</param>
        /// <param name="nMinTonerYieldpercent">取得最低トナー推測収率</param>
        /// <param name="ServiceCustomerInfoList">トナーカートリッジ早期交換の対象機器情報</param>
        /// <returns>成功：true 失敗：false</returns>
        public bool KmGetPrematureTonerCartridgeReplacementData(
                            clsOfficeSearch[] Search,
                            clsDateRange GasGageDateCondition,
                            int nMinTonerYieldpercent,
                            out List<clsServiceCustomerInfoList> ServiceCustomerInfoList)

        {
            // Office-search counterpart of the method above; only the search type and the ByOffice
            // service call differ.
            ServiceCustomerInfoList = new List<clsServiceCustomerInfoList>();
            try
            {
                WebServiceIF.cConditions conditions =
                    ConditionHelper.CreateGetInfoListConditions(
                        Search, 0, 0, null);

                WebServiceIF.cHistoryConditions hisConditions
                = ConditionHelper.CreateHistoryConditions(GasGageDateCondition, 0, 0, null);

                WebServiceIF.cServiceCustomerInfoList[] objInfos;

                // The yield threshold goes to the ByOffice service method exactly as received,
                // alongside the list and history conditions.
                bool bRet = this.gWebService.KmGetPrematureTonerCartridgeReplacementDataByOffice(
                     conditions, hisConditions, nMinTonerYieldpercent,out objInfos);

                // 終了。失敗として扱う
                if (bRet == false)
                {
                    return bRet;
                }

                foreach (WebServiceIF.cServiceCustomerInfoList objInfo in objInfos)
                {
                    if (objInfo != null)
                    {
                        clsServiceCustomerInfoList info = new clsServiceCustomerInfoList();
                        info.SetFromWebIF(objInfo);
                        ServiceCustomerInfoList.Add(info);
                    }
                }
            }
            catch (Exception ex)
            {
                //ログファイル書き込み
                LogController.WriteExceptionLogFile("KmGetPrematureTonerCartridgeReplacementData", ex, this.gAdkLoginInfo,
                    Search);

                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return true;
            
        }
        #endregion

        #region DCA総印刷枚数情報履歴取得

        /// <summary>
        /// 接続しているデバイスから過去DCA総印刷枚数情報をIndex順に取得する。
        /// </summary>
        /// <param name="TargetDevice">対象プリンター</param>
        /// <returns>DCA総印刷枚数情報
        /// null：取得無し
        /// </returns>
        public clsTotalCounterInfo[] KmGetPastDCATotalCounterData(clsTargetDevice TargetDevice)
        {
            clsTotalCounterInfo[] ret = null;

            try
            {
                clsDateRange range = new clsDateRange(DateTime.MinValue, DateTime.MaxValue);

                // Full range, index 0, 1000 records and no sort. The five-argument full overload
                // is chosen because no GetExtendedData flag is given.
                ret = KmGetPastDCATotalCounterData(TargetDevice, range, 0, 1000, null);
            }
            catch (Exception ex)
            {
                //ログファイル書き込み
                LogController.WriteExceptionLogFile("KmGetPastDCATotalCounterData", ex, this.gAdkLoginInfo,
                    TargetDevice);

                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return ret;
        }

        /// <summary>
        /// 接続しているデバイスから過去DCA総印刷枚数情報をIndex順に取得する。
        /// </summary>
        /// <param name="TargetDevice">対象プリンター</param>
        /// <param name="DateRange">期間</param>
        /// <param name="StartIndex">取得開始位置</param>
        /// <param name="Num">取得件数</param>
        /// <param name="Sort">ソート昇順・降順</param>
        /// <returns>DCA総印刷枚数情報
        /// null：取得無し
        /// </returns>
        public clsTotalCounterInfo[] KmGetPastDCATotalCounterData(
            clsTargetDevice TargetDevice, clsDateRange DateRange,
            uint StartIndex, uint Num,
            clsCounterInfoSort[] Sort)
        {
            if (TargetDevice == null)
            {
                throw new BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException01);
            }

            if (StartIndex > 999999 || Num > 1000)
            {
                throw new BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04);
            }

            clsTotalCounterInfo[] ret = null;

            try
            {
                //入力チェック
                TargetDevice.CheckInputItemForSet();

                WebServiceIF.cTargetDevice target
                    = (WebServiceIF.cTargetDevice)TargetDevice.ConvertToWebIF();


                WebServiceIF.cHistoryConditions conditions
                = ConditionHelper.CreateHistoryConditions(DateRange, StartIndex, Num, Sort);

                // Calls the Ex2100 variant of the service method. The GetExtendedData overload
                // below calls a different variant, and both return the same cTotalCounterInfo
                // element type.
                WebServiceIF.cTotalCounterInfo[] objInfos
                    = this.gWebService.KmGetPastDCATotalCounterDataEx2100(target, conditions);

                if (objInfos != null && objInfos.Length > 0)
                {

                    ret = new clsTotalCounterInfo[objInfos.Length];
                    for (int i = 0; i < objInfos.Length; i++)
                    {
                        ret[i] = new clsTotalCounterInfo();
                        ret[i].SetFromWebIF(objInfos[i]);
                    }
                }
                else
                {
                    return null;
                }

            }
            catch (Exception ex)
            {
                //ログファイル書き込み
                LogController.WriteExceptionLogFile("KmGetPastDCATotalCounterData", ex, this.gAdkLoginInfo,
                    TargetDevice, DateRange, StartIndex, Num, Sort);

                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return ret;
        }

        /// <summary>
        /// 指定したデバイスの過去DCA総印刷枚数情報をIndex順に取得する。
        /// </summary>
        /// <param name="TargetDevices">対象プリンター</param>
        /// <param name="DateRange">期間</param>
        /// <param name="StartIndex">取得開始位置</param>
        /// <param name="Num">取得件数</param>
        /// <param name="Sort">ソート昇順・降順</param>
        /// <returns>DCA総印刷枚数情報
        /// null：取得無し
        /// </returns>
        public clsTotalCounterInfoList[] KmGetPastDCATotalCounterData(
            clsTargetDevice[] TargetDevices, clsDateRange DateRange,
            uint StartIndex, uint Num,
            clsCounterInfoSort[] Sort)
        {
            // Only the array itself is checked for null. Null elements are not checked, so one
            // fails inside the try when CheckInputItemForSet is called on it and takes the catch
            // path instead of raising a parameter exception.
            if (TargetDevices == null)
            {
                throw new BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException01);
            }

            if (StartIndex > 999999 || Num > 1000)
            {
                throw new BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04);
            }

            clsTotalCounterInfoList[] ret = null;

            try
            {
                // One web-interface target is built for each input device, at the same index. Each
                // device is checked before it is converted, and the first failing device stops the
                // loop before later devices are handled. An empty array is sent as an empty target
                // array.
                WebServiceIF.cTargetDevice[] target
                = new WebServiceIF.cTargetDevice[TargetDevices.Length];
                //入力チェック

                for (int j = 0; j < TargetDevices.Length; j++)
                {
                    TargetDevices[j].CheckInputItemForSet();
                    target[j] = (WebServiceIF.cTargetDevice
                        )TargetDevices[j].ConvertToWebIF();
                }


                WebServiceIF.cHistoryConditions conditions
                = ConditionHelper.CreateHistoryConditions(DateRange, StartIndex, Num, Sort);

                // Only in this multi-device overload: when the built conditions span exactly
                // DateTime.MinValue to DateTime.MaxValue, the range is narrowed to the three
                // months ending today, using the local date at midnight. Any other range, even a
                // very wide one, is sent unchanged. AddMonths clamps the day, so the 31st moved
                // back into a 30-day month becomes the 30th.
                if (conditions.From == DateTime.MinValue && conditions.To == DateTime.MaxValue)
                {
                    conditions.From = DateTime.Today.AddMonths(-3);
                    conditions.To = DateTime.Today;
                }

                // The multi-device reply holds one cTotalCounterInfoList per element, each copied
                // into a clsTotalCounterInfoList in the same position.
                WebServiceIF.cTotalCounterInfoList[] objInfos
                    = this.gWebService.KmGetPastDCATotalCounterDataMultiDeviceEx2100(target, conditions);

                // Null or empty reply returns null, as in the single-device overloads.
                if (objInfos != null && objInfos.Length > 0)
                {

                    ret = new clsTotalCounterInfoList[objInfos.Length];
                    for (int i = 0; i < objInfos.Length; i++)
                    {
                        ret[i] = new clsTotalCounterInfoList();
                        ret[i].SetFromWebIF(objInfos[i]);
                    }
                }
                else
                {
                    return null;
                }

            }
            catch (Exception ex)
            {
                //ログファイル書き込み
                LogController.WriteExceptionLogFile("KmGetPastDCATotalCounterData", ex, this.gAdkLoginInfo,
                    TargetDevices, DateRange, StartIndex, Num, Sort);

                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return ret;
        }

        /// <summary>
        /// 接続しているデバイスから過去DCA総印刷枚数情報をIndex順に取得する。
        /// </summary>
        /// <param name="TargetDevice">対象プリンター</param>
        /// <param name="GetExtendedData">消耗品交換予兆検知機能拡張情報の取得可否をtrue:取得する、false:取得しないで指定してください。特定機種のみ使用する属性です。指定しない場合はfalseで処理されます。</param> 
        /// <returns>DCA総印刷枚数情報
        /// null：取得無し
        /// </returns>
        public clsTotalCounterInfo[] KmGetPastDCATotalCounterData(clsTargetDevice TargetDevice, bool GetExtendedData)
        {
            clsTotalCounterInfo[] ret = null;

            try
            {
                clsDateRange range = new clsDateRange(DateTime.MinValue, DateTime.MaxValue);

                // Same defaults as the other short overloads. GetExtendedData is forwarded, so the
                // six-argument overload is chosen.
                ret = KmGetPastDCATotalCounterData(TargetDevice, range, 0, 1000, null, GetExtendedData);
            }
            catch (Exception ex)
            {
                //ログファイル書き込み
                LogController.WriteExceptionLogFile("KmGetPastDCATotalCounterData", ex, this.gAdkLoginInfo,
                    TargetDevice, GetExtendedData);

                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return ret;
        }

        /// <summary>
        /// 接続しているデバイスから過去DCA総印刷枚数情報をIndex順に取得する。
        /// </summary>
        /// <param name="TargetDevice">対象プリンター</param>
        /// <param name="DateRange">期間</param>
        /// <param name="StartIndex">取得開始位置</param>
        /// <param name="Num">取得件数</param>
        /// <param name="Sort">ソート昇順・降順</param>
        /// <param name="GetExtendedData">消耗品交換予兆検知機能拡張情報の取得可否をtrue:取得する、false:取得しないで指定してください。特定機種のみ使用する属性です。指定しない場合はfalseで処理されます。</param>
        /// <returns>DCA総印刷枚数情報
        /// null：取得無し
        /// </returns>
        public clsTotalCounterInfo[] KmGetPastDCATotalCounterData(
            clsTargetDevice TargetDevice, clsDateRange DateRange,
            uint StartIndex, uint Num,
            clsCounterInfoSort[] Sort,
            bool GetExtendedData)
        {
            if (TargetDevice == null)
            {
                throw new BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException01);
            }

            if (StartIndex > 999999 || Num > 1000)
            {
                throw new BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04);
            }

            clsTotalCounterInfo[] ret = null;

            try
            {
                //入力チェック
                TargetDevice.CheckInputItemForSet();

                WebServiceIF.cTargetDevice target
                    = (WebServiceIF.cTargetDevice)TargetDevice.ConvertToWebIF();

                WebServiceIF.cHistoryConditions conditions
                = ConditionHelper.CreateHistoryConditions(DateRange, StartIndex, Num, Sort);

                // GetExtendedData is passed to this service variant as is. This variant is
                // separate from the one used by the overload without the flag.
                WebServiceIF.cTotalCounterInfo[] objInfos
                    = this.gWebService.KmGetPastDCATotalCounterDataEX280SR1SP1(
                        target, conditions, GetExtendedData);

                // Null or empty reply returns null; otherwise each element becomes a
                // clsTotalCounterInfo in reply order.
                if (objInfos != null && objInfos.Length > 0)
                {

                    ret = new clsTotalCounterInfo[objInfos.Length];
                    for (int i = 0; i < objInfos.Length; i++)
                    {
                        ret[i] = new clsTotalCounterInfo();
                        ret[i].SetFromWebIF(objInfos[i]);
                    }
                }
                else
                {
                    return null;
                }

            }
            catch (Exception ex)
            {
                //ログファイル書き込み
                LogController.WriteExceptionLogFile("KmGetPastDCATotalCounterData", ex, this.gAdkLoginInfo,
                    TargetDevice, DateRange, StartIndex, Num, Sort, GetExtendedData);

                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return ret;
        }
        #endregion

        #region 製造会社カウンター情報取得
        /// <summary>
        /// 該当デバイスから製造会社カウンター情報を取得する。
        /// </summary>
        /// <param name="objTargetDevice">対象プリンター</param>
        /// <returns>製造会社</returns>
        public string KmGetProductManufacture(clsTargetDevice objTargetDevice)
        {
            // The null check sits before the try and throws BRAVOLIX_ParameterException unlogged.
            // There is no paging here, so no range check follows.
            if (objTargetDevice == null)
            {
                throw new BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException01);
            }

            // 製造会社
            string manufactures = string.Empty;

            try
            {
                //入力チェック
                objTargetDevice.CheckInputItemForSet();

                // The target is checked and then cast to cTargetDevice the same way as in the
                // history methods; a failure in either step goes to the catch.
                WebServiceIF.cTargetDevice target
                    = (WebServiceIF.cTargetDevice)objTargetDevice.ConvertToWebIF();

                // WebAPI
                manufactures = this.gWebService.KmGetProductManufacture(target);

            }
            catch (Exception ex)
            {
                // ログファイル書き込み
                LogController.WriteExceptionLogFile("KmGetProductManufacture", ex, this.gAdkLoginInfo,
                    objTargetDevice);

                // 例外変換
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            // Returns the service's string as received, which may itself be null or empty.
            // string.Empty remains only when the service result was never assigned and the catch
            // block returns.
            return manufactures;
        }
        #endregion

        #endregion Public Method

    }
}
