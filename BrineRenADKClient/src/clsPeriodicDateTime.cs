/*
 * Describes when a periodic job runs: a schedule type, a day number used by the Monthly and Weekly
 * types, an array of week and weekday entries used by the DayOfOrderWeek type, and an "hh:mm" time
 * string. ConvertToWebIF and SetFromWebIF copy the fields to and from cPeriodicDateTime, and they
 * pass each array element through clsDayOfOrderWeek's own conversion. CheckInputItemForSet
 * requires a selected type and a time before it runs the range check, while
 * CheckInputItemForCreate runs only the range check. CheckValueRange checks only the fields that
 * the schedule type uses, and it delegates each array entry to that entry's own range check.
 */
using BrineRen.ADK.Client.WebServiceIF;
using System;

namespace BrineRen.ADK.Client
{
	/// <summary>
	/// 定時ジョブ実行日時
	/// </summary>
	[Serializable()]
	public class clsPeriodicDateTime : ICSRCTask
	{

        /// <summary>
        /// 定時ジョブ実行日時タイプ
        /// </summary>
        private enumScheduleType _Type;

		/// <summary>
		/// 月日指定の場合の日付
		/// </summary>
        private int _Date;

		/// <summary>
        /// 週範囲指定
		/// </summary>
        private clsDayOfOrderWeek[] _DayOfOrderWeek;

		/// <summary>
        /// 時・分（hh:mm）
		/// </summary>
        private string _Time;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public clsPeriodicDateTime()
        {
            // _Time and _DayOfOrderWeek stay null. A Date of -1 fails the range check if Type is
            // later set to Monthly or Weekly.
            this._Type = enumScheduleType.NOTSELECTED;
            this._Date = -1;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="type">定時ジョブ実行日時タイプ</param>
        /// <param name="time">時・分</param>
        public clsPeriodicDateTime(enumScheduleType type, string time)
        {
            // This constructor does not touch _Date, so it stays at the int default of 0, which
            // passes the Monthly and Weekly Date check.
            this._Type = type;
            this._Time = time;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="type">定時ジョブ実行日時タイプ</param>
        /// <param name="date">月日指定の場合の日付</param>
        /// <param name="time">時・分</param>
        public clsPeriodicDateTime(enumScheduleType type, int date, string time)
        {
            this._Type = type;
            this._Date = date;
            this._Time = time;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="type">定時ジョブ実行日時タイプ</param>
        /// <param name="dayOfOrderWeek">週範囲指定</param>
        /// <param name="time">時・分</param>
        public clsPeriodicDateTime(enumScheduleType type, clsDayOfOrderWeek[] dayOfOrderWeek, string time)
        {
            this._Type = type;
            // The array is stored by reference, so any changes the caller makes to it later are
            // visible here.
            this._DayOfOrderWeek = dayOfOrderWeek;
            this._Time = time;
        }

        /// <summary>スケジュールタイプを設定/取得する</summary>
        public enumScheduleType Type
        {
            set { this._Type = value; }
            get { return this._Type; }
        }

        /// <summary>月日指定の場合の日付を設定/取得する</summary>
        public int Date
        {
            set { this._Date = value; }
            get { return this._Date; }
        }

        /// <summary>週範囲指定を設定/取得する</summary>
        public clsDayOfOrderWeek[] DayOfOrderWeek
        {
            set { this._DayOfOrderWeek = value; }
            get { return this._DayOfOrderWeek; }
        }

        /// <summary>時・分を設定/取得する</summary>
        public string Time
        {
            set { this._Time = value; }
            get { return this._Time; }
        }

        /// <summary>
        /// clsPeriodicDateTimeをcPeriodicDateTimeに変換する
        /// </summary>
        /// <returns>cPeriodicDateTime情報(object型)</returns>
        public object ConvertToWebIF()
        {
            cPeriodicDateTime dateTimeInfo = new cPeriodicDateTime();

            dateTimeInfo.Type = (eScheduleType)this.Type;
            dateTimeInfo.Date = this.Date;
            dateTimeInfo.Time = this.Time;
            // A null array stays null in the web object. An empty array produces an empty web
            // array.
            if (this.DayOfOrderWeek != null)
            {
                Int32 dayOfOrderWeekLength = this.DayOfOrderWeek.GetLength(0);
                dateTimeInfo.DayOfOrderWeek = new cDayOfOrderWeek[dayOfOrderWeekLength];
                for( Int32 i=0; i<dayOfOrderWeekLength; ++i)
                {
                    // Each element converts itself, so a null element in the array throws
                    // NullReferenceException here.
                    dateTimeInfo.DayOfOrderWeek[i] = (cDayOfOrderWeek)this.DayOfOrderWeek[i].ConvertToWebIF();
                }
            }
            return dateTimeInfo;
         }

        /// <summary>
        /// cPeriodicDateTimeをセットする
        /// </summary>
        /// <param name="objWebIF">cPeriodicDateTime情報(object型)</param>
        public void SetFromWebIF(object objWebIF)
        {
            cPeriodicDateTime dateTimeInfo = (cPeriodicDateTime)objWebIF;

            this.Type = (enumScheduleType)dateTimeInfo.Type;
            this.Date = dateTimeInfo.Date;
            this.Time = dateTimeInfo.Time;
            // Each incoming entry gets a fresh clsDayOfOrderWeek that is then filled. A null
            // incoming array sets the property to null, so entries from an earlier call are not
            // kept.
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
        }

        /// <summary>
        /// 登録時の必須チェックを行う(z)
        /// </summary>
        /// <returns></returns>
        public bool CheckInputItemForCreate()
        {
            // Unlike the update check, create does not require Type or Time to be set.
            CheckValueRange();
            return true;
        }

        /// <summary>
        /// 更新時の必須チェックを行う(api265)
        /// </summary>
        /// <returns></returns>
        public bool CheckInputItemForSet()
        {
            // An update must carry a selected schedule type and a non-null time before the ranges
            // are checked.
            if (( this.Type == enumScheduleType.NOTSELECTED )||
                ( this.Time == null ))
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
        public bool CheckValueRange()
        {
            if ((this.Type == enumScheduleType.Monthly) ||
                (this.Type == enumScheduleType.Weekly)
                )
            {
                // For Monthly and Weekly, only a negative Date throws. For example, -1 from the
                // parameterless constructor fails, and 0 or any positive value passes.
                if (0 > this.Date || int.MaxValue < this.Date)
                {
                    throw new Common.BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04 + this.GetType().Name + ".Date");
                }
            }

            // Only the length is checked, so Time must be exactly five characters, such as
            // "09:30", and its contents are not parsed. A null Time passes here.
            if (this.Time != null && this.Time.Length != 5)
            {
                throw new Common.BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04 + this.GetType().Name + ".Time");
            }

            // The DayOfOrderWeek type requires a non-null array of at most 32 entries. An empty
            // array passes, and 33 entries throw.
            if (this.Type == enumScheduleType.DayOfOrderWeek)
            {
                if (this.DayOfOrderWeek == null)
                {
                    throw new Common.BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04 + this.GetType().Name + ".DayOfOrderWeek");
                }

                if (this.DayOfOrderWeek.Length < 0 || this.DayOfOrderWeek.Length > 32)
                {
                    throw new Common.BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04 + this.GetType().Name + ".DayOfOrderWeek");
                }

                // Each entry is checked only for its week range, not for a selected weekday. A
                // null entry throws NullReferenceException.
                foreach (clsDayOfOrderWeek doOW in DayOfOrderWeek)
                {
                    doOW.CheckValueRange();
                }
            }

            return true;
        }
    }
}
