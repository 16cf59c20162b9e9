/*
 * Holds one backup or restore job record and converts it to and from
 * cManagerSettingBackupHistoryData. The record has IDs, the job kind, request and completion
 * times, and result text. String fields start as "" and times as DateTime.MinValue, so an unset
 * record has no null strings. CheckValueRange checks only the lengths of the four strings and
 * skips any that are null or empty, using DigitIsOutOfRange for the length test.
 */
using System;
using BrineRen.ADK.Client.WebServiceIF;

namespace BrineRen.ADK.Client
{
    #region "バックアップ/リストア履歴Data"

    /// <summary>
    /// バックアップ/リストア履歴Data
    /// </summary>
    [Serializable]
    public class clsManagerSettingBackupHistoryData : ICSRCTask
    {
        private string _JobID = "";
        /// <summary>
        /// ジョブID
        /// </summary>
        public string JobID
        {
            get { return _JobID; }
            set { _JobID = value; }
        }

        private enumFileDirectionType _JobType;
        /// <summary>
        /// 処理命令の種別
        /// </summary>
        public enumFileDirectionType JobType
        {
            get { return _JobType; }
            set { _JobType = value; }
        }

        private string _UserID = "";
        /// <summary>
        /// ユーザーID
        /// </summary>
        public string UserID
        {
            get { return _UserID; }
            set { _UserID = value; }
        }

        private string _ApplicationID = "";
        /// <summary>
        /// アプリケーション識別子
        /// </summary>
        public string ApplicationID
        {
            get { return _ApplicationID; }
            set { _ApplicationID = value; }
        }

        private DateTime _JobDoneTime = DateTime.MinValue;
        /// <summary>
        /// 処理完了日時
        /// </summary>
        public DateTime JobDoneTime
        {
            get { return _JobDoneTime; }
            set { _JobDoneTime = value; }
        }

        private DateTime _JobCreatedTime = DateTime.MinValue;
        /// <summary>
        /// 処理要求日時
        /// </summary>
        public DateTime JobCreatedTime
        {
            get { return _JobCreatedTime; }
            set { _JobCreatedTime = value; }
        }

        private string _Result = "";
        /// <summary>
        /// 動作結果を示す文字列 
        /// </summary>
        public string Result
        {
            get { return _Result; }
            set { _Result = value; }
        }

        #region ICSRCTask メンバ

        public object ConvertToWebIF()
        {
            // JobType crosses between enumFileDirectionType and eFileDirectionType by numeric
            // value, so both enums must keep matching values. The two times are copied as they
            // are, including DateTime.MinValue when unset.
            return new cManagerSettingBackupHistoryData()
            {
                ApplicationID = this.ApplicationID,
                JobCreatedTime = this.JobCreatedTime,
                JobDoneTime = this.JobDoneTime,
                JobID = this.JobID,
                JobType = (eFileDirectionType)this.JobType,
                Result = this.Result,
                UserID = this.UserID,
            };
        }

        public void SetFromWebIF(object objWebIF)
        {
            var src = (cManagerSettingBackupHistoryData)objWebIF;

            // A null objWebIF passes the cast above and ends here, leaving every field unchanged.
            // Any other non-matching type throws InvalidCastException at the cast instead.
            if (src == null)
            {
                return;
            }

            this.ApplicationID = src.ApplicationID;
            this.JobCreatedTime = src.JobCreatedTime;
            this.JobDoneTime = src.JobDoneTime;
            this.JobID = src.JobID;
            this.JobType = (enumFileDirectionType)src.JobType;
            this.Result = src.Result;
            this.UserID = src.UserID;
        }

        /// <summary>
        /// レンジ関数（Create用）.
        /// </summary>
        /// <returns>常にtrue</returns>
        public bool CheckInputItemForCreate()
        {
            this.CheckValueRange();

            return true;
        }

        /// <summary>
        /// レンジ関数（Set用）.
        /// </summary>
        /// <returns>常にtrue</returns>
        public bool CheckInputItemForSet()
        {
            this.CheckValueRange();

            return true;
        }

        /// <summary>
        /// 入力チェック関数.
        /// </summary>
        /// <returns>常にtrue</returns>
        public bool CheckValueRange()
        {
            // Empty strings are skipped, so the minimum of 1 never rejects ""; only lengths above
            // the maximum can fail. For example, a 16-character JobID throws, and the message is
            // ParamException04 followed by "[JobID]".
            if (!string.IsNullOrEmpty(JobID) && DigitIsOutOfRange(JobID, 1, 15))
            {
                throw new Common.BRAVOLIX_ParameterException(string.Format("{0}[{1}]"
                    , Properties.Resources.ParamException04
                    , "JobID"));
            }

            // The minimum of 0 means UserID has only an upper limit of 50 characters.
            if (!string.IsNullOrEmpty(UserID) && DigitIsOutOfRange(UserID, 0, 50))
            {
                throw new Common.BRAVOLIX_ParameterException(string.Format("{0}[{1}]"
                    , Properties.Resources.ParamException04
                    , "UserID"));
            }

            if (!string.IsNullOrEmpty(ApplicationID) && DigitIsOutOfRange(ApplicationID, 0, 15))
            {
                throw new Common.BRAVOLIX_ParameterException(string.Format("{0}[{1}]"
                    , Properties.Resources.ParamException04
                    , "ApplicationID"));
            }

            // Result may be up to 160 characters; 161 characters throw.
            if (!string.IsNullOrEmpty(Result) && DigitIsOutOfRange(Result, 1, 160))
            {
                throw new Common.BRAVOLIX_ParameterException(string.Format("{0}[{1}]"
                    , Properties.Resources.ParamException04
                    , "Result"));
            }

            return true;
        }

        #endregion

        // 文字列の長さが指定した範囲内に存在しない場合trueを返す
        private bool DigitIsOutOfRange(string str, int min, int max)
        {
            // Because CheckValueRange tests IsNullOrEmpty first, a null string never reaches this
            // throw from there. Negative bounds throw ArgumentOutOfRangeException whatever the
            // string is.
            if (str == null
            || min < 0
            || max < 0)
            {
                throw new System.ArgumentOutOfRangeException();
            }

            // Reversed bounds are swapped, so (str, 15, 1) tests the same range as (str, 1, 15).
            if (min > max)
            {
                swap(ref min, ref max);
            }

            int len = str.Length;

            // Both bounds are inclusive: with min 1 and max 15, lengths 1 and 15 return false, and
            // length 16 returns true.
            if (len < min
            || len > max)
            {
                return true;
            }

            return false;
        }

        // 引数に与えた2つの値を交換する
        private void swap(ref int a, ref int b)
        {
            int tmp = 0;

            tmp = a;
            a = b;
            b = tmp;
        }
    }

    #endregion
}
