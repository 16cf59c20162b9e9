/*
 * Holds one score record: calculation time, defined part code and name, score, thresholds,
 * counters, warning codes and related metadata. It copies all twenty properties to and from the
 * cPdMScoreData web-service type. Create validation and update validation are identical. Each
 * first runs a required-field pass that rejects unset dates, blank strings and -1 values, then
 * runs CheckValueRange, which enforces string lengths and numeric ranges. Failures are reported
 * only by throwing BRAVOLIX_ParameterException. Its message is a resource prefix plus the type and
 * property name: ParamException05 for the required-field checks and ParamException04 for the range
 * checks.
 */
using System;
using BrineRen.ADK.Common;
using BrineRen.ADK.Client.WebServiceIF;

namespace BrineRen.ADK.Client
{
    [Serializable]
    public class clsPdMScoreData : ICSRCTask
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public clsPdMScoreData()
        {
            // Numeric fields start at -1, meaning not set. For Score, ItemNo and Threshold1, this
            // value fails the required check in both CheckInputItem methods. ExchangeDay,
            // ScoreMonthCount, Mileage and Threshold2 may stay at -1, because CheckValueRange
            // exempts it. Total and ColorTotal at -1 fail the 0..99999999 range check, so they
            // must be assigned. Dates default to DateTime.MinValue, strings to null and LatestFlag
            // to false.
            this.Score = -1;
            this.ExchangeDay = -1;
            this.Total = -1;
            this.ColorTotal = -1;
            this.ScoreMonthCount = -1;
            this.ItemNo = -1;
            this.Threshold1 = -1;
            this.Threshold2 = -1;
            this.Mileage = -1;
        }
        /// <summary>
        /// 予兆スコア算出日時
        /// </summary>
        public DateTime      ScoreCalcDateTime { get; set; }

        /// <summary>
        /// 予兆定義部品コード
        /// </summary>
        public string        PdMPartsCode { get; set; }

        /// <summary>
        /// 予兆定義部品名称
        /// </summary>
        public string        PdMPartsContents { get; set; }

        /// <summary>
        ///  予兆スコア
        /// </summary>
        public double        Score { get; set; }

        /// <summary>
        /// 予兆スコア起点日
        /// </summary>
        public DateTime PredictionStartDate { get; set; }

        /// <summary>
        /// 交換日（日）
        /// </summary>
        public int           ExchangeDay { get; set; }

        /// <summary>
        /// トータルカウンタ
        /// </summary>
        public int           Total { get; set; }

        /// <summary>
        /// カラーカウンタ
        /// </summary>
        public int           ColorTotal { get; set; }
        /// <summary>
        /// トータルカウンター取得日時
        /// </summary>
        public DateTime      CounterDateTime { get; set; }

        /// <summary>
        /// スコア算出月間経過月数
        /// </summary>
        public int           ScoreMonthCount { get; set; }

        /// <summary>
        /// 交換会社
        /// </summary>
        public string        Company { get; set; }

        /// <summary>
        /// 走行距離（Km）
        /// </summary>
        public double          Mileage { get; set; }

        /// <summary>
        /// 最新フラグ
        /// </summary>
        public bool          LatestFlag { get; set; }

        /// <summary>
        /// 予兆項目No
        /// </summary>
        public int           ItemNo { get; set; }

        /// <summary>
        /// 予兆項目名称
        /// </summary>
        public string        ItemName { get; set; }

        /// <summary>
        /// 閾値1
        /// </summary>
        public double        Threshold1 { get; set; }

        /// <summary>
        /// 閾値2
        /// </summary>
        public double        Threshold2 { get; set; }

        /// <summary>
        /// 警告CD1
        /// </summary>
        public string        MFPWarningCD1 { get; set; }

        /// <summary>
        /// 警告CD2
        /// </summary>
        public string        MFPWarningCD2 { get; set; }

        /// <summary>
        /// 登録日時
        /// </summary>
        public DateTime      RegisterDate { get; set; }

        #region ICSRCTaskインターフェイスメソッド

        /// <summary>
        /// WebIFのオブジェクトに変換する
        /// （WebIFのオブジェクト生成の実装は各クラスで行う必要がある）
        /// </summary>
        /// <returns>WebIFオブジェクト</returns>
        public object ConvertToWebIF()
        {
            //WebIFのオブジェクトに変換する
            cPdMScoreData objWebIF = new cPdMScoreData()
            {
                ScoreCalcDateTime = this.ScoreCalcDateTime,
                PdMPartsCode = this.PdMPartsCode,
                PdMPartsContents = this.PdMPartsContents,
                Score = this.Score,
                PredictionStartDate = this.PredictionStartDate,
                ExchangeDay = this.ExchangeDay,
                Total = this.Total,
                ColorTotal = this.ColorTotal,
                CounterDateTime = this.CounterDateTime,
                ScoreMonthCount = this.ScoreMonthCount,
                Company = this.Company,
                Mileage = this.Mileage,
                LatestFlag = this.LatestFlag,
                ItemNo = this.ItemNo,
                ItemName = this.ItemName,
                Threshold1 = this.Threshold1,
                Threshold2 = this.Threshold2,
                MFPWarningCD1 = this.MFPWarningCD1,
                MFPWarningCD2 = this.MFPWarningCD2,
                RegisterDate = this.RegisterDate,
            };
   
            // Every property is sent as it is, including optional ones still holding -1, MinValue
            // or null. No validation runs during conversion.
            return objWebIF;
        }

        /// <summary>
        /// WebIFのオブジェクトからプロパティをセットする
        /// （WebIFのオブジェクトからClientADKのオブジェクトになるので型変換を行うのにObject型で引数にしている）
        /// </summary>
        /// <param name="objWebIF">WebIFオブジェクト</param>
        public void SetFromWebIF(object objWebIF)
        {
            //objにはcClientADKオブジェクトが格納されていることを想定する
            cPdMScoreData objVal = (cPdMScoreData)objWebIF;

            // Values are copied as received, without validation. The cast above throws
            // InvalidCastException if objWebIF is not a cPdMScoreData, and a null argument ends
            // the call here with NullReferenceException.
            this.ScoreCalcDateTime = objVal.ScoreCalcDateTime;
            this.PdMPartsCode = objVal.PdMPartsCode;
            this.PdMPartsContents = objVal.PdMPartsContents;
            // Score is a double. Only the required and range checks limit it, and together they
            // accept 0 through 1 inclusive.
            this.Score = objVal.Score;
            this.PredictionStartDate = objVal.PredictionStartDate;
            this.ExchangeDay = objVal.ExchangeDay;
            this.Total = objVal.Total;
            this.ColorTotal = objVal.ColorTotal;
            this.CounterDateTime = objVal.CounterDateTime;
            this.ScoreMonthCount = objVal.ScoreMonthCount;
            this.Company = objVal.Company;
            // Mileage is a double. An exact -1 counts as not set in CheckValueRange.
            this.Mileage = objVal.Mileage;
            this.LatestFlag = objVal.LatestFlag;
            this.ItemNo = objVal.ItemNo;
            this.ItemName = objVal.ItemName;
            this.Threshold1 = objVal.Threshold1;
            this.Threshold2 = objVal.Threshold2;
            this.MFPWarningCD1 = objVal.MFPWarningCD1;
            this.MFPWarningCD2 = objVal.MFPWarningCD2;
            this.RegisterDate = objVal.RegisterDate;
        }

        /// <summary>
        /// 設定値文字列チェック(登録用)
        /// </summary>
        /// <returns>true：OK</returns>
        public bool CheckInputItemForCreate()
        {
            //必須入力チェック
            if (ScoreCalcDateTime == DateTime.MinValue) { throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException05 + this.GetType().Name + ".ScoreCalcDateTime"); }
            // string.IsNullOrWhiteSpace treats null, empty and whitespace-only strings alike, so "
            // " counts as missing.
            if (string.IsNullOrWhiteSpace(PdMPartsCode)) { throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException05 + this.GetType().Name + ".PdMPartsCode"); }
            if (string.IsNullOrWhiteSpace(PdMPartsContents)) { throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException05 + this.GetType().Name + ".PdMPartsContents"); }
            // Score <= -1 catches the -1 default. A value such as -0.5 passes here but is then
            // rejected by the 0..1 range in CheckValueRange.
            if (Score <= -1) { throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException05 + this.GetType().Name + ".Score"); }
            // ItemNo must be at least 0 here, and CheckValueRange also caps it at 99999999.
            if (ItemNo <= -1) { throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException05 + this.GetType().Name + ".ItemNo"); }
            if (string.IsNullOrWhiteSpace(ItemName)) { throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException05 + this.GetType().Name + ".ItemName"); }
            // Like Score, Threshold1 is required here and must then fall within 0..1. Threshold2
            // has no required check and may stay at -1.
            if (Threshold1 <= -1) { throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException05 + this.GetType().Name + ".Threshold1"); }
            // Only the first warning code is required. MFPWarningCD2 may be blank and is checked
            // only for length.
            if (string.IsNullOrWhiteSpace(MFPWarningCD1)) { throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException05 + this.GetType().Name + ".MFPWarningCD1"); }
            // RegisterDate, like ScoreCalcDateTime, counts as missing only when it equals
            // DateTime.MinValue. PredictionStartDate and CounterDateTime are never required.
            if (RegisterDate == DateTime.MinValue) { throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException05 + this.GetType().Name + ".RegisterDate"); }

            //設定値文字列チェック
            CheckValueRange();

            // This always returns true. Every failure is raised as BRAVOLIX_ParameterException, so
            // callers must catch rather than test the result.
            return true;
        }

        /// <summary>
        /// 設定値文字列チェック(更新用)
        /// </summary>
        /// <returns>true：OK</returns>
        public bool CheckInputItemForSet()
        {
            //必須入力チェック
            if (ScoreCalcDateTime == DateTime.MinValue) { throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException05 + this.GetType().Name + ".ScoreCalcDateTime"); }
            // The same required checks as in CreateInputItemForCreate run here, so an update must
            // supply the same fields. Changing one list without the other would make create and
            // update accept different data.
            if (string.IsNullOrWhiteSpace(PdMPartsCode)) { throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException05 + this.GetType().Name + ".PdMPartsCode"); }
            if (string.IsNullOrWhiteSpace(PdMPartsContents)) { throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException05 + this.GetType().Name + ".PdMPartsContents"); }
            if (Score <= -1) { throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException05 + this.GetType().Name + ".Score"); }
            if (ItemNo <= -1) { throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException05 + this.GetType().Name + ".ItemNo"); }
            if (string.IsNullOrWhiteSpace(ItemName)) { throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException05 + this.GetType().Name + ".ItemName"); }
            if (Threshold1 <= -1) { throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException05 + this.GetType().Name + ".Threshold1"); }
            if (string.IsNullOrWhiteSpace(MFPWarningCD1)) { throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException05 + this.GetType().Name + ".MFPWarningCD1"); }
            // After this point the update path shares CheckValueRange with the create path, so the
            // order of failures is the same for both.
            if (RegisterDate == DateTime.MinValue) { throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException05 + this.GetType().Name + ".RegisterDate"); }

            //設定値文字列チェック
            CheckValueRange();

            return true;
        }

        /// <summary>
        /// 設定値文字列チェック
        /// </summary>
        /// <returns>true：OK</returns>
        public bool CheckValueRange()
        {
            // 予兆定義部品コードのバイト数チェック
            if (!string.IsNullOrWhiteSpace(PdMPartsCode) && PdMPartsCode.Length != 5) { throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".PdMPartsCode"); }
            // 予兆定義部品名称のバイト数チェック
            if (!string.IsNullOrWhiteSpace(PdMPartsContents) && PdMPartsContents.Length > 50) { throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".PdMPartsContents"); }
            // 予兆スコアの値チェック
            if (Score < 0 || 1 < Score) { throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".Score"); }
            // 交換日（日）の値チェック
            if (ExchangeDay != -1 && ExchangeDay < 1 || 31 < ExchangeDay) { throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".ExchangeDay"); }
            // トータルカウンタの値チェック
            if (Total < 0 || 99999999 < Total) { throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".Total"); }
            // カラーカウンタの値チェック
            if (ColorTotal < 0 || 99999999 < ColorTotal) { throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".ColorTotal"); }
            // スコア算出月間経過月数の値チェック
            if (ScoreMonthCount != -1 && ScoreMonthCount < 1 || 12 < ScoreMonthCount) { throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".ScoreMonthCount"); }
            // 交換会社のバイト数チェック
            if (!string.IsNullOrWhiteSpace(Company) && Company.Length > 50) { throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".Company"); }
            // 走行距離の値チェック
            if (Mileage != -1 && Mileage < 0) { throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".Mileage"); }
            // 予兆項目Noの値チェック
            if (ItemNo < 0 || 99999999 < ItemNo) { throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".ItemNo"); }
            // 予兆項目名称のバイト数チェック
            if (!string.IsNullOrWhiteSpace(ItemName) && ItemName.Length > 160) { throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".ItemName"); }
            // 閾値1の値チェック
            if (Threshold1 < 0 || 1 < Threshold1) { throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".Threshold1"); }
            // 閾値2の値チェック
            if (Threshold2 != -1 && Threshold2 < 0 || 1 < Threshold2) { throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".Threshold2"); }
            // 警告CD1のバイト数チェック
            if (!string.IsNullOrWhiteSpace(MFPWarningCD1) && MFPWarningCD1.Length > 16) { throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".MFPWarningCD1"); }
            // 警告CD2のバイト数チェック
            if (!string.IsNullOrWhiteSpace(MFPWarningCD2) && MFPWarningCD2.Length > 16) { throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".MFPWarningCD2"); }
     
            // Reached only if every check passes. Score and Threshold1 must lie in 0..1, and
            // ItemNo, Total and ColorTotal must lie in 0..99999999. In the optional checks, A !=
            // -1 && A < 1 || 31 < A groups as (A != -1 && A < 1) || 31 < A. So ExchangeDay -1
            // passes, while 0 and 32 throw. ScoreMonthCount accepts -1 or 1..12, and Threshold2
            // accepts -1 or 0..1, by the same grouping. Mileage accepts -1 or any value >= 0. A
            // non-blank PdMPartsCode must be exactly 5 characters long. Other strings are capped
            // at 50, 160 or 16 characters by string.Length.
            return true;
        }
        #endregion
    }
}
