using System;
using System.Collections.Generic;
using BrineRen.ADK.Client.Properties;
using BrineRen.ADK.Client.WebServiceIF;
using BrineRen.ADK.Common;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// CS Remote Care Client ADK
    /// </summary>
    public partial class BRAVOLIXClientUtility
    {
        #region D3230 On Demand
        #region 情報取得
        /// <summary>
        /// 指定した Job ID のリストに一致する Job を取得して返します。
        /// </summary>
        /// <param name="JobIDs">検索対象Job IDリスト</param>
        /// <returns>取得結果</returns>
        /// <exception cref="BRAVOLIX_DatabaseException">
        /// CS Remote Care Database で処理中に問題が発生しました。
        /// </exception>
        /// <exception cref="BRAVOLIX_ConnectionException">
        /// CS Remote Care Web Server で処理中に問題が発生しました。
        /// </exception>
        /// <exception cref="BRAVOLIX_AuthenticationException">
        /// DCAに対する認証で問題が発生しました。<br/>
        /// KeyCounterRWebService を実行するサーバーのIPアドレスを制限している場合で、<br/>
        /// 許可されていないIPアドレスの場合等。
        /// </exception>
        public clsDCACoreJob[] KmGetDCACoreJob(string[] JobIDs)
        {
            // This check is outside the try block, so a missing list is thrown straight to the
            // caller without being logged or converted.
            if (JobIDs == null || JobIDs.Length == 0)
            {
                // パラメータがありません。
                throw new BRAVOLIX_ParameterException(Resources.ParamException01);
            }

            try
            {
                // One search condition is built per Job ID, each joined with OR, so a job matching
                // any of the given IDs is returned. Duplicate IDs just add redundant conditions.
                var Search = new List<clsDCACoreJobInfoSearch>();
                for (int i = 0; i < JobIDs.Length; i++)
                {
                    var st = new clsDCACoreJobInfoSearch(
                        enumConnector.OR,
                        enumDCACoreJobInfoField.JobID,
                        enumStringSign.Equal,
                        JobIDs[i]);
                    Search.Add(st);
                }

                // Only the first page is fetched, from index 0 with the 1000 maximum. If the IDs
                // match more than 1000 jobs, the rest are not returned. An exception from this
                // overload has already been logged inside it and is logged again by the catch
                // below.
                return this.KmGetDCACoreJob(Search.ToArray(), 0, 1000, null);
            }
            catch (Exception ex)
            {
                // ConvertSoapToBRAVOLIX receives every exception type, including parameter exceptions
                // raised by the inner calls. If it returns without throwing, execution falls
                // through to the null return below.
                LogController.WriteExceptionLogFile(nameof(this.KmGetDCACoreJob), ex, this.gAdkLoginInfo, JobIDs);
                this.gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            // Reached only when ConvertSoapToBRAVOLIX returns instead of throwing.
            return null;
        }

        /// <summary>
        /// 指定した Job ID または TargetDevice のリストに一致する Job Index を取得して配列で返します。
        /// </summary>
        /// <param name="Search">検索条件</param>
        /// <param name="StartIndex">取得開始位置の Index</param>
        /// <param name="Num">取得件数</param>
        /// <param name="Sort">取得する情報の並びの指定</param>
        /// <returns>取得結果</returns>
        /// <exception cref="BRAVOLIX_DatabaseException">
        /// CS Remote Care Database で処理中に問題が発生しました。
        /// </exception>
        /// <exception cref="BRAVOLIX_ConnectionException">
        /// CS Remote Care Web Server で処理中に問題が発生しました。
        /// </exception>
        /// <exception cref="BRAVOLIX_AuthenticationException">
        /// DCAに対する認証で問題が発生しました。<br/>
        /// KeyCounterRWebService を実行するサーバーのIPアドレスを制限している場合で、<br/>
        /// 許可されていないIPアドレスの場合等。
        /// </exception>
        public clsDCACoreJob[] KmGetDCACoreJob(
            clsDCACoreJobInfoSearch[] Search,
            uint StartIndex,
            uint Num,
            clsDCACoreJobInfoSort[] Sort)
        {
            // These are the paging limits: StartIndex from 0 to 999999 and Num from 0 to 1000.
            // Both are uint, so negative values cannot occur. Num = 0 passes this check.
            if (StartIndex > 999999 || Num > 1000)
            {
                // 取得情報の上限を超えています。
                throw new BRAVOLIX_ParameterException(Resources.ParamException04);
            }

            // The result list is created outside the try block so that the Count check after the
            // catch can still read it when an exception was converted rather than rethrown.
            var ethDCACoreJObs = new List<clsDCACoreJob>();
            try
            {
                //-------------------
                // WebIF呼び出し
                //-------------------
                cDCACoreJob[] wEthWebDCACoreJobs;
                // The array casts to clsSearch[] and clsSort[] rely on array covariance. A null
                // Search or Sort array stays null through the cast and is passed to
                // ConditionHelper as null.
                cConditions wEthWebConditions = ConditionHelper.CreateGetInfoListConditions(
                    (clsSearch[])Search, StartIndex, Num, (clsSort[])Sort);
                wEthWebDCACoreJobs = this.gWebService.KmGetDCACoreJob(wEthWebConditions);

                // A null reply from the service is returned as null immediately.
                if (wEthWebDCACoreJobs == null)
                {
                    return null;
                }

                for (int i = 0; i < wEthWebDCACoreJobs.Length; i++)
                {
                    // 情報結果を取得
                    var clt = new clsDCACoreJob();
                    //情報結果を取得
                    clt.SetFromWebIF(wEthWebDCACoreJobs[i]);
                    ethDCACoreJObs.Add(clt);
                }
            }
            catch (Exception ex)
            {
                LogController.WriteExceptionLogFile(nameof(this.KmGetDCACoreJob), ex, this.gAdkLoginInfo, Search, StartIndex, Num, Sort);
                this.gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            // An empty reply also becomes null. Callers therefore never receive an empty array and
            // must check for null.
            if (ethDCACoreJObs.Count <= 0)
            {
                return null;
            }

            return ethDCACoreJObs.ToArray();
        }

        /// <summary>
        /// 指定した Job ID または TargetDevice のリストに一致する Job Index を取得して配列で返します。
        /// </summary>
        /// <param name="Search">検索条件</param>
        /// <param name="StartIndex">取得開始位置の Index</param>
        /// <param name="Num">取得件数</param>
        /// <param name="ShowInactive">true:inactive情報を含めて取得する false: inactive情報は取得しない</param>
        /// <param name="Sort">取得する情報の並びの指定</param>
        /// <returns>取得結果</returns>
        /// <exception cref="BRAVOLIX_DatabaseException">
        /// CS Remote Care Database で処理中に問題が発生しました。
        /// </exception>
        /// <exception cref="BRAVOLIX_ConnectionException">
        /// CS Remote Care Web Server で処理中に問題が発生しました。
        /// </exception>
        /// <exception cref="BRAVOLIX_AuthenticationException">
        /// DCAに対する認証で問題が発生しました。<br/>
        /// KeyCounterRWebService を実行するサーバーのIPアドレスを制限している場合で、<br/>
        /// 許可されていないIPアドレスの場合等。
        /// </exception>
        public clsDCACoreJob[] KmGetDCACoreJob(
            clsDCACoreJobInfoSearch[] Search,
            uint StartIndex,
            uint Num,
            bool ShowInactive,
            clsDCACoreJobInfoSort[] Sort)
        {
            // Same paging limits as the overload without ShowInactive: StartIndex up to 999999 and
            // Num up to 1000.
            if (StartIndex > 999999 || Num > 1000)
            {
                // 取得情報の上限を超えています。
                throw new BRAVOLIX_ParameterException(Resources.ParamException04);
            }

            var ethDCACoreJObs = new List<clsDCACoreJob>();
            try
            {
                //-------------------
                // WebIF呼び出し
                //-------------------
                cDCACoreJob[] wEthWebDCACoreJobs;
                cConditions wEthWebConditions = ConditionHelper.CreateGetInfoListConditions(
                    (clsSearch[])Search, StartIndex, Num, (clsSort[])Sort);
                // ShowInactive does not alter the conditions. It only picks a different service
                // operation, and both operations receive the same conditions object.
                if (!ShowInactive)
                {
                    wEthWebDCACoreJobs = this.gWebService.KmGetDCACoreJob(wEthWebConditions);
                }
                else
                {
                    wEthWebDCACoreJobs = this.gWebService.KmGetDCACoreJobWithShowInactive(wEthWebConditions);
                }

                // A null reply is returned as null. An empty reply becomes null below.
                if (wEthWebDCACoreJobs == null)
                {
                    return null;
                }

                for (int i = 0; i < wEthWebDCACoreJobs.Length; i++)
                {
                    // 情報結果を取得
                    var clt = new clsDCACoreJob();
                    //情報結果を取得
                    clt.SetFromWebIF(wEthWebDCACoreJobs[i]);
                    ethDCACoreJObs.Add(clt);
                }
            }
            catch (Exception ex)
            {
                LogController.WriteExceptionLogFile(nameof(this.KmGetDCACoreJob), ex, this.gAdkLoginInfo, Search, StartIndex, Num, Sort);
                this.gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            // An empty result is reported as null, the same as a null reply.
            if (ethDCACoreJObs.Count <= 0)
            {
                return null;
            }

            return ethDCACoreJObs.ToArray();
        }

        /// <summary>
        /// 情報として、Job 及び Device の情報をセットで返す予定。
        /// </summary>
        /// <returns>取得結果</returns>
        /// <exception cref="BRAVOLIX_DatabaseException">
        /// CS Remote Care Database で処理中に問題が発生しました。
        /// </exception>
        /// <exception cref="BRAVOLIX_ConnectionException">
        /// CS Remote Care Web Server で処理中に問題が発生しました。
        /// </exception>
        /// <exception cref="BRAVOLIX_AuthenticationException">
        /// DCAに対する認証で問題が発生しました。<br />
        /// KeyCounterRWebService を実行するサーバーのIPアドレスを制限している場合で、<br />
        /// 許可されていないIPアドレスの場合等。
        /// </exception>
        public clsDCACoreJobDispInfo[] KmGetDCACoreJobDispInfo()
        {
            try
            {
                // With no search conditions and no sort, this asks for the first 1000 entries from
                // index 0. Anything beyond 1000 is not returned by this overload.
                return this.KmGetDCACoreJobDispInfo(null, 0, 1000, null);
            }
            catch (Exception ex)
            {
                // No arguments are available to log, so an empty string is passed in their place.
                LogController.WriteExceptionLogFile(nameof(this.KmGetDCACoreJobDispInfo), ex, this.gAdkLoginInfo, string.Empty);
                this.gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return null;
        }

        /// <summary>
        /// 指定した登録申請者の DCAID を検索条件として Job の情報を取得して返します。
        /// </summary>
        /// <param name="DCAID">DCAID</param>
        /// <returns>取得結果</returns>
        /// <exception cref="BRAVOLIX_DatabaseException">
        /// CS Remote Care Database で処理中に問題が発生しました。
        /// </exception>
        /// <exception cref="BRAVOLIX_ConnectionException">
        /// CS Remote Care Web Server で処理中に問題が発生しました。
        /// </exception>
        /// <exception cref="BRAVOLIX_AuthenticationException">
        /// DCAに対する認証で問題が発生しました。<br />
        /// KeyCounterRWebService を実行するサーバーのIPアドレスを制限している場合で、<br />
        /// 許可されていないIPアドレスの場合等。
        /// </exception>
        public clsDCACoreJobDispInfo[] KmGetDCACoreJobDispInfo(clsDCAID DCAID)
        {
            if (DCAID == null)
            {
                // パラメータがありません。
                throw new BRAVOLIX_ParameterException(Resources.ParamException01);
            }

            try
            {
                // The DCAID is checked before the search is built. A failure there goes through
                // the catch below and is logged with the DCAID.
                DCAID.CheckInputItemForSet();

                // A single AND condition on the requester's DCAID. The AND connector has no
                // partner condition here.
                var Search = new List<clsDCACoreJobInfoSearch>();

                // DCAID
                var st = new clsDCACoreJobInfoSearch(
                    enumConnector.AND,
                    enumDCACoreJobInfoField.DCAID,
                    enumStringSign.Equal,
                    DCAID.ID);
                // The search is limited to the first 1000 entries from index 0.
                Search.Add(st);

                // 検索と取得
                return this.KmGetDCACoreJobDispInfo(Search.ToArray(), 0, 1000, null);
            }
            catch (Exception ex)
            {
                LogController.WriteExceptionLogFile(nameof(this.KmGetDCACoreJobDispInfo), ex, this.gAdkLoginInfo, DCAID);
                this.gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return null;
        }

        /// <summary>
        /// 指定した監視対象機器のセンターIＤ、及び、機器ＩＤを検索条件として Job の情報を取得して返します。
        /// </summary>
        /// <param name="TargetDevice">監視対象機器</param>
        /// <returns>取得結果</returns>
        /// <exception cref="BRAVOLIX_DatabaseException">
        /// CS Remote Care Database で処理中に問題が発生しました。
        /// </exception>
        /// <exception cref="BRAVOLIX_ConnectionException">
        /// CS Remote Care Web Server で処理中に問題が発生しました。
        /// </exception>
        /// <exception cref="BRAVOLIX_AuthenticationException">
        /// DCAに対する認証で問題が発生しました。<br/>
        /// KeyCounterRWebService を実行するサーバーのIPアドレスを制限している場合で、<br/>
        /// 許可されていないIPアドレスの場合等。
        /// </exception>
        public clsDCACoreJobDispInfo[] KmGetDCACoreJobDispInfo(clsTargetDevice TargetDevice)
        {
            if (TargetDevice == null)
            {
                // パラメータがありません。
                throw new BRAVOLIX_ParameterException(Resources.ParamException01);
            }

            try
            {
                // Unlike the DCAID overload, this one does not call a validation method on
                // TargetDevice. Its CenterID and DeviceID are used as given.
                var Search = new List<clsDCACoreJobInfoSearch>();

                // 監視機器情報
                var st = new clsDCACoreJobInfoSearch(
                    enumConnector.AND,
                    enumDCACoreJobInfoField.CenterID,
                    enumStringSign.Equal,
                    TargetDevice.CenterID);
                // CenterID and DeviceID are both joined with AND, so a job must match both values
                // to be returned.
                Search.Add(st);

                st = new clsDCACoreJobInfoSearch(
                    enumConnector.AND,
                    enumDCACoreJobInfoField.DeviceID,
                    enumStringSign.Equal,
                    TargetDevice.DeviceID);
                // Only the first 1000 matches from index 0 are fetched.
                Search.Add(st);

                // 検索と取得
                return this.KmGetDCACoreJobDispInfo(Search.ToArray(), 0, 1000, null);
            }
            catch (Exception ex)
            {
                LogController.WriteExceptionLogFile(nameof(this.KmGetDCACoreJobDispInfo), ex, this.gAdkLoginInfo, TargetDevice);
                this.gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return null;
        }

        /// <summary>
        /// 指定した Job ID のリストに一致する Job Index を取得して配列で返します。
        /// </summary>
        /// <param name="JobIDs">検索対象Job IDリスト</param>
        /// <returns>取得結果</returns>
        /// <exception cref="BRAVOLIX_DatabaseException">
        /// CS Remote Care Database で処理中に問題が発生しました。
        /// </exception>
        /// <exception cref="BRAVOLIX_ConnectionException">
        /// CS Remote Care Web Server で処理中に問題が発生しました。
        /// </exception>
        /// <exception cref="BRAVOLIX_AuthenticationException">
        /// DCAに対する認証で問題が発生しました。<br />
        /// KeyCounterRWebService を実行するサーバーのIPアドレスを制限している場合で、<br />
        /// 許可されていないIPアドレスの場合等。
        /// </exception>
        public clsDCACoreJobDispInfo[] KmGetDCACoreJobDispInfo(string[] JobIDs)
        {
            // This check sits outside the try block, so a null or empty ID list is not logged
            // here.
            if (JobIDs == null || JobIDs.Length == 0)
            {
                // パラメータがありません。
                throw new BRAVOLIX_ParameterException(Resources.ParamException01);
            }

            try
            {
                // One OR condition per Job ID, so any listed ID matches. The fetch is capped at
                // 1000 results starting from index 0.
                var Search = new List<clsDCACoreJobInfoSearch>();
                for (int i = 0; i < JobIDs.Length; i++)
                {
                    var st = new clsDCACoreJobInfoSearch(
                        enumConnector.OR,
                        enumDCACoreJobInfoField.JobID,
                        enumStringSign.Equal,
                        JobIDs[i]);
                    Search.Add(st);
                }

                return this.KmGetDCACoreJobDispInfo(Search.ToArray(), 0, 1000, null);
            }
            catch (Exception ex)
            {
                LogController.WriteExceptionLogFile(nameof(this.KmGetDCACoreJobDispInfo), ex, this.gAdkLoginInfo, JobIDs);
                this.gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return null;
        }

        /// <summary>
        /// 指定した Job ID または TargetDevice のリストに一致する Job 情報及び Device リストを返します。
        /// </summary>
        /// <param name="Search">検索条件</param>
        /// <param name="StartIndex">取得開始位置の Index</param>
        /// <param name="Num">取得件数</param>
        /// <param name="Sort">取得する情報の並びの指定</param>
        /// <returns>取得結果</returns>
        /// <exception cref="BRAVOLIX_DatabaseException">
        /// CS Remote Care Database で処理中に問題が発生しました。
        /// </exception>
        /// <exception cref="BRAVOLIX_ConnectionException">
        /// CS Remote Care Web Server で処理中に問題が発生しました。
        /// </exception>
        /// <exception cref="BRAVOLIX_AuthenticationException">
        /// DCAに対する認証で問題が発生しました。<br />
        /// KeyCounterRWebService を実行するサーバーのIPアドレスを制限している場合で、<br />
        /// 許可されていないIPアドレスの場合等。
        /// </exception>
        public clsDCACoreJobDispInfo[] KmGetDCACoreJobDispInfo(
            clsDCACoreJobInfoSearch[] Search,
            uint StartIndex,
            uint Num,
            clsDCACoreJobInfoSort[] Sort)
        {
            // Paging limits: StartIndex up to 999999 and Num up to 1000.
            if (StartIndex > 999999 || Num > 1000)
            {
                // 取得情報の上限を超えています。
                throw new BRAVOLIX_ParameterException(Resources.ParamException04);
            }

            var ethDCACoreJObs = new List<clsDCACoreJobDispInfo>();
            try
            {
                //-------------------
                // WebIF呼び出し
                //-------------------
                cDCACoreJobDispInfo[] wEthWebDCAJobDispInfos;
                cConditions wEthWebConditions = ConditionHelper.CreateGetInfoListConditions(
                    (clsSearch[])Search, StartIndex, Num, (clsSort[])Sort);
                // The non-inactive service operation is always used here. The overload with
                // bShowInactive chooses between the two operations.
                wEthWebDCAJobDispInfos = this.gWebService.KmGetDCACoreJobDispInfo(wEthWebConditions);

                if (wEthWebDCAJobDispInfos == null)
                {
                    return null;
                }

                for (int i = 0; i < wEthWebDCAJobDispInfos.Length; i++)
                {
                    // 情報結果を取得
                    var clt = new clsDCACoreJobDispInfo();
                    //情報結果を取得
                    clt.SetFromWebIF(wEthWebDCAJobDispInfos[i]);
                    ethDCACoreJObs.Add(clt);
                }
            }
            catch (Exception ex)
            {
                LogController.WriteExceptionLogFile(nameof(this.KmGetDCACoreJobDispInfo), ex, this.gAdkLoginInfo, Search, StartIndex, Num, Sort);
                this.gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            // Both a null reply and an empty reply surface to the caller as null.
            if (ethDCACoreJObs.Count <= 0)
            {
                return null;
            }

            return ethDCACoreJObs.ToArray();
        }

        /// <summary>
        /// 指定した Job ID または TargetDevice のリストに一致する Job 情報及び Device リストを返します。
        /// </summary>
        /// <param name="Search">検索条件</param>
        /// <param name="StartIndex">取得開始位置の Index</param>
        /// <param name="Num">取得件数</param>
        /// <param name="Sort">取得する情報の並びの指定</param>
        /// <returns>取得結果</returns>
        /// <exception cref="BRAVOLIX_DatabaseException">
        /// CS Remote Care Database で処理中に問題が発生しました。
        /// </exception>
        /// <exception cref="BRAVOLIX_ConnectionException">
        /// CS Remote Care Web Server で処理中に問題が発生しました。
        /// </exception>
        /// <exception cref="BRAVOLIX_AuthenticationException">
        /// DCAに対する認証で問題が発生しました。<br />
        /// KeyCounterRWebService を実行するサーバーのIPアドレスを制限している場合で、<br />
        /// 許可されていないIPアドレスの場合等。
        /// </exception>
        public clsDCACoreJobDispInfoEx29[] KmGetDCAPeriodicJobDispInfo(
            clsDCACoreJobInfoSearch[] Search,
            uint StartIndex,
            uint Num,
            clsDCACoreJobInfoSort[] Sort)
        {
            // Paging limits are the same as for the core-job queries.
            if (StartIndex > 999999 || Num > 1000)
            {
                // 取得情報の上限を超えています。
                throw new BRAVOLIX_ParameterException(Resources.ParamException04);
            }

            var ethDCACoreJObs = new List<clsDCACoreJobDispInfoEx29>();
            try
            {
                //-------------------
                // WebIF呼び出し
                //-------------------
                cDCACoreJobDispInfo[] wEthWebDCAJobDispInfos;
                cConditions wEthWebConditions = ConditionHelper.CreateGetInfoListConditions(
                    (clsSearch[])Search, StartIndex, Num, (clsSort[])Sort);
                // The periodic operation returns the base cDCACoreJobDispInfo type. Each item is
                // copied into clsDCACoreJobDispInfoEx29 through the SetFromWebIF overload that
                // accepts that base type.
                wEthWebDCAJobDispInfos = this.gWebService.KmGetDCAPeriodicJobDispInfo(wEthWebConditions);
                if (wEthWebDCAJobDispInfos == null)
                {
                    return null;
                }

                for (int i = 0; i < wEthWebDCAJobDispInfos.Length; i++)
                {
                    // 情報結果を取得
                    var clt = new clsDCACoreJobDispInfoEx29();
                    //情報結果を取得
                    clt.SetFromWebIF(wEthWebDCAJobDispInfos[i]);
                    ethDCACoreJObs.Add(clt);
                }
            }
            catch (Exception ex)
            {
                LogController.WriteExceptionLogFile(nameof(this.KmGetDCAPeriodicJobDispInfo), ex, this.gAdkLoginInfo, Search, StartIndex, Num, Sort);
                this.gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            // An empty result is reported as null.
            if (ethDCACoreJObs.Count <= 0)
            {
                return null;
            }

            return ethDCACoreJObs.ToArray();
        }

        /// <summary>
        /// 指定した Job ID または TargetDevice のリストに一致する Job 情報及び Device リストを返します。
        /// </summary>
        /// <param name="Search">検索条件</param>
        /// <param name="StartIndex">取得開始位置の Index</param>
        /// <param name="Num">取得件数</param>
        /// <param name="bShowInactive">true:inactive情報を含めて取得する false: inactive情報は取得しない</param>
        /// <param name="Sort">取得する情報の並びの指定</param>
        /// <returns>取得結果</returns>
        /// <exception cref="BRAVOLIX_DatabaseException">
        /// CS Remote Care Database で処理中に問題が発生しました。
        /// </exception>
        /// <exception cref="BRAVOLIX_ConnectionException">
        /// CS Remote Care Web Server で処理中に問題が発生しました。
        /// </exception>
        /// <exception cref="BRAVOLIX_AuthenticationException">
        /// DCAに対する認証で問題が発生しました。<br />
        /// KeyCounterRWebService を実行するサーバーのIPアドレスを制限している場合で、<br />
        /// 許可されていないIPアドレスの場合等。
        /// </exception>
        public clsDCACoreJobDispInfo[] KmGetDCACoreJobDispInfo(
            clsDCACoreJobInfoSearch[] Search,
            uint StartIndex,
            uint Num,
            bool bShowInactive,
            clsDCACoreJobInfoSort[] Sort)
        {
            // Paging limits: StartIndex up to 999999 and Num up to 1000.
            if (StartIndex > 999999 || Num > 1000)
            {
                // 取得情報の上限を超えています。
                throw new BRAVOLIX_ParameterException(Resources.ParamException04);
            }

            var ethDCACoreJObs = new List<clsDCACoreJobDispInfo>();
            try
            {
                //-------------------
                // WebIF呼び出し
                //-------------------
                cDCACoreJobDispInfo[] wEthWebDCAJobDispInfos;
                cConditions wEthWebConditions = ConditionHelper.CreateGetInfoListConditions(
                    (clsSearch[])Search, StartIndex, Num, (clsSort[])Sort);
                // bShowInactive only selects which service operation is called. The conditions
                // sent are identical either way.
                if (!bShowInactive)
                {
                    wEthWebDCAJobDispInfos = this.gWebService.KmGetDCACoreJobDispInfo(wEthWebConditions);
                }
                else
                {
                    wEthWebDCAJobDispInfos = this.gWebService.KmGetDCACoreJobDispInfoWithShowInactive(wEthWebConditions);
                }

                if (wEthWebDCAJobDispInfos == null)
                {
                    return null;
                }

                for (int i = 0; i < wEthWebDCAJobDispInfos.Length; i++)
                {
                    // 情報結果を取得
                    var clt = new clsDCACoreJobDispInfo();
                    //情報結果を取得
                    clt.SetFromWebIF(wEthWebDCAJobDispInfos[i]);
                    ethDCACoreJObs.Add(clt);
                }
            }
            catch (Exception ex)
            {
                // The log entry records every argument except bShowInactive.
                LogController.WriteExceptionLogFile(nameof(this.KmGetDCACoreJobDispInfo), ex, this.gAdkLoginInfo, Search, StartIndex, Num, Sort);
                this.gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            if (ethDCACoreJObs.Count <= 0)
            {
                return null;
            }

            return ethDCACoreJObs.ToArray();
        }

        /// <summary>
        /// 指定した Job ID または TargetDevice のリストに一致する Job 情報及び Device リストを返します。
        /// </summary>
        /// <param name="Search">検索条件</param>
        /// <param name="StartIndex">取得開始位置の Index</param>
        /// <param name="Num">取得件数</param>
        /// <param name="Sort">取得する情報の並びの指定</param>
        /// <returns>取得結果</returns>
        /// <exception cref="BRAVOLIX_DatabaseException">
        /// CS Remote Care Database で処理中に問題が発生しました。
        /// </exception>
        /// <exception cref="BRAVOLIX_ConnectionException">
        /// CS Remote Care Web Server で処理中に問題が発生しました。
        /// </exception>
        /// <exception cref="BRAVOLIX_AuthenticationException">
        /// DCAに対する認証で問題が発生しました。<br />
        /// KeyCounterRWebService を実行するサーバーのIPアドレスを制限している場合で、<br />
        /// 許可されていないIPアドレスの場合等。
        /// </exception>
        public clsDCACoreJobDispInfoEx282[] KmGetDCACoreJobDispInfoEx282(
            clsDCACoreJobInfoSearch[] Search,
            uint StartIndex,
            uint Num,
            clsDCACoreJobInfoSort[] Sort)
        {
            // Paging limits: StartIndex up to 999999 and Num up to 1000.
            if (StartIndex > 999999 || Num > 1000)
            {
                // 取得情報の上限を超えています。
                throw new BRAVOLIX_ParameterException(Resources.ParamException04);
            }

            var ethDCACoreJObs = new List<clsDCACoreJobDispInfoEx282>();
            try
            {
                //-------------------
                // WebIF呼び出し
                //-------------------
                cDCACoreJobDispInfoEx282[] wEthWebDCAJobDispInfos;
                cConditions wEthWebConditions = ConditionHelper.CreateGetInfoListConditions(
                    (clsSearch[])Search, StartIndex, Num, (clsSort[])Sort);
                // Only the Ex282 operation without inactive entries is called in this overload.
                wEthWebDCAJobDispInfos = this.gWebService.KmGetDCACoreJobDispInfoEx282(wEthWebConditions);

                if (wEthWebDCAJobDispInfos == null)
                {
                    return null;
                }

                for (int i = 0; i < wEthWebDCAJobDispInfos.Length; i++)
                {
                    // 情報結果を取得
                    var clt = new clsDCACoreJobDispInfoEx282();
                    //情報結果を取得
                    clt.SetFromWebIF(wEthWebDCAJobDispInfos[i]);
                    ethDCACoreJObs.Add(clt);
                }
            }
            catch (Exception ex)
            {
                LogController.WriteExceptionLogFile(nameof(this.KmGetDCACoreJobDispInfoEx282), ex, this.gAdkLoginInfo, Search, StartIndex, Num, Sort);
                this.gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            // An empty result is reported as null.
            if (ethDCACoreJObs.Count <= 0)
            {
                return null;
            }

            return ethDCACoreJObs.ToArray();
        }

        /// <summary>
        /// 指定した Job ID または TargetDevice のリストに一致する Job 情報及び Device リストを返します。
        /// </summary>
        /// <param name="Search">検索条件</param>
        /// <param name="StartIndex">取得開始位置の Index</param>
        /// <param name="Num">取得件数</param>
        /// <param name="bShowInactive">true:inactive情報を含めて取得する false: inactive情報は取得しない</param>
        /// <param name="Sort">取得する情報の並びの指定</param>
        /// <returns>取得結果</returns>
        /// <exception cref="BRAVOLIX_DatabaseException">
        /// CS Remote Care Database で処理中に問題が発生しました。
        /// </exception>
        /// <exception cref="BRAVOLIX_ConnectionException">
        /// CS Remote Care Web Server で処理中に問題が発生しました。
        /// </exception>
        /// <exception cref="BRAVOLIX_AuthenticationException">
        /// DCAに対する認証で問題が発生しました。<br />
        /// KeyCounterRWebService を実行するサーバーのIPアドレスを制限している場合で、<br />
        /// 許可されていないIPアドレスの場合等。
        /// </exception>
        public clsDCACoreJobDispInfoEx282[] KmGetDCACoreJobDispInfoEx282(
            clsDCACoreJobInfoSearch[] Search,
            uint StartIndex,
            uint Num,
            bool bShowInactive,
            clsDCACoreJobInfoSort[] Sort)
        {
            // Paging limits: StartIndex up to 999999 and Num up to 1000.
            if (StartIndex > 999999 || Num > 1000)
            {
                // 取得情報の上限を超えています。
                throw new BRAVOLIX_ParameterException(Resources.ParamException04);
            }

            var ethDCACoreJObs = new List<clsDCACoreJobDispInfoEx282>();
            try
            {
                //-------------------
                // WebIF呼び出し
                //-------------------

                cDCACoreJobDispInfoEx282[] wEthWebDCAJobDispInfos;
                cConditions wEthWebConditions = ConditionHelper.CreateGetInfoListConditions(
                    (clsSearch[])Search, StartIndex, Num, (clsSort[])Sort);
                // false selects the plain Ex282 operation and true selects the WithShowInactive
                // variant. The same conditions are sent to both.
                if (!bShowInactive)
                {
                    wEthWebDCAJobDispInfos = this.gWebService.KmGetDCACoreJobDispInfoEx282(wEthWebConditions);
                }
                else
                {
                    wEthWebDCAJobDispInfos = this.gWebService.KmGetDCACoreJobDispInfoWithShowInactiveEx282(wEthWebConditions);
                }

                if (wEthWebDCAJobDispInfos == null)
                {
                    return null;
                }

                for (int i = 0; i < wEthWebDCAJobDispInfos.Length; i++)
                {
                    // 情報結果を取得
                    var clt = new clsDCACoreJobDispInfoEx282();
                    //情報結果を取得
                    clt.SetFromWebIF(wEthWebDCAJobDispInfos[i]);
                    ethDCACoreJObs.Add(clt);
                }
            }
            catch (Exception ex)
            {
                LogController.WriteExceptionLogFile(nameof(this.KmGetDCACoreJobDispInfoEx282), ex, this.gAdkLoginInfo, Search, StartIndex, Num, Sort);
                this.gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            if (ethDCACoreJObs.Count <= 0)
            {
                return null;
            }

            return ethDCACoreJObs.ToArray();
        }

        /// <summary>
        /// 指定した Job ID または TargetDevice のリストに一致する Job 情報及び Device リストを返します。
        /// </summary>
        /// <param name="Search">検索条件</param>
        /// <param name="StartIndex">取得開始位置の Index</param>
        /// <param name="Num">取得件数</param>
        /// <param name="bShowInactive">true:inactive情報を含めて取得する false: inactive情報は取得しない</param>
        /// <param name="Sort">取得する情報の並びの指定</param>
        /// <returns>取得結果</returns>
        /// <exception cref="BRAVOLIX_DatabaseException">
        /// CS Remote Care Database で処理中に問題が発生しました。
        /// </exception>
        /// <exception cref="BRAVOLIX_ConnectionException">
        /// CS Remote Care Web Server で処理中に問題が発生しました。
        /// </exception>
        /// <exception cref="BRAVOLIX_AuthenticationException">
        /// DCAに対する認証で問題が発生しました。<br />
        /// KeyCounterRWebService を実行するサーバーのIPアドレスを制限している場合で、<br />
        /// 許可されていないIPアドレスの場合等。
        /// </exception>
        public clsDCACoreJobDispInfoEx29[] KmGetDCACoreJobDispInfoEx29(
            clsDCACoreJobInfoSearch[] Search,
            uint StartIndex,
            uint Num,
            bool bShowInactive,
            clsDCACoreJobInfoSort[] Sort)
        {
            // Paging limits: StartIndex up to 999999 and Num up to 1000.
            if (StartIndex > 999999 || Num > 1000)
            {
                // 取得情報の上限を超えています。
                throw new BRAVOLIX_ParameterException(Resources.ParamException04);
            }

            var ethDCACoreJObs = new List<clsDCACoreJobDispInfoEx29>();
            try
            {
                //-------------------
                // WebIF呼び出し
                //-------------------

                cDCACoreJobDispInfoEx29[] wEthWebDCAJobDispInfos;
                cConditions wEthWebConditions = ConditionHelper.CreateGetInfoListConditions(
                    (clsSearch[])Search, StartIndex, Num, (clsSort[])Sort);
                // false selects the plain Ex29 operation and true selects the WithShowInactive
                // variant. The same conditions are sent to both.
                if (!bShowInactive)
                {
                    wEthWebDCAJobDispInfos = this.gWebService.KmGetDCACoreJobDispInfoEx29(wEthWebConditions);
                }
                else
                {
                    wEthWebDCAJobDispInfos = this.gWebService.KmGetDCACoreJobDispInfoWithShowInactiveEx29(wEthWebConditions);
                }

                if (wEthWebDCAJobDispInfos == null)
                {
                    return null;
                }

                for (int i = 0; i < wEthWebDCAJobDispInfos.Length; i++)
                {
                    // 情報結果を取得
                    var clt = new clsDCACoreJobDispInfoEx29();
                    //情報結果を取得
                    clt.SetFromWebIF(wEthWebDCAJobDispInfos[i]);
                    ethDCACoreJObs.Add(clt);
                }
            }
            catch (Exception ex)
            {
                LogController.WriteExceptionLogFile(nameof(this.KmGetDCACoreJobDispInfoEx29), ex, this.gAdkLoginInfo, Search, StartIndex, Num, Sort);
                this.gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            // An empty result is reported as null.
            if (ethDCACoreJObs.Count <= 0)
            {
                return null;
            }

            return ethDCACoreJObs.ToArray();
        }
        #endregion
        #region 情報登録
        /// <summary>
        /// 指定された情報を登録する。
        /// </summary>
        /// <param name="JobInfo">Job情報</param>
        /// <returns>作成した Job 情報の Job ID</returns>
        /// <exception cref="BRAVOLIX_DatabaseException">
        /// CS Remote Care Database で処理中に問題が発生しました。
        /// </exception>
        /// <exception cref="BRAVOLIX_ConnectionException">
        /// CS Remote Care Web Server で処理中に問題が発生しました。
        /// </exception>
        /// <exception cref="BRAVOLIX_AuthenticationException">
        /// DCAに対する認証で問題が発生しました。<br />
        /// KeyCounterRWebService を実行するサーバーのIPアドレスを制限している場合で、<br />
        /// 許可されていないIPアドレスの場合等。
        /// </exception>
        public string[] KmCreateDCACoreJob(clsDCACoreJob JobInfo)
        {
            if (JobInfo == null)
            {
                // パラメータがありません。
                throw new BRAVOLIX_ParameterException(Resources.ParamException01);
            }

            try
            {
                // The single job is wrapped in a one-element array so the batch overload can do
                // the validation, conversion and service call. The caller still receives an array
                // of IDs.
                var jobs = new[] { JobInfo };

                return this.KmCreateDCACoreJob(jobs);
            }
            catch (Exception ex)
            {
                LogController.WriteExceptionLogFile(nameof(this.KmCreateDCACoreJob), ex, this.gAdkLoginInfo, JobInfo);
                this.gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return null;
        }

        /// <summary>
        /// 指定された情報を登録する。
        /// </summary>
        /// <param name="JobInfos">Job情報のリスト</param>
        /// <returns>作成した Job 情報の Job ID のリスト</returns>
        /// <exception cref="BRAVOLIX_DatabaseException">
        /// CS Remote Care Database で処理中に問題が発生しました。
        /// </exception>
        /// <exception cref="BRAVOLIX_ConnectionException">
        /// CS Remote Care Web Server で処理中に問題が発生しました。
        /// </exception>
        /// <exception cref="BRAVOLIX_AuthenticationException">
        /// DCAに対する認証で問題が発生しました。<br />
        /// KeyCounterRWebService を実行するサーバーのIPアドレスを制限している場合で、<br />
        /// 許可されていないIPアドレスの場合等。
        /// </exception>
        public string[] KmCreateDCACoreJob(clsDCACoreJob[] JobInfos)
        {
            if (JobInfos == null)
            {
                // パラメータがありません。
                throw new BRAVOLIX_ParameterException(Resources.ParamException01);
            }

            try
            {
                // Each job is validated and then converted in the same pass. The first job that
                // fails validation stops the loop before anything is sent, so no job in the batch
                // is submitted. An empty input array passes the null check and is sent as an empty
                // array.
                var cltJobs = new cDCACoreJob[JobInfos.Length];
                for (int i = 0; i < cltJobs.Length; i++)
                {
                    // A null element throws when this call is made. That exception is caught,
                    // logged and converted below like any other.
                    JobInfos[i].CheckInputItemForCreate();
                    cltJobs[i] = (cDCACoreJob)JobInfos[i].ConvertToWebIF();
                }

                var wEthJobIDs = this.gWebService.KmCreateDCACoreJob(cltJobs);
                // A null reply and an empty ID array are both returned as null.
                if (wEthJobIDs == null || wEthJobIDs.Length == 0)
                {
                    return null;
                }

                return wEthJobIDs;
            }
            catch (Exception ex)
            {
                LogController.WriteExceptionLogFile(nameof(this.KmCreateDCACoreJob), ex, this.gAdkLoginInfo, JobInfos);
                this.gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return null;
        }

        /// <summary>
        /// 指定された情報を登録する。
        /// </summary>
        /// <param name="Jobs">Job情報のリスト</param>
        /// <returns>作成した Job 情報の Job ID のリスト</returns>
        /// <exception cref="BRAVOLIX_DatabaseException">
        /// CS Remote Care Database で処理中に問題が発生しました。
        /// </exception>
        /// <exception cref="BRAVOLIX_ConnectionException">
        /// CS Remote Care Web Server で処理中に問題が発生しました。
        /// </exception>
        /// <exception cref="BRAVOLIX_AuthenticationException">
        /// DCAに対する認証で問題が発生しました。<br/>
        /// KeyCounterRWebService を実行するサーバーのIPアドレスを制限している場合で、<br/>
        /// 許可されていないIPアドレスの場合等。
        /// </exception>
        public string[] KmOperateDCAPeriodicJobs(clsDCACoreJob[] Jobs)
        {
            if (Jobs == null)
            {
                // パラメータがありません。
                throw new BRAVOLIX_ParameterException(Resources.ParamException01);
            }

            try
            {
                // Periodic jobs are validated with CheckInputItemForSet rather than
                // CheckInputItemForCreate, because they are operated on, not created. As with
                // creation, one invalid job stops the batch before the service call.
                var cltJobs = new cDCACoreJob[Jobs.Length];
                for (int i = 0; i < cltJobs.Length; i++)
                {
                    Jobs[i].CheckInputItemForSet();
                    cltJobs[i] = (cDCACoreJob)Jobs[i].ConvertToWebIF();
                }

                // The whole batch goes to the service in a single call. An empty reply is returned
                // as null.
                var wEthJobIDs = this.gWebService.KmOperateDCAPeriodicJobs(cltJobs);
                if (wEthJobIDs == null || wEthJobIDs.Length == 0)
                {
                    return null;
                }

                return wEthJobIDs;
            }
            catch (Exception ex)
            {
                LogController.WriteExceptionLogFile(nameof(this.KmOperateDCAPeriodicJobs), ex, this.gAdkLoginInfo, Jobs);
                this.gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return null;
        }
        #endregion
        #region 情報更新
        /// <summary>
        /// 指定した機器の指定操作に対する Job を作成して返します。
        /// </summary>
        /// <param name="OperationType">機器への操作種別を指定します。</param>
        /// <param name="TargetDevice">対象となる監視対象機器</param>
        /// <returns>作成したJob IDのリスト</returns>
        /// <exception cref="BRAVOLIX_DatabaseException">
        /// CS Remote Care Database で処理中に問題が発生しました。
        /// </exception>
        /// <exception cref="BRAVOLIX_ConnectionException">
        /// CS Remote Care Web Server で処理中に問題が発生しました。
        /// </exception>
        /// <exception cref="BRAVOLIX_AuthenticationException">
        /// DCAに対する認証で問題が発生しました。<br />
        /// KeyCounterRWebService を実行するサーバーのIPアドレスを制限している場合で、<br />
        /// 許可されていないIPアドレスの場合等。
        /// </exception>
        public string[] KmOperateDCACoreJob(
            enumDCADeviceJobOperationType OperationType,
            clsTargetDevice TargetDevice)
        {
            // ret stays null if the call below fails and ConvertSoapToBRAVOLIX returns without
            // throwing.
            string[] ret = null;
            try
            {
                // The single device is wrapped in a one-element array. The batch overload applies
                // the 1 to 1000 count rule and validates the device.
                ret = this.KmOperateDCACoreJob(
                    OperationType,
                    new[] { TargetDevice });
            }
            catch (Exception ex)
            {
                LogController.WriteExceptionLogFile(nameof(this.KmOperateDCACoreJob), ex, this.gAdkLoginInfo, TargetDevice);
                this.gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return ret;
        }

        /// <summary>
        /// 指定した機器の指定操作に対する Job を作成して返します。
        /// </summary>
        /// <param name="OperationType">機器への操作種別を指定します。</param>
        /// <param name="TargetDevices">対象となる監視対象機器のリスト</param>
        /// <returns>作成したJob IDのリスト</returns>
        /// <exception cref="BRAVOLIX_DatabaseException">
        /// CS Remote Care Database で処理中に問題が発生しました。
        /// </exception>
        /// <exception cref="BRAVOLIX_ConnectionException">
        /// CS Remote Care Web Server で処理中に問題が発生しました。
        /// </exception>
        /// <exception cref="BRAVOLIX_AuthenticationException">
        /// DCAに対する認証で問題が発生しました。<br/>
        /// KeyCounterRWebService を実行するサーバーのIPアドレスを制限している場合で、<br/>
        /// 許可されていないIPアドレスの場合等。
        /// </exception>
        public string[] KmOperateDCACoreJob(
            enumDCADeviceJobOperationType OperationType,
            clsTargetDevice[] TargetDevices)
        {
            if (TargetDevices == null)
            {
                // パラメータがありません。
                throw new BRAVOLIX_ParameterException(Resources.ParamException01);
            }

            // The batch must hold between 1 and 1000 devices. An empty array gets a different
            // message than a null one.
            if (TargetDevices.Length < 1 || TargetDevices.Length > 1000)
            {
                // パラメータの指定値が正しくありません。
                throw new BRAVOLIX_ParameterException(Resources.ParamException02);
            }

            string[] ret = null;
            try
            {
                //配列作成
                var cltTargetDevice = new List<cTargetDevice>();
                // Every device is validated before it is converted. One invalid device aborts the
                // batch before the service call.
                for (int i = 0; i < TargetDevices.Length; i++)
                {
                    //範囲チェック
                    TargetDevices[i].CheckInputItemForSet();

                    //渡されたデータを存在確認用に配列から抽出  
                    cltTargetDevice.Add((cTargetDevice)TargetDevices[i].ConvertToWebIF());
                }

                // The enum is cast by its numeric value. This relies on
                // enumDCADeviceJobOperationType and eDCADeviceJobOperationType having matching
                // underlying values.
                ret = this.gWebService.KmOperateDCACoreJob((eDCADeviceJobOperationType)OperationType, cltTargetDevice.ToArray());
            }
            catch (Exception ex)
            {
                LogController.WriteExceptionLogFile(nameof(this.KmOperateDCACoreJob), ex, this.gAdkLoginInfo, TargetDevices);
                this.gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return ret;
        }

        /// <summary>
        /// 指定した機器の指定操作に対する Job を作成して返します。
        /// </summary>
        /// <param name="OperationType">機器への操作種別を指定します。</param>
        /// <param name="Search">検索条件</param>
        /// <returns>作成したJob IDのリスト</returns>
        /// <exception cref="BRAVOLIX_DatabaseException">
        /// CS Remote Care Database で処理中に問題が発生しました。
        /// </exception>
        /// <exception cref="BRAVOLIX_ConnectionException">
        /// CS Remote Care Web Server で処理中に問題が発生しました。
        /// </exception>
        /// <exception cref="BRAVOLIX_AuthenticationException">
        /// DCAに対する認証で問題が発生しました。<br/>
        /// KeyCounterRWebService を実行するサーバーのIPアドレスを制限している場合で、<br />
        /// 許可されていないIPアドレスの場合等。
        /// </exception>
        public string[] KmOperateDCACoreJob(
            enumDCADeviceJobOperationType OperationType,
            clsDCACoreJobInfoSearch[] Search)
        {
            // All three parameter checks run outside the try block, so their exceptions reach the
            // caller unlogged.
            if (Search == null)
            {
                // パラメータがありません。
                throw new BRAVOLIX_ParameterException(Resources.ParamException01);
            }

            // Between 1 and 1000 search conditions are accepted.
            if (Search.Length < 1 || Search.Length > 1000)
            {
                // パラメータの指定値が正しくありません。
                throw new BRAVOLIX_ParameterException(Resources.ParamException02);
            }

            for (int i = 0; i < Search.Length; i++)
            {
                // Every condition must name a real field. Allowing NOTSELECTED could produce a condition
                // with no field that the service would build jobs from. A null element throws a
                // NullReferenceException here, also outside the try block.
                if (Search[i].SearchField == enumDCACoreJobInfoField.NOTSELECTED)
                {
                    // パラメータの指定値が正しくありません。
                    throw new BRAVOLIX_ParameterException(Resources.ParamException02);
                }
            }

            // ret remains null if the service call fails and the exception is converted without
            // being rethrown.
            string[] ret = null;
            try
            {
                // DCA_CORE.JOBSチェック用検索条件作成
                cConditions wEthWebConditions = ConditionHelper.CreateGetInfoListConditions(
                    (clsSearch[])Search, 0, 1000, null);

                // The service gets the search conditions rather than a device list and builds the
                // target set itself. The conditions carry a fixed page of index 0 and count 1000.
                ret = this.gWebService.KmOperateDCACoreJobBuild((eDCADeviceJobOperationType)OperationType, wEthWebConditions);
            }
            catch (Exception ex)
            {
                LogController.WriteExceptionLogFile(nameof(this.KmOperateDCACoreJob), ex, this.gAdkLoginInfo, Search);
                this.gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return ret;
        }
        #endregion

        #endregion

        #region 24時間連続稼働状態監視
        #region 情報登録

        /// <summary>
        /// 24時間連続稼働状態監視Jobを登録する。
        /// </summary>
        /// <param name="Job">24時間連続稼働状態監視Job</param>
        /// <returns>登録したJobのジョブID</returns>
        /// <exception cref="BRAVOLIX_DatabaseException">
        /// CS Remote Care Database で処理中に問題が発生しました。
        /// </exception>
        /// <exception cref="BRAVOLIX_ConnectionException">
        /// CS Remote Care Web Server で処理中に問題が発生しました。
        /// </exception>
        /// <exception cref="BRAVOLIX_AuthenticationException">
        /// DCAに対する認証で問題が発生しました。<br />
        /// KeyCounterRWebService を実行するサーバーのIPアドレスを制限している場合で、<br />
        /// 許可されていないIPアドレスの場合等。
        /// </exception>
        public string KmCreateDailyJamWatchingJob(clsDailyJamWatchingJobInfo Job)
        {
            // The single job is passed on as a one-element array. The batch overload checks the 1
            // to 1000 count and validates the job.
            string[] ret = null;
            try
            {
                var jobs = new[] { Job };
                ret = this.KmCreateDailyJamWatchingJob(jobs);
            }
            catch (Exception ex)
            {
                LogController.WriteExceptionLogFile(nameof(this.KmCreateDailyJamWatchingJob), ex, this.gAdkLoginInfo, Job);
                this.gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            // On success the batch call returns one ID per submitted job, so index 0 is the ID for
            // this job.
            return ret[0];
        }

        /// <summary>
        /// 24時間連続稼働状態監視Jobを登録する。<br />
        /// 複数登録する場合の配列要素は最大 1000 です。
        /// </summary>
        /// <param name="Jobs">24時間連続稼働状態監視Jobのリスト</param>
        /// <returns>登録したJobのジョブIDのリスト</returns>
        /// <exception cref="BRAVOLIX_DatabaseException">
        /// CS Remote Care Database で処理中に問題が発生しました。
        /// </exception>
        /// <exception cref="BRAVOLIX_ConnectionException">
        /// CS Remote Care Web Server で処理中に問題が発生しました。
        /// </exception>
        /// <exception cref="BRAVOLIX_AuthenticationException">
        /// DCAに対する認証で問題が発生しました。<br />
        /// KeyCounterRWebService を実行するサーバーのIPアドレスを制限している場合で、<br />
        /// 許可されていないIPアドレスの場合等。
        /// </exception>
        public string[] KmCreateDailyJamWatchingJob(clsDailyJamWatchingJobInfo[] Jobs)
        {
            // The null and count checks run outside the try block, so they are not logged.
            if (Jobs == null)
            {
                // パラメータがありません。
                throw new BRAVOLIX_ParameterException(Resources.ParamException01);
            }

            // Between 1 and 1000 jobs may be registered in one call, as stated in the summary.
            if (Jobs.Length < 1 || Jobs.Length > 1000)
            {
                // パラメータの指定値が正しくありません。
                throw new BRAVOLIX_ParameterException(Resources.ParamException02);
            }

            string[] ret = null;

            try
            {
                // All jobs are validated in a first pass before any is converted. Conversion and
                // the service call therefore happen only for a batch that is valid as a whole.
                for (int i = 0; i < Jobs.Length; i++)
                {
                    //基本入力チェック
                    Jobs[i].CheckInputItemForCreate();
                }

                //配列作成
                var cltDailyJamWatchingJobInfo = new cDailyJamWatchingJobInfo[Jobs.Length];

                // This conversion pass runs only after every job has passed validation.
                for (int i = 0; i < Jobs.Length; i++)
                {
                    //通信用変換
                    cltDailyJamWatchingJobInfo[i] = (cDailyJamWatchingJobInfo)Jobs[i].ConvertToWebIF();
                }

                // The service registers the whole batch in one call.
                ret = this.gWebService.KmCreateDailyJamWatchingJob(cltDailyJamWatchingJobInfo);
                // A null reply is treated as a failed registration. The DatabaseException thrown
                // here is caught by the handler below, logged with the jobs and passed through
                // ConvertSoapToBRAVOLIX like a service error.
                if (ret == null)
                {
                    // ジョブ登録失敗。
                    throw new BRAVOLIX_DatabaseException(Resources.DatabaseException03);
                }
            }
            catch (Exception ex)
            {
                LogController.WriteExceptionLogFile(nameof(this.KmCreateDailyJamWatchingJob), ex, this.gAdkLoginInfo, Jobs);
                this.gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            // If ConvertSoapToBRAVOLIX returns without throwing, ret may be null here.
            return ret;
        }
        #endregion

        #region 情報更新

        /// <summary>
        /// HumanDetectが設定されている監視対象PDMに保存されているスコアについて、
        /// １日毎に監視時間帯判定をする為に閾値を設定します。
        /// </summary>
        /// <param name="TargetDevice">対象となる監視対象機器</param>
        /// <param name="LimitData">閾値</param>
        public void KmCreatePdMScoreWatchingLimitData(clsTargetDevice TargetDevice, clsPdMScoreWatchingLimitDataInfo[] LimitData)
        {
            // Unlike the other methods, the parameter checks are inside the try block. A missing
            // argument is therefore logged and passed through ConvertSoapToBRAVOLIX before it reaches
            // the caller.
            try
            {
                // 入力パラメータチェック
                if (TargetDevice == null)
                {
                    // パラメータがありません。
                    throw new BRAVOLIX_ParameterException(Resources.ParamException01);
                }

                if (LimitData == null)
                {
                    // パラメータがありません。
                    throw new BRAVOLIX_ParameterException(Resources.ParamException01);
                }

                //範囲チェック
                TargetDevice.CheckInputItemForSet();

                // An empty LimitData array passes the null check and is sent to the service as an
                // empty array. A null element throws here and is handled by the catch.
                for (int i = 0; i < LimitData.Length; i++)
                {
                    //パラメータチェック
                    LimitData[i].CheckInputItemForCreate();
                }

                // キー情報
                cTargetDevice cltWebTargetDevice = (cTargetDevice)TargetDevice.ConvertToWebIF();

                //WebIF用の型に変換
                var cltLimitData = new cPdMScoreWatchingLimitDataInfo[LimitData.Length];
                // Conversion starts only after the target device and every threshold have passed
                // validation, so no partial set of thresholds is sent.
                for (int i = 0; i < LimitData.Length; i++)
                {
                    cltLimitData[i] = (cPdMScoreWatchingLimitDataInfo)LimitData[i].ConvertToWebIF();
                }

                //-------------------
                // WebIF呼び出し
                //-------------------
                this.gWebService.KmCreatePdMScoreWatchingLimitData(cltWebTargetDevice, cltLimitData);
            }
            catch (Exception ex)
            {
                LogController.WriteExceptionLogFile("CreatePdMScoreWatchingLimitData", ex, this.gAdkLoginInfo, LimitData);
                this.gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
        }
        #endregion
        #endregion
    }
}
