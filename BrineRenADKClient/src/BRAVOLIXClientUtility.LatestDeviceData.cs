/*
 * Fetches the newest stored data for one device, a batch of devices, or an office from the remote
 * service in gWebService, and maps each raw reply into the library's own cls types. Every getter
 * checks its input, converts it with ConvertToWebIF, calls the matching web method and copies the
 * reply through SetFromWebIF or field by field. Batch overloads accept 1 to 1000 devices, check
 * every device with CheckInputItemForSet before sending any request, then call the service once
 * per device in input order. Most single-device overloads wrap the device in a one-element array
 * and delegate to their batch overload. Failures are logged together with gAdkLoginInfo and handed
 * to gExCtrl.ConvertSoapToBRAVOLIX.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// Remote Service用ユーティリティークラス
    /// </summary>
    public partial class BRAVOLIXClientUtility
    {
        //////////////////////////////////////////////////////////////////////////
        //                         Method Implementation
        //////////////////////////////////////////////////////////////////////////

        /// <summary>
        /// 最新のDCA推定純生印刷枚数取得(eco-i)
        /// </summary>
        /// <param name="TargetDevices">接続機器情報</param>
        /// <returns></returns>
        /// <exception cref="Common.BRAVOLIX_AuthorityException()">
        /// 権限エラー例外
        /// </exception>
        /// <exception cref="System.NullReferenceException()">
        /// 必須項目がありません
        /// or
        /// データ項目別チェックエラー
        /// </exception>
        /// <exception cref="Common.BRAVOLIX_DBAccessException()">
        /// DBからのデータ取得に失敗しました
        /// </exception>
        /// <exception cref="Common.BRAVOLIX_DeviceConversionException()">
        /// "機器接続情報ID"からの接続情報取得に失敗しました
        /// or
        /// 機器ではありません
        /// </exception>
        /// <exception cref="System.ArgumentException">
        /// データ変換に失敗しました
        /// </exception>
        public clsEcoIndexInfoCounter[] KmGetLatestDCAEcoCounterData(clsTargetDevice[] TargetDevices)
        {
            // A null array is rejected before the try block, so this ParameterException is neither
            // written to the exception log nor passed through gExCtrl by this method.
            if (TargetDevices == null)
            { throw new Common.BRAVOLIX_ParameterException(Properties.Resources.ParamException01); }

            // The allowed batch size is 1 to 1000 inclusive. An empty array or 1001 devices fail
            // with ParamException02, while exactly 1 or exactly 1000 pass. Like the null check,
            // this throw sits outside the try and reaches the caller as it is.
            if (TargetDevices.Length < 1 || TargetDevices.Length > 1000)
            { throw new Common.BRAVOLIX_ParameterException(Properties.Resources.ParamException02); }

            // This stays null unless at least one device yields a reply, so a caller receives
            // null, not an empty array, when every service call returns null.
            clsEcoIndexInfoCounter[] res = null;

            List<WebServiceIF.cEcoIndexInfoCounter> results = new List<WebServiceIF.cEcoIndexInfoCounter>();   // 取得した結果を格納するリスト型※要素数固定の配列では対応していないデータの場合に対応できない

            try
            {
                // Every device is checked before the first web call, so one bad entry anywhere in
                // the batch stops the whole request before anything is sent. A null element fails
                // here with a NullReferenceException, which is raised inside the try and so is
                // logged and converted.
                for (int i = 0; i < TargetDevices.Length; i++)
                { TargetDevices[i].CheckInputItemForSet(); }

                for (int i = 0; i < TargetDevices.Length; i++)
                {
                    // ConvertToWebIF hands back a general object that is cast to the SOAP device
                    // type. An object of any other type would raise InvalidCastException, which
                    // the catch below treats like any other failure.
                    var GetParam = (WebServiceIF.cTargetDevice)TargetDevices[i].ConvertToWebIF();
                    // The service is called once per device, one after another, in input order. A
                    // batch of 1000 devices therefore makes 1000 sequential round trips.
                    var result = gWebService.KmGetLatestDCAEcoCounterData(GetParam);

                    // Null replies are dropped, not kept as placeholders. The output can then be
                    // shorter than the input, and positions no longer match the devices. For
                    // example, with devices A, B and C where B returns null, the result has two
                    // entries: A's at index 0 and C's at index 1.
                    if (result != null)
                    {
                        results.Add(result);
                    }
                }

                // Only when some reply was kept is an output array built. It is sized to the kept
                // replies, not to TargetDevices.Length.
                if (results.Count > 0)
                {
                    res = new clsEcoIndexInfoCounter[results.Count];

                    for (int i = 0; i < results.Count; i++)
                    {
                        res[i] = new clsEcoIndexInfoCounter();
                        // Each raw reply is copied into a fresh clsEcoIndexInfoCounter through its
                        // SetFromWebIF, in the same order as the list.
                        res[i].SetFromWebIF(results[i]);
                    }
                }
            }
            catch (Exception e)
            {
                // The log entry records the method name, the exception, the current login
                // information and the whole input array.
                Common.LogController.WriteExceptionLogFile("KmGetLatestDCAEcoCounterData", e, gAdkLoginInfo, TargetDevices);
                // The exception is handed over for conversion. The return below is reached only if
                // this call returns normally, and then res holds whatever was built before the
                // failure, which may still be null.
                gExCtrl.ConvertSoapToBRAVOLIX(e);
            }

            return res;
        }

        /// <summary>
        /// 最新カラー印刷枚数情報取得(DCA)
        /// </summary>
        /// <param name="TargetDevice">接続情報</param>
        /// <returns>耗材使用率履歴(DCA)情報</returns>
        /// <exception cref="Common.BRAVOLIX_AuthorityException()">
        /// 権限エラー例外
        /// </exception>
        /// <exception cref="System.NullReferenceException()">
        /// データ項目別チェックエラー
        /// </exception>
        /// <exception cref="Common.BRAVOLIX_DBAccessException()">
        /// DBからのデータ取得に失敗しました
        /// </exception>
        /// <exception cref="Common.BRAVOLIX_DeviceConversionException()">
        /// "機器接続情報ID"からの接続情報取得に失敗しました
        /// or
        /// 機器ではありません
        /// </exception>
        /// <exception cref="System.ArgumentException">
        /// データ変換に失敗しました
        /// </exception>
        [Obsolete("KmGetLatestDCAPartsConsumeCounterDataを利用してください。")]
        public clsPartsConsumeRatioHistoryData KmGetLatestDCATonerCounterData(clsTargetDevice TargetDevice)
        {
            // Holds the batch result so that its first slot can be taken out after the call.
            clsPartsConsumeRatioHistoryData[] res = null;

            try
            {
                // The single device is wrapped in a one-element array so the batch overload's
                // checks and mapping are reused. A null TargetDevice becomes the array {null},
                // which passes the length check and then fails in the batch method's validation
                // loop.
                clsTargetDevice[] input = new clsTargetDevice[1];
                input[0] = TargetDevice;

                // This calls the batch overload that takes an array, not this method again,
                // because the argument type is clsTargetDevice[].
                res = this.KmGetLatestDCATonerCounterData(input);
            }
            catch (Exception e)
            {
                // ParameterExceptions that the batch overload throws outside its own try are
                // caught here. For this entry point, bad input is therefore logged and converted
                // too, and the log entry holds the single device, not the wrapper array.
                Common.LogController.WriteExceptionLogFile("KmGetLatestDCATonerCounterData", e, gAdkLoginInfo, TargetDevice);
                gExCtrl.ConvertSoapToBRAVOLIX(e);
            }

            clsPartsConsumeRatioHistoryData partsConsumeResult = null;

            // A null or empty batch result gives null. With a one-element input, the batch
            // overload returns one slot, and that slot is itself null when the service had no
            // data.
            if (res != null && res.Length != 0)
            { partsConsumeResult = res[0]; }

            return partsConsumeResult;
        }

        /// <summary>
        /// 最新カラー印刷枚数情報取得(DCA)
        /// </summary>
        /// <param name="TargetDevices">接続機器情報</param>
        /// <returns>耗材使用率履歴(DCA)情報</returns>
        /// <exception cref="Common.BRAVOLIX_AuthorityException()">
        /// 権限エラー例外
        /// </exception>
        /// <exception cref="System.NullReferenceException()">
        /// データ項目別チェックエラー
        /// </exception>
        /// <exception cref="Common.BRAVOLIX_DBAccessException()">
        /// DBからのデータ取得に失敗しました
        /// </exception>
        /// <exception cref="Common.BRAVOLIX_DeviceConversionException()">
        /// "機器接続情報ID"からの接続情報取得に失敗しました
        /// or
        /// 機器ではありません
        /// </exception>
        /// <exception cref="System.ArgumentException">
        /// データ変換に失敗しました
        /// </exception>
        [Obsolete("KmGetLatestDCAPartsConsumeCounterDataを利用してください。")]
        public clsPartsConsumeRatioHistoryData[] KmGetLatestDCATonerCounterData(clsTargetDevice[] TargetDevices)
        {
            // Same null rule as the other batch getters, thrown outside the try and so not logged
            // here.
            if (TargetDevices == null) { throw new Common.BRAVOLIX_ParameterException(Properties.Resources.ParamException01); }
            // Same 1 to 1000 size window as the other batch getters.
            if (TargetDevices.Length < 1 || TargetDevices.Length > 1000) { throw new Common.BRAVOLIX_ParameterException(Properties.Resources.ParamException02); }

            // The array is pre-sized to the input, so index i always belongs to TargetDevices[i].
            // A device with no reply leaves a null slot, unlike the eco-index getter, which drops
            // such devices.
            clsPartsConsumeRatioHistoryData[] res = new clsPartsConsumeRatioHistoryData[TargetDevices.Length];
            try
            {
                // All devices are checked before any request, so an invalid entry prevents every
                // call in the batch.
                for (int i = 0; i < TargetDevices.Length; i++)
                { TargetDevices[i].CheckInputItemForSet(); }

                for (int i = 0; i < TargetDevices.Length; i++)
                {
                    var GetParam = (WebServiceIF.cTargetDevice)TargetDevices[i].ConvertToWebIF();
                     // Calls the service's Ex2100R1 toner-counter method. The reply is stored as
                     // the derived clsPartsConsumeRatioHistoryDataEX2100 inside a base-typed
                     // array, so callers must cast an element to reach members of the derived
                     // type.
                     var result = gWebService.KmGetLatestDCATonerCounterDataEx2100R1(GetParam);
                    if (result == null)
                        res[i] = null;
                    else {
                        // The object is created as the derived type and cast back to it. The
                        // element is typed as the base class, and the call needs the derived
                        // type's SetFromWebIF.
                        res[i] = new clsPartsConsumeRatioHistoryDataEX2100();
                        ((clsPartsConsumeRatioHistoryDataEX2100)res[i]).SetFromWebIF(result);
                    }
                }
            }
            catch (Exception e)
            {
                // The batch log entry carries the whole input array, not just the device that
                // failed.
                Common.LogController.WriteExceptionLogFile("KmGetLatestDCATonerCounterData", e, gAdkLoginInfo, TargetDevices);
                gExCtrl.ConvertSoapToBRAVOLIX(e);
            }
            return res;
        }

        /// <summary>
        /// 最新ゲージ情報取得(DCA)
        /// </summary>
        /// <param name="TargetDevice">接続情報</param>
        /// <returns>ゲージ情報</returns>
        /// <exception cref="Common.BRAVOLIX_AuthorityException()">
        /// 権限エラー例外
        /// </exception>
        /// <exception cref="System.NullReferenceException()">
        /// データ項目別チェックエラー
        /// </exception>
        /// <exception cref="Common.BRAVOLIX_DBAccessException()">
        /// DBからのデータ取得に失敗しました
        /// </exception>
        /// <exception cref="Common.BRAVOLIX_DeviceConversionException()">
        /// "機器接続情報ID"からの接続情報取得に失敗しました
        /// or
        /// 機器ではありません
        /// </exception>
        /// <exception cref="System.ArgumentException">
        /// データ変換に失敗しました
        /// </exception>
        public clsGasGageInfo KmGetLatestDCATonerCounterDataEX290SP1(clsTargetDevice TargetDevice)
        {
            // Receives the batch result, whose first slot is returned after the call.
            clsGasGageInfo[] res = null;

            try
            {
                // The single device is wrapped in a one-element array and passed to the batch
                // overload, so it goes through the same 1 to 1000 length check and per-device
                // validation.
                clsTargetDevice[] input = new clsTargetDevice[1];
                input[0] = TargetDevice;

                res = this.KmGetLatestDCATonerCounterDataEX290SP1(input);
            }
            catch (Exception e)
            {
                // This catch also receives ParameterExceptions from the batch overload, so they
                // are logged under this method name with the single device.
                Common.LogController.WriteExceptionLogFile("KmGetLatestDCATonerCounterDataEX290SP1", e, gAdkLoginInfo, TargetDevice);
                gExCtrl.ConvertSoapToBRAVOLIX(e);
            }

            clsGasGageInfo partsConsumeResult = null;

            // Returns null when the batch result is missing or empty; otherwise returns its only
            // slot, which may itself be null.
            if (res != null && res.Length != 0)
            { partsConsumeResult = res[0]; }

            return partsConsumeResult;
        }

        /// <summary>
        /// 最新ゲージ情報取得(DCA)
        /// </summary>
        /// <param name="TargetDevices">接続機器情報</param>
        /// <returns>ゲージ情報</returns>
        /// <exception cref="Common.BRAVOLIX_AuthorityException()">
        /// 権限エラー例外
        /// </exception>
        /// <exception cref="System.NullReferenceException()">
        /// データ項目別チェックエラー
        /// </exception>
        /// <exception cref="Common.BRAVOLIX_DBAccessException()">
        /// DBからのデータ取得に失敗しました
        /// </exception>
        /// <exception cref="Common.BRAVOLIX_DeviceConversionException()">
        /// "機器接続情報ID"からの接続情報取得に失敗しました
        /// or
        /// 機器ではありません
        /// </exception>
        /// <exception cref="System.ArgumentException">
        /// データ変換に失敗しました
        /// </exception>
        public clsGasGageInfo[] KmGetLatestDCATonerCounterDataEX290SP1(clsTargetDevice[] TargetDevices)
        {
            // A null array is rejected before the try, so the caller gets this ParameterException
            // unlogged.
            if (TargetDevices == null) { throw new Common.BRAVOLIX_ParameterException(Properties.Resources.ParamException01); }
            // Batch size must be between 1 and 1000 inclusive.
            if (TargetDevices.Length < 1 || TargetDevices.Length > 1000) { throw new Common.BRAVOLIX_ParameterException(Properties.Resources.ParamException02); }

            // One slot is kept per input device, so positions line up with TargetDevices even when
            // some replies are null.
            clsGasGageInfo[] res = new clsGasGageInfo[TargetDevices.Length];
            try
            {
                for (int i = 0; i < TargetDevices.Length; i++)
                { TargetDevices[i].CheckInputItemForSet(); }

                for (int i = 0; i < TargetDevices.Length; i++)
                {
                    var GetParam = (WebServiceIF.cTargetDevice)TargetDevices[i].ConvertToWebIF();
                    // Calls the EX2100R1 toner-counter method, spelled with a capital EX. C#
                    // identifiers are case-sensitive, so this is a different service member from
                    // the Ex2100R1 call in the obsolete getter above. The reply is wrapped in
                    // clsGasGageInfoEX2100R1.
                    var result = gWebService.KmGetLatestDCATonerCounterDataEX2100R1(GetParam);
                    if (result == null)
                        res[i] = null;
                    else
                    {
                        // The derived clsGasGageInfoEX2100R1 is stored in a clsGasGageInfo slot
                        // and cast back so that its own SetFromWebIF fills it.
                        res[i] = new clsGasGageInfoEX2100R1();
                        ((clsGasGageInfoEX2100R1)res[i]).SetFromWebIF(result);
                    }
                }
            }
            catch (Exception e)
            {
                // The log entry records the full input array together with the login information.
                Common.LogController.WriteExceptionLogFile("KmGetLatestDCATonerCounterDataEX290SP1", e, gAdkLoginInfo, TargetDevices);
                gExCtrl.ConvertSoapToBRAVOLIX(e);
            }
            return res;
        }

        /// <summary>
        /// 最新部品使用枚数情報取得(DCA)
        /// </summary>
        /// <param name="TargetDevice">接続情報</param>
        /// <returns>部品使用率履歴情報</returns>
        /// <exception cref="Common.BRAVOLIX_AuthorityException()">
        /// 権限エラー例外
        /// </exception>
        /// <exception cref="System.NullReferenceException()">
        /// データ項目別チェックエラー
        /// </exception>
        /// <exception cref="Common.BRAVOLIX_DBAccessException()">
        /// DBからのデータ取得に失敗しました
        /// </exception>
        /// <exception cref="Common.BRAVOLIX_DeviceConversionException()">
        /// 「ProductCategory」「MachineClassification」の変換に失敗しました
        /// or
        /// 「機器接続情報ID」からの接続情報取得に失敗しました
        /// </exception>
        /// <exception cref="System.ArgumentException">
        /// データ変換に失敗しました
        /// </exception>
        public clsPartsConsumeRatioHistoryData KmGetLatestDCAPartsConsumeCounterData(clsTargetDevice TargetDevice)
        {
            // Receives the one-slot batch result.
            clsPartsConsumeRatioHistoryData[] res = null;

            try
            {
                // The single device becomes a one-element array so the batch overload does all
                // checking and mapping.
                clsTargetDevice[] input = new clsTargetDevice[1];
                input[0] = TargetDevice;

                res = this.KmGetLatestDCAPartsConsumeCounterData(input);
            }
            catch (Exception e)
            {
                // ParameterExceptions raised by the batch overload outside its try end up here and
                // are logged with the single device.
                Common.LogController.WriteExceptionLogFile("KmGetLatestDCAPartsConsumeCounterData", e, gAdkLoginInfo, TargetDevice);
                gExCtrl.ConvertSoapToBRAVOLIX(e);
            }

            clsPartsConsumeRatioHistoryData partsConsumeResult = null;

            // The null and empty guard returns null instead of indexing into a missing array.
            if (res != null && res.Length != 0)
            { partsConsumeResult = res[0]; }

            return partsConsumeResult;
        }

        /// <summary>
        /// 最新部品使用枚数情報取得(DCA)
        /// </summary>
        /// <param name="TargetDevices">接続機器情報</param>
        /// <returns>部品使用率履歴情報</returns>
        /// <exception cref="Common.BRAVOLIX_AuthorityException()">
        /// 権限エラー例外
        /// </exception>
        /// <exception cref="System.NullReferenceException()">
        /// データ項目別チェックエラー
        /// </exception>
        /// <exception cref="Common.BRAVOLIX_DBAccessException()">
        /// DBからのデータ取得に失敗しました
        /// </exception>
        /// <exception cref="Common.BRAVOLIX_DeviceConversionException()">
        /// 「ProductCategory」「MachineClassification」の変換に失敗しました
        /// or
        /// 「機器接続情報ID」からの接続情報取得に失敗しました
        /// </exception>
        /// <exception cref="System.ArgumentException">
        /// データ変換に失敗しました
        /// </exception>
        public clsPartsConsumeRatioHistoryData[] KmGetLatestDCAPartsConsumeCounterData(clsTargetDevice[] TargetDevices)
        {
            // Null and size checks come before the try, so their ParameterExceptions skip the log
            // and the conversion step in this method.
            if (TargetDevices == null) { throw new Common.BRAVOLIX_ParameterException(Properties.Resources.ParamException01); }
            if (TargetDevices.Length < 1 || TargetDevices.Length > 1000) { throw new Common.BRAVOLIX_ParameterException(Properties.Resources.ParamException02); }

            // The array is sized to the input, so index i is the reply for TargetDevices[i], or
            // null when there is none.
            clsPartsConsumeRatioHistoryData[] res = new clsPartsConsumeRatioHistoryData[TargetDevices.Length];
            try
            {
                // Validating every device first means a bad entry at the end of the batch stops it
                // before any request is sent.
                for (int i = 0; i < TargetDevices.Length; i++)
                { TargetDevices[i].CheckInputItemForSet(); }

                for (int i = 0; i < TargetDevices.Length; i++)
                {
                    var GetParam = (WebServiceIF.cTargetDevice)TargetDevices[i].ConvertToWebIF();
                    // Each device is sent to the service's EX2100R1 parts-consume method, one call
                    // per device.
                    var result = gWebService.KmGetLatestDCAPartsConsumeCounterDataEX2100R1(GetParam);

                    if (result == null)
                        res[i] = null;
                    else
                    {
                        // The derived clsPartsConsumeRatioHistoryDataEX2100 is stored in a
                        // base-typed slot, then cast back to use its SetFromWebIF.
                        res[i] = new clsPartsConsumeRatioHistoryDataEX2100();
                        ((clsPartsConsumeRatioHistoryDataEX2100)res[i]).SetFromWebIF(result);
                    }
                }
            }
            catch (Exception e)
            {
                // Logs under this method's name together with the input array and the login
                // information.
                Common.LogController.WriteExceptionLogFile("KmGetLatestDCAPartsConsumeCounterData", e, gAdkLoginInfo, TargetDevices);
                gExCtrl.ConvertSoapToBRAVOLIX(e);
            }
            return res;
        }

        /// <summary>
        /// 最新ROM Version情報取得(Core ROM only for DCA/AFI)
        /// </summary>
        /// <param name="TargetDevice">接続情報</param>
        /// <returns>ROM Versionリスト</returns>
        /// <exception cref="Common.BRAVOLIX_AuthorityException()">
        /// 権限エラー例外
        /// </exception>
        /// <exception cref="System.NullReferenceException()">
        /// データ項目別チェックエラー
        /// </exception>
        /// <exception cref="Common.BRAVOLIX_DBAccessException()">
        /// DBからのデータ取得に失敗しました
        /// </exception>
        /// <exception cref="Common.BRAVOLIX_DeviceConversionException()">
        /// 「ProductCategory」「MachineClassification」の変換に失敗しました
        /// or
        /// 「機器接続情報ID」からの接続情報取得に失敗しました
        /// </exception>
        /// <exception cref="System.ArgumentException">
        /// データ変換に失敗しました
        /// </exception>
        public clsRomVersionInfoList KmGetLatestRomVersions(clsTargetDevice TargetDevice)
        {
            // Receives the batch result, whose only slot is returned.
            clsRomVersionInfoList[] res = null;

            try
            {
                // The single device becomes a one-element array for the batch overload.
                clsTargetDevice[] input = new clsTargetDevice[1];
                input[0] = TargetDevice;

                res = this.KmGetLatestRomVersions(input);
            }
            catch (Exception e)
            {
                // Bad input rejected by the batch overload is caught and logged here as well,
                // because the delegating call sits inside this try.
                Common.LogController.WriteExceptionLogFile("KmGetLatestRomVersions", e, gAdkLoginInfo, TargetDevice);
                gExCtrl.ConvertSoapToBRAVOLIX(e);
            }

            // With a one-element input the batch array has exactly one slot, so index 0 is the
            // whole answer. That slot is null when the service returned nothing for the device.
            return res[0];
        }

        /// <summary>
        /// 最新ROM Version情報取得(Core ROM only for DCA/AFI)
        /// </summary>
        /// <param name="TargetDevices">接続機器情報</param>
        /// <returns>ROM Versionリスト</returns>
        /// <exception cref="Common.BRAVOLIX_AuthorityException()">
        /// 権限エラー例外
        /// </exception>
        /// <exception cref="System.NullReferenceException()">
        /// データ項目別チェックエラー
        /// </exception>
        /// <exception cref="Common.BRAVOLIX_DBAccessException()">
        /// DBからのデータ取得に失敗しました
        /// </exception>
        /// <exception cref="Common.BRAVOLIX_DeviceConversionException()">
        /// 「ProductCategory」「MachineClassification」の変換に失敗しました
        /// or
        /// 「機器接続情報ID」からの接続情報取得に失敗しました
        /// </exception>
        /// <exception cref="System.ArgumentException">
        /// データ変換に失敗しました
        /// </exception>
        public clsRomVersionInfoList[] KmGetLatestRomVersions(clsTargetDevice[] TargetDevices)
        {
            // A null array is rejected before the try block.
            if (TargetDevices == null)
            { throw new Common.BRAVOLIX_ParameterException(Properties.Resources.ParamException01); }

            // Accepts 1 to 1000 devices.
            if (TargetDevices.Length < 1 || TargetDevices.Length > 1000)
            { throw new Common.BRAVOLIX_ParameterException(Properties.Resources.ParamException02); }

            // Pre-sized to the input, so result positions match the device positions.
            clsRomVersionInfoList[] res = new clsRomVersionInfoList[TargetDevices.Length];

            try
            {
                // All devices are validated before any service call.
                for (int i = 0; i < TargetDevices.Length; i++)
                { TargetDevices[i].CheckInputItemForSet(); }

                for (int i = 0; i < TargetDevices.Length; i++)
                {
                    var GetParam = (WebServiceIF.cTargetDevice)TargetDevices[i].ConvertToWebIF();
                    // One service call per device, in order.
                    var result = gWebService.KmGetLatestRomVersions(GetParam);

                    if (result == null)
                        res[i] = null;
                    else
                    {
                        // A new list object is built only for a non-null reply; a null reply
                        // leaves the slot null.
                        res[i] = new clsRomVersionInfoList();
                        // CenterID and DeviceID are copied from the input device, not read from
                        // the reply, so each entry is tagged with the identifiers the caller sent.
                        res[i].CenterID = TargetDevices[i].CenterID;
                        res[i].DeviceID = TargetDevices[i].DeviceID;

                        // When the reply has no Roms array, Roms on the result is left unassigned.
                        // An empty Roms array in the reply gives an empty array here.
                        if (result.Roms != null)
                        {
                            res[i].Roms = new clsVersionInfo[result.Roms.Length];

                            // One clsVersionInfo is created per reply element, in reply order.
                            // Only Name and Version are copied.
                            for (int j = 0; j < result.Roms.Length; j++)
                            {
                                res[i].Roms[j] = new clsVersionInfo();
                                res[i].Roms[j].Name = result.Roms[j].Name;
                                res[i].Roms[j].Version = result.Roms[j].Version;
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // The log entry includes the whole batch and the login information.
                Common.LogController.WriteExceptionLogFile("KmGetLatestRomVersions", e, gAdkLoginInfo, TargetDevices);
                gExCtrl.ConvertSoapToBRAVOLIX(e);
            }

            return res;
        }

        /// <summary>
        /// 最新Option情報取得(DCAのみ)
        /// </summary>
        /// <param name="TargetDevice">接続情報</param>
        /// <returns>Optionリスト</returns>
        /// <exception cref="Common.BRAVOLIX_AuthorityException()">
        /// 権限エラー例外
        /// </exception>
        /// <exception cref="System.NullReferenceException()">
        /// データ項目別チェックエラー
        /// </exception>
        /// <exception cref="Common.BRAVOLIX_DBAccessException()">
        /// DBからのデータ取得に失敗しました
        /// </exception>
        /// <exception cref="Common.BRAVOLIX_DeviceConversionException()">
        /// 「ProductCategory」「MachineClassification」の変換に失敗しました
        /// or
        /// 「機器接続情報ID」からの接続情報取得に失敗しました
        /// </exception>
        /// <exception cref="System.ArgumentException">
        /// データ変換に失敗しました
        /// </exception>
        public clsOptionInfoList KmGetLatestOptions(clsTargetDevice TargetDevice)
        {
            // Receives the one-slot batch result.
            clsOptionInfoList[] res = null;

            try
            {
                // The device is wrapped in a one-element array and the work is delegated to the
                // batch overload.
                clsTargetDevice[] input = new clsTargetDevice[1];
                input[0] = TargetDevice;

                res = this.KmGetLatestOptions(input);
            }
            catch (Exception e)
            {
                // Any exception from the batch overload, including its parameter checks, is logged
                // here with the single device.
                Common.LogController.WriteExceptionLogFile("KmGetLatestOptions", e, gAdkLoginInfo, TargetDevice);
                gExCtrl.ConvertSoapToBRAVOLIX(e);
            }

            // The batch array has one slot for the one device. It holds the option list, or null
            // when the service had no data.
            return res[0];
        }

        /// <summary>
        /// 最新Option情報取得(DCAのみ)
        /// </summary>
        /// <param name="TargetDevices">接続機器情報</param>
        /// <returns>Optionリスト</returns>
        /// <exception cref="Common.BRAVOLIX_AuthorityException()">
        /// 権限エラー例外
        /// </exception>
        /// <exception cref="System.NullReferenceException()">
        /// データ項目別チェックエラー
        /// </exception>
        /// <exception cref="Common.BRAVOLIX_DBAccessException()">
        /// DBからのデータ取得に失敗しました
        /// </exception>
        /// <exception cref="Common.BRAVOLIX_DeviceConversionException()">
        /// 「ProductCategory」「MachineClassification」の変換に失敗しました
        /// or
        /// 「機器接続情報ID」からの接続情報取得に失敗しました
        /// </exception>
        /// <exception cref="System.ArgumentException">
        /// データ変換に失敗しました
        /// </exception>
        public clsOptionInfoList[] KmGetLatestOptions(clsTargetDevice[] TargetDevices)
        {
            // A null array is rejected before the try block.
            if (TargetDevices == null)
            { throw new Common.BRAVOLIX_ParameterException(Properties.Resources.ParamException01); }

            // Accepts 1 to 1000 devices; anything outside that range is rejected unlogged.
            if (TargetDevices.Length < 1 || TargetDevices.Length > 1000)
            { throw new Common.BRAVOLIX_ParameterException(Properties.Resources.ParamException02); }

            // One slot per input device, in the same order.
            clsOptionInfoList[] res = new clsOptionInfoList[TargetDevices.Length];

            try
            {
                // The whole batch is validated before any request is sent.
                for (int i = 0; i < TargetDevices.Length; i++)
                { TargetDevices[i].CheckInputItemForSet(); }

                for (int i = 0; i < TargetDevices.Length; i++)
                {
                    var GetParam = (WebServiceIF.cTargetDevice)TargetDevices[i].ConvertToWebIF();
                    // Calls the service's option query for this device.
                    var result = gWebService.KmGetLatestOptions(GetParam);

                    if (result == null)
                        res[i] = null;
                    else
                    {
                        res[i] = new clsOptionInfoList();
                        // The identifiers come from the caller's device object, not from the
                        // reply.
                        res[i].CenterID = TargetDevices[i].CenterID;
                        res[i].DeviceID = TargetDevices[i].DeviceID;

                        // A reply without an Options array leaves Options unassigned; an empty
                        // array stays empty.
                        if (result.Options != null)
                        {
                            res[i].Options = new clsOptionInfo[result.Options.Length];

                            for (int j = 0; j < result.Options.Length; j++)
                            {
                                res[i].Options[j] = new clsOptionInfo();
                                res[i].Options[j].Name = result.Options[j].Name;
                                // The numeric status is cast straight to enumOptionStatus. C# does
                                // not check enum casts, so a status with no matching member passes
                                // through as a bare number instead of failing.
                                res[i].Options[j].Status = (enumOptionStatus)result.Options[j].Status;
                                // Code is copied as received, alongside Name and Status.
                                res[i].Options[j].Code = result.Options[j].Code;
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Logs the batch, the exception and the login information.
                Common.LogController.WriteExceptionLogFile("KmGetLatestOptions", e, gAdkLoginInfo, TargetDevices);
                gExCtrl.ConvertSoapToBRAVOLIX(e);
            }

            return res;
        }

        /// <summary>
        /// 最新ROM Version情報取得(DCAのみ)
        /// </summary>
        /// <param name="TargetDevice">接続情報</param>
        /// <returns>ROM Versionリスト</returns>
        /// <exception cref="Common.BRAVOLIX_AuthorityException()">
        /// 権限エラー例外
        /// </exception>
        /// <exception cref="System.NullReferenceException()">
        /// データ項目別チェックエラー
        /// </exception>
        /// <exception cref="Common.BRAVOLIX_DBAccessException()">
        /// DBからのデータ取得に失敗しました
        /// </exception>
        /// <exception cref="Common.BRAVOLIX_DeviceConversionException()">
        /// 「ProductCategory」「MachineClassification」の変換に失敗しました
        /// or
        /// 「機器接続情報ID」からの接続情報取得に失敗しました
        /// </exception>
        /// <exception cref="System.ArgumentException">
        /// データ変換に失敗しました
        /// </exception>
        public clsDCARomVersionInfoList KmGetLatestDCARomVersions(clsTargetDevice TargetDevice)
        {
            // Receives the batch result for the one device.
            clsDCARomVersionInfoList[] res = null;

            try
            {
                // The single device becomes a one-element array, so the batch overload's
                // validation applies.
                clsTargetDevice[] input = new clsTargetDevice[1];
                input[0] = TargetDevice;

                res = this.KmGetLatestDCARomVersions(input);
            }
            catch (Exception e)
            {
                // Failures from the batch overload, including its parameter checks, are logged
                // here under the single-device call.
                Common.LogController.WriteExceptionLogFile("KmGetLatestDCARomVersions", e, gAdkLoginInfo, TargetDevice);
                gExCtrl.ConvertSoapToBRAVOLIX(e);
            }

            // Index 0 is the only slot for a one-element input. It is null when the service
            // returned no ROM data.
            return res[0];
        }

        /// <summary>
        /// 最新ROM Version情報取得(DCAのみ)
        /// </summary>
        /// <param name="TargetDevices">接続機器情報</param>
        /// <returns>ROM Versionリスト</returns>
        /// <exception cref="Common.BRAVOLIX_AuthorityException()">
        /// 権限エラー例外
        /// </exception>
        /// <exception cref="System.NullReferenceException()">
        /// データ項目別チェックエラー
        /// </exception>
        /// <exception cref="Common.BRAVOLIX_DBAccessException()">
        /// DBからのデータ取得に失敗しました
        /// </exception>
        /// <exception cref="Common.BRAVOLIX_DeviceConversionException()">
        /// 「ProductCategory」「MachineClassification」の変換に失敗しました
        /// or
        /// 「機器接続情報ID」からの接続情報取得に失敗しました
        /// </exception>
        /// <exception cref="System.ArgumentException">
        /// データ変換に失敗しました
        /// </exception>
        public clsDCARomVersionInfoList[] KmGetLatestDCARomVersions(clsTargetDevice[] TargetDevices)
        {
            // A null array is rejected before the try, so this is not logged.
            if (TargetDevices == null)
            { throw new Common.BRAVOLIX_ParameterException(Properties.Resources.ParamException01); }

            // Batch size must be within 1 to 1000 inclusive.
            if (TargetDevices.Length < 1 || TargetDevices.Length > 1000)
            { throw new Common.BRAVOLIX_ParameterException(Properties.Resources.ParamException02); }

            // Slots match the input positions; a device with no reply keeps a null slot.
            clsDCARomVersionInfoList[] res = new clsDCARomVersionInfoList[TargetDevices.Length];

            try
            {
                // Validation of every device happens before the first web call.
                for (int i = 0; i < TargetDevices.Length; i++)
                { TargetDevices[i].CheckInputItemForSet(); }

                for (int i = 0; i < TargetDevices.Length; i++)
                {
                    var GetParam = (WebServiceIF.cTargetDevice)TargetDevices[i].ConvertToWebIF();
                    // Calls the DCA-specific ROM version query, which returns Index, Name and Code
                    // instead of Name and Version.
                    var result = gWebService.KmGetLatestDCARomVersions(GetParam);

                    if (result == null)
                        res[i] = null;
                    else
                    {
                        res[i] = new clsDCARomVersionInfoList();
                        // The tagging identifiers are taken from the input device.
                        res[i].CenterID = TargetDevices[i].CenterID;
                        res[i].DeviceID = TargetDevices[i].DeviceID;

                        // A missing Roms array leaves Roms unassigned, not empty.
                        if (result.Roms != null)
                        {
                            res[i].Roms = new clsDCAVersionInfo[result.Roms.Length];

                            for (int j = 0; j < result.Roms.Length; j++)
                            {
                                // Copies Index, Name and Code for each reply element, keeping
                                // reply order.
                                res[i].Roms[j] = new clsDCAVersionInfo();
                                res[i].Roms[j].Index = result.Roms[j].Index;
                                res[i].Roms[j].Name = result.Roms[j].Name;
                                res[i].Roms[j].Code = result.Roms[j].Code;
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Logs the whole input array with the exception.
                Common.LogController.WriteExceptionLogFile("KmGetLatestDCARomVersions", e, gAdkLoginInfo, TargetDevices);
                gExCtrl.ConvertSoapToBRAVOLIX(e);
            }

            return res;
        }

        /// <summary>
        /// 最新Option情報取得(DCAのみ)
        /// </summary>
        /// <param name="TargetDevice">接続情報</param>
        /// <returns>Option情報</returns>
        /// <exception cref="Common.BRAVOLIX_AuthorityException()">
        /// 権限エラー例外
        /// </exception>
        /// <exception cref="System.NullReferenceException()">
        /// データ項目別チェックエラー
        /// </exception>
        /// <exception cref="Common.BRAVOLIX_DBAccessException()">
        /// DBからのデータ取得に失敗しました
        /// </exception>
        /// <exception cref="Common.BRAVOLIX_DeviceConversionException()">
        /// 「ProductCategory」「MachineClassification」の変換に失敗しました
        /// or
        /// 「機器接続情報ID」からの接続情報取得に失敗しました
        /// </exception>
        /// <exception cref="System.ArgumentException">
        /// データ変換に失敗しました
        /// </exception>
        public clsDCAOptionInfoList KmGetLatestDCAOptions(clsTargetDevice TargetDevice)
        {
            // Receives the one-slot batch result.
            clsDCAOptionInfoList[] res = null;

            try
            {
                // The device is wrapped in a one-element array and the work is delegated.
                clsTargetDevice[] input = new clsTargetDevice[1];
                input[0] = TargetDevice;

                res = this.KmGetLatestDCAOptions(input);
            }
            catch (Exception e)
            {
                // Exceptions from the batch overload, including rejected input, are logged here
                // with the single device.
                Common.LogController.WriteExceptionLogFile("KmGetLatestDCAOptions", e, gAdkLoginInfo, TargetDevice);
                gExCtrl.ConvertSoapToBRAVOLIX(e);
            }

            // The single slot holds the DCA option list, or null when the service had nothing.
            return res[0];
        }

        /// <summary>
        /// 最新Option情報取得(DCAのみ)
        /// </summary>
        /// <param name="TargetDevices">接続機器情報</param>
        /// <returns>Option情報</returns>
        /// <exception cref="Common.BRAVOLIX_AuthorityException()">
        /// 権限エラー例外
        /// </exception>
        /// <exception cref="System.NullReferenceException()">
        /// データ項目別チェックエラー
        /// </exception>
        /// <exception cref="Common.BRAVOLIX_DBAccessException()">
        /// DBからのデータ取得に失敗しました
        /// </exception>
        /// <exception cref="Common.BRAVOLIX_DeviceConversionException()">
        /// 「ProductCategory」「MachineClassification」の変換に失敗しました
        /// or
        /// 「機器接続情報ID」からの接続情報取得に失敗しました
        /// </exception>
        /// <exception cref="System.ArgumentException">
        /// データ変換に失敗しました
        /// </exception>
        public clsDCAOptionInfoList[] KmGetLatestDCAOptions(clsTargetDevice[] TargetDevices)
        {
            // A null array is rejected before the try.
            if (TargetDevices == null)
            { throw new Common.BRAVOLIX_ParameterException(Properties.Resources.ParamException01); }

            // Accepts 1 to 1000 devices.
            if (TargetDevices.Length < 1 || TargetDevices.Length > 1000)
            { throw new Common.BRAVOLIX_ParameterException(Properties.Resources.ParamException02); }

            // The output keeps one slot per input device, in order.
            clsDCAOptionInfoList[] res = new clsDCAOptionInfoList[TargetDevices.Length];

            try
            {
                // All devices are checked before any request.
                for (int i = 0; i < TargetDevices.Length; i++)
                { TargetDevices[i].CheckInputItemForSet(); }

                for (int i = 0; i < TargetDevices.Length; i++)
                {
                    var GetParam = (WebServiceIF.cTargetDevice)TargetDevices[i].ConvertToWebIF();
                    // Calls the DCA-specific option query for this device.
                    var result = gWebService.KmGetLatestDCAOptions(GetParam);

                    if (result == null)
                        res[i] = null;
                    else
                    {
                        res[i] = new clsDCAOptionInfoList();
                        // Identifiers are copied from the caller's device, not from the reply.
                        res[i].CenterID = TargetDevices[i].CenterID;
                        res[i].DeviceID = TargetDevices[i].DeviceID;

                        // Without an Options array in the reply, Options is left unassigned.
                        if (result.Options != null)
                        {
                            res[i].Options = new clsDCAOptionInfo[result.Options.Length];

                            for (int j = 0; j < result.Options.Length; j++)
                            {
                                res[i].Options[j] = new clsDCAOptionInfo();
                                res[i].Options[j].Index = result.Options[j].Index;
                                res[i].Options[j].Name = result.Options[j].Name;
                                // Type and Status are cast by number into the client enums. C#
                                // does not validate these casts, so unknown values survive as bare
                                // numbers.
                                res[i].Options[j].Type = (enumDCAOptionType)result.Options[j].Type;
                                res[i].Options[j].Status = (enumOptionStatus)result.Options[j].Status;
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // The batch and the login information go into the exception log.
                Common.LogController.WriteExceptionLogFile("KmGetLatestDCAOptions", e, gAdkLoginInfo, TargetDevices);
                gExCtrl.ConvertSoapToBRAVOLIX(e);
            }

            return res;
        }

        /// <summary>
        /// 最新カバレッジ情報取得処理
        /// </summary>
        /// <param name="TargetDevice">接続情報</param>
        /// <returns>カバレッジ情報</returns>
        /// <exception cref="Common.BRAVOLIX_AuthorityException()">
        /// 権限エラー例外
        /// </exception>
        /// <exception cref="System.NullReferenceException()">
        /// データ項目別チェックエラー
        /// </exception>
        /// <exception cref="Common.BRAVOLIX_PageIndexOutOfRangeException()">
        /// データベースからの取得に失敗しました
        /// </exception>
        /// <exception cref="Common.BRAVOLIX_DBAccessException()">
        /// DBからのデータ取得に失敗しました
        /// </exception>
        /// <exception cref="Common.BRAVOLIX_DeviceConversionException()">
        /// 「ProductCategory」「MachineClassification」の変換に失敗しました
        /// or
        /// 「機器接続情報ID」からの接続情報取得に失敗しました
        /// </exception>
        /// <exception cref="System.ArgumentException">
        /// データ変換に失敗しました
        /// </exception>
        public clsCoverageData KmGetLatestCoverageData(clsTargetDevice TargetDevice)
        {
            // This getter takes one device directly, and a null device is rejected before the try,
            // unlike the array-wrapping getters.
            if (TargetDevice == null)
            { throw new Common.BRAVOLIX_ParameterException(Properties.Resources.ParamException01); }

            // Created before the call. It is replaced by null when the service returns null. If a
            // failure occurs and the conversion call returns normally, this still-empty object is
            // what gets returned.
            clsCoverageData res = new clsCoverageData();

            try
            {
                // The device is validated, then converted, then sent; validation failures are
                // logged and converted by the catch.
                TargetDevice.CheckInputItemForSet();
                var GetParam = (WebServiceIF.cTargetDevice)TargetDevice.ConvertToWebIF();
                // One service call for the single device.
                var result = gWebService.KmGetLatestCoverageData(GetParam);

                if (result == null)
                    res = null;
                else
                    res.SetFromWebIF(result);
            }
            catch (Exception e)
            {
                // Logs the single device with the exception and the login information.
                Common.LogController.WriteExceptionLogFile("KmGetLatestCoverageData", e, gAdkLoginInfo, TargetDevice);
                gExCtrl.ConvertSoapToBRAVOLIX(e);
            }

            return res;
        }

        /// <summary>
        /// 最新カバレッジ情報取得(オフィス単位)処理
        /// </summary>
        /// <param name="TargetOffice">接続拠点情報</param>
        /// <returns>カバレッジ情報</returns>
        /// <exception cref="Common.BRAVOLIX_AuthorityException()">
        /// 権限エラー例外
        /// </exception>
        /// <exception cref="System.NullReferenceException()">
        /// データ項目別チェックエラー
        /// </exception>
        public clsCoverageDataDevice[] KmGetLatestCoverageDataOffice(clsOfficeID TargetOffice)
        {
            // A null office is rejected before the try, so it is not logged.
            if (TargetOffice == null)
            { throw new Common.BRAVOLIX_ParameterException(Properties.Resources.ParamException01); }

            // Stays null when the service returns null or when a failure occurs before the array
            // is built.
            clsCoverageDataDevice[] res = null;

            try
            {
                // The office object is validated before conversion and before the request.
                TargetOffice.CheckInputItemForSet();
                // Office identifiers convert to the SOAP office type; a different runtime type
                // would fail the cast and be caught below.
                var GetParam = (WebServiceIF.cOfficeID)TargetOffice.ConvertToWebIF();
                var result = gWebService.KmGetLatestCoverageDataOffice(GetParam);

                // A null reply gives null. An empty reply array gives an empty result. Otherwise
                // there is one clsCoverageDataDevice per reply element, in reply order.
                if (result != null)
                {
                    res = new clsCoverageDataDevice[result.Length];

                    for (int i = 0; i < result.Length; i++)
                    {
                        res[i] = new clsCoverageDataDevice();
                        // Each element is filled by its own SetFromWebIF.
                        res[i].SetFromWebIF(result[i]);
                    }
                }
            }
            catch (Exception e)
            {
                // The log records the office object, not a device.
                Common.LogController.WriteExceptionLogFile("KmGetLatestCoverageDataOffice", e, gAdkLoginInfo, TargetOffice);
                gExCtrl.ConvertSoapToBRAVOLIX(e);
            }

            return res;
        }

        /// <summary>
        /// 最新ORUユニット別カウンタ情報取得処理
        /// </summary>
        /// <param name="TargetDevice">接続情報</param>
        /// <returns></returns>
        /// <exception cref="Common.BRAVOLIX_AuthorityException()">
        /// 権限エラー例外
        /// </exception>
        /// <exception cref="System.NullReferenceException()">
        /// データ項目別チェックエラー
        /// </exception>
        /// <exception cref="Common.BRAVOLIX_DBAccessException()">
        /// DBからのデータ取得に失敗しました
        /// </exception>
        /// <exception cref="Common.BRAVOLIX_DeviceConversionException()">
        /// 「ProductCategory」「MachineClassification」の変換に失敗しました
        /// or
        /// 「機器接続情報ID」からの接続情報取得に失敗しました
        /// </exception>
        /// <exception cref="System.ArgumentException">
        /// 以下の項目が値保持クラス「Common.ORU」に定義された項目範囲外かつ、null値出ない場合
        ///   ・Unit
        ///   ・PartsConsumeWorkPageSize
        ///   ・PartsConsumeTotalUsePageSize
        ///   ・PartsConsumeColorUsePageSize
        ///   ・PartsConsumeRatioHistoryDataSize
        ///   ・PartsConsumeEventPageSize
        /// データ変換に失敗しました
        /// </exception>
        public clsORUUnitInfoList KmGetLatestORUUnit(clsTargetDevice TargetDevice)
        {
            // A null device is rejected before the try.
            if (TargetDevice == null)
            { throw new Common.BRAVOLIX_ParameterException(Properties.Resources.ParamException01); }

            // Created before the call; replaced by null on a null reply, and left empty if a
            // failure occurs and the conversion call returns normally.
            clsORUUnitInfoList res = new clsORUUnitInfoList();

            try
            {
                // Validation comes first, so bad device data is caught and logged before any
                // request.
                TargetDevice.CheckInputItemForSet();
                var GetParam = (WebServiceIF.cTargetDevice)TargetDevice.ConvertToWebIF();
                // Requests the per-unit ORU counters for this device.
                var result = gWebService.KmGetLatestORUUnit(GetParam);

                if (result == null)
                    res = null;
                else
                    res.SetFromWebIF(result);
            }
            catch (Exception e)
            {
                // Logs the device together with the login information.
                Common.LogController.WriteExceptionLogFile("KmGetLatestORUUnit", e, gAdkLoginInfo, TargetDevice);
                gExCtrl.ConvertSoapToBRAVOLIX(e);
            }

            return res;
        }

        /// <summary>
        /// 最新ORU部品別カウンタ情報取得
        /// </summary>
        /// <param name="TargetDevice">接続情報</param>
        /// <returns></returns>
        /// <exception cref="Common.BRAVOLIX_AuthorityException()">
        /// 権限エラー例外
        /// </exception>
        /// <exception cref="System.NullReferenceException()">
        /// データ項目別チェックエラー
        /// </exception>
        /// <exception cref="Common.BRAVOLIX_PageIndexOutOfRangeException()">
        /// PageSizeに対してPageIndexが大きすぎます
        /// </exception>
        /// <exception cref="Common.BRAVOLIX_DBAccessException()">
        /// DBからのデータ取得に失敗しました
        /// </exception>
        /// <exception cref="Common.BRAVOLIX_DeviceConversionException()">
        /// 「ProductCategory」「MachineClassification」の変換に失敗しました
        /// or
        /// 「機器接続情報ID」からの接続情報取得に失敗しました
        /// </exception>
        /// <exception cref="System.ArgumentException">
        /// 以下の項目が値保持クラス「Common.ORU」に定義された項目範囲外かつ、null値出ない場合
        ///   ・Unit
        ///   ・PartsConsumeWorkPageSize
        ///   ・PartsConsumeTotalUsePageSize
        ///   ・PartsConsumeColorUsePageSize
        ///   ・PartsConsumeRatioHistoryDataSize
        ///   ・PartsConsumeEventPageSize
        /// データ変換に失敗しました
        /// </exception>
        public clsORUPartsInfoList KmGetLatestORUParts(clsTargetDevice TargetDevice)
        {
            // A null device is rejected before the try.
            if (TargetDevice == null)
            { throw new Common.BRAVOLIX_ParameterException(Properties.Resources.ParamException01); }

            // Pre-created result; a null reply swaps it for null.
            clsORUPartsInfoList res = new clsORUPartsInfoList();

            try
            {
                // The device is checked before it is converted and sent.
                TargetDevice.CheckInputItemForSet();
                var GetParam = (WebServiceIF.cTargetDevice)TargetDevice.ConvertToWebIF();
                // Requests the per-part ORU counters for this device.
                var result = gWebService.KmGetLatestORUParts(GetParam);

                if (result == null)
                    res = null;
                else
                    res.SetFromWebIF(result);
            }
            catch (Exception e)
            {
                // The log entry carries this method's name and the device.
                Common.LogController.WriteExceptionLogFile("KmGetLatestORUParts", e, gAdkLoginInfo, TargetDevice);
                gExCtrl.ConvertSoapToBRAVOLIX(e);
            }

            return res;
        }

        /// <summary>
        /// 最新ORU機器別カウンタ情報取得
        /// </summary>
        /// <param name="TargetDevice">接続情報</param>
        /// <returns></returns>
        /// <exception cref="Common.BRAVOLIX_AuthorityException()">
        /// 権限エラー例外
        /// </exception>
        /// <exception cref="System.NullReferenceException()">
        /// データ項目別チェックエラー
        /// </exception>
        /// <exception cref="Common.BRAVOLIX_PageIndexOutOfRangeException()">
        /// PageSizeに対してPageIndexが大きすぎます
        /// </exception>
        /// <exception cref="Common.BRAVOLIX_DBAccessException()">
        /// DBからのデータ取得に失敗しました
        /// </exception>
        /// <exception cref="Common.BRAVOLIX_DeviceConversionException()">
        /// 「ProductCategory」「MachineClassification」の変換に失敗しました
        /// or
        /// 「機器接続情報ID」からの接続情報取得に失敗しました
        /// </exception>
        /// <exception cref="System.ArgumentException">
        /// 以下の項目が値保持クラス「Common.ORU」に定義された項目範囲外かつ、null値出ない場合
        ///   ・Unit
        ///   ・PartsConsumeWorkPageSize
        ///   ・PartsConsumeTotalUsePageSize
        ///   ・PartsConsumeColorUsePageSize
        ///   ・PartsConsumeRatioHistoryDataSize
        ///   ・PartsConsumeEventPageSize
        /// データ変換に失敗しました
        /// </exception>
        public clsORUDeviceInfo KmGetLatestORUDevice(clsTargetDevice TargetDevice)
        {
            // A null device is rejected outside the try, so it is not logged.
            if (TargetDevice == null)
            { throw new Common.BRAVOLIX_ParameterException(Properties.Resources.ParamException01); }

            // Pre-created result; a null reply turns it into null.
            clsORUDeviceInfo res = new clsORUDeviceInfo();

            try
            {
                // Validation comes before the request.
                TargetDevice.CheckInputItemForSet();
                var GetParam = (WebServiceIF.cTargetDevice)TargetDevice.ConvertToWebIF();
                // Requests the device-level ORU counters.
                var result = gWebService.KmGetLatestORUDevice(GetParam);

                if (result == null)
                    res = null;
                else
                    res.SetFromWebIF(result);
            }
            catch (Exception e)
            {
                // Logs the device with the exception.
                Common.LogController.WriteExceptionLogFile("KmGetLatestORUDevice", e, gAdkLoginInfo, TargetDevice);
                gExCtrl.ConvertSoapToBRAVOLIX(e);
            }

            return res;
        }

        /// <summary>
        /// 最新ORUユニット別プロパティ情報取得
        /// </summary>
        /// <param name="TargetDevice">接続情報</param>
        /// <returns></returns>
        /// <exception cref="Common.BRAVOLIX_AuthorityException()">
        /// 権限エラー例外
        /// </exception>
        /// <exception cref="System.NullReferenceException()">
        /// データ項目別チェックエラー
        /// </exception>
        /// <exception cref="Common.BRAVOLIX_PageIndexOutOfRangeException()">
        /// PageSizeに対してPageIndexが大きすぎます
        /// </exception>
        /// <exception cref="Common.BRAVOLIX_DBAccessException()">
        /// DBからのデータ取得に失敗しました
        /// </exception>
        /// <exception cref="Common.BRAVOLIX_DeviceConversionException()">
        /// 「ProductCategory」「MachineClassification」の変換に失敗しました
        /// or
        /// 「機器接続情報ID」からの接続情報取得に失敗しました
        /// </exception>
        /// <exception cref="System.ArgumentException">
        /// 以下の項目が値保持クラス「Common.ORU」に定義された項目範囲外かつ、null値出ない場合
        ///   ・Unit
        ///   ・PartsConsumeWorkPageSize
        ///   ・PartsConsumeTotalUsePageSize
        ///   ・PartsConsumeColorUsePageSize
        ///   ・PartsConsumeRatioHistoryDataSize
        ///   ・PartsConsumeEventPageSize
        /// データ変換に失敗しました
        /// </exception>
        public clsORUUnitPropertyInfoList KmGetLatestORUUnitProperty(clsTargetDevice TargetDevice)
        {
            // A null device is rejected before the try.
            if (TargetDevice == null)
            { throw new Common.BRAVOLIX_ParameterException(Properties.Resources.ParamException01); }

            // Pre-created result; a null reply replaces it with null.
            clsORUUnitPropertyInfoList res = new clsORUUnitPropertyInfoList();

            try
            {
                // The device is checked, then converted and sent.
                TargetDevice.CheckInputItemForSet();
                var GetParam = (WebServiceIF.cTargetDevice)TargetDevice.ConvertToWebIF();
                // Requests the ORU per-unit property data.
                var result = gWebService.KmGetLatestORUUnitProperty(GetParam);

                if (result == null)
                    res = null;
                else
                    res.SetFromWebIF(result);
            }
            catch (Exception e)
            {
                // Logs under this method's name with the device.
                Common.LogController.WriteExceptionLogFile("KmGetLatestORUUnitProperty", e, gAdkLoginInfo, TargetDevice);
                gExCtrl.ConvertSoapToBRAVOLIX(e);
            }

            return res;
        }

        /// <summary>
        /// 最新ファンクション・カウンター情報取得処理
        /// </summary>
        /// <param name="TargetDevice">接続情報</param>
        /// <param name="DataType">取得するデータの種類</param>
        /// <returns></returns>
        /// <exception cref="Common.BRAVOLIX_AuthorityException()">
        /// 権限エラー例外
        /// </exception>
        /// <exception cref="System.NullReferenceException()">
        /// データ項目別チェックエラー
        /// </exception>
        /// <exception cref="Common.BRAVOLIX_DBAccessException()">
        /// DBからのデータ取得に失敗しました
        /// </exception>
        /// <exception cref="Common.BRAVOLIX_DeviceConversionException()">
        /// 「ProductCategory」「MachineClassification」の変換に失敗しました
        /// or
        /// 「機器接続情報ID」からの接続情報取得に失敗しました
        /// </exception>
        /// <exception cref="System.ArgumentException">
        /// データ変換に失敗しました
        /// </exception>
        public clsFunctionCounterData KmGetLatestFunctionCounterData(clsTargetDevice TargetDevice,
            enumFunctionCounterDataType DataType)
        {
            // A null device is rejected before the try, unlogged.
            if (TargetDevice == null)
            { throw new Common.BRAVOLIX_ParameterException(Properties.Resources.ParamException01); }

            // NOTSELECTED is rejected with the same message as a missing device.
            if (DataType == enumFunctionCounterDataType.NOTSELECTED)
            { throw new Common.BRAVOLIX_ParameterException(Properties.Resources.ParamException01); }

            // Stays null on a null reply, and also when a failure occurs and the conversion call
            // returns normally.
            clsFunctionCounterData clsFunctionResult = null;

            try
            {
                // The device is validated before conversion; the data type was already screened
                // above.
                TargetDevice.CheckInputItemForSet();

                var GetParam = (WebServiceIF.cTargetDevice)TargetDevice.ConvertToWebIF();
                // The client enum is cast to the service enum by numeric value alone. Each
                // enumFunctionCounterDataType value must therefore carry the same number as the
                // intended eFunctionDataType member; a value of 2 is sent as whatever
                // eFunctionDataType defines as 2.
                WebServiceIF.eFunctionDataType intDataType = (WebServiceIF.eFunctionDataType)DataType;

                WebServiceIF.cFunctionCounterData result = null;
                // A single service call that takes both the device and the data type.
                result = gWebService.KmGetLatestFunctionCounterData(GetParam, intDataType);

                if (result == null)
                    clsFunctionResult = null;
                else
                {
                    // The result object is created only for a non-null reply and then filled by
                    // SetFromWebIF.
                    clsFunctionResult = new clsFunctionCounterData();
                    clsFunctionResult.SetFromWebIF(result);
                }
            }
            catch (Exception e)
            {
                // Unlike the other getters, the log entry also records the requested DataType.
                Common.LogController.WriteExceptionLogFile("KmGetLatestFunctionCounterData", e, gAdkLoginInfo, TargetDevice, DataType);
                gExCtrl.ConvertSoapToBRAVOLIX(e);
            }

            return clsFunctionResult;
        }

        /// <summary>
        /// 最新トラブル解消予約状態取得(DCAのみ)
        /// </summary>
        /// <param name="TargetDevice">接続情報</param>
        /// <returns>トラブル解消予約状態</returns>
        /// <exception cref="Common.BRAVOLIX_AuthorityException()">
        /// 権限エラー例外
        /// </exception>
        /// <exception cref="System.NullReferenceException()">
        /// データ項目別チェックエラー
        /// </exception>
        /// <exception cref="Common.BRAVOLIX_DBAccessException()">
        /// DBからのデータ取得に失敗しました
        /// </exception>
        /// <exception cref="Common.BRAVOLIX_DeviceConversionException()">
        /// 「ProductCategory」「MachineClassification」の変換に失敗しました
        /// or
        /// 「機器接続情報ID」からの接続情報取得に失敗しました
        /// </exception>
        /// <exception cref="System.ArgumentException">
        /// データ変換に失敗しました
        /// </exception>
        public clsCounterInfo KmGetLatestTroubleReliefStatus(clsTargetDevice TargetDevice)
        {
            // Receives the batch result for the one device.
            clsCounterInfo[] res = null;

            try
            {
                // The device is wrapped in a one-element array and passed to the array overload of
                // this method.
                clsTargetDevice[] input = new clsTargetDevice[1];
                input[0] = TargetDevice;

                // Because this call sits inside the try, any exception from the array overload,
                // including rejected input, is logged here with the single device.
                res = this.KmGetLatestTroubleReliefStatus(input);
            }
            catch (Exception e)
            {
                // Logs under this method's name with the single device and the login information.
                Common.LogController.WriteExceptionLogFile("KmGetLatestTroubleReliefStatus", e, gAdkLoginInfo, TargetDevice);
                gExCtrl.ConvertSoapToBRAVOLIX(e);
            }

            // With a one-element input, slot 0 is the only entry and holds the status for this
            // device.
            return res[0];
        }
    }
}
