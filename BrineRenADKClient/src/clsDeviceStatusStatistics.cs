/*
 * Holds six device-status counts and copies them one to one to and from the web-service
 * cDeviceStatusStatistics type: total devices, failed inspected, failed observed, under trouble,
 * under maintenance and under warning. Every count starts at -1, meaning not set. CheckValueRange
 * accepts only 0 to 99999999, so all six must be assigned before either CheckInputItem method
 * returns true. Both validation paths are the same range check, and there are no required string
 * fields.
 */
using System;
using BrineRen.ADK.Common;
using BrineRen.ADK.Client.WebServiceIF;

namespace BrineRen.ADK.Client
{
	#region DeviceStatusStatistics Class
	/// <summary>
	/// @version 1.0.0
	/// 機器状態統計情報
	/// </summary>
	[Serializable]
	public class clsDeviceStatusStatistics : ICSRCTask
	{
		#region フィールド
		private int _NumDevice;
		private int _FailedInspected;
		private int _FailedObserved;
		private int _UnderTrouble;
		private int _UnderMaintenance;
		private int _UnderWarning;
		#endregion

		#region ctor
		/// <summary>
		/// Each count starts at -1 so that an unassigned value can be told apart from a real zero;
		/// CheckValueRange rejects it.
		/// </summary>
		public clsDeviceStatusStatistics()
		{
			this._NumDevice = -1;
			this._FailedInspected = -1;
			this._FailedObserved = -1;
			this._UnderTrouble = -1;
			this._UnderMaintenance = -1;
			this._UnderWarning = -1;
		}

		#endregion

		#region プロパティ
		public int NumDevice
		{
			get { return _NumDevice; }
			set { _NumDevice = value; }
		}
		public int FailedInspected
		{
			get { return _FailedInspected; }
			set { _FailedInspected = value; }
		}
		public int FailedObserved
		{
			get { return _FailedObserved; }
			set { _FailedObserved = value; }
		}
		public int UnderTrouble
		{
			get { return _UnderTrouble; }
			set { _UnderTrouble = value; }
		}
		public int UnderMaintenance
		{
			get { return _UnderMaintenance; }
			set { _UnderMaintenance = value; }
		}
		public int UnderWarning
		{
			get { return _UnderWarning; }
			set { _UnderWarning = value; }
		}
		#endregion

		#region ConvertToWebIF
		/// <summary>
		/// WebIF用クラスに代入して返す
		/// </summary>
		/// <returns>WebIF用クラスのクラスごと</returns>
		public Object ConvertToWebIF()
		{
			// Copies values as they are, -1 included; conversion never validates.
			cDeviceStatusStatistics ret = new cDeviceStatusStatistics();
			ret.NumDevice = this.NumDevice;
			ret.FailedInspected = this.FailedInspected;
			ret.FailedObserved = this.FailedObserved;
			ret.UnderTrouble = this.UnderTrouble;
			ret.UnderMaintenance = this.UnderMaintenance;
			ret.UnderWarning = this.UnderWarning;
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
			// The cast throws InvalidCastException for another type. Every count is overwritten.
			cDeviceStatusStatistics inObject = (cDeviceStatusStatistics)objWebIF;
			this.NumDevice = inObject.NumDevice;
			this.FailedInspected = inObject.FailedInspected;
			this.FailedObserved = inObject.FailedObserved;
			this.UnderTrouble = inObject.UnderTrouble;
			this.UnderMaintenance = inObject.UnderMaintenance;
			this.UnderWarning = inObject.UnderWarning;
		}

		#endregion

		#region CheckInputItemForCreate
		//=========================================================================
		/// <summary>
		/// Set用の必須チェックと範囲チェックを処理
		/// </summary>
		/// <returns>成功データの場合はtrue</returns>
		//=========================================================================
		public bool CheckInputItemForCreate()
		{
			//範囲チェック
			this.CheckValueRange();
			return true;
		}

		#endregion

		#region CheckInputItemForSet
		//=========================================================================
		/// <summary>
		/// Set用の必須チェックと範囲チェックを処理
		/// </summary>
		/// <returns>成功データの場合はtrue</returns>
		//=========================================================================
		public bool CheckInputItemForSet()
		{
			//範囲チェック
			this.CheckValueRange();
			return true;
		}

		#endregion

		#region CheckValueRange
		//=========================================================================
		/// <summary>
		/// 範囲チェック処理
		/// </summary>
		/// <returns>成功データの場合はtrue</returns>
		//=========================================================================
		public Boolean CheckValueRange()
		{
			// Checks run in declaration order and stop at the first bad count. On a fresh instance
			// that is NumDevice, and the message ends with ".NumDevice".
			if (this.NumDevice < 0 || this.NumDevice > 99999999 )
			{
				throw new BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04 + this.GetType().Name + ".NumDevice");
			}
			// The upper bound 99999999 is the largest eight-digit number, so 100000000 fails. The
			// same bound applies to the remaining counts.
			if (this.FailedInspected < 0 || this.FailedInspected > 99999999 )
			{
				throw new BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04 + this.GetType().Name + ".FailedInspected");
			}
			if (this.FailedObserved < 0 || this.FailedObserved > 99999999 )
			{
				throw new BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04 + this.GetType().Name + ".FailedObserved");
			}
			if (this.UnderTrouble < 0 || this.UnderTrouble > 99999999 )
			{
				throw new BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04 + this.GetType().Name + ".UnderTrouble");
			}
			if (this.UnderMaintenance < 0 || this.UnderMaintenance > 99999999 )
			{
				throw new BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04 + this.GetType().Name + ".UnderMaintenance");
			}
			if (this.UnderWarning < 0 || this.UnderWarning > 99999999 )
			{
				throw new BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04 + this.GetType().Name + ".UnderWarning");
			}

			return true;
		}
		#endregion

	}
	#endregion
}
