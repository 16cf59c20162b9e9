/*
 * Describes one communication server's state: center ID, server ID, running status and an optional
 * array of per-port clsComServerPortStatusInfo entries. ConvertToWebIF and SetFromWebIF map it to
 * and from cComServerStatus, handing each array element to the port class's own conversion.
 * Creation runs only the range checks, while notification first requires both IDs and a chosen
 * status. CheckValueRange cascades into every port entry's range check.
 */
using System;

using BrineRen.ADK.Common;
using BrineRen.ADK.Client.WebServiceIF;

namespace BrineRen.ADK.Client
{
	/// <summary>
	/// コミュニケーションサーバ状態クラス
	/// </summary>
	[Serializable]
	public class clsComServerStatus : ICSRCTask
	{
		private string _CenterID;
		private string _ComServerID;
		private enumComServerStatus _Status;
		private clsComServerPortStatusInfo[] _PortStatus;

        /// <summary>
        /// ComServerStatusのコンストラクタ
        /// </summary>
        public clsComServerStatus()
        {
            // Both IDs and PortStatus are left null here; null IDs skip the range checks but fail
            // CheckInputItemForSet.
            _Status = enumComServerStatus.NOTSELECTED;
        }

        /// <summary>
        /// ComServerStatusのコンストラクタ
        /// </summary>
        /// <param name="centerID">センタID</param>
        /// <param name="comserverID">コミュニケーションサーバID</param>
        /// <param name="status">運転状態</param>
		public clsComServerStatus(string centerID, string comserverID, enumComServerStatus status)
		{
			_CenterID = centerID;
			_ComServerID = comserverID;
            _Status = status;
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
        /// コミュニケーションサーバIDプロパティ
        /// </summary>
		public string ComServerID
		{
			set { _ComServerID = value; }
			get { return _ComServerID; }
		}

        /// <summary>
        /// 運転状態プロパティ
        /// </summary>
		public enumComServerStatus Status
		{
			set { _Status = value; }
			get { return _Status; }
		}

        /// <summary>
        /// ポート状態プロパティ
        /// </summary>
		public clsComServerPortStatusInfo[] PortStatus
		{
			set { _PortStatus = value; }
			get { return _PortStatus; }
		}


        /// <summary>
        /// WebIFのコミュニケーションサーバ状態に変換する
        /// </summary>
        /// <returns>cComServerStatusオブジェクト</returns>
        public object ConvertToWebIF()
		{
            cComServerStatus comServer = new cComServerStatus();
            comServer.CenterID = CenterID;
            comServer.ComServerID = ComServerID;
            comServer.Status = (eComServerStatus)Status;
            // A null PortStatus is not copied, so the web object's PortStatus keeps whatever its
            // constructor gave it; each element of a non-null array must itself be non-null.
            if (PortStatus != null)
            {
                // GetLength(0) is the length of this one-dimensional array, so a zero-length array
                // yields a zero-length target array.
                int length = PortStatus.GetLength(0);
                comServer.PortStatus = new cComServerPortStatusInfo[length];
                for (int i = 0; i < length; i++)
                {
                    comServer.PortStatus[i] = (cComServerPortStatusInfo)(PortStatus[i].ConvertToWebIF());
                }
            }
            return comServer;
		}

        /// <summary>
        /// WebIFのコミュニケーションサーバ状態からデータを設定する
        /// </summary>
        /// <param name="objWebIF">WebIFのコミュニケーションサーバ状態オブジェクト</param>
        public void SetFromWebIF(object objWebIF)
		{
            cComServerStatus comServer = (cComServerStatus)objWebIF;
            CenterID = comServer.CenterID;
            ComServerID = comServer.ComServerID;
            Status = (enumComServerStatus)comServer.Status;
            // The whole array is rebuilt with fresh port objects rather than updated in place, and
            // a null source clears any earlier PortStatus, so after this call the array mirrors
            // the source.
            if (comServer.PortStatus != null)
            {
                int length = comServer.PortStatus.GetLength(0);
                this.PortStatus = new clsComServerPortStatusInfo[length];
                for (int i = 0; i < length; i++)
                {
                    PortStatus[i] = new clsComServerPortStatusInfo();
                    this.PortStatus[i].SetFromWebIF(comServer.PortStatus[i]);
                }
            }
            else
            {
                PortStatus = null;
            }

		}

        /// <summary>
        /// コミュニケーションサーバ状態の作成時の入力項目チェック
        /// </summary>
        public bool CheckInputItemForCreate()
        {
            this.CheckValueRange();
            return true;
        }

        /// <summary>
        /// コミュニケーションサーバ状態の通知時の入力項目チェック
        /// </summary>
        public bool CheckInputItemForSet()
        {
            // Only null counts as missing here; an empty ID passes this test but then fails
            // CheckValueRange, since length 0 is neither 5 for CenterID nor at least 1 for
            // ComServerID.
            if ((CenterID == null) || (ComServerID == null) || (Status == enumComServerStatus.NOTSELECTED))
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException05 + this.GetType().Name);
            }
            this.CheckValueRange();
            return true;
        }

        /// <summary>
        /// コミュニケーションサーバ状態のデータ内容の許容範囲チェック
        /// </summary>
        public bool CheckValueRange()
        {
			// CenterID must be exactly 5 characters when present; for example "ABC" (length 3)
			// throws with the message ending in ".CenterID".
			if (CenterID != null && CenterID.Length != 5)
			{
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".CenterID");
			}
			if (ComServerID != null)
			{
				// ComServerID must be 1 to 15 characters when present; 16 characters throws.
				if (ComServerID.Length < 1 || ComServerID.Length > 15)
				{
                    throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".ComServerID");
				}
			}
			if (PortStatus != null)
			{
				// An array of more than 32 entries throws before any element is inspected.
				if (PortStatus.Length < 0 || PortStatus.Length > 32)
				{
                    throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".PortStatus");
				}
				// Each entry's range check runs in array order, so the first port out of range
				// throws and later entries go unchecked; a null entry throws
				// NullReferenceException.
				foreach (clsComServerPortStatusInfo obj in PortStatus)
				{
					obj.CheckValueRange();
				}
			}
			return true;
        }
    }
}
