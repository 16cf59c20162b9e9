/*
 * Wraps calls to a remote web service that fetch self-check results, product information and
 * maintenance-file download data for one target device. Each public method checks its arguments
 * first and then converts the client-side device object to its web-interface form with
 * ConvertToWebIF. It then calls the matching method on the shared gWebService and turns each
 * returned web-interface object back into a client object through SetFromWebIF. Any exception
 * inside the try block is written to the log along with gAdkLoginInfo and then handed to
 * gExCtrl.ConvertSoapToBRAVOLIX. A nested ICertificatePolicy implementation accepts a server
 * certificate only when its stored flag allows it.
 */
using System;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using BrineRen.ADK.Client.Properties;
using BrineRen.ADK.Client.WebServiceIF;
using BrineRen.ADK.Common;
using System.Net.Security;

namespace BrineRen.ADK.Client
{
    /// <summary>
    ///     ADK for Client Utility BrineRen
    /// </summary>
    public partial class BRAVOLIXClientUtility
    {
        /// <summary>
        ///      検針結果情報リストを取得する
        /// </summary>
        /// <param name="DeviceID">対象検針端末</param>
        /// <param name="TicketIDs">チケットID配列</param>
        /// <returns>検針結果情報リスト</returns>
		/// <exception cref="BRAVOLIX_ParameterException">BRAVOLIX_ParameterException :引数がnull又は引数不正</exception>
		/// <exception cref="BRAVOLIX_NotFoundException">BRAVOLIX_NotFoundException :データなし</exception>
		/// <exception cref="BRAVOLIX_CruridModelException">BRAVOLIX_CruridModelException : 個人／法人の顧客モデルデータ不整合例外</exception>
		/// <exception cref="BRAVOLIX_AuthorizationException">BRAVOLIX_AuthorizationException : 認可処理で適切なスコープ・ロールで認可されていない例外</exception>
		/// <exception cref="BRAVOLIX_AuthenticationException">BRAVOLIX_AuthenticationException ： 認証処理に失敗した場合の例外</exception>
		/// <exception cref="BRAVOLIX_SystemException">BRAVOLIX_SystemException ： Webサービス例外</exception>
		/// <exception cref="BRAVOLIX_ApplicationException">BRAVOLIX_ApplicationException ： その他業務ロジック上のエラーの場合の例外</exception>
		public clsWWRSPFSelfCheckResult[] KmGetWWRSPFSelfCheckResult(clsTargetDevice DeviceID, string[] TicketIDs)
        {
            // Stays null when the service returns null or an empty array, so callers get null
            // rather than an empty array for "no results".
            clsWWRSPFSelfCheckResult[] rtnResults = null;

            //パラメータチェック
            if ((DeviceID == null) || (TicketIDs == null))
            {
                // Argument checks sit outside the try block, so these exceptions reach the caller
                // directly and are neither logged nor converted.
                throw new BRAVOLIX_ParameterException(Resources.ParamException01);
            }
            //パラメータチェック（件数）
            if (TicketIDs.Length < 1 || TicketIDs.Length > 1000)
            {
                // The count must be between 1 and 1000 inclusive. For example, 0 IDs or 1001 IDs
                // throw, while exactly 1000 IDs pass.
                throw new BRAVOLIX_ParameterException(Resources.ParamException02);
            }
            try
            {
                //引数を設定に必要な最低限のデータが格納されているかをチェックする
                DeviceID.CheckInputItemForSet();

                // The cast is inside the try, so if ConvertToWebIF returns another type, the
                // InvalidCastException is logged and converted like a service error.
                cTargetDevice RDeviceID = (cTargetDevice)DeviceID.ConvertToWebIF();

                cWWRSPFSelfCheckResult[] Results = gWebService.KmGetWWRSPFSelfCheckResult(RDeviceID, TicketIDs);

                if (Results != null && Results.Length != 0)
                {
                    // The result array has one slot per returned item, in the same order as the
                    // service response.
                    rtnResults = new clsWWRSPFSelfCheckResult[Results.Length];
                    for (int i = 0; i < Results.Length; i++)
                    {
                        rtnResults[i] = new clsWWRSPFSelfCheckResult();
                        //Webサービスからの戻り値であるWebIF値より変換
                        rtnResults[i].SetFromWebIF(Results[i]);
                    }
                }
            }
            catch (Exception ex)
            {
                // The device and ticket ID arguments are logged so that the failing request can be
                // identified.
                LogController.WriteExceptionLogFile("KmGetWWRSPFSelfCheckResult", ex, gAdkLoginInfo, DeviceID, TicketIDs);

                // ConvertSoapToBRAVOLIX is expected to throw the matching BRAVOLIX exception. If it
                // returns instead, execution falls through and the caller gets null or a partly
                // filled array.
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
            return rtnResults;
        }

        /// <summary>
        /// 最新の検針器セルフチェック結果を取得する
        /// </summary>
        /// <param name="DeviceID">対象検針端末</param>
        /// <returns>検針結果</returns>
        /// <exception cref="BRAVOLIX_ParameterException">BRAVOLIX_ParameterException :引数がnull又は引数不正</exception>
        /// <exception cref="BRAVOLIX_NotFoundException">BRAVOLIX_NotFoundException :データなし</exception>
        /// <exception cref="BRAVOLIX_CruridModelException">BRAVOLIX_CruridModelException : 個人／法人の顧客モデルデータ不整合例外</exception>
        /// <exception cref="BRAVOLIX_AuthorizationException">BRAVOLIX_AuthorizationException : 認可処理で適切なスコープ・ロールで認可されていない例外</exception>
        /// <exception cref="BRAVOLIX_AuthenticationException">BRAVOLIX_AuthenticationException ： 認証処理に失敗した場合の例外</exception>
        /// <exception cref="BRAVOLIX_SystemException">BRAVOLIX_SystemException ： Webサービス例外</exception>
        /// <exception cref="BRAVOLIX_ApplicationException">BRAVOLIX_ApplicationException ： その他業務ロジック上のエラーの場合の例外</exception>
        public clsWWRSPFSelfCheckResult KmGetLatestWWRSPFSelfCheckResult(clsTargetDevice DeviceID)
        {
            // Remains null when the service returns no result.
            clsWWRSPFSelfCheckResult rtnResult = null;

            //パラメータチェック
            if ((DeviceID == null))
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException01);
            }
            try
            {
                //引数を設定に必要な最低限のデータが格納されているかをチェックする
                DeviceID.CheckInputItemForSet();

                // The device is converted only after CheckInputItemForSet succeeds, so a failure
                // in that check is also logged and converted.
                cTargetDevice RDeviceID = (cTargetDevice)DeviceID.ConvertToWebIF();

                cWWRSPFSelfCheckResult Result = gWebService.KmGetLatestWWRSPFSelfCheckResult(RDeviceID);
                // A null from the service is passed on as a null return, not as a not-found
                // exception.
                if (Result != null)
                {
                    rtnResult = new clsWWRSPFSelfCheckResult();
                    rtnResult.SetFromWebIF(Result);
                }
            }
            catch (Exception ex)
            {
                LogController.WriteExceptionLogFile("KmGetLatestWWRSPFSelfCheckResult", ex, gAdkLoginInfo, DeviceID);

                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
            return rtnResult;
        }

        /// <summary>
        /// 完了済みチケットの製品情報を取得する
        /// </summary>
        /// <param name="TargetDevice">対象検針端末</param>
        /// <returns>製品情報リスト</returns>
        /// <exception cref="BRAVOLIX_ParameterException">BRAVOLIX_ParameterException :引数がnull又は引数不正</exception>
        /// <exception cref="BRAVOLIX_NotFoundException">BRAVOLIX_NotFoundException :データなし</exception>
        /// <exception cref="BRAVOLIX_AuthorizationException">BRAVOLIX_AuthorizationException : 認可処理で適切なスコープ・ロールで認可されていない例外</exception>
        /// <exception cref="BRAVOLIX_AuthenticationException">BRAVOLIX_AuthenticationException ： 認証処理に失敗した場合の例外</exception>
        /// <exception cref="BRAVOLIX_SystemException">BRAVOLIX_SystemException ： Webサービス例外</exception>
        /// <exception cref="BRAVOLIX_ApplicationException">BRAVOLIX_ApplicationException ： その他業務ロジック上のエラーの場合の例外</exception>
        public clsProductItems[] KmGetWWRSPFSelfCheckProductInfoByDevice(clsTargetDevice TargetDevice)
        {
            // This method does not call CheckInputItemForSet, so the device is validated only by
            // whatever ConvertToWebIF and the service do.
            if (TargetDevice == null)
                throw new BRAVOLIX_ParameterException(Resources.ParamException01);

            // This stays null if the conversion throws and ConvertSoapToBRAVOLIX returns.
            clsProductItems[] rtnItems = null;
            try
            {
                cProductItems[] clProductItems = null;
                cTargetDevice DeviceID = (cTargetDevice)TargetDevice.ConvertToWebIF();
                // The service call below takes only the device, so this condition object does not
                // travel with the request.
                cConditions cConditions = new cConditions();
                cConditions.StartIndex = 0;
                cConditions.Num = 1000;
                cConditions.Search = null;
                cConditions.Sorts = null;

                clProductItems = gWebService.KmGetWWRSPFSelfCheckProductInfoByDevice(DeviceID);
                // A null response returns null straight from inside the try, so nothing is logged.
                if (clProductItems == null)
                    return null;

                // Unlike the other methods, a zero-length response produces an empty array here
                // rather than null.
                rtnItems = new clsProductItems[clProductItems.Length];
                for (int i = 0; i < clProductItems.Length; i++)
                {
                    rtnItems[i] = new clsProductItems();
                    rtnItems[i].SetFromWebIF(clProductItems[i]);
                }
            }
            catch (Exception ex)
            {
                // The log entry for this method carries no request arguments.
                LogController.WriteExceptionLogFile("KmGetWWRSPFSelfCheckProductInfoByDevice", ex, gAdkLoginInfo, null);

                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
            return rtnItems;
        }

        /// <summary>
        /// 保守ファイルのダウンロード用情報を取得する
        /// </summary>
        /// <param name="DeviceID">対象検針端末</param>
        /// <param name="TicketIDs">チケットID配列</param>
        /// <returns>ダウンロード用情報リスト</returns>
        /// <exception cref="BRAVOLIX_ParameterException">BRAVOLIX_ParameterException :引数がnull又は引数不正</exception>
        /// <exception cref="BRAVOLIX_NotFoundException">BRAVOLIX_NotFoundException :データなし</exception>
        /// <exception cref="BRAVOLIX_CruridModelException">BRAVOLIX_CruridModelException : 個人／法人の顧客モデルデータ不整合例外</exception>
        /// <exception cref="BRAVOLIX_AuthorizationException">BRAVOLIX_AuthorizationException : 認可処理で適切なスコープ・ロールで認可されていない例外</exception>
        /// <exception cref="BRAVOLIX_AuthenticationException">BRAVOLIX_AuthenticationException ： 認証処理に失敗した場合の例外</exception>
        /// <exception cref="BRAVOLIX_SystemException">BRAVOLIX_SystemException ： Webサービス例外</exception>
        /// <exception cref="BRAVOLIX_ApplicationException">BRAVOLIX_ApplicationException ： その他業務ロジック上のエラーの場合の例外</exception>
        public clsWWRSPFTicketDownloadData[] KmGetWWRSPFTicketDownloadData(clsTargetDevice DeviceID, string[] TicketIDs)
        {
            //パラメータチェック
            if (DeviceID == null)
            {
                // Each message has the failing parameter's name appended, so the caller can tell
                // which argument was rejected.
                throw new BRAVOLIX_ParameterException(Resources.ParamException01 + ": DeviceID");
            }
            // Runs outside the try block, so any exception it raises reaches the caller without
            // being logged or converted. It runs before the TicketIDs checks, so a bad device is
            // reported first.
            DeviceID.CheckValueRange();
            if (TicketIDs == null)
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException01 + ": TicketIDs");
            }
            // Same 1 to 1000 inclusive range as KmGetWWRSPFSelfCheckResult.
            if (TicketIDs.Length < 1 || 1000 < TicketIDs.Length)
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException02 + ": TicketIDs");
            }
            try
            {
                cTargetDevice RDeviceID = (cTargetDevice)DeviceID.ConvertToWebIF();

                cWWRSPFTicketDownloadData[] Results = gWebService.KmGetWWRSPFTicketDownloadData(RDeviceID, TicketIDs);

                // Both a null and an empty response map to null.
                if (Results == null || Results.Length < 1)
                {
                    return null;
                }
                clsWWRSPFTicketDownloadData[] rtnResults = new clsWWRSPFTicketDownloadData[Results.Length];
                for (int i = 0; i < Results.Length; i++)
                {
                    rtnResults[i] = new clsWWRSPFTicketDownloadData();
                    //Webサービスからの戻り値であるWebIF値より変換
                    rtnResults[i].SetFromWebIF(Results[i]);
                }
                // A successful conversion returns from inside the try, so the return after the
                // catch serves only the failure path.
                return rtnResults;
            }
            catch (Exception ex)
            {
                // Only the device is logged here, not the ticket IDs.
                LogController.WriteExceptionLogFile("KmGetWWRSPFTicketDownloadData", ex, gAdkLoginInfo, DeviceID);

                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
            // This is reached only when ConvertSoapToBRAVOLIX returns without throwing.
            return null;
        }

        #region ADK for Client Utility ローカルクラス

        //--------------------------------------------------------------------------------//
        /// <summary>
        /// 証明書検証クラス
        /// </summary>
        //--------------------------------------------------------------------------------//
        class ADKCertificateValidation : ICertificatePolicy 
        {

            //! 検証フラグを保存する変数を宣言する
            private bool _bValidationFlag;

            /// <summary>
            /// 証明書検証クラスのコンストラクタ
            /// </summary>
            public ADKCertificateValidation(bool bValidationFlag)
            {
                // The flag is fixed at construction. An instance built with false rejects every
                // certificate.
                _bValidationFlag = bValidationFlag;
            }

            /// <summary>
            /// 証明書検証関数
            /// </summary>
            public bool CheckValidationResult(ServicePoint sp,
                X509Certificate cert, WebRequest request, int problem)
            {
                // Accepts a certificate only when validation is enabled and the reported problem
                // code is 0, meaning no problem was found. For example, flag true with problem 0
                // returns true, while flag true with any nonzero problem, or flag false, returns
                // false.
                return _bValidationFlag && problem == 0;
            }
        }

        #endregion
    }
}
