/*
 * Holds one DCA device job record and translates between its stored codes and a schedule object. A
 * schedule given to the generating constructor or to the DateTimes setter becomes a CategoryCode,
 * a ModeCode and a ReservedDate on the current UTC date. The DateTimes getter rebuilds a schedule
 * from those same three values. ConvertToWebIF and SetFromWebIF copy the job fields to and from
 * the web service cDCACoreJob object. The CheckInputItem methods throw a parameter exception on
 * the first missing field, then apply the shared length limits in CheckValueRange.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using BrineRen.ADK.Common;

// TLM用（Web Service）
using WebServiceIF = BrineRen.ADK.Client.WebServiceIF;

namespace BrineRen.ADK.Client
{
	/// <summary>
	/// BizLogicで機器トラブル開始処理を行うインスタンスで利用するクラス
	/// DCAジョブ情報管理(DCADeviceJob)テーブルに該当するデータの値を格納
	/// </summary>
	[Serializable]
	public class clsDCADeviceJobInfo : clsDCACoreJob, ICSRCTask
	{

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public clsDCADeviceJobInfo()
		{
		}

		/// <summary>
		/// 生成用コンストラクタ
		/// </summary>
		/// <param name="CenterID">トラブル発生センターID</param>
		/// <param name="DCAID">サービスマネージャコアが動作しているDCA</param>
		/// <param name="DeviceID">トラブル発生機器を含む通信単位機器ID</param>
		/// <param name="TargetType">対象機種（NW接続装置／DCA）</param>
		/// <param name="DateTimes">ジョブ実行の時間</param>
		public clsDCADeviceJobInfo(string CenterID, string DCAID, string DeviceID,
			enumDCADeviceJobTargetType TargetType, clsPeriodicDateTime DateTimes)
		{
			this.CenterID = CenterID;
			this.DCAID = DCAID;
			this.DeviceID = DeviceID;
			this.TargetType = TargetType;
			// A null schedule leaves CategoryCode, ModeCode and ReservedDate as the base class
			// starts them. A schedule type outside the five handled below sets no CategoryCode,
			// but its Time is still parsed.
			if (DateTimes != null)
			{
				// DCAジョブ実行頻度カテゴリーコード(CategoryCode)
				if (DateTimes.Type == enumScheduleType.Daily)
				{
					// Daily and EndOfMonth set no ModeCode, and the getter reads back only the
					// category and the time for them.
					this.CategoryCode = 2;
				}
				else if (DateTimes.Type == enumScheduleType.EndOfMonth)
				{
					this.CategoryCode = 5;
				}
				else if (DateTimes.Type == enumScheduleType.DayOfOrderWeek)
				{
					this.CategoryCode = 10;
					// Each pass ORs the week bit and the day bit into ModeCode, so every
					// DayOfOrderWeek entry is kept. Subtraction binds tighter
					// than the shift: week 1 gives 1 << 11 = 0x800 and week 4 gives 1 << 8 =
					// 0x100. The day bit is 6 for Sunday and 6 minus the WeekDay value otherwise.
					if (DateTimes.DayOfOrderWeek != null)
					{
						// ModeCode is cleared only when an entry array is present, so a
						// DayOfOrderWeek schedule with a null array keeps the previous ModeCode.
						// Only OrderWeek values 1 to 4 land in bits 11 to 8, the range the getter
						// decodes.
						this.ModeCode = 0;
						// 引数の数分ループ
						for (int Index = 0; Index < DateTimes.DayOfOrderWeek.Length; Index++)
						{
							// DCAジョブ実行頻度修飾子(ModeCode)(第n週)
							this.ModeCode |= 1 << 12 - (DateTimes.DayOfOrderWeek[Index].OrderWeek);

							// DCAジョブ実行頻度修飾子(ModeCode)(曜日)
							this.ModeCode |= 1 << (DateTimes.DayOfOrderWeek[Index].WeekDay == enumWeekDay.Sunday ? 6 : 6 - (int)DateTimes.DayOfOrderWeek[Index].WeekDay);
						}
					}
				}
				else if (DateTimes.Type == enumScheduleType.Monthly)
				{
					// Monthly and Weekly store the schedule's Date unchanged as ModeCode, and the
					// getter hands it back as Date the same way.
					this.CategoryCode = 4;
					// DCAジョブ実行頻度修飾子(ModeCode)(日付)
					this.ModeCode = DateTimes.Date;
				}
				else if (DateTimes.Type == enumScheduleType.Weekly)
				{
					this.CategoryCode = 3;
					// DCAジョブ実行頻度修飾子(ModeCode)(曜日)
					this.ModeCode = DateTimes.Date;
				}

				// Time is expected as hour:minute, and any part after a second colon is ignored.
				// Fewer than two parts, or a non-numeric hour or minute, throws ArgumentException
				// before ReservedDate is touched.
				string[] TimeString = DateTimes.Time.Split(':');
				if (TimeString.Length >= 2)
				{
					int Hour = -1;
					int Minute = -1;
					if (!int.TryParse(TimeString[0], out Hour) || !int.TryParse(TimeString[1], out Minute))
					{
						throw new ArgumentException("Invalid DateTimes");
					}
					// 予約日時(ReservedDate)
					this.ReservedDate = DateTime.UtcNow;
					// Each Add call moves by the difference between the wanted field and the
					// current one. At 14:37:52 UTC with Time "09:05", AddHours(-5) gives 09:37:52,
					// AddMinutes(-32) gives 09:05:52 and AddSeconds(-52) gives 09:05:00 on the
					// same date. An out-of-range hour is not rejected and rolls forward, so hour
					// 25 lands at 01:05 the next day.
					this.ReservedDate = this.ReservedDate.AddHours(this.ReservedDate.Hour * -1 + Hour);
					this.ReservedDate = this.ReservedDate.AddMinutes(this.ReservedDate.Minute * -1 + Minute);
					this.ReservedDate = this.ReservedDate.AddSeconds(this.ReservedDate.Second * -1);
				}
				else
				{
					throw new ArgumentException("Invalid DateTimes");
				}
			}
		}

		/// <summary>
		/// clsDCACoreJobからの生成用コンストラクタ
		/// </summary>
		/// <param name="DCACoreJob">clsDCACoreJobインスタンス</param>
		public clsDCADeviceJobInfo(clsDCACoreJob DCACoreJob)
		{
			// Copies every job field from an existing core job. DateTimes can then decode that
			// job's schedule from its CategoryCode, ModeCode and ReservedDate.
			this.TargetType = DCACoreJob.TargetType;
			this.CenterID = DCACoreJob.CenterID;
			this.DCAID = DCACoreJob.DCAID;
			this.DeviceID = DCACoreJob.DeviceID;
			this.StatusCode = DCACoreJob.StatusCode;
			this.ActionCode = DCACoreJob.ActionCode;
			this.JobID = DCACoreJob.JobID;
			this.CategoryCode = DCACoreJob.CategoryCode;
			this.ModeCode = DCACoreJob.ModeCode;
			this.ErrorCode = DCACoreJob.ErrorCode;
			this.DCAJobResult = DCACoreJob.DCAJobResult;
			this.ReservedDate = DCACoreJob.ReservedDate;
			this.StartDate = DCACoreJob.StartDate;
			this.DoneDate = DCACoreJob.DoneDate;
			this.ApplicationName = DCACoreJob.ApplicationName;
		}

		/// <summary>
		/// ジョブ実行の時間を取得・設定
		/// </summary>
		public clsPeriodicDateTime DateTimes
		{
			get
			{
				// A new schedule object is built on each read, so changing the returned object
				// does not change this job. A change must be assigned back through the setter to
				// be stored.
				clsPeriodicDateTime DateTimes = new clsPeriodicDateTime();

				//時間
				DateTimes.Time = string.Format("{0:00}:{1:00}", ReservedDate.Hour, ReservedDate.Minute);

				//スケジュール分類
				if (CategoryCode == 2)
				{
					DateTimes.Type = enumScheduleType.Daily;
				}
				else if (CategoryCode == 3)
				{
					DateTimes.Type = enumScheduleType.Weekly;
					DateTimes.Date = ModeCode;
				}
				else if (CategoryCode == 4)
				{
					DateTimes.Type = enumScheduleType.Monthly;
					DateTimes.Date = ModeCode;
				}
				else if (CategoryCode == 5)
				{
					DateTimes.Type = enumScheduleType.EndOfMonth;
				}
				else if (CategoryCode == 10)
				{
					DateTimes.Type = enumScheduleType.DayOfOrderWeek;

					List<clsDayOfOrderWeek> DayOfOrderWeeks = new List<clsDayOfOrderWeek>();
					// Reverses the encoding by reading week bits 11 down to 8 as OrderWeek 1 to 4
					// and, within each set week, day bits 6 down to 0 as Sunday through Saturday.
					// Every set week is paired with every set day. ModeCode 0xA60 (bits 11, 9, 6
					// and 5) therefore yields four entries in this order: week 1 Sunday, week 1
					// Monday, week 3 Sunday and week 3 Monday.
					for (int WeekBitPosition = 0; WeekBitPosition < 4; WeekBitPosition++)
					{
						if ((ModeCode >> (11 - WeekBitPosition) & 0x01) != 0)
						{
							for (int WeekDayBitPosition = 0; WeekDayBitPosition < 7; WeekDayBitPosition++)
							{
								if ((ModeCode >> (6 - WeekDayBitPosition) & 0x01) != 0)
								{
									clsDayOfOrderWeek DayOfOrderWeek = new clsDayOfOrderWeek();
									DayOfOrderWeek.OrderWeek = WeekBitPosition + 1;
									switch (WeekDayBitPosition)
									{
										case 0:
											DayOfOrderWeek.WeekDay = enumWeekDay.Sunday;
											break;

										case 1:
											DayOfOrderWeek.WeekDay = enumWeekDay.Monday;
											break;

										case 2:
											DayOfOrderWeek.WeekDay = enumWeekDay.Tuesday;
											break;

										case 3:
											DayOfOrderWeek.WeekDay = enumWeekDay.Wednesday;
											break;

										case 4:
											DayOfOrderWeek.WeekDay = enumWeekDay.Thursday;
											break;

										case 5:
											DayOfOrderWeek.WeekDay = enumWeekDay.Friday;
											break;

										case 6:
											DayOfOrderWeek.WeekDay = enumWeekDay.Saturday;
											break;

										default:
											DayOfOrderWeek.WeekDay = enumWeekDay.NOTSELECTED;
											break;
									}
									DayOfOrderWeeks.Add(DayOfOrderWeek);
								}
							}
						}
					}
					DateTimes.DayOfOrderWeek = DayOfOrderWeeks.ToArray();
				}
				else
				{
					// Any CategoryCode other than 2, 3, 4, 5 or 10 makes the getter throw, so
					// DateTimes can be read only after a known schedule has been stored or loaded.
					throw new ArgumentException("Invalid information for create DateTimes");
				}

				return DateTimes;
			}
			// The setter follows the same rules as the generating constructor: null is ignored and
			// every DayOfOrderWeek entry is kept.
			set
			{
				if (value != null)
				{
					// DCAジョブ実行頻度カテゴリーコード(CategoryCode)
					if (value.Type == enumScheduleType.Daily)
					{
						this.CategoryCode = 2;
					}
					else if (value.Type == enumScheduleType.EndOfMonth)
					{
						this.CategoryCode = 5;
					}
					else if (value.Type == enumScheduleType.DayOfOrderWeek)
					{
						this.CategoryCode = 10;
						if (value.DayOfOrderWeek != null)
						{
							this.ModeCode = 0;
							for (int Index = 0; Index < value.DayOfOrderWeek.Length; Index++)
							{
								// DCAジョブ実行頻度修飾子(ModeCode)(第n週)
								this.ModeCode |= 1 << 12 - (value.DayOfOrderWeek[Index].OrderWeek);

								// DCAジョブ実行頻度修飾子(ModeCode)(曜日)
								this.ModeCode |= 1 << (value.DayOfOrderWeek[Index].WeekDay == enumWeekDay.Sunday ? 6 : 6 - (int)value.DayOfOrderWeek[Index].WeekDay);
							}
						}
					}
					else if (value.Type == enumScheduleType.Monthly)
					{
						this.CategoryCode = 4;
						// DCAジョブ実行頻度修飾子(ModeCode)(日付)
						this.ModeCode = value.Date;
					}
					else if (value.Type == enumScheduleType.Weekly)
					{
						this.CategoryCode = 3;
						// DCAジョブ実行頻度修飾子(ModeCode)(曜日)
						this.ModeCode = value.Date;
					}

					// 予約日時(ReservedDate)
					string[] TimeString = value.Time.Split(':');
					// A bad Time throws after CategoryCode and ModeCode have already been
					// overwritten. A failed assignment can therefore leave the new schedule codes
					// alongside the old ReservedDate.
					if (TimeString.Length >= 2)
					{
						int Hour = -1;
						int Minute = -1;
						if (!int.TryParse(TimeString[0], out Hour) || !int.TryParse(TimeString[1], out Minute))
						{
							throw new ArgumentException("Invalid DateTimes");
						}
						// Rebuilding the value from its date and time fields drops the sub-second
						// part of UtcNow. After the same three Add steps as in the constructor,
						// ReservedDate falls exactly on the requested minute.
						this.ReservedDate = new DateTime(DateTime.UtcNow.Year, DateTime.UtcNow.Month, DateTime.UtcNow.Day, DateTime.UtcNow.Hour, DateTime.UtcNow.Minute, DateTime.UtcNow.Second);
						this.ReservedDate = this.ReservedDate.AddHours(this.ReservedDate.Hour * -1 + Hour);
						this.ReservedDate = this.ReservedDate.AddMinutes(this.ReservedDate.Minute * -1 + Minute);
						this.ReservedDate = this.ReservedDate.AddSeconds(this.ReservedDate.Second * -1);
					}
					else
					{
						throw new ArgumentException("Invalid DateTimes");
					}
				}
			}
		}

		//==========================================================================
		/// <summary>
		/// オブジェクトを、WebServiceに渡すことができるオブジェクトに変換する。
		/// </summary>
		/// <returns>変換後オブジェクト</returns>
		public object ConvertToWebIF()
		{
			// Maps each field one to one. TargetType converts by its numeric value, so the two
			// enums must keep matching values.
			return new global::BrineRen.ADK.Client.WebServiceIF.cDCACoreJob()
			{
				TargetType = (WebServiceIF.eDCADeviceJobTargetType)this.TargetType,
				CenterID = this.CenterID,
				DCAID = this.DCAID,
				DeviceID = this.DeviceID,
				StatusCode = this.StatusCode,
				ActionCode = this.ActionCode,
				JobID = this.JobID,
				CategoryCode = this.CategoryCode,
				ModeCode = this.ModeCode,
				ErrorCode = this.ErrorCode,
				DCAJobResult = this.DCAJobResult,
				ReservedDate = this.ReservedDate,
				StartDate = this.StartDate,
				DoneDate = this.DoneDate,
				ApplicationName = this.ApplicationName
			};
		}

		//==========================================================================
		/// <summary>
		/// WebServiceから受け取ったオブジェクト情報を、オブジェクトにセットする。
		/// </summary>
		/// <param name="objWebIF">WebSerivce向けオブジェクト</param>
		public void SetFromWebIF(object objWebIF)
		{
			// An argument of any other type throws InvalidCastException at this cast. Every field
			// that ConvertToWebIF sends is overwritten from the web object.
			WebServiceIF.cDCACoreJob objWebObj = (WebServiceIF.cDCACoreJob)objWebIF;

			this.TargetType = (enumDCADeviceJobTargetType)objWebObj.TargetType;
			this.CenterID = objWebObj.CenterID;
			this.DCAID = objWebObj.DCAID;
			this.DeviceID = objWebObj.DeviceID;
			this.StatusCode = objWebObj.StatusCode;
			this.ActionCode = objWebObj.ActionCode;
			this.JobID = objWebObj.JobID;
			this.CategoryCode = objWebObj.CategoryCode;
			this.ModeCode = objWebObj.ModeCode;
			this.ErrorCode = objWebObj.ErrorCode;
			this.DCAJobResult = objWebObj.DCAJobResult;
			this.ReservedDate = objWebObj.ReservedDate;
			this.StartDate = objWebObj.StartDate;
			this.DoneDate = objWebObj.DoneDate;
			this.ApplicationName = objWebObj.ApplicationName;
		}

		/// <summary>
		/// プロパティ値がAPIインタフェース仕様の入力チェックを行う。(登録用)
		/// </summary>
		/// <returns>true=正常 / false=異常</returns>
		public bool CheckInputItemForCreate()
		{
			// A failure throws rather than returning false, so the result is true whenever the
			// method returns. Create does not require JobID.
			if (TargetType == enumDCADeviceJobTargetType.NOTSELECTED ||
				string.IsNullOrEmpty(CenterID) ||
				string.IsNullOrEmpty(DCAID) ||
				string.IsNullOrEmpty(DeviceID) ||
				StatusCode < 0 ||
				ActionCode < 0 ||
				CategoryCode < 0)
			{
				throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException05 + this.GetType().Name);
			}

			// プロパティ値の範囲チェック
			CheckValueRange();

			return true;
		}

		/// <summary>
		/// プロパティ値がAPIインタフェース仕様の入力チェックを行う。(更新用)
		/// </summary>
		/// <returns>true=正常 / false=異常</returns>
		public bool CheckInputItemForSet()
		{
			// Update adds JobID to the required fields and otherwise applies the same rules as
			// create.
			if (TargetType == enumDCADeviceJobTargetType.NOTSELECTED ||
				string.IsNullOrEmpty(CenterID) ||
				string.IsNullOrEmpty(DCAID) ||
				string.IsNullOrEmpty(DeviceID) ||
				StatusCode < 0 ||
				ActionCode < 0 ||
				string.IsNullOrEmpty(JobID) ||
				CategoryCode < 0)
			{
				throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException05 + this.GetType().Name);
			}

			// プロパティ値の範囲チェック
			CheckValueRange();

			return true;
		}

		/// <summary>
		/// プロパティ値がAPIインタフェース仕様の値の範囲をチェックする。
		/// </summary>
		/// <returns>true=正常 / false=異常</returns>
		public bool CheckValueRange()
		{
			// Null or empty values are skipped here, because the CheckInputItem methods decide
			// which fields are required. The limits are 5 characters for CenterID and DCAID, 42
			// for DeviceID, 15 for JobID and 32 for ApplicationName.
			if (!string.IsNullOrEmpty(CenterID))
			{
				if (CenterID.Length < 1 || CenterID.Length > 5)
				{
					throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".CenterID");
				}
			}
			if (!string.IsNullOrEmpty(DCAID))
			{
				if (DCAID.Length < 1 || DCAID.Length > 5)
				{
					throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".DCAID");
				}
			}
			if (!string.IsNullOrEmpty(DeviceID))
			{
				if (DeviceID.Length < 1 || DeviceID.Length > 42)
				{
					throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".DeviceID");
				}
			}
			if (!string.IsNullOrEmpty(JobID))
			{
				if (JobID.Length < 1 || JobID.Length > 15)
				{
					throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".JobID");
				}
			}
			if (!string.IsNullOrEmpty(ApplicationName))
			{
				if (ApplicationName.Length < 1 || ApplicationName.Length > 32)
				{
					throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".ApplicationName");
				}
			}

			return true;
		}
	}
}
