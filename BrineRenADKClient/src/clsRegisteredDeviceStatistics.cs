/*
 * Holds a registered-device count for one product ID and maps it to and from the web-service
 * cRegisteredDeviceStatistics type. It is the base class of clsRegisteredDeviceStatisticsEX271SR1,
 * which hides rather than overrides these methods. Which version runs therefore depends on the
 * static type of the reference. Both CheckInputItem paths only call CheckValueRange.
 */
using System;
using BrineRen.ADK.Common;
using BrineRen.ADK.Client.WebServiceIF;

namespace BrineRen.ADK.Client
{
	#region RegisteredDeviceStatistics Class
	/// <summary>
	/// @version 1.0.0
	/// 機器登録統計情報
	/// </summary>
	[Serializable]
	public class clsRegisteredDeviceStatistics : ICSRCTask
	{
		#region フィールド
		private string _ProductID;
		private int _NumDevice;
		#endregion

		#region ctor
		public clsRegisteredDeviceStatistics()
		{
			// -1 marks NumDevice as unset. ProductID stays null, which CheckValueRange allows.
			this._NumDevice = -1;
		}

		#endregion

		#region プロパティ
		public string ProductID
		{
			get { return _ProductID; }
			set { _ProductID = value; }
		}
		public int NumDevice
		{
			get { return _NumDevice; }
			set { _NumDevice = value; }
		}
		#endregion

		#region ConvertToWebIF
		/// <summary>
		/// WebIF用クラスに代入して返す
		/// </summary>
		/// <returns>WebIF用クラスのクラスごと</returns>
		public Object ConvertToWebIF()
		{
			// Always builds the base web type. The extra counts of the EX271SR1 subclass are
			// carried only by that subclass's own hiding ConvertToWebIF.
			cRegisteredDeviceStatistics ret = new cRegisteredDeviceStatistics();
			ret.ProductID = this.ProductID;
			ret.NumDevice = this.NumDevice;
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
			// Copies only ProductID and NumDevice. The cast throws InvalidCastException for an
			// unrelated type.
			cRegisteredDeviceStatistics inObject = (cRegisteredDeviceStatistics)objWebIF;
			this.ProductID = inObject.ProductID;
			this.NumDevice = inObject.NumDevice;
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
			// NumDevice must be 0 to 99999999, so the -1 default fails first. ProductID, when
			// present, must have 1 to 10 characters; for example, an empty string fails with
			// ".ProductID".
			if (this.NumDevice < 0 || this.NumDevice > 99999999 )
			{
				throw new BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04 + this.GetType().Name + ".NumDevice");
			}
			if (this.ProductID != null)
			{
				if ((this.ProductID.Length < 1) || (this.ProductID.Length > 10))
				{
					throw new BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04 + this.GetType().Name + ".ProductID");
				}
			}

			return true;
		}
		#endregion

	}
	#endregion
}
