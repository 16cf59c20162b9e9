/*
 * Retrieves the latest counters of several kinds from the ADK web service and converts each reply
 * into a client-side object. The kinds are jam, warning, C-trouble, error, daily jam, size, total,
 * parts, coverage and per-mode counters. Most kinds come as a pair: a single-device method that
 * wraps its argument in a one-element array and delegates, and a batch method that does the work.
 * The batch method accepts 1 to 1000 devices, checks each with CheckInputItemForSet, then calls
 * gWebService once per device and keeps results in input order. The office variant sends one
 * office ID and maps the array it gets back. Failures are logged by LogController and passed to
 * gExCtrl.ConvertSoapToBRAVOLIX.
 */
using System;
using BrineRen.ADK.Client.Properties;
using BrineRen.ADK.Common;

namespace BrineRen.ADK.Client
{
    public partial class BRAVOLIXClientUtility
    {
        /// <summary>
        /// ジャム累積値の取得を行う
        /// </summary>
        /// <param name="TargetDevices">デバイスID</param>
        /// <returns>ジャム累積カウンター情報</returns>
        public clsCounterInfo[] KmGetLatestJamCounter(clsTargetDevice[] TargetDevices)
        {
            //入力フォームのチェック
            if (TargetDevices == null)
            {
                //必須入力チェックエラーの場合
                throw new BRAVOLIX_ParameterException(Resources.ParamException01);
            }

            // arrayの長さについて　1以上千以下
            if (TargetDevices.Length < 1 || TargetDevices.Length > 1000)
            {
                //入力パラメータ制限超過の場合
                throw new BRAVOLIX_ParameterException(Resources.ParamException02);
            }

            //返却される配列を作っておく
            clsCounterInfo[] Ret = new clsCounterInfo[TargetDevices.Length];

            // The null and size checks above run outside this try, so ParamException01 and
            // ParamException02 reach the caller without a log entry. An empty array or one with
            // 1001 devices is rejected; exactly 1000 is accepted.
            try
            {
                //入力フォームのチェック
                for (int i = 0; i < TargetDevices.Length; i++)
                {
                    // All devices are validated before the first server call, so an invalid entry
                    // at any index stops the whole batch before any request. A null entry raises
                    // NullReferenceException here, which the catch below logs with the whole
                    // array.
                    TargetDevices[i].CheckInputItemForSet();
                }

                // Requests are sequential, one per device, so a batch of 1000 devices means 1000
                // server calls.
                for (int i = 0; i < TargetDevices.Length; i++)
                {
                    //入力フォームをWebサービス用のものへと変換
                    BrineRen.ADK.Client.WebServiceIF.cTargetDevice Device
                        = (BrineRen.ADK.Client.WebServiceIF.cTargetDevice)TargetDevices[i].ConvertToWebIF();

                    //ADK サーバから対象製品の直近の累積値情報を取得
                    BrineRen.ADK.Client.WebServiceIF.cCounterInfo WSCounter =
                        gWebService.KmGetLatestJamCounter(Device);

                    //nullチェック
                    if (WSCounter == null)
                    {
                        // A null reply is kept as a null slot instead of being dropped, so Ret[i]
                        // stays aligned with TargetDevices[i].
                        Ret[i] = null;
                    }
                    else
                    {
                        //データをクライアントデータに返還
                        Ret[i] = new clsCounterInfo();
                        // SetFromWebIF copies the web reply into a new client object, so callers
                        // receive clsCounterInfo and not the web service type.
                        Ret[i].SetFromWebIF(WSCounter);
                    }
                }
            }
            catch (Exception ex)
            {
                //エラーログ出力
                LogController.WriteExceptionLogFile("KmGetLatestJamCounter", ex, gAdkLoginInfo, TargetDevices);

                //例外のコンバート
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            // Ret is returned after the catch, so slots not reached before an exception keep their
            // default null. With three devices and a failure on the second call, only Ret[0] is
            // filled.
            return Ret;
        }


        /// <summary>
        /// 警告累積値の取得を行う
        /// </summary>
        /// <param name="TargetDevice">デバイスID</param>
        /// <returns>警告累積カウンター情報</returns>
        public clsCounterInfo KmGetLatestWarningCounter(clsTargetDevice TargetDevice)
        {
            //戻り値用変数の定義
            clsCounterInfo[] retValue = null;

            // This method only packages the argument. Validation, logging and conversion happen in
            // the batch overload, and an exception escaping it is logged a second time here
            // against the single device.
            try
            {
                //内部で、複数一括取得版を呼び出す
                clsTargetDevice[] TargetDevices = new clsTargetDevice[1];
                // A null TargetDevice is stored as is, so it passes the batch overload's
                // null-array check and fails later in its CheckInputItemForSet loop.
                TargetDevices[0] = TargetDevice;
                // The batch overload sizes its result to its input, here one element, so
                // retValue[0] is this device's counter or null.
                retValue = KmGetLatestWarningCounter(TargetDevices);
            }
            catch (Exception ex)
            {
                //エラーログ出力
                LogController.WriteExceptionLogFile("KmGetLatestWarningCounter", ex, gAdkLoginInfo, TargetDevice);

                //例外のコンバート
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            //戻り値を返す
            return retValue[0];
        }

        /// <summary>
        /// 警告累積値の取得を行う
        /// </summary>
        /// <param name="TargetDevices">デバイスID</param>
        /// <returns>警告累積カウンター情報</returns>
        public clsCounterInfo[] KmGetLatestWarningCounter(clsTargetDevice[] TargetDevices)
        {
            //入力フォームのチェック
            if (TargetDevices == null)
            {
                //必須入力チェックエラーの場合
                throw new BRAVOLIX_ParameterException(Resources.ParamException01);
            }

            // arrayの長さについて　1以上千以下
            if (TargetDevices.Length < 1 || TargetDevices.Length > 1000)
            {
                //入力パラメータ制限超過の場合
                throw new BRAVOLIX_ParameterException(Resources.ParamException02);
            }

            //返却される配列を作っておく
            clsCounterInfo[] Ret = new clsCounterInfo[TargetDevices.Length];

            // The validation and the result layout are repeated in each batch method of this class
            // rather than shared. A change to the 1-to-1000 rule has to be made in each copy.
            try
            {
                //入力フォームのチェック
                for (int i = 0; i < TargetDevices.Length; i++)
                {
                    // The checks run on the caller's own objects; nothing is copied before they
                    // are checked.
                    TargetDevices[i].CheckInputItemForSet();
                }

                // The explicit cast to the web service cTargetDevice throws InvalidCastException
                // if ConvertToWebIF returns another type, and the catch below handles it.
                for (int i = 0; i < TargetDevices.Length; i++)
                {
                    //入力フォームをWebサービス用のものへと変換
                    BrineRen.ADK.Client.WebServiceIF.cTargetDevice Device
                        = (BrineRen.ADK.Client.WebServiceIF.cTargetDevice)TargetDevices[i].ConvertToWebIF();

                    //ADK サーバから対象製品の直近の累積値情報を取得
                    BrineRen.ADK.Client.WebServiceIF.cCounterInfo WSCounter =
                        gWebService.KmGetLatestWarningCounter(Device);

                    //nullチェック
                    if (WSCounter == null)
                    {
                        // For devices A, B and C where only B has no warning data, the result is
                        // [infoA, null, infoC].
                        Ret[i] = null;
                    }
                    else
                    {
                        //データをクライアントデータに返還
                        Ret[i] = new clsCounterInfo();
                        // Each slot gets its own new clsCounterInfo, so no entry of the result is
                        // shared between devices.
                        Ret[i].SetFromWebIF(WSCounter);
                    }
                }
            }
            catch (Exception ex)
            {
                //エラーログ出力
                LogController.WriteExceptionLogFile("KmGetLatestWarningCounter", ex, gAdkLoginInfo, TargetDevices);

                //例外のコンバート
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            // The array has exactly TargetDevices.Length entries whether or not the loop finished.
            return Ret;
        }


        /// <summary>
        /// Cトラブル累積値の取得を行う
        /// </summary>
        /// <param name="TargetDevice">デバイスID</param>
        /// <returns>Cトラブル累積カウンター情報</returns>
        public clsCounterInfo KmGetLatestCTroubleCounter(clsTargetDevice TargetDevice)
        {
            //戻り値用変数の定義
            clsCounterInfo[] retValue = null;

            // The log name here matches the batch overload's, so a failure can appear twice in the
            // exception log, once with the array and once with this device.
            try
            {
                //内部で、複数一括取得版を呼び出す
                clsTargetDevice[] TargetDevices = new clsTargetDevice[1];
                TargetDevices[0] = TargetDevice;
                // The C-trouble batch overload below does the checks and the server call; this
                // line only unwraps its single result.
                retValue = KmGetLatestCTroubleCounter(TargetDevices);
            }
            catch (Exception ex)
            {
                //エラーログ出力
                LogController.WriteExceptionLogFile("KmGetLatestCTroubleCounter", ex, gAdkLoginInfo, TargetDevice);

                //例外のコンバート
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            //戻り値を返す
            return retValue[0];
        }

        /// <summary>
        /// Cトラブル累積値の取得を行う
        /// </summary>
        /// <param name="TargetDevices">デバイスID</param>
        /// <returns>Cトラブル累積カウンター情報</returns>
        public clsCounterInfo[] KmGetLatestCTroubleCounter(clsTargetDevice[] TargetDevices)
        {
            //入力フォームのチェック
            if (TargetDevices == null)
            {
                //必須入力チェックエラーの場合
                throw new BRAVOLIX_ParameterException(Resources.ParamException01);
            }

            // arrayの長さについて　1以上千以下
            if (TargetDevices.Length < 1 || TargetDevices.Length > 1000)
            {
                //入力パラメータ制限超過の場合
                throw new BRAVOLIX_ParameterException(Resources.ParamException02);
            }

            //返却される配列を作っておく
            clsCounterInfo[] Ret = new clsCounterInfo[TargetDevices.Length];

            // Parameter exceptions from the checks above are thrown before this try, so they are
            // neither logged nor converted.
            try
            {
                //入力フォームのチェック
                for (int i = 0; i < TargetDevices.Length; i++)
                {
                    // A device failing its own input check aborts the batch here, before
                    // gWebService.KmGetLatestCTroubleCounter is called for any device.
                    TargetDevices[i].CheckInputItemForSet();
                }

                // Each iteration converts one device and makes one C-trouble request; no result is
                // cached across iterations.
                for (int i = 0; i < TargetDevices.Length; i++)
                {
                    //入力フォームをWebサービス用のものへと変換
                    BrineRen.ADK.Client.WebServiceIF.cTargetDevice Device
                        = (BrineRen.ADK.Client.WebServiceIF.cTargetDevice)TargetDevices[i].ConvertToWebIF();

                    //ADK サーバから対象製品の直近の累積値情報を取得
                    BrineRen.ADK.Client.WebServiceIF.cCounterInfo WSCounter =
                        gWebService.KmGetLatestCTroubleCounter(Device);

                    //nullチェック
                    if (WSCounter == null)
                    {
                        // The server answering null for a device yields null at the same index,
                        // not an exception.
                        Ret[i] = null;
                    }
                    else
                    {
                        //データをクライアントデータに返還
                        Ret[i] = new clsCounterInfo();
                        Ret[i].SetFromWebIF(WSCounter);
                    }
                }
            }
            catch (Exception ex)
            {
                //エラーログ出力
                LogController.WriteExceptionLogFile("KmGetLatestCTroubleCounter", ex, gAdkLoginInfo, TargetDevices);

                //例外のコンバート
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            // Callers need to handle null entries, both for devices without data and for slots
            // left unfilled after an exception.
            return Ret;
        }


        /// <summary>
        /// エラー累積値の取得を行う
        /// </summary>
        /// <param name="TargetDevice">デバイスID</param>
        /// <returns>エラー累積カウンター情報</returns>
        public clsCounterInfo KmGetLatestErrorCounter(clsTargetDevice TargetDevice)
        {
            //戻り値用変数の定義
            clsCounterInfo[] retValue = null;

            // Wrapping into a one-element array lets this method reuse the batch overload's
            // 1-to-1000 length rule, which a single device satisfies.
            try
            {
                //内部で、複数一括取得版を呼び出す
                clsTargetDevice[] TargetDevices = new clsTargetDevice[1];
                TargetDevices[0] = TargetDevice;
                // The error counter batch overload returns one entry, so retValue[0] is the only
                // result it produces here.
                retValue = KmGetLatestErrorCounter(TargetDevices);
            }
            catch (Exception ex)
            {
                //エラーログ出力
                LogController.WriteExceptionLogFile("KmGetLatestErrorCounter", ex, gAdkLoginInfo, TargetDevice);

                //例外のコンバート
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            //戻り値を返す
            return retValue[0];
        }

        /// <summary>
        /// エラー累積値の取得を行う
        /// </summary>
        /// <param name="TargetDevices">デバイスID</param>
        /// <returns>エラー累積カウンター情報</returns>
        public clsCounterInfo[] KmGetLatestErrorCounter(clsTargetDevice[] TargetDevices)
        {
            //入力フォームのチェック
            if (TargetDevices == null)
            {
                //必須入力チェックエラーの場合
                throw new BRAVOLIX_ParameterException(Resources.ParamException01);
            }

            // arrayの長さについて　1以上千以下
            if (TargetDevices.Length < 1 || TargetDevices.Length > 1000)
            {
                //入力パラメータ制限超過の場合
                throw new BRAVOLIX_ParameterException(Resources.ParamException02);
            }

            //返却される配列を作っておく
            clsCounterInfo[] Ret = new clsCounterInfo[TargetDevices.Length];

            // Same flow as the other batch methods: validate every device, then request and
            // convert each one in turn.
            try
            {
                //入力フォームのチェック
                for (int i = 0; i < TargetDevices.Length; i++)
                {
                    // With a batch of 50 where entry 49 is invalid, entries 0 to 48 are checked
                    // and no server request is made at all.
                    TargetDevices[i].CheckInputItemForSet();
                }

                // The loop index i is shared by the input and output arrays, which is what keeps
                // results positional.
                for (int i = 0; i < TargetDevices.Length; i++)
                {
                    //入力フォームをWebサービス用のものへと変換
                    BrineRen.ADK.Client.WebServiceIF.cTargetDevice Device
                        = (BrineRen.ADK.Client.WebServiceIF.cTargetDevice)TargetDevices[i].ConvertToWebIF();

                    //ADK サーバから対象製品の直近の累積値情報を取得
                    BrineRen.ADK.Client.WebServiceIF.cCounterInfo WSCounter =
                        gWebService.KmGetLatestErrorCounter(Device);

                    //nullチェック
                    if (WSCounter == null)
                    {
                        // A null reply leaves Ret[i] null, which would also be its value if this
                        // line were skipped, since new arrays start with null slots.
                        Ret[i] = null;
                    }
                    else
                    {
                        //データをクライアントデータに返還
                        Ret[i] = new clsCounterInfo();
                        // SetFromWebIF fills the client object from the web error counter reply.
                        Ret[i].SetFromWebIF(WSCounter);
                    }
                }
            }
            catch (Exception ex)
            {
                //エラーログ出力
                LogController.WriteExceptionLogFile("KmGetLatestErrorCounter", ex, gAdkLoginInfo, TargetDevices);

                //例外のコンバート
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            // Ret is never null here, because it was allocated before the try.
            return Ret;
        }


        /// <summary>
        /// 日別ジャム累積値の取得を行う
        /// </summary>
        /// <param name="TargetDevice">デバイスID</param>
        /// <returns>日別ジャム累積カウンター情報</returns>
        public clsCounterInfo KmGetLatestDailyJamCounter(clsTargetDevice TargetDevice)
        {
            //戻り値用変数の定義
            clsCounterInfo[] retValue = null;

            // An exception from the daily jam batch call is caught here, logged with this single
            // device and passed to the converter.
            try
            {
                //内部で、複数一括取得版を呼び出す
                clsTargetDevice[] TargetDevices = new clsTargetDevice[1];
                TargetDevices[0] = TargetDevice;
                // The daily jam batch overload receives an array of length 1, which passes its
                // size check.
                retValue = KmGetLatestDailyJamCounter(TargetDevices);
            }
            catch (Exception ex)
            {
                //エラーログ出力
                LogController.WriteExceptionLogFile("KmGetLatestDailyJamCounter", ex, gAdkLoginInfo, TargetDevice);

                //例外のコンバート
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            //戻り値を返す
            return retValue[0];
        }

        /// <summary>
        /// 日別ジャム累積値の取得を行う
        /// </summary>
        /// <param name="TargetDevices">デバイスID</param>
        /// <returns>日別ジャム累積カウンター情報</returns>
        public clsCounterInfo[] KmGetLatestDailyJamCounter(clsTargetDevice[] TargetDevices)
        {
            //入力フォームのチェック
            if (TargetDevices == null)
            {
                //必須入力チェックエラーの場合
                throw new BRAVOLIX_ParameterException(Resources.ParamException01);
            }

            // arrayの長さについて　1以上千以下
            if (TargetDevices.Length < 1 || TargetDevices.Length > 1000)
            {
                //入力パラメータ制限超過の場合
                throw new BRAVOLIX_ParameterException(Resources.ParamException02);
            }

            //返却される配列を作っておく
            clsCounterInfo[] Ret = new clsCounterInfo[TargetDevices.Length];

            // The size checks are done before allocating work, so rejected calls never reach the
            // web service.
            try
            {
                //入力フォームのチェック
                for (int i = 0; i < TargetDevices.Length; i++)
                {
                    // CheckInputItemForSet is called once per device, in index order.
                    TargetDevices[i].CheckInputItemForSet();
                }

                // Each device is converted to its web form just before its own request, not all at
                // once in advance.
                for (int i = 0; i < TargetDevices.Length; i++)
                {
                    //入力フォームをWebサービス用のものへと変換
                    BrineRen.ADK.Client.WebServiceIF.cTargetDevice Device
                        = (BrineRen.ADK.Client.WebServiceIF.cTargetDevice)TargetDevices[i].ConvertToWebIF();

                    //ADK サーバから対象製品の直近の累積値情報を取得
                    BrineRen.ADK.Client.WebServiceIF.cCounterInfo WSCounter =
                        gWebService.KmGetLatestDailyJamCounter(Device);

                    //nullチェック
                    if (WSCounter == null)
                    {
                        // Null replies from KmGetLatestDailyJamCounter become null entries at the
                        // same position.
                        Ret[i] = null;
                    }
                    else
                    {
                        //データをクライアントデータに返還
                        Ret[i] = new clsCounterInfo();
                        Ret[i].SetFromWebIF(WSCounter);
                    }
                }
            }
            catch (Exception ex)
            {
                //エラーログ出力
                LogController.WriteExceptionLogFile("KmGetLatestDailyJamCounter", ex, gAdkLoginInfo, TargetDevices);

                //例外のコンバート
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            // Result length equals input length, for example 7 devices give a 7-element array.
            return Ret;
        }


        /// <summary>
        /// サイズ別累積値の取得を行う
        /// </summary>
        /// <param name="TargetDevice">デバイスID</param>
        /// <returns>サイズ別累積カウンター情報</returns>
        public clsCounterInfo KmGetLatestSizeCounter(clsTargetDevice TargetDevice)
        {
            //戻り値用変数の定義
            clsCounterInfo[] retValue = null;

            // This method forwards to the size counter batch overload and returns its first
            // element.
            try
            {
                //内部で、複数一括取得版を呼び出す
                clsTargetDevice[] TargetDevices = new clsTargetDevice[1];
                TargetDevices[0] = TargetDevice;
                // Passing the one-element array means the batch overload's logging, under the name
                // KmGetLatestSizeCounter, sees this device at index 0.
                retValue = KmGetLatestSizeCounter(TargetDevices);
            }
            catch (Exception ex)
            {
                //エラーログ出力
                LogController.WriteExceptionLogFile("KmGetLatestSizeCounter", ex, gAdkLoginInfo, TargetDevice);

                //例外のコンバート
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            //戻り値を返す
            return retValue[0];
        }

        /// <summary>
        /// サイズ別累積値の取得を行う
        /// </summary>
        /// <param name="TargetDevices">デバイスID</param>
        /// <returns>サイズ別累積カウンター情報</returns>
        public clsCounterInfo[] KmGetLatestSizeCounter(clsTargetDevice[] TargetDevices)
        {
            //入力フォームのチェック
            if (TargetDevices == null)
            {
                //必須入力チェックエラーの場合
                throw new BRAVOLIX_ParameterException(Resources.ParamException01);
            }

            // arrayの長さについて　1以上千以下
            if (TargetDevices.Length < 1 || TargetDevices.Length > 1000)
            {
                //入力パラメータ制限超過の場合
                throw new BRAVOLIX_ParameterException(Resources.ParamException02);
            }

            //返却される配列を作っておく
            clsCounterInfo[] Ret = new clsCounterInfo[TargetDevices.Length];

            // Validation of the array itself happened above; from here every failure is logged
            // with the full array and converted.
            try
            {
                //入力フォームのチェック
                for (int i = 0; i < TargetDevices.Length; i++)
                {
                    // Any single invalid device stops the batch before the first
                    // KmGetLatestSizeCounter request.
                    TargetDevices[i].CheckInputItemForSet();
                }

                // Requests are made strictly in array order, one at a time.
                for (int i = 0; i < TargetDevices.Length; i++)
                {
                    //入力フォームをWebサービス用のものへと変換
                    BrineRen.ADK.Client.WebServiceIF.cTargetDevice Device
                        = (BrineRen.ADK.Client.WebServiceIF.cTargetDevice)TargetDevices[i].ConvertToWebIF();

                    //ADK サーバから対象製品の直近の累積値情報を取得
                    BrineRen.ADK.Client.WebServiceIF.cCounterInfo WSCounter =
                        gWebService.KmGetLatestSizeCounter(Device);

                    //nullチェック
                    if (WSCounter == null)
                    {
                        // A device with no size counter data gets null at its index.
                        Ret[i] = null;
                    }
                    else
                    {
                        //データをクライアントデータに返還
                        Ret[i] = new clsCounterInfo();
                        // The client clsCounterInfo is filled from the web reply, so the batch
                        // returns the same client type as the jam, warning and error batch
                        // methods.
                        Ret[i].SetFromWebIF(WSCounter);
                    }
                }
            }
            catch (Exception ex)
            {
                //エラーログ出力
                LogController.WriteExceptionLogFile("KmGetLatestSizeCounter", ex, gAdkLoginInfo, TargetDevices);

                //例外のコンバート
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            // The returned array mirrors the input order slot for slot.
            return Ret;
        }


        /// <summary>
        /// トータルカウンタの取得を行う
        /// </summary>
        /// <param name="TargetDevice">デバイスID</param>
        /// <returns>トータルカウンタ情報</returns>
        public clsTotalCounterInfo KmGetLatestTotalCounter(clsTargetDevice TargetDevice)
        {
            //戻り値用変数の定義
            clsTotalCounterInfo[] retValue = null;

            // The total counter path uses clsTotalCounterInfo rather than clsCounterInfo, but
            // otherwise wraps and delegates like the other single-device methods.
            try
            {
                //内部で、複数一括取得版を呼び出す
                clsTargetDevice[] TargetDevices = new clsTargetDevice[1];
                TargetDevices[0] = TargetDevice;
                // retValue holds one clsTotalCounterInfo, or a null element when the server had no
                // total counter for the device.
                retValue = KmGetLatestTotalCounter(TargetDevices);
            }
            catch (Exception ex)
            {
                //エラーログ出力
                LogController.WriteExceptionLogFile("KmGetLatestTotalCounter", ex, gAdkLoginInfo, TargetDevice);

                //例外のコンバート
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            //戻り値を返す
            return retValue[0];
        }

        /// <summary>
        /// トータルカウンタの取得を行う
        /// </summary>
        /// <param name="TargetDevices">デバイスID</param>
        /// <returns>トータルカウンタ情報</returns>
        public clsTotalCounterInfo[] KmGetLatestTotalCounter(clsTargetDevice[] TargetDevices)
        {
            //入力フォームのチェック
            if (TargetDevices == null)
            {
                //必須入力チェックエラーの場合
                throw new BRAVOLIX_ParameterException(Resources.ParamException01);
            }

            // arrayの長さについて　1以上千以下
            if (TargetDevices.Length < 1 || TargetDevices.Length > 1000)
            {
                //入力パラメータ制限超過の場合
                throw new BRAVOLIX_ParameterException(Resources.ParamException02);
            }

            //返却される配列を作っておく
            clsTotalCounterInfo[] Ret = new clsTotalCounterInfo[TargetDevices.Length];

            // The input rules match the other batch methods: a non-null array of 1 to 1000
            // devices, each passing CheckInputItemForSet.
            try
            {
                //入力フォームのチェック
                for (int i = 0; i < TargetDevices.Length; i++)
                {
                    // Every device is checked up front, so partial server work never starts for a
                    // batch with an invalid entry.
                    TargetDevices[i].CheckInputItemForSet();
                }

                // Each device gets one KmGetLatestTotalCounter request, in index order.
                for (int i = 0; i < TargetDevices.Length; i++)
                {
                    //入力フォームをWebサービス用のものへと変換
                    BrineRen.ADK.Client.WebServiceIF.cTargetDevice Device
                        = (BrineRen.ADK.Client.WebServiceIF.cTargetDevice)TargetDevices[i].ConvertToWebIF();

                    //ADK サーバから対象製品の直近のトータルカウンタを取得
                    BrineRen.ADK.Client.WebServiceIF.cTotalCounterInfo WSCounter =
                        gWebService.KmGetLatestTotalCounter(Device);

                    //nullチェック
                    if (WSCounter == null)
                    {
                        // A null total counter reply is kept as null at this position.
                        Ret[i] = null;
                    }
                    else
                    {
                        //データをクライアントデータに返還
                        Ret[i] = new clsTotalCounterInfo();
                        // The web cTotalCounterInfo is converted into the client
                        // clsTotalCounterInfo here.
                        Ret[i].SetFromWebIF(WSCounter);
                    }
                }
            }
            catch (Exception ex)
            {
                //エラーログ出力
                LogController.WriteExceptionLogFile("KmGetLatestTotalCounter", ex, gAdkLoginInfo, TargetDevices);

                //例外のコンバート
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            // Unreached slots stay null if an exception ends the loop early.
            return Ret;
        }


        /// <summary>
        /// トータルカウンタの取得を行う（EX270SR1版）
        /// </summary>
        /// <param name="TargetDevice">デバイスID</param>
        /// <returns>トータルカウンタ情報</returns>
        public clsTotalCounterInfo KmGetLatestTotalCounterEX270SR1(clsTargetDevice TargetDevice)
        {
            //戻り値用変数の定義
            clsTotalCounterInfo[] retValue = null;

            // This takes the same input and returns the same client type as
            // KmGetLatestTotalCounter; only the server method called by the batch overload
            // differs.
            try
            {
                //内部で、複数一括取得版を呼び出す
                clsTargetDevice[] TargetDevices = new clsTargetDevice[1];
                TargetDevices[0] = TargetDevice;
                // The EX270SR1 batch overload is called with a one-element array, and its first
                // element is returned.
                retValue = KmGetLatestTotalCounterEX270SR1(TargetDevices);
            }
            catch (Exception ex)
            {
                //エラーログ出力
                LogController.WriteExceptionLogFile("KmGetLatestTotalCounterEX270SR1", ex, gAdkLoginInfo, TargetDevice);

                //例外のコンバート
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            //戻り値を返す
            return retValue[0];
        }

        /// <summary>
        /// トータルカウンタの取得を行う（EX270SR1版）
        /// </summary>
        /// <param name="TargetDevices">デバイスID</param>
        /// <returns>トータルカウンタ情報</returns>
        public clsTotalCounterInfo[] KmGetLatestTotalCounterEX270SR1(clsTargetDevice[] TargetDevices)
        {
            //入力フォームのチェック
            if (TargetDevices == null)
            {
                //必須入力チェックエラーの場合
                throw new BRAVOLIX_ParameterException(Resources.ParamException01);
            }

            // arrayの長さについて　1以上千以下
            if (TargetDevices.Length < 1 || TargetDevices.Length > 1000)
            {
                //入力パラメータ制限超過の場合
                throw new BRAVOLIX_ParameterException(Resources.ParamException02);
            }

            //返却される配列を作っておく
            clsTotalCounterInfo[] Ret = new clsTotalCounterInfo[TargetDevices.Length];

            // The checks above reject a null array with ParamException01 and a size outside 1 to
            // 1000 with ParamException02, before this try.
            try
            {
                //入力フォームのチェック
                for (int i = 0; i < TargetDevices.Length; i++)
                {
                    // Each device is validated before any call to KmGetLatestTotalCounterEX270SR1.
                    TargetDevices[i].CheckInputItemForSet();
                }

                // The EX270SR1 request returns the same web cTotalCounterInfo type as the plain
                // total counter request, so the same conversion applies.
                for (int i = 0; i < TargetDevices.Length; i++)
                {
                    //入力フォームをWebサービス用のものへと変換
                    BrineRen.ADK.Client.WebServiceIF.cTargetDevice Device
                        = (BrineRen.ADK.Client.WebServiceIF.cTargetDevice)TargetDevices[i].ConvertToWebIF();

                    //ADK サーバから対象製品の直近のトータルカウンタを取得
                    BrineRen.ADK.Client.WebServiceIF.cTotalCounterInfo WSCounter =
                        gWebService.KmGetLatestTotalCounterEX270SR1(Device);

                    //nullチェック
                    if (WSCounter == null)
                    {
                        // A device without EX270SR1 total counter data yields a null slot.
                        Ret[i] = null;
                    }
                    else
                    {
                        //データをクライアントデータに返還
                        Ret[i] = new clsTotalCounterInfo();
                        // The reply is copied into a new clsTotalCounterInfo through the same
                        // SetFromWebIF used by the plain total counter path.
                        Ret[i].SetFromWebIF(WSCounter);
                    }
                }
            }
            catch (Exception ex)
            {
                //エラーログ出力
                LogController.WriteExceptionLogFile("KmGetLatestTotalCounterEX270SR1", ex, gAdkLoginInfo, TargetDevices);

                //例外のコンバート
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            // Results are positional, so Ret[i] belongs to TargetDevices[i].
            return Ret;
        }


        /// <summary>
        /// 部品カウンタの取得を行う
        /// </summary>
        /// <param name="TargetDevice">デバイスID</param>
        /// <returns>部品カウンタ情報</returns>
        public clsPartsCounterInfo KmGetLatestPartsCounter(clsTargetDevice TargetDevice)
        {
            //戻り値用変数の定義
            clsPartsCounterInfo[] retValue = null;

            // The parts counter single-device path delegates to the batch overload and returns its
            // sole element.
            try
            {
                //内部で、複数一括取得版を呼び出す
                clsTargetDevice[] TargetDevices = new clsTargetDevice[1];
                TargetDevices[0] = TargetDevice;
                // Any exception from the batch call is logged again here under
                // KmGetLatestPartsCounter with the single device.
                retValue = KmGetLatestPartsCounter(TargetDevices);
            }
            catch (Exception ex)
            {
                //エラーログ出力
                LogController.WriteExceptionLogFile("KmGetLatestPartsCounter", ex, gAdkLoginInfo, TargetDevice);

                //例外のコンバート
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            //戻り値を返す
            return retValue[0];
        }

        /// <summary>
        /// 部品カウンタの取得を行う
        /// </summary>
        /// <param name="TargetDevices">デバイスID</param>
        /// <returns>部品カウンタ情報</returns>
        public clsPartsCounterInfo[] KmGetLatestPartsCounter(clsTargetDevice[] TargetDevices)
        {
            //入力フォームのチェック
            if (TargetDevices == null)
            {
                //必須入力チェックエラーの場合
                throw new BRAVOLIX_ParameterException(Resources.ParamException01);
            }

            // arrayの長さについて　1以上千以下
            if (TargetDevices.Length < 1 || TargetDevices.Length > 1000)
            {
                //入力パラメータ制限超過の場合
                throw new BRAVOLIX_ParameterException(Resources.ParamException02);
            }

            //返却される配列を作っておく
            clsPartsCounterInfo[] Ret = new clsPartsCounterInfo[TargetDevices.Length];

            // Parameter exceptions above bypass this try, so they are not logged.
            try
            {
                //入力フォームのチェック
                for (int i = 0; i < TargetDevices.Length; i++)
                {
                    // Validation covers the whole array before the first parts counter request.
                    TargetDevices[i].CheckInputItemForSet();
                }

                // One KmGetLatestPartsCounter request is sent per device, sequentially.
                for (int i = 0; i < TargetDevices.Length; i++)
                {
                    //入力フォームをWebサービス用のものへと変換
                    BrineRen.ADK.Client.WebServiceIF.cTargetDevice Device
                        = (BrineRen.ADK.Client.WebServiceIF.cTargetDevice)TargetDevices[i].ConvertToWebIF();

                    //ADK サーバから対象製品の直近の部品カウンタを取得
                    BrineRen.ADK.Client.WebServiceIF.cPartsCounterInfo WSCounter =
                        gWebService.KmGetLatestPartsCounter(Device);

                    //nullチェック
                    if (WSCounter == null)
                    {
                        // A null parts counter reply leaves null at this index.
                        Ret[i] = null;
                    }
                    else
                    {
                        //データをクライアントデータに返還
                        Ret[i] = new clsPartsCounterInfo();
                        // Each reply becomes its own clsPartsCounterInfo.
                        Ret[i].SetFromWebIF(WSCounter);
                    }
                }
            }
            catch (Exception ex)
            {
                //エラーログ出力
                LogController.WriteExceptionLogFile("KmGetLatestPartsCounter", ex, gAdkLoginInfo, TargetDevices);

                //例外のコンバート
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            // The result length equals the number of devices requested.
            return Ret;
        }


        /// <summary>
        /// カバレッジ累積値の取得を行う
        /// </summary>
        /// <param name="TargetDevice">デバイスID</param>
        /// <returns>カバレッジ累積値情報</returns>
        public clsCoverageCounterInfo KmGetLatestCoverageCounter(clsTargetDevice TargetDevice)
        {
            //戻り値用変数の定義
            clsCoverageCounterInfo[] retValue = null;

            // The coverage single-device path wraps, delegates and unwraps like the other
            // counters, returning clsCoverageCounterInfo.
            try
            {
                //内部で、複数一括取得版を呼び出す
                clsTargetDevice[] TargetDevices = new clsTargetDevice[1];
                TargetDevices[0] = TargetDevice;
                // The batch overload returns one coverage entry for this device, or null.
                retValue = KmGetLatestCoverageCounter(TargetDevices);
            }
            catch (Exception ex)
            {
                //エラーログ出力
                LogController.WriteExceptionLogFile("KmGetLatestCoverageCounter", ex, gAdkLoginInfo, TargetDevice);

                //例外のコンバート
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            //戻り値を返す
            return retValue[0];
        }

        /// <summary>
        /// カバレッジ累積値の取得を行う
        /// </summary>
        /// <param name="TargetDevices">デバイスID</param>
        /// <returns>カバレッジ累積値情報</returns>
        public clsCoverageCounterInfo[] KmGetLatestCoverageCounter(clsTargetDevice[] TargetDevices)
        {
            //入力フォームのチェック
            if (TargetDevices == null)
            {
                //必須入力チェックエラーの場合
                throw new BRAVOLIX_ParameterException(Resources.ParamException01);
            }

            // arrayの長さについて　1以上千以下
            if (TargetDevices.Length < 1 || TargetDevices.Length > 1000)
            {
                //入力パラメータ制限超過の場合
                throw new BRAVOLIX_ParameterException(Resources.ParamException02);
            }

            //返却される配列を作っておく
            clsCoverageCounterInfo[] Ret = new clsCoverageCounterInfo[TargetDevices.Length];

            // The coverage batch keeps the same rules as the other batch methods: 1 to 1000
            // devices, all checked first.
            try
            {
                //入力フォームのチェック
                for (int i = 0; i < TargetDevices.Length; i++)
                {
                    // A single invalid device stops the batch before any coverage request.
                    TargetDevices[i].CheckInputItemForSet();
                }

                // Coverage is requested per device and in input order.
                for (int i = 0; i < TargetDevices.Length; i++)
                {
                    //入力フォームをWebサービス用のものへと変換
                    BrineRen.ADK.Client.WebServiceIF.cTargetDevice Device
                        = (BrineRen.ADK.Client.WebServiceIF.cTargetDevice)TargetDevices[i].ConvertToWebIF();

                    //ADK サーバから対象製品の直近のカバレッジ累積値を取得
                    BrineRen.ADK.Client.WebServiceIF.cCoverageCounterInfo WSCoverage =
                        gWebService.KmGetLatestCoverageCounter(Device);

                    //nullチェック
                    if (WSCoverage == null)
                    {
                        // Devices without coverage data get a null slot rather than being left
                        // out.
                        Ret[i] = null;
                    }
                    else
                    {
                        //データをクライアントデータに返還
                        Ret[i] = new clsCoverageCounterInfo();
                        // The web cCoverageCounterInfo is copied into a new client
                        // clsCoverageCounterInfo.
                        Ret[i].SetFromWebIF(WSCoverage);
                    }
                }
            }
            catch (Exception ex)
            {
                //エラーログ出力
                LogController.WriteExceptionLogFile("KmGetLatestCoverageCounter", ex, gAdkLoginInfo, TargetDevices);

                //例外のコンバート
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            // Ret stays aligned with TargetDevices even when some slots are null.
            return Ret;
        }


        /// <summary>
        /// 設置課単位でのカバレッジ累積値の取得を行う
        /// </summary>
        /// <param name="TargetOffice">設置課ID</param>
        /// <returns>カバレッジ累積値情報</returns>
        public clsCoverageCounterInfoDevice[] KmGetLatestCoverageCounterOffice(
            clsOfficeID TargetOffice)
        {
            //入力フォームのチェック
            if (TargetOffice == null)
            {
                //必須入力チェックエラーの場合
                throw new BRAVOLIX_ParameterException(Resources.ParamException01);
            }

            //戻り値用変数の定義
            clsCoverageCounterInfoDevice[] Ret = null;

            // Unlike the per-device methods, this sends one office ID and gets back an array whose
            // length the server decides. Only the null check on TargetOffice runs outside the try.
            try
            {
                // 入力フォームのチェック
                TargetOffice.CheckInputItemForSet();

                // 入力フォームをWebサービス用のものへと変換
                BrineRen.ADK.Client.WebServiceIF.cOfficeID Office
                    = (BrineRen.ADK.Client.WebServiceIF.cOfficeID)TargetOffice.ConvertToWebIF();

                // ADK サーバから情報取得
                BrineRen.ADK.Client.WebServiceIF.cCoverageCounterInfoDevice[] WSCoverage =
                   gWebService.KmGetLatestCoverageCounterOffice(Office);

                // nullチェック
                if (WSCoverage != null)
                {
                    // 返却リストを用意して
                    Ret = new clsCoverageCounterInfoDevice[WSCoverage.Length];
                    // The result has exactly as many entries as the server array, for example 4
                    // server entries give 4 client entries. An empty server array gives an empty
                    // Ret, not null.
                    for (int i = 0; i < WSCoverage.Length; i++)
                    {
                        // データをクライアントデータに返還
                        Ret[i] = new clsCoverageCounterInfoDevice();
                        // Server entries are converted one to one, in server order, each into its
                        // own clsCoverageCounterInfoDevice.
                        Ret[i].SetFromWebIF(WSCoverage[i]);
                    }
                }
            }
            catch (Exception ex)
            {
                //エラーログ出力
                LogController.WriteExceptionLogFile("KmGetLatestCoverageCounterOffice", ex, gAdkLoginInfo, TargetOffice);

                //例外のコンバート
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            // Ret is null when the server returned null or when an exception occurred before it
            // was allocated; otherwise it is the fully mapped array.
            return Ret;
        }


        /// <summary>
        /// コピー累積値の取得を行う
        /// </summary>
        /// <param name="TargetDevices">デバイスID</param>
        /// <returns>コピー累積値カウンター情報</returns>
        public clsCounterInfo KmGetLatestModeCounter(clsTargetDevice TargetDevice, enumModeCounter Mode)
        {
            //戻り値用変数の定義
            clsCounterInfo[] retValue = null;

            // The mode is passed through unchanged to the batch overload, so both overloads
            // request the same counter mode.
            try
            {
                //内部で、複数一括取得版を呼び出す
                clsTargetDevice[] TargetDevices = new clsTargetDevice[1];
                TargetDevices[0] = TargetDevice;
                // The batch overload is called with the one-element array and the same Mode value;
                // retValue[0] is this device's mode counter.
                retValue = KmGetLatestModeCounter(TargetDevices, Mode);
            }
            catch (Exception ex)
            {
                //エラーログ出力
                LogController.WriteExceptionLogFile("KmGetLatestModeCounter", ex, gAdkLoginInfo, TargetDevice);

                //例外のコンバート
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            //戻り値を返す
            return retValue[0];
        }

        /// <summary>
        /// コピー累積値の取得を行う
        /// </summary>
        /// <param name="TargetDevices">デバイスID</param>
        /// <returns>コピー累積値カウンター情報</returns>
        public clsCounterInfo[] KmGetLatestModeCounter(clsTargetDevice[] TargetDevices, enumModeCounter Mode)
        {
            //入力フォームのチェック
            if (TargetDevices == null)
            {
                //必須入力チェックエラーの場合
                throw new BRAVOLIX_ParameterException(Resources.ParamException01);
            }

            // arrayの長さについて　1以上千以下
            if (TargetDevices.Length < 1 || TargetDevices.Length > 1000)
            {
                //入力パラメータ制限超過の場合
                throw new BRAVOLIX_ParameterException(Resources.ParamException02);
            }

            //返却される配列を作っておく
            clsCounterInfo[] Ret = new clsCounterInfo[TargetDevices.Length];

            // Mode is not validated here, so any enumModeCounter value, including one outside its
            // named members, reaches the cast below.
            try
            {
                //入力フォームのチェック
                for (int i = 0; i < TargetDevices.Length; i++)
                {
                    // All devices are checked before the first KmGetLatestModeCounter request.
                    TargetDevices[i].CheckInputItemForSet();
                }

                // The same Mode value is used for every device in the batch.
                for (int i = 0; i < TargetDevices.Length; i++)
                {
                    //入力フォームをWebサービス用のものへと変換
                    BrineRen.ADK.Client.WebServiceIF.cTargetDevice Device
                        = (BrineRen.ADK.Client.WebServiceIF.cTargetDevice)TargetDevices[i].ConvertToWebIF();

                    //enum変換
                    BrineRen.ADK.Client.WebServiceIF.eModeCounter webModeCounter =
                                                (BrineRen.ADK.Client.WebServiceIF.eModeCounter)Mode;

                    //ADK サーバから対象製品の直近の累積値情報を取得
                    BrineRen.ADK.Client.WebServiceIF.cCounterInfo WSCounter =
                        gWebService.KmGetLatestModeCounter(Device, webModeCounter);

                    //nullチェック
                    if (WSCounter == null)
                    {
                        // A null reply for a device and mode leaves Ret[i] null.
                        Ret[i] = null;
                    }
                    else
                    {
                        //データをクライアントデータに返還
                        Ret[i] = new clsCounterInfo();
                        // Mode counters come back as plain clsCounterInfo, the same client type as
                        // the jam and warning counters.
                        Ret[i].SetFromWebIF(WSCounter);
                    }
                }
            }
            catch (Exception ex)
            {
                //エラーログ出力
                LogController.WriteExceptionLogFile("KmGetLatestModeCounter", ex, gAdkLoginInfo, TargetDevices);

                //例外のコンバート
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            // Ret keeps input order, one entry per device for the requested mode.
            return Ret;
        }
    }
}
