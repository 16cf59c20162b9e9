/*
 * Calls the generated cloud web service held in gWebService for device HTTP settings, license
 * management, deleted-device history, CSRA status and URIs, user jobs, device action logs, FAX
 * logs and WWRSPF job request logs. Most methods follow one path: argument checks throw
 * BRAVOLIX_ParameterException before the try block, client objects become web-interface objects
 * through ConvertToWebIF, the service is called, and returned records are turned back into client
 * objects with SetFromWebIF. Every try block catches Exception, logs it through
 * LogController.WriteExceptionLogFile with gAdkLoginInfo and the arguments, and then passes it to
 * gExCtrl.ConvertSoapToBRAVOLIX. If that conversion returns rather than throws, the method falls
 * through to its initial result, such as null, false, 0 or NOTSELECTED. The user-job methods also
 * move filter data between the JobXMLData string and typed objects with SoapFormatter, and reading
 * is limited by the nested JobDataBinder.
 */
using System;
using System.Collections.Generic;
using System.Text;

// 各ASMXクラスはWebServiceIFで自動生成されているため、
// usingすることで常に最新のクラスを参照するように設定
using awsws = BrineRen.ADK.Client.WebServiceIF;
using BrineRen.ADK.Client.Properties;
using BrineRen.ADK.Common;

namespace BrineRen.ADK.Client
{
    /// <summary>クラウド接続対応ユーティリティクライアント（ブラウザのＩＦ用）</summary>
    public partial class BRAVOLIXClientUtility
    {
        #region 関数
        /// <summary>
        /// 指定した機器のHTTP設定情報を取得します
        /// </summary>
        /// <param name="TargetDevice">設定情報の取得対象となる機器情報</param>
        /// <returns>機器情報に対するHTTP設定情報の一覧</returns>
        public clsDeviceHTTPSettingInfo[]
            KmGetDeviceHTTPSetting(clsTargetDevice[] TargetDevice)
        {
            // Stays null unless the service returns at least one record, so callers get null for
            // no data and also for a failure whose exception conversion returns.
            clsDeviceHTTPSettingInfo[] retDevice = null;

            // Parameter exceptions.
            if (TargetDevice == null)
            {
                // These parameter checks sit outside the try block, so their exceptions reach the
                // caller directly and are neither logged nor converted.
                throw new BRAVOLIX_ParameterException(
                    Resources.ParamException01);
            }

            // An empty array is refused with the same message as null, so no service call is ever
            // made for zero devices.
            if (TargetDevice.Length == 0)
            {
                throw new BRAVOLIX_ParameterException(
                    Resources.ParamException01);
            }

            // 例外処理を開始
            try
            {
                // 変換用リストを作成する
                List<awsws.cTargetDevice> wtardev =
                    new List<awsws.cTargetDevice>();

                // Each device is checked (its timeout value) and converted in input order. If a
                // check throws, the loop ends in the catch block and the service is not called,
                // even for devices that had already passed.
                for (int I = 0; I < TargetDevice.Length; I++)
                {
                    // タイムアウト値入力チェック
                    TargetDevice[I].CheckInputItemForCreate();
                    // The cast expects ConvertToWebIF to yield the generated cTargetDevice type;
                    // the web list keeps the order of the input array.
                    wtardev.Add((awsws.cTargetDevice)TargetDevice[I].ConvertToWebIF());
                }

                // クラウド接続対応ASMXを実行し、返り値を取得
                awsws.cDeviceHTTPSettingInfo[] wretInfo =
                    gWebService.KmGetDeviceHTTPSetting(wtardev.ToArray());

                // 通信結果がnullだったら、nullを返す
                if (wretInfo == null)
                {
                    // Null and empty service results both become null, never an empty array.
                    return null;
                }

                // 通信結果が0件だったら、nullを返す
                if (wretInfo.Length == 0)
                {
                    return null;
                }

                // 変換用リストを作成する
                List<clsDeviceHTTPSettingInfo> wretinfo =
                    new List<clsDeviceHTTPSettingInfo>();

                for (int I = 0; I < wretInfo.Length; I++)
                {
                    clsDeviceHTTPSettingInfo orginfo =
                        new clsDeviceHTTPSettingInfo();
                    // SetFromWebIF fills a fresh client object from one web record, and the
                    // results stay in the order the service returned them.
                    orginfo.SetFromWebIF(wretInfo[I]);
                    wretinfo.Add(orginfo);
                }

                // 戻り値作成
                if (wretinfo.Count > 0)
                {
                    retDevice = wretinfo.ToArray();
                }
            }
            catch (Exception ex)
            {
                // ログファイルに出力
                LogController.WriteExceptionLogFile("KmGetDeviceHTTPSetting", ex,
                    gAdkLoginInfo, TargetDevice);

                // 例外処理の転換
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            // 結果を返す
            return retDevice;
        }

        ///<summary>ライセンス管理履歴取得(DCS連携用)</summary>
        ///<param name="TargetDevice">取得対象となる機器情報（機種名または機種コードのどちらかの設定が必須）</param>
        ///<returns>ライセンス管理履歴データ</returns>
        public clsLicenseManagementHistoryData[] KmGetLicenseManagementHistoryData(clsTargetDevice TargetDevice)
        {
            // 事前例外処理
            if (TargetDevice == null)
            {
                // Only null is refused here. Whether the model name or model code is set is left
                // to CheckInputItemForSet inside the try block, so failures there are logged and
                // converted.
                throw new BRAVOLIX_ParameterException(
                    Resources.ParamException01);
            }

            awsws.cLicenseManagementHistoryData[] wHistoryData = null;
            // Items are added only after a non-empty service result, so on the normal path the
            // returned array holds at least one element.
            List<clsLicenseManagementHistoryData> oArrayList = new List<clsLicenseManagementHistoryData>();

            try
            {
                TargetDevice.CheckInputItemForSet();

                // Web インターフェース定義へ変換
                awsws.cTargetDevice wTargetDevice = new awsws.cTargetDevice();
                wTargetDevice = (awsws.cTargetDevice)TargetDevice.ConvertToWebIF();

                // クラウド接続対応ASMX実行
                wHistoryData = gWebService.KmGetLicenseManagementHistoryData(wTargetDevice);

                // 通信結果が存在しなかったらnullを返す
                if (wHistoryData == null || wHistoryData.Length < 1)
                {
                    // Null or zero-length results both return null instead of an empty array.
                    return null;
                }

                // ユーティリティーで使用できる定義へ変換後配列へ格納
                foreach (awsws.cLicenseManagementHistoryData wData in wHistoryData)
                {
                    clsLicenseManagementHistoryData oData = new clsLicenseManagementHistoryData();
                    oData.SetFromWebIF(wData);
                    oArrayList.Add(oData);
                }
            }
            // 装置ドライバー管理共通例外
            catch (Exception oEx)
            {
                // ログファイルに出力
                LogController.WriteExceptionLogFile("KmGetLicenseManagementHistoryData", oEx,
                    gAdkLoginInfo, TargetDevice);

                // 例外処理の転換
                gExCtrl.ConvertSoapToBRAVOLIX(oEx);

                // エラー発生時はnullを返す
                return null;
            }

            return oArrayList.ToArray();
        }

        ///<summary>クラウド連携展開管理（ライセンスマネージャー）のURIを取得</summary>
        ///<param name="TargetDevice">接続先機器情報</param>
        ///<param name="TokenData">トークンデータ</param>
        ///<param name="LMSData">license manager serverデータ</param>
        ///<returns>クラウド連携展開管理（ライセンスマネージャー）のURI（接続に失敗した場合はnullか例外を返却）</returns>
        public string[] KmReqLicenseManagement(clsTargetDevice TargetDevice, clsTokenData TokenData, clsLMSData LMSData)
        {
            // 事前例外処理
            if (TargetDevice == null)
            {
                // TargetDevice is always required, while TokenData and LMSData may each be null as
                // long as they are not both null.
                throw new BRAVOLIX_ParameterException(Resources.ParamException01);
            }

            if (TokenData == null && LMSData == null)
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException01);
            }

            string[] ret = null;
            try
            {
                TargetDevice.CheckInputItemForSet();

                // Web インターフェース定義へ変換
                awsws.cTargetDevice wTargetDevice = new awsws.cTargetDevice();
                wTargetDevice = (awsws.cTargetDevice)TargetDevice.ConvertToWebIF();
                // Token or LMS data that is absent is sent to the service as null. Each one that
                // is present is checked with CheckInputItemForSet before it is converted.
                awsws.cTokenData wTokenData = null;
                if (TokenData != null)
                {
                    TokenData.CheckInputItemForSet();
                    wTokenData = (awsws.cTokenData)TokenData.ConvertToWebIF();
                }

                awsws.cLMSData oLMSData = null;
                if (LMSData != null)
                {
                    LMSData.CheckInputItemForSet();
                    oLMSData = (awsws.cLMSData)LMSData.ConvertToWebIF();
                }

                // クラウド連携展開管理のURI取得ASMX実行
                ret = gWebService.KmReqLicenseManagement(wTargetDevice, wTokenData, oLMSData);
            }
            catch (Exception oEx)
            {
                // On failure the result is null if the exception conversion returns, and the
                // caller cannot tell this apart from a null service answer.
                ret = null;
                // ログファイルに出力
                LogController.WriteExceptionLogFile("KmReqLicenseManagement", oEx,
                    gAdkLoginInfo, TargetDevice, TokenData, LMSData);
                // 例外処理の転換
                gExCtrl.ConvertSoapToBRAVOLIX(oEx);
            }

            return ret;

        }

        /// <summary>削除機器リスト取得</summary>
        /// <param name="HistoryRange">機器削除日時の検索範囲</param>
        /// <returns>削除済機器の情報リスト　（取得できなかった場合はnullを返却します）</returns>
        /// <remarks>削除済機器の情報がなかった場合は要素数0の配列を返却</remarks>
        public clsDeviceID[] KmGetDeviceDeletionHistory(
            clsDateRange HistoryRange = null,
            uint StartIndex = 0,
            uint Num = 1000)
        {
            // Stays null when the service returns null. A non-null but empty service result
            // becomes an empty array, as the remarks state.
            clsDeviceID[] retDeviceID = null;

            // Num is clamped instead of raising an error. For example, Num = 1500 becomes 1000,
            // Num = 0 becomes 1000, and Num = 250 stays 250.
            Num = (Num > 1000 || Num == 0) ? 1000u : Num;
            // StartIndex is capped at 999999, so 1200000 is sent as 999999. KmGetUserJobInfo
            // throws for the same limits instead of clamping.
            StartIndex = (StartIndex > 999999) ? 999999u : StartIndex;

            // 条件指定なしの場合
            if (HistoryRange == null)
            {
                // A missing range means the whole DateTime span from MinValue to MaxValue, so
                // every deletion date matches.
                HistoryRange = new clsDateRange(
                    DateTime.MinValue,
                    DateTime.MaxValue);
            }
            
            // 例外処理を開始
            try
            {
                DateTime wFrom;
                DateTime wTo;
                wFrom = DateTime.MinValue;
                wTo = DateTime.MaxValue;

                if (HistoryRange != null)
                {
                    wFrom = HistoryRange.From;
                    wTo = HistoryRange.To;
                }
                // The range is sent to the service as separate From and To values, together with
                // the clamped paging values.
                awsws.cDeviceID[] wretIDList =
                    gWebService.KmGetDeviceDeletionHistory(
                        wFrom, 
                        wTo,
                        StartIndex,
                        Num);

                if (wretIDList != null)
                {
                    List<clsDeviceID> retlist = new List<clsDeviceID>();

                    foreach (awsws.cDeviceID wretID in wretIDList)
                    {
                        // Only CenterID, ID and Name are copied into each clsDeviceID, in the
                        // order the service returned them.
                        retlist.Add(new clsDeviceID(
                            wretID.CenterID,
                            wretID.ID,
                            wretID.Name));
                    }

                    retDeviceID = retlist.ToArray();
                }
            }
            catch (Exception ex)
            {
                // ログファイルに出力
                LogController.WriteExceptionLogFile("KmGetDeviceDeletionHistory", ex,
                    gAdkLoginInfo, HistoryRange);

                // 例外処理の転換
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return retDeviceID;
        }

        /// <summary>対応機能一覧取得（CSR Ax/LP機能管理オプションの対応状況）</summary>
        /// <returns>
        ///     対応機能一覧（CSR Ax/LP機能管理オプションの対応情報）
        ///     取得に失敗した場合、null
        /// </returns>
        public clsSupportedFunction KmGetSupportedFunction()
        {
            // Declared as the EX2110 type and handed back through the clsSupportedFunction return
            // type.
            clsSupportedFunctionEX2110 clientUtilityIF = null;

            // 事前引数チェックは行わない

            try
            {
                // There are no arguments to check. The EX2110 variant of the service is called,
                // and a null answer returns null.
                awsws.cSupportedFunctionEX2110 webIF = gWebService.KmGetSupportedFunctionEX2110();

                if (webIF == null)
                {
                    return null;
                }

                clientUtilityIF = new clsSupportedFunctionEX2110();

                clientUtilityIF.SetFromWebIF(webIF);

            }
            // 装置ドライバー管理共通例外
            catch (Exception ex)
            {
                // エラーログへ出力
                LogController.WriteExceptionLogFile("KmGetSupportedFunction", ex,
                    gAdkLoginInfo, (object)null);

                // 例外処理の転換
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return clientUtilityIF;
        }

        /// <summary>機器連携ステータス同期処理</summary>
        /// <param name="TargetDevice">対象機器（機器ID、タイムアウト値）</param>
        /// <returns>
        ///     機器連携ステータス同期処理の結果
        /// </returns>
        public enumCSRASyncResult KmSyncCSRAStatus(clsTargetDevice TargetDevice)
        {
            // NOTSELECTED is what the caller gets if the call fails and the exception conversion
            // returns.
            enumCSRASyncResult Result = enumCSRASyncResult.NOTSELECTED;

            #region 引数チェック

            if (TargetDevice == null)
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException01);
            }

            // A null or empty device ID is refused with ParamException02, while a null device uses
            // ParamException01.
            if (String.IsNullOrEmpty(TargetDevice.DeviceID))
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException02);
            }

            #endregion

            // 例外処理
            try
            {
                awsws.cTargetDevice wTargetDevice = (awsws.cTargetDevice)TargetDevice.ConvertToWebIF();

                // The generated enum is cast to enumCSRASyncResult by its underlying numeric
                // value, so both enums must keep the same numbering.
                Result = (enumCSRASyncResult)gWebService.KmSyncCSRAStatus(wTargetDevice);

            }
            catch (Exception ex)
            {
                // ログファイルに出力
                LogController.WriteExceptionLogFile("KmSyncCSRAStatus", ex,
                     gAdkLoginInfo, TargetDevice);

                // 例外処理の転換
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return Result;
        }

        /// <summary>機器連携URL取得処理(シングルサインオン時は、シングルサインオンページのUrlが返ります)</summary>
        /// <param name="TargetDevice">対象機器（機器ID、タイムアウト値）</param>
        /// <param name="dispType">呼び出し名称</param>
        /// <param name="dateFormat">日付書式</param>
        /// <param name="dtFrom">From日時</param>
        /// <param name="dtTo">To日時</param>
        /// <param name="sLanguage">Web表示の文字列言語の指定</param>
        /// <returns>
        ///     機器連携URL
        /// </returns>
        public string KmGetCSRAUri(
            clsTargetDevice TargetDevice,
            enumCSRADispType dispType,
            string dateFormat,
            DateTime dtFrom,
            DateTime dtTo,
            string sLanguage = null)
        {
            string wretUri = null;

            #region 引数チェック

            // In SingleSignOn mode every argument check is skipped, so TargetDevice may be null
            // and dateFormat may hold any value.
            if (dispType != enumCSRADispType.SingleSignOn)
            {
                if (TargetDevice == null)
                {
                    throw new BRAVOLIX_ParameterException(Resources.ParamException01);
                }

                if (String.IsNullOrEmpty(TargetDevice.DeviceID))
                {
                    throw new BRAVOLIX_ParameterException(Resources.ParamException02);
                }

                // NOTSELECTED is refused only outside SingleSignOn mode.
                if (dispType == enumCSRADispType.NOTSELECTED)
                {
                    throw new BRAVOLIX_ParameterException(Resources.ParamException02);
                }

                // 日付書式のチェック
                if (dateFormat == null)
                {
                    throw new BRAVOLIX_ParameterException(Resources.ParamException01);
                }
                else
                {
                    // 指定書式チェック
                    if ((dateFormat != "yyyy/mm/dd") &&
                        (dateFormat != "mm/dd/yyyy") &&
                        (dateFormat != "dd/mm/yyyy"))
                    {
                        // Reached when dateFormat equals none of the three exact, case-sensitive
                        // strings; for example, "YYYY/MM/DD" or "yyyy-mm-dd" throws here. dtFrom,
                        // dtTo and sLanguage are not checked at all.
                        throw new BRAVOLIX_ParameterException(Resources.ParamException02);
                    }
                }
            }

            #endregion

            // 例外処理
            try
            {
                awsws.cTargetDevice wTargetDevice = null;
                // For SingleSignOn the web target device is left null, so a possibly null
                // TargetDevice is never converted.
                if (dispType != enumCSRADispType.SingleSignOn)
                {
                    wTargetDevice = (awsws.cTargetDevice)TargetDevice.ConvertToWebIF();
                }

                // dispType is cast to the generated eCSRADispType by numeric value. dateFormat,
                // dtFrom, dtTo and sLanguage are passed to the service unchanged.
                wretUri = gWebService.KmGetCSRAUri(wTargetDevice, (awsws.eCSRADispType)dispType, dateFormat, dtFrom, dtTo, sLanguage);
            }
            catch (Exception ex)
            {
                // ログファイルに出力
                LogController.WriteExceptionLogFile("KmGetCSRAUri", ex,
                     gAdkLoginInfo, TargetDevice);

                // 例外処理の転換
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return wretUri;
        }


        /// <summary>ユーザージョブ情報登録</summary>
        /// <param name="objUserJobInfo">ユーザージョブ情報</param>
        public void KmCreateUserJobInfo(clsUserJobInfo objUserJobInfo)
        {
            // The single job is wrapped in a one-element array, which always passes the array
            // overload's null and length checks. A null job therefore fails later, when its item
            // check is called.
            try
            {
                clsUserJobInfo[] arrUserJobInfo = new clsUserJobInfo[1];
                arrUserJobInfo[0] = objUserJobInfo;

                // Any exception that escapes the array overload is caught here, logged again with
                // the single job, and converted.
                KmCreateUserJobInfo(arrUserJobInfo);
            }
            catch (Exception exp)
            {
                // ログ記録
                LogController.WriteExceptionLogFile("KmCreateUserJobInfo", exp, gAdkLoginInfo, objUserJobInfo);

                // 例外処理中継
                gExCtrl.ConvertSoapToBRAVOLIX(exp);
            }
        }

        /// <summary>ユーザージョブ情報登録</summary>
        /// <param name="arrUserJobInfo">ユーザージョブ情報</param>
        public void KmCreateUserJobInfo(clsUserJobInfo[] arrUserJobInfo)
        {
            #region 引数チェック
            if (arrUserJobInfo == null)
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException01);
            }
            // From 1 to 1000 jobs are accepted per call. Zero jobs or 1001 jobs throw
            // ParamException02 before anything is logged.
            if (arrUserJobInfo.Length < 1 || arrUserJobInfo.Length > 1000)
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException02);
            }

            #endregion

            try
            {
                // One slot is made for each input job, and index n fills the slots in input order.
                awsws.cUserJobFilterData[] wjobData = new awsws.cUserJobFilterData[arrUserJobInfo.Length];
                int n = 0;
                foreach (clsUserJobInfo userJobInfo in arrUserJobInfo)
                {
                    // Each job is checked before it is converted. A failure ends the loop in the
                    // catch block, so the final service call runs for no job at all.
                    userJobInfo.CheckInputItemForSet();

                    awsws.cUserJobInfo joblist = (awsws.cUserJobInfo)userJobInfo.ConvertToWebIF();
                    wjobData[n] = new awsws.cUserJobFilterData();
                    wjobData[n].UserJobInfo = joblist;

                    // JobXMLData is turned back into UTF-8 bytes so that SoapFormatter can parse
                    // the serialized filter object inside it.
                    using (var ms = new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(joblist.JobXMLData)))
                    {
                        // SoapFormatter形式でXMLを解析する
                        if (joblist.UserJobType == awsws.eUserJobType.DataManagementExportCounterData)
                        {
                            // For counter-data export jobs, the XML may hold a
                            // clsFilterCounterDataEx2102 or a clsFilterCounterData. The type test
                            // chooses which ConvertToWebIF to call, and any other deserialized
                            // type fails its cast inside the try block.
                            object oData = null;
                            System.Runtime.Serialization.Formatters.Soap.SoapFormatter wformatter = new System.Runtime.Serialization.Formatters.Soap.SoapFormatter();
                            // JobDataBinder limits the types the XML may name. A type outside its
                            // list raises SerializationException, which ends in the catch block.
                            wformatter.Binder = new JobDataBinder();
                            oData = wformatter.Deserialize(ms);
                            awsws.cFilterCounterData rtnData = new awsws.cFilterCounterData();
                            if (oData is clsFilterCounterDataEx2102)
                            {
                                rtnData = (awsws.cFilterCounterDataEx2102)((clsFilterCounterDataEx2102)oData).ConvertToWebIF();
                            }
                            else
                            {
                                rtnData = (awsws.cFilterCounterData)((clsFilterCounterData)oData).ConvertToWebIF();
                            }
                            wjobData[n].FilterCounterData = rtnData;
                            // Each job sets only one of the two filter fields, and the other field
                            // is explicitly set to null.
                            wjobData[n].ReportFilterCounterData = null;
                        }
                        else if (joblist.UserJobType == awsws.eUserJobType.Reporting)
                        {
                            // Reporting jobs must deserialize to
                            // clsReportFilterCounterDataEX2100R1, and any other type fails the
                            // cast.
                            System.Runtime.Serialization.Formatters.Soap.SoapFormatter wformatter = new System.Runtime.Serialization.Formatters.Soap.SoapFormatter();
                            wformatter.Binder = new JobDataBinder();
                            awsws.cReportFilterCounterDataEX2100R1 reportData =
                                (awsws.cReportFilterCounterDataEX2100R1)((clsReportFilterCounterDataEX2100R1)wformatter.Deserialize(ms)).ConvertToWebIF();
                            wjobData[n].ReportFilterCounterData = reportData;
                            wjobData[n].FilterCounterData = null;
                        }
                    }
                    // For any other job type the XML is not parsed, and neither filter field is
                    // assigned on the new cUserJobFilterData.
                    n++;
                }

                // All jobs go to the service in one call, made only after every job has been
                // checked and converted.
                gWebService.KmCreateUserJobInfo(wjobData);
            }
            catch (Exception exp)
            {
                // ログ記録
                LogController.WriteExceptionLogFile("KmCreateUserJobInfo", exp, gAdkLoginInfo, arrUserJobInfo);

                // 例外処理中継
                gExCtrl.ConvertSoapToBRAVOLIX(exp);
            }
        }

        /// <summary>ジョブXMLの解析時に扱う型を限定する</summary>
        private sealed class JobDataBinder : System.Runtime.Serialization.SerializationBinder
        {
            /// <summary>
            /// Resolves the requested type without throwing, then rejects it unless it falls in the
            /// allowed set, so Deserialize fails for any other type named in the XML.
            /// </summary>
            public override Type BindToType(string assemblyName, string typeName)
            {
                // Because throwOnError is false, a name that cannot be resolved yields null, and
                // the check below turns that into a SerializationException.
                Type t = Type.GetType(typeName + ", " + assemblyName, false);
                Type e = t;
                // Array types are unwrapped down to their innermost element, so int[][] is judged
                // as int and clsFilterCounterData[] as clsFilterCounterData.
                while (e != null && e.IsArray)
                {
                    e = e.GetElementType();
                }
                // Allowed types are those from the assemblies of clsFilterCounterData and
                // clsReportFilterCounterDataEX2100R1, plus primitives, enums, string, DateTime,
                // decimal and TimeSpan. A generic collection from the base library is refused,
                // because only the outer type is tested and its type arguments are not.
                if (e == null || !(e.Assembly == typeof(clsFilterCounterData).Assembly ||
                    e.Assembly == typeof(clsReportFilterCounterDataEX2100R1).Assembly ||
                    e.IsPrimitive || e.IsEnum || e == typeof(string) || e == typeof(DateTime) ||
                    e == typeof(decimal) || e == typeof(TimeSpan)))
                {
                    throw new System.Runtime.Serialization.SerializationException(typeName);
                }
                // Once the element type passes, the resolved type is returned with its array shape
                // intact.
                return t;
            }
        }

        /// <summary>ユーザージョブ情報取得</summary>
        /// <param name="Search">検索条件</param>
        /// <param name="StartIndex">開始位置</param>
        /// <param name="Num">取得データ数</param>
        /// <param name="Sort">ソート条件</param>
        /// <returns>ユーザージョブ情報</returns>
        public clsUserJobInfo[] KmGetUserJobInfo(clsUserJobInfoSearch[] Search, uint StartIndex, uint Num, clsUserJobInfoSort[] Sort)
        {
            // Out-of-range values throw here instead of being clamped. StartIndex 1000000 or Num
            // 1001 is refused, while Num 0 passes this check.
            if (StartIndex > 999999 || Num > 1000)
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException04);
            }

            clsUserJobInfo[] retUJobInfo = null;

            try
            {
                // 条件作成
                awsws.cConditions wuserInfo = ConditionHelper.CreateUserJobListConditions(Search, StartIndex, Num, Sort);

                // 情報取得
                awsws.cUserJobFilterData[] wdevinfo = gWebService.KmGetUserJobInfo(wuserInfo);

                // NULLなら
                if (wdevinfo == null || wdevinfo.Length == 0)
                {
                    // Null or empty results return null, not an empty array.
                    return null;
                }

                // 結果を作成
                retUJobInfo = new clsUserJobInfo[wdevinfo.Length];

                for (int nCnt = 0; nCnt < wdevinfo.Length; nCnt++)
                {
                    // Each record's filter object is serialized into JobXMLData with
                    // SoapFormatter, the reverse of the parsing in KmCreateUserJobInfo.
                    using (var ms = new System.IO.MemoryStream())
                    {
                        // SoapFormatter形式でXMLを作成する
                        System.Runtime.Serialization.Formatters.Soap.SoapFormatter wformatter = new System.Runtime.Serialization.Formatters.Soap.SoapFormatter();
                        // FilterCounterData takes precedence, and ReportFilterCounterData is used
                        // only when FilterCounterData is null.
                        if (wdevinfo[nCnt].FilterCounterData != null)
                        {
                            // Web counter data is always rebuilt as a clsFilterCounterData before
                            // serialization.
                            clsFilterCounterData wfData = new clsFilterCounterData();
                            wfData.SetFromWebIF(wdevinfo[nCnt].FilterCounterData);
                            wformatter.Serialize(ms, wfData);
                        }
                        else if (wdevinfo[nCnt].ReportFilterCounterData != null)
                        {
                            clsReportFilterCounterDataEX2100R1 wRData = new clsReportFilterCounterDataEX2100R1();
                            wRData.SetFromWebIF(wdevinfo[nCnt].ReportFilterCounterData);
                            wformatter.Serialize(ms, wRData);
                        }

                        // When neither filter field is set, nothing is written to the stream and
                        // JobXMLData becomes an empty string.
                        wdevinfo[nCnt].UserJobInfo.JobXMLData = System.Text.Encoding.UTF8.GetString(ms.ToArray());
                    }

                    retUJobInfo[nCnt] = new clsUserJobInfo();
                    // PeriodicDateTime gets a fresh instance before SetFromWebIF copies the web
                    // job, whose JobXMLData now holds the serialized text.
                    retUJobInfo[nCnt].PeriodicDateTime = new clsUserPeriodicDateTime();

                    retUJobInfo[nCnt].SetFromWebIF(wdevinfo[nCnt].UserJobInfo);
                }
            }
            catch (Exception exp)
            {
                // ログ記録
                LogController.WriteExceptionLogFile("KmGetUserJobInfo", exp, gAdkLoginInfo, (object)null);

                // 例外処理中継
                gExCtrl.ConvertSoapToBRAVOLIX(exp);
            }

            // 結果を返す
            return retUJobInfo;
        }

        /// <summary>ユーザージョブ情報削除</summary>
        /// <param name="nUserJobId">ユーザージョブID</param>
        /// <returns>ユーザージョブ情報の削除</returns>
        public bool KmDeleteUserJobInfo(int nUserJobId)
        {
            // The single ID is wrapped in a one-element array for the array overload. False is
            // returned if that fails and the exception conversion returns.
            bool bRes = false;
            try
            {
                int[] arrUserJobId = new int[] { nUserJobId };

                // ユーザージョブ情報の削除
                bRes = this.KmDeleteUserJobInfo(arrUserJobId);
            }
            catch (Exception exp)
            {
                // ログ記録
                LogController.WriteExceptionLogFile("KmDeleteUserJobInfo", exp, gAdkLoginInfo, (object)null);

                // 例外処理中継
                gExCtrl.ConvertSoapToBRAVOLIX(exp);
            }

            return bRes;
        }

        /// <summary>ユーザージョブ情報削除</summary>
        /// <param name="arrUserJobId">ユーザージョブIDリスト</param>
        /// <returns>ユーザージョブ情報の削除</returns>
        public bool KmDeleteUserJobInfo(int[] arrUserJobId)
        {
            bool bRes = false;
            try
            {
                // ユーザージョブ情報の削除
                bRes = gWebService.KmDeleteUserJobInfo(arrUserJobId);
            }
            catch (Exception exp)
            {
                // ログ記録
                LogController.WriteExceptionLogFile("KmDeleteUserJobInfo", exp, gAdkLoginInfo, (object)null);

                // 例外処理中継
                gExCtrl.ConvertSoapToBRAVOLIX(exp);
            }

            return bRes;
        }

        /// <summary>機器動作ログ情報登録</summary>
        /// <param name="objTargetDevice">機器情報</param>
        /// <param name="objDeviceActionLog">機器動作ログ情報</param>
        /// <returns>動作ログID</returns>
        public long KmCreateDeviceActionLog(clsTargetDevice objTargetDevice, clsDeviceActionLog objDeviceActionLog)
        {
            #region 事前引数チェック
            // 検索条件がnullの場合、パラメータエラー
            if (objTargetDevice == null || objDeviceActionLog == null)
            {
                // Both arguments are required. If the call fails and the exception conversion
                // returns, the method returns 0 as the log ID.
                throw new BRAVOLIX_ParameterException(
                    Resources.ParamException01);
            }
            #endregion

            // 戻り値初期化
            long lngRet = 0;

            // 例外処理を開始
            try
            {
                // 値チェック
                objDeviceActionLog.CheckInputItemForCreate();

                // Web インターフェース定義へ変換
                awsws.cTargetDevice wTargetDevice = (awsws.cTargetDevice)objTargetDevice.ConvertToWebIF();
                // Only the log item is checked, with CheckInputItemForCreate. The target device is
                // converted without any local check.
                awsws.cDeviceActionLog wDeviceActionLog = (awsws.cDeviceActionLog)objDeviceActionLog.ConvertToWebIF();

                // クラウド接続対応ASMXを実行し、返り値を取得
                lngRet = gWebService.KmCreateDeviceActionLog(wTargetDevice, wDeviceActionLog);
            }
            // 装置ドライバー管理共通例外
            catch (Exception ex)
            {
                // ログファイルに出力
                LogController.WriteExceptionLogFile("KmCreateDeviceActionLog", ex,
                    gAdkLoginInfo, objDeviceActionLog);

                // 例外処理の転換
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            // 結果を返す
            return lngRet;
        }

        /// <summary>機器動作ログ情報編集</summary>
        /// <param name="objTargetDevice">機器情報</param>
        /// <param name="objDeviceActionLog">機器動作ログ情報</param>
        public void KmSetDeviceActionLog(clsTargetDevice objTargetDevice, clsDeviceActionLog objDeviceActionLog)
        {
            #region 事前引数チェック
            // 条件がnullの場合、例外
            if (objTargetDevice == null || objDeviceActionLog == null)
            {
                throw new BRAVOLIX_ParameterException(
                    Resources.ParamException01);
            }
            #endregion

            // 例外処理を開始
            try
            {
                // アイテムチェック
                objDeviceActionLog.CheckInputItemForSet();

                // Web インターフェース定義へ変換
                awsws.cTargetDevice wTargetDevice = (awsws.cTargetDevice)objTargetDevice.ConvertToWebIF();
                // Follows the same path as creation, but the log is checked with
                // CheckInputItemForSet and no ID comes back.
                awsws.cDeviceActionLog wDeviceActionLog = (awsws.cDeviceActionLog)objDeviceActionLog.ConvertToWebIF();

                // クラウド接続対応ASMX実行
                gWebService.KmSetDeviceActionLog(wTargetDevice, wDeviceActionLog);
            }
            // 装置ドライバー管理共通例外
            catch (Exception ex)
            {
                // ログファイルに出力
                LogController.WriteExceptionLogFile("KmSetDeviceActionLog", ex,
                    gAdkLoginInfo, objDeviceActionLog);

                // 例外処理の転換
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return;
        }

        /// <summary>機器動作ログ情報削除</summary>
        /// <param name="objTargetDevice">対象機器情報</param>
        /// <param name="arrnActionLogID">動作ログID</param>
        public void KmDeleteDeviceActionLog(clsTargetDevice objTargetDevice, long[] arrnActionLogID)
        {
            #region 事前引数チェック
            // 検索条件がnullの場合、パラメータエラー
            if (objTargetDevice == null || arrnActionLogID == null)
            {
                throw new BRAVOLIX_ParameterException(
                    Resources.ParamException01);
            }

            // 対象の機器情報が1件もない場合はパラメータエラー
            // または最大値を超えている場合はパラメータエラー
            if ((arrnActionLogID.Length < 1) || (arrnActionLogID.Length > 1000))
            {
                // From 1 to 1000 IDs are accepted per call. An empty array or 1001 IDs throws
                // ParamException02 before the service is reached.
                throw new BRAVOLIX_ParameterException(
                    Resources.ParamException02);
            }
            #endregion

            // 例外処理を開始
            try
            {
                // Web インターフェース定義へ変換
                awsws.cTargetDevice wTargetDevice = (awsws.cTargetDevice)objTargetDevice.ConvertToWebIF();

                // クラウド接続対応ASMXを実行し、返り値を取得
                gWebService.KmDeleteDeviceActionLog(wTargetDevice, arrnActionLogID);
            }
            // 装置ドライバー管理共通例外
            catch (Exception ex)
            {
                // ログファイルに出力
                LogController.WriteExceptionLogFile("KmDeleteDeviceActionLog", ex,
                    gAdkLoginInfo, arrnActionLogID);

                // 例外処理の転換
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return;
        }

        /// <summary>機器動作ログ情報全削除</summary>
        /// <param name="objTargetDevice">対象機器情報</param>
        public void KmDeleteAllDeviceActionLog(clsTargetDevice objTargetDevice)
        {
            #region 事前引数チェック
            // 検索条件がnullの場合、パラメータエラー
            if (objTargetDevice == null)
            {
                // Only the device is sent to the service, with no log IDs. The device is converted
                // without a local check.
                throw new BRAVOLIX_ParameterException(
                    Resources.ParamException01);
            }
            #endregion

            // 例外処理を開始
            try
            {
                // Web インターフェース定義へ変換
                awsws.cTargetDevice wTargetDevice = (awsws.cTargetDevice)objTargetDevice.ConvertToWebIF();

                // クラウド接続対応ASMXを実行
                gWebService.KmDeleteAllDeviceActionLog(wTargetDevice);
            }
            // 装置ドライバー管理共通例外
            catch (Exception ex)
            {
                // ログファイルに出力
                LogController.WriteExceptionLogFile("KmDeleteAllDeviceActionLog", ex,
                    gAdkLoginInfo, objTargetDevice);

                // 例外処理の転換
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return;
        }

        /// <summary>機器動作ログ情報取得</summary>
        /// <param name="objTargetDevice">機器情報</param>
        /// <param name="search">検索条件クラス</param>
        /// <returns>機器動作ログ</returns>
        public clsDeviceActionLog[] KmGetDeviceActionLog(clsTargetDevice objTargetDevice, clsActionLogSearch[] search = null)
        {
            #region 事前引数チェック
            // 検索条件がnullの場合、パラメータエラー
            if (objTargetDevice == null)
            {
                throw new BRAVOLIX_ParameterException(
                    Resources.ParamException01);
            }
            #endregion

            // 戻り値初期化
            clsDeviceActionLog[] retinfo = null;

            // 例外処理を開始
            try
            {
                // Web インターフェース定義へ変換
                awsws.cTargetDevice wTargetDevice = (awsws.cTargetDevice)objTargetDevice.ConvertToWebIF();

                // 条件指定
                awsws.cConditions WSearch = ConditionHelper.CreateGetInfoListConditions(search, 0u, 1000u, null);

                // The conditions above use fixed paging, start 0 and count 1000, with no sort.
                // search may be null when the default is used.
                awsws.cDeviceActionLog[] wretinfo = null;

                // クラウド接続対応ASMX実行
                wretinfo = gWebService.KmGetDeviceActionLog(wTargetDevice, WSearch);

                // 結果判定
                if (wretinfo == null)
                {
                    // Null and empty results both return null.
                    return null;
                }
                else
                {
                    if (wretinfo.Length != 0)
                    {
                        // 1件以上の返却値がある場合
                        retinfo = new clsDeviceActionLog[wretinfo.Length];
                        for (int I = 0; I < wretinfo.Length; I++)
                        {
                            awsws.cDeviceActionLog log = wretinfo[I];
                            // ユーティリティーで使用できる定義へ変換
                            retinfo[I] = new clsDeviceActionLog();
                            // Each web log becomes a client object at the same index.
                            retinfo[I].SetFromWebIF(log);

                        }
                    }
                    else
                    {
                        // 該当しない場合はnullを返す
                        retinfo = null;
                    }
                }
            }
            // 装置ドライバー管理共通例外
            catch (Exception ex)
            {
                // ログファイルに出力
                LogController.WriteExceptionLogFile("KmGetDeviceActionLog", ex,
                    gAdkLoginInfo, objTargetDevice);

                // 例外処理の転換
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            // 結果を返す
            return retinfo;
        }

        /// <summary>FAX送信＆受信履歴タブのFAXボードログファイル情報一覧を取得</summary>
        /// <param name="device">機器情報</param>
        /// <returns>FAXボードログファイル情報（取得できなかった場合はnullを返却します）</returns>
        /// <remarks>FAXボードログファイル情報がなかった場合はnullを返却</remarks>
        public clsFaxLogData[] KmGetFaxBoardLog(clsTargetDevice device)
        {
            #region 事前引数チェック

            // nullチェック
            if (device == null)
            {
                // Both this null check and the CheckValueRange call below run outside the try
                // block, so their exceptions reach the caller without logging or conversion.
                throw new BRAVOLIX_ParameterException(Resources.ParamException01);
            }

            // 値をチェックする
            device.CheckValueRange();

            #endregion

            // 戻り値初期化
            clsFaxLogData[] retinfo = null;

            // 例外処理を開始
            try
            {
                // Web インターフェース定義へ変換
                awsws.cTargetDevice wDevice = (awsws.cTargetDevice)device.ConvertToWebIF();
                // Null and empty service results both leave retinfo null. Otherwise each record is
                // converted in order.
                awsws.cFaxLogData[] wretinfo = gWebService.KmGetFaxBoardLog(wDevice);

                // 結果判定
                if (wretinfo != null && wretinfo.Length != 0)
                {
                    // 1件以上の返却値がある場合
                    retinfo = new clsFaxLogData[wretinfo.Length];

                    for (int I = 0; I < wretinfo.Length; I++)
                    {
                        awsws.cFaxLogData log = wretinfo[I];
                        // ユーティリティーで使用できる定義へ変換
                        retinfo[I] = new clsFaxLogData();
                        retinfo[I].SetFromWebIF(log);
                    }
                }
            }
            catch (Exception ex)
            {
                // ログファイルに出力
                LogController.WriteExceptionLogFile("KmGetFaxBoardLog", ex,
                    gAdkLoginInfo, device);

                // 例外処理の転換
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            // 結果を返す
            return retinfo;
        }

        /// <summary>FAX送信＆受信履歴タブのFAX送受信トレースログファイル情報一覧を取得</summary>
        /// <param name="device">機器情報</param>
        /// <returns>FAX送受信トレースログファイル情報（取得できなかった場合はnullを返却します）</returns>
        /// <remarks>FAX送受信トレースログファイル情報がなかった場合はnullを返却</remarks>
        public clsFaxLogData[] KmGetFaxProtocolTraceLog(clsTargetDevice device)
        {
            #region 事前引数チェック

            // nullチェック
            if (device == null)
            {
                // Follows the same path as KmGetFaxBoardLog but calls the protocol trace log
                // service, with checks outside the try block that are likewise not logged.
                throw new BRAVOLIX_ParameterException(Resources.ParamException01);
            }

            // 値をチェックする
            device.CheckValueRange();

            #endregion

            // 戻り値初期化
            clsFaxLogData[] retinfo = null;

            // 例外処理を開始
            try
            {
                // Web インターフェース定義へ変換
                awsws.cTargetDevice wDevice = (awsws.cTargetDevice)device.ConvertToWebIF();
                awsws.cFaxLogData[] wretinfo = gWebService.KmGetFaxProtocolTraceLog(wDevice);

                // 結果判定
                if (wretinfo != null && wretinfo.Length != 0)
                {
                    // 1件以上の返却値がある場合
                    retinfo = new clsFaxLogData[wretinfo.Length];

                    for (int I = 0; I < wretinfo.Length; I++)
                    {
                        awsws.cFaxLogData log = wretinfo[I];
                        // ユーティリティーで使用できる定義へ変換
                        retinfo[I] = new clsFaxLogData();
                        retinfo[I].SetFromWebIF(log);
                    }
                }
            }
            catch (Exception ex)
            {
                // ログファイルに出力
                LogController.WriteExceptionLogFile("KmGetFaxProtocolTraceLog", ex,
                    gAdkLoginInfo, device);

                // 例外処理の転換
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            // 結果を返す
            return retinfo;
        }

        /// <summary>WWRSPFジョブ依頼ログ情報登録</summary>
        /// <param name="wwJobRequestLog">ジョブ依頼ログ情報</param>
        public void KmCreateWWRSPFJobRequestLog(clsWWRSPFJobRequestLog wwJobRequestLog)
        {
            #region 事前引数チェック
            // Only null is refused here. Field checks happen in CheckInputItemForSet inside the
            // try block, so their failures are logged and converted.
            if (wwJobRequestLog == null)
            {
                throw new BRAVOLIX_ParameterException(
                    Resources.ParamException01);
            }
            #endregion

            // 例外処理を開始
            try
            {
                // 値チェック
                wwJobRequestLog.CheckInputItemForSet();

                // Web インターフェース定義へ変換
                awsws.cWWRSPFJobRequestLog wWWJobRequestLog = (awsws.cWWRSPFJobRequestLog)wwJobRequestLog.ConvertToWebIF();

                // クラウド接続対応ASMXを実行
                gWebService.KmCreateWWRSPFJobRequestLog(wWWJobRequestLog);
            }
            // 装置ドライバー管理共通例外
            catch (Exception ex)
            {
                // ログファイルに出力
                LogController.WriteExceptionLogFile("KmCreateWWRSPFJobRequestLog", ex,
                    gAdkLoginInfo, wwJobRequestLog);

                // 例外処理の転換
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            // 結果を返す
            return;
        }

        /// <summary>WWRSPFジョブ依頼ログ情報取得</summary>
        /// <param name="TicketID">チケットID</param>
        /// <returns>ジョブ依頼ログ情報</returns>
        public clsWWRSPFJobRequestLog KmGetWWRSPFJobRequestLog(string TicketID)
        {
            clsWWRSPFJobRequestLog retinfo = null;

            #region 事前引数チェック
            // A null or empty ticket ID is refused before any service call.
            if (String.IsNullOrEmpty(TicketID))
            {
                throw new BRAVOLIX_ParameterException(
                    Resources.ParamException01);
            }
            #endregion

            // 例外処理を開始
            try
            {
                awsws.cWWRSPFJobRequestLog wRetinfo = gWebService.KmGetWWRSPFJobRequestLog(TicketID);

                // A client object is created for whatever the service returns and is then filled
                // through SetFromWebIF.
                retinfo = new clsWWRSPFJobRequestLog();
                retinfo.SetFromWebIF(wRetinfo);
            }
            // 装置ドライバー管理共通例外
            catch (Exception ex)
            {
                // ログファイルに出力
                LogController.WriteExceptionLogFile("KmGetWWRSPFJobRequestLog", ex,
                    gAdkLoginInfo, TicketID);

                // 例外処理の転換
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            // 結果を返す
            return retinfo;
        }

        /// <summary>WWRSPF仮登録機器をアクティベイトする</summary>
        /// <param name="DeviceInfo">機器情報</param>
        /// <returns>TicketID</returns>
        public string KmActivateWWRSPFTempDevice(clsDeviceInfo DeviceInfo)
        {
            // Starts as a one-element array, so ret[0] returns null if the delegated call fails
            // and the exception conversion returns.
            string[] ret = new string[1];
            try
            {
                clsDeviceInfo[] arrDeviceInfo = new clsDeviceInfo[1];
                arrDeviceInfo[0] = DeviceInfo;
                // Delegates to the array overload with a one-element array, and the caller
                // receives only the first ticket ID from the result.
                ret = KmActivateWWRSPFTempDevice(arrDeviceInfo);
            }
            // 装置ドライバー管理共通例外
            catch (Exception ex)
            {
                // ログファイルに出力
                LogController.WriteExceptionLogFile("KmActivateWWRSPFTempDevice", ex,
                    gAdkLoginInfo, DeviceInfo);

                // 例外処理の転換
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            // 結果を返す
            return ret[0];
        }
        #endregion
    }
}
