/*
 * Holds a DCA's center ID, ID and running status, and copies them to and from cDCAStatus field by
 * field. Unlike in the communication-server classes, the IDs start as empty strings. Both the
 * creation and notification checks demand non-empty IDs before running the length checks in
 * CheckValueRange.
 */
using System;

using BrineRen.ADK.Common;
using BrineRen.ADK.Client.WebServiceIF;

namespace BrineRen.ADK.Client
{
	/// <summary>
	/// DCA状態クラス
	/// </summary>
	[Serializable]
	public class clsDCAStatus : ICSRCTask
	{
		private string _CenterID;
		private string _DCAID;
		private enumDCAStatus _Status;

        /// <summary>
        /// DCA状態のコンストラクタ
        /// </summary>
        public clsDCAStatus()
		{
			// These are empty strings rather than null, so the null-or-empty tests below make both
			// check methods fail for a freshly built object.
			_CenterID = string.Empty;
			_DCAID = string.Empty;
			_Status = enumDCAStatus.NOTSELECTED;
        }

        /// <summary>
        /// センタIDプロパティ
        /// </summary>
		public string CenterID
		{
			set { _CenterID = value; }
			get { return _CenterID; }
		}

        /// <summary>
        /// DCA IDプロパティ
        /// </summary>
		public string DCAID
		{
			set { _DCAID = value; }
			get { return _DCAID; }
		}

        /// <summary>
        /// 運転状態プロパティ
        /// </summary>
		public enumDCAStatus Status
		{
			set { _Status = value; }
			get { return _Status; }
		}

		/// <summary>
		/// WebIFのDCA状態に変換する
		/// </summary>
		/// <returns>cDCAStatusオブジェクト</returns>
		public object ConvertToWebIF()
		{
			cDCAStatus dca = new cDCAStatus();
			dca.CenterID = CenterID;
			dca.DCAID = DCAID;
			dca.Status = (eDCAStatus)Status;
			return dca;
		}

		/// <summary>
		/// WebIFのDCA状態からデータを設定する
		/// </summary>
		/// <param name="objWebIF">WebIFのDCA状態オブジェクト</param>
		public void SetFromWebIF(object objWebIF)
		{
			cDCAStatus dca = (cDCAStatus)objWebIF;
			CenterID = dca.CenterID;
			DCAID = dca.DCAID;
			Status = (enumDCAStatus)dca.Status;
		}

		/// <summary>
		/// DCA状態の作成時の入力項目チェック
		/// </summary>
		public bool CheckInputItemForCreate()
		{
			// Status is not tested here, so NOTSELECTED passes creation and notification alike.
			if (string.IsNullOrEmpty(CenterID) || string.IsNullOrEmpty(DCAID))
			{
				throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException05 + this.GetType().Name);
			}
			this.CheckValueRange();
			return true;
		}

		/// <summary>
		/// DCA状態の通知時の入力項目チェック
		/// </summary>
		public bool CheckInputItemForSet()
		{
			if (string.IsNullOrEmpty(CenterID) || string.IsNullOrEmpty(DCAID))
			{
				throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException05 + this.GetType().Name);
			}
			this.CheckValueRange();
			return true;
		}

		/// <summary>
		/// DCA状態のデータ内容の許容範囲チェック
		/// </summary>
		public bool CheckValueRange()
		{
			// The range checks skip null or empty IDs and leave presence to the two input checks;
			// a present CenterID must be exactly 5 characters.
			if (string.IsNullOrEmpty(CenterID) == false)
			{
				if (CenterID.Length != 5)
				{
					throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".CenterID");
				}
			}
			if (string.IsNullOrEmpty(DCAID) == false)
			{
				// A DCAID longer than 15 characters throws; any length from 1 to 15 passes.
				if (DCAID.Length < 0 || DCAID.Length > 15)
				{
					throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".DCAID");
				}
			}
            return true;
        }
    }
}
