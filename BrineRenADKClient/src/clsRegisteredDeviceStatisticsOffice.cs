/*
 * Holds per-office device registration statistics and maps them to and from the web-service
 * cRegisteredDeviceStatisticsOffice type. The data is a center, an office type, ID and name, a
 * product count and an array of per-product entries. The array may mix base
 * clsRegisteredDeviceStatistics entries with clsRegisteredDeviceStatisticsEX271SR1 ones. The
 * subclass hides its methods instead of overriding them, so every loop here tests the element type
 * and casts before calling. That way EX271SR1 entries keep their three extra counts in conversion
 * and get their own checks. Both CheckInputItem paths just call CheckValueRange, which also
 * validates each entry.
 */
using System;
using BrineRen.ADK.Common;
using BrineRen.ADK.Client.WebServiceIF;

namespace BrineRen.ADK.Client
{
	#region RegisteredDeviceStatisticsOffice Class
	/// <summary>
	/// @version 1.0.0
	/// 機器登録統計情報(拠点用)
	/// </summary>
	[Serializable]
	public class clsRegisteredDeviceStatisticsOffice : ICSRCTask
	{
		#region フィールド
		private string _CenterID;
		private enumOfficeType _Type;
		private string _OfficeID;
		private string _OfficeName;
		private int _NumProduct;
		private clsRegisteredDeviceStatistics[] _Info;
		#endregion

		#region ctor
		public clsRegisteredDeviceStatisticsOffice()
		{
			// Only NumProduct gets the -1 unset marker. The strings start null, and Type starts at
			// the zero value of enumOfficeType.
			this._NumProduct = -1;
		}

		#endregion

		#region プロパティ
		public string CenterID
		{
			get { return _CenterID; }
			set { _CenterID = value; }
		}
		public enumOfficeType Type
		{
			get { return _Type; }
			set { _Type = value; }
		}
		public string OfficeID
		{
			get { return _OfficeID; }
			set { _OfficeID = value; }
		}
		public string OfficeName
		{
			get { return _OfficeName; }
			set { _OfficeName = value; }
		}
		public int NumProduct
		{
			get { return _NumProduct; }
			set { _NumProduct = value; }
		}
		public clsRegisteredDeviceStatistics[] Info
		{
			get { return _Info; }
			set { _Info = value; }
		}
		#endregion

		#region ConvertToWebIF
		/// <summary>
		/// WebIF用クラスに代入して返す
		/// </summary>
		/// <returns>WebIF用クラスのクラスごと</returns>
		public Object ConvertToWebIF()
		{
			cRegisteredDeviceStatisticsOffice ret = new cRegisteredDeviceStatisticsOffice();
			ret.CenterID = this.CenterID;
			// The enum is converted by numeric value, as in SetFromWebIF below.
			ret.Type = (eOfficeType)this.Type;
			ret.OfficeID = this.OfficeID;
			ret.OfficeName = this.OfficeName;
			ret.NumProduct = this.NumProduct;
			if (this.Info != null)
			{
				cRegisteredDeviceStatistics[] dataArray = new cRegisteredDeviceStatistics[this.Info.GetLength(0)];
				for (int counter = 0; counter < this.Info.GetLength(0); counter++)
				{
					// The cast selects the subclass's hiding ConvertToWebIF. Calling through the
					// base type would produce a plain cRegisteredDeviceStatistics without the
					// three extra counts.
					if (this.Info[counter] is clsRegisteredDeviceStatisticsEX271SR1)
					{
						dataArray[counter] = (cRegisteredDeviceStatistics)((clsRegisteredDeviceStatisticsEX271SR1)Info[counter]).ConvertToWebIF();
					}
					else
					{
						dataArray[counter] = (cRegisteredDeviceStatistics)Info[counter].ConvertToWebIF();
					}
				}
				ret.Info = dataArray;
			}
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

			//cRegisteredDeviceStatisticsOffice型にしとく
			cRegisteredDeviceStatisticsOffice inObject = (cRegisteredDeviceStatisticsOffice)objWebIF;
			this.CenterID = inObject.CenterID;
			this.Type = (enumOfficeType)inObject.Type;
			this.OfficeID = inObject.OfficeID;
			this.OfficeName = inObject.OfficeName;
			this.NumProduct = inObject.NumProduct;
			if (inObject.Info != null)
			{
				int count = inObject.Info.GetLength(0);
				this.Info = new clsRegisteredDeviceStatistics[count];
				for (int counter = 0; counter < count; counter++)
				{
					// The web element's type decides which client class is created. An EX271SR1
					// entry therefore comes back as clsRegisteredDeviceStatisticsEX271SR1 with its
					// extra counts filled.
					if (inObject.Info[counter] is cRegisteredDeviceStatisticsEX271SR1)
					{
						this.Info[counter] = new clsRegisteredDeviceStatisticsEX271SR1();
						((clsRegisteredDeviceStatisticsEX271SR1)this.Info[counter]).SetFromWebIF(inObject.Info[counter]);
					}
					else
					{
						this.Info[counter] = new clsRegisteredDeviceStatistics();
						this.Info[counter].SetFromWebIF(inObject.Info[counter]);
					}
				}
			}
			else
			{
				// A null web array clears Info, replacing any earlier array.
				this.Info = null;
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
			//登録機器数
			if (this.NumProduct < 0 || this.NumProduct > 99999 )
			{
				// Reached when NumProduct is outside 0 to 99999, a five-digit bound that is
				// smaller than the eight-digit counts elsewhere. The -1 default fails here.
				throw new BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04 + this.GetType().Name + ".NumProduct");
			}

			//拠点ID
			if (this.OfficeID != null)
			{
				// When present, OfficeID must have 1 to 15 characters and OfficeName 1 to 50; null
				// skips these checks. CenterID and Type are not checked.
				if (this.OfficeID.Length < 1 || this.OfficeID.Length > 15)
				{
					throw new BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04 + this.GetType().Name + ".OfficeID");
				}
			}

			//拠点名
			if (this.OfficeName != null)
			{
				if (this.OfficeName.Length < 1 || this.OfficeName.Length > 50)
				{
					throw new BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04 + this.GetType().Name + ".OfficeName");
				}
			}

			//詳細データ情報
			if (this.Info != null)
			{
				// Info may hold at most 256 entries. For example, an array of 257 throws with a
				// message ending ".Info".
				if(this.Info.Length < 0 || this.Info.Length > 256)
				{
					throw new BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04 + this.GetType().Name + ".Info");
				}
				//各データは個別にチェックさせる
				foreach (clsRegisteredDeviceStatistics registeredDeviceStatistics in this.Info)
				{
					// The cast is needed because CheckValueRange is hidden, not virtual; without
					// it an EX271SR1 entry would get only the base checks. The first failing entry
					// throws and ends the loop.
					if (registeredDeviceStatistics is clsRegisteredDeviceStatisticsEX271SR1)
					{
						((clsRegisteredDeviceStatisticsEX271SR1)registeredDeviceStatistics).CheckValueRange();
					}
					else
					{
						registeredDeviceStatistics.CheckValueRange();
					}
				}
			}

			return true;
		}
		#endregion

	}
	#endregion
}
