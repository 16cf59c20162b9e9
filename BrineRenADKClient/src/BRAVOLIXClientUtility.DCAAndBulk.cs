/*
 * Client-side calls for DCA device records, bulk import and export jobs, user creation, account
 * locking and the account security setting, each forwarded to gWebService. Arguments are validated
 * first. Client objects become web-interface objects through ConvertToWebIF, and returned objects
 * are rebuilt with SetFromWebIF, with each client class chosen by the web object's runtime type.
 * Single-value overloads wrap their argument in a one-element array and delegate to the array
 * overload. Failures inside each try block are logged with gAdkLoginInfo and passed to
 * gExCtrl.ConvertSoapToBRAVOLIX, while checks placed before a try throw straight to the caller.
 * Bulk create methods return the job ID that the progress and export-data methods take.
 */
using BrineRen.ADK.Common;
using BrineRen.ADK.Client.WebServiceIF;
using BrineRen.ADK.Client.Properties;
using System;
using System.Linq;
using System.Collections.Generic;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// CSRCクライアントＡＤＫのクラスです。
    /// </summary>
    public partial class BRAVOLIXClientUtility
    {
        #region 外部向けAPI
        /// <summary>
        /// ＤＣ情報設定
        /// </summary>
        /// <param name="DCAInfo">ＤＣ情報</param>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_ParameterException">パラメーター情報不正</exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_ADKSESSIONIDEXPIREDException">セッションタイムアウト</exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_MethodException">サポートしていないメソッドを呼び出した場合</exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_LoginException">ログインエラー</exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_SecurityException">セキュリティエラー</exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_DatabaseException">データベース処理エラー</exception>
        /// <exception cref="System.Exception">その他のエラー</exception>
        public void KmSetDCAInfo(clsDCAInfo[] DCAInfo)
        {
            // Null is rejected before the try block, so this BRAVOLIX_ParameterException reaches the
            // caller directly and skips the exception log and the ConvertSoapToBRAVOLIX step.
            if (null == DCAInfo)
            {
                // DCAInfoにnullが指定された
                throw new BRAVOLIX_ParameterException(Resources.ParamException01);
            }

            // The accepted size is 1 to 1000 elements inclusive. An empty array and an array of
            // 1001 elements both fail with ParamException02. Because the check sits before the try
            // block, the rejection is not logged.
            if (DCAInfo.Length < 1 || DCAInfo.Length > 1000)
            {
                // nullもしくは全要素に0が指定された 或は要素数が1000を超えた
                throw new BRAVOLIX_ParameterException(Resources.ParamException02);
            }

            // Every item is checked and converted before the single service call. An item that
            // fails its input check therefore stops the whole batch, and no record from this call
            // reaches the service.
            try
            {
                // The web array is sized to the input, so each converted record keeps the position
                // of its source item. The service receives the records in the caller's order.
                cDCAInfo[] tmpDCAInfoItems = new cDCAInfo[DCAInfo.Length];
                // foreach gives no index, so cnt is the write position in tmpDCAInfoItems and
                // advances exactly once per item.
                int cnt = 0;

                foreach (clsDCAInfo item in DCAInfo)
                {
                    // The type tests run top to bottom and the first match wins. For the matched
                    // type, both CheckInputItemForSet and ConvertToWebIF are called through that
                    // type.
                    if (item is clsDCAInfoEX29R1)
                    {
                        // アイテムの入力チェックを行う（２．９Ｒ１規格）
                        ((clsDCAInfoEX29R1)item).CheckInputItemForSet();
                        // The result of ConvertToWebIF is cast to the matching web type. If the
                        // conversion produced some other type, the cast throws
                        // InvalidCastException inside the try block, and the catch below handles
                        // it like a failed check.
                        tmpDCAInfoItems[cnt] = (cDCAInfoEX29R1)((clsDCAInfoEX29R1)item).ConvertToWebIF();
                    }
                    else if (item is clsDCAInfoEX283)
                    {
                        // アイテムの入力チェックを行う
                        ((clsDCAInfoEX283)item).CheckInputItemForSet();
                        tmpDCAInfoItems[cnt] = (cDCAInfoEX283)((clsDCAInfoEX283)item).ConvertToWebIF();
                    }
                    //2.8
                    else if (item is clsDCAInfoEX282)
                    {
                        // アイテムの入力チェックを行う（２．８規格）
                        ((clsDCAInfoEX282)item).CheckInputItemForSet();
                        tmpDCAInfoItems[cnt] = (cDCAInfoEX282)((clsDCAInfoEX282)item).ConvertToWebIF();
                    }
                    //2.8
                    else if (item is clsDCAInfoEX281)
                    {
                        // アイテムの入力チェックを行う（２．８規格）
                        ((clsDCAInfoEX281)item).CheckInputItemForSet();
                        tmpDCAInfoItems[cnt] = (cDCAInfoEX281)((clsDCAInfoEX281)item).ConvertToWebIF();
                    }
                    //2.8 SR1
                    else if (item is clsDCAInfoEX280SR1)
                    {
                        // アイテムの入力チェックを行う（２．８規格）
                        ((clsDCAInfoEX280SR1)item).CheckInputItemForSet();
                        tmpDCAInfoItems[cnt] = (cDCAInfoEX280SR1)((clsDCAInfoEX280SR1)item).ConvertToWebIF();
                    }
                    else
                    {
                        // アイテムの入力チェックを行う
                        item.CheckInputItemForSet();
                        // Items that match none of the listed types end up here, and so does a
                        // null element, because an is test on null is false. Calling
                        // CheckInputItemForSet on a null element throws NullReferenceException
                        // inside the try block.
                        tmpDCAInfoItems[cnt] = (cDCAInfo)item.ConvertToWebIF();
                    }
                    // This keeps cnt in step with the foreach loop, so the next item is written to
                    // the next slot.
                    cnt++;
                }

                //Webサービスの呼び出し
                gWebService.KmSetDCAInfo(tmpDCAInfoItems);
            }
            catch (System.Exception ex)
            {
                // Any failure inside the try block, including a failed input check, is written to
                // the log together with the caller's records, and ConvertSoapToBRAVOLIX then handles
                // the exception.
                LogController.WriteExceptionLogFile("KmSetDCAInfo", ex, gAdkLoginInfo, DCAInfo);
                // This method returns nothing, so an exception that ConvertSoapToBRAVOLIX does not
                // rethrow ends the call silently.
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
        }

        /// <summary>
        /// ＤＣ情報取得（DCA機器ID指定）
        /// </summary>
        /// <param name="DCAID">DCA機器ID</param>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_ParameterException">パラメーター情報不正</exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_ADKSESSIONIDEXPIREDException">セッションタイムアウト</exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_MethodException">サポートしていないメソッドを呼び出した場合</exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_LoginException">ログインエラー</exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_SecurityException">セキュリティエラー</exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_DatabaseException">データベース処理エラー</exception>
        /// <exception cref="System.Exception">その他のエラー</exception>
        /// <returns>DCA情報</returns>
        public clsDCAInfo KmGetDCAInfo(string DCAID)
        {
            // The result stays null if the array overload fails and ConvertSoapToBRAVOLIX does not
            // rethrow.
            clsDCAInfo[] tmpDCAInfolist = null;

            // Anything that escapes the array overload is caught here, logged with the single
            // DCAID and passed to ConvertSoapToBRAVOLIX. That includes the overload's parameter
            // exceptions, which it throws before its own try.
            try
            {
                // パラメーター文字列を配列化
                string[] tmpDCAInfo = new string[1];
                // A null DCAID becomes a one-element array holding null. That array is not null
                // and has length 1, so it passes the array overload's null and length checks.
                tmpDCAInfo[0] = DCAID;
                // The array overload returns every record the service sent back for this one-ID
                // batch. Zero records arrive as an empty array.
                tmpDCAInfolist = KmGetDCAInfo(tmpDCAInfo);
            }
            catch (System.Exception ex)
            {
                LogController.WriteExceptionLogFile("KmGetDCAInfo", ex, gAdkLoginInfo, DCAID);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            // If the lookup produced a null array or found no match, null is returned instead of
            // indexing the result.
            if (tmpDCAInfolist == null || tmpDCAInfolist.Length == 0)
            {
                return null;
            }
            // Only the first record is handed back. Any further records the service returned for
            // this ID are dropped.
            return tmpDCAInfolist[0];
        }

        /// <summary>
        /// ＤＣ情報取得（DCA機器ID配列指定）
        /// </summary>
        /// <param name="DCAID">DCA機器ID</param>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_ParameterException">パラメーター情報不正</exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_ADKSESSIONIDEXPIREDException">セッションタイムアウト</exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_MethodException">サポートしていないメソッドを呼び出した場合</exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_LoginException">ログインエラー</exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_SecurityException">セキュリティエラー</exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_DatabaseException">データベース処理エラー</exception>
        /// <exception cref="System.Exception">その他のエラー</exception>
        /// <returns>DCA情報</returns>
        public clsDCAInfo[] KmGetDCAInfo(string[] DCAID)
        {
            if (null == DCAID)
            {
                // DCAIDにnullが指定された
                throw new BRAVOLIX_ParameterException(Resources.ParamException01);
            }

            // With at most 1000 IDs and batches of 40 below, a call makes at most 25 service
            // requests. For 1000 IDs, RepeatNum is 1000 / 40 + 1 = 26, and the 26th pass finds no
            // remaining IDs and breaks.
            if (DCAID.Length < 1 || DCAID.Length > 1000)
            {
                // nullもしくは全要素に0が指定された 或は要素数が1000を超えた
                throw new BRAVOLIX_ParameterException(Resources.ParamException02);
            }
            // This stays null if any batch fails and ConvertSoapToBRAVOLIX does not rethrow.
            clsDCAInfo[] tmpDCAInfolist = null;

            try
            {
                // Each batch's response is kept here and converted only after every batch has come
                // back. A failing batch therefore discards the results of batches that already
                // succeeded.
                List<cDCAInfoList> tmpDCAInfoList = new List<cDCAInfoList>();
                cDCAInfoList CSRCDCAInfoRWRow = null;

                //40件ずつ分割して取得する回数の算出
                int RepeatNum = DCAID.Length / 40 + 1;

                // Worked example: 85 IDs give RepeatNum = 85 / 40 + 1 = 3, with batches of 40, 40
                // and 5. With 80 IDs, RepeatNum is also 3, but the third pass computes restCount 0
                // and breaks. The +1 covers a partial last batch, and the break covers an exact
                // multiple of 40.
                for (int count = 0; count < RepeatNum; count++)
                {
                    //残りの件数の算出
                    int restCount = DCAID.Length - (count * 40);

                    //処理対象となるレコードが０件の場合は終了する
                    if (restCount == 0) { break; }

                    //処理対象となる件数を40件より多くならないように調整する
                    if (restCount > 40)
                    {
                        // The cap keeps every batch except the last at exactly 40 IDs.
                        restCount = 40;
                    }

                    //40件対象とする場合のDCA機器ID指定
                    string[] tmpTargetDCAInfo = new string[restCount];
                    // The batch starts at offset count * 40. For 85 IDs, the pass with count 2
                    // copies source indices 80 to 84 into a five-element array.
                    Array.Copy(DCAID, count * 40, tmpTargetDCAInfo, 0, tmpTargetDCAInfo.Length);

                    //Webサービスの呼び出し
                    cConditions tmpCndGetDCAInfoList = ConditionHelper.CreateGetInfoConditions(tmpTargetDCAInfo, 1);
                    // Each batch is a separate request, with conditions built from that batch's
                    // IDs alone. A null response or a null Data array from any batch raises
                    // BRAVOLIX_DatabaseException inside the try block, which ends the whole
                    // lookup.
                    CSRCDCAInfoRWRow = gWebService.KmGetDCAInfoListEX29R1(tmpCndGetDCAInfoList);

                    //レスポンスのチェック
                    if (CSRCDCAInfoRWRow == null || CSRCDCAInfoRWRow.Data == null)
                    {
                        //DCA情報取得結果に異常のある場合
                        throw new BRAVOLIX_DatabaseException(Resources.DatabaseException02);
                    }

                    // Responses are stored in batch order, and the conversion loop below relies on
                    // that order.
                    tmpDCAInfoList.Add(CSRCDCAInfoRWRow);
                }

                // The result is a flat list across all batches. Its length follows what the
                // service returned, not how many IDs were requested.
                List<clsDCAInfo> retDCAInfoList = new List<clsDCAInfo>();
                // DCAInfoItem is reassigned to a new object for every record, so each entry added
                // to the list is a distinct instance.
                clsDCAInfo DCAInfoItem = null;

                // Records come out in batch order, then in the order each response's Data array
                // holds them.
                for (int i = 0; i < tmpDCAInfoList.Count; i++)
                {
                    for (int j = 0; j < tmpDCAInfoList[i].Data.Length; j++)
                    {
                        // The tests run in this order and the first match wins. A web object that
                        // satisfies several tests, for example both the EX29R1 and EX29 tests, is
                        // rebuilt as the earliest listed client type.
                        if (tmpDCAInfoList[i].Data[j] is cDCAInfoEX29R1)
                        {
                            DCAInfoItem = new clsDCAInfoEX29R1();
                            ((clsDCAInfoEX29R1)DCAInfoItem).SetFromWebIF(tmpDCAInfoList[i].Data[j]);
                        }
                        else if (tmpDCAInfoList[i].Data[j] is cDCAInfoEX29)
                        {
                            DCAInfoItem = new clsDCAInfoEX29();
                            ((clsDCAInfoEX29)DCAInfoItem).SetFromWebIF(tmpDCAInfoList[i].Data[j]);
                        }
                        else if (tmpDCAInfoList[i].Data[j] is cDCAInfoEX283)
                        {
                            DCAInfoItem = new clsDCAInfoEX283();
                            ((clsDCAInfoEX283)DCAInfoItem).SetFromWebIF(tmpDCAInfoList[i].Data[j]);
                        }
                        //2.8
                        else if (tmpDCAInfoList[i].Data[j] is cDCAInfoEX282)
                        {
                            DCAInfoItem = new clsDCAInfoEX282();
                            ((clsDCAInfoEX282)DCAInfoItem).SetFromWebIF(tmpDCAInfoList[i].Data[j]);
                        }
                        //2.8
                        else if (tmpDCAInfoList[i].Data[j] is cDCAInfoEX281)
                        {
                            DCAInfoItem = new clsDCAInfoEX281();
                            ((clsDCAInfoEX281)DCAInfoItem).SetFromWebIF(tmpDCAInfoList[i].Data[j]);
                        }
                        //2.8SR1
                        else if (tmpDCAInfoList[i].Data[j] is cDCAInfoEX280SR1)
                        {
                            DCAInfoItem = new clsDCAInfoEX280SR1();
                            ((clsDCAInfoEX280SR1)DCAInfoItem).SetFromWebIF(tmpDCAInfoList[i].Data[j]);
                        }
                        else
                        {
                            // Web objects that match none of the listed types are rebuilt as the
                            // base clsDCAInfo. A null entry in Data also reaches this branch,
                            // since is tests on null are false, and SetFromWebIF then receives
                            // null.
                            DCAInfoItem = new clsDCAInfo();
                            DCAInfoItem.SetFromWebIF(tmpDCAInfoList[i].Data[j]);
                        }

                        retDCAInfoList.Add(DCAInfoItem);
                    }
                }

                // If every response held an empty Data array, this produces an empty array. The
                // single-ID overload treats an empty array as no match.
                tmpDCAInfolist = retDCAInfoList.ToArray();
            }
            catch (System.Exception ex)
            {
                // The log receives the full ID array, not just the batch that failed.
                LogController.WriteExceptionLogFile("KmGetDCAInfo", ex, gAdkLoginInfo, DCAID);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return tmpDCAInfolist;
        }

        /// <summary>
        /// ＤＣ情報削除（DCA機器ID指定）
        /// </summary>
        /// <param name="DCAID">DCA機器ID</param>
        /// <param name="flgDeleteAll">フラグ</param>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_ParameterException">パラメーター情報不正</exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_ADKSESSIONIDEXPIREDException">セッションタイムアウト</exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_MethodException">サポートしていないメソッドを呼び出した場合</exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_LoginException">ログインエラー</exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_SecurityException">セキュリティエラー</exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_DatabaseException">データベース処理エラー</exception>
        /// <exception cref="System.Exception">その他のエラー</exception>
        public void KmDeleteDCAInfo(string DCAID, bool flgDeleteAll)
        {
            try
            {
                // パラメーター文字列を配列化
                string[] tmpDCAID = new string[1];
                // A null DCAID becomes a one-element array holding null. That array passes the
                // array overload's null and length checks and is sent to the service as is.
                tmpDCAID[0] = DCAID;
                // flgDeleteAll is passed through unchanged to the array overload.
                KmDeleteDCAInfo(tmpDCAID, flgDeleteAll);
            }
            catch (System.Exception ex)
            {
                // Only DCAID is logged here. The array overload logs flgDeleteAll as well.
                LogController.WriteExceptionLogFile("KmDeleteDCAInfo", ex, gAdkLoginInfo, DCAID);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
        }

        /// <summary>
        /// ＤＣ情報削除（DCA機器ID配列指定）
        /// </summary>
        /// <param name="DCAID">DCA機器ID</param>
        /// <param name="flgDeleteAll">フラグ</param>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_ParameterException">パラメーター情報不正</exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_ADKSESSIONIDEXPIREDException">セッションタイムアウト</exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_MethodException">サポートしていないメソッドを呼び出した場合</exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_LoginException">ログインエラー</exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_SecurityException">セキュリティエラー</exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_DatabaseException">データベース処理エラー</exception>
        /// <exception cref="System.Exception">その他のエラー</exception>
        public void KmDeleteDCAInfo(string[] DCAID, bool flgDeleteAll)
        {
            if (null == DCAID)
            {
                // DCAIDにnullが指定された
                throw new BRAVOLIX_ParameterException(Resources.ParamException01);
            }

            // Unlike the lookup path, deletion sends the whole array, up to 1000 IDs, in one
            // service call without batching. The individual elements are not checked for null
            // here.
            if (DCAID.Length < 1 || DCAID.Length > 1000)
            {
                // nullもしくは全要素に0が指定された 或は要素数が1000を超えた
                throw new BRAVOLIX_ParameterException(Resources.ParamException02);
            }

            try
            {
                //Webサービスの呼び出し
                gWebService.KmDeleteDCAInfo(DCAID, flgDeleteAll);
            }
            catch (System.Exception ex)
            {
                // Both arguments are written to the log, so the failure record shows whether a
                // delete-all was requested.
                LogController.WriteExceptionLogFile("KmDeleteDCAInfo", ex, gAdkLoginInfo, DCAID, flgDeleteAll);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
        }

        /// <summary>
        /// DCA情報一覧取得
        /// </summary>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_ParameterException">パラメーター情報不正</exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_ADKSESSIONIDEXPIREDException">セッションタイムアウト</exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_MethodException">サポートしていないメソッドを呼び出した場合</exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_LoginException">ログインエラー</exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_SecurityException">セキュリティエラー</exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_DatabaseException">データベース処理エラー</exception>
        /// <exception cref="System.Exception">その他のエラー</exception>
        /// <returns>DCA情報一覧</returns>
        public clsDCAInfoList KmGetDCAInfoList()
        {
            clsDCAInfoList retDCAInfoList = null;
            try
            {
                // 検索条件配列、ソート条件配列は指定なし
                retDCAInfoList = KmGetDCAInfoList(null, 0, 1000, null);
            }
            catch (System.Exception ex)
            {
                LogController.WriteExceptionLogFile("KmGetDCAInfoList", ex, gAdkLoginInfo, (object)null);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            // This is null when the overload found no hits, because that overload returns null
            // rather than an empty list in that case.
            return retDCAInfoList;
        }

        /// <summary>
        /// ＤＣ情報一覧取得
        /// </summary>
        /// <param name="Search">検索条件配列</param>
        /// <param name="StartIndex">取得開始位置</param>
        /// <param name="Num">取得件数</param>
        /// <param name="Sort">ソート条件配列</param>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_ParameterException">パラメーター情報不正</exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_ADKSESSIONIDEXPIREDException">セッションタイムアウト</exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_MethodException">サポートしていないメソッドを呼び出した場合</exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_LoginException">ログインエラー</exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_SecurityException">セキュリティエラー</exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_DatabaseException">データベース処理エラー</exception>
        /// <exception cref="System.Exception">その他のエラー</exception>
        /// <returns>DCA情報一覧</returns>
        public clsDCAInfoList KmGetDCAInfoList(clsDCASearch[] Search, UInt32 StartIndex, UInt32 Num, clsDCASort[] Sort)
        {
            // StartIndex is accepted from 0 to 999999 and Num from 0 to 1000. Both are unsigned,
            // so negative values cannot occur. Num 1000 passes and 1001 fails, and the failure is
            // thrown before the try block, so it is not logged.
            if (StartIndex > 999999 || Num > 1000)
            {
                // 取得開始位置が999999を超えている。取得件数が1001以上
                throw new BRAVOLIX_ParameterException(Resources.ParamException04);
            }
            
            // This is allocated outside the try block, so a caught exception that
            // ConvertSoapToBRAVOLIX does not rethrow leaves an empty list rather than null.
            clsDCAInfoList retDCAInfoList = new clsDCAInfoList();

            try
            {
                cDCAInfoList tmpCSRCDCAInfo = null;
                //Webサービスの呼び出し
                cConditions tmpCon = ConditionHelper.CreateGetInfoListConditions((clsSearch[])Search, StartIndex, Num, (clsSort[])Sort);
                // Null Search and Sort arrays pass through the casts as null. This is the same
                // EX29R1 list call that the ID lookup uses, differing only in the conditions that
                // are built.
                tmpCSRCDCAInfo = gWebService.KmGetDCAInfoListEX29R1(tmpCon);

                //レスポンスのチェック
                if (tmpCSRCDCAInfo == null || tmpCSRCDCAInfo.NumHit <= 0)
                {
                    // The empty list allocated above is replaced by null, so callers get null
                    // rather than an empty list when nothing matched. Returning from inside the
                    // try block bypasses the catch.
                    retDCAInfoList = null;
                    return retDCAInfoList;
                }

                // NumHit and NumGet are copied separately. Data is sized by NumGet, the number of
                // records in this response, and not by NumHit.
                retDCAInfoList.NumHit = tmpCSRCDCAInfo.NumHit;

                if (tmpCSRCDCAInfo.NumHit > 0)
                {
                    retDCAInfoList.NumGet = tmpCSRCDCAInfo.NumGet;
                    // The loop reads tmpCSRCDCAInfo.Data[cnt] for each cnt below NumGet, so the
                    // response must carry at least NumGet entries. If it carries fewer, the index
                    // throws inside the try block and goes to the catch.
                    retDCAInfoList.Data = new clsDCAInfo[tmpCSRCDCAInfo.NumGet];
                    cDCAInfo tmpWebCSRCDCAInfo;
                    //取得したDCAInfoオブジェクトの配列の要素数分繰り返す
                    for (int cnt = 0; cnt < tmpCSRCDCAInfo.NumGet; cnt++)
                    {
                        tmpWebCSRCDCAInfo = tmpCSRCDCAInfo.Data[cnt];
                        // The type tests run in the same order as in the ID lookup, so the same
                        // web object becomes the same client type through either call.
                        if (tmpWebCSRCDCAInfo is cDCAInfoEX29R1)
                        {
                            retDCAInfoList.Data[cnt] = new clsDCAInfoEX29R1();
                            ((clsDCAInfoEX29R1)retDCAInfoList.Data[cnt]).SetFromWebIF(tmpWebCSRCDCAInfo);
                        }
                        else if (tmpWebCSRCDCAInfo is cDCAInfoEX29)
                        {
                            retDCAInfoList.Data[cnt] = new clsDCAInfoEX29();
                            ((clsDCAInfoEX29)retDCAInfoList.Data[cnt]).SetFromWebIF(tmpWebCSRCDCAInfo);
                        }
                        else if (tmpWebCSRCDCAInfo is cDCAInfoEX283)
                        {
                            retDCAInfoList.Data[cnt] = new clsDCAInfoEX283();
                            ((clsDCAInfoEX283)retDCAInfoList.Data[cnt]).SetFromWebIF(tmpWebCSRCDCAInfo);
                        }
                        //2.8
                        else if (tmpWebCSRCDCAInfo is cDCAInfoEX282)
                        {
                            retDCAInfoList.Data[cnt] = new clsDCAInfoEX282();
                            ((clsDCAInfoEX282)retDCAInfoList.Data[cnt]).SetFromWebIF(tmpWebCSRCDCAInfo);
                        }
                        //2.8
                        else if (tmpWebCSRCDCAInfo is cDCAInfoEX281)
                        {
                            retDCAInfoList.Data[cnt] = new clsDCAInfoEX281();
                            ((clsDCAInfoEX281)retDCAInfoList.Data[cnt]).SetFromWebIF(tmpWebCSRCDCAInfo);
                        }
                        //2.8 SR1
                        else if (tmpWebCSRCDCAInfo is cDCAInfoEX280SR1)
                        {
                            retDCAInfoList.Data[cnt] = new clsDCAInfoEX280SR1();
                            ((clsDCAInfoEX280SR1)retDCAInfoList.Data[cnt]).SetFromWebIF(tmpWebCSRCDCAInfo);
                        }
                        else
                        {
                            // Web objects that match none of the listed types become the base
                            // clsDCAInfo. A null entry lands here too.
                            retDCAInfoList.Data[cnt] = new clsDCAInfo();
                            retDCAInfoList.Data[cnt].SetFromWebIF(tmpWebCSRCDCAInfo);
                        }
                    }
                }
                else
                {
                    retDCAInfoList = null;
                }
            }
            catch (System.Exception ex)
            {
                // The log records the query arguments, so a failed page can be reproduced with the
                // same Search, StartIndex, Num and Sort.
                LogController.WriteExceptionLogFile("KmGetDCAInfoList", ex, gAdkLoginInfo, Search, StartIndex, Num, Sort);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return retDCAInfoList;
        }

        /// <summary>
        /// DCA機器アクティベーションキー生成
        /// </summary>
        /// <param name="dcaId">DCA機器ID情報</param>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_ParameterException">パラメーター情報不正</exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_ADKSESSIONIDEXPIREDException">セッションタイムアウト</exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_MethodException">サポートしていないメソッドを呼び出した場合</exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_LoginException">ログインエラー</exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_SecurityException">セキュリティエラー</exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_DatabaseException">データベース処理エラー</exception>
        /// <exception cref="System.Exception">その他のエラー</exception>
        /// <returns>DCAアクティベーションキー</returns>
        public string KmGenerateDCAActivationKey(clsDCAID dcaId)
        {
            // This stays null when the service call throws and ConvertSoapToBRAVOLIX does not rethrow.
            string activationKey = null;

            // This check sits before the try block, so a null dcaId reaches the caller unlogged
            // and bypasses ConvertSoapToBRAVOLIX.
            if (null == dcaId)
            {
                // dcaIdにnullが指定された
                throw new BRAVOLIX_ParameterException(Resources.ParamException01);
            }

            try
            {
                // Webサービスの呼び出し
                var param = (cDCAID)dcaId.ConvertToWebIF();
                // The key string from the service is returned unchanged. No null or empty check is
                // made on it, unlike the bulk export-data call.
                activationKey = gWebService.KmGenerateDCAActivationKey(param);
            }
            catch (System.Exception ex)
            {
                // The log receives the client-side dcaId object, not the converted cDCAID.
                LogController.WriteExceptionLogFile("KmGenerateDCAActivationKey", ex, gAdkLoginInfo, dcaId);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return activationKey;
        }

        /// <summary>
        /// ＤＣ機器情報一覧取得（画面表示）
        /// </summary>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_ParameterException">パラメーター情報不正</exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_ADKSESSIONIDEXPIREDException">セッションタイムアウト</exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_MethodException">サポートしていないメソッドを呼び出した場合</exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_LoginException">ログインエラー</exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_SecurityException">セキュリティエラー</exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_DatabaseException">データベース処理エラー</exception>
        /// <exception cref="System.Exception">その他のエラー</exception>
        /// <returns>ＤＣ情報一覧</returns>
        public clsDCADispInfoList KmGetDCADispInfoList()
        {
            clsDCADispInfoList retDCAInfoList = null;
            try
            {
                // 検索条件配列、ソート条件配列は指定なし
                 retDCAInfoList = KmGetDCADispInfoList(null, 0, 1000, null);
            }
            catch (System.Exception ex)
            {
                LogController.WriteExceptionLogFile("KmGetDCADispInfoList", ex, gAdkLoginInfo, (object)null);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            // This is null when the overload found no hits or when an exception was handled
            // without being rethrown.
            return retDCAInfoList;
        }

        /// <summary>
        /// ＤＣ情報情報一覧取得（画面表示）
        /// </summary>
        /// <param name="Search">検索条件配列</param>
        /// <param name="StartIndex">取得開始位置</param>
        /// <param name="Num">取得件数</param>
        /// <param name="Sort">ソート条件配列</param>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_ParameterException">パラメーター情報不正</exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_ADKSESSIONIDEXPIREDException">セッションタイムアウト</exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_MethodException">サポートしていないメソッドを呼び出した場合</exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_LoginException">ログインエラー</exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_SecurityException">セキュリティエラー</exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_DatabaseException">データベース処理エラー</exception>
        /// <exception cref="System.Exception">その他のエラー</exception>
        /// <returns>ＤＣ情報一覧</returns>
        public clsDCADispInfoList KmGetDCADispInfoList(clsDCADispSearch[] Search, UInt32 StartIndex, UInt32 Num, clsDCADispSort[] Sort)
        {
            // The same bounds apply as in the non-display list: StartIndex 0 to 999999 and Num 0
            // to 1000, checked before the try block.
            if (StartIndex > 999999 || Num > 1000)
            {
                // 取得開始位置が999999を超えている。取得件数が1001以上
                throw new BRAVOLIX_ParameterException(Resources.ParamException04);
            }

            // This allocated list is only returned when there are hits. Zero hits replace it with
            // null.
            clsDCADispInfoList retDCADispInfoList = new clsDCADispInfoList();

            try
            {
                cDCADispInfoList tmpCSRCDCADispInfo = null; 

                //Webサービスの呼び出し
                cConditions tmpCon = ConditionHelper.CreateGetInfoListConditions((clsSearch[])Search, StartIndex, Num, (clsSort[])Sort);
                // This display call returns cDCADispInfoList, whose entries are rebuilt below as
                // clsDCADispInfo types.
                tmpCSRCDCADispInfo = gWebService.KmGetDCADispInfoListEX29R1(tmpCon);

                //レスポンスのチェック
                if (tmpCSRCDCADispInfo == null || tmpCSRCDCADispInfo.NumHit <= 0)
                {
                    // A null response and a zero hit count are treated the same way: both return
                    // null to the caller.
                    retDCADispInfoList = null;
                    return retDCADispInfoList;
                }

                retDCADispInfoList.NumHit = tmpCSRCDCADispInfo.NumHit;

                if (tmpCSRCDCADispInfo.NumHit > 0)
                {
                    retDCADispInfoList.NumGet = tmpCSRCDCADispInfo.NumGet;
                    // Data is sized by NumGet, and the loop indexes the response's Data up to
                    // NumGet - 1.
                    retDCADispInfoList.Data = new clsDCADispInfo[tmpCSRCDCADispInfo.NumGet];
                    cDCADispInfo tmpWebCSRCDCADispInfo;
                    //取得したDCADispInfoオブジェクトの配列の要素数分繰り返す
                    for (int cnt = 0; cnt < tmpCSRCDCADispInfo.NumGet; cnt++)
                    {
                        tmpWebCSRCDCADispInfo = tmpCSRCDCADispInfo.Data[cnt];
                        // The tests run top to bottom and the first match wins, over five listed
                        // display subtypes before the base-class fallback.
                        if (tmpWebCSRCDCADispInfo is cDCADispInfoEX29R1)
                        {
                            retDCADispInfoList.Data[cnt] = new clsDCADispInfoEX29R1();
                            ((clsDCADispInfoEX29R1)retDCADispInfoList.Data[cnt]).SetFromWebIF(tmpWebCSRCDCADispInfo);
                        }
                        else if (tmpWebCSRCDCADispInfo is cDCADispInfoEX283)
                        {
                            retDCADispInfoList.Data[cnt] = new clsDCADispInfoEX283();
                            ((clsDCADispInfoEX283)retDCADispInfoList.Data[cnt]).SetFromWebIF(tmpWebCSRCDCADispInfo);
                        }
                        //2.8
                        else if (tmpWebCSRCDCADispInfo is cDCADispInfoEX282)
                        {
                            retDCADispInfoList.Data[cnt] = new clsDCADispInfoEX282();
                            ((clsDCADispInfoEX282)retDCADispInfoList.Data[cnt]).SetFromWebIF(tmpWebCSRCDCADispInfo);
                        }
                        else if (tmpWebCSRCDCADispInfo is cDCADispInfoEX281)
                        {
                            retDCADispInfoList.Data[cnt] = new clsDCADispInfoEX281();
                            ((clsDCADispInfoEX281)retDCADispInfoList.Data[cnt]).SetFromWebIF(tmpWebCSRCDCADispInfo);
                        }
                        //2.8 SR1
                        else if (tmpWebCSRCDCADispInfo is cDCADispInfoEX280SR1)
                        {
                            retDCADispInfoList.Data[cnt] = new clsDCADispInfoEX280SR1();
                            ((clsDCADispInfoEX280SR1)retDCADispInfoList.Data[cnt]).SetFromWebIF(tmpWebCSRCDCADispInfo);
                        }
                        else
                        {
                            // Entries that match no listed display type, including null, are
                            // rebuilt as the base clsDCADispInfo.
                            retDCADispInfoList.Data[cnt] = new clsDCADispInfo();
                            retDCADispInfoList.Data[cnt].SetFromWebIF(tmpWebCSRCDCADispInfo);
                        }
                    }
                }
                else
                {
                    retDCADispInfoList = null;
                }
            }
            catch (System.Exception ex)
            {
                LogController.WriteExceptionLogFile("KmGetDCADispInfoList", ex, gAdkLoginInfo, Search, StartIndex, Num, Sort);
                // If ConvertSoapToBRAVOLIX does not rethrow, the method returns the allocated list
                // as it stood when the exception occurred. That is an empty list if the failure
                // came before any data was copied.
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return retDCADispInfoList;
        }

        /// <summary>
        /// ＤＣ情報一覧取得（画面表示　メタサーチ機能付き）
        /// </summary>
        /// <param name="MetaSearch">検索文字列</param>
        /// <param name="MetaTargetFields">検索対象DCA項目</param>
        /// <param name="Search">検索条件配列</param>
        /// <param name="StartIndex">取得開始位置</param>
        /// <param name="Num">取得件数</param>
        /// <param name="Sort">ソート条件配列</param>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_ParameterException">パラメーター情報不正</exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_ADKSESSIONIDEXPIREDException">セッションタイムアウト</exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_MethodException">サポートしていないメソッドを呼び出した場合</exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_LoginException">ログインエラー</exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_SecurityException">セキュリティエラー</exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_DatabaseException">データベース処理エラー</exception>
        /// <exception cref="System.Exception">その他のエラー</exception>
        /// <returns>ＤＣ情報一覧</returns>
        public clsDCADispInfoList KmGetDCADispInfoList(string MetaSearch, enumMetaSerachDCAField[] MetaTargetFields,
            clsDCADispSearch[] Search, UInt32 StartIndex, UInt32 Num, clsDCADispSort[] Sort)
        {
            // Range bounds are checked first and then the meta-search text. Both failures use
            // ParamException04 and are thrown before the try block.
            if (StartIndex > 999999 || Num > 1000)
            {
                // 取得開始位置が999999を超えている。取得件数が1001以上
                throw new BRAVOLIX_ParameterException(Resources.ParamException04);
            }

            //Meta検索文字列のチェック
            if (string.IsNullOrEmpty(MetaSearch))
            {
                // IsNullOrEmpty rejects only null and "". A string of spaces passes and is sent to
                // the service as the search text.
                throw new BRAVOLIX_ParameterException(Resources.ParamException04);
            }

            clsDCADispInfoList retDCADispInfoList = new clsDCADispInfoList();

            try
            {
                cDCADispInfoList tmpCSRCDCADispInfo = null;

                //Webサービスの呼び出し
                cConditions tmpCon = ConditionHelper.CreateGetDCAInfoListMetaSearchConditions(MetaSearch, MetaTargetFields, (clsSearch[])Search, StartIndex, Num, (clsSort[])Sort);
                // Only the condition builder differs from the plain display listing: MetaSearch
                // and MetaTargetFields are added to the conditions. MetaTargetFields is not
                // checked here and reaches the helper as given, null included.
                tmpCSRCDCADispInfo = gWebService.KmGetDCADispInfoListEX29R1(tmpCon);

                //レスポンスのチェック
                if (tmpCSRCDCADispInfo == null || tmpCSRCDCADispInfo.NumHit <= 0)
                {
                    // As in the plain display listing, no hits or a null response gives null, not
                    // an empty list.
                    retDCADispInfoList = null;
                    return retDCADispInfoList;
                }

                retDCADispInfoList.NumHit = tmpCSRCDCADispInfo.NumHit;

                if (tmpCSRCDCADispInfo.NumHit > 0)
                {
                    retDCADispInfoList.NumGet = tmpCSRCDCADispInfo.NumGet;
                    // Data is sized by NumGet, so the response must hold at least that many
                    // entries for the loop below.
                    retDCADispInfoList.Data = new clsDCADispInfo[tmpCSRCDCADispInfo.NumGet];
                    cDCADispInfo tmpWebCSRCDCADispInfo;
                    //取得したDCADispInfoオブジェクトの配列の要素数分繰り返す
                    for (int cnt = 0; cnt < tmpCSRCDCADispInfo.NumGet; cnt++)
                    {
                        tmpWebCSRCDCADispInfo = tmpCSRCDCADispInfo.Data[cnt];
                        // The type tests follow the same order as the plain display listing, so a
                        // given web object maps to the same client display type through either
                        // method.
                        if (tmpWebCSRCDCADispInfo is cDCADispInfoEX29R1)
                        {
                            retDCADispInfoList.Data[cnt] = new clsDCADispInfoEX29R1();
                            ((clsDCADispInfoEX29R1)retDCADispInfoList.Data[cnt]).SetFromWebIF(tmpWebCSRCDCADispInfo);
                        }
                        else if (tmpWebCSRCDCADispInfo is cDCADispInfoEX283)
                        {
                            retDCADispInfoList.Data[cnt] = new clsDCADispInfoEX283();
                            ((clsDCADispInfoEX283)retDCADispInfoList.Data[cnt]).SetFromWebIF(tmpWebCSRCDCADispInfo);
                        }
                        //2.8
                        else if (tmpWebCSRCDCADispInfo is cDCADispInfoEX282)
                        {
                            retDCADispInfoList.Data[cnt] = new clsDCADispInfoEX282();
                            ((clsDCADispInfoEX282)retDCADispInfoList.Data[cnt]).SetFromWebIF(tmpWebCSRCDCADispInfo);
                        }
                        else if (tmpWebCSRCDCADispInfo is cDCADispInfoEX281)
                        {
                            retDCADispInfoList.Data[cnt] = new clsDCADispInfoEX281();
                            ((clsDCADispInfoEX281)retDCADispInfoList.Data[cnt]).SetFromWebIF(tmpWebCSRCDCADispInfo);
                        }
                        //2.8 SR1
                        else if (tmpWebCSRCDCADispInfo is cDCADispInfoEX280SR1)
                        {
                            retDCADispInfoList.Data[cnt] = new clsDCADispInfoEX280SR1();
                            ((clsDCADispInfoEX280SR1)retDCADispInfoList.Data[cnt]).SetFromWebIF(tmpWebCSRCDCADispInfo);
                        }
                        else
                        {
                            // Entries that match no listed display type, including null, are
                            // rebuilt as the base clsDCADispInfo.
                            retDCADispInfoList.Data[cnt] = new clsDCADispInfo();
                            retDCADispInfoList.Data[cnt].SetFromWebIF(tmpWebCSRCDCADispInfo);
                        }
                    }
                }
                else
                {
                    retDCADispInfoList = null;
                }
            }
            catch (System.Exception ex)
            {
                // The log records Search, StartIndex, Num and Sort. MetaSearch and
                // MetaTargetFields are not written.
                LogController.WriteExceptionLogFile("KmGetDCADispInfoList", ex, gAdkLoginInfo, Search, StartIndex, Num, Sort);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return retDCADispInfoList;
        }

        /// <summary>
        /// バルクインポートジョブ作成
        /// </summary>
        /// <param name="BulkType">バルクタイプ</param>
        /// <param name="ImportData">インポートデータ</param>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_ParameterException">パラメーター情報不正</exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_ADKSESSIONIDEXPIREDException">セッションタイムアウト</exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_MethodException">サポートしていないメソッドを呼び出した場合</exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_LoginException">ログインエラー</exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_SecurityException">セキュリティエラー</exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_DatabaseException">データベース処理エラー</exception>
        /// <exception cref="System.Exception">その他のエラー</exception>
        /// <returns>JobId</returns>
        public int KmCreateBulkImportJob(enumBulkType BulkType, byte[] ImportData)
        {
            // -1 serves as the failure value. It is also what the service returns on failure, so a
            // caller sees -1 whether the service refused the job or an exception was handled
            // without being rethrown.
            int retJobId = -1;

            // Unlike the DCA methods, the null check on ImportData sits inside the try block. A
            // null argument is therefore logged and passed to ConvertSoapToBRAVOLIX like any other
            // failure.
            try
            {
                // パラメータのNULLチェック
                if (null == ImportData)
                {
                    // ImportDataにnullが指定された
                    throw new BRAVOLIX_ParameterException(Resources.ParamException01);
                }

                // Webサービスのコール
                retJobId = gWebService.KmCreateBulkImportJob((eBulkType)BulkType, ImportData);

                // A -1 from the service is turned into BRAVOLIX_DatabaseException with
                // DatabaseException08. That exception is caught just below, so it goes through the
                // same logging and conversion path as a transport error.
                if (-1 == retJobId)
                {
                    // Import処理に失敗
                    throw new BRAVOLIX_DatabaseException(Resources.DatabaseException08);
                }
            }
            catch (System.Exception ex)
            {
                // Only (object)null is logged, so neither BulkType nor the import bytes appear in
                // the log record.
                LogController.WriteExceptionLogFile("KmCreateBulkImportJob", ex, gAdkLoginInfo, (object)null);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return retJobId;
        }

        /// <summary>
        /// バルクエクスポートジョブ作成
        /// </summary>
        /// <param name="BulkType">バルクタイプ</param>
        /// <param name="Search">検索クエリ</param>
        /// <param name="StartIndex">取得検索開始位置</param>
        /// <param name="Num">取得件数</param>
        /// <param name="Sort">ソートクエリ</param>
        /// <param name="Options">オプション</param>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_ParameterException">パラメーター情報不正</exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_ADKSESSIONIDEXPIREDException">セッションタイムアウト</exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_MethodException">サポートしていないメソッドを呼び出した場合</exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_LoginException">ログインエラー</exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_SecurityException">セキュリティエラー</exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_DatabaseException">データベース処理エラー</exception>
        /// <exception cref="System.Exception">その他のエラー</exception>
        /// <returns>JobId</returns>
        public int KmCreateBulkExportJob(enumBulkType BulkType, clsSearch[] Search, UInt32 StartIndex, UInt32 Num, clsSort[] Sort, object[] Options)
        {
            // -1 serves as the failure value, matching the service's own failure return that is
            // checked below.
            int retJobId = -1;
            // The conditions are built only after the type checks below pass, so a rejected
            // argument never reaches ConditionHelper.
            cConditions getInfoListConditions = null;

            try
            {
                Type[] SearchType = null;
                Type[] SortType = null;

                if (Search != null)
                {
                    // Type.GetTypeArray returns the runtime type of each element and throws
                    // ArgumentNullException when an element is null. That exception is raised
                    // inside the try block.
                    SearchType = Type.GetTypeArray(Search);
                }
                if (Sort != null)
                {
                    SortType = Type.GetTypeArray(Sort);
                }

                // Only the listed bulk types have checks. Any other BulkType goes straight to
                // condition building with no Search, Sort or Options validation.
                switch (BulkType)
                {
                    // These three bulk types share one rule: Search and Sort must hold device
                    // display classes. Only element 0 is examined, and Equals requires the exact
                    // type, so a subclass of clsDeviceDispSearch fails the test.
                    case enumBulkType.Device_PartsMaintenanceThreshold:
                    case enumBulkType.DeviceOficeSE:
                    case enumBulkType.DevicePdMScoreThreshold:
                        // 検索クラスｰソートクラスのタイプミスマッチのチェック
                        // Search
                        if (SearchType != null && SearchType.Length != 0 && SearchType[0].Equals(typeof(clsDeviceDispSearch)) == false)
                        {
                            // 検索条件配列に保持されているクラスが間違っている
                            throw new BRAVOLIX_ParameterException(Resources.ParamException02);
                        }
                        // Sort
                        if (SortType != null && SortType.Length != 0 && SortType[0].Equals(typeof(clsDeviceDispSort)) == false)
                        {
                            // ソート条件配列に保持されているクラスが間違っている
                            throw new BRAVOLIX_ParameterException(Resources.ParamException02);
                        }
                        // A null or empty Search or Sort array passes these checks, because each
                        // test first requires a non-null, non-empty type array.
                        break;
                    // SEInfo checks element 0 of Search and Sort for the exact SE display classes,
                    // and it also needs at least one Options element. The contents of Options are
                    // not examined here.
                    case enumBulkType.SEInfo:
                        // 検索クラスｰソートクラスのタイプミスマッチのチェック
                        // Search
                        if (SearchType != null && SearchType.Length != 0 && SearchType[0].Equals(typeof(clsSEDispSearch)) == false)
                        {
                            // 検索条件配列に保持されているクラスが間違っている
                            throw new BRAVOLIX_ParameterException(Resources.ParamException02);
                        }
                        // Sort
                        if (SortType != null && SortType.Length != 0 && SortType[0].Equals(typeof(clsSEDispSort)) == false)
                        {
                            // ソート条件配列に保持されているクラスが間違っている
                            throw new BRAVOLIX_ParameterException(Resources.ParamException02);
                        }

                        // Optionsの設定チェック
                        // SEInfoは装置IDリストが必須
                        if (Options == null || Options.Length < 1)
                        {
                            // SEInfoの場合、Optionsの指定がない
                            throw new BRAVOLIX_ParameterException(Resources.ParamException02);
                        }

                        break;
                }

                // ConditionsHelperを使ってGetInfoListConditionsを作成
                getInfoListConditions = ConditionHelper.CreateGetInfoListConditions(Search, StartIndex, Num, Sort);

                // Webサービスのコール
                //2.1　２．１以降はこちらを使う
                retJobId = gWebService.KmCreateBulkExportJobEx2100((eBulkType)BulkType, getInfoListConditions, Options);

                // Options is passed to the Ex2100 call unchanged. A -1 job ID becomes
                // BRAVOLIX_DatabaseException with the same DatabaseException08 used for import
                // failures.
                if (-1 == retJobId)
                {
                    // Export処理に失敗
                    throw new BRAVOLIX_DatabaseException(Resources.DatabaseException08);
                }
            }
            catch (System.Exception ex)
            {
                // Only (object)null is logged, so the bulk type, query and options of a failed
                // export are not recorded.
                LogController.WriteExceptionLogFile("KmCreateBulkExportJob", ex, gAdkLoginInfo, (object)null);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return retJobId;
        }

        /// <summary>
        /// バルク処理進捗取得
        /// </summary>
        /// <param name="JobID">バルクジョブID</param>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_ParameterException">パラメーター情報不正</exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_ADKSESSIONIDEXPIREDException">セッションタイムアウト</exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_MethodException">サポートしていないメソッドを呼び出した場合</exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_LoginException">ログインエラー</exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_SecurityException">セキュリティエラー</exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_DatabaseException">データベース処理エラー</exception>
        /// <exception cref="System.Exception">その他のエラー</exception>
        /// <returns>バルク処理情報</returns>
        public clsBulkRWInfo KmGetBulkProgress(int JobID)
        {
            // This stays null unless the progress record was fetched and converted.
            clsBulkRWInfo retBulkRWInfo = null;

            try
            {
                // Only -1 is refused, because it is the failure value of the create methods. Zero
                // and other negative IDs go to the service. The check is inside the try block, so
                // a refusal is logged.
                if (JobID == -1)
                {
                    // jobIDが-1が指定された
                    throw new BRAVOLIX_ParameterException(Resources.ParamException02);
                }

                // Webサービスのコール
                cBulkRWInfo tmpBulkRWInfo = gWebService.KmGetBulkProgress(JobID);

                // A null progress record is reported with DatabaseException04, the same resource
                // KmGetBulkExportData uses for missing data.
                if (null == tmpBulkRWInfo)
                {
                    // バルク処理情報の取得失敗
                    throw new BRAVOLIX_DatabaseException(Resources.DatabaseException04);
                }

                // The object is created only after the null check. SetFromWebIF must run before
                // CheckValueRange, because the range check works on the values the conversion
                // copies in.
                retBulkRWInfo = new clsBulkRWInfo();

                // WebIFからクラス型に変換
                retBulkRWInfo.SetFromWebIF(tmpBulkRWInfo);
                // 値の範囲チェック
                retBulkRWInfo.CheckValueRange();
            }
            catch (System.Exception ex)
            {
                LogController.WriteExceptionLogFile("KmGetBulkProgress", ex, gAdkLoginInfo, (object)null);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return retBulkRWInfo;
        }

        /// <summary>
        /// バルクエクスポートデータ取得
        /// </summary>
        /// <param name="JobID">バルクジョブID</param>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_ParameterException">パラメーター情報不正</exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_ADKSESSIONIDEXPIREDException">セッションタイムアウト</exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_MethodException">サポートしていないメソッドを呼び出した場合</exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_LoginException">ログインエラー</exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_SecurityException">セキュリティエラー</exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_DatabaseException">データベース処理エラー</exception>
        /// <exception cref="System.Exception">その他のエラー</exception>
        /// <returns>バルクエクスポートデータ</returns>
        public byte[] KmGetBulkExportData(int JobID)
        {
            byte[] retBulkExportData = null;

            try
            {
                // -1 is refused inside the try block, as in KmGetBulkProgress. Any other job ID is
                // sent to the service.
                if (JobID == -1)
                {
                    // jobIDが-1が指定された
                    throw new BRAVOLIX_ParameterException(Resources.ParamException02);
                }

                // Webサービスのコール
                retBulkExportData = gWebService.KmGetBulkExportData(JobID);

                // Only null counts as a failure. An empty byte array passes and is returned to the
                // caller.
                if (null == retBulkExportData)
                {
                    // バルク処理情報の取得失敗
                    throw new BRAVOLIX_DatabaseException(Resources.DatabaseException04);
                }
            }
            catch (System.Exception ex)
            {
                LogController.WriteExceptionLogFile("KmGetBulkExportData", ex, gAdkLoginInfo, (object)null);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            // This is null only if an exception was handled without being rethrown, because a null
            // from the service is turned into an exception above.
            return retBulkExportData;
        }

        /// <summary>
        /// ユーザー情報登録
        /// </summary>
        /// <param name="UserInfo">ユーザー情報</param>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_ParameterException">パラメーター情報不正</exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_ADKSESSIONIDEXPIREDException">セッションタイムアウト</exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_MethodException">サポートしていないメソッドを呼び出した場合</exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_LoginException">ログインエラー</exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_SecurityException">セキュリティエラー</exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_DatabaseException">データベース処理エラー</exception>
        /// <exception cref="System.Exception">その他のエラー</exception>
        /// <returns>ユーザーID</returns>
        public string KmCreateUserInfo(clsUserInfo UserInfo)
        {
            // The one-slot array makes the index at the return valid even when the array overload
            // fails and its exception is not rethrown. In that case element 0 is null.
            string[] tmpRetUserId = new string[1];

            try
            {
                clsUserInfo[] tmpArg = new clsUserInfo[1];
                // A null UserInfo is placed into the array as is. The array overload accepts the
                // array and then calls CheckInputItemForCreate on the null entry, which throws
                // inside its try block.
                tmpArg[0] = UserInfo;

                tmpRetUserId = KmCreateUserInfo(tmpArg);
            }
            catch (System.Exception ex)
            {
                LogController.WriteExceptionLogFile("KmCreateUserInfo", ex, gAdkLoginInfo, UserInfo);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            // Only the first returned ID is handed back, matching the single record that was sent.
            return tmpRetUserId[0];
        }

        /// <summary>
        /// ユーザー情報登録（配列）
        /// </summary>
        /// <param name="UserInfo">ユーザー情報</param>
        /// <returns>ユーザーID</returns>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_ParameterException">パラメーター情報不正</exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_ADKSESSIONIDEXPIREDException">セッションタイムアウト</exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_MethodException">サポートしていないメソッドを呼び出した場合</exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_LoginException">ログインエラー</exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_SecurityException">セキュリティエラー</exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_DatabaseException">データベース処理エラー</exception>
        /// <exception cref="System.Exception">その他のエラー</exception>
        public string[] KmCreateUserInfo(clsUserInfo[] UserInfo)
        {
            // パラメータのNULLチェック
            if (null == UserInfo)
            {
                // UserInfoにnullが指定された
                throw new BRAVOLIX_ParameterException(Resources.ParamException01);
            }

            // パラメータのレンジチェック
            if (UserInfo.Length < 1 || UserInfo.Length > 1000)
            {
                // nullもしくは全要素に0が指定された 或は要素数が1000を超えた
                throw new BRAVOLIX_ParameterException(Resources.ParamException02);
            }

            // Before the call, rereturn holds one null per input record. A handled failure
            // therefore returns an array of nulls as long as the input. On success it is replaced
            // by the service's array, whatever its length.
            string[] rereturn = new string[UserInfo.Length];

            try
            {
                cUserInfo[] WebUser = new cUserInfo[UserInfo.Length];
                int cnt = 0;
                // As in KmSetDCAInfo, every record is checked and converted before the single
                // service call, so one invalid record stops the whole batch. clsUserInfoEx2100 is
                // tested before the base-class path.
                foreach (clsUserInfo Info in UserInfo)
                {
                    if (Info is clsUserInfoEx2100)
                    {
                        ((clsUserInfoEx2100)Info).CheckInputItemForCreate();
                        // The conversion result is cast to cUserInfoEx2100. A different web type
                        // throws InvalidCastException inside the try block.
                        WebUser[cnt] = (cUserInfoEx2100)((clsUserInfoEx2100)Info).ConvertToWebIF();
                    }
                    else
                    {
                        // アイテムの入力チェックを行う
                        Info.CheckInputItemForCreate();
                        WebUser[cnt] = (cUserInfo)Info.ConvertToWebIF();
                    }
                    cnt++;
                }

                // Webサービスの呼び出し
                string[] tmpret = gWebService.KmCreateUserInfo(WebUser);

                // A null ID array from the service is reported with DatabaseException01 and goes
                // through the catch below.
                if (null == tmpret)
                {
                    // DB処理に失敗
                    throw new BRAVOLIX_DatabaseException(Resources.DatabaseException01);
                }
                else
                {
                    rereturn = tmpret;
                }
            }
            catch (System.Exception ex)
            {
                LogController.WriteExceptionLogFile("KmCreateUserInfo", ex, gAdkLoginInfo, UserInfo);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return rereturn;
        }

        /// <summary>
        /// アカウントロック
        /// </summary>
        /// <param name="UserID">ユーザーID</param>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_ParameterException">パラメーター情報不正</exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_ADKSESSIONIDEXPIREDException">セッションタイムアウト</exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_MethodException">サポートしていないメソッドを呼び出した場合</exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_LoginException">ログインエラー</exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_SecurityException">セキュリティエラー</exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_DatabaseException">データベース処理エラー</exception>
        /// <exception cref="System.Exception">その他のエラー</exception>
        public void KmLockUser(string UserID)
        {
            try
            {
                string[] tmpArg = new string[1];
                tmpArg[0] = UserID;

                // A null UserID becomes a one-element array holding null. The array overload's
                // per-element check rejects it inside its try block, and the exception is then
                // caught here as well.
                KmLockUser(tmpArg);
            }
            catch (System.Exception ex)
            {
                LogController.WriteExceptionLogFile("KmLockUser", ex, gAdkLoginInfo, UserID);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
        }

        /// <summary>
        /// アカウントロック（配列）
        /// </summary>
        /// <param name="UserID">ユーザーID</param>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_ParameterException">パラメーター情報不正</exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_ADKSESSIONIDEXPIREDException">セッションタイムアウト</exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_MethodException">サポートしていないメソッドを呼び出した場合</exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_LoginException">ログインエラー</exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_SecurityException">セキュリティエラー</exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_DatabaseException">データベース処理エラー</exception>
        /// <exception cref="System.Exception">その他のエラー</exception>
        public void KmLockUser(string[] UserID)
        {
            // パラメータのNULLチェック
            if (null == UserID)
            {
                // UserIDにnullが指定された
                throw new BRAVOLIX_ParameterException(Resources.ParamException01);
            }

            // パラメータのレンジチェック
            if (UserID.Length < 1 || UserID.Length > 1000)
            {
                // nullもしくは全要素に0が指定された 或は要素数が1000を超えた
                throw new BRAVOLIX_ParameterException(Resources.ParamException02);
            }
            
            // The per-element null check is inside the try block, unlike the checks on the array
            // itself. A null ID is therefore logged and passed to ConvertSoapToBRAVOLIX instead of
            // going straight to the caller.
            try
            {
                //各配列にnullが含まれている場合
                foreach (string id in UserID)
                {
                    // Only null elements are rejected. Empty strings and duplicate IDs pass, and
                    // the whole array goes to the service in one call.
                    if (null == id)
                    {
                        // UserIDにnullが指定された
                        throw new BRAVOLIX_ParameterException(Resources.ParamException01);
                    }
                }

                // Webサービスの呼び出し
                gWebService.KmLockUser(UserID);
            }
            catch (System.Exception ex)
            {
                LogController.WriteExceptionLogFile("KmLockUser", ex, gAdkLoginInfo, UserID);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
        }

        /// <summary>
        /// パスワードポリシー情報取得
        /// </summary>
        /// <returns>パスワードポリシー情報</returns>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_ParameterException">パラメーター情報不正</exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_ADKSESSIONIDEXPIREDException">セッションタイムアウト</exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_MethodException">サポートしていないメソッドを呼び出した場合</exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_LoginException">ログインエラー</exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_SecurityException">セキュリティエラー</exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_DatabaseException">データベース処理エラー</exception>
        /// <exception cref="System.Exception">その他のエラー</exception>
        public clsAccountSecuritySetting KmGetAccountSecuritySetting()
        {
            // This stays null unless the setting was fetched and converted.
            clsAccountSecuritySetting retAccountSecuritySetting = null;

            try
            {
                cAccountSecuritySetting tmpceAccountSecurity = null;

                // Webサービスのコール
                tmpceAccountSecurity = gWebService.KmGetAccountSecuritySetting();

                // A null setting from the service is reported with DatabaseException01 and goes
                // through the catch below.
                if (null == tmpceAccountSecurity)
                {
                    // DB処理に失敗
                    throw new BRAVOLIX_DatabaseException(Resources.DatabaseException01);
                }

                // WebIFからクラス型に変換
                retAccountSecuritySetting = new clsAccountSecuritySetting();
                // Conversion runs only after the null check, so SetFromWebIF always receives a
                // non-null web object here.
                retAccountSecuritySetting.SetFromWebIF(tmpceAccountSecurity);
            }
            catch (System.Exception ex)
            {
                // The method has no arguments, so an empty string is passed as the logged argument
                // value.
                LogController.WriteExceptionLogFile("KmGetAccountSecuritySetting", ex, gAdkLoginInfo, "");
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return retAccountSecuritySetting;
        }
        #endregion
    }
}
