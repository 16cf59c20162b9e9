/*
 * Extends the periodic run time with a repeat interval that defaults to 1. Each method hides the
 * base method of the same name with new. Because the class lists ICSRCTask again, calls made
 * through the interface reach these versions. A call made through a clsPeriodicDateTime variable
 * runs the base methods instead, so Interval is neither sent nor checked there. The range check
 * runs every base rule first, then requires an Interval from 1 to 6 for the Monthly and Weekly
 * types.
 */
using BrineRen.ADK.Client.WebServiceIF;
using System;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// 定時ジョブ実行日時
    /// </summary>
    [Serializable()]
    public class clsPeriodicDateTimeEx : clsPeriodicDateTime,  ICSRCTask
    {

        /// <summary>
        /// 繰り返し
        /// </summary>
        private int _Interval;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public clsPeriodicDateTimeEx()
        {
            // 1 is the smallest Interval that CheckValueRange accepts for Monthly and Weekly
            // schedules.
            this._Interval = 1;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="type">定時ジョブ実行日時タイプ</param>
        /// <param name="time">時・分</param>
        public clsPeriodicDateTimeEx(enumScheduleType type, string time)
            : base(type, time)
        {
            // The base constructor used here leaves Date at 0 and the array null, so only Interval
            // needs setting.
            this._Interval = 1;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="type">定時ジョブ実行日時タイプ</param>
        /// <param name="date">月日指定の場合の日付</param>
        /// <param name="time">時・分</param>
        public clsPeriodicDateTimeEx(enumScheduleType type, int date, string time)
            : base(type, date, time)
        {
            this._Interval = 1;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="type">定時ジョブ実行日時タイプ</param>
        /// <param name="date">月日指定の場合の日付</param>
        /// <param name="time">時・分</param>
        /// <param name="Interval">繰り返し</param>
        public clsPeriodicDateTimeEx(enumScheduleType type, int date, string time, int Interval)
            : base(type, date, time)
        {
            // The Interval argument is stored without a check and is validated only when
            // CheckValueRange runs.
            this._Interval = Interval;
        }
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="type">定時ジョブ実行日時タイプ</param>
        /// <param name="dayOfOrderWeek">週範囲指定</param>
        /// <param name="time">時・分</param>
        public clsPeriodicDateTimeEx(enumScheduleType type, clsDayOfOrderWeek[] dayOfOrderWeek, string time)
            : base(type, dayOfOrderWeek, time)
        {
            this._Interval = 1;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="type">定時ジョブ実行日時タイプ</param>
        /// <param name="dayOfOrderWeek">週範囲指定</param>
        /// <param name="time">時・分</param>
        /// <param name="Interval">繰り返し</param>
        public clsPeriodicDateTimeEx(enumScheduleType type, clsDayOfOrderWeek[] dayOfOrderWeek, string time, int Interval)
            : base(type, dayOfOrderWeek, time)
        {
            this._Interval = Interval;
        }

        /// <summary>繰り返しを設定/取得する</summary>
        public int Interval
        {
            set { this._Interval = value; }
            get { return this._Interval; }
        }

        /// <summary>
        /// clsPeriodicDateTimeExをcPeriodicDateTimeExに変換する
        /// </summary>
        /// <returns>cPeriodicDateTimeEx情報(object型)</returns>
        public new object ConvertToWebIF()
        {
            // This repeats the base conversion field by field but builds a cPeriodicDateTimeEx and
            // adds Interval, so any change to the base conversion must be repeated here.
            cPeriodicDateTimeEx dateTimeInfo = new cPeriodicDateTimeEx();

            dateTimeInfo.Type = (eScheduleType)this.Type;
            dateTimeInfo.Date = this.Date;
            dateTimeInfo.Time = this.Time;
            dateTimeInfo.Interval = this.Interval;
            if (this.DayOfOrderWeek != null)
            {
                Int32 dayOfOrderWeekLength = this.DayOfOrderWeek.GetLength(0);
                dateTimeInfo.DayOfOrderWeek = new cDayOfOrderWeek[dayOfOrderWeekLength];
                for (Int32 i = 0; i < dayOfOrderWeekLength; ++i)
                {
                    dateTimeInfo.DayOfOrderWeek[i] = (cDayOfOrderWeek)this.DayOfOrderWeek[i].ConvertToWebIF();
                }
            }
            return dateTimeInfo;
        }

        /// <summary>
        /// cPeriodicDateTimeExをセットする
        /// </summary>
        /// <param name="objWebIF">cPeriodicDateTimeEx情報(object型)</param>
        public new void SetFromWebIF(object objWebIF)
        {
            // The argument must be a cPeriodicDateTimeEx; any other type throws
            // InvalidCastException.
            cPeriodicDateTimeEx dateTimeInfo = (cPeriodicDateTimeEx)objWebIF;

            this.Type = (enumScheduleType)dateTimeInfo.Type;
            this.Date = dateTimeInfo.Date;
            this.Time = dateTimeInfo.Time;
            if (dateTimeInfo.DayOfOrderWeek != null)
            {
                Int32 dayOfOrderWeekLength = dateTimeInfo.DayOfOrderWeek.GetLength(0);
                this.DayOfOrderWeek = new clsDayOfOrderWeek[dayOfOrderWeekLength];
                for (Int32 i = 0; i < dayOfOrderWeekLength; ++i)
                {
                    this.DayOfOrderWeek[i] = new clsDayOfOrderWeek();
                    this.DayOfOrderWeek[i].SetFromWebIF(dateTimeInfo.DayOfOrderWeek[i]);
                }
            }
            else
            {
                this.DayOfOrderWeek = null;
            }
            // Interval is copied after the array has been rebuilt; all other fields follow the
            // base copying rules.
            this.Interval = dateTimeInfo.Interval;
        }

        /// <summary>
        /// 登録時の必須チェックを行う(z)
        /// </summary>
        /// <returns></returns>
        public new bool CheckInputItemForCreate()
        {
            // As in the base class, create runs only the range check and does not require Type or
            // Time.
            CheckValueRange();
            return true;
        }

        /// <summary>
        /// 更新時の必須チェックを行う(api265)
        /// </summary>
        /// <returns></returns>
        public new bool CheckInputItemForSet()
        {
            // These are the same required fields as in the base update check; the extended range
            // check then follows.
            if ((this.Type == enumScheduleType.NOTSELECTED) ||
                (this.Time == null))
            {
                throw new Common.BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException05 + this.GetType().Name);
            }

            // 共通の値域チェック
            CheckValueRange();
            return true;
        }

        /// <summary>
        /// 値域チェックを行う(z)
        /// スケジュールタイプごとに必要なプロパティに値がセットされているか
        /// プロパティに規定された値域に収まっているか
        /// </summary>
        /// <returns></returns>
        public new bool CheckValueRange()
        {
            // The base rules run first, so a bad Date, Time or DayOfOrderWeek is reported before a
            // bad Interval.
            base.CheckValueRange();

            if ((this.Type == enumScheduleType.Monthly) ||
                (this.Type == enumScheduleType.Weekly)
                )
            {
                // For Monthly and Weekly, Interval must be between 1 and 6 inclusive: 6 passes,
                // while 0 or 7 throw. Other schedule types ignore Interval.
                if (1 > this.Interval || 6 < this.Interval)
                {
                    throw new Common.BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04 + this.GetType().Name + ".Interval");
                }
            }

            return true;
        }
    }
}
