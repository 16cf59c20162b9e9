/*
 * Holds one user-to-data link (user ID, data ID, register and update dates, the updating user and
 * a description) and converts it to and from the web-service cApplUserDataList type.
 * ConvertToWebIF builds a new web object field by field, and SetFromWebIF copies one back into
 * this instance. The CheckInputItem methods validate before use and report failure by throwing
 * BRAVOLIX_ParameterException rather than by returning false.
 */
using System;
using BrineRen.ADK.Common;
using BrineRen.ADK.Client.WebServiceIF;

namespace BrineRen.ADK.Client
{
	#region ApplUserDataList Class
	/// <summary>
	/// DataTypeのためのユーザーIDとデータIDリストを持つクラス
	/// </summary>
	[Serializable]
	public class clsApplUserDataList : ICSRCTask
	{
		#region フィールド
		private string _UserID;
		private string _DataID;
		private DateTime _RegisterDate;
		private DateTime _UpdateDate;
		private string _UpdateUserID;
		private string _Description;
		#endregion

		#region ctor
		public clsApplUserDataList() {}

		/// <summary>
		/// Sets only the two IDs. The dates stay at DateTime.MinValue, and UpdateUserID and
		/// Description stay null until they are assigned.
		/// </summary>
		public clsApplUserDataList(string userID, string dataID)
		{
			this._UserID = userID;
			this._DataID = dataID;
		}

		#endregion

		#region プロパティ
		public string UserID
		{
			get { return _UserID; }
			set { _UserID = value; }
		}
		public string DataID
		{
			get { return _DataID; }
			set { _DataID = value; }
		}
		public DateTime RegisterDate
		{
			get { return _RegisterDate; }
			set { _RegisterDate = value; }
		}
		public DateTime UpdateDate
		{
			get { return _UpdateDate; }
			set { _UpdateDate = value; }
		}
		public string UpdateUserID
		{
			get { return _UpdateUserID; }
			set { _UpdateUserID = value; }
		}
		public string Description
		{
			get { return _Description; }
			set { _Description = value; }
		}
		#endregion

		#region ConvertToWebIF
		/// <summary>
		/// WebIF用クラスに代入して返す
		/// </summary>
		/// <returns>WebIF用クラスのクラスごと</returns>
		public object ConvertToWebIF()
		{
			// A new web object is built on each call, so later edits to this instance do not reach
			// one already returned.
			cApplUserDataList ret = new cApplUserDataList();
			ret.UserID = this.UserID;
			ret.DataID = this.DataID;
			ret.RegisterDate = this.RegisterDate;
			ret.UpdateDate = this.UpdateDate;
			ret.UpdateUserID = this.UpdateUserID;
			ret.Description = this.Description;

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
			//cApplUserDataList型にしとく
			cApplUserDataList inObject = (cApplUserDataList)objWebIF;
			// The cast above throws InvalidCastException for any other type, and a null argument
			// fails on the first read here. Every field is overwritten.
			this.UserID = inObject.UserID;
			this.DataID = inObject.DataID;
			this.RegisterDate = inObject.RegisterDate;
			this.UpdateDate = inObject.UpdateDate;
			this.UpdateUserID = inObject.UpdateUserID;
			this.Description = inObject.Description;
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
			//Null禁止系項目がNULLならException
			if ((this.UserID == null) || (this.DataID == null))
			{
				// Both IDs are required here, unlike CheckValueRange, which skips null fields. The
				// message is the resource text followed by the class name.
				throw new BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException05 + this.GetType().Name);
			}

			//範囲チェック
			this.CheckValueRange();
			// Never returns false: every failure leaves by exception, so callers only need to
			// catch BRAVOLIX_ParameterException.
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
			if ((this.UserID == null) || (this.DataID == null))
			{
				// Same rule as the creation path: both IDs must be non-null before their lengths
				// are checked.
				throw new BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException05 + this.GetType().Name);
			}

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
		/// <returns>
		/// 成功データの場合はtrue
		/// </returns>
		//=========================================================================
		public Boolean CheckValueRange()
		{
			if (this.UserID != null)
			{
				// Allowed length is 1 to 50. An empty string fails, and the message ends with
				// ".UserID".
				if ((this.UserID.Length < 1) || (this.UserID.Length > 50))
				{
					throw new BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04 + this.GetType().Name + ".UserID");
				}
			}
			if (this.DataID != null)
			{
				// Allowed length is 1 to 15. For example, a 16-character ID throws with a message
				// ending ".DataID".
				if ((this.DataID.Length < 1) || (this.DataID.Length > 15))
				{
					throw new BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04 + this.GetType().Name + ".DataID");
				}
			}

			return true;
		}
		#endregion
	}
	#endregion
}
