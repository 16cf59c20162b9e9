/*
 * Holds one week number and one weekday as a single entry in a schedule. ConvertToWebIF and
 * SetFromWebIF copy both fields to and from the web service type cDayOfOrderWeek, casting the
 * weekday between the two enums. The create and update checks are identical: each rejects an
 * unselected weekday and then runs CheckValueRange, which only checks that the week lies between 0
 * and 999. Every check either throws a parameter exception or returns true, so the bool result
 * never reports a failure.
 */
using BrineRen.ADK.Client.WebServiceIF;
using System;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// 週範囲指定情報
    /// </summary>
    [Serializable()]
    public class clsDayOfOrderWeek : ICSRCTask
    {
        /// <summary>
        /// 週
        /// </summary>
        private Int32 _OrderWeek;

        /// <summary>
        /// 週日
        /// </summary>
        private enumWeekDay _WeekDay;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public clsDayOfOrderWeek()
        {
            // -1 and NOTSELECTED mark the fields as unset, so a default instance fails
            // CheckValueRange on OrderWeek and fails both input checks on WeekDay.
            this._OrderWeek = -1;
            this._WeekDay = enumWeekDay.NOTSELECTED;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="orderWeek">週</param>
        /// <param name="weekDay">週日</param>
        public clsDayOfOrderWeek(Int32 orderWeek, enumWeekDay weekDay )
        {
            this._OrderWeek = orderWeek;
            this._WeekDay = weekDay;
        }

        /// <summary>週を設定/取得する</summary>
        public Int32 OrderWeek
        {
            set { this._OrderWeek = value; }
            get { return this._OrderWeek; }
        }

        /// <summary>週日を設定/取得する</summary>
        public enumWeekDay WeekDay
        {
            set { this._WeekDay = value; }
            get { return this._WeekDay; }
        }

        /// <summary>
        /// clsDayOfOrderWeekをcDayOfOrderWeekに変換する
        /// </summary>
        /// <returns>cDayOfOrderWeek情報(object型)</returns>
        public object ConvertToWebIF()
        {
            // The weekday is cast from enumWeekDay to eWeekDay by underlying value, so the two
            // enums must keep matching values.
            return new cDayOfOrderWeek()
            {
                OrderWeek = this.OrderWeek,
                WeekDay = (eWeekDay)this.WeekDay
            };
        }

        /// <summary>
        /// cDayOfOrderWeekをセットする
        /// </summary>
        /// <param name="objWebIF">cDayOfOrderWeek情報(object型)</param>
        public void SetFromWebIF(object objWebIF)
        {
            // The cast throws InvalidCastException for any other type; a null argument casts to
            // null and then throws NullReferenceException on the next line.
            cDayOfOrderWeek dayOfOrderWeek = (cDayOfOrderWeek)objWebIF;

            this.OrderWeek = dayOfOrderWeek.OrderWeek;
            this.WeekDay = (enumWeekDay)dayOfOrderWeek.WeekDay;
        }

        /// <summary>
        /// 登録時の必須チェックを行う(z)
        /// </summary>
        /// <returns></returns>
        public bool CheckInputItemForCreate()
        {
            if (this.WeekDay == enumWeekDay.NOTSELECTED)
            {
                throw new Common.BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException05 + this.GetType().Name);
            }

            // 共通の値域チェック
            CheckValueRange();
            return true;
        }

        /// <summary>
        /// 更新時の必須チェックを行う(api265)
        /// </summary>
        /// <returns></returns>
        public bool CheckInputItemForSet()
        {
            if (this.WeekDay == enumWeekDay.NOTSELECTED)
            {
                throw new Common.BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException05 + this.GetType().Name);
            }

            // 共通の値域チェック
            CheckValueRange();
            return true;
        }

        /// <summary>
        /// 値域チェックを行う(z)
        /// </summary>
        /// <returns></returns>
        public bool CheckValueRange()
        {
            // Both bounds are inclusive: OrderWeek 0 and 999 pass, while -1 or 1000 throw, with
            // ".OrderWeek" appended to the message.
            if ((0 > this.OrderWeek) || (999 < this.OrderWeek))
            {
                throw new Common.BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04 + this.GetType().Name
                                                            + ".OrderWeek");
            }
            return true;
        }
    }
}
