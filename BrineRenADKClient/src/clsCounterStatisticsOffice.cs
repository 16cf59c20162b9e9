/*
 * Holds a counter tally for one office and maps it to and from the web-service
 * cCounterStatisticsOffice type. The tally has a center, an office ID and name, an office type,
 * the two counts and an optional clsCounterData array. The office type crosses between
 * enumOfficeType and eOfficeType by an enum cast, which converts by underlying numeric value, so
 * both enums need matching numbers. Array elements are converted one by one through
 * clsCounterData. Create and Set validation are the same range check, which also requires the
 * three strings to have lengths within set bounds.
 */
using System;
using BrineRen.ADK.Common;
using BrineRen.ADK.Client.WebServiceIF;

namespace BrineRen.ADK.Client
{
	#region CounterStatisticsOffice Class
	/// <summary>
	/// @version 1.0.0
	/// カウンター集計結果(拠点用)に使用
	/// </summary>
	[Serializable]
	public class clsCounterStatisticsOffice :ICSRCTask
	{
		#region フィールド
		private string _CenterID;
		private string _OfficeID;
		private string _OfficeName;
		private enumOfficeType _OfficeType;
		private int _TotalCount;
		private int _NumMachine;
		private clsCounterData[] _Data;
		#endregion

		#region ctor
		/// <summary>
		/// Strings start empty rather than null, so CheckValueRange can read their lengths. A new
		/// instance still fails that check, first at CenterID, until real values are filled in.
		/// </summary>
		public clsCounterStatisticsOffice()
		{
			this._CenterID = String.Empty;
			this._OfficeID = String.Empty;
			this._OfficeName = String.Empty;
			this._OfficeType = enumOfficeType.NOTSELECTED;
			this._TotalCount = -1;
			this._NumMachine = -1;
		}

		#endregion

		#region プロパティ
		public string CenterID
		{
			get { return _CenterID; }
			set { _CenterID = value; }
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
		public enumOfficeType Type
		{
			get { return _OfficeType; }
			set { _OfficeType = value; }
		}
		public int TotalCount
		{
			get { return _TotalCount; }
			set { _TotalCount = value; }
		}
		public int NumMachine
		{
			get { return _NumMachine; }
			set { _NumMachine = value; }
		}
		public clsCounterData[] Data
		{
			get { return _Data; }
			set { _Data = value; }
		}
		#endregion

		#region ConvertToWebIF
		/// <summary>
		/// WebIF用クラスに代入して返す
		/// </summary>
		/// <returns>WebIF用クラスのクラスごと</returns>
		public Object ConvertToWebIF()
		{
			cCounterStatisticsOffice ret = new cCounterStatisticsOffice();
			ret.CenterID = this.CenterID;
			ret.OfficeID = this.OfficeID;
			ret.OfficeName = this.OfficeName;
			// The enum cast keeps the numeric value. An enumOfficeType value with no matching
			// eOfficeType member is passed through as a bare number.
			ret.Type = (eOfficeType)this.Type;
			ret.TotalCount = this.TotalCount;
			ret.NumMachine = this.NumMachine;
			//カウンター情報
			if (this.Data != null)
			{
				// Builds a new web array of the same length, with each element converted by
				// clsCounterData. A null Data leaves ret.Data unassigned.
				cCounterData[] dataArray = new cCounterData[this.Data.GetLength(0)];
				for (int counter = 0; counter < this.Data.GetLength(0); counter++)
				{
					dataArray[counter] = (cCounterData)Data[counter].ConvertToWebIF();
				}
				ret.Data = dataArray;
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
			//cCounterStatisticsOffice型にしとく
			cCounterStatisticsOffice inObject = (cCounterStatisticsOffice)objWebIF;
			this.CenterID = inObject.CenterID;
			this.OfficeID = inObject.OfficeID;
			this.OfficeName = inObject.OfficeName;
			this.Type = (enumOfficeType)inObject.Type;
			this.TotalCount = inObject.TotalCount;
			this.NumMachine = inObject.NumMachine;
			// A null web array sets Data to null. Otherwise every element is rebuilt as a new
			// clsCounterData.
			if (inObject.Data != null)
			{
				int count = inObject.Data.GetLength(0);
				this.Data = new clsCounterData[count];
				for (int counter = 0; counter < count; counter++)
				{
					this.Data[counter] = new clsCounterData();
					this.Data[counter].SetFromWebIF(inObject.Data[counter]);
				}
			}
			else
			{
				this.Data = null;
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
			//センターID
			if (this.CenterID.Length != 5)
			{
				// Reached when CenterID does not have exactly 5 characters, e.g. "1234". This
				// check and the next two read Length directly, so the strings must be non-null;
				// the constructor starts them empty.
				throw new BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04 + this.GetType().Name + ".CenterID");
			}

			//拠点ID
			if (this.OfficeID.Length <= 0 || this.OfficeID.Length > 15)
			{
				// OfficeID must have 1 to 15 characters and OfficeName 1 to 50, so the empty
				// constructor defaults fail here.
				throw new BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04 + this.GetType().Name + ".OfficeID");
			}

			//拠点名
			if (this.OfficeName.Length <= 0 || this.OfficeName.Length > 50)
			{
				throw new BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04 + this.GetType().Name + ".OfficeName");
			}

			//トータルカウンター数
			if (this.TotalCount < 0 || this.TotalCount > 99999999 )
			{
				// Reached when TotalCount is outside 0 to 99999999, as with the -1 default.
				// NumMachine below uses the same range.
				throw new BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04 + this.GetType().Name + ".TotalCount");
			}
			//排出機器数
			if (this.NumMachine < 0 || this.NumMachine > 99999999 )
			{
				throw new BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04 + this.GetType().Name + ".NumMachine");
			}
			//詳細データ情報
			if (this.Data != null)
			{
				if(this.Data.Length < 0 || this.Data.Length > int.MaxValue)
				{
					throw new BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04 + this.GetType().Name + ".Data");
				}
			}

			return true;
		}
		#endregion

	}
	#endregion
}
