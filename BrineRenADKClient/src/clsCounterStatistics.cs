/*
 * Holds a counter tally result and maps it to and from the web-service cCounterStatistics type.
 * The result is a total count, a machine count and an optional array of clsCounterData details.
 * Conversion in either direction walks the array, delegates each element to clsCounterData's own
 * ConvertToWebIF or SetFromWebIF, and builds a new array each time. Both CheckInputItem paths only
 * run CheckValueRange, which requires both counts to be set.
 */
using System;
using BrineRen.ADK.Common;
using BrineRen.ADK.Client.WebServiceIF;

namespace BrineRen.ADK.Client
{
	#region CounterStatistics Class
	/// <summary>
	/// @version 1.0.0
	/// カウンター集計結果に使用
	/// </summary>
	[Serializable]
	public class clsCounterStatistics :ICSRCTask
	{
		#region フィールド
		private int _TotalCount;
		private int _NumMachine;
		private clsCounterData[] _Data;
		#endregion

		#region ctor
		/// <summary>
		/// -1 means not set. CheckValueRange rejects it, so both counts must be assigned before
		/// validation succeeds.
		/// </summary>
		public clsCounterStatistics()
		{
			this._TotalCount = -1;
			this._NumMachine = -1;
		}

		#endregion

		#region プロパティ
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
			cCounterStatistics ret = new cCounterStatistics();
			ret.TotalCount = this.TotalCount;
			ret.NumMachine = this.NumMachine;
			//カウンター情報
			if (this.Data != null)
			{
				// The result array has the same length as Data. Each element is converted by
				// clsCounterData and cast to cCounterData. A null Data leaves ret.Data unassigned.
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
			cCounterStatistics inObject = (cCounterStatistics)objWebIF;
			this.TotalCount = inObject.TotalCount;
			this.NumMachine = inObject.NumMachine;
			// A null web array clears Data instead of keeping the old array. Otherwise each
			// element gets a fresh clsCounterData filled from its web counterpart.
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
			// Both counts must lie in 0 to 99999999, the eight-digit maximum. For example,
			// 100000000 throws with a message ending ".TotalCount".
			if (this.TotalCount < 0 || this.TotalCount > 99999999 )
			{
				throw new BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04 + this.GetType().Name + ".TotalCount");
			}
			if (this.NumMachine < 0 || this.NumMachine > 99999999 )
			{
				throw new BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04 + this.GetType().Name + ".NumMachine");
			}
			// Only the array itself is looked at; its elements are not passed to any check.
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
