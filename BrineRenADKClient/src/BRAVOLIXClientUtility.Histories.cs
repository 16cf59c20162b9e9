/*
 * Fetches several kinds of device history from the web service and turns each returned item into a
 * client-side object: parts-life counter settings, trouble, warning, maintenance, DCA trouble and
 * warning, auto notification, jam and periodic communication. Most one-argument overloads build a
 * default query covering every date, starting at index 0 with up to 1000 items sorted ascending on
 * a time field, and pass it to the overload of the same name that takes the full set of query
 * arguments. Each full overload follows the same path: check the device and the paging bounds,
 * validate and convert the device, build a cHistoryConditions through ConditionHelper, call
 * gWebService, then copy each reply item through SetFromWebIF. The class-level fields gWebService,
 * gAdkLoginInfo and gExCtrl are shared by every method here. Failures are logged with the method
 * name and its arguments and then passed to gExCtrl.ConvertSoapToBRAVOLIX.
 */
using System;
using BrineRen.ADK.Client.WebServiceIF;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// OSクライアントライブラリにおいて代表となるクラスです。
    /// </summary>
    public partial class BRAVOLIXClientUtility
    {
        /// <summary>
        /// [KM] 過去パーツ寿命カウンタチェック情報設定情報を取得します。
        /// </summary>
        /// <param name="TargetDevice">接続対象機器</param>
        /// <param name="DateRange">受信日時レンジ</param>
        /// <param name="StartIndex">取得開始位置</param>
        /// <param name="Num">最大取得件数</param>
        /// <param name="Sort">ソート条件指定配列</param>
        /// <returns>
        ///     <para>過去パーツ寿命カウンタチェック情報設定情報オブジェクト配列</para>
        /// </returns>
        public clsCounterInfo[] KmGetPastPartsLifeStopSettingDispInfo(clsTargetDevice TargetDevice, clsDateRange DateRange
                                                                    , uint StartIndex, uint Num
                                                                    , clsCounterInfoSort[] Sort)
        {
            // The null check runs before the try block, so this parameter exception goes straight
            // to the caller and never reaches the logging catch below.
            if (TargetDevice == null) { throw new Common.BRAVOLIX_ParameterException(BrineRen.ADK.Client.Properties.Resources.ParamException01); }
            // Both values are uint, so they cannot be negative; the largest accepted values are
            // StartIndex 999999 and Num 1000. StartIndex 1000000 or Num 1001 throws
            // ParamException04, while Num 0 passes this check and is sent on unchanged.
            if (StartIndex > 999999 || Num > 1000) { throw new Common.BRAVOLIX_ParameterException(BrineRen.ADK.Client.Properties.Resources.ParamException04); }

            // Stays null unless the service returns at least one item; the final return comes
            // after the catch, so this is also the value returned if the catch block finishes
            // without throwing.
            clsCounterInfo[] ReturnObj = null;
            // Everything from device validation to result mapping sits inside this try, so a
            // failure at any of those steps is logged and converted the same way as a web-service
            // communication error.
            try
            {
                //---------------------------------------------------------------------
                // 引数を、WebServiceが受け付ける型に変換
                //---------------------------------------------------------------------
                // [1] 接続対象機器
                TargetDevice.CheckInputItemForSet();
                // The device is validated before it is converted. The explicit cast throws
                // InvalidCastException if ConvertToWebIF yields some other type, and the catch
                // below handles that like any other error. Nothing in the result tells whether
                // CheckInputItemForSet passed, so any failure from it must come out as an
                // exception.
                cTargetDevice cTargetDevice = (cTargetDevice)TargetDevice.ConvertToWebIF();
                // [2] 履歴取得条件
                cHistoryConditions cHistoryConditions = ConditionHelper.CreateHistoryConditions(DateRange, StartIndex
                                                                        , Num, Sort);

                //---------------------------------------------------------------------
                // WebService　メソッド呼出
                //---------------------------------------------------------------------
                cCounterInfo[] WSReturnObj = gWebService.KmGetPastPartsLifeStopSettingDispInfo(cTargetDevice, cHistoryConditions);
                // A null or empty reply is returned as null, not as an empty array, so callers
                // must check for null. Returning here also skips the allocation and copy loop.
                if (WSReturnObj == null || WSReturnObj.Length == 0) { return null; }
                // The array is sized to the reply, so result index i matches reply index i and the
                // server's order is kept unchanged.
                ReturnObj = new clsCounterInfo[WSReturnObj.Length];

                //---------------------------------------------------------------------
                // 戻り値（WebServiceの値）をCSRC型の戻り値オブジェクトに設定
                //---------------------------------------------------------------------
                for (int i = 0; i < WSReturnObj.Length; i++)
                {
                    // Each slot gets a new client object first, because the array starts full of
                    // nulls and SetFromWebIF is called on an instance.
                    ReturnObj[i] = new clsCounterInfo();
                    // Copies the fields of the matching web-service item into the client object;
                    // an exception here leaves the later slots null.
                    ReturnObj[i].SetFromWebIF(WSReturnObj[i]);
                }
            }
            // WebServiceの通信で発生した例外であるSoapExceptionを
            // CSRCの例外カスタムクラスにコンバートして、上位層に投げる
            catch (Exception ex)
            {
                // Logs under the method name with the login info and every query argument, so the
                // failing call can be identified from the log alone.
                Common.LogController.WriteExceptionLogFile("KmGetPastPartsLifeStopSettingDispInfo", ex, gAdkLoginInfo,
                               TargetDevice, DateRange, StartIndex, Num, Sort);
                // Sends the caught exception to the shared controller. It may be the cast,
                // validation or communication failure thrown inside the try block.
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
            // On success this is the fully populated array, one client object per reply item.
            return ReturnObj; // 戻り値を返す
        }

        /// <summary>
        /// KMトラブル履歴情報を取得します（KMトラブル履歴情報2.80以降）。
        /// </summary>
        /// <param name="TargetDevice">接続対象機器</param>
        /// <returns>
        ///     <para>KMトラブル履歴情報オブジェクト配列</para>
        /// </returns>
        public clsCWMHistoryData[] KmGetCTroubleHistoryData(clsTargetDevice TargetDevice)
        {
            // Stays null when the delegated query finds nothing or fails.
            clsCWMHistoryData[] ReturnObj = null;
            // The default query covers the full DateTime range, index 0 and at most 1000 items
            // sorted ascending by AccidentTime. It passes no code filter, so the full overload's
            // optional sFcScCode keeps its default value.
            try
            {
                //---------------------------------------------------------------------
                // ダミー情報を作成
                //---------------------------------------------------------------------
                // 受信日時レンジ
                clsDateRange DateRange = new clsDateRange(DateTime.MinValue, DateTime.MaxValue);
                // ソート条件指定配列
                clsCWMHistorySort[] Sort = { new clsCWMHistorySort(enumCWMHistoryField.AccidentTime, enumOrder.Asc) };

                //---------------------------------------------------------------------
                // 拡張メソッド呼出
                //---------------------------------------------------------------------
                ReturnObj = KmGetCTroubleHistoryData(TargetDevice, DateRange,
                    (uint)0, (uint)1000, Sort);
            }
            // WebServiceの通信で発生した例外であるSoapExceptionを
            // CSRCの例外カスタムクラスにコンバートして、上位層に投げる
            catch (Exception ex)
            {
                // Only the device is logged here because the other query values are fixed. An
                // exception thrown by the full overload arrives here as well. That includes the
                // ParamException01 raised when TargetDevice is null, because the full overload
                // raises it outside its own try block.
                Common.LogController.WriteExceptionLogFile("KmGetCTroubleHistoryData", ex, gAdkLoginInfo, TargetDevice);
                // Any exception from the nested call is passed to the same controller here,
                // whether it was raised before the nested call's own catch or by that catch.
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            //---------------------------------------------------------------------
            // 戻り値を返す
            //---------------------------------------------------------------------
            return ReturnObj;
        }

        /// <summary>
        /// [KM] KMトラブル履歴情報を取得します。（KMトラブル履歴情報Ver2.82以降）
        /// </summary>
        /// <param name="TargetDevice">接続対象機器</param>
        /// <param name="DateRange">受信日時レンジ</param>
        /// <param name="StartIndex">取得開始位置</param>
        /// <param name="Num">最大取得件数</param>
        /// <param name="Sort">ソート条件指定配列</param>
        /// <param name="sFcScCode">FC/SC(Fatal Code or Status Code)</param>
        /// <returns>
        ///     <para>KMトラブル履歴情報オブジェクト配列</para>
        /// </returns>
        public clsCWMHistoryData[] KmGetCTroubleHistoryData(clsTargetDevice TargetDevice, clsDateRange DateRange, uint StartIndex, uint Num, clsCWMHistorySort[] Sort, String sFcScCode = "")
        {
            // Rejects a null device before any logging or conversion, so callers of this overload
            // see the parameter exception directly.
            if (TargetDevice == null) { throw new Common.BRAVOLIX_ParameterException(BrineRen.ADK.Client.Properties.Resources.ParamException01); }
            // Same paging limits as the other full overloads: StartIndex 0 to 999999 and Num 0 to
            // 1000. The defaults used by the one-argument overload, 0 and 1000, sit inside these
            // limits.
            if (StartIndex > 999999 || Num > 1000) { throw new Common.BRAVOLIX_ParameterException(BrineRen.ADK.Client.Properties.Resources.ParamException04); }

            // The variable has the derived element type and is returned through the base-typed
            // clsCWMHistoryData[] by array covariance. Storing a plain clsCWMHistoryData into the
            // returned array therefore throws ArrayTypeMismatchException.
            clsCWMHistoryDataEX282[] ReturnObj = null;
            // Wraps validation, conversion, the service call and mapping, so each failure among
            // them is logged with the full query before being passed on.
            try
            {
                //---------------------------------------------------------------------
                // 引数を、WebServiceが受け付ける型に変換
                //---------------------------------------------------------------------
                // [1] 接続対象機器
                TargetDevice.CheckInputItemForSet();
                // Converts only after CheckInputItemForSet has run; a failed cast or failed
                // validation goes to the catch block as an exception.
                cTargetDevice cTargetDevice = (cTargetDevice)TargetDevice.ConvertToWebIF();
                // [2] 履歴取得条件
                cHistoryConditions cHistoryConditions = ConditionHelper.CreateHistoryConditions(DateRange, StartIndex, Num, Sort);

                //---------------------------------------------------------------------
                // WebService　メソッド呼出
                //---------------------------------------------------------------------
                cCWMHistoryDataEX282[] WSReturnObj = gWebService.KmGetCTroubleHistoryDataEX282(cTargetDevice, cHistoryConditions, sFcScCode);
                // Null or zero-length replies become null. sFcScCode was passed to the service
                // unchanged, so filtering by code happens only on the service side.
                if (WSReturnObj == null || WSReturnObj.Length == 0) { return null; }
                // Element i of the reply becomes element i of the result, so the server's ordering
                // is returned as is.
                ReturnObj = new clsCWMHistoryDataEX282[WSReturnObj.Length];

                //---------------------------------------------------------------------
                // 戻り値（WebServiceの値）をCSRC型の戻り値オブジェクトに設定
                //---------------------------------------------------------------------
                for (int i = 0;i < WSReturnObj.Length; i++)
                {
                    // Creates the EX282 client type to match the EX282 reply items, then fills it
                    // from the web-service object.
                    ReturnObj[i] = new clsCWMHistoryDataEX282();
                    // An exception while copying leaves the remaining slots null and goes to the
                    // catch block.
                    ReturnObj[i].SetFromWebIF(WSReturnObj[i]);
                }
            }
            // WebServiceの通信で発生した例外であるSoapExceptionを
            // CSRCの例外カスタムクラスにコンバートして、上位層に投げる
            catch (Exception ex)
            {
                // The log entry uses the same method name as the one-argument overload, so the
                // logged argument list is what tells the two call paths apart.
                Common.LogController.WriteExceptionLogFile("KmGetCTroubleHistoryData", ex, gAdkLoginInfo,
                               TargetDevice, DateRange, StartIndex, Num, Sort);
                // Converts the failure through the shared controller, the same way as every other
                // query in this class.
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
            // On success, holds one EX282 object for each item the service returned.
            return ReturnObj; // 戻り値を返す
        }

        /// <summary>
        /// KMワーニング履歴情報を取得します（KMワーニング履歴情報2.80以降）。
        /// </summary>
        /// <param name="TargetDevice">接続対象機器</param>
        /// <returns>
        ///     <para>KMワーニング履歴情報オブジェクト配列</para>
        /// </returns>
        public clsCWMHistoryData[] KmGetWarningHistoryData(clsTargetDevice TargetDevice)
        {
            // Null by default; set only from the delegated call's result.
            clsCWMHistoryData[] ReturnObj = null;
            // Builds the default warning query: full date range, start 0, up to 1000 items,
            // ascending AccidentTime, no code filter. The defaults stay within the full overload's
            // paging limits, so only the device can fail its first checks.
            try
            {
                //---------------------------------------------------------------------
                // ダミー情報を作成
                //---------------------------------------------------------------------
                // 受信日時レンジ
                clsDateRange DateRange = new clsDateRange(DateTime.MinValue, DateTime.MaxValue);
                // ソート条件指定配列
                clsCWMHistorySort[] Sort = { new clsCWMHistorySort(enumCWMHistoryField.AccidentTime, enumOrder.Asc) };

                //---------------------------------------------------------------------
                // 拡張メソッド呼出
                //---------------------------------------------------------------------
                ReturnObj = KmGetWarningHistoryData(TargetDevice, DateRange,
                    (uint)0, (uint)1000, Sort);
            }
            // WebServiceの通信で発生した例外であるSoapExceptionを
            // CSRCの例外カスタムクラスにコンバートして、上位層に投げる
            catch (Exception ex)
            {
                // Logs only the device, since the remaining query values are constant. A null
                // device reaches this catch through the full overload's parameter exception.
                Common.LogController.WriteExceptionLogFile("KmGetWarningHistoryData", ex, gAdkLoginInfo, TargetDevice);
                // An exception already handled by the nested overload's catch can arrive here
                // again if that handling ends by throwing.
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            //---------------------------------------------------------------------
            // 戻り値を返す
            //---------------------------------------------------------------------
            return ReturnObj;
        }

        /// <summary>
        /// [KM] KMワーニング履歴情報を取得します。（KMワーニング履歴情報Ver2.82以降）
        /// </summary>
        /// <param name="TargetDevice">接続対象機器</param>
        /// <param name="DateRange">受信日時レンジ</param>
        /// <param name="StartIndex">取得開始位置</param>
        /// <param name="Num">最大取得件数</param>
        /// <param name="Sort">ソート条件指定配列</param>
        /// <param name="sFcScCode">FC/SC(Fatal Code or Status Code)</param>
        /// <returns>
        ///     <para>KMワーニング履歴情報オブジェクト配列</para>
        /// </returns>
        public clsCWMHistoryData[] KmGetWarningHistoryData(clsTargetDevice TargetDevice, clsDateRange DateRange
                                                            ,uint StartIndex, uint Num,clsCWMHistorySort[] Sort, String sFcScCode ="")
        {
            // A null device throws before the try block, so it is not logged by this method.
            if (TargetDevice == null) { throw new Common.BRAVOLIX_ParameterException(BrineRen.ADK.Client.Properties.Resources.ParamException01); }
            // For example, StartIndex 500 with Num 50 passes, and StartIndex 1000000 throws
            // ParamException04 before the service is contacted.
            if (StartIndex > 999999 || Num > 1000) { throw new Common.BRAVOLIX_ParameterException(BrineRen.ADK.Client.Properties.Resources.ParamException04); }

            clsCWMHistoryDataEX260[] ReturnObj = null;
            // Covers device conversion, condition building, the EX282 warning call and result
            // mapping.
            try
            {
                //---------------------------------------------------------------------
                // 引数を、WebServiceが受け付ける型に変換
                //---------------------------------------------------------------------
                // [1] 接続対象機器
                TargetDevice.CheckInputItemForSet();
                // The device must pass CheckInputItemForSet and convert to cTargetDevice before
                // the conditions are built; either failure skips the service call.
                cTargetDevice cTargetDevice = (cTargetDevice)TargetDevice.ConvertToWebIF();
                // [2] 履歴取得条件
                cHistoryConditions cHistoryConditions = ConditionHelper.CreateHistoryConditions(DateRange, StartIndex, Num, Sort);

                //---------------------------------------------------------------------
                // WebService　メソッド呼出
                //---------------------------------------------------------------------
                cCWMHistoryDataEX282[] WSReturnObj = gWebService.KmGetWarningHistoryDataEX282(cTargetDevice, cHistoryConditions, sFcScCode);
                // An empty warning reply is returned as null, the same convention as the other
                // history queries.
                if (WSReturnObj == null || WSReturnObj.Length == 0) { return null; }
                // The element type is the EX282 client class, which matches the reply items
                // returned by KmGetWarningHistoryDataEX282.
                ReturnObj = new clsCWMHistoryDataEX282[WSReturnObj.Length];

                //---------------------------------------------------------------------
                // 戻り値（WebServiceの値）をCSRC型の戻り値オブジェクトに設定
                //---------------------------------------------------------------------
                for (int i = 0; i < WSReturnObj.Length; i++)
                {
                    // The slot is filled with a new object before SetFromWebIF copies the reply
                    // values into it.
                    ReturnObj[i] = new clsCWMHistoryDataEX282();
                    // Copies item i of the reply into its client object, keeping the server's
                    // order.
                    ReturnObj[i].SetFromWebIF(WSReturnObj[i]);
                }
            }
            // WebServiceの通信で発生した例外であるSoapExceptionを
            // CSRCの例外カスタムクラスにコンバートして、上位層に投げる
            catch (Exception ex)
            {
                // Records the method name, login info and the full query so the failing warning
                // request can be traced.
                Common.LogController.WriteExceptionLogFile("KmGetWarningHistoryData", ex, gAdkLoginInfo,
                               TargetDevice, DateRange, StartIndex, Num, Sort);
                // Passes the failure to the shared controller, just as the trouble history query
                // does.
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
            // On success, returns one element for each warning item in the reply.
            return ReturnObj; // 戻り値を返す
        }

        /// <summary>
        /// KM定期メンテナンスデータを取得します（KM定期メンテナンスデータ2.80以降）。
        /// </summary>
        /// <param name="TargetDevice">接続対象機器</param>
        /// <returns>
        ///     <para>KM定期メンテナンスデータオブジェクト配列</para>
        /// </returns>
        public clsCWMHistoryData[] KmGetMaintenanceHistoryData(clsTargetDevice TargetDevice)
        {
            // Null unless the full overload returns data.
            clsCWMHistoryData[] ReturnObj = null;
            // Default maintenance query: every date, index 0, at most 1000 entries, ascending
            // AccidentTime. This overload takes no code filter.
            try
            {
                //---------------------------------------------------------------------
                // ダミー情報を作成
                //---------------------------------------------------------------------
                // 受信日時レンジ
                clsDateRange DateRange = new clsDateRange(DateTime.MinValue, DateTime.MaxValue);
                // ソート条件指定配列
                clsCWMHistorySort[] Sort = { new clsCWMHistorySort(enumCWMHistoryField.AccidentTime, enumOrder.Asc) };
                //---------------------------------------------------------------------
                // 拡張メソッド呼出
                //---------------------------------------------------------------------
                ReturnObj = KmGetMaintenanceHistoryData(TargetDevice, DateRange, (uint)0, (uint)1000, Sort);
            }
            // WebServiceの通信で発生した例外であるSoapExceptionを
            // CSRCの例外カスタムクラスにコンバートして、上位層に投げる
            catch (Exception ex)
            {
                // The log holds only the device because the query values are fixed here. A null
                // device arrives as the full overload's parameter exception.
                Common.LogController.WriteExceptionLogFile("KmGetMaintenanceHistoryData", ex,
                                        gAdkLoginInfo, TargetDevice);
                // Passes the exception to the shared controller; ReturnObj stays null if control
                // returns from it.
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
            //---------------------------------------------------------------------
            // 戻り値を返す
            //---------------------------------------------------------------------
            return ReturnObj;
        }

        /// <summary>
        /// KM定期メンテナンスデータを取得します（KM定期メンテナンスデータ2.80以降）。
        /// </summary>
        /// <param name="TargetDevice">接続対象機器</param>
        /// <param name="DateRange">受信日時レンジ</param>
        /// <param name="StartIndex">取得開始位置</param>
        /// <param name="Num">最大取得件数</param>
        /// <param name="Sort">ソート条件指定配列</param>
        /// <returns>
        ///     <para>KM定期メンテナンスデータオブジェクト配列</para>
        /// </returns>
        public clsCWMHistoryData[] KmGetMaintenanceHistoryData(clsTargetDevice TargetDevice, clsDateRange DateRange
            , uint StartIndex, uint Num, clsCWMHistorySort[] Sort)
        {
            // Device null check; it runs before the try, so it skips the logging below.
            if (TargetDevice == null) { throw new Common.BRAVOLIX_ParameterException(BrineRen.ADK.Client.Properties.Resources.ParamException01); }
            // Enforces the same paging bounds; Num 1001 or StartIndex above 999999 throws
            // ParamException04.
            if (StartIndex > 999999 || Num > 1000) { throw new Common.BRAVOLIX_ParameterException(BrineRen.ADK.Client.Properties.Resources.ParamException04); }
            // Unlike the trouble and DCA queries, this uses the base clsCWMHistoryData as the
            // element type, so the returned array accepts any clsCWMHistoryData instance.
            clsCWMHistoryData[] ReturnObj = null;
            // Covers conversion, the Ex maintenance call and the mapping loop.
            try
            {
                //---------------------------------------------------------------------
                // 引数を、WebServiceが受け付ける型に変換
                //---------------------------------------------------------------------
                // [1] 接続対象機器
                TargetDevice.CheckInputItemForSet();
                // Validation runs before conversion; a failed cast goes to the catch block as
                // InvalidCastException.
                cTargetDevice cTargetDevice = (cTargetDevice)TargetDevice.ConvertToWebIF();
                // [2] 履歴取得条件
                cHistoryConditions cHistoryConditions
                    = ConditionHelper.CreateHistoryConditions(DateRange, StartIndex, Num, Sort);
                //---------------------------------------------------------------------
                // WebService　メソッド呼出
                //---------------------------------------------------------------------
                cCWMHistoryData[] WSReturnObj = gWebService.KmGetMaintenanceHistoryDataEx(cTargetDevice, cHistoryConditions);
                // A missing or zero-length maintenance reply becomes null for the caller.
                if (WSReturnObj == null || WSReturnObj.Length == 0) { return null; }
                // Sized from the reply so each service item maps one-to-one and in order.
                ReturnObj = new clsCWMHistoryData[WSReturnObj.Length];
                //---------------------------------------------------------------------
                // 戻り値（WebServiceの値）をCSRC型の戻り値オブジェクトに設定
                //---------------------------------------------------------------------
                for (int i = 0; i < WSReturnObj.Length; i++)
                {
                    // A plain clsCWMHistoryData is used, matching the cCWMHistoryData items
                    // returned by KmGetMaintenanceHistoryDataEx.
                    ReturnObj[i] = new clsCWMHistoryData();
                    // Fills the object from reply item i.
                    ReturnObj[i].SetFromWebIF(WSReturnObj[i]);
                }
            }
            // WebServiceの通信で発生した例外であるSoapExceptionを
            // CSRCの例外カスタムクラスにコンバートして、上位層に投げる
            catch (Exception ex)
            {
                // Logs the full query, including the date range and sort array, along with the
                // login info.
                Common.LogController.WriteExceptionLogFile("KmGetMaintenanceHistoryData", ex, gAdkLoginInfo,
                               TargetDevice, DateRange, StartIndex, Num, Sort);
                // Sends the exception to the shared controller for conversion.
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
            // On success, holds one base-type history object per maintenance item.
            return ReturnObj; // 戻り値を返す
        }

        /// <summary>
        /// [KM] DCAトラブル履歴情報を取得します（DCAトラブル履歴情報Ver2.100以降）。
        /// </summary>
        /// <param name="TargetDevice">接続対象機器</param>
        /// <returns>
        ///     <para>KMトラブル履歴情報オブジェクト配列</para>
        /// </returns>
        public clsCWMHistoryData[] KmGetDCATroubleHistory(clsTargetDevice TargetDevice)
        {
            // Receives the result of the full DCA trouble overload, or stays null.
            clsCWMHistoryData[] ReturnObj = null;
            // Default DCA trouble query: full date range, start 0, up to 1000 items, ascending
            // AccidentTime, no code filter.
            try
            {
                //---------------------------------------------------------------------
                // ダミー情報を作成
                //---------------------------------------------------------------------
                // 受信日時レンジ
                clsDateRange DateRange = new clsDateRange(DateTime.MinValue, DateTime.MaxValue);
                // ソート条件指定配列
                clsCWMHistorySort[] Sort = { new clsCWMHistorySort(enumCWMHistoryField.AccidentTime, enumOrder.Asc) };

                //---------------------------------------------------------------------
                // 拡張メソッド呼出
                //---------------------------------------------------------------------
                ReturnObj = KmGetDCATroubleHistory(TargetDevice, DateRange, (uint)0, (uint)1000, Sort);
            }
            // WebServiceの通信で発生した例外であるSoapExceptionを
            // CSRCの例外カスタムクラスにコンバートして、上位層に投げる
            catch (Exception ex)
            {
                // The device is the only logged value because the others are constant. Errors
                // raised inside the full overload, including its null-device check, also end up
                // here.
                Common.LogController.WriteExceptionLogFile("KmGetDCATroubleHistory", ex, gAdkLoginInfo, TargetDevice);
                // Passes the exception to the shared controller, matching the other one-argument
                // wrappers.
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            //---------------------------------------------------------------------
            // 戻り値を返す
            //---------------------------------------------------------------------
            return ReturnObj;
        }

        /// <summary>
        /// [KM] DCAトラブル履歴情報を取得します。（DCAトラブル履歴情報Ver2.100以降）
        /// </summary>
        /// <param name="TargetDevice">接続対象機器</param>
        /// <param name="DateRange">受信日時レンジ</param>
        /// <param name="StartIndex">取得開始位置</param>
        /// <param name="Num">最大取得件数</param>
        /// <param name="Sort">ソート条件指定配列</param>
        /// <param name="sFcScCode">FC/SC(Fatal Code or Status Code)</param>
        /// <returns>
        ///     <para>KMトラブル履歴情報オブジェクト配列</para>
        /// </returns>
        public clsCWMHistoryData[] KmGetDCATroubleHistory(clsTargetDevice TargetDevice, clsDateRange DateRange, uint StartIndex, uint Num, clsCWMHistorySort[] Sort, String sFcScCode = "")
        {
            // A null device is rejected before any service work and before the logging catch.
            if (TargetDevice == null) { throw new Common.BRAVOLIX_ParameterException(BrineRen.ADK.Client.Properties.Resources.ParamException01); }
            // Paging accepts StartIndex up to 999999 and Num up to 1000, as in the other full
            // overloads.
            if (StartIndex > 999999 || Num > 1000) { throw new Common.BRAVOLIX_ParameterException(BrineRen.ADK.Client.Properties.Resources.ParamException04); }

            // The variable has the EX2100 element type and is returned as clsCWMHistoryData[] by
            // covariance; storing another subtype into the returned array throws
            // ArrayTypeMismatchException.
            clsCWMHistoryDataEX2100[] ReturnObj = null;
            // Covers device conversion, condition building, the Ex2100 call with sFcScCode, and
            // mapping.
            try
            {
                //---------------------------------------------------------------------
                // 引数を、WebServiceが受け付ける型に変換
                //---------------------------------------------------------------------
                // [1] 接続対象機器
                TargetDevice.CheckInputItemForSet();
                // A failed cast to cTargetDevice is caught below and logged with the full query.
                cTargetDevice cTargetDevice = (cTargetDevice)TargetDevice.ConvertToWebIF();
                // [2] 履歴取得条件
                cHistoryConditions cHistoryConditions = ConditionHelper.CreateHistoryConditions(DateRange, StartIndex, Num, Sort);

                //---------------------------------------------------------------------
                // WebService　メソッド呼出
                //---------------------------------------------------------------------
                cCWMHistoryData[] WSReturnObj = gWebService.KmGetDCATroubleHistoryEx2100(cTargetDevice, cHistoryConditions, sFcScCode);
                // A DCA trouble reply with no items is returned as null.
                if (WSReturnObj == null || WSReturnObj.Length == 0) { return null; }
                // Sized to the reply; each cCWMHistoryData item becomes one EX2100 client object
                // at the same index.
                ReturnObj = new clsCWMHistoryDataEX2100[WSReturnObj.Length];

                //---------------------------------------------------------------------
                // 戻り値（WebServiceの値）をCSRC型の戻り値オブジェクトに設定
                //---------------------------------------------------------------------
                for (int i = 0; i < WSReturnObj.Length; i++)
                {
                    // The EX2100 client type is created here even though the reply items have the
                    // base web type; SetFromWebIF does the copying.
                    ReturnObj[i] = new clsCWMHistoryDataEX2100();
                    // Copies reply item i into its client object.
                    ReturnObj[i].SetFromWebIF(WSReturnObj[i]);
                }
            }
            // WebServiceの通信で発生した例外であるSoapExceptionを
            // CSRCの例外カスタムクラスにコンバートして、上位層に投げる
            catch (Exception ex)
            {
                // Logs the query details, although sFcScCode is not among the logged values.
                Common.LogController.WriteExceptionLogFile("KmGetDCATroubleHistory", ex, gAdkLoginInfo,
                               TargetDevice, DateRange, StartIndex, Num, Sort);
                // Passes the exception to the shared controller.
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
            // On success, holds one EX2100 object per reply item, in the server's order.
            return ReturnObj; // 戻り値を返す
        }

        /// <summary>
        /// [KM] DCAワーニング履歴情報を取得します（DCAトラブル履歴情報Ver2.100以降）。
        /// </summary>
        /// <param name="TargetDevice">接続対象機器</param>
        /// <returns>
        ///     <para>KMワーニング履歴情報オブジェクト配列</para>
        /// </returns>
        public clsCWMHistoryData[] KmGetDCAWarningHistory(clsTargetDevice TargetDevice)
        {
            // Null unless the full DCA warning overload returns items.
            clsCWMHistoryData[] ReturnObj = null;
            // Same default query as the DCA trouble wrapper: every date, index 0, 1000 items at
            // most, ascending AccidentTime, no code filter.
            try
            {
                //---------------------------------------------------------------------
                // ダミー情報を作成
                //---------------------------------------------------------------------
                // 受信日時レンジ
                clsDateRange DateRange = new clsDateRange(DateTime.MinValue, DateTime.MaxValue);
                // ソート条件指定配列
                clsCWMHistorySort[] Sort = { new clsCWMHistorySort(enumCWMHistoryField.AccidentTime, enumOrder.Asc) };

                //---------------------------------------------------------------------
                // 拡張メソッド呼出
                //---------------------------------------------------------------------
                ReturnObj = KmGetDCAWarningHistory(TargetDevice, DateRange, (uint)0, (uint)1000, Sort);
            }
            // WebServiceの通信で発生した例外であるSoapExceptionを
            // CSRCの例外カスタムクラスにコンバートして、上位層に投げる
            catch (Exception ex)
            {
                // The log records the device and login info. Errors from inside the delegated
                // call, including a null device, are caught here.
                Common.LogController.WriteExceptionLogFile("KmGetDCAWarningHistory", ex, gAdkLoginInfo, TargetDevice);
                // Passes any escaping exception to the shared controller.
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            //---------------------------------------------------------------------
            // 戻り値を返す
            //---------------------------------------------------------------------
            return ReturnObj;
        }

        /// <summary>
        /// [KM] KMワーニング履歴情報を取得します。（KMワーニング履歴情報Ver2.100以降）
        /// </summary>
        /// <param name="TargetDevice">接続対象機器</param>
        /// <param name="DateRange">受信日時レンジ</param>
        /// <param name="StartIndex">取得開始位置</param>
        /// <param name="Num">最大取得件数</param>
        /// <param name="Sort">ソート条件指定配列</param>
        /// <param name="sFcScCode">FC/SC(Fatal Code or Status Code)</param>
        /// <returns>
        ///     <para>KMワーニング履歴情報オブジェクト配列</para>
        /// </returns>
        public clsCWMHistoryData[] KmGetDCAWarningHistory(clsTargetDevice TargetDevice, clsDateRange DateRange
                                                            , uint StartIndex, uint Num, clsCWMHistorySort[] Sort, String sFcScCode = "")
        {
            // A null device throws here, before the try, so this method does not log it.
            if (TargetDevice == null) { throw new Common.BRAVOLIX_ParameterException(BrineRen.ADK.Client.Properties.Resources.ParamException01); }
            // Out-of-range paging, such as Num 1001, is rejected before conversion or any service
            // call.
            if (StartIndex > 999999 || Num > 1000) { throw new Common.BRAVOLIX_ParameterException(BrineRen.ADK.Client.Properties.Resources.ParamException04); }

            // Uses the EX2100 element type and is returned through the base-typed array by
            // covariance, as in the DCA trouble query.
            clsCWMHistoryDataEX2100[] ReturnObj = null;

            // Covers validation, conversion, the Ex2100 warning call and mapping.
            try
            {
                //---------------------------------------------------------------------
                // 引数を、WebServiceが受け付ける型に変換
                //---------------------------------------------------------------------
                // [1] 接続対象機器
                TargetDevice.CheckInputItemForSet();
                // Validation runs before conversion; either step can throw into the catch block
                // below.
                cTargetDevice cTargetDevice = (cTargetDevice)TargetDevice.ConvertToWebIF();
                // [2] 履歴取得条件
                cHistoryConditions cHistoryConditions = ConditionHelper.CreateHistoryConditions(DateRange, StartIndex, Num, Sort);

                //---------------------------------------------------------------------
                // WebService　メソッド呼出
                //---------------------------------------------------------------------
                cCWMHistoryData[] WSReturnObj = gWebService.KmGetDCAWarningHistoryEx2100(cTargetDevice, cHistoryConditions, sFcScCode);
                // Null or empty replies give null, not an empty array.
                if (WSReturnObj == null || WSReturnObj.Length == 0) { return null; }
                // Each reply item maps to the same index in this EX2100 array.
                ReturnObj = new clsCWMHistoryDataEX2100[WSReturnObj.Length];

                //---------------------------------------------------------------------
                // 戻り値（WebServiceの値）をCSRC型の戻り値オブジェクトに設定
                //---------------------------------------------------------------------
                for (int i = 0; i < WSReturnObj.Length; i++)
                {
                    // A new EX2100 object is created for each slot before SetFromWebIF copies the
                    // data in.
                    ReturnObj[i] = new clsCWMHistoryDataEX2100();
                    // Copies reply item i; an exception here leaves the later slots null.
                    ReturnObj[i].SetFromWebIF(WSReturnObj[i]);
                }
            }
            // WebServiceの通信で発生した例外であるSoapExceptionを
            // CSRCの例外カスタムクラスにコンバートして、上位層に投げる
            catch (Exception ex)
            {
                // Logs the method name, login info and the full query except sFcScCode.
                Common.LogController.WriteExceptionLogFile("KmGetDCAWarningHistory", ex, gAdkLoginInfo,
                               TargetDevice, DateRange, StartIndex, Num, Sort);
                // Passes the exception to the shared controller for conversion.
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
            // On success, holds one EX2100 object per warning item.
            return ReturnObj; // 戻り値を返す
        }

        /// <summary>
        /// [KM]自動通報履歴情報取得を取得します（自動通報履歴情報2.80以降）。
        /// </summary>
        /// <param name="TargetDevice">接続対象機器</param>
        /// <returns>
        ///     <para>自動通報履歴情報オブジェクト配列</para>
        /// </returns>
        public clsAutoNotificationHistoryData[] KmGetAutoNotificationHistoryData(clsTargetDevice TargetDevice)
        {
            // Stays null when the full overload finds no notifications or fails.
            clsAutoNotificationHistoryData[] ReturnObj = null;
            // Sets up the default date range and delegates to the five-argument overload.
            try
            {
                //---------------------------------------------------------------------
                // 拡張メソッド呼出
                //---------------------------------------------------------------------

                // 受信日時レンジ
                clsDateRange DateRange = new clsDateRange(DateTime.MinValue, DateTime.MaxValue);
                // ソート条件指定配列
                clsAutoNotificationHistorySort[] Sort = { new clsAutoNotificationHistorySort(enumAutoNotificationHistoryField.ExecutionTime, enumOrder.Asc) };
                // Index 0 and count 1000 stay within the paging limits checked by the overload
                // being called.
                ReturnObj = KmGetAutoNotificationHistoryData(TargetDevice, DateRange, (uint)0, (uint)1000, (clsAutoNotificationHistorySort[])null);
            }
            // WebServiceの通信で発生した例外であるSoapExceptionを
            // CSRCの例外カスタムクラスにコンバートして、上位層に投げる
            catch (Exception ex)
            {
                // Only the device is logged here. A null device arrives as the nested overload's
                // ParamException01.
                Common.LogController.WriteExceptionLogFile("KmGetAutoNotificationHistoryData", ex,
                                        gAdkLoginInfo, TargetDevice);
                // Passes the exception to the shared controller.
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
            //---------------------------------------------------------------------
            // 戻り値を返す
            //---------------------------------------------------------------------
            return ReturnObj;
        }
        /// <summary>
        /// [KM] 自動通報履歴情報を取得します（自動通報履歴情報2.80以降）。
        /// </summary>
        /// <param name="TargetDevice">接続対象機器</param>
        /// <param name="DateRange">受信日時レンジ</param>
        /// <param name="StartIndex">取得開始位置</param>
        /// <param name="Num">最大取得件数</param>
        /// <param name="Sort">ソート条件指定配列</param>
        /// <returns>
        ///     <para>自動通報履歴情報オブジェクト配列</para>
        /// </returns>
        public clsAutoNotificationHistoryData[] KmGetAutoNotificationHistoryData(clsTargetDevice TargetDevice
                                , clsDateRange DateRange, uint StartIndex, uint Num, clsAutoNotificationHistorySort[] Sort)
        {
            // Throws before the try block for a null device, so the exception reaches the caller
            // unlogged.
            if (TargetDevice == null) { throw new Common.BRAVOLIX_ParameterException(BrineRen.ADK.Client.Properties.Resources.ParamException01); }
            // For example, StartIndex 999999 with Num 1000 is accepted; one more in either value
            // throws ParamException04.
            if (StartIndex > 999999 || Num > 1000) { throw new Common.BRAVOLIX_ParameterException(BrineRen.ADK.Client.Properties.Resources.ParamException04); }

            // Uses the base auto-notification type, so the returned array is not restricted to a
            // derived element type.
            clsAutoNotificationHistoryData[] ReturnObj = null;
            // Covers conversion, condition building, the service call and mapping.
            try
            {
                //---------------------------------------------------------------------
                // 引数を、WebServiceが受け付ける型に変換
                //---------------------------------------------------------------------
                // [1] 接続対象機器
                TargetDevice.CheckInputItemForSet();
                // Validation and conversion happen before the conditions are built, so a failure
                // in either skips the service call.
                cTargetDevice cTargetDevice = (cTargetDevice)TargetDevice.ConvertToWebIF();
                // [2] 履歴取得条件
                cHistoryConditions cHistoryConditions
                    = ConditionHelper.CreateHistoryConditions(DateRange, StartIndex, Num, Sort);

                //---------------------------------------------------------------------
                // WebService　メソッド呼出
                //---------------------------------------------------------------------
                cAutoNotificationHistoryData[] WSReturnObj = gWebService.KmGetAutoNotificationHistoryData(cTargetDevice, cHistoryConditions);
                // A notification reply with no items is returned as null.
                if (WSReturnObj == null || WSReturnObj.Length == 0) { return null; }
                // The result has exactly as many elements as the reply.
                ReturnObj = new clsAutoNotificationHistoryData[WSReturnObj.Length];

                //---------------------------------------------------------------------
                // 戻り値（WebServiceの値）をCSRC型の戻り値オブジェクトに設定
                //---------------------------------------------------------------------
                for (int i = 0; i < WSReturnObj.Length; i++)
                {
                    // Each slot is given a new instance before it is filled.
                    ReturnObj[i] = new clsAutoNotificationHistoryData();
                    // Copies notification item i from the web-service object.
                    ReturnObj[i].SetFromWebIF(WSReturnObj[i]);
                }
            }
            // WebServiceの通信で発生した例外であるSoapExceptionを
            // CSRCの例外カスタムクラスにコンバートして、上位層に投げる
            catch (Exception ex)
            {
                // Logs the full query together with the login info so the failed request can be
                // identified.
                Common.LogController.WriteExceptionLogFile("KmGetAutoNotificationHistoryData", ex, gAdkLoginInfo,
                               TargetDevice, DateRange, StartIndex, Num, Sort);
                // Passes the caught exception to the shared controller.
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
            // On success, holds one notification object per reply item, in the server's order.
            return ReturnObj; // 戻り値を返す
        }

        /// <summary>
        /// KM100ジャム履歴情報取得を取得します（KM100ジャム履歴情報2.80以降）。
        /// </summary>
        /// <param name="TargetDevice">接続対象機器</param>
        /// <returns>
        ///     <para>KM100ジャム履歴情報オブジェクト配列</para>
        ///     <para>該当する履歴情報が見つからない場合はnullを返す。</para>
        /// </returns>
        public cls100JamHistoryData[] KmGet100JamHistoryData(clsTargetDevice TargetDevice)
        {
            // Matches the documented contract: stays null when no jam history is found.
            cls100JamHistoryData[] ReturnObj = null;
            // Builds the default jam query: every date, sorted ascending by the Date field,
            // delegated with index 0 and up to 1000 items.
            try
            {
                //---------------------------------------------------------------------
                // 拡張メソッド呼出
                //---------------------------------------------------------------------

                // 受信日時レンジ
                clsDateRange DateRange = new clsDateRange(DateTime.MinValue, DateTime.MaxValue);
                // ソート条件指定配列
                cls100JamHistorySort[] Sort = { new cls100JamHistorySort(enum100JamHistoryField.Date, enumOrder.Asc) };
                // The fixed paging values pass the full overload's range check, so its first
                // checks can fail only on a null device.
                ReturnObj = KmGet100JamHistoryData(TargetDevice, DateRange, (uint)0, (uint)1000, Sort);
            }
            // WebServiceの通信で発生した例外であるSoapExceptionを
            // CSRCの例外カスタムクラスにコンバートして、上位層に投げる
            catch (Exception ex)
            {
                // Only the device and login info are logged because the other query values are
                // constant.
                Common.LogController.WriteExceptionLogFile("KmGet100JamHistoryData", ex,
                                        gAdkLoginInfo, TargetDevice);
                // Passes exceptions from the nested jam query to the shared controller.
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
            //---------------------------------------------------------------------
            // 戻り値を返す
            //---------------------------------------------------------------------
            return ReturnObj;
        }
        /// <summary>
        /// KM100ジャム履歴情報を取得します（KM100ジャム履歴情報2.80以降）。
        /// </summary>
        /// <param name="TargetDevice">接続対象機器</param>
        /// <param name="DateRange">受信日時レンジ</param>
        /// <param name="StartIndex">取得開始位置</param>
        /// <param name="Num">最大取得件数</param>
        /// <param name="Sort">ソート条件指定配列</param>
        /// <returns>
        ///     <para>KM100ジャム履歴情報オブジェクト配列</para>
        /// </returns>
        public cls100JamHistoryData[] KmGet100JamHistoryData(clsTargetDevice TargetDevice
                                , clsDateRange DateRange, uint StartIndex, uint Num, cls100JamHistorySort[] Sort)
        {
            // A null device throws before the try and is not logged here.
            if (TargetDevice == null) { throw new Common.BRAVOLIX_ParameterException(BrineRen.ADK.Client.Properties.Resources.ParamException01); }
            // The same paging limits apply to jam history: StartIndex 0 to 999999, Num 0 to 1000.
            if (StartIndex > 999999 || Num > 1000) { throw new Common.BRAVOLIX_ParameterException(BrineRen.ADK.Client.Properties.Resources.ParamException04); }

            // Null until a non-empty reply has been received and allocated.
            cls100JamHistoryData[] ReturnObj = null;
            // Covers device handling, condition building, the Ex jam call and mapping.
            try
            {
                //---------------------------------------------------------------------
                // 引数を、WebServiceが受け付ける型に変換
                //---------------------------------------------------------------------
                // [1] 接続対象機器
                TargetDevice.CheckInputItemForSet();
                // The explicit cast throws if ConvertToWebIF does not yield a cTargetDevice, and
                // the catch below handles it.
                cTargetDevice cTargetDevice = (cTargetDevice)TargetDevice.ConvertToWebIF();
                // [2] 履歴取得条件
                cHistoryConditions cHistoryConditions
                    = ConditionHelper.CreateHistoryConditions(DateRange, StartIndex, Num, Sort);

                //---------------------------------------------------------------------
                // WebService　メソッド呼出
                //---------------------------------------------------------------------
                c100JamHistoryDataEx[] WSReturnObj = gWebService.KmGet100JamHistoryDataEx(cTargetDevice, cHistoryConditions);
                // An empty jam reply is returned as null, which the wrapper's documentation
                // describes as the not-found result.
                if (WSReturnObj == null || WSReturnObj.Length == 0) { return null; }
                // Sized to the Ex reply; the index correspondence keeps the server's ordering.
                ReturnObj = new cls100JamHistoryData[WSReturnObj.Length];

                //---------------------------------------------------------------------
                // 戻り値（WebServiceの値）をCSRC型の戻り値オブジェクトに設定
                //---------------------------------------------------------------------
                for (int i = 0; i < WSReturnObj.Length; i++)
                {
                    // The base jam client type is used for each c100JamHistoryDataEx item.
                    ReturnObj[i] = new cls100JamHistoryData();
                    // Copies item i of the reply into its client object.
                    ReturnObj[i].SetFromWebIF(WSReturnObj[i]);
                }
            }
            // WebServiceの通信で発生した例外であるSoapExceptionを
            // CSRCの例外カスタムクラスにコンバートして、上位層に投げる
            catch (Exception ex)
            {
                // Logs the failing jam query with every argument.
                Common.LogController.WriteExceptionLogFile("KmGet100JamHistoryData", ex, gAdkLoginInfo,
                               TargetDevice, DateRange, StartIndex, Num, Sort);
                // Passes the exception to the shared controller.
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
            // On success, holds one jam object per reply item.
            return ReturnObj; // 戻り値を返す
        }

        /// <summary>
        /// [KM]KM100ジャム履歴情報(Ver2.110)を取得します
        /// </summary>
        /// <returns>
        ///     <para>KM100ジャム履歴情報オブジェクト配列</para>
        ///     <para>該当する履歴情報が見つからない場合はnullを返す。</para>
        /// </returns>
        public cls100JamHistoryDataEX271[] KmGet100JamHistoryDataEX271(clsTargetDevice TargetDevice)
        {
            // Null when no EX271 jam history is found or the delegated call fails.
            cls100JamHistoryDataEX271[] ReturnObj = null;
            // Default query: full date range, ascending Date sort, index 0 and a count of 1000
            // passed to the EX271 overload.
            try
            {
                // 受信日時レンジ
                clsDateRange DateRange = new clsDateRange(DateTime.MinValue, DateTime.MaxValue);
                // ソート条件指定配列
                cls100JamHistorySort[] Sort = { new cls100JamHistorySort(enum100JamHistoryField.Date, enumOrder.Asc) };
                // These default values are accepted by the EX271 overload's range check.
                ReturnObj = KmGet100JamHistoryDataEX271(TargetDevice, DateRange, (uint)0, (uint)1000, Sort);
            }
            // WebServiceの通信で発生した例外であるSoapExceptionを
            // CSRCの例外カスタムクラスにコンバートして、上位層に投げる
            catch (Exception ex)
            {
                // The log uses the EX271 method name and only the device, since the query is
                // fixed.
                Common.LogController.WriteExceptionLogFile("KmGet100JamHistoryDataEX271", ex,
                                        gAdkLoginInfo, TargetDevice);
                // Passes exceptions from the nested call to the shared controller.
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
            //---------------------------------------------------------------------
            // 戻り値を返す
            //---------------------------------------------------------------------
            return ReturnObj;
        }
        /// <summary>
        /// [KM]KM100ジャム履歴情報(Ver2.110)を取得します
        /// </summary>
        /// <param name="DateRange">受信日時レンジ</param>
        /// <param name="StartIndex">取得開始位置</param>
        /// <param name="Num">最大取得件数</param>
        /// <param name="Sort">ソート条件指定配列</param>
        /// <returns>
        ///     <para>KM100ジャム履歴情報オブジェクト配列</para>
        /// </returns>
        public cls100JamHistoryDataEX271[] KmGet100JamHistoryDataEX271(clsTargetDevice TargetDevice
                                , clsDateRange DateRange, uint StartIndex, uint Num, cls100JamHistorySort[] Sort)
        {
            // A null device is rejected before any conversion and outside the logging catch.
            if (TargetDevice == null) { throw new Common.BRAVOLIX_ParameterException(BrineRen.ADK.Client.Properties.Resources.ParamException01); }
            // Enforces the same paging bounds as the base jam query.
            if (StartIndex > 999999 || Num > 1000) { throw new Common.BRAVOLIX_ParameterException(BrineRen.ADK.Client.Properties.Resources.ParamException04); }

            // Holds EX271 client objects, matching the EX271 web-service reply.
            cls100JamHistoryDataEX271[] ReturnObj = null;
            // Covers validation, conversion, the EX271 call and mapping.
            try
            {
                //---------------------------------------------------------------------
                // 引数を、WebServiceが受け付ける型に変換
                //---------------------------------------------------------------------
                // [1] 接続対象機器
                TargetDevice.CheckInputItemForSet();
                // Converts the validated device; a failed cast is caught below.
                cTargetDevice cTargetDevice = (cTargetDevice)TargetDevice.ConvertToWebIF();
                // [2] 履歴取得条件
                cHistoryConditions cHistoryConditions
                    = ConditionHelper.CreateHistoryConditions(DateRange, StartIndex, Num, Sort);

                //---------------------------------------------------------------------
                // WebService　メソッド呼出
                //---------------------------------------------------------------------
                c100JamHistoryDataEX271[] WSReturnObj = gWebService.KmGet100JamHistoryDataEX271(cTargetDevice, cHistoryConditions);
                // Null or empty EX271 replies are returned as null.
                if (WSReturnObj == null || WSReturnObj.Length == 0) { return null; }
                // One slot per reply item, keeping the reply's order.
                ReturnObj = new cls100JamHistoryDataEX271[WSReturnObj.Length];

                //---------------------------------------------------------------------
                // 戻り値（WebServiceの値）をCSRC型の戻り値オブジェクトに設定
                //---------------------------------------------------------------------
                for (int i = 0; i < WSReturnObj.Length; i++)
                {
                    // A new EX271 client object is created for each reply item.
                    ReturnObj[i] = new cls100JamHistoryDataEX271();
                    // Copies reply item i into the new object.
                    ReturnObj[i].SetFromWebIF(WSReturnObj[i]);
                }
            }
            // WebServiceの通信で発生した例外であるSoapExceptionを
            // CSRCの例外カスタムクラスにコンバートして、上位層に投げる
            catch (Exception ex)
            {
                // Logs the full EX271 query with the login info.
                Common.LogController.WriteExceptionLogFile("KmGet100JamHistoryDataEX271", ex, gAdkLoginInfo,
                               TargetDevice, DateRange, StartIndex, Num, Sort);
                // Passes the exception to the shared controller.
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
            // On success, holds one EX271 jam object per reply item.
            return ReturnObj; // 戻り値を返す
        }

        /// <summary>
        /// [KM]KM100ジャム履歴情報(Ver2.830)を取得します
        /// </summary>
        /// <param name="Device">機器情報</param>
        /// <returns>
        ///     <para>KM100ジャム履歴情報オブジェクト配列</para>
        /// </returns>
        public cls100JamHistoryDataEX283[] KmGet100JamHistoryDataEX283(clsTargetDevice Device)
        {
            // Null unless the EX283 overload returns jam items.
            cls100JamHistoryDataEX283[] ReturnObj = null;
            // The same default jam query as the EX271 wrapper, sent to the EX283 service method
            // instead.
            try
            {
                // 受信日時レンジ
                clsDateRange DateRange = new clsDateRange(DateTime.MinValue, DateTime.MaxValue);
                // ソート条件指定配列
                cls100JamHistorySort[] Sort = { new cls100JamHistorySort(enum100JamHistoryField.Date, enumOrder.Asc) };
                // Index 0 and count 1000 pass the EX283 overload's paging check; a null Device
                // makes that overload throw ParamException01, which is caught just below.
                ReturnObj = KmGet100JamHistoryDataEX283(Device, DateRange, (uint)0, (uint)1000, Sort);
            }
            // WebServiceの通信で発生した例外であるSoapExceptionを
            // CSRCの例外カスタムクラスにコンバートして、上位層に投げる
            catch (Exception ex)
            {
                // Logs the Device argument and login info under the EX283 method name.
                Common.LogController.WriteExceptionLogFile("KmGet100JamHistoryDataEX283", ex,
                                        gAdkLoginInfo, Device);
                // Passes the exception to the shared controller.
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
            //---------------------------------------------------------------------
            // 戻り値を返す
            //---------------------------------------------------------------------
            return ReturnObj;
        }
        /// <summary>
        /// [KM]KM100ジャム履歴情報(Ver2.830)を取得します
        /// </summary>
        /// <param name="Device">機器情報</param>
        /// <param name="DateRange">受信日時レンジ</param>
        /// <param name="StartIndex">取得開始位置</param>
        /// <param name="Num">最大取得件数</param>
        /// <param name="Sort">ソート条件指定配列</param>
        /// <returns>
        ///     <para>KM100ジャム履歴情報オブジェクト配列</para>
        /// </returns>
        public cls100JamHistoryDataEX283[] KmGet100JamHistoryDataEX283(clsTargetDevice Device
                                , clsDateRange DateRange, uint StartIndex, uint Num, cls100JamHistorySort[] Sort)
        {
            // A null Device throws here before the try, so this method does not log it.
            if (Device == null) { throw new Common.BRAVOLIX_ParameterException(BrineRen.ADK.Client.Properties.Resources.ParamException01); }
            // StartIndex above 999999 or Num above 1000 throws ParamException04 before any service
            // call.
            if (StartIndex > 999999 || Num > 1000) { throw new Common.BRAVOLIX_ParameterException(BrineRen.ADK.Client.Properties.Resources.ParamException04); }

            // Holds EX283 client objects, matching the EX283 reply type.
            cls100JamHistoryDataEX283[] ReturnObj = null;
            // Covers Device validation and conversion, the EX283 call and mapping.
            try
            {
                //---------------------------------------------------------------------
                // 引数を、WebServiceが受け付ける型に変換
                //---------------------------------------------------------------------
                // [1] 接続対象機器
                Device.CheckInputItemForSet();
                // The validated Device is converted; a failed cast goes to the catch block below.
                cTargetDevice cTargetDevice = (cTargetDevice)Device.ConvertToWebIF();
                // [2] 履歴取得条件
                cHistoryConditions cHistoryConditions
                    = ConditionHelper.CreateHistoryConditions(DateRange, StartIndex, Num, Sort);

                //---------------------------------------------------------------------
                // WebService　メソッド呼出
                //---------------------------------------------------------------------
                c100JamHistoryDataEX283[] WSReturnObj = gWebService.KmGet100JamHistoryDataEX283(cTargetDevice, cHistoryConditions);
                // An empty EX283 reply gives null rather than an empty array.
                if (WSReturnObj == null || WSReturnObj.Length == 0) { return null; }
                // Sized to the reply so indexes match one-to-one.
                ReturnObj = new cls100JamHistoryDataEX283[WSReturnObj.Length];

                //---------------------------------------------------------------------
                // 戻り値（WebServiceの値）をCSRC型の戻り値オブジェクトに設定
                //---------------------------------------------------------------------
                for (int i = 0; i < WSReturnObj.Length; i++)
                {
                    // A new EX283 object is created for each slot.
                    ReturnObj[i] = new cls100JamHistoryDataEX283();
                    // Copies reply item i into its EX283 client object.
                    ReturnObj[i].SetFromWebIF(WSReturnObj[i]);
                }
            }
            // WebServiceの通信で発生した例外であるSoapExceptionを
            // CSRCの例外カスタムクラスにコンバートして、上位層に投げる
            catch (Exception ex)
            {
                // Logs Device and every query argument for the failed EX283 request.
                Common.LogController.WriteExceptionLogFile("KmGet100JamHistoryDataEX283", ex, gAdkLoginInfo,
                               Device, DateRange, StartIndex, Num, Sort);
                // Passes the exception to the shared controller.
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
            // On success, holds one EX283 object per jam item, in the server's order.
            return ReturnObj; // 戻り値を返す
        }

        /// <summary>
        /// [KM]KM定期通信履歴情報を取得します（定期通信履歴情報2.80以降）。
        /// </summary>
        /// <param name="TargetDevice">接続対象機器</param>
        /// <returns>
        ///     <para>定期通信履歴情報オブジェクト配列</para>
        /// </returns>
        public clsPeriodicCommHistoryData[] KmGetPeriodicCommHistoryData(clsTargetDevice TargetDevice)
        {
            // Null unless the full periodic-communication overload returns data.
            clsPeriodicCommHistoryData[] ReturnObj = null;
            // Builds the default periodic-communication query, sorted ascending by ExecutionTime
            // over the full DateTime range.
            try
            {
                //---------------------------------------------------------------------
                // 拡張メソッド呼出
                //---------------------------------------------------------------------

                // 受信日時レンジ
                clsDateRange DateRange = new clsDateRange(DateTime.MinValue, DateTime.MaxValue);
                // ソート条件指定配列
                clsPeriodicCommHistorySort[] Sort = { new clsPeriodicCommHistorySort(enumPeriodicCommHistoryField.ExecutionTime, enumOrder.Asc) };
                // Delegates to the five-argument overload of the same name with index 0 and at
                // most 1000 entries.
                ReturnObj = KmGetPeriodicCommHistoryData(TargetDevice, DateRange, (uint)0, (uint)1000, Sort);
            }
            // WebServiceの通信で発生した例外であるSoapExceptionを
            // CSRCの例外カスタムクラスにコンバートして、上位層に投げる
            catch (Exception ex)
            {
                // Only the device and login info are logged, since the other values are fixed
                // here.
                Common.LogController.WriteExceptionLogFile("KmGetPeriodicCommHistoryData", ex,
                                        gAdkLoginInfo, TargetDevice);
                // Any exception from the delegated query is passed to the shared controller.
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            //---------------------------------------------------------------------
            // 戻り値を返す
            //---------------------------------------------------------------------
            return ReturnObj;
        }

    }
}
