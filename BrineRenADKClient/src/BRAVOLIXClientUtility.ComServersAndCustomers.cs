/*
 * Client-side wrappers that check arguments, call the web service held in gWebService for
 * communication devices, customers and departments, and convert between the client cls* classes
 * and the web-interface c* classes. Lookups by ID split the request into batches of at most 40
 * IDs. Each batch reply must hold exactly as many records as IDs sent, and the batches are rebuilt
 * into one result array. Create and set calls check and convert every item before making a single
 * web call, and single-item overloads wrap their argument in a one-element array and delegate to
 * the array overload. Failures inside the try blocks are logged with gAdkLoginInfo and then handed
 * to gExCtrl.ConvertSoapToBRAVOLIX.
 */
using System;
using System.Collections.Generic;
using System.Web.Services.Protocols;

using BrineRen.ADK.Common;
using BrineRen.ADK.Client.WebServiceIF;
using ADKCommon = BrineRen.ADK.Common;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// Utility API of BRAVOLIX
    /// </summary>
    public partial class BRAVOLIXClientUtility
    {
        #region Public method

        /// <summary>
        /// Get ComServerInfo.
        /// </summary>
        /// <param name="ComServerID">Communication Device ID(up to 1,000)</param>
        public clsComServerInfoEX283[] KmGetCommServerInfoEX283(string[] ComServerID)
        {
            // These argument checks run before the try block, so the parameter exceptions they
            // raise reach the caller directly, without being logged or passed to gExCtrl. A null
            // array gets one message, and an array of 0 or more than 1000 IDs gets another.
            if (ComServerID == null)
            {
                throw new ADKCommon.BRAVOLIX_ParameterException(Properties.Resources.ParamException01);
            }
            else if (ComServerID.Length < 1 || ComServerID.Length > 1000)
            {
                throw new ADKCommon.BRAVOLIX_ParameterException(Properties.Resources.ParamException02);
            }

            // Every ID must be 1 to 15 characters long. The first ID outside that range aborts the
            // call before any web request is made. A null element would throw on the Length
            // access, also outside the try block.
            for (int i = 0; i < ComServerID.Length; i++)
            {
                if (ComServerID[i].Length < 1 || ComServerID[i].Length > 15)
                {
                    // The message joins two resource strings. The same combination is raised later
                    // if the flattened result count differs from the number of IDs requested.
                    throw new ADKCommon.BRAVOLIX_ParameterException(Properties.Resources.ParamException02 + Properties.Resources.ParamException03);
                }
            }

            // res stays null until every batch has succeeded. It is also what the method returns
            // if the catch block runs and gExCtrl.ConvertSoapToBRAVOLIX returns without throwing.
            clsComServerInfoEX283[] res = null;
            try
            {
                // 細切れにしながらもとめる
                List<cComServerInfoList> result = new List<cComServerInfoList>();
                // callRes holds only the most recent batch reply. All replies are kept in result
                // so they can be flattened once every batch has passed its check.
                cComServerInfoList callRes = null;
                // 処理要求数の計算
                int ForCount = (ComServerID.Length / 40) + 1;
                // ForCount adds one to the integer quotient. For example, 85 IDs give 85/40+1 = 3
                // passes of 40, 40 and 5. 80 IDs also give 3 passes, but the third pass finds
                // nothing left and breaks.
                for (int i = 0; i < ForCount; i++)
                {
                    // 処理数の計算
                    int loopCount = ComServerID.Length - (i * 40);
                    // The remaining count reaches zero only on the extra pass that ForCount
                    // produces when the count is an exact multiple of 40, such as i = 2 with 80
                    // IDs.
                    if (loopCount == 0)
                    {
                        // きりよくなったら抜ける
                        break;
                    }
                    // This caps each request at 40 IDs. For 85 IDs the passes compute 85, 45 and 5
                    // remaining and send 40, 40 and 5.
                    if (loopCount > 40)
                    {
                        // 40個までしか処理はしない。
                        loopCount = 40;
                    }
                    // The slice starts at i*40, so batches are sent in input order and the
                    // flattening below keeps that order.
                    string[] callID = new string[loopCount];
                    Array.Copy(ComServerID, i * 40, callID, 0, callID.Length);
                    // The ID slice becomes the web-interface condition object through
                    // ConditionHelper. The same helper and second argument are used for every
                    // lookup by ID in this class.
                    cConditions cond = ConditionHelper.CreateGetInfoConditions(callID, 1);
                    // One web request is made per batch, here to the EX283 endpoint.
                    callRes = gWebService.KmGetCommServerInfoEX283(cond);
                    // A null reply, null Data, or a record count different from the batch size
                    // aborts the whole lookup. Replies already collected from earlier batches are
                    // discarded with it.
                    if (callRes == null || callRes.Data == null || callRes.Data.Length != callID.Length)
                    {
                        // This is thrown inside the try, so the catch below logs it and passes it
                        // to gExCtrl.ConvertSoapToBRAVOLIX instead of it reaching the caller
                        // unchanged.
                        throw new ADKCommon.BRAVOLIX_DatabaseException(Properties.Resources.DatabaseException02);
                    }
                    result.Add(callRes);
                }

                // 戻り値に詰める
                List<clsComServerInfoEX283> resultList = new List<clsComServerInfoEX283>();
                clsComServerInfoEX283 Info = null;

                // This flattens the batch replies in order. Each web-interface record becomes a
                // new client object filled through SetFromWebIF, so result positions follow the
                // batch order and then the order within each reply.
                for (int i = 0; i < result.Count; i++)
                {
                    for (int j = 0; j < result[i].Data.Length; j++)
                    {
                        // A fresh instance is made per record, so no two result elements share an
                        // object.
                        Info = new clsComServerInfoEX283();
                        Info.SetFromWebIF(result[i].Data[j]);
                        resultList.Add(Info);
                    }
                }
                // This is a final guard that the flattened count equals the number of IDs
                // requested. A mismatch is reported as a parameter error, using the same message
                // as an invalid ID length.
                if (resultList.Count != ComServerID.Length)
                {
                    throw new ADKCommon.BRAVOLIX_ParameterException(Properties.Resources.ParamException02 + Properties.Resources.ParamException03);
                }
                else
                {
                    // The array is built only after the count check, so a mismatch never yields a
                    // partial array.
                    res = resultList.ToArray();
                }
            }
            catch (Exception e)
            {
                // ログ出力
                ADKCommon.LogController.WriteExceptionLogFile("KmGetCommServerInfoEX283", e, gAdkLoginInfo, ComServerID);
                // Exception処理
                gExCtrl.ConvertSoapToBRAVOLIX(e);
            }

            // On success this holds one record per requested ID.
            return res;
        }

        /// <summary>
        /// Get ComServerInfo.
        /// </summary>
        /// <param name="ComServerID">Communication Device ID(up to 1,000)</param>
        public clsComServerInfoEX2100[] KmGetCommServerInfoEX2100(string[] ComServerID)
        {
            // The same argument rules as KmGetCommServerInfoEX283 apply: a non-null array of 1 to
            // 1000 IDs, checked before the try so failures are not logged.
            if (ComServerID == null)
            {
                throw new ADKCommon.BRAVOLIX_ParameterException(Properties.Resources.ParamException01);
            }
            else if (ComServerID.Length < 1 || ComServerID.Length > 1000)
            {
                throw new ADKCommon.BRAVOLIX_ParameterException(Properties.Resources.ParamException02);
            }

            // Each ID must be 1 to 15 characters. With a 16-character ID the call stops here, and
            // no batch is sent.
            for (int i = 0; i < ComServerID.Length; i++)
            {
                if (ComServerID[i].Length < 1 || ComServerID[i].Length > 15)
                {
                    throw new ADKCommon.BRAVOLIX_ParameterException(Properties.Resources.ParamException02 + Properties.Resources.ParamException03);
                }
            }

            // This stays null unless all batches pass their size checks and the final count
            // matches.
            clsComServerInfoEX2100[] res = null;
            try
            {
                // 細切れにしながらもとめる
                List<cComServerInfoList> result = new List<cComServerInfoList>();
                cComServerInfoList callRes = null;
                // 処理要求数の計算
                int ForCount = (ComServerID.Length / 40) + 1;
                // The batching is identical to the EX283 lookup: 40 IDs per request, plus one
                // extra pass that breaks immediately when the count is a multiple of 40.
                for (int i = 0; i < ForCount; i++)
                {
                    // 処理数の計算
                    int loopCount = ComServerID.Length - (i * 40);
                    // The zero-remaining exit is reached only for counts such as 40, 80 or 1000.
                    if (loopCount == 0)
                    {
                        // きりよくなったら抜ける
                        break;
                    }
                    // Any remainder above 40 is clipped, leaving the rest for later passes.
                    if (loopCount > 40)
                    {
                        // 40個までしか処理はしない。
                        loopCount = 40;
                    }
                    // This copies the next slice of up to 40 IDs, starting at offset i*40.
                    string[] callID = new string[loopCount];
                    Array.Copy(ComServerID, i * 40, callID, 0, callID.Length);
                    cConditions cond = ConditionHelper.CreateGetInfoConditions(callID, 1);
                    // The only difference from the EX283 method is the endpoint: this calls
                    // KmGetCommServerInfoEX2100. The reply type is cComServerInfoList in both
                    // methods.
                    callRes = gWebService.KmGetCommServerInfoEX2100(cond);
                    // Every batch reply must match its request size exactly, or the whole lookup
                    // fails.
                    if (callRes == null || callRes.Data == null || callRes.Data.Length != callID.Length)
                    {
                        // This is caught by the catch below and converted there, like the other
                        // failures inside the try.
                        throw new ADKCommon.BRAVOLIX_DatabaseException(Properties.Resources.DatabaseException02);
                    }
                    result.Add(callRes);
                }

                // 戻り値に詰める
                List<clsComServerInfoEX2100> resultList = new List<clsComServerInfoEX2100>();
                clsComServerInfoEX2100 Info = null;

                // Replies are flattened in batch order into new clsComServerInfoEX2100 objects.
                for (int i = 0; i < result.Count; i++)
                {
                    for (int j = 0; j < result[i].Data.Length; j++)
                    {
                        Info = new clsComServerInfoEX2100();
                        Info.SetFromWebIF(result[i].Data[j]);
                        resultList.Add(Info);
                    }
                }
                // Because each batch was already checked, this compares the total flattened count
                // with the number of IDs requested.
                if (resultList.Count != ComServerID.Length)
                {
                    throw new ADKCommon.BRAVOLIX_ParameterException(Properties.Resources.ParamException02 + Properties.Resources.ParamException03);
                }
                else
                {
                    // The result is built only when the counts agree.
                    res = resultList.ToArray();
                }
            }
            catch (Exception e)
            {
                // ログ出力
                ADKCommon.LogController.WriteExceptionLogFile("KmGetCommServerInfoEX2100", e, gAdkLoginInfo, ComServerID);
                // Exception処理
                gExCtrl.ConvertSoapToBRAVOLIX(e);
            }

            // This is null if the catch block ran and the conversion call returned instead of
            // throwing.
            return res;
        }

        /// <summary>
        /// <para>Delete ComServerInfo.(Only for going over of the CS license)</para>
        /// <para>Unavailable the diff office</para>
        /// </summary>
        /// <param name="ComServerID">Communication Device ID(ex.5555-6666-7777)</param>
        /// <param name="FlgDeleteAll">Delete flag (Only false is available.)</param>
        public void KmDeleteCommServerInfo(string ComServerID, bool FlgDeleteAll)
        {
            // The single ID is wrapped in a one-element array and the array overload is called, so
            // the length check on the ID happens there. Exceptions that escape the array overload
            // are caught, logged and converted again here under the same method name.
            try
            {
                string[] ID = new string[1];
                ID[0] = ComServerID;
                this.KmDeleteCommServerInfo(ID, FlgDeleteAll);
            }
            catch (Exception e)
            {
                //ログ出力
                ADKCommon.LogController.WriteExceptionLogFile("KmDeleteCommServerInfo", e, gAdkLoginInfo, ComServerID, FlgDeleteAll);
                //Exception処理
                gExCtrl.ConvertSoapToBRAVOLIX(e);
            }
        }

        /// <summary>
        /// <para>Delete ComServerInfo.(Only for going over of the CS license)</para>
        /// <para>Unavailable the diff office</para>
        /// </summary>
        /// <param name="ComServerID">Communication Device ID(ex.5555-6666-7777)(up to 1,000)</param>
        /// <param name="FlgDeleteAll">Delete flag(Only false is available.)</param>
        public void KmDeleteCommServerInfo(string[] ComServerID, bool FlgDeleteAll)
        {
            // A null array, or an array of 0 or more than 1000 IDs, is rejected before the try
            // block, so these errors are not logged.
            if (ComServerID == null)
            {
                throw new ADKCommon.BRAVOLIX_ParameterException(Properties.Resources.ParamException01);
            }
            else if (ComServerID.Length < 1 || ComServerID.Length > 1000)
            {
                throw new ADKCommon.BRAVOLIX_ParameterException(Properties.Resources.ParamException02);
            }

            // Each ID is held to 1 to 15 characters. The per-ID check runs over the whole array
            // before anything is sent, so one bad ID means nothing is deleted.
            for (int i = 0; i < ComServerID.Length; i++)
            {
                if (ComServerID[i].Length < 1 || ComServerID[i].Length > 15)
                {
                    throw new ADKCommon.BRAVOLIX_ParameterException(Properties.Resources.ParamException02 + Properties.Resources.ParamException03);
                }
            }

            try
            {
                // Unlike the lookups, the whole array is sent in one request. FlgDeleteAll is
                // forwarded unchanged, and no reply is examined.
                gWebService.KmDeleteCommServerInfo(ComServerID, FlgDeleteAll);
            }
            catch (Exception e)
            {
                //ログ出力
                ADKCommon.LogController.WriteExceptionLogFile("KmDeleteCommServerInfo", e, gAdkLoginInfo, ComServerID, FlgDeleteAll);
                //Exception処理
                gExCtrl.ConvertSoapToBRAVOLIX(e);
            }
        }

        /// <summary>
        /// Get ComServerInfo list.(Up to 1,000 pieces of information at once.)
        /// </summary>
        /// <returns>Getting results information</returns>
        public clsComServerInfoList KmGetCommServerInfoList()
        {
            // This starts as null and keeps that value if the delegated call fails and the
            // conversion call returns.
            clsComServerInfoList result = null;
            try
            {
                // This fetches the first page: no search conditions, start index 0, up to 1000
                // entries, and no sort.
                result = this.KmGetCommServerInfoList(null, 0, 1000, null);
            }
            catch (Exception e)
            {
                //ログ出力
                ADKCommon.LogController.WriteExceptionLogFile("KmGetCommServerInfoList", e, gAdkLoginInfo, null);
                //Exception処理
                gExCtrl.ConvertSoapToBRAVOLIX(e);
            }
            return result;
        }

        /// <summary>
        /// Get ComServerInfo List(up to 1000s）
        /// </summary>
        /// <param name="Search">Search condition</param>
        /// <param name="StartIndex">Start position of info list(start with 0)</param>
        /// <param name="Num">Number of data</param>
        /// <param name="Sort">Defining sort order</param>
        /// <returns>Getting results information</returns>
        public clsComServerInfoList KmGetCommServerInfoList(clsComServerSearch[] Search, uint StartIndex, uint Num, clsComServerSort[] Sort)
        {
            // A StartIndex above 999999 or a Num above 1000 is rejected before the call. Both are
            // unsigned, so negative values cannot arrive, and a Num of 0 passes this check.
            if (StartIndex > 999999 || Num > 1000)
            {
                throw new ADKCommon.BRAVOLIX_ParameterException(Properties.Resources.ParamException04);
            }

            // This is pre-created so it can be filled field by field when the reply has hits.
            clsComServerInfoList res = new clsComServerInfoList();
            try
            {
                cComServerInfoList resultList = null;
                //Call WebIF
                cConditions cond = ConditionHelper.CreateGetInfoListConditions(Search, StartIndex, Num, Sort);

                // The list query uses the same KmGetCommServerInfoEX2100 endpoint as the lookup by
                // ID, with paging, search and sort conditions in place of an ID list.
                resultList = gWebService.KmGetCommServerInfoEX2100(cond);
                // A null reply returns null straight from inside the try, so nothing is logged for
                // it.
                if (resultList == null)
                {
                    return null;
                }

                //Create the return value
                if (resultList.NumHit > 0)
                {
                    // Both counters are copied as received. The Data array is then sized by NumGet
                    // and filled from the first NumGet entries of the reply's Data.
                    res.NumHit = resultList.NumHit;
                    res.NumGet = resultList.NumGet;
                    res.Data = new clsComServerInfo[resultList.NumGet];
                    for (int i = 0; i < resultList.NumGet; i++)
                    {
                        cComServerInfo resultValue = resultList.Data[i];
                        // Each element is created as clsComServerInfoEX2100 but stored in a
                        // clsComServerInfo array, so callers must cast an element back to reach
                        // the EX2100 members.
                        res.Data[i] = new clsComServerInfoEX2100();
                        ((clsComServerInfoEX2100)res.Data[i]).SetFromWebIF(resultValue);
                    }
                }
                else
                {
                    // Zero hits gives null rather than an empty list, so callers must check the
                    // return value for null.
                    res = null;
                }

            }
            catch (Exception e)
            {
                //ログ出力
                ADKCommon.LogController.WriteExceptionLogFile("KmGetCommServerInfoList", e, gAdkLoginInfo, Search, StartIndex, Num, Sort);
                //Exception処理
                gExCtrl.ConvertSoapToBRAVOLIX(e);
            }
            // The method returns null for a null reply, for zero hits, or after a failure whose
            // conversion returns.
            return res;
        }

        /// <summary>
        /// <para>Registered in the database a customer information sent arguments .</para>
        /// <para>Registration and Error returned by the ID of the same.</para>
        /// <para>(Writing customerID not specified)</para>
        /// </summary>
        /// <param name="CustomerInfo">Customer information</param>
        /// <returns>CustomerID</returns>
        public string KmCreateCustomerInfo(clsCustomerInfo CustomerInfo)
        {
            // This starts as a one-element array, so the return below has an element to read when
            // the delegated call succeeds.
            string[] resultID = new string[1];
            try
            {
                clsCustomerInfo[] CustInfos = new clsCustomerInfo[1];
                CustInfos[0] = CustomerInfo;
                // Exceptions that escape the array overload are logged a second time here and
                // converted again.
                resultID = this.KmCreateCustomerInfo(CustInfos);
            }
            catch (Exception e)
            {
                //ログ出力
                ADKCommon.LogController.WriteExceptionLogFile("KmCreateCustomerInfo", e, gAdkLoginInfo, CustomerInfo);
                //Exception処理
                gExCtrl.ConvertSoapToBRAVOLIX(e);
            }
            // This returns the first ID of the server's reply for the single item sent.
            return resultID[0];
        }

        /// <summary>
        /// <para>Registered in the database a customer information sent arguments .</para>
        /// <para>Registration and Error returned by the ID of the same.</para>
        /// <para>(Writing customerID not specified)</para>
        /// </summary>
        /// <param name="CustomerInfo">Customer information</param>
        /// <returns>CustomerID</returns>
        public string[] KmCreateCustomerInfo(clsCustomerInfo[] CustomerInfo)
        {
            // Only the array itself is checked here, against null and a size of 1 to 1000. Each
            // item's own fields are checked by CheckInputItemForCreate in the loop below.
            if (CustomerInfo == null)
            {
                throw new ADKCommon.BRAVOLIX_ParameterException(Properties.Resources.ParamException01);
            }
            else if (CustomerInfo.Length < 1 || CustomerInfo.Length > 1000)
            {
                throw new ADKCommon.BRAVOLIX_ParameterException(Properties.Resources.ParamException02);
            }

            // One slot is preallocated per item, but on success the whole array is replaced by the
            // server's ID array.
            string[] response = new string[CustomerInfo.Length];

            try
            {
                cCustomerInfo[] CusInfo = new cCustomerInfo[CustomerInfo.Length];
                int i = 0;
                // i tracks the position in CusInfo, so converted items keep the order of the input
                // array.
                foreach (clsCustomerInfo Info in CustomerInfo)
                {
                    // Items of type clsCustomerInfoEX29SP1 are checked and converted through a
                    // cast to that type, so the calls bind to the members as declared there. This
                    // matters if those members hide the base members rather than override them.
                    if (Info is clsCustomerInfoEX29SP1)
                    {
                        ((clsCustomerInfoEX29SP1)Info).CheckInputItemForCreate();
                        // The check runs before the conversion, so an item that fails raises its
                        // exception before it is added.
                        CusInfo[i] = (cCustomerInfo)((clsCustomerInfoEX29SP1)Info).ConvertToWebIF();
                    }
                    else
                    {
                        // Other clsCustomerInfo items use the base class's check and conversion.
                        Info.CheckInputItemForCreate();
                        CusInfo[i] = (cCustomerInfo)Info.ConvertToWebIF();
                    }
                    i++;
                }
                // The converted items are sent in one request only after every item has passed its
                // check, so a single failing item means nothing is created.
                string[] resultID = gWebService.KmCreateCustomerInfo(CusInfo);
                // A null ID array from the server is treated as a database failure.
                if (resultID == null)
                {
                    // This is thrown inside the try, so it is logged and converted by the catch
                    // below.
                    throw new ADKCommon.BRAVOLIX_DatabaseException(Properties.Resources.DatabaseException01);
                }
                else
                {
                    // The server's array is returned as received, and its length is not compared
                    // with the number of items sent.
                    response = resultID;
                }
            }
            catch (Exception e)
            {
                //ログ出力
                ADKCommon.LogController.WriteExceptionLogFile("KmCreateCustomerInfo", e, gAdkLoginInfo, CustomerInfo);
                //Exception処理
                gExCtrl.ConvertSoapToBRAVOLIX(e);
            }

            // On success this holds the IDs the server assigned.
            return response;
        }

        /// <summary>
        /// <para>SetCustomerInfo</para>
        /// <para>Set user information will put CustomerInfo</para>
        /// <para>(Unavailable to update your customer name and design center on the diff office)</para>
        /// </summary>
        /// <param name="CustomerInfo">Customer information</param>
        public void KmSetCustomerInfo(clsCustomerInfo CustomerInfo)
        {
            try
            {
                // The single item is wrapped in a one-element array, and all checking is left to
                // the array overload.
                clsCustomerInfo[] CustInfos = new clsCustomerInfo[1];
                CustInfos[0] = CustomerInfo;
                // Errors that escape the overload are logged again under KmSetCustomerInfo and
                // converted.
                this.KmSetCustomerInfo(CustInfos);
            }
            catch (Exception e)
            {
                //ログ出力
                ADKCommon.LogController.WriteExceptionLogFile("KmSetCustomerInfo", e, gAdkLoginInfo, CustomerInfo);
                //Exception処理
                gExCtrl.ConvertSoapToBRAVOLIX(e);
            }
        }

        /// <summary>
        /// <para>SetCustomerInfo</para>
        /// <para>Set user information will put CustomerInfo</para>
        /// <para>(Unavailable to update your customer name and design center on the diff office.)</para>
        /// </summary>
        /// <param name="CustomerInfo">Customer information(up to 1,000)</param>
        public void KmSetCustomerInfo(clsCustomerInfo[] CustomerInfo)
        {
            // The same array rules as creation apply: non-null, with 1 to 1000 items.
            if (CustomerInfo == null)
            {
                throw new ADKCommon.BRAVOLIX_ParameterException(Properties.Resources.ParamException01);
            }
            else if (CustomerInfo.Length < 1 || CustomerInfo.Length > 1000)
            {
                throw new ADKCommon.BRAVOLIX_ParameterException(Properties.Resources.ParamException02);
            }

            try
            {
                cCustomerInfo[] CusInfo = new cCustomerInfo[CustomerInfo.Length];
                int i = 0;
                foreach (clsCustomerInfo Info in CustomerInfo)
                {
                    // The EX29SP1 branch works as in creation but calls CheckInputItemForSet,
                    // which is the set-side check, before converting.
                    if (Info is clsCustomerInfoEX29SP1)
                    {
                        ((clsCustomerInfoEX29SP1)Info).CheckInputItemForSet();
                        CusInfo[i] = (cCustomerInfo)((clsCustomerInfoEX29SP1)Info).ConvertToWebIF();
                    }
                    else
                    {
                        // Base clsCustomerInfo items go through their own set-side check and
                        // conversion.
                        Info.CheckInputItemForSet();
                        CusInfo[i] = (cCustomerInfo)Info.ConvertToWebIF();
                    }
                    i++;
                }
                // All items go out in one request after every check has passed, and no reply is
                // examined.
                gWebService.KmSetCustomerInfo(CusInfo);
            }
            catch (Exception e)
            {
                //ログ出力
                ADKCommon.LogController.WriteExceptionLogFile("KmSetCustomerInfo", e, gAdkLoginInfo, CustomerInfo);
                //Exception処理
                gExCtrl.ConvertSoapToBRAVOLIX(e);
            }
        }

        /// <summary>
        /// Get Customer Information
        /// </summary>
        /// <param name="CustomerID">Customer ID</param>
        /// <returns>Getting results information</returns>
        public clsCustomerInfo KmGetCustomerInfo(string CustomerID)
        {
            // This stays null if the delegated lookup fails and the conversion returns.
            clsCustomerInfo[] result = null;
            try
            {
                string[] CustomerIDs = new string[1];
                CustomerIDs[0] = CustomerID;
                // The array overload checks the ID length of 1 to 15 characters and batches the
                // request.
                result = this.KmGetCustomerInfo(CustomerIDs);
            }
            catch (Exception e)
            {
                //ログ出力
                ADKCommon.LogController.WriteExceptionLogFile("KmGetCustomerInfo", e, gAdkLoginInfo, CustomerID);
                //Exception処理
                gExCtrl.ConvertSoapToBRAVOLIX(e);
            }
            // When the array overload succeeds it returns exactly one record for the one ID,
            // because its final count check compares the result with the number of IDs.
            return result[0];
        }

        /// <summary>
        /// Get Customer Information
        /// </summary>
        /// <param name="CustomerID">Customer ID(up to 1,000)</param>
        /// <returns>Getting results information</returns>
        public clsCustomerInfo[] KmGetCustomerInfo(string[] CustomerID)
        {
            // As with the device lookups, these checks run before the try: a non-null array of 1
            // to 1000 IDs.
            if (CustomerID == null)
            {
                throw new ADKCommon.BRAVOLIX_ParameterException(Properties.Resources.ParamException01);
            }
            else if (CustomerID.Length < 1 || CustomerID.Length > 1000)
            {
                throw new ADKCommon.BRAVOLIX_ParameterException(Properties.Resources.ParamException02);
            }

            // Each customer ID must be 1 to 15 characters, and this is checked for the whole array
            // before any request.
            for (int i = 0; i < CustomerID.Length; i++)
            {
                if (CustomerID[i].Length < 1 || CustomerID[i].Length > 15)
                {
                    throw new ADKCommon.BRAVOLIX_ParameterException(Properties.Resources.ParamException02 + Properties.Resources.ParamException03);
                }
            }

            // This stays null until every batch passes and the flattened count matches.
            clsCustomerInfo[] res = null;
            try
            {
                // 細切れにしながらもとめる
                List<cCustomerInfoList> result = new List<cCustomerInfoList>();
                cCustomerInfoList callRes = null;
                // 処理要求数の計算
                int ForCount = (CustomerID.Length / 40) + 1;
                // Batching is in groups of 40 again. For example, 41 IDs give 41/40+1 = 2 passes
                // of 40 and 1.
                for (int i = 0; i < ForCount; i++)
                {
                    // 処理数の計算
                    int loopCount = CustomerID.Length - (i * 40);
                    // This is reached only when the ID count is an exact multiple of 40.
                    if (loopCount == 0)
                    {
                        // きりよくなったら抜ける
                        break;
                    }
                    // This keeps each request at 40 IDs at most.
                    if (loopCount > 40)
                    {
                        // 40個までしか処理はしない。
                        loopCount = 40;
                    }
                    string[] callID = new string[loopCount];
                    // This copies the slice of up to 40 IDs starting at i*40.
                    Array.Copy(CustomerID, i * 40, callID, 0, callID.Length);
                    cConditions cond = ConditionHelper.CreateGetInfoConditions(callID, 1);
                    // Customer lookups use the KmGetCustomerInfoEX29SP1 endpoint.
                    callRes = gWebService.KmGetCustomerInfoEX29SP1(cond);
                    // The reply must contain one record per ID in the batch, or the whole lookup
                    // fails.
                    if (callRes == null || callRes.Data == null || callRes.Data.Length != callID.Length)
                    {
                        throw new ADKCommon.BRAVOLIX_DatabaseException(Properties.Resources.DatabaseException02);
                    }
                    result.Add(callRes);
                }

                // 戻り値に詰める
                List<clsCustomerInfo> resultList = new List<clsCustomerInfo>();
                // Every returned record is materialised as clsCustomerInfoEX29SP1, although the
                // result array is typed as the base clsCustomerInfo.
                clsCustomerInfoEX29SP1 Info = null;

                for (int i = 0; i < result.Count; i++)
                {
                    for (int j = 0; j < result[i].Data.Length; j++)
                    {
                        // A new object is made for each record and filled from the web-interface
                        // record through SetFromWebIF.
                        Info = new clsCustomerInfoEX29SP1();
                        Info.SetFromWebIF(result[i].Data[j]);
                        resultList.Add(Info);
                    }
                }
                // This compares the total flattened count with the number of IDs requested.
                if (resultList.Count != CustomerID.Length)
                {
                    throw new ADKCommon.BRAVOLIX_ParameterException(Properties.Resources.ParamException02 + Properties.Resources.ParamException03);
                }
                else
                {
                    // The result array is built only after the count check.
                    res = resultList.ToArray();
                }
            }
            catch (Exception e)
            {
                //ログ出力
                ADKCommon.LogController.WriteExceptionLogFile("KmGetCustomerInfo", e, gAdkLoginInfo, CustomerID);
                //Exception処理
                gExCtrl.ConvertSoapToBRAVOLIX(e);
            }

            return res;
        }

        /// <summary>
        /// <para>Delete Customer Information.</para>
        /// <para>Cannot op diff office data.</para>
        /// </summary>
        /// <param name="CustomerID">Customer ID</param>
        public void KmDeleteCustomerInfo(string CustomerID)
        {
            // The single ID is wrapped in an array, so the 1 to 15 character check and the web
            // call happen in the array overload.
            try
            {
                string[] CustomerIDs = new string[1];
                CustomerIDs[0] = CustomerID;
                this.KmDeleteCustomerInfo(CustomerIDs);
            }
            catch (Exception e)
            {
                //ログ出力
                ADKCommon.LogController.WriteExceptionLogFile("KmDeleteCustomerInfo", e, gAdkLoginInfo, CustomerID);
                //Exception処理
                gExCtrl.ConvertSoapToBRAVOLIX(e);
            }
        }


        /// <summary>
        /// <para>Delete Customer Information.</para>
        /// <para>Cannot op diff office data.</para>
        /// </summary>
        /// <param name="CustomerID">Customer ID(up to 1,000)</param>
        public void KmDeleteCustomerInfo(string[] CustomerID)
        {
            // A null array, or an array of 0 or more than 1000 IDs, fails here without being
            // logged.
            if (CustomerID == null)
            {
                throw new ADKCommon.BRAVOLIX_ParameterException(Properties.Resources.ParamException01);
            }
            else if (CustomerID.Length < 1 || CustomerID.Length > 1000)
            {
                throw new ADKCommon.BRAVOLIX_ParameterException(Properties.Resources.ParamException02);
            }

            for (int i = 0; i < CustomerID.Length; i++)
            {
                // Unlike create and set, delete checks each customer ID for 1 to 15 characters,
                // and one bad ID stops the whole call.
                if (CustomerID[i].Length < 1 || CustomerID[i].Length > 15)
                {
                    throw new ADKCommon.BRAVOLIX_ParameterException(Properties.Resources.ParamException02 + Properties.Resources.ParamException03);
                }
            }

            // All IDs go in one request, with no batching and no reply check.
            try
            {
                //WebSriveに要求
                gWebService.KmDeleteCustomerInfo(CustomerID);
            }
            catch (Exception e)
            {
                //ログ出力
                ADKCommon.LogController.WriteExceptionLogFile("KmDeleteCustomerInfo", e, gAdkLoginInfo, CustomerID);
                //Exception処理
                gExCtrl.ConvertSoapToBRAVOLIX(e);
            }
        }

        /// <summary>
        /// Get Customer Information list.(Up to 1,000 pieces of information at once.）
        /// </summary>
        /// <returns>Getting results information</returns>
        public clsCustomerInfoList KmGetCustomerInfoList()
        {
            clsCustomerInfoList result = null;
            try
            {
                // This fetches the first page with no search or sort, starting at 0 and limited to
                // 1000 entries.
                result = this.KmGetCustomerInfoList(null, 0, 1000, null);
            }
            catch (Exception e)
            {
                //ログ出力
                ADKCommon.LogController.WriteExceptionLogFile("KmGetCustomerInfoList", e, gAdkLoginInfo, null);
                //Exception処理
                gExCtrl.ConvertSoapToBRAVOLIX(e);
            }
            return result;
        }

        /// <summary>
        /// Get Customer Information List(up to 1000s）
        /// </summary>
        /// <param name="Search">Search condition（up to 10）</param>
        /// <param name="StartIndex">Start position of info list(start with 0)</param>
        /// <param name="Num">Number of data(up to 1000)</param>
        /// <param name="Sort">Defining sort order（up to 1000）</param>
        /// <returns>Getting results information</returns>
        public clsCustomerInfoList KmGetCustomerInfoList(clsCustomerSearch[] Search, uint StartIndex, uint Num, clsCustomerSort[] Sort)
        {
            // The paging limits are StartIndex up to 999999 and Num up to 1000. The same check is
            // repeated in each overload this call reaches.
            if (StartIndex > 999999 || Num > 1000)
            {
                throw new ADKCommon.BRAVOLIX_ParameterException(Properties.Resources.ParamException04);
            }

            // This pre-created object is replaced by whatever the delegated call returns, which
            // may be null.
            clsCustomerInfoList res = new clsCustomerInfoList();
            try
            {
                // This calls the six-parameter overload directly, with FlgDispDefaultOfcCustomer
                // and IsShowDeviceCount both set to false.
                res = this.KmGetCustomerInfoList(Search, StartIndex, Num, false, Sort, false);
            }
            catch (Exception e)
            {
                //ログ出力
                ADKCommon.LogController.WriteExceptionLogFile("KmGetCustomerInfoList", e, gAdkLoginInfo, Search, StartIndex, Num, Sort);
                //Exception処理
                gExCtrl.ConvertSoapToBRAVOLIX(e);
            }
            return res;
        }

        /// <summary>
        /// Get Customer Information List(up to 1000s）
        /// </summary>
        /// <param name="Search">Search condition（up to 10）</param>
        /// <param name="StartIndex">Start position of info list(start with 0)</param>
        /// <param name="Num">Number of data(up to 1000)</param>
        /// <param name="FlgDispDefaultOfcCustomer">Flag of showing default office customer</param>
        /// <param name="Sort">Defining sort order（up to 1000）</param>
        /// <returns>Getting results information</returns>
        public clsCustomerInfoList KmGetCustomerInfoList(clsCustomerSearch[] Search, uint StartIndex, uint Num, bool FlgDispDefaultOfcCustomer, clsCustomerSort[] Sort)
        {
            // The same paging limits are checked again before delegating.
            if (StartIndex > 999999 || Num > 1000)
            {
                throw new ADKCommon.BRAVOLIX_ParameterException(Properties.Resources.ParamException04);
            }

            clsCustomerInfoList res = new clsCustomerInfoList();
            try
            {
                // The caller's FlgDispDefaultOfcCustomer is forwarded, and IsShowDeviceCount is
                // fixed to false.
                res = this.KmGetCustomerInfoList(Search, StartIndex, Num, FlgDispDefaultOfcCustomer, Sort, false);
            }
            catch (Exception e)
            {
                //ログ出力
                ADKCommon.LogController.WriteExceptionLogFile("KmGetCustomerInfoList", e, gAdkLoginInfo, Search, StartIndex, Num, Sort);
                //Exception処理
                gExCtrl.ConvertSoapToBRAVOLIX(e);
            }
            return res;
        }

        /// <summary>
        /// Get Customer Information List(up to 1000s）
        /// </summary>
        /// <param name="Search">Search condition（up to 10）</param>
        /// <param name="StartIndex">Start position of info list(start with 0)</param>
        /// <param name="Num">Number of data(up to 1000)</param>
        /// <param name="FlgDispDefaultOfcCustomer">Flag of showing default office customer</param>
        /// <param name="Sort">Defining sort order（up to 1000）</param>
        /// <param name="IsShowDeviceCount">Flag of showing Device Count</param>
        /// <returns>Getting results information</returns>
        public clsCustomerInfoList KmGetCustomerInfoList(clsCustomerSearch[] Search, uint StartIndex, uint Num, bool FlgDispDefaultOfcCustomer, clsCustomerSort[] Sort, bool IsShowDeviceCount)
        {
            // This is the last layer of the paging check before the web call.
            if (StartIndex > 999999 || Num > 1000)
            {
                throw new ADKCommon.BRAVOLIX_ParameterException(Properties.Resources.ParamException04);
            }

            // This is filled only when the reply reports hits; otherwise it is set to null below.
            clsCustomerInfoList res = new clsCustomerInfoList();
            try
            {
                // The preset reply object is overwritten by the web call's return value.
                cCustomerInfoListEX29SP1 resultList = new cCustomerInfoListEX29SP1();

                //Webサービスに要求
                cConditions cond = ConditionHelper.CreateGetInfoListConditions(Search, StartIndex, Num, Sort);
                // Both flags go straight to the web call, along with the condition object built
                // from search, paging and sort.
                resultList = gWebService.KmGetCustomerInfoDiffDefaultOfficeCustomerEX29SP1(cond, FlgDispDefaultOfcCustomer, IsShowDeviceCount);
                // A null reply returns null from inside the try, so it is not logged.
                if (resultList == null)
                {
                    return null;
                }

                //戻り値を作る
                if (resultList.NumHit > 0)
                {
                    // Both counters are copied as received, and Data is sized by NumGet.
                    res.NumHit = resultList.NumHit;
                    res.NumGet = resultList.NumGet;
                    res.Data = new clsCustomerInfo[resultList.NumGet];
                    for (int i = 0; i < resultList.NumGet; i++)
                    {
                        cCustomerInfo resultValue = resultList.Data[i];
                        // Each element is created as clsCustomerInfoEX29SP1 and filled from the
                        // reply record, in the same way as the lookup by ID.
                        res.Data[i] = new clsCustomerInfoEX29SP1();
                        ((clsCustomerInfoEX29SP1)res.Data[i]).SetFromWebIF(resultValue);
                    }
                }
                else
                {
                    // Zero hits gives null rather than an empty list.
                    res = null;
                }
            }
            catch (Exception e)
            {
                //ログ出力
                ADKCommon.LogController.WriteExceptionLogFile("KmGetCustomerInfoList", e, gAdkLoginInfo, Search, StartIndex, Num, Sort);
                //Exception処理
                gExCtrl.ConvertSoapToBRAVOLIX(e);
            }
            // The return value is null for a null reply, for zero hits, or after a failure whose
            // conversion returns.
            return res;
        }

        /// <summary>
        /// <para>Registered in the database a department information sent arguments .</para>
        /// <para>Registration and Error returned by the ID of the same.</para>
        /// <para>(Writing departmentID not specified)</para>
        /// </summary>
        /// <param name="DepartmentInfo">Department information</param>
        /// <returns>Department ID</returns>
        public string KmCreateDepartmentInfo(clsDepartmentInfo DepartmentInfo)
        {
            // This starts as a one-element array, so element 0 exists when the return below reads
            // it after a successful call.
            string[] resultID = new string[1];
            try
            {
                clsDepartmentInfo[] DepInfos = new clsDepartmentInfo[1];
                DepInfos[0] = DepartmentInfo;
                // The array overload checks and converts the department and then sends it.
                resultID = this.KmCreateDepartmentInfo(DepInfos);
            }
            catch (Exception e)
            {
                //ログ出力
                ADKCommon.LogController.WriteExceptionLogFile("KmCreateDepartmentInfo", e, gAdkLoginInfo, DepartmentInfo);
                //Exception処理
                gExCtrl.ConvertSoapToBRAVOLIX(e);
            }
            // This returns the first ID of the server's reply for the single department sent.
            return resultID[0];
        }

        /// <summary>
        /// <para>Registered in the database a department information sent arguments .</para>
        /// <para>Registration and Error returned by the ID of the same.</para>
        /// <para>(Writing departmentID not specified)</para>
        /// </summary>
        /// <param name="DepartmentInfo">Department information</param>
        /// <returns>Department ID</returns>
        public string[] KmCreateDepartmentInfo(clsDepartmentInfo[] DepartmentInfo)
        {
            // The array must be non-null and hold 1 to 1000 departments. These errors are raised
            // before the try and are not logged.
            if (DepartmentInfo == null)
            {
                throw new ADKCommon.BRAVOLIX_ParameterException(Properties.Resources.ParamException01);
            }
            else if (DepartmentInfo.Length < 1 || DepartmentInfo.Length > 1000)
            {
                throw new ADKCommon.BRAVOLIX_ParameterException(Properties.Resources.ParamException02);
            }

            // One slot is preallocated per item, but on success the whole array is replaced by the
            // server's array.
            string[] response = new string[DepartmentInfo.Length];
            try
            {
                cDepartmentInfo[] DepInfo = new cDepartmentInfo[DepartmentInfo.Length];
                int i = 0;
                foreach (clsDepartmentInfo Info in DepartmentInfo)
                {
                    // Departments have no subtype branch: each one is checked with
                    // CheckInputItemForCreate and converted through the base members.
                    Info.CheckInputItemForCreate();
                    DepInfo[i] = (cDepartmentInfo)Info.ConvertToWebIF();
                    i++;
                }
                // All departments are sent in one request after every check has passed.
                string[] resultString = gWebService.KmCreateDepartmentInfo(DepInfo);
                if (resultString == null)
                {
                    // A null reply is turned into a database exception, which the catch below logs
                    // and converts.
                    throw new ADKCommon.BRAVOLIX_DatabaseException(Properties.Resources.DatabaseException01);
                }
                else
                {
                    // The server's array is returned as received, and its length is not compared
                    // with the input.
                    response = resultString;
                }
            }
            catch (Exception e)
            {
                //ログ出力
                ADKCommon.LogController.WriteExceptionLogFile("KmCreateDepartmentInfo", e, gAdkLoginInfo, DepartmentInfo);
                //Exception処理
                gExCtrl.ConvertSoapToBRAVOLIX(e);
            }
            return response;
        }

        /// <summary>
        /// <para>SetDepartmentInfo</para>
        /// <para>Set department information</para>
        /// </summary>
        /// <param name="DepartmentInfo">Department information</param>
        public void KmSetDepartmentInfo(clsDepartmentInfo DepartmentInfo)
        {
            try
            {
                // The single department is wrapped in a one-element array for the array overload.
                clsDepartmentInfo[] DepInfo = new clsDepartmentInfo[1];
                DepInfo[0] = DepartmentInfo;
                // Errors that escape the array overload are logged again here and converted.
                this.KmSetDepartmentInfo(DepInfo);
            }
            catch (Exception e)
            {
                //ログ出力
                ADKCommon.LogController.WriteExceptionLogFile("KmSetDepartmentInfo", e, gAdkLoginInfo, DepartmentInfo);
                //Exception処理
                gExCtrl.ConvertSoapToBRAVOLIX(e);
            }
        }

        /// <summary>
        /// <para>SetDepartmentInfo</para>
        /// <para>Set department information</para>
        /// </summary>
        /// <param name="DepartmentInfo">Department information(up to 1,000)</param>
        public void KmSetDepartmentInfo(clsDepartmentInfo[] DepartmentInfo)
        {
            // The array must be non-null and hold 1 to 1000 departments, and this is checked
            // before the try.
            if (DepartmentInfo == null)
            {
                throw new ADKCommon.BRAVOLIX_ParameterException(Properties.Resources.ParamException01);
            }
            else if (DepartmentInfo.Length < 1 || DepartmentInfo.Length > 1000)
            {
                throw new ADKCommon.BRAVOLIX_ParameterException(Properties.Resources.ParamException02);
            }

            try
            {
                cDepartmentInfo[] DepInfo = new cDepartmentInfo[DepartmentInfo.Length];
                int i = 0;
                foreach (clsDepartmentInfo Info in DepartmentInfo)
                {
                    // Each item passes the set-side check before it is converted, so a failing
                    // item stops the batch before anything is sent.
                    Info.CheckInputItemForSet();
                    DepInfo[i] = (cDepartmentInfo)Info.ConvertToWebIF();
                    i++;
                }
                // One request is made for all departments, and no reply is examined.
                gWebService.KmSetDepartmentInfo(DepInfo);
            }
            catch (Exception e)
            {
                //ログ出力
                ADKCommon.LogController.WriteExceptionLogFile("KmSetDepartmentInfo", e, gAdkLoginInfo, DepartmentInfo);
                //Exception処理
                gExCtrl.ConvertSoapToBRAVOLIX(e);
            }
        }

        /// <summary>
        /// Get Department Information
        /// </summary>
        /// <param name="DepartmentID">Department ID</param>
        /// <returns>Department information</returns>
        public clsDepartmentInfo KmGetDepartmentInfo(string DepartmentID)
        {
            // This stays null if the delegated lookup fails and the conversion returns.
            clsDepartmentInfo[] result = null;
            try
            {
                string[] DepIDs = new string[1];
                DepIDs[0] = DepartmentID;
                // This delegates to the array overload of KmGetDepartmentInfo with a one-element
                // ID array.
                result = this.KmGetDepartmentInfo(DepIDs);
            }
            catch (Exception e)
            {
                //ログ出力
                ADKCommon.LogController.WriteExceptionLogFile("KmGetDepartmentInfo", e, gAdkLoginInfo, DepartmentID);
                //Exception処理
                gExCtrl.ConvertSoapToBRAVOLIX(e);
            }
            // This returns the first element of the array that the lookup returned.
            return result[0];
        }

        #endregion
    }
}
