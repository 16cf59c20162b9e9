/*
 * Extends the communication-server state with two certification settings, ValidationCertification
 * and UseCertification, each an int where -1 marks unset. Its conversions and checks use new,
 * which hides the base members instead of overriding them, so the version that runs depends on the
 * static type of the reference. Listing ICSRCTask again makes interface calls resolve to these
 * hiding members. ConvertToWebIF builds cComServerStatusEX270 by repeating the base field mapping
 * itself, while SetFromWebIF reuses the base method for the shared fields before reading the two
 * extra ones.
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
	public class clsComServerStatusEX270 : clsComServerStatus, ICSRCTask
	{
		private int _ValidationCertification;
		private int _UseCertification;

        /// <summary>
        /// ComServerStatusのコンストラクタ
        /// </summary>
        public clsComServerStatusEX270()
            : base()
        {
			// -1 is the unset value and CheckValueRange accepts it, so a default-built object
			// passes the certification checks.
			_ValidationCertification = -1;
			_UseCertification = -1;
        }

        /// <summary>
        /// ComServerStatusのコンストラクタ
        /// </summary>
        /// <param name="centerID">センタID</param>
        /// <param name="comserverID">コミュニケーションサーバID</param>
        /// <param name="status">運転状態</param>
		public clsComServerStatusEX270(string centerID, string comserverID, enumComServerStatus status) : base (centerID, comserverID, status)
		{
			_ValidationCertification = -1;
			_UseCertification = -1;
		}

        /// <summary>
        /// ComServerStatusのコンストラクタ
        /// </summary>
        /// <param name="centerID">センタID</param>
        /// <param name="comserverID">コミュニケーションサーバID</param>
        /// <param name="status">運転状態</param>
		public clsComServerStatusEX270(string centerID, string comserverID, enumComServerStatus status, int ValidationCertification, int UseCertification) : base (centerID, comserverID, status)
		{
			_ValidationCertification = ValidationCertification;
			_UseCertification = UseCertification;
		}

        /// <summary>
        /// 認証検証設定プロパティ
        /// </summary>
        public int ValidationCertification
        {
            set { _ValidationCertification = value; }
            get { return _ValidationCertification; }
        }

        /// <summary>
        /// 認証利用設定プロパティ
        /// </summary>
        public int UseCertification
        {
            set { _UseCertification = value; }
            get { return _UseCertification; }
        }


        /// <summary>
        /// WebIFのコミュニケーションサーバ状態に変換する
        /// </summary>
        /// <returns>cComServerStatusオブジェクト</returns>
        public new object ConvertToWebIF()
		{
            cComServerStatusEX270 comServer = new cComServerStatusEX270();
            comServer.CenterID = CenterID;
            comServer.ComServerID = ComServerID;
            comServer.Status = (eComServerStatus)Status;
            if (PortStatus != null)
            {
                int length = PortStatus.GetLength(0);
                // This is the same port-array conversion as in the base class; when PortStatus is
                // null, the web object's array is left as constructed.
                comServer.PortStatus = new cComServerPortStatusInfo[length];
                for (int i = 0; i < length; i++)
                {
                    comServer.PortStatus[i] = (cComServerPortStatusInfo)(PortStatus[i].ConvertToWebIF());
                }
            }
			comServer.ValidationCertification = ValidationCertification;
			comServer.UseCertification = UseCertification;
			return comServer;
		}

        /// <summary>
        /// WebIFのコミュニケーションサーバ状態からデータを設定する
        /// </summary>
        /// <param name="objWebIF">WebIFのコミュニケーションサーバ状態オブジェクト</param>
        public new void SetFromWebIF(object objWebIF)
		{
            cComServerStatusEX270 comServer = (cComServerStatusEX270)objWebIF;
			// The base method fills center ID, server ID, status and the rebuilt port array from
			// the same object before the two certification fields are read.
			base.SetFromWebIF(comServer);
			ValidationCertification = comServer.ValidationCertification;
			UseCertification = comServer.UseCertification;
		}

        /// <summary>
        /// コミュニケーションサーバ状態の作成時の入力項目チェック
        /// </summary>
        public new bool CheckInputItemForCreate()
        {
            // The base creation check runs the base range checks; this.CheckValueRange then runs
            // them again through base.CheckValueRange before adding the certification tests.
            base.CheckInputItemForCreate();
            this.CheckValueRange();
            return true;
        }

        /// <summary>
        /// コミュニケーションサーバ状態の通知時の入力項目チェック
        /// </summary>
        public new bool CheckInputItemForSet()
        {
            // The base notification check rejects null IDs or a NOTSELECTED status first;
            // certification values are not required, since -1 passes.
            base.CheckInputItemForSet();
            this.CheckValueRange();
            return true;
        }

        /// <summary>
        /// コミュニケーションサーバ状態のデータ内容の許容範囲チェック
        /// </summary>
        public new bool CheckValueRange()
        {
            base.CheckValueRange();
			// Only -1, 0 and 1 are accepted; for example 2 throws with the message ending in
			// "clsComServerStatusEX270.ValidationCertification", the type name coming from GetType
			// at run time.
			if ( ValidationCertification != -1 && ValidationCertification != 0 && ValidationCertification != 1 )
			{
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".ValidationCertification");
			}
			if ( UseCertification != -1 && UseCertification != 0 && UseCertification != 1 )
			{
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".UseCertification");
			}
			return true;
        }
    }
}
