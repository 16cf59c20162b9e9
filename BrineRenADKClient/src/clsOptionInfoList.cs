/*
 * Groups a center ID, a device ID and an array of clsOptionInfo entries and validates them. It
 * takes no part in web-service conversion: ConvertToWebIF always returns null and SetFromWebIF
 * does nothing. Both the create and update checks come down to CheckValueRange, which also runs
 * each option's own range check.
 */
#define GitInfo
#define DllInfo
#define InitLog


using System;

using BrineRen.ADK.Common;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// オプション情報リストクラス
    /// </summary>
	[Serializable]	
	public class clsOptionInfoList : ICSRCTask 
	{
        /// <summary>コンストラクタ</summary>
        public clsOptionInfoList()
        {
        }

        /// <summary>CenterID</summary> 
        private string _CenterID;
        /// <summary>CenterID</summary>
        public string CenterID
        {
            get { return this._CenterID; }
            set { this._CenterID = value; }
        }

        /// <summary>DeviceID</summary> 
        private string _DeviceID;
        /// <summary>DeviceID</summary>
        public string DeviceID
        {
            get { return this._DeviceID; }
            set { this._DeviceID = value; }
        }

        /// <summary>オプション情報</summary> 
        private clsOptionInfo[] _Options;
        /// <summary>オプション情報</summary>
        public clsOptionInfo[] Options
        {
            get { return this._Options; }
            set { this._Options = value; }
        }

		#region ICSRCTaskメンバー

		/// <summary>
		/// Webサービス通信用オブジェクトに変換を行います<br/>※本クラスでは呼出し不可
		/// </summary>
		/// <returns>Webサービス通信用オブジェクト(常に null)</returns>
		public	object	ConvertToWebIF()
		{
			// Null is returned regardless of the properties.
			return	null;
		}

		/// <summary>
        /// Webサービス通信用オブジェクトから値設定を行います<br/>※本クラスでは呼出し不可
		/// </summary>
        /// <param name="objWebIF">Webサービス通信用オブジェクト</param>
		public	void	SetFromWebIF(object objWebIF)
		{
		}

		/// <summary>登録時のメンバ値チェックを行います</summary>
		/// <returns>常にtrue</returns>
		/// <exception cref="BRAVOLIX_ParameterException">パラメータ例外</exception>
		public	bool CheckInputItemForCreate()
		{

			this.CheckValueRange();

			return	true;
		}

		/// <summary>変更時のメンバ値チェックを行います<br/>引数でnull値を許容します</summary>
		/// <returns>常にtrue</returns>
		/// <exception cref="BRAVOLIX_ParameterException">パラメータ例外</exception>
		public	bool CheckInputItemForSet()
		{

			this.CheckValueRange();
			
			return	true;	
		}

		#endregion
		/// <summary>メンバの値の範囲チェックを行います</summary>
		/// <returns>常にtrue</returns>
		/// <exception cref="BRAVOLIX_ParameterException">パラメータ例外</exception>
		public	bool CheckValueRange()
		{
			// CenterID, when set, must be exactly 5 characters: "12345" passes, while "1234" and
			// "123456" throw.
			if (this.CenterID != null) {
				if (this.CenterID.Length != 5)	{
					throw	(new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".CenterID"));
				}
			}

			// DeviceID, when set, must have 1 to 42 characters, so an empty string throws.
			if (this.DeviceID != null) {
				if (this.DeviceID.Length									< 1			||
				    this.DeviceID.Length									> 42)		{
					throw	(new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".DeviceID"));
				}
			}

			// A null array is accepted. Otherwise it may hold up to 256 entries, and 257 entries
			// throw before any entry is checked.
			if (this.Options != null)
			{
				if (this.Options.Length < 0 ||
					this.Options.Length > 256)
				{
					throw (new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".Options"));
				}
				// Entries are checked in array order, and the first failing option throws. A null
				// entry makes option.CheckValueRange throw NullReferenceException instead of a
				// parameter exception.
				foreach (clsOptionInfo option in this.Options)
				{
					option.CheckValueRange();
				}
			}

			return		true;
		}
	}
}
