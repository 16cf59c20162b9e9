/*
 * Wraps a SOAP web service client for creating, updating, reading, deleting and listing center
 * records and center device (com server) records, with EX283 and EX2100 variants for devices. The
 * constructor must run before any other call: it builds the shared gWebService proxy with a cookie
 * container, URL, timeout, Digest credentials and optional proxy, fills gAdkLoginInfo, and probes
 * the connection. Each single-item method wraps its argument in a one-element array and calls the
 * array overload. The array overload checks the count (1 to 1000), validates and converts every
 * item to its web-service type, and then makes one service call; reads by ID are instead sent in
 * batches of at most 40 and appended in order. Failures inside the try blocks are logged through
 * LogController.WriteExceptionLogFile with gAdkLoginInfo and the inputs, then handed to
 * gExCtrl.ConvertSoapToBRAVOLIX.
 */
using System;
using System.Collections.Generic;
using System.Net;
using BrineRen.ADK.Client.WebServiceIF;
using BrineRen.ADK.Common;
using BrineRen.ADK.Client.Properties;
using System.Web.Services.Protocols;
using System.Security.Cryptography;
using System.Runtime.Serialization.Formatters.Soap;

namespace BrineRen.ADK.Client {
    /// <summary>
    /// リモートケアアカウント管理機能を提供します。
    /// </summary>
    public partial class BRAVOLIXClientUtility {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="Url">リモートケアWebサービスのURL</param>
        /// <param name="WebServiceID">WebサービスID</param>
        /// <param name="WebServicePass">Webサービスパスワード</param>
        /// <param name="AuthDomain">認証ドメイン</param>
        /// <param name="Language">言語</param>
        /// <param name="ApplicationID">アプリケーションID</param>
        /// <param name="prox">プロキシ</param>
        /// <param name="VerificationFlag">サーバの証明書の検証フラグ</param>
        /// <param name="Timezone">タイムゾーン</param>
        public BRAVOLIXClientUtility(string Url, string WebServiceID, string WebServicePass, string AuthDomain, string Language, string ApplicationID, WebProxy prox, bool VerificationFlag, int Timezone) {
            // The proxy is given gSessionCookie as its cookie container, so cookies returned by
            // the service are sent back on every later call made through gWebService by this
            // instance.
            gWebService = new Service();
            gWebService.CookieContainer = gSessionCookie;

            // Any exception in this block lands in the bare catch below and is reported as the
            // same parameter exception. That includes a NullReferenceException from reading Length
            // on a null string argument.
            try {
                //入力チェックはWebサービスで行うので、
                //枠だけ引数チェック

                //SSLのサーバー証明書チェックを無効にする
                if (VerificationFlag == false) {
                    // ServicePointManager.CertificatePolicy is static, so the policy installed
                    // here applies to every HTTPS request in the process, not only to this
                    // instance; when VerificationFlag is true the policy is not touched at all.
                    ServicePointManager.CertificatePolicy = new ADKCertificateValidation(true);
                }

                //Webサービスのパラメータ入力チェック
                if (Url.Length != 0 && WebServiceID.Length != 0 && WebServicePass.Length != 0 && AuthDomain.Length != 0 && Language.Length == 2 && ApplicationID.Length != 0) {
                    //パラメータをそのままインスタンス変数にセットし
                    gAdkLoginInfo.ApplicationID = ApplicationID;
                    // Reached only when all six string arguments are non-empty and Language is
                    // exactly two characters, e.g. "ja"; Timezone is stored as UtcOffset without
                    // any range check.
                    gAdkLoginInfo.Language = Language;
                    gAdkLoginInfo.UtcOffset = Timezone;

                    //NWとTimeoutをここでセット
                    gWebService.Url = Url;
                    // The URL set just above is read back in the second try block to key the
                    // Digest credentials, so this block has to run before that one.
                    gWebService.Timeout = STD_WEB_IF_TIMEOUT;

                } else {
                    //未設定で入れた場合
                    gExCtrl.ThrowExceptionWithEventLog(new BRAVOLIX_ParameterException(Resources.CreateObjectException01));
                }
            } catch {
                // If the call in the else branch throws, that exception is caught here as well and
                // replaced by a parameter exception carrying the same resource message, so both
                // failure paths look alike to the caller.
                gExCtrl.ThrowExceptionWithEventLog(new BRAVOLIX_ParameterException(Resources.CreateObjectException01));
            }

            // Second stage: logging, authentication, proxy and a connectivity probe. A
            // WebException is reported as BRAVOLIX_SecurityExeption and any other exception as
            // BRAVOLIX_ConnectionException, each with the original message appended after a
            // newline.
            try {
                // The DetailErrorLog application setting is cast straight to bool; a missing
                // setting or a non-bool value throws here and is reported by the general catch as
                // a connection exception.
                gLogCtrl = new LogController((bool)Settings.Default["DetailErrorLog"]);

                //SOAP通信に使用する認証ドメインとユーザーID,パスワードを設定
                CredentialCache myCredentialCache = new CredentialCache();
                // The domain is passed with the user ID and password, so the server sees a
                // domain-qualified account.
                NetworkCredential myNetworkCredential = new NetworkCredential(WebServiceID, WebServicePass, AuthDomain);
                // The credential is registered only for the service URI and only for the "Digest"
                // scheme, so a request to another URI or a server asking for another scheme gets
                // nothing from this cache. new Uri throws UriFormatException on a malformed URL,
                // which also ends as a connection exception.
                myCredentialCache.Add(new Uri(gWebService.Url), "Digest", myNetworkCredential);
                gWebService.Credentials = myCredentialCache;

                // Without a proxy argument gWebService.Proxy is left as it was.
                if (prox != null) {
                    gWebService.Proxy = prox;
                }

                //fail-over時にConnectionExceptionをすみやかに返却させたいので、チェック用メソッドで疎通確認
                gWebService.CheckConnection();
            } catch (WebException WebEx) {
                // Every WebException from this stage is mapped to the security exception, whether
                // it comes from an HTTP error status or from a transport failure such as a
                // timeout.
                gExCtrl.ThrowExceptionWithEventLog(new BRAVOLIX_SecurityExeption(Resources.CreateObjectException08 + "\n" + WebEx.Message));
            } catch (Exception e) {

                // Everything else from this stage, including setting and URI errors, becomes a
                // connection exception with CreateObjectException06.
                gExCtrl.ThrowExceptionWithEventLog(new BRAVOLIX_ConnectionException(Resources.CreateObjectException06 + "\n" + e.Message));
            }


            // A success entry with the application ID and service URL goes to the event viewer for
            // every application ID except "BT_COMSERV", which is constructed without this entry.
            if (gAdkLoginInfo.ApplicationID != "BT_COMSERV") {
                //Adkcom作成成功時のログを出力
                LogController.WriteEventViewer(Common.enumADKType.ADK_CSRCADK, Resources.CreateObjectException09 + "APPLID=[" + ApplicationID + "] WS_URL=[" + gWebService.Url + "]");
            }
        }

        /// <summary>
        /// センタ情報作成
        /// </summary>
        /// <param name="CenterInfo">センタ情報</param>
        /// <returns>センタのコントロールID</returns>
        public string KmCreateCenterInfo(clsCenterInfo CenterInfo) {
            //送出する配列宣言
            string[] oRes = new string[1];

            // Errors from the array overload also pass through this catch, so they are logged a
            // second time under this method's name, together with the single item, before
            // conversion.
            try {
                //配列に変換
                clsCenterInfo[] work = new clsCenterInfo[1];
                work[0] = CenterInfo;

                //配列で送出
                oRes = KmCreateCenterInfo(work);
            } catch (Exception ex) {
                LogController.WriteExceptionLogFile("KmCreateCenterInfo", ex, gAdkLoginInfo, CenterInfo);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            // Element 0 of the service reply is returned as the control ID of the one center sent.
            return oRes[0];
        }

        /// <summary>
        /// 複数センタ情報作成
        /// </summary>
        /// <param name="CenterInfo">複数センタ情報</param>
        /// <returns>複数センタのコントロールID</returns>
        public string[] KmCreateCenterInfo(clsCenterInfo[] CenterInfo) {
            // A null array, or a count outside 1 to 1000, is rejected before the try. These
            // parameter exceptions reach the caller directly, without being logged or converted.
            if (CenterInfo == null) {
                throw new BRAVOLIX_ParameterException(Resources.ParamException01);
            }

            if (1 > CenterInfo.Length || 1000 < CenterInfo.Length) {
                throw new BRAVOLIX_ParameterException(Resources.ParamException02);
            }

            //送出用の変数宣言
            string[] sRtn = new string[CenterInfo.Length];

            try {
                //Webサービスの引数を作る
                cCenterInfo[] CenterInfo_ws = new cCenterInfo[CenterInfo.Length];

                int i = 0;
                // Each item is checked with CheckInputItemForCreate before it is converted. The
                // first item that fails stops the loop, so nothing reaches the service unless
                // every item passes.
                foreach (clsCenterInfo chCenterInfo in CenterInfo) {
                    // 入力値チェック
                    chCenterInfo.CheckInputItemForCreate();
                    // 入力情報をWebサービス用クラスへ格納
                    CenterInfo_ws[i] = (cCenterInfo)chCenterInfo.ConvertToWebIF();
                    i++;
                }

                //Webサービスにアクセスする
                string[] ret = gWebService.KmCreateCenterInfo(CenterInfo_ws);
                // A null reply is treated as a database failure. The throw is caught by this
                // method's own catch, logged and passed to ConvertSoapToBRAVOLIX like any other
                // service error.
                if (ret == null) {
                    throw new BRAVOLIX_DatabaseException(Resources.DatabaseException01);
                }

                // The service's array replaces the preallocated one, so the caller gets exactly
                // what the service returned, whatever its length.
                sRtn = ret;
            } catch (Exception ex) {
                LogController.WriteExceptionLogFile("KmCreateCenterInfo", ex, gAdkLoginInfo, CenterInfo);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return sRtn;
        }

        /// <summary>
        /// センタ情報更新
        /// </summary>
        /// <param name="CenterInfo">センタ情報</param>
        public void KmSetCenterInfo(clsCenterInfo CenterInfo) {
            // Same one-element wrapping as the create overload. There is no return value: success
            // is the absence of an exception.
            try {
                //配列に変換
                clsCenterInfo[] work = new clsCenterInfo[1];
                work[0] = CenterInfo;

                //配列で送出
                KmSetCenterInfo(work);
            } catch (Exception ex) {
                LogController.WriteExceptionLogFile("KmSetCenterInfo", ex, gAdkLoginInfo, CenterInfo);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
        }

        /// <summary>
        /// 複数センタ情報更新
        /// </summary>
        /// <param name="CenterInfo">リモートケアセンタ情報</param>
        public void KmSetCenterInfo(clsCenterInfo[] CenterInfo) {
            // Same null and 1-to-1000 count checks as creation, outside the try and unlogged.
            if (CenterInfo == null) {
                throw new BRAVOLIX_ParameterException(Resources.ParamException01);
            }

            if (1 > CenterInfo.Length || 1000 < CenterInfo.Length) {
                throw new BRAVOLIX_ParameterException(Resources.ParamException02);
            }

            try {
                //Webサービスの引数を作る
                cCenterInfo[] CenterInfo_ws = new cCenterInfo[CenterInfo.Length];
                int i = 0;
                // Items are checked with CheckInputItemForSet instead of CheckInputItemForCreate.
                // As in creation, a failing item aborts the call before the service is contacted.
                foreach (clsCenterInfo chCenterInfo in CenterInfo) {
                    //入力チェック
                    chCenterInfo.CheckInputItemForSet();
                    //入力情報をWebサービス用クラスへ格納
                    CenterInfo_ws[i] = (cCenterInfo)chCenterInfo.ConvertToWebIF();
                    i++;
                }
                //Webサービスにアクセスする
                gWebService.KmSetCenterInfo(CenterInfo_ws);
            } catch (Exception ex) {
                LogController.WriteExceptionLogFile("KmSetCenterInfo", ex, gAdkLoginInfo, CenterInfo);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
        }

        /// <summary>
        /// センタ情報取得
        /// </summary>
        /// <param name="CenterID">センタのコントロールID</param>
        /// <returns>センタ情報</returns>
        public clsCenterInfo KmGetCenterInfo(string CenterID) {
            //戻り値用変数宣言
            clsCenterInfo[] sRtn = null;

            // The array overload checks the returned count against the request, so on success the
            // array holds exactly one record, which is returned as element 0.
            try {
                //配列に変換
                string[] work = new string[1];
                work[0] = CenterID;
                //配列で送出
                sRtn = KmGetCenterInfo(work);
            } catch (Exception ex) {
                LogController.WriteExceptionLogFile("KmGetCenterInfo", ex, gAdkLoginInfo, CenterID);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return sRtn[0];
        }

        /// <summary>
        /// 複数センタ情報取得
        /// </summary>
        /// <param name="CenterID">複数のセンタのコントロールID</param>
        /// <returns>複数センタ情報</returns>
        public clsCenterInfo[] KmGetCenterInfo(string[] CenterID) {
            // IDs are validated before any request: the array must hold 1 to 1000 entries and
            // every center ID exactly 5 characters. A null entry throws NullReferenceException in
            // the length loop, which is outside the try and so is not logged.
            if (CenterID == null) {
                throw new BRAVOLIX_ParameterException(Resources.ParamException01);
            }

            if (1 > CenterID.Length || 1000 < CenterID.Length) {
                throw new BRAVOLIX_ParameterException(Resources.ParamException02);
            }

            foreach (string wkID in CenterID) {
                if (wkID.Length != 5) {
                    throw new BRAVOLIX_ParameterException(Resources.ParamException02 + Resources.ParamException03);
                }
            }

            //戻り値用変数宣言
            clsCenterInfo[] sRtn = null;

            try {
                // Replies from all batches are collected first and converted only after every
                // batch has succeeded, so one failed batch means no records are returned.
                List<cCenterInfoList> getLists = new List<cCenterInfoList>();
                cCenterInfoList lists = null;

                int splits;

                // Requests go out in batches of up to 40 IDs, and splits is recomputed on each
                // pass as Length / 40 + 1. For 85 IDs that is 3 passes sending 40, 40 and 5 IDs;
                // for 80 IDs the third pass finds kosuu 0 and breaks.
                for (int a = 0; a < (splits = (CenterID.Length / 40) + 1); ++a) {

                    int kosuu = CenterID.Length - (a * 40);

                    if (kosuu == 0) {
                        break;
                    }

                    if (kosuu > 40) {
                        kosuu = 40;
                    }

                    string[] getIds = new string[kosuu];
                    // Copies the current window, CenterID[a*40] through CenterID[a*40 + kosuu -
                    // 1], into its own array for this request.
                    Array.Copy(CenterID, a * 40, getIds, 0, getIds.Length);

                    //Webサービスに与える引数を作る
                    cConditions conTmp = ConditionHelper.CreateGetInfoConditions(getIds, 1);
                    //Webサービスにアクセスする
                    lists = gWebService.KmGetCenterInfo(conTmp);
                    // Each batch must return exactly one record per requested ID. A null reply,
                    // null Data or a different count aborts the whole call with a parameter
                    // exception.
                    if (lists == null || lists.Data == null || lists.Data.Length != getIds.Length) {
                        throw new BRAVOLIX_ParameterException(Resources.ParamException02 + Resources.ParamException03);
                    }

                    getLists.Add(lists);
                }

                //Webサービスから受け取った値をクラスに格納
                List<clsCenterInfo> retList = new List<clsCenterInfo>();
                clsCenterInfo chCenterInfo = null;
                for (int a = 0; a < getLists.Count; ++a) {
                    // Records are appended batch by batch in the order the service sent them;
                    // nothing here matches them back to the requested IDs.
                    for (int b = 0; b < getLists[a].Data.Length; ++b) {
                        chCenterInfo = new clsCenterInfo();
                        chCenterInfo.SetFromWebIF(getLists[a].Data[b]);
                        retList.Add(chCenterInfo);
                    }
                }

                // Checks the combined total against the number of requested IDs once more, after
                // conversion.
                if (retList.Count != CenterID.Length) {
                    throw new BRAVOLIX_ParameterException(Resources.ParamException02 + Resources.ParamException03);
                }

                sRtn = retList.ToArray();

            } catch (Exception ex) {
                LogController.WriteExceptionLogFile("KmGetCenterInfo", ex, gAdkLoginInfo, CenterID);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
            return sRtn;
        }

        /// <summary>
        /// センタ情報削除
        /// </summary>
        /// <param name="CenterID">センタのコントロールID</param>
        public void KmDeleteCenterInfo(string CenterID) {
            // Errors from the array overload pass through this catch as well and are logged again
            // under this method's name with the single ID.
            try {
                //ConrolIDは１件のみ
                string[] tmpStr = new string[1];
                tmpStr[0] = CenterID;
                //文字列配列で送出
                KmDeleteCenterInfo(tmpStr);
            } catch (Exception ex) {
                LogController.WriteExceptionLogFile("KmDeleteCenterInfo", ex, gAdkLoginInfo, CenterID);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
        }

        /// <summary>
        /// 複数センタ情報削除
        /// </summary>
        /// <param name="CenterID">複数のセンタのコントロールID</param>        
        public void KmDeleteCenterInfo(string[] CenterID) {
            // Same count and five-character checks as the center read, but a bad ID here gives
            // only ParamException02, without ParamException03.
            if (CenterID == null) {
                throw new BRAVOLIX_ParameterException(Resources.ParamException01);
            }

            if (1 > CenterID.Length || 1000 < CenterID.Length) {
                throw new BRAVOLIX_ParameterException(Resources.ParamException02);
            }

            foreach (string wkID in CenterID) {
                if (wkID.Length != 5) {
                    throw new BRAVOLIX_ParameterException(Resources.ParamException02);
                }
            }

            // The validated ID array goes to the service unchanged, in one call with no batching,
            // so up to 1000 IDs can be sent at once.
            try {
                //Webサービスにアクセスする
                gWebService.KmDeleteCenterInfo(CenterID);
            } catch (Exception ex) {
                LogController.WriteExceptionLogFile("KmDeleteCenterInfo", ex, gAdkLoginInfo, CenterID);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
        }

        /// <summary>
        /// センタ情報一覧取得
        /// </summary>
        /// <returns>センタ情報一覧</returns>        
        public clsCenterInfoList KmGetCenterInfoList() {
            //戻り値変数宣言
            clsCenterInfoList sRtn = null;

            // Requests the first page with no search keys or sort order and Num 1000, the largest
            // page the parameterized overload accepts, so at most 1000 centers come back. A null
            // result means the service returned nothing or found no hits.
            try {
                //センタ情報取得
                sRtn = KmGetCenterInfoList(null, 0, 1000, null);
            } catch (Exception ex) {
                LogController.WriteExceptionLogFile("KmGetCenterInfoList", ex, gAdkLoginInfo, null);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return sRtn;
        }

        /// <summary>
        /// 指定した情報でセンタ情報一覧取得
        /// </summary>
        /// <param name="Search">センタ情報を検索するキー情報</param>
        /// <param name="StartIndex">検索結果の取得開始番号</param>
        /// <param name="Num">一度に取得するセンタ情報数</param>
        /// <param name="Sort">取得情報のソート順</param>
        /// <returns>センタ情報一覧</returns>
        public clsCenterInfoList KmGetCenterInfoList(clsCenterSearch[] Search, uint StartIndex, uint Num, clsCenterSort[] Sort) {
            // Accepts StartIndex up to 999999 and Num up to 1000. Both are uint, so negative
            // values cannot arrive, and Num 0 passes this check.
            if (StartIndex > 999999 || Num > 1000) {
                throw new BRAVOLIX_ParameterException(Resources.ParamException04);
            }

            //送出クラスのインスタンス化
            clsCenterInfoList Rtn = null;

            try {
                cCenterInfoList Rtn_ws = null;

                //送出用のクラス作成
                Rtn = new clsCenterInfoList();

                cCenterInfo chCenterInfo;

                //Webサービスに与える引数を作る
                cConditions wkconditions = ConditionHelper.CreateGetInfoListConditions(Search,
                 StartIndex, Num, Sort);

                //Webサービスにアクセスする
                Rtn_ws = gWebService.KmGetCenterInfo(wkconditions);
                // A null service reply returns null straight from inside the try, so nothing is
                // logged for it.
                if (Rtn_ws == null) {
                    return null;
                }

                // Only a positive NumHit fills the result. With zero hits the method returns null
                // instead of an empty list, so callers must check for null.
                if (Rtn_ws.NumHit > 0) {
                    Rtn.NumHit = Rtn_ws.NumHit;
                    Rtn.NumGet = Rtn_ws.NumGet;

                    // NumHit and NumGet are copied as the service reports them, but only NumGet
                    // entries are converted. The loop reads Rtn_ws.Data up to index NumGet - 1, so
                    // a shorter Data array throws IndexOutOfRangeException, which goes through the
                    // catch.
                    Rtn.Data = new clsCenterInfo[Rtn_ws.NumGet];
                    //クラスにして詰め替える
                    for (int i = 0; i < Rtn_ws.NumGet; ++i) {
                        chCenterInfo = Rtn_ws.Data[i];
                        Rtn.Data[i] = new clsCenterInfo();
                        Rtn.Data[i].SetFromWebIF(chCenterInfo);
                    }
                } else {
                    Rtn = null;
                }
            } catch (Exception ex) {
                LogController.WriteExceptionLogFile("KmGetCenterInfoList", ex, gAdkLoginInfo, Search, StartIndex, Num, Sort);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
            return Rtn;
        }

        /// <summary>
        /// センタ装置情報作成
        /// </summary>
        /// <param name="ComServerInfo">センタ装置情報</param>
        /// <returns>センタ装置のコントロールID</returns>
        public string KmCreateCommServerInfo(clsComServerInfo ComServerInfo) {
            //送出する配列宣言
            string[] oRes = new string[1];

            // Delegates to the array overload. Its errors are logged there and again here, with
            // the single item, before conversion.
            try {
                //配列に変換
                clsComServerInfo[] work = new clsComServerInfo[1];
                work[0] = ComServerInfo;

                //配列で送出
                oRes = KmCreateCommServerInfo(work);
            } catch (Exception ex) {
                LogController.WriteExceptionLogFile("KmCreateCommServerInfo", ex, gAdkLoginInfo, ComServerInfo);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            // Element 0 of the service reply is the control ID of the one device sent.
            return oRes[0];
        }

        /// <summary>
        /// センタ装置情報作成
        /// </summary>
        /// <param name="ComServerInfo">センタ装置情報</param>
        /// <returns>センタ装置のコントロールID</returns>
        public string KmCreateCommServerInfoEX283(clsComServerInfoEX283 ComServerInfo) {
            //送出する配列宣言
            string[] oRes = new string[1];

            // Same wrapping as KmCreateCommServerInfo, but it uses the EX283 info type and the
            // EX283 array overload.
            try {
                //配列に変換
                clsComServerInfoEX283[] work = new clsComServerInfoEX283[1];
                work[0] = ComServerInfo;

                //配列で送出
                oRes = KmCreateCommServerInfoEX283(work);
            } catch (Exception ex) {
                LogController.WriteExceptionLogFile("KmCreateCommServerInfoEX283", ex, gAdkLoginInfo, ComServerInfo);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            // Returns the first control ID from the EX283 create reply.
            return oRes[0];
        }

        /// <summary>
        /// センタ装置情報作成
        /// </summary>
        /// <param name="ComServerInfo">センタ装置情報</param>
        /// <returns>センタ装置のコントロールID</returns>
        public string KmCreateCommServerInfoEX2100(clsComServerInfoEX2100 ComServerInfo) {
            //送出する配列宣言
            string[] oRes = new string[1];

            // Same wrapping again, for the EX2100 info type and its array overload.
            try {
                //配列に変換
                clsComServerInfoEX2100[] work = new clsComServerInfoEX2100[1];
                work[0] = ComServerInfo;

                //配列で送出
                oRes = KmCreateCommServerInfoEX2100(work);
            } catch (Exception ex) {
                LogController.WriteExceptionLogFile("KmCreateCommServerInfoEX2100", ex, gAdkLoginInfo, ComServerInfo);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            // Returns the first control ID from the EX2100 create reply.
            return oRes[0];
        }

        /// <summary>
        /// センタ装置情報作成
        /// </summary>
        /// <param name="ComServerInfo">センタ装置情報</param>
        /// <returns>センタ装置のコントロールID</returns>
        public string[] KmCreateCommServerInfo(clsComServerInfo[] ComServerInfo) {
            // A null array, or a count outside 1 to 1000, is rejected before the try, without
            // logging.
            if (ComServerInfo == null) {
                throw new BRAVOLIX_ParameterException(Resources.ParamException01);
            }

            if (1 > ComServerInfo.Length || 1000 < ComServerInfo.Length) {
                throw new BRAVOLIX_ParameterException(Resources.ParamException02);
            }

            //送出用の変数宣言
            string[] sRtn = new string[ComServerInfo.Length];

            try {
                //Webサービスの引数を作る
                cComServerInfo[] ComServerInfo_ws = new cComServerInfo[ComServerInfo.Length];

                int i = 0;
                // Every device is checked with CheckInputItemForCreate before conversion. One
                // failing device stops the loop before the service call.
                foreach (clsComServerInfo chComServerInfo in ComServerInfo) {
                    // 入力値チェック
                    chComServerInfo.CheckInputItemForCreate();
                    // 入力情報をWebサービス用クラスへ格納
                    ComServerInfo_ws[i] = (cComServerInfo)chComServerInfo.ConvertToWebIF();
                    i++;
                }

                //Webサービスにアクセスする
                string[] ret = gWebService.KmCreateCommServerInfo(ComServerInfo_ws);
                // A null reply becomes a database exception, which this method's own catch logs
                // and converts.
                if (ret == null) {
                    throw new BRAVOLIX_DatabaseException(Resources.DatabaseException01);
                }

                sRtn = ret;
            } catch (Exception ex) {
                LogController.WriteExceptionLogFile("KmCreateCommServerInfo", ex, gAdkLoginInfo, ComServerInfo);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return sRtn;
        }

        /// <summary>
        /// センタ装置情報作成
        /// </summary>
        /// <param name="ComServerInfo">センタ装置情報</param>
        /// <returns>センタ装置のコントロールID</returns>
        public string[] KmCreateCommServerInfoEX283(clsComServerInfoEX283[] ComServerInfo) {
            // The EX283 create path keeps the same null and 1-to-1000 limits as the base device
            // create.
            if (ComServerInfo == null) {
                throw new BRAVOLIX_ParameterException(Resources.ParamException01);
            }

            if (1 > ComServerInfo.Length || 1000 < ComServerInfo.Length) {
                throw new BRAVOLIX_ParameterException(Resources.ParamException02);
            }

            //送出用の変数宣言
            string[] sRtn = new string[ComServerInfo.Length];

            try {
                //Webサービスの引数を作る
                cComServerInfoEX283[] ComServerInfo_ws = new cComServerInfoEX283[ComServerInfo.Length];

                int i = 0;
                // Each EX283 item is validated and converted in turn; the cast to
                // cComServerInfoEX283 fails if ConvertToWebIF returns another type.
                foreach (clsComServerInfoEX283 chComServerInfo in ComServerInfo) {
                    // 入力値チェック
                    chComServerInfo.CheckInputItemForCreate();
                    // 入力情報をWebサービス用クラスへ格納
                    ComServerInfo_ws[i] = (cComServerInfoEX283)chComServerInfo.ConvertToWebIF();
                    i++;
                }

                //Webサービスにアクセスする
                string[] ret = gWebService.KmCreateCommServerInfoEX283(ComServerInfo_ws);
                // A null reply from KmCreateCommServerInfoEX283 is reported as a database
                // exception.
                if (ret == null) {
                    throw new BRAVOLIX_DatabaseException(Resources.DatabaseException01);
                }

                sRtn = ret;
            } catch (Exception ex) {
                LogController.WriteExceptionLogFile("KmCreateCommServerInfoEX283", ex, gAdkLoginInfo, ComServerInfo);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return sRtn;
        }

        /// <summary>
        /// センタ装置情報作成
        /// </summary>
        /// <param name="ComServerInfo">センタ装置情報</param>
        /// <returns>センタ装置のコントロールID</returns>
        public string[] KmCreateCommServerInfoEX2100(clsComServerInfoEX2100[] ComServerInfo) {
            // The EX2100 create path has the same null and count limits, checked before the try.
            if (ComServerInfo == null) {
                throw new BRAVOLIX_ParameterException(Resources.ParamException01);
            }

            if (1 > ComServerInfo.Length || 1000 < ComServerInfo.Length) {
                throw new BRAVOLIX_ParameterException(Resources.ParamException02);
            }

            //送出用の変数宣言
            string[] sRtn = new string[ComServerInfo.Length];

            try {
                //Webサービスの引数を作る
                cComServerInfoEX2100[] ComServerInfo_ws = new cComServerInfoEX2100[ComServerInfo.Length];

                int i = 0;
                // Each EX2100 item is validated for creation and converted to
                // cComServerInfoEX2100; any failure stops the loop before sending.
                foreach (clsComServerInfoEX2100 chComServerInfo in ComServerInfo) {
                    // 入力値チェック
                    chComServerInfo.CheckInputItemForCreate();
                    // 入力情報をWebサービス用クラスへ格納
                    ComServerInfo_ws[i] = (cComServerInfoEX2100)chComServerInfo.ConvertToWebIF();
                    i++;
                }

                //Webサービスにアクセスする
                string[] ret = gWebService.KmCreateCommServerInfoEX2100(ComServerInfo_ws);
                // A null reply from KmCreateCommServerInfoEX2100 is reported as a database
                // exception.
                if (ret == null) {
                    throw new BRAVOLIX_DatabaseException(Resources.DatabaseException01);
                }

                sRtn = ret;
            } catch (Exception ex) {
                LogController.WriteExceptionLogFile("KmCreateCommServerInfoEX2100", ex, gAdkLoginInfo, ComServerInfo);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return sRtn;
        }

        /// <summary>
        /// センタ装置情報更新
        /// </summary>
        /// <param name="ComServerInfo">センタ装置情報</param>
        public void KmSetCommServerInfo(clsComServerInfo ComServerInfo) {
            // Wraps one device and calls the array update overload; its errors are logged again
            // here under this method's name.
            try {
                //配列に変換
                clsComServerInfo[] work = new clsComServerInfo[1];
                work[0] = ComServerInfo;

                //配列で送出
                KmSetCommServerInfo(work);
            } catch (Exception ex) {
                LogController.WriteExceptionLogFile("KmSetCommServerInfo", ex, gAdkLoginInfo, ComServerInfo);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
        }

        /// <summary>
        /// センタ装置情報更新
        /// </summary>
        /// <param name="ComServerInfo">センタ装置情報</param>
        public void KmSetCommServerInfoEX283(clsComServerInfoEX283 ComServerInfo) {
            // Same one-element update wrapping, for the EX283 type.
            try {
                //配列に変換
                clsComServerInfoEX283[] work = new clsComServerInfoEX283[1];
                work[0] = ComServerInfo;

                //配列で送出
                KmSetCommServerInfoEX283(work);
            } catch (Exception ex) {
                LogController.WriteExceptionLogFile("KmSetCommServerInfoEX283", ex, gAdkLoginInfo, ComServerInfo);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
        }

        /// <summary>
        /// センタ装置情報更新
        /// </summary>
        /// <param name="ComServerInfo">センタ装置情報</param>
        public void KmSetCommServerInfoEX2100(clsComServerInfoEX2100 ComServerInfo) {
            // Same one-element update wrapping, for the EX2100 type.
            try {
                //配列に変換
                clsComServerInfoEX2100[] work = new clsComServerInfoEX2100[1];
                work[0] = ComServerInfo;

                //配列で送出
                KmSetCommServerInfoEX2100(work);
            } catch (Exception ex) {
                LogController.WriteExceptionLogFile("KmSetCommServerInfoEX2100", ex, gAdkLoginInfo, ComServerInfo);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
        }

        /// <summary>
        /// センタ装置情報更新
        /// </summary>
        /// <param name="ComServerInfo">センタ装置情報</param>
        public void KmSetCommServerInfo(clsComServerInfo[] ComServerInfo) {
            // Update accepts 1 to 1000 devices, checked before the try.
            if (ComServerInfo == null) {
                throw new BRAVOLIX_ParameterException(Resources.ParamException01);
            }

            if (1 > ComServerInfo.Length || 1000 < ComServerInfo.Length) {
                throw new BRAVOLIX_ParameterException(Resources.ParamException02);
            }

            try {
                //Webサービスの引数を作る
                cComServerInfo[] ComServerInfo_ws = new cComServerInfo[ComServerInfo.Length];
                int i = 0;
                // Devices are checked with CheckInputItemForSet, so update rules apply instead of
                // the create rules; all devices must pass before the single service call.
                foreach (clsComServerInfo chComServerInfo in ComServerInfo) {
                    //入力チェック
                    chComServerInfo.CheckInputItemForSet();
                    //入力情報をWebサービス用クラスへ格納
                    ComServerInfo_ws[i] = (cComServerInfo)chComServerInfo.ConvertToWebIF();
                    i++;
                }
                //Webサービスにアクセスする
                gWebService.KmSetCommServerInfo(ComServerInfo_ws);
            } catch (Exception ex) {
                LogController.WriteExceptionLogFile("KmSetCommServerInfo", ex, gAdkLoginInfo, ComServerInfo);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
        }

        /// <summary>
        /// センタ装置情報更新
        /// </summary>
        /// <param name="ComServerInfo">センタ装置情報</param>
        public void KmSetCommServerInfoEX283(clsComServerInfoEX283[] ComServerInfo) {
            // The EX283 update path uses the same null and count checks.
            if (ComServerInfo == null) {
                throw new BRAVOLIX_ParameterException(Resources.ParamException01);
            }

            if (1 > ComServerInfo.Length || 1000 < ComServerInfo.Length) {
                throw new BRAVOLIX_ParameterException(Resources.ParamException02);
            }

            try {
                //Webサービスの引数を作る
                cComServerInfoEX283[] ComServerInfo_ws = new cComServerInfoEX283[ComServerInfo.Length];
                int i = 0;
                // Each EX283 device is validated for update and converted before the one service
                // call.
                foreach (clsComServerInfoEX283 chComServerInfo in ComServerInfo) {
                    //入力チェック
                    chComServerInfo.CheckInputItemForSet();
                    //入力情報をWebサービス用クラスへ格納
                    ComServerInfo_ws[i] = (cComServerInfoEX283)chComServerInfo.ConvertToWebIF();
                    i++;
                }
                //Webサービスにアクセスする
                gWebService.KmSetCommServerInfoEX283(ComServerInfo_ws);
            } catch (Exception ex) {
                LogController.WriteExceptionLogFile("KmSetCommServerInfoEX283", ex, gAdkLoginInfo, ComServerInfo);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
        }

        /// <summary>
        /// センタ装置情報更新
        /// </summary>
        /// <param name="ComServerInfo">センタ装置情報</param>
        public void KmSetCommServerInfoEX2100(clsComServerInfoEX2100[] ComServerInfo) {
            // The EX2100 update path uses the same null and count checks.
            if (ComServerInfo == null) {
                throw new BRAVOLIX_ParameterException(Resources.ParamException01);
            }

            if (1 > ComServerInfo.Length || 1000 < ComServerInfo.Length) {
                throw new BRAVOLIX_ParameterException(Resources.ParamException02);
            }

            try {
                //Webサービスの引数を作る
                cComServerInfoEX2100[] ComServerInfo_ws = new cComServerInfoEX2100[ComServerInfo.Length];
                int i = 0;
                // Each EX2100 device is validated for update and converted before the one service
                // call.
                foreach (clsComServerInfoEX2100 chComServerInfo in ComServerInfo) {
                    //入力チェック
                    chComServerInfo.CheckInputItemForSet();
                    //入力情報をWebサービス用クラスへ格納
                    ComServerInfo_ws[i] = (cComServerInfoEX2100)chComServerInfo.ConvertToWebIF();
                    i++;
                }
                //Webサービスにアクセスする
                gWebService.KmSetCommServerInfoEX2100(ComServerInfo_ws);
            } catch (Exception ex) {
                LogController.WriteExceptionLogFile("KmSetCommServerInfoEX2100", ex, gAdkLoginInfo, ComServerInfo);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
        }

        /// <summary>
        /// センタ装置情報取得
        /// </summary>
        /// <param name="ComServerID">センタ装置のコントロールID</param>
        /// <returns>センタ装置情報</returns>
        public clsComServerInfo KmGetCommServerInfo(string ComServerID) {
            //戻り値用変数宣言
            clsComServerInfo[] sRtn = null;

            // Wraps one ID and calls the array read, which returns one record per requested ID, so
            // element 0 is the record for this ID.
            try {
                //配列に変換
                string[] work = new string[1];
                work[0] = ComServerID;
                //配列で送出
                sRtn = KmGetCommServerInfo(work);
            } catch (Exception ex) {
                LogController.WriteExceptionLogFile("KmGetCommServerInfo", ex, gAdkLoginInfo, ComServerID);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return sRtn[0];
        }

        /// <summary>
        /// センタ装置情報取得
        /// </summary>
        /// <param name="ComServerID">センタ装置のコントロールID</param>
        /// <returns>センタ装置情報</returns>
        public clsComServerInfoEX283 KmGetCommServerInfoEX283(string ComServerID) {
            //戻り値用変数宣言
            clsComServerInfoEX283[] sRtn = null;

            // Same single-ID wrapping, delegating to the EX283 array read.
            try {
                //配列に変換
                string[] work = new string[1];
                work[0] = ComServerID;
                //配列で送出
                sRtn = KmGetCommServerInfoEX283(work);
            } catch (Exception ex) {
                LogController.WriteExceptionLogFile("KmGetCommServerInfoEX283", ex, gAdkLoginInfo, ComServerID);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return sRtn[0];
        }

        /// <summary>
        /// センタ装置情報取得
        /// </summary>
        /// <param name="ComServerID">センタ装置のコントロールID</param>
        /// <returns>センタ装置情報</returns>
        public clsComServerInfoEX2100 KmGetCommServerInfoEX2100(string ComServerID) {
            //戻り値用変数宣言
            clsComServerInfoEX2100[] sRtn = null;

            // Same single-ID wrapping, delegating to the EX2100 array read.
            try {
                //配列に変換
                string[] work = new string[1];
                work[0] = ComServerID;
                //配列で送出
                sRtn = KmGetCommServerInfoEX2100(work);
            } catch (Exception ex) {
                LogController.WriteExceptionLogFile("KmGetCommServerInfoEX2100", ex, gAdkLoginInfo, ComServerID);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return sRtn[0];
        }

        /// <summary>
        /// センタ装置情報取得
        /// </summary>
        /// <param name="ComServerID">センタ装置のコントロールID</param>
        /// <returns>センタ装置情報</returns>
        public clsComServerInfo[] KmGetCommServerInfo(string[] ComServerID) {
            // Device IDs must be 1 to 15 characters long, rather than the fixed 5 used for
            // centers. The array itself must hold 1 to 1000 entries.
            if (ComServerID == null) {
                throw new BRAVOLIX_ParameterException(Resources.ParamException01);
            }

            if (1 > ComServerID.Length || 1000 < ComServerID.Length) {
                throw new BRAVOLIX_ParameterException(Resources.ParamException02);
            }

            foreach (string wkID in ComServerID) {
                if (wkID.Length < 1 || wkID.Length > 15) {
                    throw new BRAVOLIX_ParameterException(Resources.ParamException02 + Resources.ParamException03);
                }
            }

            //戻り値用変数宣言
            clsComServerInfo[] sRtn = null;

            try {
                // Batch replies are gathered first and converted only after all batches succeed,
                // so a failure in any batch returns no records.
                List<cComServerInfoList> getLists = new List<cComServerInfoList>();
                cComServerInfoList lists = null;

                int splits;

                // Same 40-ID batching as KmGetCenterInfo: for 41 IDs splits is 2, and the passes
                // send 40 IDs and then 1.
                for (int a = 0; a < (splits = (ComServerID.Length / 40) + 1); ++a) {

                    int kosuu = ComServerID.Length - (a * 40);

                    if (kosuu == 0) {
                        break;
                    }

                    if (kosuu > 40) {
                        kosuu = 40;
                    }

                    string[] getIds = new string[kosuu];
                    // Copies the current window of up to 40 IDs into its own request array.
                    Array.Copy(ComServerID, a * 40, getIds, 0, getIds.Length);

                    //Webサービスに与える引数を作る
                    cConditions conTmp = ConditionHelper.CreateGetInfoConditions(getIds, 1);
                    //EX271から対応
                    lists = gWebService.KmGetCommServerInfoEX271(conTmp);
                    // A wrong count from a batch raises BRAVOLIX_DatabaseException with
                    // DatabaseException02, where the center read raises a parameter exception for
                    // the same condition.
                    if (lists == null || lists.Data == null || lists.Data.Length != getIds.Length) {
                        throw new BRAVOLIX_DatabaseException(Resources.DatabaseException02);
                    }

                    getLists.Add(lists);
                }

                //Webサービスから受け取った値をクラスに格納
                List<clsComServerInfo> retList = new List<clsComServerInfo>();
                // Each record is built as clsComServerInfoEX271 from the EX271 reply and stored in
                // a clsComServerInfo list, so the returned array is typed by the base name.
                clsComServerInfoEX271 chComServerInfo = null;
                for (int a = 0; a < getLists.Count; ++a) {
                    for (int b = 0; b < getLists[a].Data.Length; ++b) {
                        // 常に最新のバージョンを使う（EX271）
                        chComServerInfo = new clsComServerInfoEX271();
                        chComServerInfo.SetFromWebIF(getLists[a].Data[b]);
                        retList.Add(chComServerInfo);
                    }
                }

                // Checks the combined total against the number of requested IDs once more; a
                // mismatch is raised as a parameter exception.
                if (retList.Count != ComServerID.Length) {
                    throw new BRAVOLIX_ParameterException(Resources.ParamException02 + Resources.ParamException03);
                }

                sRtn = retList.ToArray();

            } catch (Exception ex) {
                LogController.WriteExceptionLogFile("KmGetCommServerInfo", ex, gAdkLoginInfo, ComServerID);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return sRtn;
        }
    }
}
