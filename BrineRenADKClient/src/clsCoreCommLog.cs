/*
 * Carries one communication log record for sending to the server through the web-service
 * cCoreCommLog type: device, center, server, event and session IDs, four integer codes, a command
 * string, a count and four timestamps. ConvertToWebIF and SetFromWebIF copy all fifteen fields one
 * to one between the two types. The constructor marks the five integers as unset with -1, and
 * CheckValueRange rejects -1 for the three codes it checks. A caller must therefore assign
 * CategoryCode, ProtocolCode and DirectionCode before validation passes. Creation validation is
 * range-only, while Set validation also requires UpdateDate.
 */
using System;
using BrineRen.ADK.Common;
using BrineRen.ADK.Client.WebServiceIF;

namespace BrineRen.ADK.Client
{
	#region CoreCommLog Class
	/// <summary>
	/// @version 1.0.0
	/// コア通信ログ情報をサーバーに送信するために持つクラス
	/// </summary>
	[Serializable]
	public class clsCoreCommLog : ICSRCTask
	{
		#region フィールド
		private string _DeviceID;
		private string _CenterID;
		private string _ComServerID;
		private string _EventID;
		private string _SessionID;
		private int _CategoryCode;
		private int _ProtocolCode;
		private int _DirectionCode;
		private int _ErrorCode;
		private string _Command;
		private int _TotalCount;
		private DateTime _UpdateDate;
		private DateTime _DeviceDate;
		private DateTime _StartDate;
		private DateTime _EndDate;
		#endregion

		#region ctor
		/// <summary>
		/// -1 stands for "not set". The DateTime fields keep their default, DateTime.MinValue.
		/// </summary>
		public clsCoreCommLog()
		{
			this._CategoryCode = -1;
			this._ProtocolCode = -1;
			this._DirectionCode = -1;
			this._ErrorCode = -1;
			this._TotalCount = -1;
		}

		#endregion

		#region プロパティ
		public string DeviceID
		{
			get { return _DeviceID; }
			set { _DeviceID = value; }
		}
		public string CenterID
		{
			get { return _CenterID; }
			set { _CenterID = value; }
		}
		public string ComServerID
		{
			get { return _ComServerID; }
			set { _ComServerID = value; }
		}
		public string EventID
		{
			get { return _EventID; }
			set { _EventID = value; }
		}
		public string SessionID
		{
			get { return _SessionID; }
			set { _SessionID = value; }
		}
		public int CategoryCode
		{
			get { return _CategoryCode; }
			set { _CategoryCode = value; }
		}
		public int ProtocolCode
		{
			get { return _ProtocolCode; }
			set { _ProtocolCode = value; }
		}
		public int DirectionCode
		{
			get { return _DirectionCode; }
			set { _DirectionCode = value; }
		}
		public int ErrorCode
		{
			get { return _ErrorCode; }
			set { _ErrorCode = value; }
		}
		public string Command
		{
			get { return _Command; }
			set { _Command = value; }
		}
		public int TotalCount
		{
			get { return _TotalCount; }
			set { _TotalCount = value; }
		}
		public DateTime UpdateDate
		{
			get { return _UpdateDate; }
			set { _UpdateDate = value; }
		}
		public DateTime DeviceDate
		{
			get { return _DeviceDate; }
			set { _DeviceDate = value; }
		}
		public DateTime StartDate
		{
			get { return _StartDate; }
			set { _StartDate = value; }
		}
		public DateTime EndDate
		{
			get { return _EndDate; }
			set { _EndDate = value; }
		}
		#endregion

		#region ConvertToWebIF
		/// <summary>
		/// WebIF用クラスに代入して返す
		/// </summary>
		/// <returns>WebIF用クラスのクラスごと</returns>
		public object ConvertToWebIF()
		{
			// Copies every field as it is, -1 markers included; no validation happens here.
			cCoreCommLog ret = new cCoreCommLog();
			ret.DeviceID = this.DeviceID;
			ret.CenterID = this.CenterID;
			ret.ComServerID = this.ComServerID;
			ret.EventID = this.EventID;
			ret.SessionID = this.SessionID;
			ret.CategoryCode = this.CategoryCode;
			ret.ProtocolCode = this.ProtocolCode;
			ret.DirectionCode = this.DirectionCode;
			ret.ErrorCode = this.ErrorCode;
			ret.Command = this.Command;
			ret.TotalCount = this.TotalCount;
			ret.UpdateDate = this.UpdateDate;
			ret.DeviceDate = this.DeviceDate;
			ret.StartDate = this.StartDate;
			ret.EndDate = this.EndDate;

			return ret;
		}

		#endregion

		#region SetFromWebIF
		/// <summary>
		/// WebIF用クラスから代入する
		/// </summary>
		/// <param name="objWebIF">WebIF用クラスのクラスごと</param>
		public void SetFromWebIF(object objWebIF)
		{
			//cCoreCommLog型にしとく
			cCoreCommLog inObject = (cCoreCommLog)objWebIF;
			// The cast above throws InvalidCastException if objWebIF is another type. All fifteen
			// fields are overwritten, so none of the previous state survives.
			this.DeviceID = inObject.DeviceID;
			this.CenterID = inObject.CenterID;
			this.ComServerID = inObject.ComServerID;
			this.EventID = inObject.EventID;
			this.SessionID = inObject.SessionID;
			this.CategoryCode = inObject.CategoryCode;
			this.ProtocolCode = inObject.ProtocolCode;
			this.DirectionCode = inObject.DirectionCode;
			this.ErrorCode = inObject.ErrorCode;
			this.Command = inObject.Command;
			this.TotalCount = inObject.TotalCount;
			this.UpdateDate = inObject.UpdateDate;
			this.DeviceDate = inObject.DeviceDate;
			this.StartDate = inObject.StartDate;
			this.EndDate = inObject.EndDate;
		}

		#endregion

		#region CheckInputItemForCreate
		//=========================================================================
		/// <summary>
		/// Set用の必須チェックと範囲チェックを処理
		/// </summary>
		/// <returns>
		/// 成功データの場合はtrue
		/// </returns>
		//=========================================================================
		public bool CheckInputItemForCreate()
		{
			//範囲チェック
			CheckValueRange();

			// Creation only enforces the length and code ranges; unlike the Set path, UpdateDate
			// may still be unset here.
			return true;
		}

		#endregion

		#region CheckInputItemForSet
		//=========================================================================
		/// <summary>
		/// Set用の必須チェックと範囲チェックを処理
		/// </summary>
		/// <returns>
		/// 成功データの場合はtrue
		/// </returns>
		//=========================================================================
		public bool CheckInputItemForSet()
		{
			//Null禁止系項目がNULLならException
			if (this.UpdateDate == DateTime.MinValue)
			{
				// An unassigned DateTime equals DateTime.MinValue, so this test is how the Set
				// path detects that UpdateDate was never given.
				throw new BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException05 + this.GetType().Name);
			}

			//範囲チェック
			CheckValueRange();

			return true;
		}

		#endregion

		#region CheckValueRange
		//=========================================================================
		/// <summary>
		/// 範囲チェック処理
		/// </summary>
		/// <returns>
		/// 成功データの場合はtrue
		/// </returns>
		//=========================================================================
		public bool CheckValueRange()
		{
			// Checks run in field order and stop at the first failure, so the exception names only
			// that field. DeviceID may have at most 42 characters, and null skips the check.
			if (this.DeviceID != null)
			{
				if ((this.DeviceID.Length < 0)
				|| (this.DeviceID.Length > 42))
				{
					throw new BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04 + this.GetType().Name + ".DeviceID");
				}
			}
			if (this.CenterID != null)
			{
				// CenterID may be empty but may not have more than 5 characters.
				if (this.CenterID.Length > 5)
				{
					throw new BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04 + this.GetType().Name + ".CenterID");
				}
			}
			// ComServerID allows up to 15 characters, EventID up to 14, SessionID up to 128 and
			// Command up to 1024. A null value skips its check.
			if (this.ComServerID != null)
			{
				if ((this.ComServerID.Length < 0)
				|| (this.ComServerID.Length > 15))
				{
					throw new BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04 + this.GetType().Name + ".ComServerID");
				}
			}
			if (this.EventID != null)
			{
				if ((this.EventID.Length < 0)
				|| (this.EventID.Length > 14))
				{
					throw new BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04 + this.GetType().Name + ".EventID");
				}
			}
			if (this.SessionID != null)
			{
				if ((this.SessionID.Length < 0)
				|| (this.SessionID.Length > 128))
				{
					throw new BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04 + this.GetType().Name + ".SessionID");
				}
			}
			// The three codes must fit 0 to 255, so a fresh instance still holding -1 fails here
			// at CategoryCode. ErrorCode and TotalCount have no range test, so their -1 defaults
			// pass.
			if ((this.CategoryCode < 0) || (this.CategoryCode > 255))
			{
				throw new BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04 + this.GetType().Name + ".CategoryCode");
			}
			if ((this.ProtocolCode < 0) || (this.ProtocolCode > 255))
			{
				throw new BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04 + this.GetType().Name + ".ProtocolCode");
			}
			if ((this.DirectionCode < 0) || (this.DirectionCode > 255))
			{
				throw new BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04 + this.GetType().Name + ".DirectionCode");
			}
			if (this.Command != null)
			{
				if ((this.Command.Length < 0)
				|| (this.Command.Length > 1024))
				{
					throw new BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04 + this.GetType().Name + ".Command");
				}
			}
			// Every failure throws BRAVOLIX_ParameterException whose message ends with the type and
			// field name, so reaching this line means all checks passed.
			return true;
		}
		#endregion

	}
	#endregion
}
