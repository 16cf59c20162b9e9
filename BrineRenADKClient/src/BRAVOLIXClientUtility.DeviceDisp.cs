/*
 * Device-management calls of BRAVOLIXClientUtility check the caller's arguments, turn client
 * classes into WebServiceIF structures, call the gWebService proxy and wrap its replies back into
 * client classes. Single-item overloads put their argument into a one-element array and delegate
 * to the array overload, which does the real checks. Lookups by device are split into server calls
 * of at most 40 ERPIDs or 20 device keys. List queries are bounded by StartIndex up to 999999 and
 * Num up to 1000. Argument checks throw BRAVOLIX_ParameterException before any try block, while
 * failures inside a try are logged with gAdkLoginInfo and the arguments, then passed to
 * gExCtrl.ConvertSoapToBRAVOLIX.
 */
using System;
using System.Collections.Generic;

using System.Web.Services;




namespace BrineRen.ADK.Client
{
    /// <summary>
    /// C&SRC ユーティリティクラス
    /// </summary>
    public partial class BRAVOLIXClientUtility
    {
        #region 機器情報管理
        /// <summary>
        /// 機器情報の取得
        /// </summary>
        /// <param name="TargetDevices">
        /// <para>取得する機器情報の機器管理IDとシリアル番号を格納したクラス</para>
        /// <para>最大要素数は1000</para>
        /// </param>
        /// <returns>機器情報クラス</returns>
        public clsDeviceInfo[] KmGetDeviceInfo(clsTargetDevice[] TargetDevices)
        {
            // 入力チェック
            if (TargetDevices == null)
            {
                // A null array is rejected here, outside the try, so this exception is neither
                // logged nor passed to the converter below.
                throw new Common.BRAVOLIX_ParameterException(Properties.Resources.ParamException01);
            }

            // Accepts 1 to 1000 entries, so an empty array and 1001 entries both fail with
            // ParamException02. The bound counts all entries before they are split into ERPID and
            // device-key groups.
            if (TargetDevices.Length < 1 || TargetDevices.Length > 1000)
            {
                throw new Common.BRAVOLIX_ParameterException(Properties.Resources.ParamException02);
            }

            // Stays null unless the whole try block completes, so if ConvertSoapToBRAVOLIX returns
            // rather than throws, callers receive null and no partial result.
            clsDeviceInfo[]  varRetValue = null;
            try
            {

                // 機器情報の公開項目に設定チェックおよび、指定方法ごとに振り分け
                List<string> listERPID = new List<string>();
                // Entries with a non-empty ERPID go into listERPID and the rest into
                // listTargetDevice, so an entry carrying both is looked up only by ERPID. Each
                // group keeps input order, but the result lists all ERPID matches before all
                // device-key matches.
                List<clsTargetDevice> listTargetDevice = new List<clsTargetDevice>();
                for (int i = 0; i < TargetDevices.Length; i++)
                {
                    // Validation runs on every entry before any server call, so one bad entry
                    // stops the whole lookup. A null entry fails here with a
                    // NullReferenceException that the catch below handles.
                    TargetDevices[i].CheckInputItemForSet();
                    if (!String.IsNullOrEmpty(TargetDevices[i].ERPID))
                    {
                        listERPID.Add(TargetDevices[i].ERPID);
                    }
                    else
                    {
                        listTargetDevice.Add(TargetDevices[i]);
                    }
                }

                // 機器情報の取得
                List<WebServiceIF.cDeviceInfoListEX260> list = new List<Client.WebServiceIF.cDeviceInfoListEX260>();
                // Reused for each batch; only the current batch's reply is checked before it is
                // stored in list.
                WebServiceIF.cDeviceInfoListEX260 varRes = null;

                // ERPIDで指定の際
                if (listERPID.Count > 0)
                {
                    // The batch count adds one after integer division: 85 ERPIDs give 85/40+1 = 3
                    // passes of 40, 40 and 5. For an exact multiple such as 80, the third pass
                    // gets varNum 0 and the break below ends the loop without an empty request.
                    int varCount = listERPID.Count / 40 + 1;
                    for (int i = 0; i < varCount; i++)
                    {
                        // 要素数を計算
                        int varNum = listERPID.Count - i * 40;
                        // Reached only on the extra pass when Count is an exact multiple of 40;
                        // without it a zero-length ERPID array would be sent.
                        if (varNum == 0)
                        {
                            break;
                        }
                        // Caps each pass at 40: with 85 entries, pass 0 computes 85 and pass 1
                        // computes 45, both cut to 40, while pass 2 keeps 5.
                        if (varNum > 40)
                        {
                            varNum = 40;
                        }
                        string[] arERPID = new string[varNum];
                        // Copies the slice starting at i*40, so pass 1 takes entries 40 to 79.
                        listERPID.CopyTo(i * 40, arERPID, 0, arERPID.Length);

                        // 検索条件クラスの作成
                        WebServiceIF.cConditions conditions
                            = ConditionHelper.CreateGetInfoConditions(arERPID, 10);

                        // 取得
                        varRes = gWebService.KmGetDeviceInfoEX2101(conditions);
                        // A missing reply or missing Data array counts as a database failure. It
                        // is thrown inside the try, so it is logged and converted like any server
                        // error, and results of earlier batches are dropped.
                        if (varRes == null || varRes.Data == null)
                        {
                            throw new BrineRen.ADK.Common.BRAVOLIX_DatabaseException(BrineRen.ADK.Client.Properties.Resources.DatabaseException02);
                        }
                        // Replies are kept per batch and flattened only after every batch has
                        // succeeded.
                        list.Add(varRes);
                    }
                }
                // 機器指定で指定の際
                if (listTargetDevice.Count > 0)
                {
                    // Device keys use the same scheme with batches of 20: 45 keys give 45/20+1 = 3
                    // passes of 20, 20 and 5, while 40 keys break on the third pass with varNum 0.
                    int varCount = listTargetDevice.Count / 20 + 1;
                    for (int i = 0; i < varCount; i++)
                    {
                        // 要素数を計算
                        int varNum = listTargetDevice.Count - i * 20;
                        if (varNum == 0)
                        {
                            break;
                        }
                        if (varNum > 20)
                        {
                            varNum = 20;
                        }
                        clsTargetDevice[] arTargetDevice = new clsTargetDevice[varNum];
                        // Copies keys i*20 through i*20+varNum-1 into this batch's request array.
                        listTargetDevice.CopyTo(i * 20, arTargetDevice, 0, arTargetDevice.Length);

                        // 検索条件クラスの作成
                        WebServiceIF.cConditions conditions
                            = ConditionHelper.CreateGetDeviceInfoConditions(arTargetDevice, 2, 1);

                        // 取得
                        varRes = gWebService.KmGetDeviceInfoEX2101(conditions);
                        // Same rule as the ERPID batches: a null reply or null Data aborts the
                        // whole call through the catch.
                        if (varRes == null || varRes.Data == null)
                        {
                            throw new BrineRen.ADK.Common.BRAVOLIX_DatabaseException(BrineRen.ADK.Client.Properties.Resources.DatabaseException02);
                        }
                        list.Add(varRes);
                    }
                }

                // 返却値組立
                List<clsDeviceInfo> listRetVal = new List<clsDeviceInfo>();
                clsDeviceInfo instance = null;
                for (int i = 0; i < list.Count; i++)
                {
                    // Flattens replies in batch order. The result length follows what the server
                    // put in Data, not the number of requested devices.
                    for (int j = 0; j < list[i].Data.Length; j++)
                    {
                        // Every entry is wrapped as clsDeviceInfoEX2101 regardless of its runtime
                        // type, unlike KmGetDeviceInfoList, which picks the wrapper per entry.
                        instance = new clsDeviceInfoEX2101();
                        ((clsDeviceInfoEX2101)instance).SetFromWebIF(list[i].Data[j]);
                        listRetVal.Add(instance);
                    }
                }
                // ToArray always yields an array here, empty when no batch returned entries.
                varRetValue = listRetVal.ToArray();
            }
            catch (Exception wex)
            {
                // Logs the method name, login info and the original array, then hands the
                // exception to the converter; whether the caller sees an exception depends on
                // ConvertSoapToBRAVOLIX.
                Common.LogController.WriteExceptionLogFile("KmGetDeviceInfo", wex, gAdkLoginInfo, TargetDevices);
                this.gExCtrl.ConvertSoapToBRAVOLIX(wex);
            }

            // An empty array means the server matched nothing; null only follows a failure the
            // converter did not rethrow.
            return varRetValue;

        }



        /// <summary>
        /// 機器情報の削除
        /// </summary>
        /// <param name="TargetDevice">削除する機器管理IDとシリアル番号を格納したクラス</param>
        /// <param name="FlgDeleteAll">
        /// <para>運用管理情報同時削除フラグ</para>
        /// <para>「trueを指定した場合、機器を削除すると同時に、その機器に紐づく運用管理情報も削除します」</para>
        /// <para>「falseを指定した場合、機器にひもづく運用管理情報がない場合にしか機器を削除できません」</para>
        /// </param>
        public void KmDeleteDeviceInfo(clsTargetDevice TargetDevice, bool FlgDeleteAll)
        {
            // Wraps the argument in a one-element array so the array overload does the checks,
            // conversion and server call. A null TargetDevice passes the null-array check and
            // fails later in CheckInputItemForSet.
            try
            {
                clsTargetDevice[] arTargetDevice = new clsTargetDevice[1];
                arTargetDevice[0] = TargetDevice;
                this.KmDeleteDeviceInfo(arTargetDevice, FlgDeleteAll);
            }
            catch (Exception wex)
            {
                // Parameter exceptions from the array overload are thrown outside its try, so they
                // are first logged here. Other failures are already logged inside the array
                // overload and are logged again here if the converter rethrows them.
                Common.LogController.WriteExceptionLogFile("KmDeleteDeviceInfo", wex, gAdkLoginInfo, TargetDevice, FlgDeleteAll);
                this.gExCtrl.ConvertSoapToBRAVOLIX(wex);
            }
        }


        /// <summary>
        /// 機器情報の削除
        /// </summary>
        /// <param name="TargetDevices">
        /// <para>削除する機器管理IDとシリアル番号を格納したクラス</para>
        /// <para>最大要素数は1000</para>
        /// </param>
        /// <param name="FlgDeleteAll">
        /// <para>運用管理情報同時削除フラグ</para>
        /// <para>「trueを指定した場合、機器を削除すると同時に、その機器に紐づく運用管理情報も削除します」</para>
        /// <para>「falseを指定した場合、機器にひもづく運用管理情報がない場合にしか機器を削除できません」</para>
        /// </param>
        public void KmDeleteDeviceInfo(clsTargetDevice[] TargetDevices, bool FlgDeleteAll)
        {
            // 入力チェック
            if (TargetDevices == null)
            {
                // Thrown before the try, so a null array reaches the caller without a log entry.
                throw new Common.BRAVOLIX_ParameterException(Properties.Resources.ParamException01);
            }

            // Up to 1000 devices go out in a single request; unlike the lookups, deletion is not
            // split into batches.
            if (TargetDevices.Length < 1 || TargetDevices.Length > 1000)
            {
                throw new Common.BRAVOLIX_ParameterException(Properties.Resources.ParamException02);
            }

            try
            {


                //機器情報の公開項目に設定チェック
                for (int i = 0; i < TargetDevices.Length; i++)
                {
                    // All entries are checked before any is converted or sent, so a single invalid
                    // device cancels the whole deletion and nothing is removed by this call.
                    TargetDevices[i].CheckInputItemForSet();
                }

                // Webサービス用構造体に変換
                WebServiceIF.cTargetDevice[] arCTargetDevice = new WebServiceIF.cTargetDevice[TargetDevices.Length];
                for (int i = 0; i < TargetDevices.Length; i++)
                {
                    // ConvertToWebIF's result is cast to cTargetDevice; both arrays share indexes,
                    // so the request keeps the caller's order.
                    arCTargetDevice[i] = (WebServiceIF.cTargetDevice)TargetDevices[i].ConvertToWebIF();
                }


                // 機器情報の削除
                gWebService.KmDeleteDeviceInfo(arCTargetDevice, FlgDeleteAll);
            }
            catch (Exception wex)
            {
                Common.LogController.WriteExceptionLogFile("KmDeleteDeviceInfo", wex, gAdkLoginInfo, TargetDevices, FlgDeleteAll);
                this.gExCtrl.ConvertSoapToBRAVOLIX(wex);
            }

        }


        /// <summary>
        /// 機器情報の削除
        /// </summary>
        /// <param name="TargetDevice">削除する機器管理IDとシリアル番号を格納したクラス</param>
        /// <param name="TargetType">機器削除での削除対象データを指定</param>
        /// <param name="FlgDeleteAll">
        /// <para>運用管理情報同時削除フラグ</para>
        /// <para>「trueを指定した場合、機器を削除すると同時に、その機器に紐づく運用管理情報も削除します」</para>
        /// <para>「falseを指定した場合、機器にひもづく運用管理情報がない場合にしか機器を削除できません」</para>
        /// </param>
        public void KmDeleteDeviceInfoEX271(clsTargetDevice TargetDevice, enumDeleteDeviceTargetType TargetType, bool FlgDeleteAll)
        {
            // Same single-item pattern as KmDeleteDeviceInfo, adding TargetType, which the array
            // overload forwards unchanged.
            try
            {
                clsTargetDevice[] arTargetDevice = new clsTargetDevice[1];
                arTargetDevice[0] = TargetDevice;
                this.KmDeleteDeviceInfoEX271(arTargetDevice, TargetType, FlgDeleteAll);
            }
            catch (Exception wex)
            {
                // The log entry records the device and FlgDeleteAll but not TargetType.
                Common.LogController.WriteExceptionLogFile("KmDeleteDeviceInfoEX271", wex, gAdkLoginInfo, TargetDevice, FlgDeleteAll);
                this.gExCtrl.ConvertSoapToBRAVOLIX(wex);
            }
        }


        /// <summary>
        /// 機器情報の削除
        /// </summary>
        /// <param name="TargetDevices">
        /// <para>削除する機器管理IDとシリアル番号を格納したクラス</para>
        /// <para>最大要素数は1000</para>
        /// </param>
        /// <param name="TargetType">機器削除での削除対象データを指定</param>
        /// <param name="FlgDeleteAll">
        /// <para>運用管理情報同時削除フラグ</para>
        /// <para>「trueを指定した場合、機器を削除すると同時に、その機器に紐づく運用管理情報も削除します」</para>
        /// <para>「falseを指定した場合、機器にひもづく運用管理情報がない場合にしか機器を削除できません」</para>
        /// </param>
        public void KmDeleteDeviceInfoEX271(clsTargetDevice[] TargetDevices, enumDeleteDeviceTargetType TargetType, bool FlgDeleteAll)
        {
            // 入力チェック
            if (TargetDevices == null)
            {
                throw new Common.BRAVOLIX_ParameterException(Properties.Resources.ParamException01);
            }

            // Same 1 to 1000 bound as KmDeleteDeviceInfo, and the request is again sent in one
            // call.
            if (TargetDevices.Length < 1 || TargetDevices.Length > 1000)
            {
                throw new Common.BRAVOLIX_ParameterException(Properties.Resources.ParamException02);
            }

            try
            {
                // 機器情報の公開項目に設定チェック
                for (int i = 0; i < TargetDevices.Length; i++)
                {
                    // Every entry is validated before conversion and the server call, so nothing
                    // is sent if any entry fails.
                    TargetDevices[i].CheckInputItemForSet();
                }

                // Webサービス用構造体に変換
                WebServiceIF.cTargetDevice[] arCTargetDevice = new WebServiceIF.cTargetDevice[TargetDevices.Length];
                for (int i = 0; i < TargetDevices.Length; i++)
                {
                    // One cTargetDevice is produced per input index. The TargetType cast below
                    // maps enumDeleteDeviceTargetType to eDeleteDeviceTargetType by underlying
                    // numeric value, so both enums must keep matching values.
                    arCTargetDevice[i] = (WebServiceIF.cTargetDevice)TargetDevices[i].ConvertToWebIF();
                }


                // 機器情報の削除
                gWebService.KmDeleteDeviceInfoEX271(
                    arCTargetDevice,
                    (WebServiceIF.eDeleteDeviceTargetType)TargetType,
                    FlgDeleteAll);
            }
            catch (Exception wex)
            {
                // TargetType is left out of the logged arguments.
                Common.LogController.WriteExceptionLogFile("KmDeleteDeviceInfoEX271", wex, gAdkLoginInfo, TargetDevices, FlgDeleteAll);
                this.gExCtrl.ConvertSoapToBRAVOLIX(wex);
            }

        }


        /// <summary>
        /// 機器情報一覧の取得
        /// </summary>
        /// <returns>機器情報一覧クラス</returns>
        public clsDeviceInfoList KmGetDeviceInfoList()
        {
            clsDeviceInfoList varRetValue = null;
            try
            {
                // Defaults to no search or sort conditions, starting at index 0 and taking up to
                // 1000 entries, the largest Num the overload accepts.
                varRetValue = this.KmGetDeviceInfoList(null, 0, 1000, null);
            }
            catch (Exception wex)
            {
                // Logs a single null argument because this overload takes none.
                Common.LogController.WriteExceptionLogFile("KmGetDeviceInfoList", wex, gAdkLoginInfo, (object)null);
                this.gExCtrl.ConvertSoapToBRAVOLIX(wex);
            }
            return varRetValue;
        }

        /// <summary>
        /// 機器情報一覧の取得
        /// </summary>
        /// <param name="Search">機器情報を抽出する条件</param>
        /// <param name="StartIndex">機器情報の一覧の何番目から返すかを指定</param>
        /// <param name="Num">何件の機器情報を返すかを指定</param>
        /// <param name="Sort">機器情報を並び替えする条件</param>
        /// <returns>機器情報クラス</returns>
        public clsDeviceInfoList KmGetDeviceInfoList(clsDeviceSearch[] Search, uint StartIndex, uint Num, clsDeviceSort[] Sort)
        {
            // StartIndex is limited to 0..999999 and Num to 0..1000. The uint type rules out
            // negatives, and Num 0 is not rejected. This check sits before the try, so a failure
            // is not logged.
            if (StartIndex > 999999 || Num > 1000)
            {
                throw new Common.BRAVOLIX_ParameterException(Properties.Resources.ParamException04);
            }

            // Starts as an empty list object and is replaced by null when the server reports no
            // hits, so callers see null rather than an empty list for zero matches.
            clsDeviceInfoList clsDeviceInfoList = new clsDeviceInfoList();
            try
            {
                WebServiceIF.cDeviceInfoListEX260 cDeviceInfoList = null;
                WebServiceIF.cDeviceInfoEX260 cDeviceInfo;

                WebServiceIF.cConditions cConditions
                    = ConditionHelper.CreateGetInfoListConditions(
                        Search, StartIndex, Num, Sort);

                // The list query reuses the KmGetDeviceInfoEX2101 server call, with conditions
                // built from Search, StartIndex, Num and Sort.
                cDeviceInfoList = gWebService.KmGetDeviceInfoEX2101(cConditions);
                if (cDeviceInfoList == null)
                {
                    // A null reply returns null directly from inside the try, without logging.
                    return null;
                }

                // Only NumHit decides between a filled list and null. NumGet then sizes Data and
                // bounds the reads, so the reply's Data array needs at least NumGet entries.
                if (cDeviceInfoList.NumHit > 0)
                {
                    clsDeviceInfoList.NumHit = cDeviceInfoList.NumHit;
                    clsDeviceInfoList.NumGet = cDeviceInfoList.NumGet;
                    clsDeviceInfoList.Data = new clsDeviceInfo[cDeviceInfoList.NumGet];

                    for (int i = 0; i < cDeviceInfoList.NumGet; i++)
                    {
                        cDeviceInfo = cDeviceInfoList.Data[i];

                        // The wrapper is chosen by the runtime type of each reply entry, tested in
                        // the order EX2101, EX2100R1, EX2100. The first matching test wins, and an
                        // entry matching none is wrapped as clsDeviceInfoEX29.
                        if (cDeviceInfo is WebServiceIF.cDeviceInfoEX2101)
                        {
                            clsDeviceInfoList.Data[i] = new clsDeviceInfoEX2101();
                            ((clsDeviceInfoEX2101)clsDeviceInfoList.Data[i]).SetFromWebIF(cDeviceInfo);
                        }
                        else if (cDeviceInfo is WebServiceIF.cDeviceInfoEX2100R1)
                        {
                            clsDeviceInfoList.Data[i] = new clsDeviceInfoEX2100R1();
                            ((clsDeviceInfoEX2100R1)clsDeviceInfoList.Data[i]).SetFromWebIF(cDeviceInfo);
                        }
                        else if (cDeviceInfo is WebServiceIF.cDeviceInfoEX2100)
                        {
                            clsDeviceInfoList.Data[i] = new clsDeviceInfoEX2100();
                            ((clsDeviceInfoEX2100)clsDeviceInfoList.Data[i]).SetFromWebIF(cDeviceInfo);
                        }
                        else
                        {
                            // Fallback for every other reply type. A null entry also lands here,
                            // because every is test above is false for null.
                            clsDeviceInfoList.Data[i] = new clsDeviceInfoEX29();
                            ((clsDeviceInfoEX29)clsDeviceInfoList.Data[i]).SetFromWebIF(cDeviceInfo);
                        }
                    }
                }
                else
                {
                    clsDeviceInfoList = null;
                }
            }
            catch (Exception wex)
            {
                // If the converter returns, the list object created above is returned as it
                // stands, possibly filled only up to the failing entry.
                Common.LogController.WriteExceptionLogFile("KmGetDeviceInfoList", wex, gAdkLoginInfo, Search, StartIndex, Num, Sort);
                this.gExCtrl.ConvertSoapToBRAVOLIX(wex);
            }
            return clsDeviceInfoList;
        }



        /// <summary>
        /// デバイスコネクト機器情報エラー情報一覧取得
        /// </summary>
        /// <returns>デバイスコネクト機器情報一覧クラス</returns>
        public clsDCADeviceTempInfo[] KmGetDCATempDeviceInfo()
        {
            clsDCADeviceTempInfo[] varRetValue = null;
            try
            {
                // Defaults mirror KmGetDeviceInfoList: no search or sort, index 0, at most 1000
                // entries.
                varRetValue = this.KmGetDCATempDeviceInfo(null, 0, 1000, null);
            }
            catch (Exception wex)
            {
                Common.LogController.WriteExceptionLogFile("KmGetDCATempDeviceInfo", wex, gAdkLoginInfo, (object)null);
                this.gExCtrl.ConvertSoapToBRAVOLIX(wex);
            }

            return varRetValue;
        }


        /// <summary>
        /// デバイスコネクト機器情報マスタ取得
        /// </summary>
        /// <param name="Search">デバイスコネクト機器情報を抽出する条件</param>
        /// <param name="StartIndex">デバイスコネクト機器情報の一覧の何番目から返すかを指定</param>
        /// <param name="Num">何件のデバイスコネクト機器情報を返すかを指定</param>
        /// <param name="Sort">デバイスコネクト機器情報を並び替えする条件</param>
        /// <returns>デバイスコネクト機器情報クラス</returns>
        public clsDCADeviceTempInfo[] KmGetDCATempDeviceInfo(clsDCASearch[] Search, uint StartIndex, uint Num, clsDCASort[] Sort)
        {
            // Same StartIndex and Num bounds as the other list queries, checked before the try.
            if (StartIndex > 999999 || Num > 1000)
            {
                throw new Common.BRAVOLIX_ParameterException(Properties.Resources.ParamException04);
            }

            clsDCADeviceTempInfo[] varRetValue = null;

            try
            {

                WebServiceIF.cDCADeviceTempInfo[] arDCADeviceTempInfo = null;
                WebServiceIF.cConditions cConditions
                    = ConditionHelper.CreateGetInfoListConditions(
                        Search, StartIndex, Num, Sort);
                // The DCA reply is a plain array with no hit counts, so the result length follows
                // the server's array.
                arDCADeviceTempInfo = this.gWebService.KmGetDCATempDeviceInfo(cConditions);

                // Both a null reply and an empty array yield null, so this method never returns an
                // empty array; the null case returns from inside the try.
                if (arDCADeviceTempInfo == null)
                {
                    return null;
                }

                if (arDCADeviceTempInfo.Length > 0)
                {
                    varRetValue = new clsDCADeviceTempInfo[arDCADeviceTempInfo.Length];

                    // 機器情報の格納
                    for (int i = 0; i < arDCADeviceTempInfo.Length; i++)
                    {
                        varRetValue[i] = new clsDCADeviceTempInfo();
                        // Each entry gets its own clsDCADeviceTempInfo filled from the reply entry
                        // at the same index.
                        varRetValue[i].SetFromWebIF(arDCADeviceTempInfo[i]);
                    }
                }
                else
                {
                    varRetValue = null;
                }
            }
            catch (Exception wex)
            {
                // If the converter returns, entries filled before a failure stay in varRetValue
                // and the rest remain null.
                Common.LogController.WriteExceptionLogFile("KmGetDCATempDeviceInfo", wex, gAdkLoginInfo, Search, StartIndex, Num, Sort);
                this.gExCtrl.ConvertSoapToBRAVOLIX(wex);
            }

            return varRetValue;

        }



        /// <summary>
        /// デバイスコネクト機器を運用情報から削除
        /// </summary>
        /// <param name="DCAID">DCA機器の管理番号を指定</param>
        /// <param name="DeviceID">MDCがDCAに払い出した機器の管理番号を指定</param>
        public void KmDeleteDCATempDeviceInfo(string DCAID, string DeviceID)
        {
            // Both identifiers must be non-empty; an empty string is rejected the same way as
            // null, with ParamException01 and before the try.
            if (String.IsNullOrEmpty(DCAID)
                || String.IsNullOrEmpty(DeviceID))
            {
                throw new Common.BRAVOLIX_ParameterException(Properties.Resources.ParamException01);
            }


            try
            {
                // The two identifiers go to the server unchanged, and no result is read back.
                gWebService.KmDeleteDCATempDeviceInfo(DCAID, DeviceID);
            }
            catch (Exception wex)
            {
                Common.LogController.WriteExceptionLogFile("KmDeleteDCATempDeviceInfo", wex, gAdkLoginInfo, DCAID, DeviceID);
                gExCtrl.ConvertSoapToBRAVOLIX(wex);
            }
        }
        #endregion


        /// <summary>
        /// 機器の表示情報取得
        /// </summary>
        /// <param name="TargetDevice">取得する機器情報の機器管理IDとシリアル番号を格納したクラス</param>
        /// <param name="TargetFields">
        /// <para>取得する機器表示情報の項目を指定</para>
        /// </param>
        /// <returns>機器情報表示クラス</returns>
        public clsDeviceDispInfo KmGetDeviceDispInfo(clsTargetDevice TargetDevice, enumDeviceDispField[] TargetFields)
        {

            // Holds the array overload's result; it stays null if that call fails and the
            // converter does not rethrow.
            clsDeviceDispInfo[] arDDI = null;
            try
            {
                // 引数を配列化
                clsTargetDevice[] arTargetDevice = new clsTargetDevice[1];
                // A null TargetDevice still makes a one-element array, so it gets past the array
                // overload's null check and fails in CheckInputItemForSet instead.
                arTargetDevice[0] = TargetDevice;


                // TargetFields is passed on unchanged; its 1 to 1000 length check happens in the
                // array overload.
                arDDI = this.KmGetDeviceDispInfo(arTargetDevice, TargetFields);
            }
            catch (Exception wex)
            {
                Common.LogController.WriteExceptionLogFile("KmGetDeviceDispInfo", wex, gAdkLoginInfo, TargetDevice, TargetFields);
                this.gExCtrl.ConvertSoapToBRAVOLIX(wex);
            }

            // This check sits after the catch, so it also covers the failure path. Only the first
            // entry is returned, even if the server matched more than one device for the key.
            if (arDDI == null || arDDI.Length == 0)
            {
                return null;
            }
            return arDDI[0];

        }


        /// <summary>
        /// 機器の表示情報取得
        /// </summary>
        /// <param name="TargetDevices">取得する機器情報の機器管理IDとシリアル番号の配列を格納したクラス</param>
        /// <param name="TargetFields">
        ///  <para>取得する機器表示情報の項目を指定</para>
        /// </param>
        /// <returns>機器情報表示クラス</returns>
        public clsDeviceDispInfo[] KmGetDeviceDispInfo(clsTargetDevice[] TargetDevices, enumDeviceDispField[] TargetFields)
        {
            // 入力チェック
            if (TargetDevices == null)
            {
                throw new Common.BRAVOLIX_ParameterException(Properties.Resources.ParamException01);
            }

            // The device count must be 1 to 1000, counted before the split into ERPID and
            // device-key groups.
            if (TargetDevices.Length < 1 || TargetDevices.Length > 1000)
            {
                throw new Common.BRAVOLIX_ParameterException(Properties.Resources.ParamException02);
            }

            // TargetFields must also hold 1 to 1000 entries and is reported with the same
            // ParamException02 as the device count.
            if (TargetFields.Length < 1 || TargetFields.Length > 1000)
            {
                throw new Common.BRAVOLIX_ParameterException(Properties.Resources.ParamException02);
            }

            clsDeviceDispInfo[] varRetValue = null;
            try
            {
                // 機器情報の公開項目に設定チェックおよび、指定方法ごとに振り分け
                List<string> listERPID = new List<string>();
                // Same split as KmGetDeviceInfo: entries with a non-empty ERPID are searched by
                // ERPID and the rest by device key, and ERPID results come first in the output.
                List<clsTargetDevice> listTargetDevice = new List<clsTargetDevice>();
                for (int i = 0; i < TargetDevices.Length; i++)
                {
                    // Every entry is validated before the first server request, so one invalid
                    // entry cancels all batches.
                    TargetDevices[i].CheckInputItemForSet();
                    if (!String.IsNullOrEmpty(TargetDevices[i].ERPID))
                    {
                        listERPID.Add(TargetDevices[i].ERPID);
                    }
                    else
                    {
                        listTargetDevice.Add(TargetDevices[i]);
                    }
                }

                // 列挙型の変換
                WebServiceIF.eDeviceDispField[] arTargetFields = new WebServiceIF.eDeviceDispField[TargetFields.Length];
                for (int i = 0; i < TargetFields.Length; i++)
                {
                    // Fields are cast into the web enum by underlying numeric value, so
                    // enumDeviceDispField and eDeviceDispField must keep the same numbering. The
                    // converted array is sent unchanged with every batch.
                    arTargetFields[i] = (WebServiceIF.eDeviceDispField)TargetFields[i];
                }

                // 機器情報の取得
                List<WebServiceIF.cDeviceDispInfoListEX2101> list = new List<Client.WebServiceIF.cDeviceDispInfoListEX2101>();
                WebServiceIF.cDeviceDispInfoListEX2101 varRes = null;

                // ERPIDで指定の際
                if (listERPID.Count > 0)
                {
                    // ERPIDs go 40 per request, with the same rounding as KmGetDeviceInfo. 100
                    // ERPIDs give 3 passes of 40, 40 and 20; 120 give a fourth pass that breaks at
                    // varNum 0.
                    int varCount = listERPID.Count / 40 + 1;
                    for (int i = 0; i < varCount; i++)
                    {
                        // 要素数を計算
                        int varNum = listERPID.Count - i * 40;
                        if (varNum == 0)
                        {
                            break;
                        }
                        if (varNum > 40)
                        {
                            varNum = 40;
                        }
                        string[] arERPID = new string[varNum];
                        // Copies the slice of listERPID starting at index i*40.
                        listERPID.CopyTo(i * 40, arERPID, 0, arERPID.Length);

                        // 検索条件クラスの作成
                        WebServiceIF.cConditions conditions
                            = ConditionHelper.CreateGetInfoConditions(arERPID, 10);

                        // 取得
                        varRes = gWebService.KmGetDeviceDispInfoEX2101(conditions, arTargetFields);
                        // A null reply or null Data throws inside the try, so it is logged and
                        // converted and earlier batches are discarded.
                        if (varRes == null || varRes.Data == null)
                        {
                            throw new BrineRen.ADK.Common.BRAVOLIX_DatabaseException(BrineRen.ADK.Client.Properties.Resources.DatabaseException02);
                        }
                        list.Add(varRes);
                    }
                }
                // 機器指定で指定の際
                if (listTargetDevice.Count > 0)
                {
                    // Device keys go 20 per request: 21 keys give 21/20+1 = 2 passes of 20 and 1.
                    int varCount = listTargetDevice.Count / 20 + 1;
                    for (int i = 0; i < varCount; i++)
                    {
                        // 要素数を計算
                        int varNum = listTargetDevice.Count - i * 20;
                        if (varNum == 0)
                        {
                            break;
                        }
                        if (varNum > 20)
                        {
                            varNum = 20;
                        }
                        clsTargetDevice[] arTargetDevice = new clsTargetDevice[varNum];
                        listTargetDevice.CopyTo(i * 20, arTargetDevice, 0, arTargetDevice.Length);

                        // 検索条件クラスの作成
                        WebServiceIF.cConditions conditions
                            = ConditionHelper.CreateGetDeviceInfoConditions(arTargetDevice, 2, 1);

                        // 取得
                        varRes = gWebService.KmGetDeviceDispInfoEX2101(conditions, arTargetFields);
                        // Same failure rule as the ERPID batches.
                        if (varRes == null || varRes.Data == null)
                        {
                            throw new BrineRen.ADK.Common.BRAVOLIX_DatabaseException(BrineRen.ADK.Client.Properties.Resources.DatabaseException02);
                        }
                        list.Add(varRes);
                    }
                }

                // 返却値組立
                List<clsDeviceDispInfo> listRetVal = new List<clsDeviceDispInfo>();
                clsDeviceDispInfo instance = null;
                for (int i = 0; i < list.Count; i++)
                {
                    for (int j = 0; j < list[i].Data.Length; j++)
                    {
                        // Every entry is wrapped as clsDeviceDispInfoEX2101, matching the EX2101
                        // reply type.
                        instance = new clsDeviceDispInfoEX2101();
                        ((clsDeviceDispInfoEX2101)instance).SetFromWebIF(list[i].Data[j]);
                        listRetVal.Add(instance);
                    }
                }
                // Empty when the server matched nothing; null is returned only after a failure the
                // converter did not rethrow.
                varRetValue = listRetVal.ToArray();
            }
            catch (Exception wex)
            {
                Common.LogController.WriteExceptionLogFile("KmGetDeviceDispInfo", wex, gAdkLoginInfo, TargetDevices, TargetFields);
                this.gExCtrl.ConvertSoapToBRAVOLIX(wex);
            }

            return varRetValue;
        }


        /// <summary>
        /// 機器の表示情報一覧の取得
        /// </summary>
        /// <param name="TargetFields">
        ///  <para>取得する機器表示情報の項目を指定</para>
        /// </param>
        /// <returns>機器情報表示一覧クラス</returns>
        public clsDeviceDispInfoList KmGetDeviceDispInfoList(enumDeviceDispField[] TargetFields)
        {
            clsDeviceDispInfoList varRetValue = null;
            try
            {
                // Defaults to no search or sort, index 0 and up to 1000 entries, and forwards
                // TargetFields, which the called overload accepts as null.
                varRetValue = this.KmGetDeviceDispInfoList(null, 0, 1000, null, TargetFields);
            }
            catch (Exception wex)
            {
                Common.LogController.WriteExceptionLogFile("KmGetDeviceDispInfoList", wex, gAdkLoginInfo, TargetFields);
                this.gExCtrl.ConvertSoapToBRAVOLIX(wex);
            }

            return varRetValue;
        }


        /// <summary>
        /// 機器の表示情報一覧の取得
        /// </summary> 
        /// <param name="Search">機器情報を抽出する条件</param>
        /// <param name="StartIndex">機器情報の一覧の何番目から返すかを指定</param>
        /// <param name="Num">何件の機器情報を返すかを指定</param>
        /// <param name="Sort">機器情報を並び替えする条件</param>
        /// <param name="TargetFields">
        ///  <para>取得する機器表示情報の項目を指定</para>
        /// </param>
        /// <returns>機器情報表示一覧クラス</returns>
        public clsDeviceDispInfoList KmGetDeviceDispInfoList(clsDeviceDispSearch[] Search, uint StartIndex, uint Num, clsDeviceDispSort[] Sort, enumDeviceDispField[] TargetFields)
        {
            if (StartIndex > 999999 || Num > 1000)
            {
                throw new Common.BRAVOLIX_ParameterException(Properties.Resources.ParamException04);
            }

            // Becomes null when NumHit is 0, and a null reply also returns null.
            clsDeviceDispInfoList clsDeviceDispInfoList = new clsDeviceDispInfoList();
            try
            {
                WebServiceIF.cDeviceDispInfoListEX2103 cDeviceDispInfoList = null;
                WebServiceIF.cDeviceDispInfoEX2103 cDeviceDispInfo;


                // 列挙型の変換
                WebServiceIF.eDeviceDispField[] arTargetFields = null;
                // A null TargetFields stays null and is passed to the server as is; an empty array
                // becomes an empty web array.
                if (TargetFields != null)
                {
                    arTargetFields = new WebServiceIF.eDeviceDispField[TargetFields.Length];
                    for (int i = 0; i < TargetFields.Length; i++)
                    {
                        arTargetFields[i] = (WebServiceIF.eDeviceDispField)TargetFields[i];
                    }
                }

                // 検索条件
                WebServiceIF.cConditions cConditions
                    = ConditionHelper.CreateGetInfoListConditions(
                        Search, StartIndex, Num, Sort);

                // This is the EX2103 server call, and its reply entries are wrapped as
                // clsDeviceDispInfoEX2103.
                cDeviceDispInfoList = gWebService.KmGetDeviceDispInfoEX2103(cConditions, arTargetFields);
                if (cDeviceDispInfoList == null)
                {
                    return null;
                }

                // As in KmGetDeviceInfoList, NumHit selects between a filled list and null, and
                // NumGet sizes Data and bounds the reads from the reply.
                if (cDeviceDispInfoList.NumHit > 0)
                {
                    clsDeviceDispInfoList.NumHit = cDeviceDispInfoList.NumHit;
                    clsDeviceDispInfoList.NumGet = cDeviceDispInfoList.NumGet;
                    clsDeviceDispInfoList.Data = new clsDeviceDispInfoEX2103[cDeviceDispInfoList.NumGet];

                    for (int i = 0; i < cDeviceDispInfoList.NumGet; i++)
                    {
                        cDeviceDispInfo = cDeviceDispInfoList.Data[i];
                        clsDeviceDispInfoList.Data[i] = new clsDeviceDispInfoEX2103();
                        ((clsDeviceDispInfoEX2103)clsDeviceDispInfoList.Data[i]).SetFromWebIF(cDeviceDispInfo);
                    }
                }
                else
                {
                    clsDeviceDispInfoList = null;
                }
            }
            catch (Exception wex)
            {
                // TargetFields is not among the logged arguments.
                Common.LogController.WriteExceptionLogFile("KmGetDeviceDispInfoList", wex, gAdkLoginInfo, Search, StartIndex, Num, Sort);
                this.gExCtrl.ConvertSoapToBRAVOLIX(wex);
            }

            return clsDeviceDispInfoList;
        }

        /// <summary>
        /// 機器の表示情報一覧の取得(フルテキスト含む)
        /// </summary>
        /// <param name="Search">機器情報を抽出する条件</param>
        /// <param name="MetaSearch">フルテキスト機能での検索キーワード</param>
        /// <param name="StartIndex">機器情報の一覧の何番目から返すかを指定</param>
        /// <param name="Num">何件の機器情報を返すかを指定</param>
        /// <param name="Sort">機器情報を並び替えする条件</param>
        /// <param name="TargetFields">
        ///  <para>取得する機器表示情報の項目を指定</para>
        /// </param>
        /// <param name="MetaTargetFields">
        ///  <para>フルテキスト機能で検索する項目を指定</para>
        /// </param>
        /// <returns>機器情報表示一覧クラス</returns>
        public clsDeviceDispInfoList KmGetDeviceDispInfoList(string MetaSearch, enumMetaSerachDeviceField[] MetaTargetFields, clsDeviceDispSearch[] Search, uint StartIndex, uint Num, clsDeviceDispSort[] Sort, enumDeviceDispField[] TargetFields)
        {
            // Same StartIndex and Num bounds as the other list queries.
            if (StartIndex > 999999 || Num > 1000)
            {
                throw new Common.BRAVOLIX_ParameterException(Properties.Resources.ParamException04);
            }
            // Full-text search needs a non-empty keyword; null or empty fails with
            // ParamException04, the same resource as the range check.
            if (String.IsNullOrEmpty(MetaSearch))
            {
                throw new Common.BRAVOLIX_ParameterException(Properties.Resources.ParamException04);
            }

            clsDeviceDispInfoList clsDeviceDispInfoList = new clsDeviceDispInfoList();
            try
            {
                WebServiceIF.cDeviceDispInfoListEX2103 cDeviceDispInfoList = null;
                WebServiceIF.cDeviceDispInfoEX2103 cDeviceDispInfo;


                // 列挙型の変換
                WebServiceIF.eDeviceDispField[] arTargetFields = null;
                // Field conversion follows the overload without full-text search, leaving null as
                // null.
                if (TargetFields != null)
                {
                    arTargetFields = new WebServiceIF.eDeviceDispField[TargetFields.Length];
                    for (int i = 0; i < TargetFields.Length; i++)
                    {
                        arTargetFields[i] = (WebServiceIF.eDeviceDispField)TargetFields[i];
                    }
                }



                // 検索条件
                WebServiceIF.cConditions cConditions
                    = ConditionHelper.CreateGetInfoListMetaSearchConditions(
                        MetaSearch, MetaTargetFields, Search, StartIndex, Num, Sort);

                // Conditions come from CreateGetInfoListMetaSearchConditions, which takes
                // MetaSearch and MetaTargetFields along with the usual list parameters. The server
                // call and wrapping then match the overload without full-text search.
                cDeviceDispInfoList = gWebService.KmGetDeviceDispInfoEX2103(cConditions, arTargetFields);
                if (cDeviceDispInfoList == null)
                {
                    return null;
                }

                // Zero hits yield null; otherwise NumGet entries are wrapped as
                // clsDeviceDispInfoEX2103.
                if (cDeviceDispInfoList.NumHit > 0)
                {
                    clsDeviceDispInfoList.NumHit = cDeviceDispInfoList.NumHit;
                    clsDeviceDispInfoList.NumGet = cDeviceDispInfoList.NumGet;
                    clsDeviceDispInfoList.Data = new clsDeviceDispInfoEX2103[cDeviceDispInfoList.NumGet];

                    for (int i = 0; i < cDeviceDispInfoList.NumGet; i++)
                    {
                        cDeviceDispInfo = cDeviceDispInfoList.Data[i];
                        clsDeviceDispInfoList.Data[i] = new clsDeviceDispInfoEX2103();
                        ((clsDeviceDispInfoEX2103)clsDeviceDispInfoList.Data[i]).SetFromWebIF(cDeviceDispInfo);
                    }
                }
                else
                {
                    clsDeviceDispInfoList = null;
                }
            }
            catch (Exception wex)
            {
                // MetaSearch is logged, but MetaTargetFields and TargetFields are not.
                Common.LogController.WriteExceptionLogFile("KmGetDeviceDispInfoList", wex, gAdkLoginInfo, MetaSearch, Search, StartIndex, Num, Sort);
                this.gExCtrl.ConvertSoapToBRAVOLIX(wex);
            }

            return clsDeviceDispInfoList;
        }



        /// <summary>
        /// デバイスコネクト運用管理情報の新規登録
        /// </summary>
        /// <param name="DCAInfo">登録されるデバイスコネクト運用管理情報</param>
        /// <returns>登録時にC&SRC側で生成されたデバイスコネクト管理ID</returns>
        public string KmCreateDCAInfo(clsDCAInfo DCAInfo)
        {
            // Given one slot so that arDCAID[0] below reads null instead of failing when the array
            // overload's failure is converted here without a rethrow.
            string[] arDCAID = new string[1];
            try
            {
                clsDCAInfo[] arDCAInfo = new clsDCAInfo[1];
                arDCAInfo[0] = DCAInfo;
                // When its own converter does not rethrow, the array overload returns its
                // pre-sized array of nulls, so the ID returned below is then null.
                arDCAID = KmCreateDCAInfo(arDCAInfo);
            }
            catch (Exception wex)
            {
                Common.LogController.WriteExceptionLogFile("KmCreateDCAInfo", wex, gAdkLoginInfo, DCAInfo);
                this.gExCtrl.ConvertSoapToBRAVOLIX(wex);
            }

            // Returns only the first entry of the returned ID array.
            return arDCAID[0];

        }


        /// <summary>
        /// デバイスコネクト情報の登録
        /// </summary>
        /// <param name="DCAInfo">
        ///  <para>登録されるデバイスコネクト運用管理情報の配列</para>
        ///  <para>最大要素数は1000</para>
        /// </param>
        public string[] KmCreateDCAInfo(clsDCAInfo[] DCAInfo)
        {
            if (DCAInfo == null)
            {
                throw new Common.BRAVOLIX_ParameterException(Properties.Resources.ParamException01);
            }

            // Accepts 1 to 1000 entries, all sent in one server call.
            if (DCAInfo.Length < 1 || DCAInfo.Length > 1000)
            {
                throw new Common.BRAVOLIX_ParameterException(Properties.Resources.ParamException02);
            }

            // Pre-sized with nulls, so a converted failure returns one null per input. A
            // successful call replaces it with the server's array, whose length follows the reply.
            string[] varRetValue = new string[DCAInfo.Length];
            try
            {
                WebServiceIF.cDCAInfo[] arCDCAInfo = new WebServiceIF.cDCAInfo[DCAInfo.Length];
                // cnt tracks the foreach position, so each converted entry lands at the same index
                // as its input.
                int cnt = 0;
                foreach (clsDCAInfo item in DCAInfo)
                {
                    // Type tests run from clsDCAInfoEX29R1 through clsDCAInfoEX283, EX282, EX281
                    // and EX280SR1. The first match decides which class's CheckInputItemForCreate
                    // and ConvertToWebIF are called through the cast.
                    if (item is clsDCAInfoEX29R1)
                    {
                        ((clsDCAInfoEX29R1)item).CheckInputItemForCreate();
                        // Each branch validates before converting, so a failed check stops the
                        // loop before any server call.
                        arCDCAInfo[cnt] = (WebServiceIF.cDCAInfo)((clsDCAInfoEX29R1)item).ConvertToWebIF();
                    }
                    else if (item is clsDCAInfoEX283)
                    {
                        ((clsDCAInfoEX283)item).CheckInputItemForCreate();
                        arCDCAInfo[cnt] = (WebServiceIF.cDCAInfo)((clsDCAInfoEX283)item).ConvertToWebIF();
                    }
                    else if (item is clsDCAInfoEX282)
                    {
                        ((clsDCAInfoEX282)item).CheckInputItemForCreate();
                        arCDCAInfo[cnt] = (WebServiceIF.cDCAInfo)((clsDCAInfoEX282)item).ConvertToWebIF();
                    }
                    else if (item is clsDCAInfoEX281)
                    {
                        ((clsDCAInfoEX281)item).CheckInputItemForCreate();
                        arCDCAInfo[cnt] = (WebServiceIF.cDCAInfo)((clsDCAInfoEX281)item).ConvertToWebIF();
                    }
                    else if (item is clsDCAInfoEX280SR1)
                    {
                        ((clsDCAInfoEX280SR1)item).CheckInputItemForCreate();
                        arCDCAInfo[cnt] = (WebServiceIF.cDCAInfo)((clsDCAInfoEX280SR1)item).ConvertToWebIF();
                    }
                    else
                    {
                        // Base-class path for every other item. A null item fails on this call
                        // with a NullReferenceException, since every is test above is false for
                        // null.
                        item.CheckInputItemForCreate();
                        arCDCAInfo[cnt] = (WebServiceIF.cDCAInfo)item.ConvertToWebIF();
                    }
                    cnt++;
                }

                // All converted entries go out in one request, and the server answers with the
                // generated IDs.
                string[] arXmlDCAID = gWebService.KmCreateDCAInfo(arCDCAInfo);

                if (arXmlDCAID == null)
                {
                    // A null ID array counts as a database failure, using DatabaseException01
                    // rather than the DatabaseException02 of the lookups.
                    throw new BrineRen.ADK.Common.BRAVOLIX_DatabaseException(BrineRen.ADK.Client.Properties.Resources.DatabaseException01);
                }

                varRetValue = arXmlDCAID;
            }
            catch (Exception wex)
            {
                Common.LogController.WriteExceptionLogFile("KmCreateDCAInfo", wex, gAdkLoginInfo, DCAInfo);
                this.gExCtrl.ConvertSoapToBRAVOLIX(wex);
            }

            return varRetValue;
        }


        /// <summary>
        /// デバイスコネクト運用管理情報の編集
        /// </summary>
        /// <param name="DCAInfo">変更するデバイスコネクト運用管理情報</param>
        public void KmSetDCAInfo(clsDCAInfo DCAInfo)
        {
            try
            {

                // 配列に格納
                clsDCAInfo[] arDCAInfo = new clsDCAInfo[1];
                arDCAInfo[0] = DCAInfo;


                // Delegates to the KmSetDCAInfo overload that takes an array; exceptions it lets
                // through are logged again here with the single DCAInfo.
                this.KmSetDCAInfo(arDCAInfo);
            }
            catch (Exception wex)
            {
                Common.LogController.WriteExceptionLogFile("KmSetDCAInfo", wex, gAdkLoginInfo, DCAInfo);
                this.gExCtrl.ConvertSoapToBRAVOLIX(wex);
            }

        }
    }
}
