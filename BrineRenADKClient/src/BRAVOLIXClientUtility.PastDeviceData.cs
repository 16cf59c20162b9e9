/*
 * Fetches several kinds of history data for a device target, or for an office, through
 * gWebService. Most sections pair a short overload with a full overload. The short overload always
 * asks for the full date span, StartIndex 0, Num 1000 and no sort, and passes these to the full
 * overload. The full overload rejects a null target and out-of-range paging values. It then
 * validates the target and converts it to its web-interface form, builds a cHistoryConditions
 * through ConditionHelper, calls the service and wraps each returned item in a client object
 * through SetFromWebIF. Both levels log any exception with gAdkLoginInfo and pass it to
 * gExCtrl.ConvertSoapToBRAVOLIX, and both return null when the service reply is empty.
 */
using System;
using BrineRen.ADK.Common;
using BrineRen.ADK.Client.WebServiceIF;
using BrineRen.ADK.Client.Properties;

namespace BrineRen.ADK.Client
{
    /// <summary>
	/// Kmメータ カウンタに関する情報を取得する機能を実現します。 
	/// </summary>
	/// 
    /// <remarks>
    /// <alert class="caution">
    /// 本クラスは <see cref="BrineRen.ADK.Client.BRAVOLIXClientWSIF"/> クラスのメソッドから呼び出すことはできません。
    /// <see cref="BrineRen.ADK.Client.BRAVOLIXClientWSIF"/>の <see cref="BrineRen.ADK.Client.BRAVOLIXClientWSIF.GetClientUtility"/>メソッドより呼び出して下さい。
    /// </alert>
    /// </remarks>
    public partial class BRAVOLIXClientUtility
    {
        #region  成長度カウンタ

        /// <summary>
        /// 成長度カウンタ情報を取得します。 
        /// </summary>
        /// <param name="TargetDevice">対象となる KmメーターMFP。</param>
        /// <returns><see cref="BrineRen.ADK.Client.BRAVOLIXClientUtility.KmGetPastDCASizeCounterData(clsTargetDevice,clsDateRange,uint,uint,clsCounterInfoSort[])"/>参照。</returns>
        public clsCounterInfo[] KmGetPastDCASizeCounterData(clsTargetDevice TargetDevice)
        {
            // The full overload's result array is handed back as is; this level neither filters
            // nor copies it.
            clsCounterInfo[] aResults = null;

            try
            {
                // DateTime.MinValue to DateTime.MaxValue spans every representable date, so this
                // overload sets no narrower date window of its own and only the paging values
                // limit the result.
                clsDateRange aDateRange = new clsDateRange(System.DateTime.MinValue, System.DateTime.MaxValue);

                // Num is 1000, the largest value the range check allows, so this overload asks for
                // at most the first 1000 records from index 0. Records past that count are not
                // requested; use the full overload with a higher StartIndex to page through them.
                // A null TargetDevice makes the full overload throw BRAVOLIX_ParameterException, which
                // this catch block then logs under this overload's name and passes to
                // ConvertSoapToBRAVOLIX, unlike a direct call to the full overload.
                aResults = this.KmGetPastDCASizeCounterData(TargetDevice, aDateRange, 0, 1000, null);
            }
            catch (System.Exception aex)
            {
                // If ConvertSoapToBRAVOLIX inside the full overload rethrows, the same failure is
                // caught here a second time. One service error can then leave two log entries:
                // first one with the full parameter list, then this one with only TargetDevice.
                LogController.WriteExceptionLogFile("KmGetPastDCASizeCounterData", aex, this.gAdkLoginInfo, TargetDevice);
                // Every exception from the validation, conversion or service call inside the try
                // block ends up here. The return below then gives the caller the current aResults,
                // which is still null, only if ConvertSoapToBRAVOLIX returns normally.
                this.gExCtrl.ConvertSoapToBRAVOLIX(aex);
            }

            return aResults;
        }

        /// <summary>
        /// 成長度カウンタ情報を取得します。 
        /// </summary>
        /// <param name ="TargetDevice">対象となる KmメーターMFP。</param>
        /// <param name ="DateRange">対象となる日付範囲。</param>
        /// <param name ="StartIndex">取得を開始する先頭カウント値のインデックス。</param>
        /// <param name ="Num">取得する成長度カウンタ値の個数。</param>
        /// <param name ="Sort"><see langword="null"/>。</param>
        /// <returns>カウンタ履歴値情報へのポインタ。</returns>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_ParameterException">入力されたパラメータが無効です。</exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_ArgumentException">StartIndexとNumを指定する場合、Sortに<see langword="null"/>を指定する必要があります。</exception>
        public clsCounterInfo[] KmGetPastDCASizeCounterData(clsTargetDevice TargetDevice, clsDateRange DateRange, UInt32 StartIndex, UInt32 Num, clsCounterInfoSort[] Sort)
        {
            // Checked first so TargetDevice is never dereferenced as null below; ParamException01
            // is the message each full overload in this class uses for a missing target.
            if (TargetDevice == null)
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException01);
            }
            // StartIndex may be 0 to 999999 and Num 0 to 1000, both inclusive. A Num of 0 passes
            // this check and goes to the service as is. This check and the null check above sit
            // outside the try block, so a BRAVOLIX_ParameterException raised here reaches the caller
            // directly, without an exception log entry or mapping by gExCtrl.
            if ((StartIndex > 999999) || (Num > 1000))
            {
                // Example: StartIndex 1000000 or Num 1001 is rejected here, while StartIndex
                // 999999 with Num 1000 passes and covers indexes 999999 through 1000998.
                throw new BRAVOLIX_ParameterException(Resources.ParamException04);
            }

            // Declared before the try so the return after the catch block can reach it; it stays
            // null on every path that throws before the array is allocated.
            clsCounterInfo[] aResults = null;

            try
            {
                // The target's own fields are validated before ConvertToWebIF, so a target that
                // fails is never converted or sent. Because this runs inside the try, its
                // exception is logged and mapped, unlike the two checks above.
                TargetDevice.CheckInputItemForSet();

                // ConvertToWebIF's result is cast to the service type cTargetDevice; an
                // InvalidCastException here would be caught and handled like any other failure in
                // this block.
                cTargetDevice aTargetDevice = (cTargetDevice)TargetDevice.ConvertToWebIF();
                cCounterInfo[] aTemp = null;
                cHistoryConditions cCond = null;
                // DateRange, StartIndex, Num and Sort are packed into one cHistoryConditions,
                // which is the only filter and paging data the service call receives besides the
                // target.
                cCond = ConditionHelper.CreateHistoryConditions(DateRange, StartIndex, Num, Sort);

                // The method's only remote call: the steps before it build its two arguments and
                // the steps after it convert the reply.
                aTemp = this.gWebService.KmGetPastDCASizeCounterData(aTargetDevice, cCond);

                // A null reply and an empty array are treated alike and both give a null result
                // rather than an empty array, so callers must test for null before reading Length.
                if ((aTemp == null) || (aTemp.Length == 0))
                {
                    return null;
                }

                // The client array has the same length and order as the reply, so aResults[i]
                // always matches aTemp[i]. Example: a reply of 3 cCounterInfo items yields 3
                // clsCounterInfo objects, each filled by SetFromWebIF from the item at the same
                // index.
                aResults = new clsCounterInfo[aTemp.Length];
                for (int i = 0; i < aTemp.Length; i++)
                {
                    aResults[i] = new clsCounterInfo();
                    aResults[i].SetFromWebIF(aTemp[i]);
                }
            }
            catch (System.Exception aex)
            {
                // Logs the whole request, including DateRange, both paging values and Sort, so the
                // entry shows exactly which query failed.
                LogController.WriteExceptionLogFile("KmGetPastDCASizeCounterData", aex, this.gAdkLoginInfo, TargetDevice, DateRange, StartIndex, Num, Sort);
                this.gExCtrl.ConvertSoapToBRAVOLIX(aex);
            }

            return aResults;
        }

        #endregion  成長度カウンタ

        #region  エコモードアクセス経過時間情報

        /// <summary>
        /// エコモードアクセス経過時間情報を取得します。 
        /// </summary>
        /// <param name="TargetDevice">対象となる KmメーターMFP。</param>
        /// <returns><see cref="BrineRen.ADK.Client.BRAVOLIXClientUtility.KmGetPastDCAEcoCounterData(clsTargetDevice,clsDateRange,uint,uint,clsCounterInfoSort[])"/>参照。</returns>
        public clsEcoIndexInfoCounter[] KmGetPastDCAEcoCounterData(clsTargetDevice TargetDevice)
        {
            // Same delegation as the growth counter short overload, but for eco-mode records of
            // type clsEcoIndexInfoCounter.
            clsEcoIndexInfoCounter[] aResults = null;

            try
            {
                clsDateRange aDateRange = new clsDateRange(System.DateTime.MinValue, System.DateTime.MaxValue);

                // The fixed defaults are the full date span, index 0, at most 1000 records and a
                // null Sort, which meets the documented rule that Sort be null when StartIndex and
                // Num are given.
                aResults = this.KmGetPastDCAEcoCounterData(TargetDevice, aDateRange, 0, 1000, null);
            }
            catch (System.Exception aex)
            {
                LogController.WriteExceptionLogFile("KmGetPastDCAEcoCounterData", aex, this.gAdkLoginInfo, TargetDevice);
                this.gExCtrl.ConvertSoapToBRAVOLIX(aex);
            }

            return aResults;
        }

        /// <summary>
        /// エコモードアクセス経過時間情報を取得します。 
        /// </summary>
        /// <param name ="TargetDevice">対象となる KmメーターMFP。</param>
        /// <param name ="DateRange">対象となる日付範囲。</param>
        /// <param name ="StartIndex">取得を開始する先頭カウント値のインデックス。</param>
        /// <param name ="Num">取得するエコモード動作経過時間情報値の個数。</param>
        /// <param name ="Sort"><see langword="null"/>。</param>
        /// <returns>カウンタ履歴値情報へのポインタ。</returns>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_ParameterException">入力されたパラメータが無効です。</exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_ArgumentException">StartIndexとNumを指定する場合、Sortに<see langword="null"/>を指定する必要があります。</exception>
        public clsEcoIndexInfoCounter[] KmGetPastDCAEcoCounterData(clsTargetDevice TargetDevice, clsDateRange DateRange, UInt32 StartIndex, UInt32 Num, clsCounterInfoSort[] Sort)
        {
            // As in every full overload here, the null check comes before the range check, so a
            // null target with bad paging values reports ParamException01, not ParamException04.
            if (TargetDevice == null)
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException01);
            }
            // StartIndex and Num are UInt32, so negative values cannot occur and only the upper
            // bounds need testing.
            if ((StartIndex > 999999) || (Num > 1000))
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException04);
            }

            clsEcoIndexInfoCounter[] aResults = null;

            try
            {
                TargetDevice.CheckInputItemForSet();

                cTargetDevice aTargetDevice = (cTargetDevice)TargetDevice.ConvertToWebIF();
                cEcoIndexInfoCounter[] aTemp = null;
                cHistoryConditions cCond = null;
                // Sort goes to ConditionHelper with StartIndex and Num. The XML docs list a
                // BRAVOLIX_ArgumentException when Sort is not null while StartIndex and Num are set,
                // so that rule would be enforced from there.
                cCond = ConditionHelper.CreateHistoryConditions(DateRange, StartIndex, Num, Sort);

                // Eco-mode data comes from its own service method, which takes the same target and
                // conditions arguments as the counter query.
                aTemp = this.gWebService.KmGetPastDCAEcoCounterData(aTargetDevice, cCond);

                if ((aTemp == null) || (aTemp.Length == 0))
                {
                    return null;
                }

                // Each cEcoIndexInfoCounter item is wrapped in a new clsEcoIndexInfoCounter at the
                // same index; no item is skipped or merged.
                aResults = new clsEcoIndexInfoCounter[aTemp.Length];
                for (int i = 0; i < aTemp.Length; i++)
                {
                    aResults[i] = new clsEcoIndexInfoCounter();
                    aResults[i].SetFromWebIF(aTemp[i]);
                }
            }
            catch (System.Exception aex)
            {
                LogController.WriteExceptionLogFile("KmGetPastDCAEcoCounterData", aex, this.gAdkLoginInfo, TargetDevice, DateRange, StartIndex, Sort);
                this.gExCtrl.ConvertSoapToBRAVOLIX(aex);
            }

            return aResults;
        }

        #endregion エコモードアクセス経過時間情報

        #region  消費部品到達率情報

        /// <summary>
        /// トナーカバレッジ情報、部品消費到達率情報を取得します。 
        /// </summary>
        /// <param name ="TargetDevice">対象となる KmメーターMFP。</param>
        /// <returns><see cref="BrineRen.ADK.Client.BRAVOLIXClientUtility.KmGetPastDCATonerCounterData(clsTargetDevice,clsDateRange,uint,uint)"/>参照。</returns>
        public clsPartsConsumeRatioHistoryData[] KmGetPastDCATonerCounterData(clsTargetDevice TargetDevice)
        {
            // Typed as the base clsPartsConsumeRatioHistoryData, which is what callers receive
            // even though the full overload builds an array of the EX2100 subtype.
            clsPartsConsumeRatioHistoryData[] aResults = null;

            try
			{
                clsDateRange aDateRange = new clsDateRange(System.DateTime.MinValue, System.DateTime.MaxValue);

                // This query has no Sort parameter, so only DateRange, StartIndex and Num are
                // supplied; the full overload passes null as the sort itself.
                aResults = this.KmGetPastDCATonerCounterData(TargetDevice, aDateRange, 0, 1000);
            }
            catch (System.Exception aex)
            {
                LogController.WriteExceptionLogFile("KmGetPastDCATonerCounterData", aex, this.gAdkLoginInfo, TargetDevice);
                this.gExCtrl.ConvertSoapToBRAVOLIX(aex);
            }

            return aResults;
		}

        /// <summary>
        /// トナーカバレッジ情報、部品消費到達率情報を取得します。
        /// </summary>
        /// <param name ="TargetDevice">対象となる KmメーターMFP。</param>
        /// <param name ="DateRange">対象となる日付範囲。</param>
        /// <param name ="StartIndex">取得を開始する先頭カウント値のインデックス。</param>
        /// <param name ="Num">取得するカウンタ値の個数。</param>
        /// <returns>カウンタ値情報へのポインタ。</returns>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_ParameterException">入力されたパラメータが無効です。</exception>
        public clsPartsConsumeRatioHistoryData[] KmGetPastDCATonerCounterData(clsTargetDevice TargetDevice, clsDateRange DateRange, UInt32 StartIndex, UInt32 Num)
        {
            if (TargetDevice == null)
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException01);
            }
            if ((StartIndex > 999999) || (Num > 1000))
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException04);
            }

            // Declared as the EX2100 subtype array and returned as
            // clsPartsConsumeRatioHistoryData[] through array covariance. The array's runtime
            // element type stays the subtype, so storing a plain base-type object into the
            // returned array raises ArrayTypeMismatchException.
            clsPartsConsumeRatioHistoryDataEX2100[] aResults = null;

            try
            {
                TargetDevice.CheckInputItemForSet();

                cTargetDevice aTargetDevice = (cTargetDevice)TargetDevice.ConvertToWebIF();
                cPartsConsumeRatioHistoryData[] aTemp = null;
                cHistoryConditions cCond = null;
                // Sort is always null here because the method takes no sort argument.
                cCond = ConditionHelper.CreateHistoryConditions(DateRange, StartIndex, Num, null);

                // Calls the EX2100R1 form of the toner service method; its
                // cPartsConsumeRatioHistoryData items are read by the EX2100 client type below.
                aTemp = this.gWebService.KmGetPastDCATonerCounterDataEx2100R1(aTargetDevice, cCond);

                if ((aTemp == null) || (aTemp.Length == 0))
                {
                    return null;
                }

                // Each element is created as clsPartsConsumeRatioHistoryDataEX2100 so that its
                // SetFromWebIF fills it from the reply item at the same index.
                aResults = new clsPartsConsumeRatioHistoryDataEX2100[aTemp.Length];
                for (int i = 0; i < aTemp.Length; i++)
                {
                    aResults[i] = new clsPartsConsumeRatioHistoryDataEX2100();
                    aResults[i].SetFromWebIF(aTemp[i]);
                }
            }
            catch (System.Exception aex)
            {
                // Logs under the name shared by both toner overloads, with all four request
                // parameters.
                LogController.WriteExceptionLogFile("KmGetPastDCATonerCounterData", aex, this.gAdkLoginInfo, TargetDevice, DateRange, StartIndex, Num);
                this.gExCtrl.ConvertSoapToBRAVOLIX(aex);
            }

            return aResults;
        }
        #endregion  消費部品到達率情報

        #region  消費部品到達率情報(EX2900STANDARD1以降)

        /// <summary>
        /// トナーカバレッジ情報、部品消費到達率情報、気体警告情報(EX2900STANDARD1以降)を取得します。
        /// </summary>
        /// <param name ="TargetDevice">対象となる KmメーターMFP。</param>
        /// <returns><see cref="BrineRen.ADK.Client.BRAVOLIXClientUtility.KmGetPastDCATonerCounterDataEX290SP1(clsTargetDevice,clsDateRange,uint,uint)"/>参照。</returns>
        public clsGasGageInfo[] KmGetPastDCATonerCounterDataEX290SP1(clsTargetDevice TargetDevice)
        {
            // Returned as the base type clsGasGageInfo[], while the full overload fills the array
            // with clsGasGageInfoEX2100R1 elements.
            clsGasGageInfo[] aResults = null;

            try
            {
                clsDateRange aDateRange = new clsDateRange(System.DateTime.MinValue, System.DateTime.MaxValue);

                // Same fixed request as the other short overloads: all dates, index 0, up to 1000
                // records and no sort argument.
                aResults = this.KmGetPastDCATonerCounterDataEX290SP1(TargetDevice, aDateRange, 0, 1000);
            }
            catch (System.Exception aex)
            {
                LogController.WriteExceptionLogFile("KmGetPastDCATonerCounterDataEX290SP1", aex, this.gAdkLoginInfo, TargetDevice);
                this.gExCtrl.ConvertSoapToBRAVOLIX(aex);
            }

            return aResults;
        }

        /// <summary>
        /// トナーカバレッジ情報、部品消費到達率情報、気体警告情報(EX2900STANDARD1以降)を取得します。
        /// </summary>
        /// <param name ="TargetDevice">対象となる KmメーターMFP。</param>
        /// <param name ="DateRange">対象となる日付範囲。</param>
        /// <param name ="StartIndex">取得を開始する先頭カウント値のインデックス。</param>
        /// <param name ="Num">取得するカウンタ値の個数。</param>
        /// <returns>カウンタ値情報へのポインタ。</returns>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_ParameterException">入力されたパラメータが無効です。</exception>
        public clsGasGageInfo[] KmGetPastDCATonerCounterDataEX290SP1(clsTargetDevice TargetDevice, clsDateRange DateRange, UInt32 StartIndex, UInt32 Num)
        {
            if (TargetDevice == null)
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException01);
            }
            if ((StartIndex > 999999) || (Num > 1000))
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException04);
            }

            // The subtype array is returned as clsGasGageInfo[] by array covariance, so each
            // element a caller sees is a clsGasGageInfoEX2100R1.
            clsGasGageInfoEX2100R1[] aResults = null;

            try
            {
                TargetDevice.CheckInputItemForSet();

                cTargetDevice aTargetDevice = (cTargetDevice)TargetDevice.ConvertToWebIF();
                cGasGageInfo[] aTemp = null;
                cHistoryConditions cCond = null;
                cCond = ConditionHelper.CreateHistoryConditions(DateRange, StartIndex, Num, null);

                // The cGasGageInfo items come from KmGetPastDCATonerCounterDataEX2100R1, a
                // different service method from the one behind KmGetPastDCATonerCounterData.
                aTemp = this.gWebService.KmGetPastDCATonerCounterDataEX2100R1(aTargetDevice, cCond);

                if ((aTemp == null) || (aTemp.Length == 0))
                {
                    return null;
                }

                // One client object per reply item is allocated and filled in place; an exception
                // from any SetFromWebIF jumps straight to the catch block below.
                aResults = new clsGasGageInfoEX2100R1[aTemp.Length];
                for (int i = 0; i < aTemp.Length; i++)
                {
                    aResults[i] = new clsGasGageInfoEX2100R1();
                    aResults[i].SetFromWebIF(aTemp[i]);
                }
            }
            catch (System.Exception aex)
            {
                LogController.WriteExceptionLogFile("KmGetPastDCATonerCounterDataEX290SP1", aex, this.gAdkLoginInfo, TargetDevice, DateRange, StartIndex, Num);
                this.gExCtrl.ConvertSoapToBRAVOLIX(aex);
            }

            return aResults;
        }

        #endregion  消費部品到達率情報(EX2900STANDARD1以降)

        #region  消費部品履歴値情報

        /// <summary>
        /// 消費部品履歴情報を取得します。 
        /// </summary>
        /// <param name ="TargetDevice">対象となる KmメーターMFP。</param>
        /// <returns><see cref="BrineRen.ADK.Client.BRAVOLIXClientUtility.KmGetPastDCAPartsConsumeCounterData(clsTargetDevice,clsDateRange,uint,uint)"/>参照。</returns>
        public clsPartsConsumeRatioHistoryData[] KmGetPastDCAPartsConsumeCounterData(clsTargetDevice TargetDevice)
        {
            clsPartsConsumeRatioHistoryData[] aResults = null;

            try
            {
                clsDateRange aDateRange = new clsDateRange(System.DateTime.MinValue, System.DateTime.MaxValue);

                // Delegates with the same defaults; the four-parameter full overload has no Sort.
                aResults = this.KmGetPastDCAPartsConsumeCounterData(TargetDevice, aDateRange, 0, 1000);
            }
            catch (System.Exception aex)
            {
                LogController.WriteExceptionLogFile("KmGetDCAPastTonerCounterData", aex, this.gAdkLoginInfo, TargetDevice);
                this.gExCtrl.ConvertSoapToBRAVOLIX(aex);
            }

            return aResults;
        }

        /// <summary>
        /// 消費部品履歴情報を取得します。 
        /// </summary>
        /// <param name ="TargetDevice">対象となる KmメーターMFP。</param>
        /// <param name ="DateRange">対象となる日付範囲。</param>
        /// <param name ="StartIndex">取得を開始する先頭カウント値のインデックス。</param>
        /// <param name ="Num">取得するカウンタ値の個数。</param>
        /// <returns>カウンタ値情報へのポインタ。</returns>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_ParameterException">入力されたパラメータが無効です。</exception>
        public clsPartsConsumeRatioHistoryData[] KmGetPastDCAPartsConsumeCounterData(clsTargetDevice TargetDevice, clsDateRange DateRange, UInt32 StartIndex, UInt32 Num)
        {
            if (TargetDevice == null)
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException01);
            }
            if ((StartIndex > 999999) || (Num > 1000))
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException04);
            }

            // Unlike the toner overload, this local uses the base element type, so each element
            // has to be cast to the EX2100 subtype before its SetFromWebIF can be called.
            clsPartsConsumeRatioHistoryData[] aResults = null;

            try
            {
                TargetDevice.CheckInputItemForSet();

                cTargetDevice aTargetDevice = (cTargetDevice)TargetDevice.ConvertToWebIF();
                cPartsConsumeRatioHistoryData[] aTemp = null;
                cHistoryConditions cCond = null;
                cCond = ConditionHelper.CreateHistoryConditions(DateRange, StartIndex, Num, null);

                // Uses the parts-consume service method, which returns the same
                // cPartsConsumeRatioHistoryData item type as the toner query.
                aTemp = this.gWebService.KmGetPastDCAPartsConsumeCounterDataEX2100R1(aTargetDevice, cCond);

                if ((aTemp == null) || (aTemp.Length == 0))
                {
                    return null;
                }

                // The array is created with the EX2100 element type and each slot gets an EX2100
                // instance, so the cast on each element below always succeeds.
                aResults = new clsPartsConsumeRatioHistoryDataEX2100[aTemp.Length];
                for (int i = 0; i < aTemp.Length; i++)
                {
                    aResults[i] = new clsPartsConsumeRatioHistoryDataEX2100();
                    ((clsPartsConsumeRatioHistoryDataEX2100)aResults[i]).SetFromWebIF(aTemp[i]);
                }
            }
            catch (System.Exception aex)
            {
                // Logs all four request parameters under this method's name.
                LogController.WriteExceptionLogFile("KmGetPastDCAPartsConsumeCounterData", aex, this.gAdkLoginInfo, TargetDevice, DateRange, StartIndex, Num);
                this.gExCtrl.ConvertSoapToBRAVOLIX(aex);
            }

            return aResults;
        }

        #endregion

        #region ROMバージョン履歴

        /// <summary>
        /// ROMバージョン履歴情報を取得します。
        /// </summary>
        /// <param name ="TargetDevice">対象となる KmメーターMFP。</param>
        /// <returns>カウンタ値情報へのポインタ。</returns>
        public clsRomVersionHistoryData[] KmGetPastRomVersions(clsTargetDevice TargetDevice)
        {
            // The full overload takes a clsRomVersionHistorySort[]; this overload passes null for
            // it along with the fixed defaults.
            clsRomVersionHistoryData[] aResults = null;

            try
            {
                clsDateRange aDateRange = new clsDateRange(System.DateTime.MinValue, System.DateTime.MaxValue);

                aResults = this.KmGetPastRomVersions(TargetDevice, aDateRange, 0, 1000, null);
            }
            catch (System.Exception aex)
            {
                LogController.WriteExceptionLogFile("KmGetPastRomVersions", aex, this.gAdkLoginInfo, TargetDevice);
                this.gExCtrl.ConvertSoapToBRAVOLIX(aex);
            }

            return aResults;
        }

        /// <summary>
        /// ROMバージョン履歴情報を取得します。
        /// </summary>
        /// <param name ="TargetDevice">対象となる KmメーターMFP。</param>
        /// <param name ="DateRange">対象となる日付範囲。</param>
        /// <param name ="StartIndex">取得を開始する先頭カウント値のインデックス。</param>
        /// <param name ="Num">取得するカウンタ値の個数。</param>
        /// <param name ="Sort">ソート条件。</param>
        /// <returns>カウンタ値情報へのポインタ。</returns>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_ParameterException">入力されたパラメータが無効です。</exception>
        public clsRomVersionHistoryData[] KmGetPastRomVersions(clsTargetDevice TargetDevice, clsDateRange DateRange, UInt32 StartIndex, UInt32 Num, clsRomVersionHistorySort[] Sort)
        {
            if (TargetDevice == null)
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException01);
            }
            if ((StartIndex > 999999) || (Num > 1000))
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException04);
            }

            clsRomVersionHistoryData[] aResults = null;

            try
            {
                TargetDevice.CheckInputItemForSet();

                cTargetDevice aTargetDevice = (cTargetDevice)TargetDevice.ConvertToWebIF();
                cRomVersionHistoryData[] aTemp = null;
                cHistoryConditions cCond = null;
                // Here Sort is the caller's clsRomVersionHistorySort[] and is passed unchanged to
                // ConditionHelper, so this query can be sorted, unlike the toner, parts-consume
                // and coverage queries.
                cCond = ConditionHelper.CreateHistoryConditions(DateRange, StartIndex, Num, Sort);

                // The reply's cRomVersionHistoryData items map one to one onto
                // clsRomVersionHistoryData objects below.
                aTemp = this.gWebService.KmGetPastRomVersions(aTargetDevice, cCond);

                if ((aTemp == null) || (aTemp.Length == 0))
                {
                    return null;
                }

                // One clsRomVersionHistoryData per reply item, kept in reply order.
                aResults = new clsRomVersionHistoryData[aTemp.Length];
                for (int i = 0; i < aTemp.Length; i++)
                {
                    aResults[i] = new clsRomVersionHistoryData();
                    aResults[i].SetFromWebIF(aTemp[i]);
                }
            }
            catch (System.Exception aex)
            {
                // Sort is logged as well, so a failure linked to the sort terms can be traced from
                // the entry.
                LogController.WriteExceptionLogFile("KmGetPastRomVersions", aex, this.gAdkLoginInfo, TargetDevice, DateRange, StartIndex, Num, Sort);
                this.gExCtrl.ConvertSoapToBRAVOLIX(aex);
            }

            return aResults;
        }

        #endregion ROMバージョン履歴

        #region オプション履歴

        /// <summary>
        /// オプション履歴情報を取得します。
        /// </summary>
        /// <param name ="TargetDevice">対象となる KmメーターMFP。</param>
        /// <returns>カウンタ値情報へのポインタ。</returns>
        public clsOptionHistoryData[] KmGetPastOptions(clsTargetDevice TargetDevice)
        {
            // Same pattern as the ROM version query but for option history; the short overload
            // passes a null clsOptionHistorySort[].
            clsOptionHistoryData[] aResults = null;

            try
            {
                clsDateRange aDateRange = new clsDateRange(System.DateTime.MinValue, System.DateTime.MaxValue);

                aResults = this.KmGetPastOptions(TargetDevice, aDateRange, 0, 1000, null);
            }
            catch (System.Exception aex)
            {
                LogController.WriteExceptionLogFile("KmGetPastOption", aex, this.gAdkLoginInfo, TargetDevice);
                this.gExCtrl.ConvertSoapToBRAVOLIX(aex);
            }

            return aResults;
        }

        /// <summary>
        /// オプション履歴情報を取得します。
        /// </summary>
        /// <param name ="TargetDevice">対象となる KmメーターMFP。</param>
        /// <param name ="DateRange">対象となる日付範囲。</param>
        /// <param name ="StartIndex">取得を開始する先頭カウント値のインデックス。</param>
        /// <param name ="Num">取得するカウンタ値の個数。</param>
        /// <param name ="Sort">ソート条件。</param>
        /// <returns>カウンタ値情報へのポインタ。</returns>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_ParameterException">入力されたパラメータが無効です。</exception>
        public clsOptionHistoryData[] KmGetPastOptions(clsTargetDevice TargetDevice, clsDateRange DateRange, UInt32 StartIndex, UInt32 Num, clsOptionHistorySort[] Sort)
        {
            if (TargetDevice == null)
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException01);
            }
            if ((StartIndex > 999999) || (Num > 1000))
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException04);
            }

            clsOptionHistoryData[] aResults = null;

            try
            {
                TargetDevice.CheckInputItemForSet();

                cTargetDevice aTargetDevice = (cTargetDevice)TargetDevice.ConvertToWebIF();
                cOptionHistoryData[] aTemp = null;
                cHistoryConditions cCond = null;
                // The caller's option sort terms reach the service only through the conditions
                // built here.
                cCond = ConditionHelper.CreateHistoryConditions(DateRange, StartIndex, Num, Sort);

                // The reply may be null or an empty array; the check below maps both to a null
                // result.
                aTemp = this.gWebService.KmGetPastOptions(aTargetDevice, cCond);

                if ((aTemp == null) || (aTemp.Length == 0))
                {
                    return null;
                }

                // Each cOptionHistoryData item becomes a clsOptionHistoryData at the same index.
                aResults = new clsOptionHistoryData[aTemp.Length];
                for (int i = 0; i < aTemp.Length; i++)
                {
                    aResults[i] = new clsOptionHistoryData();
                    aResults[i].SetFromWebIF(aTemp[i]);
                }
            }
            catch (System.Exception aex)
            {
                // Logs the full request, sort terms included.
                LogController.WriteExceptionLogFile("KmGetPastOptions", aex, this.gAdkLoginInfo, TargetDevice, DateRange, StartIndex, Num, Sort);
                this.gExCtrl.ConvertSoapToBRAVOLIX(aex);
            }

            return aResults;
        }

        #endregion オプション履歴

        #region ROMバージョン履歴(D用)

        /// <summary>
        /// ROMバージョン履歴情報を取得します。
        /// </summary>
        /// <param name ="TargetDevice">対象となる KmメーターMFP。</param>
        /// <returns>カウンタ値情報へのポインタ。</returns>
        public clsDCARomVersionHistoryData[] KmGetDCAPastRomVersions(clsTargetDevice TargetDevice)
        {
            // Separate from KmGetPastRomVersions: it returns clsDCARomVersionHistoryData and calls
            // a different service method, KmGetDCAPastRomVersions.
            clsDCARomVersionHistoryData[] aResults = null;

            try
            {
                clsDateRange aDateRange = new clsDateRange(System.DateTime.MinValue, System.DateTime.MaxValue);

                aResults = this.KmGetDCAPastRomVersions(TargetDevice, aDateRange, 0, 1000, null);
            }
            catch (System.Exception aex)
            {
                LogController.WriteExceptionLogFile("KmGetDCAPastRomVersions", aex, this.gAdkLoginInfo, TargetDevice);
                this.gExCtrl.ConvertSoapToBRAVOLIX(aex);
            }

            return aResults;
        }

        /// <summary>
        /// ROMバージョン履歴情報を取得します。
        /// </summary>
        /// <param name ="TargetDevice">対象となる KmメーターMFP。</param>
        /// <param name ="DateRange">対象となる日付範囲。</param>
        /// <param name ="StartIndex">取得を開始する先頭カウント値のインデックス。</param>
        /// <param name ="Num">取得するカウンタ値の個数。</param>
        /// <param name ="Sort">ソート条件。</param>
        /// <returns>カウンタ値情報へのポインタ。</returns>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_ParameterException">入力されたパラメータが無効です。</exception>
        public clsDCARomVersionHistoryData[] KmGetDCAPastRomVersions(clsTargetDevice TargetDevice, clsDateRange DateRange, UInt32 StartIndex, UInt32 Num, clsDCARomVersionHistorySort[] Sort)
        {
            if (TargetDevice == null)
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException01);
            }
            if ((StartIndex > 999999) || (Num > 1000))
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException04);
            }

            clsDCARomVersionHistoryData[] aResults = null;

            try
            {
                TargetDevice.CheckInputItemForSet();

                cTargetDevice aTargetDevice = (cTargetDevice)TargetDevice.ConvertToWebIF();
                cDCARomVersionHistoryData[] aTemp = null;
                cHistoryConditions cCond = null;
                // Sort here has the type clsDCARomVersionHistorySort[], a different sort type from
                // the one KmGetPastRomVersions takes.
                cCond = ConditionHelper.CreateHistoryConditions(DateRange, StartIndex, Num, Sort);

                // Returns cDCARomVersionHistoryData items, which are converted one by one below.
                aTemp = this.gWebService.KmGetDCAPastRomVersions(aTargetDevice, cCond);

                if ((aTemp == null) || (aTemp.Length == 0))
                {
                    return null;
                }

                // The client array matches the reply in length and order.
                aResults = new clsDCARomVersionHistoryData[aTemp.Length];
                for (int i = 0; i < aTemp.Length; i++)
                {
                    aResults[i] = new clsDCARomVersionHistoryData();
                    aResults[i].SetFromWebIF(aTemp[i]);
                }
            }
            catch (System.Exception aex)
            {
                LogController.WriteExceptionLogFile("KmGetDCAPastRomVersions", aex, this.gAdkLoginInfo, TargetDevice, DateRange, StartIndex, Num, Sort);
                this.gExCtrl.ConvertSoapToBRAVOLIX(aex);
            }

            return aResults;
        }

        #endregion ROMバージョン履歴(D用)

        #region オプション履歴(D用)

        /// <summary>
        /// オプション履歴情報を取得します。
        /// </summary>
        /// <param name ="TargetDevice">対象となる KmメーターMFP。</param>
        /// <returns>カウンタ値情報へのポインタ。</returns>
        public clsDCAOptionHistoryData[] KmGetDCAPastOptions(clsTargetDevice TargetDevice)
        {
            // The option history counterpart of the DCA ROM query, built on
            // clsDCAOptionHistoryData and clsDCAOptionHistorySort.
            clsDCAOptionHistoryData[] aResults = null;

            try
            {
                clsDateRange aDateRange = new clsDateRange(System.DateTime.MinValue, System.DateTime.MaxValue);

                aResults = this.KmGetDCAPastOptions(TargetDevice, aDateRange, 0, 1000, null);
            }
            catch (System.Exception aex)
            {
                LogController.WriteExceptionLogFile("KmGetDCAPastOptions", aex, this.gAdkLoginInfo, TargetDevice);
                this.gExCtrl.ConvertSoapToBRAVOLIX(aex);
            }

            return aResults;
        }

        /// <summary>
        /// オプション履歴情報を取得します。
        /// </summary>
        /// <param name ="TargetDevice">対象となる KmメーターMFP。</param>
        /// <param name ="DateRange">対象となる日付範囲。</param>
        /// <param name ="StartIndex">取得を開始する先頭カウント値のインデックス。</param>
        /// <param name ="Num">取得するカウンタ値の個数。</param>
        /// <param name ="Sort">ソート条件。</param>
        /// <returns>カウンタ値情報へのポインタ。</returns>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_ParameterException">入力されたパラメータが無効です。</exception>
        public clsDCAOptionHistoryData[] KmGetDCAPastOptions(clsTargetDevice TargetDevice, clsDateRange DateRange, UInt32 StartIndex, UInt32 Num, clsDCAOptionHistorySort[] Sort)
        {
            if (TargetDevice == null)
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException01);
            }
            if ((StartIndex > 999999) || (Num > 1000))
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException04);
            }

            clsDCAOptionHistoryData[] aResults = null;

            try
            {
                TargetDevice.CheckInputItemForSet();

                cTargetDevice aTargetDevice = (cTargetDevice)TargetDevice.ConvertToWebIF();
                cDCAOptionHistoryData[] aTemp = null;
                cHistoryConditions cCond = null;
                // The DCA option sort terms are packed into the conditions together with the date
                // range and paging.
                cCond = ConditionHelper.CreateHistoryConditions(DateRange, StartIndex, Num, Sort);

                // Calls the DCA option service method with the converted target and the
                // conditions.
                aTemp = this.gWebService.KmGetDCAPastOptions(aTargetDevice, cCond);

                if ((aTemp == null) || (aTemp.Length == 0))
                {
                    return null;
                }

                // Each cDCAOptionHistoryData item is wrapped in a new clsDCAOptionHistoryData at
                // the same index.
                aResults = new clsDCAOptionHistoryData[aTemp.Length];
                for (int i = 0; i < aTemp.Length; i++)
                {
                    aResults[i] = new clsDCAOptionHistoryData();
                    aResults[i].SetFromWebIF(aTemp[i]);
                }
            }
            catch (System.Exception aex)
            {
                LogController.WriteExceptionLogFile("KmGetDCAPastOptions", aex, this.gAdkLoginInfo, TargetDevice, DateRange, StartIndex, Num, Sort);
                this.gExCtrl.ConvertSoapToBRAVOLIX(aex);
            }

            return aResults;
        }

        #endregion オプション履歴(D用)

        #region カバレッジ情報

        /// <summary>
        /// カバレッジ情報を取得します。
		/// </summary>
        /// <param name ="TargetDevice">対象となる KmメーターMFP。</param>
        /// <returns>カウンタ値情報へのポインタ。</returns>
        public clsCoverageData[] KmGetPastCoverageData(clsTargetDevice TargetDevice)
        {
            // Coverage records for one device target; like the toner query, this one has no sort
            // argument.
            clsCoverageData[] aResults = null;

            try
            {
                clsDateRange aDateRange = new clsDateRange(System.DateTime.MinValue, System.DateTime.MaxValue);

                // Delegates with the full date span, index 0 and at most 1000 records.
                aResults = this.KmGetPastCoverageData(TargetDevice, aDateRange, 0, 1000);
            }
            catch (System.Exception aex)
            {
                LogController.WriteExceptionLogFile("KmGetPastCoverageData", aex, this.gAdkLoginInfo, TargetDevice);
                this.gExCtrl.ConvertSoapToBRAVOLIX(aex);
            }

            return aResults;
        }

        /// <summary>
        /// カバレッジ情報を取得します。
        /// </summary>
        /// <param name ="TargetDevice">対象となる KmメーターMFP。</param>
        /// <param name ="DateRange">対象となる日付範囲。</param>
        /// <param name ="StartIndex">取得を開始する先頭カウント値のインデックス。</param>
        /// <param name ="Num">取得するカウンタ値の個数。</param>
        /// <returns>カウンタ値情報へのポインタ。</returns>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_ParameterException">入力されたパラメータが無効です。</exception>
        public clsCoverageData[] KmGetPastCoverageData(clsTargetDevice TargetDevice, clsDateRange DateRange, UInt32 StartIndex, UInt32 Num)
        {
            if (TargetDevice == null)
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException01);
            }
            if ((StartIndex > 999999) || (Num > 1000))
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException04);
            }

            clsCoverageData[] aResults = null;

            try
            {
                TargetDevice.CheckInputItemForSet();

                cTargetDevice aTargetDevice = (cTargetDevice)TargetDevice.ConvertToWebIF();
                // Here the conditions and the service call are written as single declarations, but
                // the steps and their order match the other full overloads.
                cHistoryConditions cCond = ConditionHelper.CreateHistoryConditions(DateRange, StartIndex, Num, null);

                cCoverageData[] aTemp = this.gWebService.KmGetPastCoverageData(aTargetDevice, cCond);

                if ((aTemp == null) || (aTemp.Length == 0))
                {
                    return null;
                }

                // One clsCoverageData per reply item, in reply order.
                aResults = new clsCoverageData[aTemp.Length];
                for (int i = 0; i < aTemp.Length; i++)
                {
                    aResults[i] = new clsCoverageData();
                    aResults[i].SetFromWebIF(aTemp[i]);
                }
            }
            catch (System.Exception aex)
            {
                LogController.WriteExceptionLogFile("KmGetPastCoverageData", aex, this.gAdkLoginInfo, TargetDevice, DateRange, StartIndex, Num);
                this.gExCtrl.ConvertSoapToBRAVOLIX(aex);
            }

            return aResults;
        }
		#endregion カバレッジ情報

		#region	カバレッジ定期取得情報

        /// <summary>
        /// カバレッジ定期取得情報を事業所単位的に取得します。
		/// </summary>
		/// <param name ="TargetOffice">対象の事業所情報。</param>
		/// <returns>カバレッジ定期取得情報へのアドレス。</returns>
        public clsCoverageDataDevice[] KmGetPastCoverageDataOffice(clsOfficeID TargetOffice)
        {
			// Targets an office given as clsOfficeID rather than a single device, and returns an
			// array of clsCoverageDataDevice.
			clsCoverageDataDevice[] aResults = null;

			try
            {
				clsDateRange aDateRange = new clsDateRange(System.DateTime.MinValue, System.DateTime.MaxValue);

                // Calls the full office overload with the widest date range and the default paging
                // of 0 and 1000.
                aResults = this.KmGetPastCoverageDataOffice(TargetOffice, aDateRange, 0, 1000);
            }
            catch (System.Exception aex)
            {
				LogController.WriteExceptionLogFile("KmGetPastCoverageDataOffice", aex, this.gAdkLoginInfo, TargetOffice);
				this.gExCtrl.ConvertSoapToBRAVOLIX(aex);
			}

			return aResults;
		}
		
        /// <summary>
        /// カバレッジ定期取得情報を受信日時で取得します。
		/// </summary>
        /// <param name ="TargetOffice">対象の事業所情報。</param>
		/// <param name="DateRange">受信日時の範囲。</param>
		/// <param name ="StartIndex">取得を開始する先頭カウント値のインデックス。</param>
		/// <param name ="Num">取得するカバレッジ定期取得情報の個数。</param>
		/// <returns>カバレッジ定期取得情報へのアドレス。</returns>
        public clsCoverageDataDevice[] KmGetPastCoverageDataOffice(clsOfficeID TargetOffice, clsDateRange DateRange, UInt32 StartIndex, UInt32 Num)
        {
            // A null office is rejected with the same ParamException01 message used for a null
            // device target.
            if (TargetOffice == null)
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException01);
            }

            // The paging limits are the same as for the device queries, 999999 for StartIndex and
            // 1000 for Num.
            if ((StartIndex > 999999) || (Num > 1000))
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException04);
            }

            clsCoverageDataDevice[] aResults = null;

            try
            {
                // The office ID is validated by its own CheckInputItemForSet before conversion, in
                // the same order as device targets.
                TargetOffice.CheckInputItemForSet();

                // Converted to cOfficeID, the form the service call takes; the cast fails inside
                // the try if ConvertToWebIF returns another type.
                cOfficeID aOfficeID = (cOfficeID)TargetOffice.ConvertToWebIF();
				// DateRange is documented for this overload as the receive date range; it is
				// packed with the paging values and a null sort.
				cHistoryConditions cCond = ConditionHelper.CreateHistoryConditions(DateRange, StartIndex, Num, null);

                // The office query returns cCoverageDataDevice items, each converted into a
                // clsCoverageDataDevice below.
                cCoverageDataDevice[] aTemp = this.gWebService.KmGetPastCoverageDataOffice(aOfficeID, cCond);

                if ((aTemp == null) || (aTemp.Length == 0))
                {
                    return null;
                }

                aResults = new clsCoverageDataDevice[aTemp.Length];
                for (int i = 0; i < aTemp.Length; i++)
                {
                    aResults[i] = new clsCoverageDataDevice();
                    aResults[i].SetFromWebIF(aTemp[i]);
                }
            }
            catch (System.Exception aex)
            {
				// TargetOffice takes the place of TargetDevice in the log entry.
				LogController.WriteExceptionLogFile("KmGetPastCoverageDataOffice", aex, this.gAdkLoginInfo, TargetOffice, DateRange, StartIndex, Num);
				this.gExCtrl.ConvertSoapToBRAVOLIX(aex);
			}

			return aResults;
		}

		#endregion	カバレッジ定期取得情報

		#region 保有部品残量履歴情報

		/// <summary>
        /// 残量履歴保持型部品残量情報のログ情報を取得します。
		/// </summary>
        /// <param name="TargetDevice">対象となる KmメーターMFP。</param>
        /// <returns><see cref="BrineRen.ADK.Client.BRAVOLIXClientUtility.KmGetEnvironmentHistoryData(clsTargetDevice,clsDateRange,uint,uint)"/>参照。</returns>
        public clsEnvironmentHistoryData[] KmGetEnvironmentHistoryData(clsTargetDevice TargetDevice)
        {
            // The result type clsEnvironmentHistoryData[] comes straight from the four-argument
            // overload, which takes no sort argument.
            clsEnvironmentHistoryData[] aResults = null;

            try
            {
                clsDateRange aDateRange = new clsDateRange(System.DateTime.MinValue, System.DateTime.MaxValue);

                // Requests at most 1000 records from index 0 over all dates. Any exception from
                // the full overload, including a parameter exception for a null device, is logged
                // under this name and passed to ConvertSoapToBRAVOLIX.
                aResults = this.KmGetEnvironmentHistoryData(TargetDevice, aDateRange, 0, 1000);
            }
            catch (System.Exception aex)
            {
                LogController.WriteExceptionLogFile("KmGetEnvironmentHistoryData", aex, this.gAdkLoginInfo, TargetDevice);
                this.gExCtrl.ConvertSoapToBRAVOLIX(aex);
            }

            // Whatever the four-argument overload returned, including null for an empty reply, is
            // passed back as is.
            return aResults;
        }
		#endregion 保有部品残量履歴情報
    }
}
