/*
 * Holds one communication-server port's number, protocol and running status, and converts it to
 * and from the web-service object cComServerPortStatusInfo by copying fields one for one. Creation
 * checks run only the port range test. Notification checks first require protocol and status to be
 * chosen, then run the same range test. Every check either returns true or throws
 * BRAVOLIX_ParameterException, whose message is a resource string followed by the runtime type
 * name, so none of them returns false.
 */
using System;

using BrineRen.ADK.Client.WebServiceIF;
using BrineRen.ADK.Common;

namespace BrineRen.ADK.Client
{
	/// <summary>
	/// コミュニケーションサーバポート状態クラス
	/// </summary>
	[Serializable]
    public class clsComServerPortStatusInfo : ICSRCTask
    {
        private int _Port;
        private enumCommType _Protocol;
        private enumComServerPortStatus _Status;

        /// <summary>
        /// clsComServerPortStatusInfoクラスコンストラクタ
        /// </summary>
        public clsComServerPortStatusInfo()
        {
            // Port stays at its default 0, and protocol and status start as NOTSELECTED, so
            // CheckInputItemForSet rejects an object built here until both are assigned.
            _Protocol = enumCommType.NOTSELECTED;
            _Status = enumComServerPortStatus.NOTSELECTED;
		}

        /// <summary>
        /// clsComServerPortStatusInfoクラスコンストラクタ
        /// </summary>
        /// <param name="port">ポート番号</param>
        /// <param name="protocol">プロトコル</param>
        /// <param name="status">運転状況</param>
        public clsComServerPortStatusInfo(int port, enumCommType protocol, enumComServerPortStatus status)
        {
            _Port = port;
            _Protocol = protocol;
            _Status = status;
        }

        /// <summary>
        /// ポートプロパティ
        /// </summary>
        public int Port
        {
            set { _Port = value; }
            get { return _Port; }
        }

        /// <summary>
        /// プロトコルプロパティ
        /// </summary>
        public enumCommType Protocol
        {
            set { _Protocol = value; }
            get { return _Protocol; }
        }

        /// <summary>
        /// 運転状態プロパティ
        /// </summary>
        public enumComServerPortStatus Status
        {
            set { _Status = value; }
            get { return _Status; }
        }

        /// <summary>
        /// WebIFのコミュニケーションサーバポート状態に変換する
        /// </summary>
        /// <returns>cComServerPortStatusInfoオブジェクト</returns>
        public object ConvertToWebIF()
        {
            cComServerPortStatusInfo info = new cComServerPortStatusInfo();
            info.Port = Port;
            // The enum casts carry the numeric value across unchanged, with no matching by member
            // name; SetFromWebIF does the same in reverse.
            info.Protocol = (eCommType)Protocol;
            info.Status = (eComServerPortStatus)Status;
            return info;
        }

        /// <summary>
        /// WebIFのコミュニケーションサーバポート状態からデータを設定する
        /// </summary>
        /// <param name="objWebIF">WebIFのコミュニケーションサーバポート状態オブジェクト</param>
        public void SetFromWebIF(object objWebIF)
        {
            // This is a direct cast, so an argument of another type throws InvalidCastException,
            // and a null argument throws NullReferenceException on the next line.
            cComServerPortStatusInfo info = (cComServerPortStatusInfo)objWebIF;
            Port = info.Port;
            Protocol = (enumCommType)info.Protocol;
            Status = (enumComServerPortStatus)info.Status;
        }

        /// <summary>
        /// コミュニケーションサーバポート状態の作成時の入力項目チェック
        /// </summary>
        public bool CheckInputItemForCreate()
        {
            this.CheckValueRange();
            return true;
        }

        /// <summary>
        /// コミュニケーションサーバポート状態の通知時の入力項目チェック
        /// </summary>
        public bool CheckInputItemForSet()
        {
            // NOTSELECTED in either field counts as missing input; the port number is only tested
            // for range, not for presence.
            if ((Protocol == enumCommType.NOTSELECTED) || (Status == enumComServerPortStatus.NOTSELECTED))
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException05 + this.GetType().Name);
            }
            this.CheckValueRange();
            return true;
        }

        /// <summary>
        /// コミュニケーションサーバポート状態のデータ内容の許容範囲チェック
        /// </summary>
        public bool CheckValueRange()
        {
			// Ports 0 through 32 inclusive pass; for example 33 or -1 throws, with the message
			// ending in "clsComServerPortStatusInfo.Port".
			if (Port < 0 || Port > 32)
			{
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".Port");
			}
            return true;
        }
    }
}
