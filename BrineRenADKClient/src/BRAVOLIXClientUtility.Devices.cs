/*
 * Validates network device records and sends them in batches to a web service that creates or
 * updates them, and fetches a single device record. Each single-record method wraps its argument
 * in a one-element array and delegates to the matching array overload. The array overload checks
 * the batch size and each record's communication fields. It then runs each record's own create or
 * set check, converts the record to its web interface form, and makes one service call for the
 * whole batch. Failures inside the try blocks are logged with gAdkLoginInfo and the input, then
 * passed to gExCtrl.ConvertSoapToBRAVOLIX. The EX270 and EX271 variants apply more
 * communication-type rules than the plain ones.
 */
using System;
using BrineRen.ADK.Common;
using BrineRen.ADK.Client.WebServiceIF;
using BrineRen.ADK.Client.Properties;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// CSRCクライアントアプリケーションユーティリティ
    /// </summary>
    public partial class BRAVOLIXClientUtility
    {
        /// <summary>
        /// ネットワーク機器情報を作成します
        /// </summary>
        public string KmCreateDeviceInfo(clsDeviceInfo DeviceInfo)
        {
            // Starts as one null entry, so if the delegated call fails and ConvertSoapToBRAVOLIX
            // returns instead of throwing, the method returns null.
            string[] ret = new string[1];

            try
            {
                // A one-element array always passes the 1 to 1000 length check, so only the
                // per-record rules in the array overload decide whether this record is accepted.
                clsDeviceInfo[] info = new clsDeviceInfo[1];
                info[0] = DeviceInfo;
                // An exception that leaves the array overload's own catch, for instance one thrown
                // by ConvertSoapToBRAVOLIX, passes through this catch as well and is logged a
                // second time under the same method name.
                ret = KmCreateDeviceInfo(info);
            }
            catch (Exception ex)
            {
                // The log entry carries the single record rather than the wrapping array.
                LogController.WriteExceptionLogFile("KmCreateDeviceInfo", ex, gAdkLoginInfo, DeviceInfo);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            // Returns the string at position 0 of whatever array came back for the one-record
            // batch.
            return ret[0];
        }

        /// <summary>
        /// ネットワーク機器情報を作成します
        /// </summary>
        public string[] KmCreateDeviceInfo(clsDeviceInfo[] DeviceInfo)
        {
            // パラメータチェック
            if (DeviceInfo == null)
            {
                // A null array is reported with ParamException01. Every other rejected input in
                // this method uses ParamException02.
                throw new BRAVOLIX_ParameterException(Resources.ParamException01);
            }
            // Batch size must be 1 to 1000 inclusive: an empty array or one of 1001 records is
            // rejected, while exactly 1000 records pass.
            if (DeviceInfo.Length < 1 || DeviceInfo.Length > 1000)
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException02);
            }
            // These checks run outside the try block, so from this overload they reach the caller
            // without being logged or converted. Through the single-record overload they are
            // caught there, logged and passed to ConvertSoapToBRAVOLIX.
            for (int i = 0; i < DeviceInfo.Length; i++)
            {
                // Email情報を持たなければならない
                if (DeviceInfo[i].CommType == enumCommType.EMAIL)
                {
                    // Only a null or zero-length address fails here; a whitespace-only value
                    // passes this check.
                    if (string.IsNullOrEmpty(DeviceInfo[i].DeviceEmail))
                    {
                        throw new BRAVOLIX_ParameterException(Resources.ParamException02);
                    }
                }
                else if (DeviceInfo[i].CommType == enumCommType.DATA ||
                    DeviceInfo[i].CommType == enumCommType.FAX ||
                    DeviceInfo[i].CommType == enumCommType.MOBILE)
                {
                    // DATA, FAX and MOBILE all need a phone number. Every other communication
                    // type, NOTSELECTED included, passes this loop with no field required.
                    if (string.IsNullOrEmpty(DeviceInfo[i].DevicePhoneNumber))
                    {
                        throw new BRAVOLIX_ParameterException(Resources.ParamException02);
                    }
                }
            }

            // If ConvertSoapToBRAVOLIX returns instead of throwing, the caller receives this array
            // unchanged, with one null entry per input record.
            string[] ret = new string[DeviceInfo.Length];
            // Everything from here to the service call is inside the try. A failing record check,
            // a bad cast or a null service reply is therefore logged with the whole input array
            // and converted.
            try
            {
                // Built completely before the service is contacted, so one record that fails its
                // check stops the whole batch and nothing is sent.
                cDeviceInfo[] info = new cDeviceInfo[DeviceInfo.Length];

                // count follows the foreach position, so info[count] lines up with
                // DeviceInfo[count], and in the last branch DeviceInfo[count] is the same object
                // as child.
                int count = 0;
                foreach (clsDeviceInfo child in DeviceInfo)
                {
                    // Because is also matches derived types, the first test that holds decides
                    // which type's CheckInputItemForCreate and ConvertToWebIF are bound. A class
                    // that derives from one further down the chain has to be tested before it. The
                    // cast matters where a subclass hides these members rather than overriding
                    // them.
                    if (child is clsDeviceInfoEX2101)
                    {
                        ((clsDeviceInfoEX2101)child).CheckInputItemForCreate();
                        // The conversion result is cast to cDeviceInfo. An object of another type
                        // raises InvalidCastException, which the catch below logs and converts.
                        info[count] = (cDeviceInfo)((clsDeviceInfoEX2101)child).ConvertToWebIF();
                    }
                    else if (child is clsDeviceInfoEX2100R1)
                    {
                        ((clsDeviceInfoEX2100R1)child).CheckInputItemForCreate();
                        info[count] = (cDeviceInfo)((clsDeviceInfoEX2100R1)child).ConvertToWebIF();
                    }
                    else if (child is clsDeviceInfoEX2100)
                    {
                        ((clsDeviceInfoEX2100)child).CheckInputItemForCreate();
                        info[count] = (cDeviceInfo)((clsDeviceInfoEX2100)child).ConvertToWebIF();
                    }
                    else if (child is clsDeviceInfoEX29)
                    {
                        ((clsDeviceInfoEX29)child).CheckInputItemForCreate();
                        info[count] = (cDeviceInfo)((clsDeviceInfoEX29)child).ConvertToWebIF();
                    }
                    else if (child is clsDeviceInfoEX283R2)
                    {
                        ((clsDeviceInfoEX283R2)child).CheckInputItemForCreate();
                        info[count] = (cDeviceInfo)((clsDeviceInfoEX283R2)child).ConvertToWebIF();
                    }
                    else if (child is clsDeviceInfoEX281)
                    {
                        ((clsDeviceInfoEX281)child).CheckInputItemForCreate();
                        info[count] = (cDeviceInfo)((clsDeviceInfoEX281)child).ConvertToWebIF();
                    }
                    else if (child is clsDeviceInfoEX271)
                    {
                        ((clsDeviceInfoEX271)child).CheckInputItemForCreate();
                        info[count] = (cDeviceInfo)((clsDeviceInfoEX271)child).ConvertToWebIF();
                    }
                    else if (child is clsDeviceInfoEX260)
                    {
                        ((clsDeviceInfoEX260)child).CheckInputItemForCreate();
                        info[count] = (cDeviceInfo)((clsDeviceInfoEX260)child).ConvertToWebIF();
                    }
                    else
                    {
                        // Records of no listed type, plain clsDeviceInfo included, are checked and
                        // converted through the base class members.
                        DeviceInfo[count].CheckInputItemForCreate();
                        info[count] = (cDeviceInfo)DeviceInfo[count].ConvertToWebIF();
                    }
                    count++;
                }
                // One call carries the whole batch. The reply replaces ret only when the service
                // answers with a non-null array.
                string[] ret_ws = gWebService.KmCreateDeviceInfo(info);
                if (ret_ws == null)
                {
                    // A null reply is treated as a database failure and thrown inside the try, so
                    // it is also logged and passed to ConvertSoapToBRAVOLIX.
                    throw new BRAVOLIX_DatabaseException(Resources.DatabaseException01);
                }
                // The returned array's length is whatever the service sends back; the code does
                // not compare it with the input count.
                ret = ret_ws;
            }
            catch (Exception ex)
            {
                // The entire input array is logged, so every record of a failed batch appears in
                // the log context, not only the one that failed.
                LogController.WriteExceptionLogFile("KmCreateDeviceInfo", ex, gAdkLoginInfo, DeviceInfo);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return ret;
        }

        /// <summary>
        /// Single-record form of the EX270 create: it wraps the record, delegates to the array
        /// overload, and logs and converts failures under the name KmCreateDeviceInfoEX270.
        /// </summary>
        public string KmCreateDeviceInfoEX270(clsDeviceInfo DeviceInfo)
        {
            // This holds a single null entry, so if the call fails and ConvertSoapToBRAVOLIX returns,
            // the method returns null.
            string[] ret = new string[1];

            try
            {
                clsDeviceInfo[] info = new clsDeviceInfo[1];
                info[0] = DeviceInfo;
                // Parameter errors thrown by the array overload before its try block are caught
                // here, so for a single record they are also logged and converted.
                ret = KmCreateDeviceInfoEX270(info);
            }
            catch (Exception ex)
            {
                LogController.WriteExceptionLogFile("KmCreateDeviceInfoEX270", ex, gAdkLoginInfo, DeviceInfo);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return ret[0];
        }

        /// <summary>
        /// ネットワーク機器情報を作成します
        /// </summary>
        public string[] KmCreateDeviceInfoEX270(clsDeviceInfo[] DeviceInfo)
        {
            // パラメータチェック
            if (DeviceInfo == null)
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException01);
            }
            // Same 1 to 1000 batch limit as KmCreateDeviceInfo.
            if (DeviceInfo.Length < 1 || DeviceInfo.Length > 1000)
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException02);
            }
            // Records whose CommType is NOTSELECTED or MICHIGAN_NC skip every rule in this loop;
            // for the others the rule depends on the type group. Example: an EMAIL_RO record with
            // no address and Encryption set passes, while the same record with Encryption
            // NOTSELECTED is rejected.
            for (int i = 0; i < DeviceInfo.Length; i++)
            {
                // 未調整の商品アダプタ種別
                if (DeviceInfo[i].CommType != enumCommType.NOTSELECTED &&
                    DeviceInfo[i].CommType != enumCommType.MICHIGAN_NC)
                {
                    // Email / Email_RO
                    if (DeviceInfo[i].CommType == enumCommType.EMAIL ||
                        DeviceInfo[i].CommType == enumCommType.EMAIL_RO)
                    {
                        // Only EMAIL needs an address; EMAIL_RO needs only the encryption choice
                        // checked below.
                        if (DeviceInfo[i].CommType == enumCommType.EMAIL)
                        {
                            if (string.IsNullOrEmpty(DeviceInfo[i].DeviceEmail))
                            {
                                throw new BRAVOLIX_ParameterException(Resources.ParamException02);
                            }
                        }

                        // For the e-mail types Encryption must be chosen: NOTSELECTED is
                        // rejected, as in KmCreateDeviceInfoEX270Async.
                        if (DeviceInfo[i].Encryption == enumEncryption.NOTSELECTED)
                        {
                            throw new BRAVOLIX_ParameterException(Resources.ParamException02);
                        }
                    }
                    // DATA / FAX / Mobile / GprsFR / GprsBEU
                    else if (DeviceInfo[i].CommType == enumCommType.DATA ||
                        DeviceInfo[i].CommType == enumCommType.FAX ||
                        DeviceInfo[i].CommType == enumCommType.MOBILE ||
                        DeviceInfo[i].CommType == enumCommType.GPRS_FR ||
                        DeviceInfo[i].CommType == enumCommType.GPRS_BEU)
                    {
                        // Compared with KmCreateDeviceInfo, the EX270 rules add GPRS_FR and
                        // GPRS_BEU to the types that need a phone number.
                        if (string.IsNullOrEmpty(DeviceInfo[i].DevicePhoneNumber))
                        {
                            throw new BRAVOLIX_ParameterException(Resources.ParamException02);
                        }
                    }
                    // HTTP / HTTP_RO
                    else if (DeviceInfo[i].CommType == enumCommType.HTTP ||
                        DeviceInfo[i].CommType == enumCommType.HTTP_RO ||
                        DeviceInfo[i].CommType == enumCommType.PRODUCT_AUTH ||
                        DeviceInfo[i].CommType == enumCommType.PRODUCT_AUTH_RO)
                    {
                        // PRODUCT_AUTH and PRODUCT_AUTH_RO share the HTTP rule: the record is
                        // rejected when Encryption is NOTSELECTED.
                        if (DeviceInfo[i].Encryption == enumEncryption.NOTSELECTED)
                        {
                            throw new BRAVOLIX_ParameterException(Resources.ParamException02);
                        }
                    }
                    // DCA_Only は clsDeviceInfoEX271で判定
                    else if (DeviceInfo[i].CommType == enumCommType.DCA_ONLY)
                    {
                        // The is test accepts clsDeviceInfoEX271 and any type derived from it. A
                        // DCA_ONLY record of any other class is rejected before conversion.
                        if (!(DeviceInfo[i] is clsDeviceInfoEX271))
                        {
                            throw new BRAVOLIX_ParameterException(Resources.ParamException02);
                        }
                    }
                }
            }

            // As in KmCreateDeviceInfo, this array of nulls is what the caller gets if the call
            // below fails and ConvertSoapToBRAVOLIX returns.
            string[] ret = new string[DeviceInfo.Length];
            try
            {
                cDeviceInfo[] info = new cDeviceInfo[DeviceInfo.Length];

                int count = 0;
                foreach (clsDeviceInfo child in DeviceInfo)
                {
                    // Uses the same order of type tests and the same create-time checks as
                    // KmCreateDeviceInfo.
                    if (child is clsDeviceInfoEX2101)
                    {
                        ((clsDeviceInfoEX2101)child).CheckInputItemForCreate();
                        info[count] = (cDeviceInfo)((clsDeviceInfoEX2101)child).ConvertToWebIF();
                    }
                    else if (child is clsDeviceInfoEX2100R1)
                    {
                        ((clsDeviceInfoEX2100R1)child).CheckInputItemForCreate();
                        info[count] = (cDeviceInfo)((clsDeviceInfoEX2100R1)child).ConvertToWebIF();
                    }
                    else if (child is clsDeviceInfoEX2100)
                    {
                        ((clsDeviceInfoEX2100)child).CheckInputItemForCreate();
                        info[count] = (cDeviceInfo)((clsDeviceInfoEX2100)child).ConvertToWebIF();
                    }
                    else if (child is clsDeviceInfoEX29)
                    {
                        ((clsDeviceInfoEX29)child).CheckInputItemForCreate();
                        info[count] = (cDeviceInfo)((clsDeviceInfoEX29)child).ConvertToWebIF();
                    }
                    else if (child is clsDeviceInfoEX283R2)
                    {
                        ((clsDeviceInfoEX283R2)child).CheckInputItemForCreate();
                        info[count] = (cDeviceInfo)((clsDeviceInfoEX283R2)child).ConvertToWebIF();
                    }
                    else if (child is clsDeviceInfoEX281)
                    {
                        ((clsDeviceInfoEX281)child).CheckInputItemForCreate();
                        info[count] = (cDeviceInfo)((clsDeviceInfoEX281)child).ConvertToWebIF();
                    }
                    else if (child is clsDeviceInfoEX271)
                    {
                        ((clsDeviceInfoEX271)child).CheckInputItemForCreate();
                        info[count] = (cDeviceInfo)((clsDeviceInfoEX271)child).ConvertToWebIF();
                    }
                    else if (child is clsDeviceInfoEX260)
                    {
                        ((clsDeviceInfoEX260)child).CheckInputItemForCreate();
                        info[count] = (cDeviceInfo)((clsDeviceInfoEX260)child).ConvertToWebIF();
                    }
                    else
                    {
                        DeviceInfo[count].CheckInputItemForCreate();
                        info[count] = (cDeviceInfo)DeviceInfo[count].ConvertToWebIF();
                    }
                    count++;
                }

                // Sent to the EX270 service operation. A null reply becomes DatabaseException01,
                // as in KmCreateDeviceInfo.
                string[] ret_ws = gWebService.KmCreateDeviceInfoEX270(info);
                if (ret_ws == null)
                {
                    throw new BRAVOLIX_DatabaseException(Resources.DatabaseException01);
                }
                ret = ret_ws;
            }
            catch (Exception ex)
            {
                // Logged under the EX270 name, with the whole input array as context.
                LogController.WriteExceptionLogFile("KmCreateDeviceInfoEX270", ex, gAdkLoginInfo, DeviceInfo);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return ret;
        }

        /// <summary>
        /// ネットワーク機器情報を更新します
        /// </summary>
        public void KmSetDeviceInfo(clsDeviceInfo DeviceInfo)
        {
            // Nothing is returned, so if ConvertSoapToBRAVOLIX returns instead of throwing, the
            // caller sees the call complete normally.
            try
            {
                clsDeviceInfo[] info = new clsDeviceInfo[1];
                info[0] = DeviceInfo;
                // Parameter errors from the array overload's pre-checks are caught, logged and
                // converted here.
                KmSetDeviceInfo(info);
            }
            catch (Exception ex)
            {
                LogController.WriteExceptionLogFile("KmSetDeviceInfo", ex, gAdkLoginInfo, DeviceInfo);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
        }

        /// <summary>
        /// ネットワーク機器情報を更新します
        /// </summary>
        public void KmSetDeviceInfo(clsDeviceInfo[] DeviceInfo)
        {
            // パラメータチェック
            if (DeviceInfo == null)
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException01);
            }
            // Same 1 to 1000 batch limit as the create methods.
            if (DeviceInfo.Length < 1 || DeviceInfo.Length > 1000)
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException02);
            }
            // Same communication-field rules as KmCreateDeviceInfo: EMAIL needs an address, and
            // DATA, FAX and MOBILE need a phone number; all other types pass.
            for (int i = 0; i < DeviceInfo.Length; i++)
            {
                // Email情報を持たなければならない
                if (DeviceInfo[i].CommType == enumCommType.EMAIL)
                {
                    if (string.IsNullOrEmpty(DeviceInfo[i].DeviceEmail))
                    {
                        throw new BRAVOLIX_ParameterException(Resources.ParamException02);
                    }
                }
                else if (DeviceInfo[i].CommType == enumCommType.DATA ||
                    DeviceInfo[i].CommType == enumCommType.FAX ||
                    DeviceInfo[i].CommType == enumCommType.MOBILE)
                {
                    if (string.IsNullOrEmpty(DeviceInfo[i].DevicePhoneNumber))
                    {
                        throw new BRAVOLIX_ParameterException(Resources.ParamException02);
                    }
                }
            }

            // There is no result array here; the try covers the record checks, the conversion and
            // the update call.
            try
            {
                cDeviceInfo[] info = new cDeviceInfo[DeviceInfo.Length];

                int count = 0;
                foreach (clsDeviceInfo parent in DeviceInfo)
                {
                    // The update path calls CheckInputItemForSet instead of
                    // CheckInputItemForCreate. Its chain has no clsDeviceInfoEX271 or
                    // clsDeviceInfoEX260 branch, so those records reach the last branch unless an
                    // earlier test matches them.
                    if (parent is clsDeviceInfoEX2101)
                    {
                        ((clsDeviceInfoEX2101)parent).CheckInputItemForSet();
                        info[count] = (cDeviceInfo)((clsDeviceInfoEX2101)parent).ConvertToWebIF();
                    }
                    else if (parent is clsDeviceInfoEX2100R1)
                    {
                        ((clsDeviceInfoEX2100R1)parent).CheckInputItemForSet();
                        info[count] = (cDeviceInfo)((clsDeviceInfoEX2100R1)parent).ConvertToWebIF();
                    }
                    else if (parent is clsDeviceInfoEX2100)
                    {
                        ((clsDeviceInfoEX2100)parent).CheckInputItemForSet();
                        info[count] = (cDeviceInfo)((clsDeviceInfoEX2100)parent).ConvertToWebIF();
                    }
                    else if (parent is clsDeviceInfoEX29)
                    {
                        ((clsDeviceInfoEX29)parent).CheckInputItemForSet();
                        info[count] = (cDeviceInfo)((clsDeviceInfoEX29)parent).ConvertToWebIF();
                    }
                    else if (parent is clsDeviceInfoEX283R2)
                    {
                        ((clsDeviceInfoEX283R2)parent).CheckInputItemForSet();
                        info[count] = (cDeviceInfo)((clsDeviceInfoEX283R2)parent).ConvertToWebIF();
                    }
                    else if (parent is clsDeviceInfoEX281)
                    {
                        ((clsDeviceInfoEX281)parent).CheckInputItemForSet();
                        info[count] = (cDeviceInfo)((clsDeviceInfoEX281)parent).ConvertToWebIF();
                    }
                    else
                    {
                        // Here the calls bind through the clsDeviceInfo static type of parent.
                        parent.CheckInputItemForSet();
                        info[count] = (cDeviceInfo)parent.ConvertToWebIF(); 
                    }

                    count++;
                }

                // No reply is read from this call; success is judged only by the absence of an
                // exception.
                gWebService.KmSetDeviceInfo(info);
            }
            catch (Exception ex)
            {
                LogController.WriteExceptionLogFile("KmSetDeviceInfo", ex, gAdkLoginInfo, DeviceInfo);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
        }

        /// <summary>
        /// ネットワーク機器情報を更新します(for Spirit2100v2)
        /// </summary>
        public void KmSetDeviceInfoEX270(clsDeviceInfo DeviceInfo)
        {
            try
            {
                clsDeviceInfo[] info = new clsDeviceInfo[1];
                info[0] = DeviceInfo;
                // Wraps the record and delegates to the array overload, so failures are logged
                // under KmSetDeviceInfoEX270 with the single record as context.
                KmSetDeviceInfoEX270(info);
            }
            catch (Exception ex)
            {
                LogController.WriteExceptionLogFile("KmSetDeviceInfoEX270", ex, gAdkLoginInfo, DeviceInfo);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
        }

        /// <summary>
        /// ネットワーク機器情報を更新します(for Spirit2100v2)
        /// </summary>
        public void KmSetDeviceInfoEX270(clsDeviceInfo[] DeviceInfo)
        {
            // パラメータチェック
            if (DeviceInfo == null)
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException01);
            }
            // Same 1 to 1000 batch limit as the other array overloads.
            if (DeviceInfo.Length < 1 || DeviceInfo.Length > 1000)
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException02);
            }
            // Same rules as KmCreateDeviceInfoEX270, except that DCA_ONLY records are not checked
            // here, so a record of any class may carry that type on update.
            for (int i = 0; i < DeviceInfo.Length; i++)
            {
                // 未調整の商品アダプタ種別
                if (DeviceInfo[i].CommType != enumCommType.NOTSELECTED &&
                    DeviceInfo[i].CommType != enumCommType.MICHIGAN_NC)
                {
                    // Email / Email_RO
                    if (DeviceInfo[i].CommType == enumCommType.EMAIL ||
                        DeviceInfo[i].CommType == enumCommType.EMAIL_RO)
                    {
                        if (DeviceInfo[i].CommType == enumCommType.EMAIL)
                        {
                            if (string.IsNullOrEmpty(DeviceInfo[i].DeviceEmail))
                            {
                                throw new BRAVOLIX_ParameterException(Resources.ParamException02);
                            }
                        }

                        // Applies to both EMAIL and EMAIL_RO: the record is rejected while
                        // Encryption is NOTSELECTED.
                        if (DeviceInfo[i].Encryption == enumEncryption.NOTSELECTED)
                        {
                            throw new BRAVOLIX_ParameterException(Resources.ParamException02);
                        }
                    }
                    // DATA / FAX / Mobile / GprsFR / GprsBEU
                    else if (DeviceInfo[i].CommType == enumCommType.DATA ||
                        DeviceInfo[i].CommType == enumCommType.FAX ||
                        DeviceInfo[i].CommType == enumCommType.MOBILE ||
                        DeviceInfo[i].CommType == enumCommType.GPRS_FR ||
                        DeviceInfo[i].CommType == enumCommType.GPRS_BEU)
                    {
                        if (string.IsNullOrEmpty(DeviceInfo[i].DevicePhoneNumber))
                        {
                            throw new BRAVOLIX_ParameterException(Resources.ParamException02);
                        }
                    }
                    // HTTP / HTTP_RO
                    else if (DeviceInfo[i].CommType == enumCommType.HTTP ||
                        DeviceInfo[i].CommType == enumCommType.HTTP_RO ||
                        DeviceInfo[i].CommType == enumCommType.PRODUCT_AUTH ||
                        DeviceInfo[i].CommType == enumCommType.PRODUCT_AUTH_RO)
                    {
                        // PRODUCT_AUTH and PRODUCT_AUTH_RO share the HTTP rule on Encryption.
                        if (DeviceInfo[i].Encryption == enumEncryption.NOTSELECTED)
                        {
                            throw new BRAVOLIX_ParameterException(Resources.ParamException02);
                        }
                    }
                }
            }

            try
            {
                cDeviceInfo[] info = new cDeviceInfo[DeviceInfo.Length];

                int count = 0;
                // Same dispatch order and the same set-time checks as KmSetDeviceInfo.
                foreach (clsDeviceInfo parent in DeviceInfo)
                {
                    if (parent is clsDeviceInfoEX2101)
                    {
                        ((clsDeviceInfoEX2101)parent).CheckInputItemForSet();
                        info[count] = (cDeviceInfo)((clsDeviceInfoEX2101)parent).ConvertToWebIF();
                    }
                    else if (parent is clsDeviceInfoEX2100R1)
                    {
                        ((clsDeviceInfoEX2100R1)parent).CheckInputItemForSet();
                        info[count] = (cDeviceInfo)((clsDeviceInfoEX2100R1)parent).ConvertToWebIF();
                    }
                    else if (parent is clsDeviceInfoEX2100)
                    {
                        ((clsDeviceInfoEX2100)parent).CheckInputItemForSet();
                        info[count] = (cDeviceInfo)((clsDeviceInfoEX2100)parent).ConvertToWebIF();
                    }
                    else if (parent is clsDeviceInfoEX29)
                    {
                        ((clsDeviceInfoEX29)parent).CheckInputItemForSet();
                        info[count] = (cDeviceInfo)((clsDeviceInfoEX29)parent).ConvertToWebIF();
                    }
                    else if (parent is clsDeviceInfoEX283R2)
                    {
                        ((clsDeviceInfoEX283R2)parent).CheckInputItemForSet();
                        info[count] = (cDeviceInfo)((clsDeviceInfoEX283R2)parent).ConvertToWebIF();
                    }
                    else if (parent is clsDeviceInfoEX281)
                    {
                        ((clsDeviceInfoEX281)parent).CheckInputItemForSet();
                        info[count] = (cDeviceInfo)((clsDeviceInfoEX281)parent).ConvertToWebIF();
                    }
                    else
                    {
                        parent.CheckInputItemForSet();
                        info[count] = (cDeviceInfo)parent.ConvertToWebIF();
                    }

                    count++;
                }

                // Sends the batch to the EX270 update operation; nothing is read back.
                gWebService.KmSetDeviceInfoEX270(info);
            }
            catch (Exception ex)
            {
                LogController.WriteExceptionLogFile("KmSetDeviceInfoEX270", ex, gAdkLoginInfo, DeviceInfo);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
        }

        /// <summary>
        /// ネットワーク機器情報を更新します(for Spirit2100v2.1.2)
        /// </summary>
        public void KmSetDeviceInfoEX271(clsDeviceInfoEX271 DeviceInfo, bool KeepHistoryData)
        {
            // Takes a clsDeviceInfoEX271 rather than the base type and passes KeepHistoryData
            // unchanged to the array overload.
            try
            {
                clsDeviceInfoEX271[] info = new clsDeviceInfoEX271[1];
                info[0] = DeviceInfo;
                // Exceptions from the array overload's pre-checks land in this catch and are
                // logged with the single record.
                KmSetDeviceInfoEX271(info, KeepHistoryData);
            }
            catch (Exception ex)
            {
                LogController.WriteExceptionLogFile("KmSetDeviceInfoEX271", ex, gAdkLoginInfo, DeviceInfo);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
        }

        /// <summary>
        /// ネットワーク機器情報を更新します(for Spirit V2.1.2)
        /// </summary>
        public void KmSetDeviceInfoEX271(clsDeviceInfoEX271[] DeviceInfo, bool KeepHistoryData)
        {
            // パラメータチェック
            if (DeviceInfo == null)
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException01);
            }
            // Same 1 to 1000 batch limit as the other array overloads.
            if (DeviceInfo.Length < 1 || DeviceInfo.Length > 1000)
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException02);
            }
            // Uses the same type groups as KmSetDeviceInfoEX270, plus a rule for DCA_ONLY.
            for (int i = 0; i < DeviceInfo.Length; i++)
            {
                // 未調整の商品アダプタ種別
                if (DeviceInfo[i].CommType != enumCommType.NOTSELECTED &&
                    DeviceInfo[i].CommType != enumCommType.MICHIGAN_NC)
                {
                    // Email / Email_RO
                    if (DeviceInfo[i].CommType == enumCommType.EMAIL ||
                        DeviceInfo[i].CommType == enumCommType.EMAIL_RO)
                    {
                        if (DeviceInfo[i].CommType == enumCommType.EMAIL)
                        {
                            if (string.IsNullOrEmpty(DeviceInfo[i].DeviceEmail))
                            {
                                throw new BRAVOLIX_ParameterException(Resources.ParamException02);
                            }
                        }

                        if (DeviceInfo[i].Encryption == enumEncryption.NOTSELECTED)
                        {
                            throw new BRAVOLIX_ParameterException(Resources.ParamException02);
                        }
                    }
                    // DATA / FAX / Mobile / GprsFR / GprsBEU
                    else if (DeviceInfo[i].CommType == enumCommType.DATA ||
                        DeviceInfo[i].CommType == enumCommType.FAX ||
                        DeviceInfo[i].CommType == enumCommType.MOBILE ||
                        DeviceInfo[i].CommType == enumCommType.GPRS_FR ||
                        DeviceInfo[i].CommType == enumCommType.GPRS_BEU)
                    {
                        if (string.IsNullOrEmpty(DeviceInfo[i].DevicePhoneNumber))
                        {
                            throw new BRAVOLIX_ParameterException(Resources.ParamException02);
                        }
                    }
                    // HTTP / HTTP_RO
                    else if (DeviceInfo[i].CommType == enumCommType.HTTP ||
                        DeviceInfo[i].CommType == enumCommType.HTTP_RO ||
                        DeviceInfo[i].CommType == enumCommType.PRODUCT_AUTH ||
                        DeviceInfo[i].CommType == enumCommType.PRODUCT_AUTH_RO)
                    {
                        if (DeviceInfo[i].Encryption == enumEncryption.NOTSELECTED)
                        {
                            throw new BRAVOLIX_ParameterException(Resources.ParamException02);
                        }
                    }
                    // DCA_Only
                    else if (DeviceInfo[i].CommType == enumCommType.DCA_ONLY)
                    {
                        if (DeviceInfo[i] != null)
                        {
                            // A DCA_ONLY record must carry DCAInfo. A null value rejects the whole
                            // batch before any conversion.
                            if (DeviceInfo[i].DCAInfo == null)
                            {
                                // DCA_Onlyなのにowdがnullはありえない
                                throw new BRAVOLIX_ParameterException(Resources.ParamException02);
                            }
                        }
                        else
                        {
                            // DCA_Onlyなのにowdがnullはありえない
                            throw new BRAVOLIX_ParameterException(Resources.ParamException02);
                        }
                    }
                }
            }

            try
            {
                // Results are cast to cDeviceInfoEX271, so each record's ConvertToWebIF has to
                // produce that type or a derived one. Any other result raises
                // InvalidCastException, which is logged and converted.
                cDeviceInfoEX271[] info = new cDeviceInfoEX271[DeviceInfo.Length];

                int count = 0;
                // The loop variable is typed clsDeviceInfoEX271, so in the last branch the calls
                // bind through that type.
                foreach (clsDeviceInfoEX271 parent in DeviceInfo)
                {
                    if (parent is clsDeviceInfoEX2101)
                    {
                        ((clsDeviceInfoEX2101)parent).CheckInputItemForSet();
                        info[count] = (cDeviceInfoEX271)((clsDeviceInfoEX2101)parent).ConvertToWebIF();
                    }
                    else if (parent is clsDeviceInfoEX2100R1)
                    {
                        ((clsDeviceInfoEX2100R1)parent).CheckInputItemForSet();
                        info[count] = (cDeviceInfoEX271)((clsDeviceInfoEX2100R1)parent).ConvertToWebIF();
                    }
                    else if (parent is clsDeviceInfoEX2100)
                    {
                        ((clsDeviceInfoEX2100)parent).CheckInputItemForSet();
                        info[count] = (cDeviceInfoEX271)((clsDeviceInfoEX2100)parent).ConvertToWebIF();
                    }
                    else if (parent is clsDeviceInfoEX29)
                    {
                        ((clsDeviceInfoEX29)parent).CheckInputItemForSet();
                        info[count] = (cDeviceInfoEX271)((clsDeviceInfoEX29)parent).ConvertToWebIF();
                    }
                    else if (parent is clsDeviceInfoEX283R2)
                    {
                        ((clsDeviceInfoEX283R2)parent).CheckInputItemForSet();
                        info[count] = (cDeviceInfoEX271)((clsDeviceInfoEX283R2)parent).ConvertToWebIF();
                    }
                    else if (parent is clsDeviceInfoEX281)
                    {
                        ((clsDeviceInfoEX281)parent).CheckInputItemForSet();
                        info[count] = (cDeviceInfoEX271)((clsDeviceInfoEX281)parent).ConvertToWebIF();
                    }
                    else
                    {
                        parent.CheckInputItemForSet();
                        // Reached by plain clsDeviceInfoEX271 records and by any subclass not
                        // matched by a test above.
                        info[count] = (cDeviceInfoEX271)parent.ConvertToWebIF();
                    }

                    count++;
                }

                // One KeepHistoryData value is sent with the whole batch; records in the same call
                // cannot carry different settings.
                gWebService.KmSetDeviceInfoEX271(info, KeepHistoryData);
            }
            catch (Exception ex)
            {
                LogController.WriteExceptionLogFile("KmSetDeviceInfoEX271", ex, gAdkLoginInfo, DeviceInfo);
                // Logged with the whole array of clsDeviceInfoEX271 records as context.
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
        }

        /// <summary>
        /// ネットワーク機器情報を取得します
        /// </summary>
        public clsDeviceInfo KmGetDeviceInfo(clsTargetDevice TargetDevice)
        {
            // Stays null if the call below fails and ConvertSoapToBRAVOLIX returns; the check
            // after the try then turns that into a null result.
            clsDeviceInfo[] ret = null;
            try
            {
                clsTargetDevice[] target = new clsTargetDevice[1];
                target[0] = TargetDevice;

                // Delegates to the overload that takes an array of targets and returns an array of
                // records.
                ret = KmGetDeviceInfo(target);
            }
            catch (Exception ex)
            {
                // The log context is the single target rather than the wrapping array.
                LogController.WriteExceptionLogFile("KmGetDeviceInfo", ex, gAdkLoginInfo, TargetDevice);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            // A null or empty result gives null. Otherwise only the first record is returned, even
            // if the array holds more.
            if (ret == null || ret.Length == 0)
            {
                return null;
            }
            return ret[0];
        }
    }
}
