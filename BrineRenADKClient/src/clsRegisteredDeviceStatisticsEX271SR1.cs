/*
 * Extends the registered-device statistics with three connection-type counts and maps them to the
 * web-service cRegisteredDeviceStatisticsEX271SR1 type. Every method is declared with new, hiding
 * the base one. ICSRCTask is listed again so that calls made through the interface map to the
 * members declared here. A call through a clsRegisteredDeviceStatistics reference still runs the
 * base methods, so callers cast before calling. Each method first does the base work and then
 * handles the three extra fields.
 */
using System;
using BrineRen.ADK.Common;
using BrineRen.ADK.Client.WebServiceIF;

namespace BrineRen.ADK.Client
{
	#region RegisteredDeviceStatisticsEX271SR1 Class
	/// <summary>
	/// @version 2.8.1
	/// 機器登録統計情報(EX271SR1専用)
	/// </summary>
	[Serializable]
	public class clsRegisteredDeviceStatisticsEX271SR1 : clsRegisteredDeviceStatistics, ICSRCTask
	{
		#region フィールド
		/// <summary>
		/// There is no constructor here, so the three counts start at 0 and pass the range check.
		/// The inherited NumDevice starts at -1.
		/// </summary>
		private int _NumBravolixOnly;
		private int _NumDcaOnly;
		private int _NumBravolixDca;
		#endregion

		#region プロパティ(インスタンスメンバ)

		#region [publicメンバ]
		/// <summary>CSRC接続のみ台数／DCA接続のみ台数／BRAVOLIX+DCA接続台数</summary>
		/// <remarks>CSRC接続のみ台数</remarks>
		public int NumBravolixOnly
		{
			get { return _NumBravolixOnly; }
			set { _NumBravolixOnly = value; }
		}
		/// <summary>CSRC接続のみ台数／DCA接続のみ台数／BRAVOLIX+DCA接続台数</summary>
		/// <remarks>DCA接続のみ台数</remarks>
		public int NumDcaOnly
		{
			get { return _NumDcaOnly; }
			set { _NumDcaOnly = value; }
		}
		/// <summary>CSRC接続のみ台数／DCA接続のみ台数／BRAVOLIX+DCA接続台数</summary>
		/// <remarks>BRAVOLIX+DCA接続台数</remarks>
		public int NumBravolixDca
		{
			get { return _NumBravolixDca; }
			set { _NumBravolixDca = value; }
		}
		#endregion

		#endregion	// プロパティ(インスタンスメンバ)

		#region ConvertToWebIF
		/// <summary>
		/// WebIF用クラスに代入して返す
		/// </summary>
		/// <returns>WebIF用クラスのクラスごと</returns>
		public new object ConvertToWebIF()
		{
			// Builds the derived web type directly and copies the two inherited fields itself
			// instead of calling the base conversion.
			cRegisteredDeviceStatisticsEX271SR1 ret = new cRegisteredDeviceStatisticsEX271SR1();
			ret.ProductID = this.ProductID;
			ret.NumDevice = this.NumDevice;
			ret.NumBravolixOnly = this.NumBravolixOnly;
			ret.NumDcaOnly = this.NumDcaOnly;
			ret.NumBravolixDca = this.NumBravolixDca;
			return ret;
		}

		#endregion

		#region SetFromWebIF
		/// <summary>
		/// WebIF用クラスから代入する
		/// </summary>
		/// <param name="objWebIF">WebIF用クラスのクラスごと</param>
		public new void SetFromWebIF(object objWebIF)
		{
			// The base copy fills ProductID and NumDevice. The three counts are copied only when
			// the argument is the EX271SR1 web type; otherwise they keep their current values.
			base.SetFromWebIF(objWebIF);

			if (objWebIF is cRegisteredDeviceStatisticsEX271SR1)
			{
				cRegisteredDeviceStatisticsEX271SR1 inObject = (cRegisteredDeviceStatisticsEX271SR1)objWebIF;
				this.NumBravolixOnly = inObject.NumBravolixOnly;
				this.NumDcaOnly = inObject.NumDcaOnly;
				this.NumBravolixDca = inObject.NumBravolixDca;
			}
		}

		#endregion

		#region CheckInputItemForCreate
		//=========================================================================
		/// <summary>
		/// Set用の必須チェックと範囲チェックを処理
		/// </summary>
		/// <returns>成功データの場合はtrue</returns>
		//=========================================================================
		public new bool CheckInputItemForCreate()
		{
			//範囲チェック
			base.CheckInputItemForCreate();
			// base.CheckInputItemForCreate has already run the base CheckValueRange, because
			// inside the base class that call binds to the base method. This call repeats those
			// checks and then adds the three counts.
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
		public new bool CheckInputItemForSet()
		{
			// Same order as creation: base checks first, then this class's CheckValueRange, which
			// runs the base checks again before its own.
			base.CheckInputItemForSet();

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
		public new Boolean CheckValueRange()
		{
			// Base checks run first, so a bad NumDevice or ProductID is reported before any of the
			// three counts.
			base.CheckValueRange();
			// Each count must be 0 to 99999999. For example, -1 in NumDcaOnly throws with a
			// message ending ".NumDcaOnly".
			if (this.NumBravolixOnly < 0 || this.NumBravolixOnly > 99999999 )
			{
				throw new BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04 + this.GetType().Name + ".NumBravolixOnly");
			}
			if (this.NumDcaOnly < 0 || this.NumDcaOnly > 99999999 )
			{
				throw new BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04 + this.GetType().Name + ".NumDcaOnly");
			}
			if (this.NumBravolixDca < 0 || this.NumBravolixDca > 99999999 )
			{
				throw new BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04 + this.GetType().Name + ".NumBravolixDca");
			}

			return true;
		}
		#endregion

	}
	#endregion
}
