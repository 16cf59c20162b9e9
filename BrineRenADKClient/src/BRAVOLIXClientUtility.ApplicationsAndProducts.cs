/*
 * Provides client-side calls for role lists, application info records and product records. Each
 * public method validates its arguments, converts cls* client objects to c* web-interface objects
 * with ConvertToWebIF, calls the gWebService proxy, and wraps each returned item in a new cls*
 * object through SetFromWebIF. Single-item overloads wrap their argument in a one-element array,
 * call the array overload, and unwrap the result. Every method shares the class fields
 * gWebService, gAdkLoginInfo and gExCtrl. Every failure inside a try block is written to the log
 * by LogController with the method name and arguments, then handed to
 * gExCtrl.ConvertSoapToBRAVOLIX.
 */
using System;
using System.Web.Services;
using System.Web.Services.Protocols;
using BrineRen.ADK.Common;
using BrineRen.ADK.Client.WebServiceIF;
using System.Collections.Generic;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// ClientADK本体
    /// </summary>
    public partial class BRAVOLIXClientUtility
    {
        #region KmGetRoleInfoList
        /// <summary>
        /// 役割一覧を取得する
        /// </summary>
        /// <param name="Search">検索条件</param>
        /// <param name="StartIndex">取得開始データ番号</param>
        /// <param name="Num">取得数</param>
        /// <param name="Sort">ソート条件</param>
        /// <param name="bGetEntityAcl">エンティティアクセス制御情報を取得するかどうか</param>
        /// <param name="bGetApplicationAcl">アプリケーションアクセス制御情報を取得するかどうか</param>
        /// <returns>役割一覧</returns>
		public clsRoleInfoList KmGetRoleInfoList(clsRoleSearch[] Search, uint StartIndex, uint Num, clsRoleSort[] Sort,
            bool bGetEntityAcl, bool bGetApplicationAcl)
        {
            // StartIndex must be 0..999999 and Num 0..1000; Num 0 passes. This check runs before
            // the try block, so a rejected call is not logged by this method.
            if ((StartIndex > 999999) || (Num > 1000))
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04);
            }
            // GetData starts as an empty list object. It is either filled from the response or
            // replaced by null when there are no hits.
            clsRoleInfoList GetData = new clsRoleInfoList();
            try
            {
                cRoleInfoList wsGetData = null;
                cRoleInfo wsTargetData;

                // ConditionHelper folds search, paging and sort into one conditions object. The
                // two ACL flags go to the service unchanged.
                wsGetData = gWebService.KmGetRoleInfoEX2101(ConditionHelper.CreateGetInfoListConditions(Search, StartIndex, Num, Sort)
                                                        , bGetEntityAcl, bGetApplicationAcl);
                // A null response returns null straight away, without logging and without going
                // through ConvertSoapToBRAVOLIX.
                if (wsGetData == null)
                {
                    return null;
                }

                // Both counts are copied as the service reports them. The output array is sized by
                // NumGet and the loop reads Data up to NumGet, so the response must carry at least
                // NumGet items; otherwise the index error lands in the catch below.
                if (wsGetData.NumHit > 0)
                {
                    GetData.NumHit = wsGetData.NumHit;
                    GetData.NumGet = wsGetData.NumGet;
                    GetData.Data = new clsRoleInfo[wsGetData.NumGet];
                    for (int i = 0; i < wsGetData.NumGet; i++)
                    {
                        wsTargetData = wsGetData.Data[i];
                        // Each item's runtime type picks the client wrapper: cRoleInfoEX2101 is
                        // tested first, then cRoleInfoEx2100, else the plain clsRoleInfo. If an
                        // item matches both types, this order decides which wrapper gets it.
                        if (wsTargetData is cRoleInfoEX2101)
                        {
                            GetData.Data[i] = new clsRoleInfoEX2101();
                            ((clsRoleInfoEX2101)GetData.Data[i]).SetFromWebIF(wsTargetData);
                        }
                        else if (wsTargetData is cRoleInfoEx2100)
                        {
                            GetData.Data[i] = new clsRoleInfoEx2100();
                            ((clsRoleInfoEx2100)GetData.Data[i]).SetFromWebIF(wsTargetData);
                        }
                        else
                        {
                            GetData.Data[i] = new clsRoleInfo();
                            GetData.Data[i].SetFromWebIF(wsTargetData);
                        }
                    }
                }
                else
                {
                    // Zero hits yields null, not an empty list, so callers must test for null as
                    // well as for an empty Data.
                    GetData = null;
                }
            }
            catch (Exception e)
            {
                // The log entry carries the paging and sort arguments alongside the search, so a
                // failed page can be reproduced from the log.
                LogController.WriteExceptionLogFile("KmGetRoleInfoList", e, gAdkLoginInfo, Search, StartIndex, Num, Sort);
                // If ConvertSoapToBRAVOLIX returns without throwing, execution continues to the return
                // below with whatever GetData holds.
                gExCtrl.ConvertSoapToBRAVOLIX(e);
            }
            return GetData;
        }
        #endregion

        //--------------------------------------------------------------------------
        #region KmCreateApplicationInfo
        /// <summary>
        /// 適用機種情報を登録する
        /// </summary>
        /// <param name="ApplicationInfo">適用機種情報</param>
        /// <returns>適用機種ID</returns>
		public string KmCreateApplicationInfo(clsApplicationInfo ApplicationInfo)
        {
            // Preset to a one-element array so that result[0] exists before the call. A successful
            // call replaces it with whatever the array overload returns.
            string[] result = new string[1];
            try
            {
                clsApplicationInfo[] targetApplicationInfo = new clsApplicationInfo[1];
                targetApplicationInfo[0] = ApplicationInfo;
                // Argument checks in the array overload run outside that overload's try block. Its
                // parameter exceptions, for example a null ApplicationInfo, therefore arrive in
                // this catch and are logged under this method's name.
                result = KmCreateApplicationInfo(targetApplicationInfo);
            }
            catch (Exception e)
            {
                LogController.WriteExceptionLogFile("KmCreateApplicationInfo", e, gAdkLoginInfo, ApplicationInfo);
                gExCtrl.ConvertSoapToBRAVOLIX(e);
            }
            // Returns the first element of the array overload's result, which for a one-element
            // request is the single ID sent back by the service.
            return result[0];
        }

        /// <summary>
        /// 適用機種情報を登録する
        /// </summary>
        /// <param name="ApplicationInfo">適用機種情報</param>
        /// <returns>適用機種ID</returns>
		public string[] KmCreateApplicationInfo(clsApplicationInfo[] ApplicationInfo)
        {
            // A null array is rejected with ParamException01 before any element is touched.
            if (ApplicationInfo == null)
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException01);
            }

            // The batch must hold 1 to 1000 elements. An empty array or 1001 elements gives
            // ParamException02.
            if ((ApplicationInfo.Length < 1) || (ApplicationInfo.Length > 1000))
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException02);
            }

            // Preallocated with null entries. It is returned unchanged if the service call fails
            // and ConvertSoapToBRAVOLIX returns normally.
            string[] ApplicationID = new string[ApplicationInfo.Length];

            try
            {
                cApplicationInfo[] aApplicationInfo = new cApplicationInfo[ApplicationInfo.Length];
                int i = 0;

                // 引数異常チェック
                foreach (clsApplicationInfo elem in ApplicationInfo)
                {
                    // Each element is checked and then converted in input order. The first element
                    // that fails its check stops the loop before any request is sent. A null
                    // element fails on this call and is caught below.
                    elem.CheckInputItemForCreate();
                    aApplicationInfo[i] = (cApplicationInfo)elem.ConvertToWebIF();
                    i++;
                }

                // The whole batch goes to the service in one request, with no 40-item chunking
                // here. A null reply is turned into DatabaseException01, which the catch below
                // logs and converts like any other failure.
                string[] result = gWebService.KmCreateApplicationInfo(aApplicationInfo);
                if (result == null)
                {
                    throw new BRAVOLIX_DatabaseException(Properties.Resources.DatabaseException01);
                }
                // The service's array replaces the preallocated one without comparing its length
                // to the input count.
                ApplicationID = result;
            }
            catch (Exception e)
            {
                LogController.WriteExceptionLogFile("KmCreateApplicationInfo", e, gAdkLoginInfo, ApplicationInfo);
                gExCtrl.ConvertSoapToBRAVOLIX(e);
            }
            return ApplicationID;
        }

        #endregion

        #region KmSetApplicationInfo
        /// <summary>
        /// 適用機種情報を更新する
        /// </summary>
        /// <param name="ApplicationInfo">適用機種情報</param>
		public void KmSetApplicationInfo(clsApplicationInfo ApplicationInfo)
        {
            try
            {
                clsApplicationInfo[] targetInfo = new clsApplicationInfo[1];
                targetInfo[0] = ApplicationInfo;
                // The array overload does the range and item checks, so a null ApplicationInfo is
                // caught only when CheckInputItemForSet is called on it.
                KmSetApplicationInfo(targetInfo);
            }
            catch (Exception e)
            {
                LogController.WriteExceptionLogFile("KmSetApplicationInfo", e, gAdkLoginInfo, ApplicationInfo);
                gExCtrl.ConvertSoapToBRAVOLIX(e);
            }
        }

        /// <summary>
        /// 適用機種情報を更新する
        /// </summary>
        /// <param name="ApplicationInfo">適用機種情報</param>
		public void KmSetApplicationInfo(clsApplicationInfo[] ApplicationInfo)
        {
            if (ApplicationInfo == null)
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException01);
            }

            // Same 1..1000 count rule as creation. It is enforced here so that the element loops
            // below never run on an empty or oversized batch.
            if ((ApplicationInfo.Length < 1) || (ApplicationInfo.Length > 1000))
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException02);
            }

            try
            {
                // 引数異常チェック
                for (int i = 0; i < ApplicationInfo.Length; i++)
                {
                    // Every element is validated before any conversion starts, so a bad entry
                    // anywhere in the batch stops the call before the web-interface array is
                    // built.
                    ApplicationInfo[i].CheckInputItemForSet();
                }

                cApplicationInfo[] aApplicationInfo = new cApplicationInfo[ApplicationInfo.Length];
                int j = 0;
                // 引数異常チェック
                foreach (clsApplicationInfo elem in ApplicationInfo)
                {
                    elem.CheckInputItemForSet();
                    // The conversion result is cast to cApplicationInfo. An element whose
                    // ConvertToWebIF returns another type raises InvalidCastException, which the
                    // catch below handles.
                    aApplicationInfo[j] = (cApplicationInfo)elem.ConvertToWebIF();
                    j++;
                }
                // The update is sent as one request and returns no value. Success is signalled
                // only by the absence of an exception.
                gWebService.KmSetApplicationInfo(aApplicationInfo);
            }
            catch (Exception e)
            {
                LogController.WriteExceptionLogFile("KmSetApplicationInfo", e, gAdkLoginInfo, ApplicationInfo);
                gExCtrl.ConvertSoapToBRAVOLIX(e);
            }
        }

        #endregion

        #region KmGetApplicationInfo
        /// <summary>
        /// 適用機種情報を取得する
        /// </summary>
        /// <param name="ApplicationID">適用機種ID</param>
        /// <returns>適用機種情報</returns>
		public clsApplicationInfo KmGetApplicationInfo(string ApplicationID)
        {
            // Stays null if the array overload fails before assigning, because the catch does not
            // set it.
            clsApplicationInfo[] result = null;
            try
            {
                string[] targetIDs = new string[1];
                targetIDs[0] = ApplicationID;
                // Validation errors from the array overload, such as an ID of the wrong length,
                // are raised outside that overload's try block and arrive in this catch.
                result = KmGetApplicationInfo(targetIDs);
            }
            catch (Exception e)
            {
                LogController.WriteExceptionLogFile("KmGetApplicationInfo", e, gAdkLoginInfo, ApplicationID);
                gExCtrl.ConvertSoapToBRAVOLIX(e);
            }
            // If the lookup fails and ConvertSoapToBRAVOLIX does not throw, result is still null here.
            return result[0];
        }

        /// <summary>
        /// 適用機種情報を取得する
        /// </summary>
        /// <param name="ApplicationID">適用機種ID</param>
        /// <returns>適用機種情報</returns>
		public clsApplicationInfo[] KmGetApplicationInfo(string[] ApplicationID)
        {
            if (ApplicationID == null)
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException01);
            }

            // Requests are limited to 1..1000 IDs. The chunked loop below turns these into at most
            // 25 service calls of 40 IDs.
            if ((ApplicationID.Length < 1) || (ApplicationID.Length > 1000))
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException02);
            }

            for (int i = 0; i < ApplicationID.Length; i++)
            {
                // Each ID must be 1 to 15 characters. A null element throws NullReferenceException
                // here, outside the try block, so this method does not log it.
                if ((ApplicationID[i].Length < 1) || (ApplicationID[i].Length > 15))
                {
                    throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException02 + Properties.Resources.ParamException03);
                }
            }

            // Returned with null entries if a later step fails and ConvertSoapToBRAVOLIX returns
            // normally.
            clsApplicationInfo[] GetInfo = new clsApplicationInfo[ApplicationID.Length];
            try
            {
                cApplicationInfoList wsApplicationInfoList = null;
                List<cApplicationInfoList> wsApplicationInfoListList = new List<cApplicationInfoList>();
                // Splits the IDs into chunks of 40. For 85 IDs, wsNum = 85/40+1 = 3, giving chunks
                // of 40, 40 and 5. For 80 IDs, wsNum is also 3, but the third pass computes num =
                // 0 and breaks, so an exact multiple of 40 never sends an empty request.
                int wsNum = (ApplicationID.Length / 40) + 1;
                for (int i = 0; i < wsNum; i++)
                {
                    int num = ApplicationID.Length - (i * 40);
                    if (num == 0)
                    {
                        break;
                    }
                    if (num > 40)
                    {
                        num = 40;
                    }
                    string[] targetData = new string[num];
                    // Copies the slice that starts at i*40. On the third pass for 85 IDs, that is
                    // elements 80..84.
                    Array.Copy(ApplicationID, i * 40, targetData, 0, targetData.Length);
                    // Each chunk gets its own conditions object built from just its IDs, with the
                    // second argument fixed at 1.
                    cConditions condition = ConditionHelper.CreateGetInfoConditions(targetData, 1);
                    wsApplicationInfoList = gWebService.KmGetApplicationInfo(condition);
                    // Every chunk must come back with exactly one item per ID sent. A null reply,
                    // null Data or a count mismatch raises DatabaseException02, which aborts all
                    // remaining chunks and is handled by the catch below.
                    if ((wsApplicationInfoList == null) || (wsApplicationInfoList.Data == null) || (wsApplicationInfoList.Data.Length != targetData.Length))
                    {
                        throw new BRAVOLIX_DatabaseException(Properties.Resources.DatabaseException02);
                    }
                    wsApplicationInfoListList.Add(wsApplicationInfoList);
                }
                List<clsApplicationInfo> lGetInfo = new List<clsApplicationInfo>();
                clsApplicationInfo wInfo = null;
                // Items are flattened chunk by chunk in the order of the returned Data. Output
                // position therefore matches input position only as far as the service keeps each
                // chunk in request order.
                for (int i = 0; i < wsApplicationInfoListList.Count; i++)
                {
                    for (int j = 0; j < wsApplicationInfoListList[i].Data.Length; j++)
                    {
                        wInfo = new clsApplicationInfo();
                        wInfo.SetFromWebIF(wsApplicationInfoListList[i].Data[j]);
                        lGetInfo.Add(wInfo);
                    }
                }
                // The flattened total must equal the number of requested IDs. A mismatch is
                // reported as a parameter error, not a database error.
                if (lGetInfo.Count != ApplicationID.Length)
                {
                    throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException02 + Properties.Resources.ParamException03);
                }
                GetInfo = lGetInfo.ToArray();
            }
            catch (Exception e)
            {
                LogController.WriteExceptionLogFile("KmGetApplicationInfo", e, gAdkLoginInfo, ApplicationID);
                gExCtrl.ConvertSoapToBRAVOLIX(e);
            }
            return GetInfo;
        }
        #endregion

        #region KmDeleteApplicationInfo
        /// <summary>
        /// 適用機種情報を削除する
        /// </summary>
        /// <param name="ApplicationID">適用機種ID</param>
		public void KmDeleteApplicationInfo(string ApplicationID)
        {
            try
            {
                string[] targetId = new string[1];
                targetId[0] = ApplicationID;
                KmDeleteApplicationInfo(targetId);
            }
            catch (Exception e)
            {
                LogController.WriteExceptionLogFile("KmDeleteApplicationInfo", e, gAdkLoginInfo, ApplicationID);
                // Parameter exceptions from the array overload, such as an empty ID, are logged
                // here under this method's name.
                gExCtrl.ConvertSoapToBRAVOLIX(e);
            }
        }

        /// <summary>
        /// 適用機種情報を削除する
        /// </summary>
        /// <param name="ApplicationID">適用機種ID</param>
		public void KmDeleteApplicationInfo(string[] ApplicationID)
        {
            if (ApplicationID == null)
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException01);
            }

            // Deletion takes 1..1000 IDs, checked before any ID is looked at.
            if ((ApplicationID.Length < 1) || (ApplicationID.Length > 1000))
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException02);
            }

            for (int i = 0; i < ApplicationID.Length; i++)
            {
                // Each ID must be 1 to 15 characters, the same limit as the application lookup. A
                // null element throws NullReferenceException outside the try block.
                if ((ApplicationID[i].Length < 1) || (ApplicationID[i].Length > 15))
                {
                    throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException02 + Properties.Resources.ParamException03);
                }
            }

            try
            {
                // All IDs are sent in a single request, with no chunking. Nothing is returned, so
                // partial success cannot be seen by the caller.
                gWebService.KmDeleteApplicationInfo(ApplicationID);
            }
            catch (Exception e)
            {
                LogController.WriteExceptionLogFile("KmDeleteApplicationInfo", e, gAdkLoginInfo, ApplicationID);
                gExCtrl.ConvertSoapToBRAVOLIX(e);
            }
        }
        #endregion

        #region KmGetApplicationInfoList
        /// <summary>
        /// 適用機種情報一覧を取得する
        /// </summary>
        /// <returns>適用機種情報一覧</returns>
		public clsApplicationInfoList KmGetApplicationInfoList()
        {
            clsApplicationInfoList result = null;
            try
            {
                // Asks for everything with no search or sort, starting at index 0 and capped at
                // 1000, the largest Num the overload accepts. At most 1000 records come back, and
                // with no hits the result is null.
                result = KmGetApplicationInfoList(null, 0, 1000, null);
            }
            catch (Exception e)
            {
                LogController.WriteExceptionLogFile("KmGetApplicationInfoList", e, gAdkLoginInfo, null);
                gExCtrl.ConvertSoapToBRAVOLIX(e);
            }
            return result;
        }

        /// <summary>
        /// 適用機種情報一覧を取得する
        /// </summary>
        /// <param name="Search">検索条件</param>
        /// <param name="StartIndex">取得開始データ番号</param>
        /// <param name="Num">取得数</param>
        /// <param name="Sort">ソート条件</param>
        /// <returns>適用機種情報一覧</returns>
		public clsApplicationInfoList KmGetApplicationInfoList(clsApplicationSearch[] Search,
                                                uint StartIndex, uint Num, clsApplicationSort[] Sort)
        {
            // Same paging limits as the role list: StartIndex up to 999999 and Num up to 1000. The
            // check runs before the try block, so a rejected call is not logged.
            if ((StartIndex > 999999) || (Num > 1000))
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04);
            }

            clsApplicationInfoList GetData = new clsApplicationInfoList();
            try
            {
                cApplicationInfoList wsGetData = null;
                cApplicationInfo wsTargetData;

                // The list call reuses the same service method as the ID lookup, passing paging
                // conditions instead of an ID list.
                wsGetData = gWebService.KmGetApplicationInfo(ConditionHelper.CreateGetInfoListConditions(Search, StartIndex, Num, Sort));
                if (wsGetData == null)
                {
                    // A null response returns null immediately, without logging.
                    return null;
                }

                // The output array is sized by NumGet and the loop reads that many entries from
                // Data, so Data must hold at least NumGet items.
                if (wsGetData.NumHit > 0)
                {
                    GetData.NumHit = wsGetData.NumHit;
                    GetData.NumGet = wsGetData.NumGet;
                    GetData.Data = new clsApplicationInfo[wsGetData.NumGet];
                    for (int i = 0; i < wsGetData.NumGet; i++)
                    {
                        wsTargetData = wsGetData.Data[i];
                        GetData.Data[i] = new clsApplicationInfo();
                        GetData.Data[i].SetFromWebIF(wsTargetData);
                    }
                }
                else
                {
                    // No hits yields null rather than an empty list object.
                    GetData = null;
                }
            }
            catch (Exception e)
            {
                LogController.WriteExceptionLogFile("KmGetApplicationInfoList", e, gAdkLoginInfo, Search, StartIndex, Num, Sort);
                gExCtrl.ConvertSoapToBRAVOLIX(e);
            }
            return GetData;
        }
        #endregion

        #region KmGetProductNameList
        /// <summary>
        /// 製品名表示機能
        /// </summary>
        /// <returns>製品情報</returns>
        public clsProductID[] KmGetProductNameList()
        {
            clsProductID[] result = null;
            try
            {
                cProductID[] wsResult = null;
                // Conditions are fixed at index 0 and up to 1000 rows, with no search or sort.
                // Callers cannot page this call; KmGetProductNameListEx29 takes explicit paging.
                cConditions wsConditions = new cConditions();
                wsConditions.StartIndex = 0;
                wsConditions.Num = 1000;
                wsConditions.Search = null;
                wsConditions.Sorts = null;
                wsResult = gWebService.KmGetProductNameEX2100(wsConditions);
                if (wsResult == null)
                {
                    // A null service reply returns null without logging.
                    return null;
                }
                result = new clsProductID[wsResult.Length];
                for (int j = 0; j < wsResult.Length; j++)
                {
                    // Every item is wrapped as clsProductIDEX2100 and stored in a clsProductID
                    // array. Callers need a cast to reach the extended members.
                    result[j] = new clsProductIDEX2100();
                    ((clsProductIDEX2100)result[j]).SetFromWebIF(wsResult[j]);
                }
            }
            catch (Exception e)
            {
                LogController.WriteExceptionLogFile("KmGetProductNameList", e, gAdkLoginInfo, null);
                gExCtrl.ConvertSoapToBRAVOLIX(e);
            }
            return result;
        }

        /// <summary>
        /// 製品名表示機能
        /// </summary>
        /// <param name="nStartIndex">取得開始データ番号</param>
        /// <param name="nLimit">取得数</param>
        /// <returns>製品情報</returns>
        public clsProductID[] KmGetProductNameListEx29(int nStartIndex, int nLimit)
        {
            clsProductID[] result = null;
            try
            {
                cProductID[] wsResult = null;
                cConditions wsConditions = new cConditions();
                // nStartIndex and nLimit go to the service unchecked. Unlike the other list calls,
                // no range test runs here.
                wsConditions.StartIndex = nStartIndex;
                wsConditions.Num = nLimit;
                wsConditions.Search = null;
                wsConditions.Sorts = null;
                wsResult = gWebService.KmGetProductNameEx29(wsConditions);
                if (wsResult == null)
                {
                    return null;
                }
                result = new clsProductID[wsResult.Length];
                for (int j = 0; j < wsResult.Length; j++)
                {
                    // Items are wrapped as plain clsProductID, not the extended type used by
                    // KmGetProductNameList.
                    result[j] = new clsProductID();
                    result[j].SetFromWebIF(wsResult[j]);
                }
            }
            catch (Exception e)
            {
                LogController.WriteExceptionLogFile("KmGetProductNameListEx29", e, gAdkLoginInfo, null);
                gExCtrl.ConvertSoapToBRAVOLIX(e);
            }
            return result;
        }

        /// <summary>
        /// 製品基本情報を取得する
        /// </summary>
        /// <returns>製品別制御情報</returns>
		public clsProductBasicInfo[] KmGetProductBasicInfoList()
        {
            // Built as an EX283 array and returned through the clsProductBasicInfo[] signature by
            // array covariance, so every element has the extended type.
            clsProductBasicInfoEX283[] result = null;
            try
            {
                cProductBasicInfo[] wsResult = null;
                cConditions wsConditions = new cConditions();
                wsConditions.StartIndex = 0;
                // Fixed paging of 0 and up to 1000 rows, with no search or sort.
                wsConditions.Num = 1000;
                wsConditions.Search = null;
                wsConditions.Sorts = null;
                wsResult = gWebService.KmGetProductBasicInfoEX283(wsConditions);
                if (wsResult == null)
                {
                    return null;
                }
                result = new clsProductBasicInfoEX283[wsResult.Length];
                for (int j = 0; j < wsResult.Length; j++)
                {
                    result[j] = new clsProductBasicInfoEX283();
                    // Each server item is cast to cProductBasicInfoEX283. An item of another
                    // runtime type raises InvalidCastException, which is handled by the catch
                    // below.
                    result[j].SetFromWebIF((cProductBasicInfoEX283)wsResult[j]);
                }
            }
            catch (Exception e)
            {
                LogController.WriteExceptionLogFile("KmGetProductBasicInfoList", e, gAdkLoginInfo, null);
                gExCtrl.ConvertSoapToBRAVOLIX(e);
            }
            return result;
        }

        /// <summary>
        /// 機種情報から適合する部品製品一覧を取得する
        /// </summary>
        /// <param name="TargetDevice">機種情報</param>
        /// <returns>適合する部品製品一覧</returns>
        public clsProductPMItemsEX262SR1[] KmGetPartsProductInfoByDevice(clsTargetDevice TargetDevice)
        {
            // A null device is rejected with ParamException01 before the try block, so this method
            // does not log the rejection.
            if (TargetDevice == null)
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException01);
            }

            clsProductPMItemsEX262SR1[] result = null;
            try
            {
                cProductPMItemsEX262SR1[] wsResult = null;
                // The device is converted to its web-interface form, and that object alone is the
                // argument of the service call.
                cTargetDevice targetDevice = (cTargetDevice)TargetDevice.ConvertToWebIF();
                cConditions wsConditions = new cConditions();
                wsConditions.StartIndex = 0;
                wsConditions.Num = 1000;
                wsConditions.Search = null;
                wsConditions.Sorts = null;
                wsResult = gWebService.KmGetPartsProductInfoByDevice(targetDevice);
                if (wsResult == null)
                {
                    // A null reply returns null without logging.
                    return null;
                }
                result = new clsProductPMItemsEX262SR1[wsResult.Length];
                for (int j = 0; j < wsResult.Length; j++)
                {
                    result[j] = new clsProductPMItemsEX262SR1();
                    // Each item keeps its position from the service reply.
                    result[j].SetFromWebIF(wsResult[j]);
                }
            }
            catch (Exception e)
            {
                LogController.WriteExceptionLogFile("KmGetPartsProductInfoByDevice", e, gAdkLoginInfo, null);
                gExCtrl.ConvertSoapToBRAVOLIX(e);
            }
            return result;
        }
        #endregion

        #region KmGetProductInfo
        /// <summary>
        /// 製品情報を取得する
        /// </summary>
        /// <param name="ProductID">製品ID</param>
        /// <returns>製品情報</returns>
		public clsProductInfo KmGetProductInfo(string ProductID)
        {
            clsProductInfo[] result = null;
            try
            {
                string[] targetIDs = new string[1];
                targetIDs[0] = ProductID;
                // Validation failures in the array overload, such as an ID longer than 10
                // characters, are logged here under this method's name.
                result = KmGetProductInfo(targetIDs);
            }
            catch (Exception e)
            {
                LogController.WriteExceptionLogFile("KmGetProductInfo", e, gAdkLoginInfo, ProductID);
                gExCtrl.ConvertSoapToBRAVOLIX(e);
            }
            return result[0];
        }

        /// <summary>
        /// 製品情報を取得する
        /// </summary>
        /// <param name="ProductID">製品ID</param>
        /// <returns>製品情報</returns>
		public clsProductInfo[] KmGetProductInfo(string[] ProductID)
        {
            if (ProductID == null)
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException01);
            }

            // Product lookups take 1..1000 IDs, checked before the per-ID length test.
            if ((ProductID.Length < 1) || (ProductID.Length > 1000))
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException02);
            }

            for (int i = 0; i < ProductID.Length; i++)
            {
                // Product IDs must be 1 to 10 characters, shorter than the 15-character limit for
                // application IDs. A null element throws NullReferenceException outside the try
                // block.
                if ((ProductID[i].Length < 1) || (ProductID[i].Length > 10))
                {
                    throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException02 + Properties.Resources.ParamException03);
                }
            }

            clsProductInfo[] result = null;
            try
            {
                cProductInfoListEX250 wsResult = null;
                List<cProductInfoListEX250> wsResultList = new List<cProductInfoListEX250>();
                // Same 40-per-request chunking as the application lookup. For 1000 IDs, wsNum =
                // 26, and the 26th pass finds num = 0 and stops after 25 requests.
                int wsNum = (ProductID.Length / 40) + 1;
                for (int i = 0; i < wsNum; i++)
                {
                    int num = ProductID.Length - (i * 40);
                    if (num == 0)
                    {
                        break;
                    }
                    if (num > 40)
                    {
                        num = 40;
                    }
                    string[] targetData = new string[num];
                    Array.Copy(ProductID, i * 40, targetData, 0, targetData.Length);
                    cConditions condition = ConditionHelper.CreateGetInfoConditions(targetData, 1);
                    // The language comes from the login info held by the client, and the data-type
                    // option list is null, so no type filter is sent.
                    wsResult = gWebService.KmGetProductInfoEX2110(gAdkLoginInfo.Language, condition, null);
                    // Each chunk must return exactly as many items as IDs sent. Otherwise
                    // DatabaseException02 aborts the remaining chunks.
                    if ((wsResult == null) || (wsResult.Data == null) || (wsResult.Data.Length != targetData.Length))
                    {
                        throw new BRAVOLIX_DatabaseException(Properties.Resources.DatabaseException02);
                    }
                    wsResultList.Add(wsResult);
                }
                List<clsProductInfo> _result = new List<clsProductInfo>();
                clsProductInfo _info = null;

                for (int i = 0; i < wsResultList.Count; i++)
                {
                    for (int j = 0; j < wsResultList[i].Data.Length; j++)
                    {
                        // Every item is wrapped as clsProductInfoEX2110, so callers may cast the
                        // returned clsProductInfo entries to that type.
                        _info = new clsProductInfoEX2110();
                        ((clsProductInfoEX2110)_info).SetFromWebIF(wsResultList[i].Data[j]);
                        _result.Add(_info);
                    }
                }
                // A total that differs from the requested ID count is reported as a parameter
                // error.
                if (_result.Count != ProductID.Length)
                {
                    throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException02 + Properties.Resources.ParamException03);
                }
                result = _result.ToArray();
            }
            catch (Exception e)
            {
                LogController.WriteExceptionLogFile("KmGetProductInfo", e, gAdkLoginInfo, ProductID);
                gExCtrl.ConvertSoapToBRAVOLIX(e);
            }
            return result;
        }

        /// <summary>
        /// 製品情報を取得する
        /// </summary>
        /// <param name="ProductID">製品ID</param>
        /// <param name="TargetTypeData">取得対象データ種別</param>
        /// <returns>製品情報</returns>
		public clsProductInfo KmGetProductInfo(string ProductID, enumTypeDataOption[] TargetTypeData)
        {
            clsProductInfo[] result = null;
            try
            {
                string[] targetIDs = new string[1];
                targetIDs[0] = ProductID;
                // Passes TargetTypeData through unchanged. The array overload does the validation
                // and the option conversion.
                result = KmGetProductInfo(targetIDs, TargetTypeData);
            }
            catch (Exception e)
            {
                LogController.WriteExceptionLogFile("KmGetProductInfo", e, gAdkLoginInfo, ProductID);
                gExCtrl.ConvertSoapToBRAVOLIX(e);
            }
            return result[0];
        }

        /// <summary>
        /// 製品情報を取得する
        /// </summary>
        /// <param name="ProductID">製品ID</param>
        /// <param name="TargetTypeData">取得対象データ種別</param>
        /// <returns>製品情報</returns>
		public clsProductInfo[] KmGetProductInfo(string[] ProductID, enumTypeDataOption[] TargetTypeData)
        {
            if (ProductID == null)
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException01);
            }

            if ((ProductID.Length < 1) || (ProductID.Length > 1000))
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException02);
            }

            for (int i = 0; i < ProductID.Length; i++)
            {
                // The same 10-character product ID limit as the overload without type options.
                if ((ProductID[i].Length < 1) || (ProductID[i].Length > 10))
                {
                    throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException02 + Properties.Resources.ParamException03);
                }
            }

            clsProductInfo[] result = null;
            try
            {
                cProductInfoListEX250 wsResult = null;
                List<cProductInfoListEX250> wsResultList = new List<cProductInfoListEX250>();
                int wsNum = (ProductID.Length / 40) + 1;
                for (int i = 0; i < wsNum; i++)
                {
                    int num = ProductID.Length - (i * 40);
                    if (num == 0)
                    {
                        break;
                    }
                    if (num > 40)
                    {
                        num = 40;
                    }
                    string[] targetData = new string[num];
                    Array.Copy(ProductID, i * 40, targetData, 0, targetData.Length);
                    cConditions condition = ConditionHelper.CreateGetInfoConditions(targetData, 1);
                    // The option list is rebuilt for every chunk. Each enumTypeDataOption is cast
                    // to eTypeDataOption by its underlying value. A null TargetTypeData sends an
                    // empty array, whereas the overload without options sends null.
                    List<eTypeDataOption> optionDatas = new List<eTypeDataOption>();
                    if (TargetTypeData != null)
                    {
                        for (int j = 0; j < TargetTypeData.Length; j++)
                        {
                            optionDatas.Add((eTypeDataOption)TargetTypeData[j]);
                        }
                    }
                    // The same service method as the overload without options, with the converted
                    // type filter as the third argument.
                    wsResult = gWebService.KmGetProductInfoEX2110(gAdkLoginInfo.Language, condition, optionDatas.ToArray());
                    // Each chunk must return exactly one item per ID sent, or DatabaseException02
                    // is raised and handled below.
                    if ((wsResult == null) || (wsResult.Data == null) || (wsResult.Data.Length != targetData.Length))
                    {
                        throw new BRAVOLIX_DatabaseException(Properties.Resources.DatabaseException02);
                    }
                    wsResultList.Add(wsResult);
                }
                List<clsProductInfo> _result = new List<clsProductInfo>();
                clsProductInfo _info = null;

                for (int i = 0; i < wsResultList.Count; i++)
                {
                    for (int j = 0; j < wsResultList[i].Data.Length; j++)
                    {
                        // Results are wrapped as clsProductInfoEX2110 in chunk order, matching the
                        // overload without type options.
                        _info = new clsProductInfoEX2110();
                        ((clsProductInfoEX2110)_info).SetFromWebIF(wsResultList[i].Data[j]);
                        _result.Add(_info);
                    }
                }
                if (_result.Count != ProductID.Length)
                {
                    throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException02 + Properties.Resources.ParamException03);
                }
                result = _result.ToArray();
            }
            catch (Exception e)
            {
                LogController.WriteExceptionLogFile("KmGetProductInfo", e, gAdkLoginInfo, ProductID);
                gExCtrl.ConvertSoapToBRAVOLIX(e);
            }
            return result;
        }
        #endregion

        #region KmSetProductInfo
        /// <summary>
        /// 製品情報を更新する
        /// </summary>
        /// <param name="ProductInfo">製品情報</param>
        /// <param name="Language">言語</param>
		public void KmSetProductInfo(clsProductInfo ProductInfo, string Language)
        {
            try
            {
                clsProductInfo[] targetInfo = new clsProductInfo[1];
                targetInfo[0] = ProductInfo;
                // The array overload does the count checks. Its parameter exceptions arrive in
                // this catch and are logged with this single ProductInfo.
                KmSetProductInfo(targetInfo, Language);
            }
            catch (Exception e)
            {
                LogController.WriteExceptionLogFile("KmSetProductInfo", e, gAdkLoginInfo, ProductInfo);
                gExCtrl.ConvertSoapToBRAVOLIX(e);
            }
        }

        /// <summary>
        /// 製品情報を更新する
        /// </summary>
        /// <param name="ProductInfo">製品情報</param>
        /// <param name="Language">言語</param>
		public void KmSetProductInfo(clsProductInfo[] ProductInfo, string Language)
        {
            if (ProductInfo == null)
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException01);
            }

            // Updates take 1..1000 products in one batch.
            if ((ProductInfo.Length < 1) || (ProductInfo.Length > 1000))
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException02);
            }

            try
            {
                cProductInfo[] aProductInfo = new cProductInfo[ProductInfo.Length];
                int i = 0;
                // 引数異常チェック
                foreach (clsProductInfo elem in ProductInfo)
                {
                    // Each product is checked and converted in input order. The first failure
                    // stops the loop before any request is sent.
                    elem.CheckInputItemForSet();
                    // An element whose conversion is not a cProductInfo raises
                    // InvalidCastException, which the catch below handles.
                    aProductInfo[i] = (cProductInfo)elem.ConvertToWebIF();
                    i++;
                }
                // The Language argument is passed as given. Unlike the lookups, this call does not
                // read gAdkLoginInfo.Language.
                gWebService.KmSetProductInfo(Language, aProductInfo);
            }
            catch (Exception e)
            {
                LogController.WriteExceptionLogFile("KmSetProductInfo", e, gAdkLoginInfo, null);
                gExCtrl.ConvertSoapToBRAVOLIX(e);
            }
        }
        #endregion

        #region KmDeleteProductInfo
        /// <summary>
        /// 製品情報削除
        /// </summary>
        /// <param name="ProductID">製品ID</param>
        /// <param name="DeleteFlag">完全削除可能フラグ</param>
		public void KmDeleteProductInfo(string ProductID, bool DeleteFlag)
        {
            try
            {
                string[] targetId = new string[1];
                targetId[0] = ProductID;
                // DeleteFlag is forwarded unchanged to the array overload, which does all
                // validation.
                KmDeleteProductInfo(targetId, DeleteFlag);
            }
            catch (Exception e)
            {
                LogController.WriteExceptionLogFile("KmDeleteProductInfo", e, gAdkLoginInfo, ProductID);
                gExCtrl.ConvertSoapToBRAVOLIX(e);
            }
        }

        /// <summary>
        /// 製品情報削除
        /// </summary>
        /// <param name="ProductID">製品ID</param>
        /// <param name="DeleteFlag">完全削除可能フラグ</param>
		public void KmDeleteProductInfo(string[] ProductID, bool DeleteFlag)
        {
            if (ProductID == null)
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException01);
            }

            // Deletion takes 1..1000 product IDs.
            if ((ProductID.Length < 1) || (ProductID.Length > 1000))
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException02);
            }

            for (int i = 0; i < ProductID.Length; i++)
            {
                // Each ID must be 1 to 10 characters. A null element throws NullReferenceException
                // outside the try block.
                if ((ProductID[i].Length < 1) || (ProductID[i].Length > 10))
                {
                    throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException02 + Properties.Resources.ParamException03);
                }
            }

            try
            {
                // All IDs go in one request together with DeleteFlag, with no chunking and no
                // return value.
                gWebService.KmDeleteProductInfo(ProductID, DeleteFlag);
            }
            catch (Exception e)
            {
                LogController.WriteExceptionLogFile("KmDeleteProductInfo", e, gAdkLoginInfo, ProductID);
                gExCtrl.ConvertSoapToBRAVOLIX(e);
            }
        }
        #endregion


    }

}
