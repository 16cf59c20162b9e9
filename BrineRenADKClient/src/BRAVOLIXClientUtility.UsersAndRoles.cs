/*
 * Client-side wrappers for account and role administration. Each public method checks its
 * arguments, turns client objects into web-interface objects, calls the matching gWebService
 * operation, and maps the reply back to client types. Single-item overloads put their argument in
 * a one-element array and delegate to the array overload. The array overload enforces the 1 to
 * 1000 item limit and, for lookups by ID, splits the request into service calls of at most 40 IDs.
 * The three methods that send a login context build it from the shared gAdkLoginInfo, with the
 * role fixed to "Administrators". Every catch block writes the failure through
 * LogController.WriteExceptionLogFile before passing it on to gExCtrl.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Web.Services.Protocols;
using BrineRen.ADK.Client.WebServiceIF;
using BrineRen.ADK.Common;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// CSRCユーティリティクラス
    /// </summary>
    public partial class BRAVOLIXClientUtility
    {
        /// <summary>
        /// ***** RemoteCare/Utilityクラス  *****
        /// </summary>
        /// <param name="sUserID">ユーザーID（最大 50 バイト）</param>
        /// <param name="eUserActionType">ログインパスワードの認証に連続失敗したことで使用が不可となっているアカウントを解
        /// 除する場合は False、アカウントを強制的にロックアウト状態（使用不可）にする場合はTrue を指定。</param>
        /// <returns>解除（ロックアウト）に成功した場合はTrue、エラーの場合はFalse が保持される。</returns>
        public bool KmReqUserAction(string sUserID, enumUserActionType eUserActionType)
        {
            // Stays false unless the service call completes. A validation failure or a service
            // error also leaves it false if the conversion call returns instead of throwing.
            bool _retflg = false;
            try
            {
                // Both argument checks sit inside the try. A missing user ID or an undefined
                // action is therefore logged and converted exactly like a service error.
                if ((string.IsNullOrEmpty(sUserID)))
                {
                    //入力必須のパラメータがセットされていません。
                    throw new BRAVOLIX_ParameterException(
                        Properties.Resources.ParamException01);
                }

                // undefined is rejected here so that only a defined action reaches the numeric
                // cast to the web-interface enum in the call below.
                if (eUserActionType == enumUserActionType.undefined)
                {
                    //入力必須のパラメータがセットされていません。
                    throw new BRAVOLIX_ParameterException(
                        Properties.Resources.ParamException01);
                }

                //strLoginInfo取得
                cLoginInfo strLoginInfo = new cLoginInfo();

                // The target user becomes the context's user ID. The session fields below are read
                // from gAdkLoginInfo, so that object must be set before this method is called.
                strLoginInfo.UserID = sUserID;
                // The role is the fixed literal "Administrators" whoever is signed in. Each login
                // context built in this file uses the same value.
                strLoginInfo.RoleID = "Administrators";
                strLoginInfo.ApplicationID = gAdkLoginInfo.ApplicationID;
                strLoginInfo.Language = gAdkLoginInfo.Language;
                strLoginInfo.MajorVersion = gAdkLoginInfo.MajorVersion;
                strLoginInfo.MinorVersion = gAdkLoginInfo.MinorVersion;
                strLoginInfo.UtcOffset = gAdkLoginInfo.UtcOffset;

                //本クライアントが動作しているPCのIPアドレスを取得
                try
                {
                    // Takes the first address the resolver returns for the local host name.
                    // Depending on the order of that list, it may be an IPv4 or an IPv6 address.
                    IPAddress addr = System.Net.Dns.GetHostEntry(System.Net.Dns.GetHostName()).AddressList[0];
                    strLoginInfo.IPAddress = addr.ToString();
                }
                catch
                {
                    // Any resolver failure is swallowed here, including an empty address list that
                    // makes index 0 throw. The request then still goes out, carrying this marker
                    // text as the address.
                    strLoginInfo.IPAddress = "Unknown";
                }

                // The client enum reaches the service by a numeric cast. The two enums must
                // therefore keep the same underlying value for each member, or the server receives
                // a different action.
                _retflg = gWebService.KmReqUserAction(sUserID,(WebServiceIF.eUserActionType)eUserActionType,strLoginInfo);
            }
            catch (Exception ex)
            {
                // Besides the session, the log entry records the target user ID and the action's
                // name.
                LogController.WriteExceptionLogFile(
                    "KmReqUserAction"
                    , ex
                    , gAdkLoginInfo
                    , sUserID
                    , eUserActionType.ToString());

                // Every public method follows this pattern: log, then hand the exception to
                // gExCtrl.ConvertSoapToBRAVOLIX. If that call returns instead of throwing, the caller
                // gets the default value, here false.
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return _retflg;
        }

        /// <summary>
        /// ***** Utility/MgtInfo I/F  *****
        /// アカウントのSecurityに関連する設定情報を取得する。（最大着信パスワード失敗回数、ロックアウト解除期間、
        /// アイドルタイムアウト時間、無操作ログアウト時間）
        /// </summary>
        /// <returns>アカウントのSecurityに関連する設定情報</returns>
        public clsAccountSecuritySettingEX2100 KmGetAccountSecuritySettingEX2100()
        {
            // Stays null when the service fails and the conversion call returns, so callers must
            // be ready for a null result.
            clsAccountSecuritySettingEX2100 cClient = null;

            try
            {
                cAccountSecuritySetting cServer = null;
                // Unlike KmReqUserAction, this service call takes no login context and no
                // parameters.
                cServer = this.gWebService.KmGetAccountSecuritySettingEX2100();
                // A null reply is turned into a database exception, which then takes the same
                // log-and-convert path as a transport error.
                if (cServer == null)
                {
                    // 取得した結果データに問題がある場合はExceptionを発生させる
                    throw new BRAVOLIX_DatabaseException(
                                Properties.Resources.DatabaseException01);
                }
                cClient = new clsAccountSecuritySettingEX2100();
                // SetFromWebIF fills the new client object from the server object's values.
                cClient.SetFromWebIF(cServer);
            }
            catch (Exception ex)
            {
                LogController.WriteExceptionLogFile(
                    "KmGetAccountSecuritySettingEX2100"
                    , ex
                    , gAdkLoginInfo
                    , "");

                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
            return cClient;
        }

        /// <summary>
        /// ***** Utility/MgtInfo I/F  *****
        /// </summary>
        /// <returns> true：パスワード複雑度チェック  false：長さのみチェック</returns>
        public bool KmIsPasswordComplexityEnabled()
        {
            // False is also what callers get when the call fails and the conversion call returns,
            // so false does not by itself prove that only length is checked.
            bool _retflg = false;

            try
            {
                //清書時、ログインユーザIDが存在しないため、ダミーのログイン情報（strLoginInfo）を作成する。
                cLoginInfo strLoginInfo = new cLoginInfo();

                // A placeholder user ID is sent with the administrator role and the session
                // fields. Unlike the other two contexts in this file, IPAddress is left unset.
                strLoginInfo.UserID = "Dummy";
                strLoginInfo.RoleID = "Administrators";
                strLoginInfo.ApplicationID = gAdkLoginInfo.ApplicationID;
                strLoginInfo.Language = gAdkLoginInfo.Language;
                strLoginInfo.MajorVersion = gAdkLoginInfo.MajorVersion;
                strLoginInfo.MinorVersion = gAdkLoginInfo.MinorVersion;
                strLoginInfo.UtcOffset = gAdkLoginInfo.UtcOffset;

                // The only input to the server is the context; the method itself takes no
                // parameters.
                _retflg = gWebService.KmIsPasswordComplexityEnabled(strLoginInfo);
            }
            catch (Exception ex)
            {
                LogController.WriteExceptionLogFile(
                    "KmIsPasswordComplexityEnabled"
                    , ex
                    , gAdkLoginInfo
                    , "");

                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return _retflg;
        }

        /// <summary>
        /// ***** Utility/MgtInfo I/F  *****
        /// パスワードの変更を行う。
        /// 管理者権限を持つユーザーがログインパスワードの初期化（新規ユーザー作成時のパスワードと同等に設定）する場合に使用する。
        /// </summary>
        /// <param name="sUserId">ログイン情報ユーザーID</param>
        /// <param name="sInitialPassword">変更前のパスワード</param>
        /// <param name="sNewPassword">新しいパスワード</param>
        public void KmSetUserPassword(string sUserId, string sInitialPassword, string sNewPassword)
        {
            try
            {
                // The three emptiness checks use different resource messages: 01 for the user ID,
                // 02 for the initial password and 03 for the new password. The caller can then
                // tell which argument was missing.
                if (string.IsNullOrEmpty(sUserId))
                {
                    //入力必須のパラメータがセットされていません。
                    throw new BRAVOLIX_ParameterException(
                        Properties.Resources.ParamException01);
                }
                if (string.IsNullOrEmpty(sInitialPassword))
                {
                    //パスワードが未入力、または規定の文字数範囲外です。
                    throw new BRAVOLIX_ParameterException(
                        Properties.Resources.ParamException02);
                }
                if (string.IsNullOrEmpty(sNewPassword))
                {
                    //パスワードが未入力、または規定の文字数範囲外です｡
                    throw new BRAVOLIX_ParameterException(
                        Properties.Resources.ParamException03);
                }

                // パスワードに使える文字のチェックは等しない(入力ミスでも初期化は実行したいため）

                cLoginInfo strLoginInfo = new cLoginInfo();

                // Here the context's user ID is the account whose password is being set. The role
                // and session fields are copied the same way as in KmReqUserAction.
                strLoginInfo.UserID = sUserId;
                strLoginInfo.RoleID = "Administrators";
                strLoginInfo.ApplicationID = gAdkLoginInfo.ApplicationID;
                strLoginInfo.Language = gAdkLoginInfo.Language;
                strLoginInfo.MajorVersion = gAdkLoginInfo.MajorVersion;
                strLoginInfo.MinorVersion = gAdkLoginInfo.MinorVersion;
                strLoginInfo.UtcOffset = gAdkLoginInfo.UtcOffset;

                //本クライアントが動作しているPCのIPアドレスを取得
                try
                {
                    // Same host-address lookup as KmReqUserAction, falling back to the marker text
                    // on any failure.
                    IPAddress addr = System.Net.Dns.GetHostEntry(System.Net.Dns.GetHostName()).AddressList[0];
                    strLoginInfo.IPAddress = addr.ToString();
                }
                catch
                {
                    strLoginInfo.IPAddress = "Unknown";
                }

                // Only emptiness has been checked before this call. Length and character rules for
                // both passwords are left to the server.
                gWebService.KmSetUserPassword(strLoginInfo, sInitialPassword, sNewPassword);
            }
            catch (Exception ex)
            {
                // Both passwords are logged as fixed asterisks, so neither value reaches the log
                // file; only the user ID appears in clear.
                LogController.WriteExceptionLogFile(
                    "KmSetUserInfo"
                    , ex
                    , gAdkLoginInfo
                    , sUserId
                    , "********"
                    , "********");

                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
        }

        /// <summary>
        /// ***** Utility/UserManagement I/F  *****
        /// ユーザーアカウントロック解除
        /// </summary>
        /// <param name="UserInfo">ユーザ情報</param>
        public void KmUnlockUser(clsUserInfo UserInfo)
        {
            // The one-element array always passes the null and count checks of the array overload.
            // Errors here therefore come from the per-item checks or the service. If the inner
            // conversion call rethrows, this catch logs the same exception a second time under the
            // same name.
            try
            {
                // 配列化して KmUnlockUser() をコール
                clsUserInfo[] cUserInfo = new clsUserInfo[1];
                // A null UserInfo becomes a null element; the array overload then fails on it
                // inside its own try.
                cUserInfo[0] = UserInfo;
                KmUnlockUser(cUserInfo);
            }
            catch (Exception ex)
            {
                LogController.WriteExceptionLogFile(
                    "KmUnlockUser"
                    , ex
                    , gAdkLoginInfo
                    , UserInfo);

                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
        }

        /// <summary>
        /// ***** Utility/UserManagement I/F  *****
        /// ユーザーアカウントロック解除
        /// </summary>
        /// <param name="UserInfo">ユーザ情報</param>
        public void KmUnlockUser(clsUserInfo[] UserInfo)
        {
            // The null and count checks sit outside the try. Their parameter exceptions reach the
            // caller directly, without being logged or converted by this method.
            if (UserInfo == null)
            {
                //入力必須のパラメータがセットされていません。
                throw new BRAVOLIX_ParameterException(
                     Properties.Resources.ParamException01);
            }
            // Accepts 1 to 1000 entries. An empty array is rejected rather than treated as nothing
            // to do.
            if (UserInfo.Length < 1 || UserInfo.Length > 1000)
            {
                //入力したパラメータの値域が規定を満たしていません。
                throw new BRAVOLIX_ParameterException(
                    Properties.Resources.ParamException02);
            }

            try
            {
                // Clientクラス→Serverクラスの変換
                cUserInfo[] sUserInfo = new cUserInfo[UserInfo.Length];
                int iCount = 0;
                foreach (clsUserInfo data in UserInfo)
                {
                    // The Ex2100 subtype is tested first so that its own CheckInputItemForSet and
                    // ConvertToWebIF are used. The resulting object is stored in the base-typed
                    // array and reaches the service as that subtype.
                    if (data is clsUserInfoEx2100)
                    {
                        ((clsUserInfoEx2100)data).CheckInputItemForSet();
                        sUserInfo[iCount] = (cUserInfoEx2100)((clsUserInfoEx2100)data).ConvertToWebIF();
                    }
                    else
                    {
                        // Each item is checked just before it is converted. The first failing item
                        // stops the loop before any service call, so nothing from the batch is
                        // sent.
                        data.CheckInputItemForSet();
                        sUserInfo[iCount] = (cUserInfo)data.ConvertToWebIF();
                    }
                    iCount++;
                }

                // 実行
                gWebService.KmUnlockUser(sUserInfo);
            }
            catch (Exception ex)
            {
                // The log records the caller's input array, not the converted server objects.
                LogController.WriteExceptionLogFile(
                    "KmUnlockUser"
                    , ex
                    , gAdkLoginInfo
                    , UserInfo);

                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
        }

        /// <summary>
        /// ***** Utility/UserManagement I/F  *****
        /// ユーザー情報を設定する。
        /// </summary>
        /// <param name="UserInfo">ユーザ情報</param>
        public void KmSetUserInfo(clsUserInfo UserInfo)
        {
            // Same one-element delegation as KmUnlockUser(clsUserInfo). An exception from the
            // array overload's try may be logged twice if the inner conversion call rethrows.
            try
            {
                // 配列化して KmSetUserInfo() をコール
                clsUserInfo[] cUserInfo = new clsUserInfo[1];
                cUserInfo[0] = UserInfo;
                KmSetUserInfo(cUserInfo);
            }
            catch (Exception ex)
            {
                LogController.WriteExceptionLogFile(
                    "KmSetUserInfo"
                    , ex
                    , gAdkLoginInfo
                    , UserInfo);

                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
        }

        /// <summary>
        /// ***** Utility/UserManagement I/F  *****
        /// User_Infoレコードの情報（更新項目のみ）を更新する。
        /// </summary>
        /// <param name="UserInfo">ユーザ情報</param>
        public void KmSetUserInfo(clsUserInfo[] UserInfo)
        {
            // Same rules as KmUnlockUser(clsUserInfo[]). A null array, or a count outside 1 to
            // 1000, throws before the try and is neither logged nor converted here.
            if (UserInfo == null)
            {
                //入力必須のパラメータがセットされていません。
                throw new BRAVOLIX_ParameterException(
                     Properties.Resources.ParamException01);
            }
            if (UserInfo.Length < 1 || UserInfo.Length > 1000)
            {
                //入力したパラメータの値域が規定を満たしていません。
                throw new BRAVOLIX_ParameterException(
                    Properties.Resources.ParamException02);
            }

            try
            {
                // Clientクラス→Serverクラスの変換
                cUserInfo[] sUserInfo = new cUserInfo[UserInfo.Length];
                int iCount = 0;
                foreach (clsUserInfo data in UserInfo)
                {
                    // Applies the same set-time input checks as KmUnlockUser before each server
                    // object is built, then sends the whole array in one call.
                    if (data is clsUserInfoEx2100)
                    {
                        ((clsUserInfoEx2100)data).CheckInputItemForSet();
                        sUserInfo[iCount] = (cUserInfoEx2100)((clsUserInfoEx2100)data).ConvertToWebIF();
                    }
                    else
                    {
                        data.CheckInputItemForSet();
                        sUserInfo[iCount] = (cUserInfo)data.ConvertToWebIF();
                    }
                    iCount++;
                }

                // 実行
                gWebService.KmSetUserInfo(sUserInfo);
            }
            catch (Exception ex)
            {
                // The whole client array is logged under this method's name.
                LogController.WriteExceptionLogFile(
                    "KmSetUserInfo"
                    , ex
                    , gAdkLoginInfo
                    , UserInfo);

                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
        }

        /// <summary>
        /// ***** Utility/UserManagement I/F  *****
        /// 指定したユーザIDのユーザ情報を取得する。
        /// </summary>
        /// <param name="UserID"> ユーザID</param>
        public clsUserInfo KmGetUserInfo(string UserID)
        {
            // Holds the array overload's result. Element 0 is returned, which is the record for
            // the one requested ID, because the array overload keeps input order and checks the
            // record count.
            clsUserInfo[] UserInfo = null;
            try
            {
                // An empty UserID is rejected by the per-ID length check in the array overload.
                // That parameter exception is then logged and converted by this catch.
                string[] UserID_Array = new string[1];
                UserID_Array[0] = UserID;
                UserInfo = this.KmGetUserInfo(UserID_Array);
            }
            catch (Exception ex)
            {
                LogController.WriteExceptionLogFile(
                    "KmGetUserInfo"
                    , ex
                    , gAdkLoginInfo
                    , UserID);

                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
            return UserInfo[0];
        }

        /// <summary>
        /// ***** Utility/UserManagement I/F  *****
        /// 指定したユーザIDのユーザ情報を取得する。 
        /// </summary>
        public clsUserInfo[] KmGetUserInfo(string[] UserID)
        {
            // The null and count checks, and the per-ID length loop below, all run before the try.
            // Their exceptions are not logged by this method.
            if (UserID == null)
            {
                //入力必須のパラメータがセットされていません。
                throw new BRAVOLIX_ParameterException(
                    Properties.Resources.ParamException01);
            }
            // Up to 1000 IDs are accepted per call, but the service is still queried in groups of
            // at most 40.
            if (UserID.Length < 1 || UserID.Length > 1000)
            {
                //入力したパラメータの値域が規定を満たしていません。
                throw new BRAVOLIX_ParameterException(
                    Properties.Resources.ParamException02);
            }

            //入力したパラメータの値域が規定を満たしていません。
            //stringの桁数チェック
            for (int i = 0; i < UserID.Length; i++)
            {
                // Each user ID must be 1 to 50 characters long. The first ID outside that range
                // aborts the whole request before any service call, with messages 02 and 03 joined
                // together.
                if (UserID[i].Length < 1 || UserID[i].Length > 50)
                {
                    throw new BRAVOLIX_ParameterException(
                            Properties.Resources.ParamException02
                            + Properties.Resources.ParamException03);
                }
            }

            // Stays null if any batch fails and the conversion call returns; partial results are
            // never returned.
            clsUserInfo[] _retVal = null;

            try
            {
                // One reply is kept per batch, in batch order, so the flattened list lines up
                // position by position with UserID.
                List<cUserInfoList> cUserInfoList_list = new List<cUserInfoList>();
                cUserInfoList sUserInfoList = null;
                cConditions sConditions;
                //Webサービス切れ対応　40件ずつ取得
                int webCount = UserID.Length / 40 + 1;
                // webCount is one more than the number of full groups of 40. For 85 IDs it is 3,
                // and the passes send 40, 40 and 5 IDs. For 80 IDs it is also 3, but the third
                // pass finds targetLen 0 and breaks, so no empty request is sent.
                for (int i = 0; i < webCount; i++)
                {
                    // Counts the IDs not yet sent. It is capped at 40 below, so only the last pass
                    // can be shorter than 40.
                    int targetLen = UserID.Length - i * 40;
                    if (targetLen == 0)
                    {
                        break;
                    }
                    else if (targetLen > 40)
                    {
                        targetLen = 40;
                    }
                    string[] getTargetUserId = new string[targetLen];
                    // Copies the slice that starts at i * 40 into its own array, so each request
                    // carries only its own batch.
                    Array.Copy(UserID, i * 40, getTargetUserId, 0, getTargetUserId.Length);
                    //条件は、0かデフォルトを指定する(Utilityにおいて\user\name[contain,case]等の条件指定はサポートしない)
                    sConditions = ConditionHelper.CreateGetInfoConditions(getTargetUserId, 1);
                    // Each batch is one service call. A failure in a later batch throws away the
                    // replies already collected.
                    sUserInfoList = gWebService.KmGetUserInfoEx2100(sConditions);
                    // The reply must hold exactly one record per requested ID. A null reply, null
                    // data or any count mismatch fails the whole lookup with a database exception.
                    if (sUserInfoList == null || (sUserInfoList.Data == null) || (sUserInfoList.Data.Length != getTargetUserId.Length))
                    {
                        // 取得した結果データに問題がある場合はExceptionを発生させる
                        throw new BRAVOLIX_DatabaseException(
                                Properties.Resources.DatabaseException02);
                    }
                    // The reply is queued here and is converted only after every batch has passed
                    // its check.
                    cUserInfoList_list.Add(sUserInfoList);
                }
                // Serverクラス→Clientクラス変換
                List<clsUserInfo> cClsUserInfoList = new List<clsUserInfo>();
                clsUserInfo data = null;
                for (int j = 0; j < cUserInfoList_list.Count; j++)
                {
                    for (int m = 0; m < cUserInfoList_list[j].Data.Length; m++)
                    {
                        // A server record of type cUserInfoEx2100 becomes a clsUserInfoEx2100, so
                        // callers can test for the subtype. Any other record becomes a plain
                        // clsUserInfo.
                        if (cUserInfoList_list[j].Data[m] is cUserInfoEx2100)
                        {
                            data = new clsUserInfoEx2100();
                            ((clsUserInfoEx2100)data).SetFromWebIF(cUserInfoList_list[j].Data[m]);
                        }
                        else
                        {
                            data = new clsUserInfo();
                            data.SetFromWebIF(cUserInfoList_list[j].Data[m]);
                        }
                        // Results are appended in reply order within each batch and in batch order
                        // overall.
                        cClsUserInfoList.Add(data);
                    }
                }
                // Cross-checks the flattened count against the number of IDs requested. A mismatch
                // is reported with the same joined parameter message as the per-ID length check.
                if (cClsUserInfoList.Count != UserID.Length)
                {
                    // 取得した結果データに問題がある場合はExceptionを発生させる
                    throw new BRAVOLIX_ParameterException(
                            Properties.Resources.ParamException02
                            + Properties.Resources.ParamException03);
                }

                // The array is built only once every batch has been converted.
                _retVal = cClsUserInfoList.ToArray();
            }
            catch (Exception ex)
            {
                // The log records the full input ID array, not only the batch that failed.
                LogController.WriteExceptionLogFile(
                    "KmGetUserInfo"
                    , ex
                    , gAdkLoginInfo
                    , UserID);

                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return _retVal;
        }

        /// <summary>
        /// ***** Utility/UserManagement I/F  *****
        /// 指定したユーザIDのユーザ情報レコードを削除する。
        /// </summary>
        /// <param name="UserID">ユーザID</param>
        public void KmDeleteUserInfo(string UserID)
        {
            // The one-element array passes the count check, so failures come from the per-ID
            // length check or the service.
            try
            {
                // 配列化して KmDeleteUserInfo() をコール
                string[] UserID_Array = new string[1];
                UserID_Array[0] = UserID;
                // A null or empty UserID fails inside the array overload's checks, and that
                // exception is then logged and converted here.
                KmDeleteUserInfo(UserID_Array);
            }
            catch (Exception ex)
            {
                LogController.WriteExceptionLogFile(
                    "KmDeleteUserInfo"
                    , ex
                    , gAdkLoginInfo
                    , UserID);

                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
        }

        /// <summary>
        /// ***** Utility/UserManagement I/F  *****
        /// 指定したユーザIDのユーザ情報レコードを削除する。
        /// </summary>
        /// <param name="UserID">ユーザID</param>
        public void KmDeleteUserInfo(string[] UserID)
        {
            // All validation here runs before the try. Its exceptions reach the caller unlogged
            // when this overload is called directly.
            if (UserID == null)
            {
                //入力必須のパラメータがセットされていません。
                throw new BRAVOLIX_ParameterException(
                    Properties.Resources.ParamException01);
            }
            // Between 1 and 1000 IDs can be deleted in one call.
            if (UserID.Length < 1 || UserID.Length > 1000)
            {
                //入力したパラメータの値域が規定を満たしていません。
                throw new BRAVOLIX_ParameterException(
                    Properties.Resources.ParamException02);
            }

            // 入力したパラメータの値域が規定を満たしていません。
            // stringの桁数チェック
            for (int i = 0; i < UserID.Length; i++)
            {
                // Same 1 to 50 character rule as KmGetUserInfo. The first bad ID stops the whole
                // delete before anything is sent.
                if (UserID[i].Length < 1 || UserID[i].Length > 50)
                {
                    throw new BRAVOLIX_ParameterException(
                            Properties.Resources.ParamException02
                            + Properties.Resources.ParamException03);
                }
            }

            try
            {
                // All IDs go to the server in one call, without the 40-ID batching used by the
                // lookups.
                gWebService.KmDeleteUserInfo(UserID);
            }
            catch (Exception ex)
            {
                LogController.WriteExceptionLogFile(
                    "KmDeleteUserInfo"
                    , ex
                    , gAdkLoginInfo
                    , UserID);

                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
        }

        /// <summary>
        /// ***** Utility/UserManagement I/F  *****
        /// 指定した検索条件のユーザ情報一覧を取得する。
        /// </summary>
        public clsUserInfoList KmGetUserInfoList()
        {
            // Calls the full overload with no search and no sort, starting at index 0 and asking
            // for 1000 rows, the top of its Num range. A null result means no user matched, or the
            // service returned nothing.
            clsUserInfoList _retVal = null;
            try
            {
                // ユーザ情報一覧取得（検索条件：すべて）
                //取得件数は1000件までにしておく。
                _retVal = this.KmGetUserInfoList(null, 0, 1000, null);
            }
            catch (Exception ex)
            {
                // A null stands in for search parameters in the log, since this overload takes
                // none.
                LogController.WriteExceptionLogFile(
                    "KmGetUserInfoList"
                    , ex
                    , gAdkLoginInfo
                    , (object)null);

                gExCtrl.ConvertSoapToBRAVOLIX(ex);

            }
            return _retVal;
        }

        /// <summary>
        /// ***** Utility/UserManagement I/F  *****
        /// 指定した検索条件のユーザ情報一覧を取得する。
        /// </summary>
        /// <param name="Search">検索条件</param>
        /// <param name="StartIndex">開始位置</param>
        /// <param name="Num">取得最大数（Maximum 1000)</param>
        /// <param name="Sort">ソート順</param>
        public clsUserInfoList KmGetUserInfoList(clsUserSearch[] Search, uint StartIndex, uint Num, clsUserSort[] Sort)
        {
            // StartIndex is accepted from 0 to 999999 and Num from 0 to 1000; both are uint, so
            // negative values cannot arrive. Num 0 passes this check and is handed to the
            // condition builder unchanged.
            if (StartIndex > 999999 || Num > 1000)
            {
                //入力したパラメータの値域が規定を満たしていません。
                throw new BRAVOLIX_ParameterException(
                    Properties.Resources.ParamException04);
            }

            // 戻り値の準備
            clsUserInfoList _retVal = new clsUserInfoList();
            // _retVal already holds an empty list before the try. That list is what callers get if
            // an exception is converted without rethrowing before it is filled or cleared.
            try
            {
                // The single reply of this method; unlike the lookups by ID there is no batching,
                // and paging is controlled by StartIndex and Num.
                cUserInfoList sUserInfoList = null;
                cUserInfo sUserInfo;

                // 検索条件の作成
#pragma warning disable 618
                cConditions sConditions =
                    ConditionHelper.CreateGetInfoListConditions(
                        Search
                        , StartIndex
                        , Num
                        , Sort);
#pragma warning restore 618

                // The same Ex2100 query the lookups by ID use, driven here by the search, paging
                // and sort conditions.
                sUserInfoList = gWebService.KmGetUserInfoEx2100(sConditions);

                // A null reply and a reply with NumHit 0 both give the caller null, never an empty
                // list. This branch returns at once.
                if (sUserInfoList == null)
                {
                    //該当なしを想定した行動に変更。CSCL_1171で対応
                    return null;
                }

                // Clientクラスに変換
                if (sUserInfoList.NumHit > 0)
                {
                    // Both counters are copied as sent. The client array is sized by NumGet and
                    // filled from the first NumGet entries of the reply's Data.
                    _retVal.NumHit = sUserInfoList.NumHit;
                    _retVal.NumGet = sUserInfoList.NumGet;
                    _retVal.Data = new clsUserInfo[sUserInfoList.NumGet];
                    // リストごとに変換してリストに格納する。
                    for (int i = 0; i < sUserInfoList.NumGet; i++)
                    {
                        // Data is read by index up to NumGet, so the reply's Data must hold at
                        // least NumGet entries.
                        sUserInfo = sUserInfoList.Data[i];

                        // ユーザー情報クラスへ変換する。
                        if (sUserInfo is cUserInfoEx2100)
                        {
                            // Subtype records keep their subtype on the client side; all others
                            // become a plain clsUserInfo.
                            _retVal.Data[i] = new clsUserInfoEx2100();
                            ((clsUserInfoEx2100)_retVal.Data[i]).SetFromWebIF(sUserInfo);
                        }
                        else
                        {
                            _retVal.Data[i] = new clsUserInfo();
                            _retVal.Data[i].SetFromWebIF(sUserInfo);
                        }
                    }
                }
                else
                {
                    // nullをセット
                    _retVal = null;
                }
            }
            catch (Exception ex)
            {
                // Search, paging and sort inputs are all logged, so the entry records the full
                // query that failed.
                LogController.WriteExceptionLogFile(
                    "KmGetUserInfoList"
                    , ex
                    , gAdkLoginInfo
                    , Search
                    , StartIndex
                    , Num
                    , Sort);

                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
            // Returns the filled list, null when nothing matched, or the prepared list as it stood
            // if an error was converted without rethrowing.
            return _retVal;
        }

        /// <summary>
        /// ***** Utility/RoleManagement I/F  *****
        /// ロール情報の登録を行う。
        /// </summary>
        /// <param name="RoleInfo">作成するロール情報</param>
        /// <returns>作成したロールのロールID</returns>
        public string KmCreateRoleInfo(clsRoleInfo RoleInfo)
        {
            // Starts as a one-element array holding null. If the delegated call fails and the
            // conversion call returns, the method returns null rather than failing on index 0.
            string[] _retVal = new string[1];
            try
            {
                // 配列化して KmCreateRoleInfo() をコール
                clsRoleInfo[] cRoleInfo = new clsRoleInfo[1];
                cRoleInfo[0] = RoleInfo;
                // The returned ID array replaces the placeholder, and its first element is
                // returned as the new role's ID.
                _retVal = this.KmCreateRoleInfo(cRoleInfo);
            }
            catch (Exception ex)
            {
                LogController.WriteExceptionLogFile(
                    "KmCreateRoleInfo"
                    , ex
                    , gAdkLoginInfo
                    , RoleInfo);

                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
            return _retVal[0];
        }

        /// <summary>
        /// ***** Utility/RoleManagement I/F  *****
        /// ロール情報の登録を行う。
        /// </summary>
        /// <param name="RoleInfo">作成するロール情報</param>
        /// <returns>作成したロール毎のロールID。</returns>
        public string[] KmCreateRoleInfo(clsRoleInfo[] RoleInfo)
        {
            // Both checks run before the try, so their parameter exceptions are not logged when
            // this overload is called directly.
            if (RoleInfo == null)
            {
                //入力必須のパラメータがセットされていません。
                throw new BRAVOLIX_ParameterException(
                    Properties.Resources.ParamException01);
            }
            // Between 1 and 1000 roles can be created in one call.
            if (RoleInfo.Length < 1 || RoleInfo.Length > 1000)
            {
                //入力したパラメータの値域が規定を満たしていません。
                throw new BRAVOLIX_ParameterException(
                    Properties.Resources.ParamException02);
            }

            // 戻り値の準備
            string[] _retVal = new string[RoleInfo.Length];
            // _retVal above already has one null slot per input role, and that array is returned
            // if an error is converted without rethrowing.
            try
            {
                // Clientクラス→Serverクラスの変換
                cRoleInfo[] sRoleInfo = new cRoleInfo[RoleInfo.Length];
                int iCount = 0;
                foreach (clsRoleInfo data in RoleInfo)
                {
                    // clsRoleInfoEX2101 is tested before clsRoleInfoEx2100, so an object matching
                    // both tests is converted as EX2101. Create-time checks are used here, not the
                    // set-time ones.
                    if (data is clsRoleInfoEX2101)
                    {
                        ((clsRoleInfoEX2101)data).CheckInputItemForCreate();
                        sRoleInfo[iCount] = (cRoleInfoEX2101)((clsRoleInfoEX2101)data).ConvertToWebIF();
                    }
                    else if (data is clsRoleInfoEx2100)
                    {
                        ((clsRoleInfoEx2100)data).CheckInputItemForCreate();
                        sRoleInfo[iCount] = (cRoleInfoEx2100)((clsRoleInfoEx2100)data).ConvertToWebIF();
                    }
                    else
                    {
                        // Plain clsRoleInfo items get the base create-time checks and conversion.
                        data.CheckInputItemForCreate();
                        sRoleInfo[iCount] = (cRoleInfo)data.ConvertToWebIF();
                    }
                    iCount++;
                }

                // 実行。出力されるパラメータをチェック後戻り値をセットする。
                string[] sRoleID = gWebService.KmCreateRoleInfo(sRoleInfo);
                // A null ID array becomes a database exception. If that exception is converted
                // without rethrowing, the caller gets the preset array of nulls.
                if (sRoleID == null)
                {
                    //取得した結果データがnull。出力されるパラメータがセットできていません。
                    throw new BRAVOLIX_DatabaseException(
                            Properties.Resources.DatabaseException01);
                }
                else
                {
                    // The server's array is returned as is, in the order the server sent it.
                    _retVal = sRoleID;
                }
            }
            catch (Exception ex)
            {
                LogController.WriteExceptionLogFile(
                    "KmCreateRoleInfo"
                    , ex
                    , gAdkLoginInfo
                    , RoleInfo);

                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            // Returns the server's IDs, or one null slot per input role after a converted failure.
            return _retVal;
        }

        /// <summary>
        /// ***** Utility/RoleManagement I/F  *****
        /// ロール情報を設定する。
        /// </summary>
        /// <param name="RoleInfo">ロール情報</param>
        public void KmSetRoleInfo(clsRoleInfo RoleInfo)
        {
            // The one-element array always passes the array overload's null and count checks;
            // errors come from the per-item checks or the service.
            try
            {
                // 配列化して KmSetRoleInfo() をコール
                clsRoleInfo[] cRoleInfo = new clsRoleInfo[1];
                cRoleInfo[0] = RoleInfo;
                KmSetRoleInfo(cRoleInfo);
            }
            catch (Exception ex)
            {
                LogController.WriteExceptionLogFile(
                    "KmSetRoleInfo"
                    , ex
                    , gAdkLoginInfo
                    , RoleInfo);

                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
        }

        /// <summary>
        /// ***** Utility/RoleManagement I/F  *****
        /// ロール情報を設定する。
        /// </summary>
        /// <param name="RoleInfo">ロール情報</param>
        public void KmSetRoleInfo(clsRoleInfo[] RoleInfo)
        {
            // Null and count checks run before the try, as in KmCreateRoleInfo(clsRoleInfo[]).
            if (RoleInfo == null)
            {
                //入力必須のパラメータがセットされていません。
                throw new BRAVOLIX_ParameterException(
                    Properties.Resources.ParamException01);
            }
            // Between 1 and 1000 roles per call.
            if (RoleInfo.Length < 1 || RoleInfo.Length > 1000)
            {
                //入力したパラメータの値域が規定を満たしていません。
                throw new BRAVOLIX_ParameterException(
                    Properties.Resources.ParamException02);
            }

            try
            {
                // Clientクラス→Serverクラスの変換
                cRoleInfo[] sRoleInfo = new cRoleInfo[RoleInfo.Length];
                int iCount = 0;
                foreach (clsRoleInfo data in RoleInfo)
                {
                    // Same three-way subtype dispatch as KmCreateRoleInfo, with EX2101 tested
                    // first, but using the set-time checks.
                    if (data is clsRoleInfoEX2101)
                    {
                        ((clsRoleInfoEX2101)data).CheckInputItemForSet();
                        sRoleInfo[iCount] = (cRoleInfoEX2101)((clsRoleInfoEX2101)data).ConvertToWebIF();
                    }
                    else if (data is clsRoleInfoEx2100)
                    {
                        ((clsRoleInfoEx2100)data).CheckInputItemForSet();
                        sRoleInfo[iCount] = (cRoleInfoEx2100)((clsRoleInfoEx2100)data).ConvertToWebIF();
                    }
                    else
                    {
                        data.CheckInputItemForSet();
                        sRoleInfo[iCount] = (cRoleInfo)data.ConvertToWebIF();
                    }
                    iCount++;
                }

                // All roles go to the server in one call; unlike the ID lookups there is no
                // batching into groups of 40.
                gWebService.KmSetRoleInfo(sRoleInfo);
            }
            catch (Exception ex)
            {
                LogController.WriteExceptionLogFile(
                    "KmSetRoleInfo"
                    , ex
                    , gAdkLoginInfo
                    , RoleInfo);

                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
        }

        /// <summary>
        /// ***** Utility/RoleManagement I/F  *****
        /// 指定したロールIDのロール情報を取得する。
        /// </summary>
        /// <param name="RoleID"> ロールID</param>
        public clsRoleInfo KmGetRoleInfo(string RoleID)
        {
            // Element 0 of the array overload's result is returned. That overload keeps input
            // order and checks that one record came back per ID.
            clsRoleInfo[] RoleInfo = null;
            try
            {
                string[] RoleID_Array = new string[1];
                RoleID_Array[0] = RoleID;
                // An empty RoleID fails the per-ID length check in the array overload, and that
                // exception is logged and converted here.
                RoleInfo = this.KmGetRoleInfo(RoleID_Array);
            }
            catch (Exception ex)
            {
                LogController.WriteExceptionLogFile(
                    "KmGetRoleInfo"
                    , ex
                    , gAdkLoginInfo
                    , RoleID);

                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
            return RoleInfo[0];
        }

        /// <summary>
        /// ***** Utility/RoleManagement I/F  *****
        /// 指定したロールIDのロール情報を取得する。
        /// </summary>
        public clsRoleInfo[] KmGetRoleInfo(string[] RoleID)
        {
            // All validation in this overload runs before the try, so its exceptions are not
            // logged here.
            if (RoleID == null)
            {
                //入力必須のパラメータがセットされていません。
                throw new BRAVOLIX_ParameterException(
                    Properties.Resources.ParamException01);
            }
            // Up to 1000 role IDs per call, sent to the service in groups of at most 40.
            if (RoleID.Length < 1 || RoleID.Length > 1000)
            {
                //入力したパラメータの値域が規定を満たしていません。
                throw new BRAVOLIX_ParameterException(
                    Properties.Resources.ParamException02);
            }

            //入力したパラメータの値域が規定を満たしていません。
            //stringの桁数チェック
            for (int i = 0; i < RoleID.Length; i++)
            {
                // Role IDs must be 1 to 15 characters, a narrower limit than the 50 allowed for
                // user IDs. The first ID outside that range stops the lookup.
                if (RoleID[i].Length < 1 || RoleID[i].Length > 15)
                {
                    throw new BRAVOLIX_ParameterException(
                            Properties.Resources.ParamException02
                            + Properties.Resources.ParamException03);
                }
            }

            // Stays null if any batch fails and the conversion call returns.
            clsRoleInfo[] _retVal = null;

            try
            {
                List<cRoleInfoList> cRoleInfoList_list = new List<cRoleInfoList>();
                cRoleInfoList sRoleInfoList = null;
                cConditions sConditions;
                //WebAPI切れ対応 40件ずつ取得
                int webCount = RoleID.Length / 40 + 1;
                // Same split as KmGetUserInfo(string[]). 41 IDs give webCount 2, with batches of
                // 40 and 1. 40 IDs also give webCount 2, but the second pass breaks on targetLen
                // 0.
                for (int i = 0; i < webCount; i++)
                {
                    int targetLen = RoleID.Length - i * 40;
                    if (targetLen == 0)
                    {
                        break;
                    }
                    else if (targetLen > 40)
                    {
                        targetLen = 40;
                    }
                    string[] getTargetRoleId = new string[targetLen];
                    // Each request carries only its own slice of RoleID, starting at i * 40.
                    Array.Copy(RoleID, i * 40, getTargetRoleId, 0, getTargetRoleId.Length);
                    //条件は、0かデフォルトを指定する(Utilityにおいて\role\name[contain,case]等の条件指定はサポートしない)
                    sConditions = ConditionHelper.CreateGetInfoConditions(getTargetRoleId, 1);
                    // The two true arguments are the same on every batch here and in
                    // KmGetRoleInfoList.
                    sRoleInfoList = gWebService.KmGetRoleInfoEX2101(sConditions, true, true);
                    // Each batch must return exactly one record per requested ID, or the whole
                    // lookup fails with a database exception.
                    if (sRoleInfoList == null || (sRoleInfoList.Data == null) || (sRoleInfoList.Data.Length != getTargetRoleId.Length))
                    {
                        // 取得した結果データに問題がある場合はExceptionを発生させる
                        throw new BRAVOLIX_DatabaseException(
                                Properties.Resources.DatabaseException02);
                    }

                    // Replies are queued in batch order, so the flattened result matches the order
                    // of RoleID.
                    cRoleInfoList_list.Add(sRoleInfoList);
                }

                // Serverクラス→Clientクラス変換
                List<clsRoleInfo> cClsRoleInfoList = new List<clsRoleInfo>();
                clsRoleInfo data = null;
                for (int j = 0; j < cRoleInfoList_list.Count; j++)
                {
                    for (int m = 0; m < cRoleInfoList_list[j].Data.Length; m++)
                    {
                        // Records are mapped back to the matching client type, again testing
                        // EX2101 before Ex2100; anything else becomes a plain clsRoleInfo.
                        if (cRoleInfoList_list[j].Data[m] is cRoleInfoEX2101)
                        {
                            data = new clsRoleInfoEX2101();
                            ((clsRoleInfoEX2101)data).SetFromWebIF(cRoleInfoList_list[j].Data[m]);
                        }
                        else if (cRoleInfoList_list[j].Data[m] is cRoleInfoEx2100)
                        {
                            data = new clsRoleInfoEx2100();
                            ((clsRoleInfoEx2100)data).SetFromWebIF(cRoleInfoList_list[j].Data[m]);
                        }
                        else
                        {
                            data = new clsRoleInfo();
                            data.SetFromWebIF(cRoleInfoList_list[j].Data[m]);
                        }
                        cClsRoleInfoList.Add(data);
                    }
                }
                // Cross-checks the flattened count against the IDs requested, reporting a mismatch
                // with the joined 02 and 03 messages.
                if (cClsRoleInfoList.Count != RoleID.Length)
                {
                    // 取得した結果データに問題がある場合はExceptionを発生させる
                    throw new BRAVOLIX_ParameterException(
                            Properties.Resources.ParamException02
                            + Properties.Resources.ParamException03);
                }

                _retVal = cClsRoleInfoList.ToArray();
            }
            catch (Exception ex)
            {
                LogController.WriteExceptionLogFile(
                    "KmGetRoleInfo"
                    , ex
                    , gAdkLoginInfo
                    , RoleID);

                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
            // Either every requested role in input order, or null after a converted failure.
            return _retVal;
        }

        /// <summary>
        /// ***** Utility/RoleManagement I/F  *****
        /// 指定したロールIDのロール情報レコードを削除する。
        /// </summary>
        /// <param name="RoleID">ロールID</param>
        public void KmDeleteRoleInfo(string RoleID)
        {
            // The one-element array passes the count check, so failures come from the 1 to 15
            // character rule or the service.
            try
            {
                // 配列化して KmDeleteRoleInfo() をコール
                string[] cRoleID = new string[1];
                cRoleID[0] = RoleID;
                KmDeleteRoleInfo(cRoleID);
            }
            catch (Exception ex)
            {
                LogController.WriteExceptionLogFile(
                    "KmDeleteRoleInfo"
                    , ex
                    , gAdkLoginInfo
                    , RoleID);

                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
        }

        /// <summary>
        /// ***** Utility/RoleManagement I/F  *****
        /// 指定したロールIDのロール情報レコードを削除する。
        /// </summary>
        /// <param name="RoleID">ロールID</param>
        public void KmDeleteRoleInfo(string[] RoleID)
        {
            // Validation runs before the try, as in the other array overloads.
            if (RoleID == null)
            {
                //入力必須のパラメータがセットされていません。
                throw new BRAVOLIX_ParameterException(
                    Properties.Resources.ParamException01);
            }
            if (RoleID.Length < 1 || RoleID.Length > 1000)
            {
                //入力したパラメータの値域が規定を満たしていません。
                throw new BRAVOLIX_ParameterException(
                    Properties.Resources.ParamException02);
            }

            // 入力したパラメータの値域が規定を満たしていません。
            // string型の桁数チェック
            for (int i = 0; i < RoleID.Length; i++)
            {
                // Same 1 to 15 character rule as KmGetRoleInfo; one bad ID cancels the whole
                // delete.
                if (RoleID[i].Length < 1 || RoleID[i].Length > 15)
                {
                    throw new BRAVOLIX_ParameterException(
                            Properties.Resources.ParamException02
                            + Properties.Resources.ParamException03);
                }
            }

            try
            {
                // All role IDs are deleted in a single service call, with no batching.
                gWebService.KmDeleteRoleInfo(RoleID);
            }
            catch (Exception ex)
            {
                LogController.WriteExceptionLogFile(
                    "KmDeleteRoleInfo"
                    , ex
                    , gAdkLoginInfo
                    , RoleID);

                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
        }

        /// <summary>
        /// ***** Utility/RoleManagement I/F  *****
        /// 指定条件に該当するロール情報リストを取得する。
        /// </summary>
        /// <returns>ロール情報リスト</returns>
        public clsRoleInfoList KmGetRoleInfoList()
        {
            // Calls the full overload with no search, starting at 0 and asking for up to 1000
            // rows; null means nothing matched or no reply came back.
            clsRoleInfoList _retVal = null;
            try
            {
                // ロール情報取得（検索条件：すべて）
                //取得件数は1000件までにしておく。
                _retVal = this.KmGetRoleInfoList(null, 0, 1000, null);
            }
            catch (Exception ex)
            {
                LogController.WriteExceptionLogFile(
                    "KmGetRoleInfoList"
                    , ex
                    , gAdkLoginInfo
                    , (object)null);

                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
            return _retVal;
        }

        /// <summary>
        /// ***** Utility/RoleManagement I/F  *****
        /// 指定条件に該当するロール情報リストを取得する。
        /// </summary>
        /// <param name="Search">検索条件</param>
        /// <param name="StartIndex">開始位置</param>
        /// <param name="Num">取得最大数</param>
        /// <param name="Sort">ソート順</param>
        /// <returns>ロール情報リスト</returns>
        public clsRoleInfoList KmGetRoleInfoList(clsRoleSearch[] Search, uint StartIndex, uint Num, clsRoleSort[] Sort)
        {
            // Same ranges as KmGetUserInfoList: StartIndex up to 999999 and Num up to 1000, with
            // Num 0 passed on unchanged.
            if (StartIndex > 999999 || Num > 1000)
            {
                //入力したパラメータの値域が規定を満たしていません。
                throw new BRAVOLIX_ParameterException(
                    Properties.Resources.ParamException04);
            }

            // 戻り値の準備
            clsRoleInfoList _retVal = new clsRoleInfoList();
            try
            {
                cRoleInfoList sRoleInfoList = null;
                cRoleInfo sRoleInfo;

                // 検索条件の作成
#pragma warning disable 618
                cConditions sConditions =
                    ConditionHelper.CreateGetInfoListConditions(
                        Search
                        , StartIndex
                        , Num
                        , Sort);
#pragma warning restore 618

                // The same EX2101 query with two true arguments that the lookups by ID use, driven
                // here by paging conditions.
                sRoleInfoList = gWebService.KmGetRoleInfoEX2101(
                    sConditions
                    , true
                    , true);

                // A null reply and a reply with NumHit 0 both give the caller null rather than an
                // empty list.
                if (sRoleInfoList == null)
                {
                    //該当なしを想定した行動に変更。UMC_1171で対応
                    return null;
                }

                // Clientクラスに変換
                if (sRoleInfoList.NumHit > 0)
                {
                    // The client array is sized by NumGet and filled from that many leading
                    // entries of the reply's Data.
                    _retVal.NumHit = sRoleInfoList.NumHit;
                    _retVal.NumGet = sRoleInfoList.NumGet;
                    _retVal.Data = new clsRoleInfo[sRoleInfoList.NumGet];
                    // リストごとに変換してリストに格納する。
                    for (int i = 0; i < sRoleInfoList.NumGet; i++)
                    {
                        // The reply's Data must hold at least NumGet entries for this indexed
                        // read.
                        sRoleInfo = sRoleInfoList.Data[i];

                        // ロールクラスへ変換する。
                        if (sRoleInfo is cRoleInfoEX2101)
                        {
                            _retVal.Data[i] = new clsRoleInfoEX2101();
                            ((clsRoleInfoEX2101)_retVal.Data[i]).SetFromWebIF(sRoleInfo);
                        }
                        else if (sRoleInfo is cRoleInfoEx2100)
                        {
                            _retVal.Data[i] = new clsRoleInfoEx2100();
                            ((clsRoleInfoEx2100)_retVal.Data[i]).SetFromWebIF(sRoleInfo);
                        }
                        else
                        {
                            _retVal.Data[i] = new clsRoleInfo();
                            _retVal.Data[i].SetFromWebIF(sRoleInfo);
                        }
                    }
                }
                else
                {
                    // nullをセット
                    _retVal = null;
                }
            }
            catch (Exception ex)
            {
                // The log records the full query: search, start index, count and sort.
                LogController.WriteExceptionLogFile(
                    "KmGetRoleInfoList"
                    , ex
                    , gAdkLoginInfo
                    , Search
                    , StartIndex
                    , Num
                    , Sort);

                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
            // Returns the filled list, null when nothing matched, or the prepared list as it stood
            // after a converted failure.
            return _retVal;
        }
    }
}
