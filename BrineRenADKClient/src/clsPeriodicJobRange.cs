/*
 * Holds the filter for a range of periodic jobs: a schedule type, a start and end hour, a day of
 * the month, and a week with a weekday. Each numeric field uses -1 to mean unset. The web
 * conversion carries no data: ConvertToWebIF returns a new, empty cPeriodicJobInfoEx, and
 * SetFromWebIF ignores its argument. Both input checks only run CheckValueRange. That check
 * requires a selected type and accepts each number either as -1 or inside its range, checking Date
 * and Week only for the schedule type that uses them.
 */
using BrineRen.ADK.Client.WebServiceIF;
using System;

namespace BrineRen.ADK.Client
{
	/// <summary>
	/// ジョブ登録範囲情報
	/// </summary>
	[Serializable()]
	public class clsPeriodicJobRange : ICSRCTask
	{
        /// <summary>
        /// 定時ジョブ実行日時タイプ
        /// </summary>
        private enumScheduleType _Type;
        /// <summary>
        /// 実行時間開始 (0:0-23:0)
        /// </summary>
        private int _TimeFrom;
        /// <summary>
        /// 実行時間終了 (0:0-23:0)
        /// </summary>
        private int _TimeTo;
        /// <summary>
        /// 月・年間指定時の日付 (1~31)
        /// </summary>
        private sbyte _Date;
        /// <summary>
        /// 週範囲指定時の週 (1~4)
        /// </summary>
        private sbyte _Week;
        /// <summary>
        /// 週範囲指定時の週日 
        /// </summary>
        private enumWeekDay _WeekDay;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public clsPeriodicJobRange()
        {
            // Every numeric field starts at -1, so a default instance fails validation only
            // because Type is NOTSELECTED.
            this._Type = enumScheduleType.NOTSELECTED;
            this._TimeFrom = -1;
            this._TimeTo = -1;
            this._Date = -1;
            this._Week = -1;
            this._WeekDay = enumWeekDay.NOTSELECTED;
        }

        /// <summary>スケジュールタイプを設定/取得する</summary>
        public enumScheduleType Type
        {
            set { this._Type = value; }
            get { return this._Type; }
        }

        /// <summary>実行時間開始を設定/取得する</summary>
        public int TimeFrom
        {
            set { this._TimeFrom = value; }
            get { return this._TimeFrom; }
        }

        /// <summary>実行時間終了を設定/取得する</summary>
        public int TimeTo
        {
            set { this._TimeTo = value; }
            get { return this._TimeTo; }
        }

        /// <summary>月・年間指定時の日付を設定/取得する</summary>
        public sbyte Date
        {
            set { this._Date = value; }
            get { return this._Date; }
        }

        /// <summary>週範囲指定時の週を設定/取得する</summary>
        public sbyte Week
        {
            set { this._Week = value; }
            get { return this._Week; }
        }

        /// <summary>週範囲指定時の週日を設定/取得する</summary>
        public enumWeekDay WeekDay
        {
            set { this._WeekDay = value; }
            get { return this._WeekDay; }
        }

        /// <summary>
        /// 空のcPeriodicJobInfoExを返す
        /// </summary>
        /// <returns>cPeriodicJobInfoEx情報(object型)</returns>
        public object ConvertToWebIF()
        {
            // None of this object's fields are copied into the returned instance.
            return new cPeriodicJobInfoEx();
         }

        /// <summary>
        /// 何もしない
        /// </summary>
        /// <param name="objWebIF">WebIF情報(object型)</param>
        public void SetFromWebIF(object objWebIF)
        {
         }


        /// <summary>
        /// 登録時の必須チェックを行う
        /// </summary>
        /// <returns></returns>
        public bool CheckInputItemForCreate()
        {
            CheckValueRange();
            return true;
        }

        /// <summary>
        /// 更新時の必須チェックを行う
        /// </summary>
        /// <returns></returns>
        public bool CheckInputItemForSet()
        {
            CheckValueRange();
            return true;
        }

        /// <summary>
        /// 値域チェックを行う
        /// </summary>
        /// <returns></returns>
        public bool CheckValueRange()
        {
            if (this.Type == enumScheduleType.NOTSELECTED)
            {
                throw new Common.BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04 + this.GetType().Name + ".Type");
            }

            // TimeFrom must be an hour from 0 to 23, or -1 for unset; for example, 24 or -2 throw.
            if (0 > this.TimeFrom || 23 < this.TimeFrom)
            {
                if (this.TimeFrom != -1)
                {
                    throw new Common.BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04 + this.GetType().Name + ".TimeFrom");
                }
            }

            // TimeTo follows the same rule: an hour from 0 to 23, or -1.
            if (0 > this.TimeTo || 23 < this.TimeTo)
            {
                if (this.TimeTo != -1)
                {
                    throw new Common.BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04 + this.GetType().Name + ".TimeTo");
                }
            }

            // The order check also compares the -1 marker. TimeFrom 5 with TimeTo -1 throws
            // because 5 > -1, while TimeFrom -1 with TimeTo 10 passes, and so do both set to -1.
            if (this.TimeFrom > this.TimeTo)
            {
                throw new Common.BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04 + this.GetType().Name + ".TimeFrom > .TimeTo");
            }

            // Date is checked only for Monthly; it must be from 1 to 31, or -1. Other types accept
            // any Date.
            if (this.Type == enumScheduleType.Monthly)
            {
                if (1 > this.Date || 31 < this.Date)
                {
                    if (this.Date != -1)
                    {
                        throw new Common.BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04 + this.GetType().Name + ".Date");
                    }
                }
            }

            // Week is checked only for DayOfOrderWeek; it must be from 1 to 4, or -1. WeekDay is
            // never checked.
            if (this.Type == enumScheduleType.DayOfOrderWeek)
            {
                if (1 > this.Week || 4 < this.Week)
                {
                    if (this.Week != -1)
                    {
                        throw new Common.BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04 + this.GetType().Name + ".Week");
                    }
                }
            }

            return true;
        }
    }
}
