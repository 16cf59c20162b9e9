using System;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using System.IO.Pipes;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using System.CodeDom.Compiler;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;

using System.Runtime.Serialization.Formatters.Soap;
using BrineRen.ADK.Common;

namespace BrineRen.ADK.Client
{
    public partial class BRAVOLIXClientUtility
    {
        /***********************************
         * 環境履歴の取得 FR05
         * ***********************************/
        // KmGetEnvironmentHistoryData

        /// <summary>Acquire the environmental history.</summary>
        /// <param name="TargetDevice">It is the object which stores the machine information.</param>
        /// <param name="DateRange">Period to acquire the environmental history</param>
        /// <param name="StartIndex">The acquisition place (subscript)</param>
        /// <param name="Num">The number of the device lists<para>maxinum value : 1000</para></param>
        /// <returns><see cref="T:BrineRen.ADK.Client.clsEnvironmentHistoryData"/><br/>
        /// You can refer to object by index.<para>Returns null, If no environmental history could be acquired.</para><br/>
        /// </returns>
        /// <exception cref="BrineRen.ADK.Common.adkLoginException">An exception is generated When a login to ADK is not executed.</exception>
        /// <exception cref="BrineRen.ADK.Common.adkNetworkException">An exception is generated An error occurred during communication with a web service.</exception>
        /// <exception cref="BrineRen.ADK.Common.adkOperationException">An exception is generated Unauthorized access or processing. </exception>
        /// <exception cref="BrineRen.ADK.Common.bravolixMaintenanceException">An exception occurred during maintenance of a machine or ADK.</exception>
        /// <exception cref="BrineRen.ADK.Common.bravolixParameterException">An exception is generated when a input value from the argument is nonconforming.</exception>
        public clsEnvironmentHistoryData[] KmGetEnvironmentHistoryData(
            clsTargetDevice TargetDevice, clsDateRange DateRange, UInt32 StartIndex, UInt32 Num)
        {
            //--- エラーチェック ---
            if (TargetDevice == null)
            {
                // Argument checks sit outside the try, so when this overload is called directly
                // these parameter exceptions reach the caller unlogged and are not passed through
                // the SOAP-to-library conversion.
                throw new BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException01);
            }
            // Accepted range is StartIndex 0 to 999999 and Num 0 to 1000. Num of 0 passes this
            // check. StartIndex 1000000 or Num 1001 is rejected.
            if ((StartIndex > 999999) || (Num > 1000))
            {
                throw new BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04);
            }
            // 戻りクラスの初期化
            clsEnvironmentHistoryData[] ret_value = null;
            // Any failure from here on is logged and handed to gExCtrl.ConvertSoapToBRAVOLIX. If that
            // call returns without throwing, execution falls through to the final return.
            try
            {
                //--- TargetDeviceプロパティの入力チェック ---
                TargetDevice.CheckInputItemForSet();

                //--- Convert -> Web-I/F type ---
                Client.WebServiceIF.cTargetDevice convTarget = (Client.WebServiceIF.cTargetDevice)TargetDevice.ConvertToWebIF();

                // 取得条件の作成
                Client.WebServiceIF.cHistoryConditions condition = Client.ConditionHelper.CreateHistoryConditions(DateRange, StartIndex, Num, null);

                //--- Call ADKwebservice ---
                Client.WebServiceIF.cEnvironmentHistoryData[] RetClass = gWebService.KmGetEnvironmentHistoryData(convTarget, condition);

                // Nullチェック(Webサーバ戻り)
                if (RetClass == null || RetClass.Length == 0)
                {
                    // An empty reply gives null, not an empty array, so callers must null-check
                    // rather than test Length.
                    return ret_value;
                }

                // 戻り値クラスにデータセット
                ret_value = new clsEnvironmentHistoryData[RetClass.Length];
                // Each element is built and filled by index. If SetFromWebIF throws partway, the
                // already created ret_value is what the final return hands back after the catch,
                // with the remaining slots still null.
                for (int idx = 0; idx < RetClass.Length; idx++)
                {
                    ret_value[idx] = new clsEnvironmentHistoryData();
                    ret_value[idx].SetFromWebIF(RetClass[idx]);
                }

            }
            catch (Exception ex)
            {
                // ログ記録
                LogController.WriteExceptionLogFile("KmGetEnvironmentHistoryData", ex, gAdkLoginInfo,
                    TargetDevice, DateRange, StartIndex, Num);
                // 戻り値クラスを Exceptionクラスに変換
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
            // This is null unless the copy loop ran. That covers a fault whose conversion did not
            // throw.
            return ret_value;
        }

        /***********************************
         * 部品交換履歴の取得 FR06
         * ***********************************/
        // KmGetPartsExchangeHistoryData

        /// <summary>Acquire the part switch history.</summary>
        /// <param name="TargetDevice">It is the object which stores the machine information.</param>
        /// <returns><see cref="T:BrineRen.ADK.Client.clsPartsExchangeHistoryData"/><br/>
        /// You can refer to object by index.<para>Returns null, If no the parts exchange history data could be acquired.</para><br/>
        /// </returns>
        /// <exception cref="BrineRen.ADK.Common.adkLoginException">An exception is generated When a login to ADK is not executed.</exception>
        /// <exception cref="BrineRen.ADK.Common.adkNetworkException">An exception is generated An error occurred during communication with a web service.</exception>
        /// <exception cref="BrineRen.ADK.Common.adkOperationException">An exception is generated Unauthorized access or processing. </exception>
        /// <exception cref="BrineRen.ADK.Common.bravolixMaintenanceException">An exception occurred during maintenance of a machine or ADK.</exception>
        /// <exception cref="BrineRen.ADK.Common.bravolixParameterException">An exception is generated when a input value from the argument is nonconforming.</exception>
        public clsPartsExchangeHistoryData[] KmGetPartsExchangeHistoryData(clsTargetDevice TargetDevice)
        {
            // 戻りクラスの初期化
            clsPartsExchangeHistoryData[] ret_value = null;
            // Because the delegated call is inside this try, a null TargetDevice is rejected by
            // the other overload and the resulting exception is then logged and converted here as
            // well.
            try
            {
                //--- 検索条件を変更（全期間を対象に含む） ----
                clsDateRange DateRange = new clsDateRange(DateTime.MinValue, DateTime.MaxValue);

                // This requests the whole date span from index 0 with the 1000 maximum. Reaching
                // records past that needs the paged overload with a larger StartIndex.
                ret_value = KmGetPartsExchangeHistoryData(TargetDevice, DateRange, 0, 1000);
            }
            catch (Exception ex)
            {
                // A failure inside the paged overload is logged there first and then logged again
                // here under this shorter argument list.
                LogController.WriteExceptionLogFile("KmGetPartsExchangeHistoryData", ex, gAdkLoginInfo, TargetDevice);
                // 戻り値クラスを Exceptionクラスに変換
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
            // Null when the service returned nothing or when a converted fault did not throw.
            return ret_value;
        }

        /// <summary>Acquire the part switch history.</summary>
        /// <param name="TargetDevice">It is the object which stores the machine information.</param>
        /// <param name="DateRange">TA reference period of parts exchange content</param>
        /// <param name="StartIndex">The acquisition place (subscript)</param>
        /// <param name="Num">The number of the device lists<para>maxinum value : 1000</para></param>
        /// <returns><see cref="T:BrineRen.ADK.Client.clsPartsExchangeHistoryData"/><br/>
        /// You can refer to object by index.<para>Returns null, If no the parts exchange history data could be acquired.</para><br/>
        /// </returns>
        /// <exception cref="BrineRen.ADK.Common.adkLoginException">An exception is generated When a login to ADK is not executed.</exception>
        /// <exception cref="BrineRen.ADK.Common.adkNetworkException">An exception is generated An error occurred during communication with a web service.</exception>
        /// <exception cref="BrineRen.ADK.Common.adkOperationException">An exception is generated Unauthorized access or processing. </exception>
        /// <exception cref="BrineRen.ADK.Common.bravolixMaintenanceException">An exception occurred during maintenance of a machine or ADK.</exception>
        /// <exception cref="BrineRen.ADK.Common.bravolixParameterException">An exception is generated when a input value from the argument is nonconforming.</exception>
        public clsPartsExchangeHistoryData[] KmGetPartsExchangeHistoryData(
            clsTargetDevice TargetDevice, clsDateRange DateRange, UInt32 StartIndex, UInt32 Num)
        {
            //--- エラーチェック ---
            if (TargetDevice == null)
            {
                // Parameter exceptions thrown here skip the log and the conversion in the catch
                // below.
                throw new BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException01);
            }
            // Accepted range is StartIndex 0 to 999999 and Num 0 to 1000.
            if ((StartIndex > 999999) || (Num > 1000))
            {
                throw new BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04);
            }
            // 戻りクラスの初期化
            clsPartsExchangeHistoryData[] ret_value = null;
            // Faults from the input check, the conversion, the service call and the copy loop are
            // all logged and converted in the catch below.
            try
            {
                //--- TargetDeviceプロパティの入力チェック ---
                TargetDevice.CheckInputItemForSet();

                //--- Convert -> Web-I/F type ---
                Client.WebServiceIF.cTargetDevice convTarget = (Client.WebServiceIF.cTargetDevice)TargetDevice.ConvertToWebIF();

                // 取得条件の作成
                Client.WebServiceIF.cHistoryConditions condition = Client.ConditionHelper.CreateHistoryConditions(DateRange, StartIndex, Num, null);

                //--- Call ADKwebservice ---
                Client.WebServiceIF.cPartsExchangeHistoryData[] RetClass = gWebService.KmGetPartsExchangeHistoryData(convTarget, condition);

                // Nullチェック(Webサーバ戻り)
                if (RetClass == null || RetClass.Length == 0)
                {
                    // An empty reply gives null, not an empty array.
                    return ret_value;
                }

                // 戻り値クラスにデータセット
                ret_value = new clsPartsExchangeHistoryData[RetClass.Length];
                // The copy keeps the service's order, one new wrapper per reply element.
                for (int idx = 0; idx < RetClass.Length; idx++)
                {
                    ret_value[idx] = new clsPartsExchangeHistoryData();
                    ret_value[idx].SetFromWebIF(RetClass[idx]);
                }

            }
            catch (Exception ex)
            {
                // ログ記録
                LogController.WriteExceptionLogFile("KmGetPartsExchangeHistoryData", ex, gAdkLoginInfo,
                    TargetDevice, DateRange, StartIndex, Num);
                // 戻り値クラスを Exceptionクラスに変換
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
            // Null unless the copy loop ran.
            return ret_value;
        }

        /***********************************
         * ペーパーセンサ累積カウンタ情報の取得　FR07
         * ***********************************/
        // KmGetPastPaperSensorCounter

        /// <summary>
        /// Gets paper sensor cumulative counter information history.
        /// </summary>
        /// <param name="TargetDevice">It is the object which stores the machine information.</param>
        /// <returns> <see cref="T:BrineRen.ADK.Client.clsPaperSensorInfo[]" /><br />
        /// You can refer to an object through an index.<para>Returns null, If no machine could be listed.</para><br />
        /// </returns>
        /// <exception cref="BrineRen.ADK.Common.adkLoginException">An exception is generated When a login to ADK is not executed.</exception>
        /// <exception cref="BrineRen.ADK.Common.adkNetworkException">An exception is generated An error occurred during communication with a web service.</exception>
        /// <exception cref="BrineRen.ADK.Common.adkOperationException">An exception is generated Unauthorized access or processing. </exception>
        /// <exception cref="BrineRen.ADK.Common.bravolixMaintenanceException">An exception occurred during maintenance of a machine or ADK.</exception>
        public clsPaperSensorInfo[] KmGetPastPaperSensorCounter(clsTargetDevice TargetDevice)
        {
            // 戻り値の初期化
            clsPaperSensorInfo[] ret_value = null;
            // A null TargetDevice is rejected inside the paged overload, and that exception is
            // then logged and converted by this catch.
            try
            {
                //--- 検索条件を変更（全期間を対象に含む） ----
                clsDateRange DateRange = new clsDateRange(DateTime.MinValue, DateTime.MaxValue);

                // This asks for the whole date span from index 0, capped at the 1000 maximum, with
                // no sort argument available in this overload.
                ret_value = KmGetPastPaperSensorCounter(TargetDevice, DateRange, 0, 1000);
            }

            catch (Exception ex)
            {
                // ログ記録
                LogController.WriteExceptionLogFile("KmGetPaperSensorCounter", ex, gAdkLoginInfo, TargetDevice);
                // 戻り値クラスを Exceptionクラスに変換
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
            // Null when the service returned nothing or when a converted fault did not throw.
            return ret_value;
        }

        // KmGetPastPaperSensorCounter

        /// <summary>
        /// Gets paper sensor cumulative counter information history.
        /// </summary>
        /// <param name="TargetDevice">It is the object which stores the machine information.</param>
        /// <param name="DateRange">It is acquisition information date range information.</param>
        /// <param name="StartIndex">It is the first acquisition opportunity.</param>
        /// <param name="Num">It is the number of acquisition information. Max: 1000</param>
        /// <returns> <see cref="T:BrineRen.ADK.Client.clsPaperSensorInfo[]" /><br />
        /// You can refer to an object through an index.<para>Returns null, If no machine could be listed.</para><br />
        /// </returns>
        /// <exception cref="BrineRen.ADK.Common.adkLoginException">An exception is generated When a login to ADK is not executed.</exception>
        /// <exception cref="BrineRen.ADK.Common.adkNetworkException">An exception is generated An error occurred during communication with a web service.</exception>
        /// <exception cref="BrineRen.ADK.Common.adkOperationException">An exception is generated Unauthorized access or processing. </exception>
        /// <exception cref="BrineRen.ADK.Common.bravolixMaintenanceException">An exception occurred during maintenance of a machine or ADK.</exception>
        /// <exception cref="BrineRen.ADK.Common.bravolixParameterException">An exception is generated when a input value from the argument is nonconforming.</exception>
        public clsPaperSensorInfo[] KmGetPastPaperSensorCounter(
            clsTargetDevice TargetDevice, clsDateRange DateRange, UInt32 StartIndex, UInt32 Num)
        {
            // エラーチェック
            if (TargetDevice == null)
            {
                // Thrown outside the try, so it is neither logged nor converted here.
                throw new BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException01);
            }
            // Accepted range is StartIndex 0 to 999999 and Num 0 to 1000.
            if ((StartIndex > 999999) || (Num > 1000))
            {
                throw new BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04);
            }

            // The array is created as clsPaperSensorInfoEX251SR1[] and returned through the
            // clsPaperSensorInfo[] return type. Through array covariance its runtime type stays
            // the derived one, so a caller storing a plain clsPaperSensorInfo into it gets an
            // ArrayTypeMismatchException.
            clsPaperSensorInfoEX251SR1[] ret_value = null;
            try
            {
                //--- TargetDeviceプロパティの入力チェック ---
                TargetDevice.CheckInputItemForSet();

                // Convert -> Web-I/F type
                Client.WebServiceIF.cTargetDevice convTarget = (Client.WebServiceIF.cTargetDevice)TargetDevice.ConvertToWebIF();
                // No sort is passed for this history; the overload takes none.
                Client.WebServiceIF.cHistoryConditions condition = Client.ConditionHelper.CreateHistoryConditions(DateRange, StartIndex, Num, null);
                // This uses the service's EX251SR1 operation, so the reply element type must match
                // clsPaperSensorInfoEX251SR1.SetFromWebIF.
                Client.WebServiceIF.cPaperSensorInfoEX251SR1[] RetClass;

                // Call ADK webservice
                RetClass = gWebService.KmGetPastPaperSensorCounterEX251SR1(convTarget, condition);

                // Nullチェック(Webサーバ戻り)
                if (RetClass == null || RetClass.Length == 0)
                {
                    // An empty reply gives null, not an empty array.
                    return null;
                }

                // 戻り値クラスにデータセット
                ret_value = new clsPaperSensorInfoEX251SR1[RetClass.Length];
                // The copy keeps the service's order. A throw partway leaves later slots null in
                // the array returned after the catch.
                for (int idx = 0; idx < RetClass.Length; idx++)
                {
                    ret_value[idx] = new clsPaperSensorInfoEX251SR1();
                    ret_value[idx].SetFromWebIF(RetClass[idx]);
                }

            }

            catch (Exception ex)
            {
                // ログ記録
                LogController.WriteExceptionLogFile("KmGetPastPaperSensorCounter", ex, gAdkLoginInfo,
                    TargetDevice, DateRange, StartIndex, Num);
                // 戻り値クラスを Exceptionクラスに変換
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
            // Null unless the copy loop ran.
            return ret_value;
        }

        ///***********************************
        // * MODE/SIZEカウンタ情報の取得 FR08
        // * ***********************************/
        // KmGetPastModeSizeCounter

        /// <summary>
        /// 指定した装置の状態を取得します。
        /// </summary>
        /// <param name="TargetDevice">取得した対象機器情報を格納するオブジェクト。</param>
        /// <returns> MODE/SIZEカウンタ情報配列<br/> <see cref="T:BrineRen.ADK.Client.clsModeSizeCounterInfo[]"/> <br /> 配列の値 <br />
        /// TargetMachine装置が見つからない場合：null<br />
        /// </returns>
        /// <exception cref="BrineRen.ADK.Common.adkLoginException">ADKへのログインが実行されていない場合、ExceptionLogin例外が発生します。</exception>
        /// <exception cref="BrineRen.ADK.Common.adkNetworkException">Web Serviceとの通信中にエラーが発生した場合、Exception例外が発生します。</exception>
        /// <exception cref="BrineRen.ADK.Common.adkOperationException">非許可ユーザのアクセス、処理を行った場合、ExceptionOpr例外が発生します。</exception>
        /// <exception cref="BrineRen.ADK.Common.bravolixMaintenanceException">Web Service側が、機器の保守中やADKの保守中などにアクセスされたとき、ExceptionMnt例外が発生します。</exception>
        /// <exception cref="BrineRen.ADK.Common.bravolixParameterException">引数の【機器番号】が不正なときExceptionParam例外が発生します。</exception>
        public clsModeSizeCounterInfo[] KmGetPastModeSizeCounter(clsTargetDevice TargetDevice)
        {
            // 戻り値クラスの初期化
            clsModeSizeCounterInfo[] ret_value = null;
            // Null TargetDevice is rejected inside the paged overload, then logged and converted
            // again by this catch.
            try
            {
                //--- 検索条件を変更（＊11/03月は通常使うregionの範囲外になる、名分の時刻を使用対象に含む） ----
                clsDateRange DateRange = new clsDateRange(DateTime.MinValue, DateTime.MaxValue);

                // This asks for the whole date span, index 0 and the 1000 maximum. A null Sort is
                // passed, which the parameter docs describe as not using the backup function.
                ret_value = KmGetPastModeSizeCounter(TargetDevice, DateRange, 0, 1000, null);
            }
            catch (Exception ex)
            {
                // ログ記録
                LogController.WriteExceptionLogFile("KmGetPastModeSizeCounter", ex, gAdkLoginInfo, TargetDevice);
                // 戻り値クラスを Exceptionクラスに変換
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
            // Null when nothing came back or when a converted fault did not throw.
            return ret_value;
        }


        // KmGetPastModeSizeCounter

        /// <summary>
        /// 指定した装置の状態を取得します。
        /// </summary>
        /// <param name="TargetDevice">取得した対象機器情報を格納するオブジェクト。</param>
        /// <param name="DateRange">取得情報日付範囲情報</param>
        /// <param name="StartIndex">取得開始位置</param>
        /// <param name="Num">取得情報数 MAX: 1000</param>
        /// <param name="Sort">ソート情報<br/>null は、back機能利用なし。<br/>
        /// 配列の数が 0以上は、backup 機能利用あり。<br/></param>
        /// <returns> MODE/SIZEカウンタ情報配列<br/> <see cref="T:BrineRen.ADK.Client.clsModeSizeCounterInfo[]"/> <br /> 配列の値 <br />
        /// TargetMachine装置が見つからない場合：null<br />
        /// </returns>
        /// <exception cref="BrineRen.ADK.Common.adkLoginException">ADKへのログインが実行されていない場合、ExceptionLogin例外が発生します。</exception>
        /// <exception cref="BrineRen.ADK.Common.adkNetworkException">Web Serviceとの通信中にエラーが発生した場合、Exception例外が発生します。</exception>
        /// <exception cref="BrineRen.ADK.Common.adkOperationException">非許可ユーザのアクセス、処理を行った場合、ExceptionOpr例外が発生します。</exception>
        /// <exception cref="BrineRen.ADK.Common.bravolixMaintenanceException">Web Service側が、機器の保守中やADKの保守中などにアクセスされたとき、ExceptionMnt例外が発生します。</exception>
        /// <exception cref="BrineRen.ADK.Common.bravolixParameterException">引数の【機器番号】が不正なときExceptionParam例外が発生します。</exception>
        public clsModeSizeCounterInfo[] KmGetPastModeSizeCounter(
            clsTargetDevice TargetDevice, clsDateRange DateRange, UInt32 StartIndex, UInt32 Num, clsCounterInfoSort[] Sort)
        {
            // エラーチェック
            if (TargetDevice == null)
            {
                // Thrown outside the try, so it is neither logged nor converted here.
                throw new BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException01);
            }
            // Accepted range is StartIndex 0 to 999999 and Num 0 to 1000.
            if ((StartIndex > 999999) || (Num > 1000))
            {
                throw new BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04);
            }

            // 戻り値クラスの初期化
            clsModeSizeCounterInfo[] ret_value = null;
            // From here every failure is logged and converted. Sort is not included in the logged
            // arguments.
            try
            {
                //--- TargetDeviceプロパティの入力チェック ---
                TargetDevice.CheckInputItemForSet();

                // Convert -> Web-I/F type
                Client.WebServiceIF.cTargetDevice convTarget = (Client.WebServiceIF.cTargetDevice)TargetDevice.ConvertToWebIF();

                // 取得条件の作成
                Client.WebServiceIF.cHistoryConditions condition = Client.ConditionHelper.CreateHistoryConditions(DateRange, StartIndex, Num, Sort);

                // The Sort array goes unchanged into the conditions object; null and an empty
                // array are distinct inputs there.
                Client.WebServiceIF.cModeSizeCounterInfo[] RetClass;

                // Call ADK webservice
                RetClass = gWebService.KmGetPastModeSizeCounter(convTarget, condition);

                // Nullチェック(Webサーバ戻り)
                if (RetClass == null || RetClass.Length == 0)
                {
                    // An empty reply gives null, not an empty array.
                    return ret_value;
                }

                //--- RetClassの型から戻り値クラスへ格納処理 ---
                ret_value = new clsModeSizeCounterInfo[RetClass.Length];
                // The copy keeps the service's order, one new wrapper per element.
                for (int idx = 0; idx < RetClass.Length; idx++)
                {
                    ret_value[idx] = new clsModeSizeCounterInfo();
                    ret_value[idx].SetFromWebIF(RetClass[idx]);
                }

            }
            catch (Exception ex)
            {
                // ログ記録
                LogController.WriteExceptionLogFile("KmGetPastModeSizeCounter", ex, gAdkLoginInfo,
                    TargetDevice, DateRange, StartIndex, Num);
                // 戻り値クラスを Exceptionクラスに変換
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
            // Null unless the copy loop ran.
            return ret_value;
        }


        /***********************************
         * ビリングカウンター情報の取得 FR09
         * ***********************************/

        // KmGetPastBillingCounter

        /// <summary>
        /// Get billing counter information
        /// </summary>
        /// <param name="TargetDevice">It is the object which stores the acquired machine information.</param>
        /// <returns>Billing counter data row <br /> <see cref="T:BrineRen.ADK.Client.clsBillingCounterInfo[]" /> <br />
        /// Returns null if TargetMachine is not found<br />
        /// </returns>
        /// <exception cref="BrineRen.ADK.Common.adkLoginException">An exception is generated When a login to ADK is not executed.</exception>
        /// <exception cref="BrineRen.ADK.Common.adkNetworkException">An exception is generated An error occurred during communication with a web service.</exception>
        /// <exception cref="BrineRen.ADK.Common.adkOperationException">An exception is generated Unauthorized access or processing. </exception>
        /// <exception cref="BrineRen.ADK.Common.bravolixMaintenanceException">An exception occurred during maintenance of a machine or ADK.</exception>
        public clsBillingCounterInfo[] KmGetPastBillingCounter(clsTargetDevice TargetDevice)
        {
            // 戻り値クラスの初期化
            clsBillingCounterInfo[] ret_value = null;
            // Null TargetDevice is rejected inside the paged overload, then logged and converted
            // again by this catch.
            try
            {
                //--- 検索条件を変更（＊11/03月は通常使うregionの範囲外になる、名分の時刻を使用対象に含む） ----
                clsDateRange DateRange = new clsDateRange(DateTime.MinValue, DateTime.MaxValue);
                // This asks for the whole date span, index 0 and the 1000 maximum, with a null
                // Sort.
                ret_value = KmGetPastBillingCounter(TargetDevice, DateRange, 0, 1000, null);
            }
            catch (Exception ex)
            {
                // ログ記録
                LogController.WriteExceptionLogFile("KmGetPastBillingCounter", ex, gAdkLoginInfo, TargetDevice);
                // 戻り値クラスを Exceptionクラスに変換
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            // Null when nothing came back or when a converted fault did not throw.
            return ret_value;
        }


        // KmGetPastBillingCounter

        /// <summary>
        /// Get billing counter information
        /// </summary>
        /// <param name="TargetDevice">It is the object which stores the acquired machine information.</param>
        /// <param name="DateRange">Acquisition Information Date Range information</param>
        /// <param name="StartIndex">Acquisition start position</param>
        /// <param name="Num">Number of data to be acquired MAX: 1000</param>
        /// <param name="Sort">Sorting information <br /> null is not used for backup function.<br />
        /// If the number of arrays is 0 or more, there is a backup function.<br /></param>
        /// <returns>Billing counter data row <br /> <see cref="T:BrineRen.ADK.Client.clsBillingCounterInfo[]" /> <br />
        /// Returns null if TargetMachine is not found<br />
        /// </returns>
        /// <exception cref="BrineRen.ADK.Common.adkLoginException">An exception is generated When a login to ADK is not executed.</exception>
        /// <exception cref="BrineRen.ADK.Common.adkNetworkException">An exception is generated An error occurred during communication with a web service.</exception>
        /// <exception cref="BrineRen.ADK.Common.adkOperationException">An exception is generated Unauthorized access or processing. </exception>
        /// <exception cref="BrineRen.ADK.Common.bravolixMaintenanceException">An exception occurred during maintenance of a machine or ADK.</exception>
        /// <exception cref="BrineRen.ADK.Common.bravolixParameterException">An exception is generated when a input value from the argument is nonconforming.</exception>
        public clsBillingCounterInfo[] KmGetPastBillingCounter(
            clsTargetDevice TargetDevice, clsDateRange DateRange, UInt32 StartIndex, UInt32 Num, clsCounterInfoSort[] Sort)
        {
            // エラーチェック
            if (TargetDevice == null) throw new BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException01);
            // Accepted range is StartIndex 0 to 999999 and Num 0 to 1000. Both checks throw before
            // the try, so they are not logged here.
            if ((StartIndex > 999999) || (Num > 1000)) throw new BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04);

            // 戻り値クラスの初期化
            clsBillingCounterInfoEX282[] ret_value = null;
            // Failures from here on are logged without Sort and then converted.
            try
            {
                //--- TargetDeviceプロパティの入力チェック ---
                TargetDevice.CheckInputItemForSet();

                // Convert -> Web-I/F type
                Client.WebServiceIF.cTargetDevice convTarget = (Client.WebServiceIF.cTargetDevice)TargetDevice.ConvertToWebIF();

                // 取得条件の作成
                Client.WebServiceIF.cHistoryConditions condition = Client.ConditionHelper.CreateHistoryConditions(DateRange, StartIndex, Num, Sort);

                // The service's EX282 operation fills this, so its element type must match
                // clsBillingCounterInfoEX282.SetFromWebIF.
                Client.WebServiceIF.cBillingCounterInfo[] RetClass;

                // Call ADK webservice
                RetClass = gWebService.KmGetPastBillingCounterEX282(convTarget, condition);

                // Nullチェック(Webサーバ戻り)
                if (RetClass == null || RetClass.Length == 0)
                {
                    // An empty reply gives null, not an empty array.
                    return null;
                }

                // 戻り値クラスにデータセット
                ret_value = new clsBillingCounterInfoEX282[RetClass.Length];
                // The array is created as clsBillingCounterInfoEX282[]. Returned as
                // clsBillingCounterInfo[], it keeps that runtime type, so storing a base-type
                // element into it throws ArrayTypeMismatchException.
                for (int idx = 0; idx < RetClass.Length; idx++)
                {
                    ret_value[idx] = new clsBillingCounterInfoEX282();
                    ret_value[idx].SetFromWebIF(RetClass[idx]);
                }

            }
            catch (Exception ex)
            {
                // ログ記録
                LogController.WriteExceptionLogFile("KmGetPastBillingCounter", ex, gAdkLoginInfo,
                    TargetDevice, DateRange, StartIndex, Num);
                // 戻り値クラスを Exceptionクラスに変換
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
            // Null unless the copy loop ran.
            return ret_value;
        }


        /***********************************
         * 調整データの取得 FR16
         * ***********************************/

        // KmGetPastAdjustData

        /// <summary>
        /// Acquires adjustment data.
        /// </summary>
        /// <param name="TargetDevice">It is the object which stores the machine information.</param>
        /// <param name="DataType">It is the adjustment data type you acquire.</param>
        /// <returns> <see cref="!:clsCounterInfo[]" /><br />
        /// You can refer to an object through an index.<para>Return null, If no adjustment data of the adjustment data type
        /// ware found in terget machine.</para><br />
        /// </returns>
        /// <exception cref="BrineRen.ADK.Common.bravolixLoginException">An exception is generated When a login to ADK is not executed.</exception>
        /// <exception cref="BrineRen.ADK.Common.bravolixNetworkException">An exception is generated An error occurred during communication with a web service.</exception>
        /// <exception cref="BrineRen.ADK.Common.bravolixOperationException">An exception is generated Unauthorized access or processing. </exception>
        /// <exception cref="BrineRen.ADK.Common.bravolixMaintenanceException">An exception occurred during maintenance of a machine or ADK.</exception>
        public clsCounterInfo[] KmGetPastAdjustData(clsTargetDevice TargetDevice, enumAdjustDataType DataType)
        {
            // 戻りクラスの初期化
            clsCounterInfo[] ret_value = null;
            // Null TargetDevice is rejected inside the paged overload and then logged and
            // converted by this catch. DataType is not logged here.
            try
            {
                // 検索条件を変更（＊11/03月は通常使うregionの範囲外になる、名分の時刻を使用対象に含む）
                clsDateRange DateRange = new clsDateRange(DateTime.MinValue, DateTime.MaxValue);
                // This asks for the whole date span, index 0 and the 1000 maximum, with a null
                // Sort. A DataType of NONE is still rejected by the overload.
                ret_value = KmGetPastAdjustData(TargetDevice, DataType, DateRange, 0, 1000, null);
            }
            catch (Exception ex)
            {
                // ログ記録
                LogController.WriteExceptionLogFile("KmGetPastAdjustData", ex, gAdkLoginInfo, TargetDevice);
                // 戻り値クラスを Exceptionクラスに変換
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
            // Null when nothing came back or when a converted fault did not throw.
            return ret_value;
        }

        // KmGetPastAdjustData

        /// <summary>
        /// Acquires adjustment data.
        /// </summary>
        /// <param name="TargetDevice">It is the object which stores the machine information.</param>
        /// <param name="DataType">It is the adjustment data type you acquire.</param>
        /// <param name="DateRange">It is acquisition information date range information.</param>
        /// <param name="StartIndex">It is the first acquisition opportunity.</param>
        /// <param name="Num">It is the number of acquisition information. Max: 1000</param>
        /// <param name="Sort">It is the sort information. You don't use the backup function if specifying null.</param>
        /// <returns><see cref="T:BrineRen.ADK.Client.clsCounterInfo">Counter information</see><br />
        /// You can refer to an object through an index.<para>Return null, If no adjustment data of the adjustment data type
        /// ware found in terget machine.</para><br />
        /// </returns>
        /// <exception cref="BrineRen.ADK.Common.adkLoginException">An exception is generated When a login to ADK is not executed.</exception>
        /// <exception cref="BrineRen.ADK.Common.adkNetworkException">An exception is generated An error occurred during communication with a web service.</exception>
        /// <exception cref="BrineRen.ADK.Common.adkOperationException">An exception is generated Unauthorized access or processing. </exception>
        /// <exception cref="BrineRen.ADK.Common.bravolixMaintenanceException">An exception occurred during maintenance of a machine or ADK.</exception>
        /// <exception cref="BrineRen.ADK.Common.bravolixParameterException">An exception is generated when a input value from the argument is nonconforming.</exception>
        public clsCounterInfo[] KmGetPastAdjustData(
            clsTargetDevice TargetDevice, enumAdjustDataType DataType, clsDateRange DateRange, UInt32 StartIndex, UInt32 Num, clsCounterInfoSort[] Sort)
        {
            // エラーチェック
            if (TargetDevice == null) throw new BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException01);
            // Accepted range is StartIndex 0 to 999999 and Num 0 to 1000.
            if ((StartIndex > 999999) || (Num > 1000)) throw new BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04);
            // NOTSELECTED is refused with the same message used for range errors, so the message alone
            // does not tell the two causes apart.
            if (DataType == enumAdjustDataType.NOTSELECTED) throw new BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04);

            // 戻りクラスの初期化
            clsCounterInfo[] ret_value = null;
            // Failures from here on are logged without DataType or Sort and then converted.
            try
            {
                //--- TargetDeviceプロパティの入力チェック ---
                TargetDevice.CheckInputItemForSet();

                // Convert -> Web-I/F type
                Client.WebServiceIF.cTargetDevice convTarget = (Client.WebServiceIF.cTargetDevice)TargetDevice.ConvertToWebIF();

                // 取得条件の作成
                Client.WebServiceIF.cHistoryConditions condition = Client.ConditionHelper.CreateHistoryConditions(DateRange, StartIndex, Num, Sort);
                // DataType is cast to the service enum by its numeric value, so the two enums must
                // keep matching underlying values for each member.
                Client.WebServiceIF.cCounterInfo[] RetClass;

                // Call ADK webservice
                RetClass = gWebService.KmGetPastAdjustData(
                    convTarget, (Client.WebServiceIF.eAdjustDataType)DataType, condition);

                // Nullチェック(Webサーバ戻り)
                if (RetClass == null || RetClass.Length == 0)
                {
                    // An empty reply gives null, not an empty array.
                    return null;
                }

                // 戻り値クラスにデータセット
                ret_value = new clsCounterInfo[RetClass.Length];
                // The copy keeps the service's order, one new wrapper per element.
                for (int idx = 0; idx < RetClass.Length; idx++)
                {
                    ret_value[idx] = new clsCounterInfo();
                    ret_value[idx].SetFromWebIF(RetClass[idx]);
                }

            }
            catch (Exception ex)
            {
                // ログ記録
                LogController.WriteExceptionLogFile("KmGetPastAdjustData", ex, gAdkLoginInfo,
                    TargetDevice, DateRange, StartIndex, Num);
                // 戻り値クラスを Exceptionクラスに変換
                gExCtrl.ConvertSoapToBRAVOLIX(ex);

            }
            // Null unless the copy loop ran.
            return ret_value;
        }

        /***********************************
         * 部品消費比率の取得 FR09/16
         * 消換部品カウンタ情報取得
         * ***********************************/
        // KmGetPastPartsConsumeRatio

        /// <summary>
        /// Gets parts consumption ratio history.
        /// </summary>
        /// <param name="TargetDevice">It is the object which stores the machine information.</param>
        /// <returns> <see cref="T:BrineRen.ADK.Client.clsPartsConsumeRatioHistoryData[]" /><br />
        /// You can refer to an object through an index.<para>Returns null, If no machine could be listed.</para><br />
        /// </returns>
        /// <exception cref="BrineRen.ADK.Common.adkLoginException">An exception is generated When a login to ADK is not executed.</exception>
        /// <exception cref="BrineRen.ADK.Common.adkNetworkException">An exception is generated An error occurred during communication with a web service.</exception>
        /// <exception cref="BrineRen.ADK.Common.adkOperationException">An exception is generated Unauthorized access or processing. </exception>
        /// <exception cref="BrineRen.ADK.Common.bravolixMaintenanceException">An exception occurred during maintenance of a machine or ADK.</exception>
        public clsPartsConsumeRatioHistoryData[] KmGetPastPartsConsumeRatio(clsTargetDevice TargetDevice)
        {
            // 戻り値の初期化
            clsPartsConsumeRatioHistoryData[] ret_value = null;
            // Null TargetDevice is rejected inside the paged overload and then logged and
            // converted by this catch.
            try
            {
                //--- 検索条件を変更（＊11/03月は通常使うregionの範囲外になる、名分の時刻を使用対象に含む） ----
                clsDateRange DateRange = new clsDateRange(DateTime.MinValue, DateTime.MaxValue);

                // This asks for the whole date span, index 0 and the 1000 maximum. This history
                // takes no sort.
                ret_value = KmGetPastPartsConsumeRatio(TargetDevice, DateRange, 0, 1000);

            }
            catch (Exception ex)
            {
                // ログ記録
                LogController.WriteExceptionLogFile("KmGetPaperSensorCounter", ex, gAdkLoginInfo, TargetDevice);
                // 戻り値クラスを Exceptionクラスに変換
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
            // Null when nothing came back or when a converted fault did not throw.
            return ret_value;
        }

        // KmGetPastPartsConsumeRatio

        /// <summary>
        /// Gets parts consumption ratio history.
        /// </summary>
        /// <param name="TargetDevice">It is the object which stores the machine information.</param>
        /// <param name="DateRange">It is acquisition information date range information.</param>
        /// <param name="StartIndex">It is the first acquisition opportunity.</param>
        /// <param name="Num">It is the number of acquisition information. Max: 1000</param>
        /// <returns> <see cref="T:BrineRen.ADK.Client.clsPartsConsumeRatioHistoryData[]" /><br />
        /// You can refer to an object through an index.<para>Returns null, If no machine could be listed.</para><br />
        /// </returns>
        /// <exception cref="BrineRen.ADK.Common.adkLoginException">An exception is generated When a login to ADK is not executed.</exception>
        /// <exception cref="BrineRen.ADK.Common.adkNetworkException">An exception is generated An error occurred during communication with a web service.</exception>
        /// <exception cref="BrineRen.ADK.Common.adkOperationException">An exception is generated Unauthorized access or processing. </exception>
        /// <exception cref="BrineRen.ADK.Common.bravolixMaintenanceException">An exception occurred during maintenance of a machine or ADK.</exception>
        /// <exception cref="BrineRen.ADK.Common.bravolixParameterException">An exception is generated when a input value from the argument is nonconforming.</exception>
        public clsPartsConsumeRatioHistoryData[] KmGetPastPartsConsumeRatio(
            clsTargetDevice TargetDevice, clsDateRange DateRange, UInt32 StartIndex, UInt32 Num)
        {
            // エラーチェック
            if (TargetDevice == null)
            {
                // Thrown outside the try, so it is neither logged nor converted here.
                throw new BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException01);
            }
            // Accepted range is StartIndex 0 to 999999 and Num 0 to 1000.
            if ((StartIndex > 999999) || (Num > 1000))
            {
                throw new BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04);
            }

            // Assignments from here on are covered by the catch below.
            clsPartsConsumeRatioHistoryData[] ret_value = null;
            // Faults from the input check through the copy loop are logged and converted below.
            try
            {
                //--- TargetDeviceプロパティの入力チェック ---
                TargetDevice.CheckInputItemForSet();

                // Convert -> Web-I/F type
                Client.WebServiceIF.cTargetDevice convTarget = (Client.WebServiceIF.cTargetDevice)TargetDevice.ConvertToWebIF();
                // A null sort is always passed for this history.
                Client.WebServiceIF.cHistoryConditions condition = Client.ConditionHelper.CreateHistoryConditions(DateRange, StartIndex, Num, null);

                // KmGetPastPartsConsumeRatio
                Client.WebServiceIF.cPartsConsumeRatioHistoryData[] RetClass;
                // Each call is a single service request. There is no retry, so a network fault
                // goes straight to the catch.
                RetClass = gWebService.KmGetPastPartsConsumeRatio(convTarget, condition);

                // Nullチェック(Webサーバ戻り)
                if (RetClass == null || RetClass.Length == 0)
                {
                    // An empty reply gives null, not an empty array.
                    return null;
                }

                // 戻り値クラスにデータセット
                ret_value = new clsPartsConsumeRatioHistoryData[RetClass.Length];
                // The copy keeps the service's order, one new wrapper per element.
                for (int idx = 0; idx < RetClass.Length; idx++)
                {
                    ret_value[idx] = new clsPartsConsumeRatioHistoryData();
                    ret_value[idx].SetFromWebIF(RetClass[idx]);
                }

            }

            catch (Exception ex)
            {
                // ログ記録
                LogController.WriteExceptionLogFile("KmGetPastPartsConsumeRatio", ex, gAdkLoginInfo,
                    TargetDevice, DateRange, StartIndex, Num);
                // 戻り値クラスを Exceptionクラスに変換
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
            // Null unless the copy loop ran.
            return ret_value;
        }


        // KmGetPastORUParts

        /// <summary>
        /// ORU部品故障履歴を取得キャッシュ/過去を操作/Gets past ORU parts error history. You can specify cash/past.And if you want to use the backup data, each
        /// </summary>
        /// <param name="TargetDevice">It is the object which stores the machine information.</param>
        /// <returns> ORU部品故障履歴取得情報 </returns>
        /// <exception cref="BrineRen.ADK.Common.bravolixLoginException">An exception is generated When a login to ADK is not executed.</exception>
        /// <exception cref="BrineRen.ADK.Common.bravolixNetworkException">An exception is generated An error occurred during communication with a web service.</exception>
        /// <exception cref="BrineRen.ADK.Common.bravolixOperationException">An exception is generated Unauthorized access or processing. </exception>
        /// <exception cref="BrineRen.ADK.Common.bravolixMaintenanceException">An exception occurred during maintenance of a machine or ADK.</exception>
        public clsORUPartsInfoList[] KmGetPastORUParts(clsTargetDevice TargetDevice)
        {
            // 戻り値クラスの初期化
            clsORUPartsInfoList[] ret_value = null;
            // Null TargetDevice is rejected inside the paged overload and then logged and
            // converted by this catch.
            try
            {
                //--- 検索条件を変更（＊11/03月は通常使うregionの範囲外になる、名分の時刻を使用対象に含む） ----
                clsDateRange DateRange = new clsDateRange(DateTime.MinValue, DateTime.MaxValue);

                // This asks for the whole date span, index 0 and the 1000 maximum, with a null
                // Sort.
                ret_value = KmGetPastORUParts(TargetDevice, DateRange, 0, 1000, null);
            }
            catch (Exception ex)
            {
                // ログ記録
                LogController.WriteExceptionLogFile("KmGetPastORUParts", ex, gAdkLoginInfo, TargetDevice);
                // 戻り値クラスを Exceptionクラスに変換
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
            // Null when nothing came back or when a converted fault did not throw.
            return ret_value;
        }


        // KmGetPastORUParts

        /// <summary>
        /// ORU部品故障履歴を取得キャッシュ/過去を操作/Gets past ORU parts error history. You can specify cash/past.And if you want to use the backup data, each
        /// </summary>
        /// <param name="TargetDevice">It is the object which stores the machine information.</param>
        /// <param name="DateRange">取得情報日付範囲情報</param>
        /// <param name="StartIndex">取得開始位置</param>
        /// <param name="Num">取得情報数 MAX: 1000</param>
        /// <param name="Sort">ソート情報 nullはback機能利用なし</param>
        /// <returns> ORU部品故障履歴取得情報 </returns>
        /// Returns null if no data<br />
        /// </returns>
        /// <exception cref="BrineRen.ADK.Common.bravolixLoginException">An exception is generated When a login to ADK is not executed.</exception>
        /// <exception cref="BrineRen.ADK.Common.bravolixNetworkException">An exception is generated An error occurred during communication with a web service.</exception>
        /// <exception cref="BrineRen.ADK.Common.bravolixOperationException">An exception is generated Unauthorized access or processing. </exception>
        /// <exception cref="BrineRen.ADK.Common.bravolixMaintenanceException">An exception occurred during maintenance of a machine or ADK.</exception>
        /// <exception cref="BrineRen.ADK.Common.bravolixParameterException">An exception is generated when a input value from the argument is nonconforming.</exception>
        public clsORUPartsInfoList[] KmGetPastORUParts(clsTargetDevice TargetDevice, clsDateRange DateRange, UInt32 StartIndex, UInt32 Num, clsORUPartsSort[] Sort)
        {
            // エラーチェック
            if (TargetDevice == null) throw new BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException01);
            // Accepted range is StartIndex 0 to 999999 and Num 0 to 1000. Both checks run before
            // the try.
            if ((StartIndex > 999999) || (Num > 1000)) throw new BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04);

            // 戻りクラスの初期化
            clsORUPartsInfoList[] ret_value = null;
            // Failures from here on are logged without Sort and then converted.
            try
            {
                //--- TargetDeviceプロパティの入力チェック ---
                TargetDevice.CheckInputItemForSet();

                // Convert -> Web-I/F type
                Client.WebServiceIF.cTargetDevice convTarget = (Client.WebServiceIF.cTargetDevice)TargetDevice.ConvertToWebIF();

                // 取得条件の作成
                Client.WebServiceIF.cHistoryConditions condition = Client.ConditionHelper.CreateHistoryConditions(DateRange, StartIndex, Num, Sort);

                // The Sort type here is clsORUPartsSort[], not the counter sort used elsewhere,
                // and it goes into the same conditions builder.
                Client.WebServiceIF.cORUPartsInfoList[] RetClass;

                // Call ADK webservice
                RetClass = gWebService.KmGetPastORUParts(convTarget, condition);

                // Nullチェック(Webサーバ戻り)
                if (RetClass == null || RetClass.Length == 0)
                {
                    // An empty reply gives null, not an empty array.
                    return null;
                }

                // 戻り値クラスにデータセット
                ret_value = new clsORUPartsInfoList[RetClass.Length];
                // The copy keeps the service's order, one new wrapper per element.
                for (int idx = 0; idx < RetClass.Length; idx++)
                {
                    ret_value[idx] = new clsORUPartsInfoList();
                    ret_value[idx].SetFromWebIF(RetClass[idx]);
                }

            }
            catch (Exception ex)
            {
                // ログ記録
                LogController.WriteExceptionLogFile("KmGetPastORUParts", ex, gAdkLoginInfo, TargetDevice, DateRange, StartIndex, Num);
                // 戻り値クラスを Exceptionクラスに変換
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
            // Null unless the copy loop ran.
            return ret_value;
        }

        // KmGetPastORUUnit

        /// <summary>
        /// ORUユニット故障履歴キャッシュ/過去を操作/Gets past ORU parts error history. You can specify cash/past.And if you want to use the backup data, each
        /// </summary>
        /// <param name="TargetDevice">It is the object which stores the machine information.</param>
        /// <returns> ORUユニット故障履歴取得情報 </returns>
        /// <exception cref="BrineRen.ADK.Common.bravolixLoginException">An exception is generated When a login to ADK is not executed.</exception>
        /// <exception cref="BrineRen.ADK.Common.bravolixNetworkException">An exception is generated An error occurred during communication with a web service.</exception>
        /// <exception cref="BrineRen.ADK.Common.bravolixOperationException">An exception is generated Unauthorized access or processing. </exception>
        /// <exception cref="BrineRen.ADK.Common.bravolixMaintenanceException">An exception occurred during maintenance of a machine or ADK.</exception>
        public clsORUUnitInfoList[] KmGetPastORUUnit(clsTargetDevice TargetDevice)
        {
            // エラーチェック
            if (TargetDevice == null)
            {
                // This call has no date range, paging or sort, and this is its only argument
                // check. It sits outside the try, so it is not logged.
                throw new BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException01);
            }

            // 戻りクラスの初期化
            clsORUUnitInfoList[] ret_value = null;
            // Failures from here on are logged with TargetDevice only and then converted.
            try
            {
                //--- TargetDeviceプロパティの入力チェック ---
                TargetDevice.CheckInputItemForSet();

                // Convert -> Web-I/F type
                Client.WebServiceIF.cTargetDevice convTarget = (Client.WebServiceIF.cTargetDevice)TargetDevice.ConvertToWebIF();

                // The service is asked with the target alone, so the reply size is not capped by a
                // Num argument here.
                Client.WebServiceIF.cORUUnitInfoList[] RetClass;

                // Call ADK webservice
                RetClass = gWebService.KmGetPastORUUnit(convTarget);

                // Nullチェック(Webサーバ戻り)
                if (RetClass == null || RetClass.Length == 0)
                {
                    // An empty reply gives null, not an empty array.
                    return null;
                }

                // 戻り値クラスにデータセット
                ret_value = new clsORUUnitInfoList[RetClass.Length];
                // The copy keeps the service's order, one new wrapper per element.
                for (int idx = 0; idx < RetClass.Length; idx++)
                {
                    ret_value[idx] = new clsORUUnitInfoList();
                    ret_value[idx].SetFromWebIF(RetClass[idx]);
                }

            }
            catch (Exception ex)
            {
                // ログ記録
                LogController.WriteExceptionLogFile("KmGetPastORUUnit", ex, gAdkLoginInfo, TargetDevice);
                // 戻り値クラスを Exceptionクラスに変換
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
            // Null unless the copy loop ran.
            return ret_value;
        }

        // KmGetPastORUDevice

        /// <summary>
        /// ORUユニット故障状態キャッシュ/過去を操作/Gets past ORU parts error history. You can specify cash/past.And if you want to use the backup data, each
        /// </summary>
        /// <param name="TargetDevice">It is the object which stores the machine information.</param>
        /// <returns> ORUユニット故障状態取得情報 </returns>
        /// <exception cref="BrineRen.ADK.Common.bravolixLoginException">An exception is generated When a login to ADK is not executed.</exception>
        /// <exception cref="BrineRen.ADK.Common.bravolixNetworkException">An exception is generated An error occurred during communication with a web service.</exception>
        /// <exception cref="BrineRen.ADK.Common.bravolixOperationException">An exception is generated Unauthorized access or processing. </exception>
        /// <exception cref="BrineRen.ADK.Common.bravolixMaintenanceException">An exception occurred during maintenance of a machine or ADK.</exception>
        public clsORUDeviceInfo[] KmGetPastORUDevice(clsTargetDevice TargetDevice)
        {
            // 戻りクラスの初期化
            clsORUDeviceInfo[] ret_value = null;
            // Null TargetDevice is rejected inside the paged overload and then logged and
            // converted by this catch.
            try
            {
                //--- 検索条件を変更（＊11/03月は通常使うregionの範囲外になる、名分の時刻を使用対象に含む） ----
                clsDateRange DateRange = new clsDateRange(DateTime.MinValue, DateTime.MaxValue);

                // This asks for the whole date span, index 0 and the 1000 maximum, with a null
                // Sort.
                ret_value = KmGetPastORUDevice(TargetDevice, DateRange, 0, 1000, null);
            }
            catch (Exception ex)
            {
                // ログ記録
                LogController.WriteExceptionLogFile("KmGetPastORUDevice", ex, gAdkLoginInfo, TargetDevice);
                // 戻り値クラスを Exceptionクラスに変換
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
            // Null when nothing came back or when a converted fault did not throw.
            return ret_value;
        }


        // KmGetPastORUDevice

        /// <summary>
        /// ORUユニット故障状態キャッシュ/過去を操作/Gets past ORU parts error history. You can specify cash/past.And if you want to use the backup data, each
        /// </summary>
        /// <param name="TargetDevice">It is the object which stores the machine information.</param>
        /// <param name="DateRange">取得情報日付範囲情報</param>
        /// <param name="StartIndex">取得開始位置</param>
        /// <param name="Num">取得情報数 MAX: 1000</param>
        /// <param name="Sort">ソート情報 nullはback機能利用なし</param>
        /// <returns> ORUユニット故障状態取得情報 </returns>
        /// Returns null if no data<br />
        /// </returns>
        /// <exception cref="BrineRen.ADK.Common.bravolixLoginException">An exception is generated When a login to ADK is not executed.</exception>
        /// <exception cref="BrineRen.ADK.Common.bravolixNetworkException">An exception is generated An error occurred during communication with a web service.</exception>
        /// <exception cref="BrineRen.ADK.Common.bravolixOperationException">An exception is generated Unauthorized access or processing. </exception>
        /// <exception cref="BrineRen.ADK.Common.bravolixMaintenanceException">An exception occurred during maintenance of a machine or ADK.</exception>
        /// <exception cref="BrineRen.ADK.Common.bravolixParameterException">An exception is generated when a input value from the argument is nonconforming.</exception>
        public clsORUDeviceInfo[] KmGetPastORUDevice(clsTargetDevice TargetDevice, clsDateRange DateRange, UInt32 StartIndex, UInt32 Num, clsORUDeviceInfoSort[] Sort)
        {
            // エラーチェック
            if (TargetDevice == null) throw new BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException01);
            // Accepted range is StartIndex 0 to 999999 and Num 0 to 1000. Both checks run before
            // the try.
            if ((StartIndex > 999999) || (Num > 1000)) throw new BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04);

            // 戻りクラスの初期化
            clsORUDeviceInfo[] ret_value = null;
            // Failures from here on are logged without Sort and then converted.
            try
            {
                //--- TargetDeviceプロパティの入力チェック ---
                TargetDevice.CheckInputItemForSet();

                // Convert -> Web-I/F type
                Client.WebServiceIF.cTargetDevice convTarget = (Client.WebServiceIF.cTargetDevice)TargetDevice.ConvertToWebIF();

                // 取得条件の作成
                Client.WebServiceIF.cHistoryConditions condition = Client.ConditionHelper.CreateHistoryConditions(DateRange, StartIndex, Num, Sort);

                // The Sort element type is clsORUDeviceInfoSort[], passed unchanged into the
                // conditions builder.
                Client.WebServiceIF.cORUDeviceInfo[] RetClass;

                // Call ADK webservice
                RetClass = gWebService.KmGetPastORUDevice(convTarget, condition);

                // Nullチェック(Webサーバ戻り)
                if (RetClass == null || RetClass.Length == 0)
                {
                    // An empty reply gives null, not an empty array.
                    return null;
                }

                // 戻り値クラスにデータセット
                ret_value = new clsORUDeviceInfo[RetClass.Length];
                // The copy keeps the service's order, one new wrapper per element.
                for (int idx = 0; idx < RetClass.Length; idx++)
                {
                    ret_value[idx] = new clsORUDeviceInfo();
                    ret_value[idx].SetFromWebIF(RetClass[idx]);
                }

            }
            catch (Exception ex)
            {
                // ログ記録
                LogController.WriteExceptionLogFile("KmGetPastORUDevice", ex, gAdkLoginInfo, TargetDevice, DateRange, StartIndex, Num);
                // 戻り値クラスを Exceptionクラスに変換
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
            // Null unless the copy loop ran.
            return ret_value;
        }

        // KmGetPastORUUnitProperty

        /// <summary>
        /// ORUユニットプロパティ情報取得過去を操作/Gets past ORU unit property information. You can specify cash/past.
        /// </summary>
        /// <param name="TargetDevice">It is the object which stores the machine information.</param>
        /// <returns> ORUユニットプロパティ情報取得情報 </returns>
        /// <exception cref="BrineRen.ADK.Common.bravolixLoginException">An exception is generated When a login to ADK is not executed.</exception>
        /// <exception cref="BrineRen.ADK.Common.bravolixNetworkException">An exception is generated An error occurred during communication with a web service.</exception>
        /// <exception cref="BrineRen.ADK.Common.bravolixOperationException">An exception is generated Unauthorized access or processing. </exception>
        /// <exception cref="BrineRen.ADK.Common.bravolixMaintenanceException">An exception occurred during maintenance of a machine or ADK.</exception>
        public clsORUUnitPropertyInfoList[] KmGetPastORUUnitProperty(clsTargetDevice TargetDevice)
        {
            // Null is what callers see when nothing came back or when a converted fault did not
            // throw.
            clsORUUnitPropertyInfoList[] ret_value = null;
            // Null TargetDevice is rejected inside the paged overload and then logged and
            // converted by this catch.
            try
            {
                //--- 検索条件を変更（＊11/03月は通常使うregionの範囲外になる、名分の時刻を使用対象に含む） ----
                clsDateRange DateRange = new clsDateRange(DateTime.MinValue, DateTime.MaxValue);

                // This asks for the whole date span, index 0 and the 1000 maximum, with a null
                // Sort.
                ret_value = KmGetPastORUUnitProperty(TargetDevice, DateRange, 0, 1000, null);
            }
            catch (Exception ex)
            {
                // ログ記録
                LogController.WriteExceptionLogFile("KmGetPastORUUnitProperty", ex, gAdkLoginInfo, TargetDevice);

                // 戻り値クラスを Exceptionクラスに変換
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
            // Null when nothing came back or when a converted fault did not throw.
            return ret_value;
        }
        // KmGetPastORUUnitProperty

        /// <summary>
        /// ORUユニットプロパティ情報取得過去を操作 / Gets past ORU unit property information. You can specify cash/past.
        /// </summary>
        /// <param name="TargetDevice">It is the object which stores the machine information.</param>
        /// <param name="DateRange">取得情報日付範囲情報</param>
        /// <param name="StartIndex">取得開始位置</param>
        /// <param name="Num">取得情報数 MAX: 1000</param>
        /// <param name="Sort">ソート情報 nullはback機能利用なし</param>
        /// <returns> ORUユニットプロパティ情報取得情報 </returns>
        /// Returns null if no data<br />
        /// </returns>
        /// <exception cref="BrineRen.ADK.Common.bravolixLoginException">An exception is generated When a login to ADK is not executed.</exception>
        /// <exception cref="BrineRen.ADK.Common.bravolixNetworkException">An exception is generated An error occurred during communication with a web service.</exception>
        /// <exception cref="BrineRen.ADK.Common.bravolixOperationException">An exception is generated Unauthorized access or processing. </exception>
        /// <exception cref="BrineRen.ADK.Common.bravolixMaintenanceException">An exception occurred during maintenance of a machine or ADK.</exception>
        /// <exception cref="BrineRen.ADK.Common.bravolixParameterException">An exception is generated when a input value from the argument is nonconforming.</exception>
        public clsORUUnitPropertyInfoList[] KmGetPastORUUnitProperty(
            clsTargetDevice TargetDevice, clsDateRange DateRange, UInt32 StartIndex, UInt32 Num, clsORUUnitPropertySort[] Sort)
        {
            // エラーチェック
            if (TargetDevice == null) throw new BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException01);
            // Accepted range is StartIndex 0 to 999999 and Num 0 to 1000. Both checks run before
            // the try.
            if ((StartIndex > 999999) || (Num > 1000)) throw new BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04);

            // 戻りクラスの初期化
            clsORUUnitPropertyInfoList[] ret_value = null;
            // Failures from here on are logged under the name passed in the catch, without Sort,
            // and then converted.
            try
            {
                //--- TargetDeviceプロパティの入力チェック ---
                TargetDevice.CheckInputItemForSet();

                // Convert -> Web-I/F type
                Client.WebServiceIF.cTargetDevice convTarget = (Client.WebServiceIF.cTargetDevice)TargetDevice.ConvertToWebIF();

                // 取得条件の作成
                Client.WebServiceIF.cHistoryConditions condition = Client.ConditionHelper.CreateHistoryConditions(DateRange, StartIndex, Num, Sort);

                // The Sort element type is clsORUUnitPropertySort[], passed unchanged into the
                // conditions builder.
                Client.WebServiceIF.cORUUnitPropertyInfoList[] RetClass;

                // Call ADK webservice
                RetClass = gWebService.KmGetPastORUUnitProperty(convTarget, condition);

                // Nullチェック(Webサーバ戻り)
                if (RetClass == null || RetClass.Length == 0)
                {
                    // An empty reply gives null, not an empty array.
                    return null;
                }

                // 戻り値クラスにデータセット
                ret_value = new clsORUUnitPropertyInfoList[RetClass.Length];
                // The copy keeps the service's order, one new wrapper per element.
                for (int idx = 0; idx < RetClass.Length; idx++)
                {
                    ret_value[idx] = new clsORUUnitPropertyInfoList();
                    ret_value[idx].SetFromWebIF(RetClass[idx]);
                }

            }
            catch (Exception ex)
            {
                // ログ記録
                LogController.WriteExceptionLogFile("clsORUUnitPropertyInfoList", ex, gAdkLoginInfo,
                    TargetDevice, DateRange, StartIndex, Num);

                // 戻り値クラスを Exceptionクラスに変換
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
            // Null unless the copy loop ran.
            return ret_value;
        }
        // KmGetPastTroubleReliefStatus

        /// <summary>
        /// TR故障を取得キャッシュ/過去を操作/Gets past TR error. You can specify cash/past.And if you want to use the
        /// backup data, each company will become in charge of processing.
        /// </summary>
        /// <param name="TargetDevice">It is the object which stores the machine information.</param>
        /// <returns> TR稼動状態 </returns>
        /// <exception cref="BrineRen.ADK.Common.adkLoginException">An exception is generated When a login to ADK is not executed.</exception>
        /// <exception cref="BrineRen.ADK.Common.adkNetworkException">An exception is generated An error occurred during communication with a web service.</exception>
        /// <exception cref="BrineRen.ADK.Common.adkOperationException">An exception is generated Unauthorized access or processing. </exception>
        /// <exception cref="BrineRen.ADK.Common.bravolixMaintenanceException">An exception occurred during maintenance of a machine or ADK.</exception>
        public clsCounterInfo[] KmGetPastTroubleReliefStatus(clsTargetDevice TargetDevice)
        {
            // 戻りクラスの初期化
            clsCounterInfo[] ret_value = null;
            // Null TargetDevice is rejected inside the paged overload and then logged and
            // converted by this catch.
            try
            {
                //--- 検索条件を変更（＊11/03月は通常使うregionの範囲外になる、名分の時刻を使用対象に含む） ----
                clsDateRange DateRange = new clsDateRange(DateTime.MinValue, DateTime.MaxValue);

                // This asks for the whole date span, index 0 and the 1000 maximum, with a null
                // Sort.
                ret_value = KmGetPastTroubleReliefStatus(TargetDevice, DateRange, 0, 1000, null);
            }
            catch (Exception ex)
            {
                // ログ記録
                LogController.WriteExceptionLogFile("KmGetPastTroubleReliefStatus", ex, gAdkLoginInfo, TargetDevice);
                // 戻り値クラスを Exceptionクラスに変換
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
            // Null when nothing came back or when a converted fault did not throw.
            return ret_value;
        }

        // KmGetPastTroubleReliefStatus

        /// <summary>
        /// TR故障を取得キャッシュ/過去を操作/Gets past TR error. You can specify cash/past.And if you want to use the
        /// backup data, each company will become in charge of processing.
        /// </summary>
        /// <param name="TargetDevice">It is the object which stores the machine information.</param>
        /// <param name="DateRange">取得情報日付範囲情報</param>
        /// <param name="StartIndex">取得開始位置</param>
        /// <param name="Num">取得情報数 MAX: 1000</param>
        /// <param name="Sort">ソート情報 nullはback機能利用なし</param>
        /// <returns> TR稼動状態 </returns>
        /// Returns null if no data<br />
        /// </returns>
        /// <exception cref="BrineRen.ADK.Common.adkLoginException">An exception is generated When a login to ADK is not executed.</exception>
        /// <exception cref="BrineRen.ADK.Common.adkNetworkException">An exception is generated An error occurred during communication with a web service.</exception>
        /// <exception cref="BrineRen.ADK.Common.adkOperationException">An exception is generated Unauthorized access or processing. </exception>
        /// <exception cref="BrineRen.ADK.Common.bravolixMaintenanceException">An exception occurred during maintenance of a machine or ADK.</exception>
        /// <exception cref="BrineRen.ADK.Common.bravolixParameterException">An exception is generated when a input value from the argument is nonconforming.</exception>
        public clsCounterInfo[] KmGetPastTroubleReliefStatus(
            clsTargetDevice TargetDevice, clsDateRange DateRange, UInt32 StartIndex, UInt32 Num, clsCounterInfoSort[] Sort)
        {
            // エラーチェック
            if (TargetDevice == null) throw new BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException01);
            // Accepted range is StartIndex 0 to 999999 and Num 0 to 1000. Both checks run before
            // the try.
            if ((StartIndex > 999999) || (Num > 1000)) throw new BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04);

            // 戻りクラスの初期化
            clsCounterInfo[] ret_value = null;
            // Failures from here on are logged and then converted. Unlike the other paged calls,
            // Sort is included in the logged arguments.
            try
            {
                //--- TargetDeviceプロパティの入力チェック ---
                TargetDevice.CheckInputItemForSet();

                // Convert -> Web-I/F type
                Client.WebServiceIF.cTargetDevice convTarget = (Client.WebServiceIF.cTargetDevice)TargetDevice.ConvertToWebIF();

                // 取得条件の作成
                Client.WebServiceIF.cHistoryConditions condition = Client.ConditionHelper.CreateHistoryConditions(DateRange, StartIndex, Num, Sort);
                // The reply shares the counter element type used for adjustment data, so both are
                // copied through clsCounterInfo.SetFromWebIF.
                Client.WebServiceIF.cCounterInfo[] RetClass;

                // Call ADK webservice
                RetClass = gWebService.KmGetPastTroubleReliefStatus(convTarget, condition);

                // Nullチェック(Webサーバ戻り)
                if (RetClass == null || RetClass.Length == 0)
                {
                    // An empty reply gives null, not an empty array.
                    return null;
                }

                // 戻り値クラスにデータセット
                ret_value = new clsCounterInfo[RetClass.Length];
                // The copy keeps the service's order, one new wrapper per element.
                for (int idx = 0; idx < RetClass.Length; idx++)
                {
                    ret_value[idx] = new clsCounterInfo();
                    ret_value[idx].SetFromWebIF(RetClass[idx]);
                }

            }
            catch (Exception ex)
            {
                // ログ記録
                LogController.WriteExceptionLogFile(
                    "KmGetPastTroubleReliefStatus", ex, gAdkLoginInfo, TargetDevice, DateRange, StartIndex, Num, Sort);
                // 戻り値クラスを Exceptionクラスに変換
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
            // Null unless the copy loop ran.
            return ret_value;
        }


        // KmGetPastPartsLifeStopSettingDispInfo

        /// <summary>
        /// パーツライフ停止設定情報を取得キャッシュ/過去/Get Part Life Stop Setting Display Info. You can specify cash/past.
        /// And if you want to use the backup data, each company will become in charge of processing.
        /// </summary>
        /// <param name="TargetDevice">It is the object which stores the machine information.</param>
        /// <returns> EX304(パーツライフ停止設定情報) </returns>
        /// <exception cref="BrineRen.ADK.Common.adkLoginException">An exception is generated When a login to ADK is not executed.</exception>
        /// <exception cref="BrineRen.ADK.Common.adkNetworkException">An exception is generated An error occurred during communication with a web service.</exception>
        /// <exception cref="BrineRen.ADK.Common.adkOperationException">An exception is generated Unauthorized access or processing. </exception>
        /// <exception cref="BrineRen.ADK.Common.bravolixMaintenanceException">An exception occurred during maintenance of a machine or ADK.</exception>
        public clsCounterInfo[] KmGetPastPartsLifeStopSettingDispInfo(clsTargetDevice TargetDevice)
        {
            // 戻りクラスの初期化
            clsCounterInfo[] ret_value = null;
            // Argument rejections and service faults from the paged overload end up in this catch,
            // which logs them with TargetDevice only.
            try
            {
                //--- 検索条件を変更（＊11/03月は通常使うregionの範囲外になる、名分の時刻を使用対象に含む） ----
                clsDateRange DateRange = new clsDateRange(DateTime.MinValue, DateTime.MaxValue);

                // This asks for the whole date span, index 0 and the 1000 maximum, with a null
                // Sort.
                ret_value = KmGetPastPartsLifeStopSettingDispInfo(TargetDevice, DateRange, 0, 1000, null);
            }
            catch (Exception ex)
            {
                // ログ記録
                LogController.WriteExceptionLogFile("KmGetPastPartsLifeStopSettingDispInfo", ex, gAdkLoginInfo, TargetDevice);
                // 戻り値クラスを Exceptionクラスに変換
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
            // Null when nothing came back or when a converted fault did not throw.
            return ret_value;
        }

    }
}
