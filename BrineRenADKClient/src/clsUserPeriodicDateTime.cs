/*
 * Describes a recurring schedule and maps it to and from the web service's cUserPeriodicDateTime.
 * A schedule has a type, a day number, an optional list of clsDayOfOrderWeek entries and a time
 * string. clsUserJobInfo holds one of these and converts it through ConvertToWebIF and
 * SetFromWebIF. CheckInputItemForSet demands a type and a time. CheckValueRange checks the day
 * number for monthly and weekly schedules, the time's length, and, for DayOfOrderWeek schedules,
 * the entry list and each entry.
 */
using System;
using BrineRen.ADK.Common;
using BrineRen.ADK.Client.Properties;

namespace BrineRen.ADK.Client
{
	[Serializable()]
	public class clsUserPeriodicDateTime : ICSRCTask
    {
		enumScheduleType _Type;
		Int32 _Date;
		clsDayOfOrderWeek[] _DayOfOrderWeek;
		string _Time;
		
		/// <summary>
		/// Only this constructor sets Date to -1; the others leave it at 0 unless it is given. Time
		/// and DayOfOrderWeek start null, so CheckInputItemForSet throws until a time is set.
		/// </summary>
		public clsUserPeriodicDateTime()
		{
			this._Type = enumScheduleType.NOTSELECTED;
			this._Date = -1;
		}
		/// <summary>
		/// Date stays 0 here, which passes the monthly and weekly check.
		/// </summary>
		public clsUserPeriodicDateTime(enumScheduleType type, string time)
		{
			this._Type = type;
			this._Time = time;			
		}
		public clsUserPeriodicDateTime(enumScheduleType type, Int32 date, string time)
		{
			this._Type = type;
			this._Date = date;
			this._Time = time;
		}
		public clsUserPeriodicDateTime(enumScheduleType type, clsDayOfOrderWeek[] dayOfOrderWeek, string time)
		{
			this._Type = type;
			this._DayOfOrderWeek = dayOfOrderWeek;
			this._Time = time;			
		}

		
		public enumScheduleType Type
		{
			set { this._Type = value; }
			get { return this._Type; }
		}
		public Int32 Date
		{
			set { this._Date = value; }
			get { return this._Date; }
		}
		public clsDayOfOrderWeek[] DayOfOrderWeek
		{
			set { this._DayOfOrderWeek = value; }
			get { return this._DayOfOrderWeek; }
		}
		public string Time
		{
			set { this._Time = value; }
			get { return this._Time; }
        }

        #region "ICSRCTask メンバ"

        public object ConvertToWebIF()
        {
            WebServiceIF.cUserPeriodicDateTime objWebIF = new WebServiceIF.cUserPeriodicDateTime();

            objWebIF.Type = (WebServiceIF.eScheduleType)this.Type;
            objWebIF.Date = this.Date;
            objWebIF.Time = this.Time;
            // A null entry list is left unset on the service object. Each entry must be non-null,
            // because its ConvertToWebIF is called.
            if (this.DayOfOrderWeek != null)
            {
                Int32 cnt = this.DayOfOrderWeek.GetLength(0);
                objWebIF.DayOfOrderWeek = new WebServiceIF.cDayOfOrderWeek[cnt];
                for (Int32 i = 0; i < cnt; i++)
                {
                    objWebIF.DayOfOrderWeek[i] = (WebServiceIF.cDayOfOrderWeek)this.DayOfOrderWeek[i].ConvertToWebIF();
                }
            }

            return objWebIF;
        }

        public void SetFromWebIF(object objWebIF)
        {
            WebServiceIF.cUserPeriodicDateTime objSetWebIF = (WebServiceIF.cUserPeriodicDateTime)objWebIF;

            this.Type = (enumScheduleType)objSetWebIF.Type;
            this.Date = objSetWebIF.Date;
            this.Time = objSetWebIF.Time;
            // Fresh entries replace any earlier list, and a null service list clears it.
            if (objSetWebIF.DayOfOrderWeek != null)
            {
                Int32 cnt = objSetWebIF.DayOfOrderWeek.GetLength(0);
                this.DayOfOrderWeek = new clsDayOfOrderWeek[cnt];
                for (Int32 i = 0; i < cnt; i++)
                {
                    this.DayOfOrderWeek[i] = new clsDayOfOrderWeek();
                    this.DayOfOrderWeek[i].SetFromWebIF(objSetWebIF.DayOfOrderWeek[i]);
                }
            }
            else
            {
                this.DayOfOrderWeek = null;
            }
        }

        public bool CheckInputItemForCreate()
        {
            this.CheckValueRange();
            return true;
        }

        public bool CheckInputItemForSet()
        {
            // Only update requires a chosen type and a non-null time. Creation goes straight to
            // CheckValueRange, where a null time passes.
            if (this.Type == enumScheduleType.NOTSELECTED || this.Time == null)
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException05 + this.GetType().Name);
            }

            this.CheckValueRange();
            return true;
        }

        public bool CheckValueRange()
        {
            // Monthly and Weekly need a Date of 0 or more. A schedule made with the parameterless
            // constructor (Date -1) fails until Date is set.
            if (this.Type == enumScheduleType.Monthly || this.Type == enumScheduleType.Weekly)
            {
                if (this.Date < 0 || this.Date > Int32.MaxValue)
                {
                    throw new BRAVOLIX_ParameterException(Resources.ParamException04 + this.GetType().Name + ".Date");
                }
            }

            // Only the character count is checked, not the content: any five-character string
            // passes, and a four-character one throws.
            if (this.Time != null && this.Time.Length != 5)
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException04 + this.GetType().Name + ".Time");
            }

            if (this.Type == enumScheduleType.DayOfOrderWeek)
            {
                if (this.DayOfOrderWeek == null)
                {
                    throw new BRAVOLIX_ParameterException(Resources.ParamException04 + this.GetType().Name + ".DayOfOrderWeek");
                }

                // Up to 32 entries are allowed, and an empty list passes.
                if (this.DayOfOrderWeek.Length < 0 || this.DayOfOrderWeek.Length > 32)
                {
                    throw new BRAVOLIX_ParameterException(Resources.ParamException04 + this.GetType().Name + ".DayOfOrderWeek");
                }
                
                // Each entry checks its own values. A null entry throws NullReferenceException
                // here.
                foreach (clsDayOfOrderWeek dow in this.DayOfOrderWeek)
                {
                    dow.CheckValueRange();
                }
            }
            return true;
        }

        #endregion
    }
}
