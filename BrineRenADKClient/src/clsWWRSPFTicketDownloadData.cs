/*
 * Carries the data for one ticket download: the target device in its web service form, a ticket
 * ID, a file name, the downloaded bytes, and an error code and message. Conversion to and from
 * WebServiceIF.cWWRSPFTicketDownloadData copies the six values by reference with no per-field
 * checks. The create and set checks share CheckValueRange. It requires a target device that passes
 * clsTargetDevice's creation check and a non-empty ticket ID.
 */
using BrineRen.ADK.Client.Properties;
using BrineRen.ADK.Common;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// R検状態取得API_チケットダウンロードオブジェクト
    /// </summary>
    public class clsWWRSPFTicketDownloadData : ICSRCTask
    {
        /// <summary>
        /// 予約配信対象機器
        /// </summary>
        private WebServiceIF.cTargetDevice objTargetDevice;

        /// <summary>
        /// チケットID
        /// </summary>
        private string sTicketId;

        /// <summary>
        /// ファイル名
        /// </summary>
        private string sFileName;

        /// <summary>
        /// ダウンロードデータ
        /// </summary>
        private byte[] barrDownloadBinaryData;

        /// <summary>
        /// サービスエラーコード
        /// </summary>
        private string sInnerErrorCode;

        /// <summary>
        /// サービスエラーメッセージ
        /// </summary>
        private string sInnerErrorInfo;

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public clsWWRSPFTicketDownloadData()
        {
            this.objTargetDevice = null;
            this.sTicketId = null;
            this.sFileName = null;
            this.barrDownloadBinaryData = null;
            this.sInnerErrorCode = null;
            this.sInnerErrorInfo = null;
        }

        /// <summary>
        /// プロパティ：予約配信対象機器
        /// </summary>
        public WebServiceIF.cTargetDevice TargetDevice
        {
            get { return this.objTargetDevice; }
            set { this.objTargetDevice = value; }
        }

        /// <summary>
        /// プロパティ：チケットID
        /// </summary>
        public string TicketId
        {
            get { return this.sTicketId; }
            set { this.sTicketId = value; }
        }

        /// <summary>
        /// プロパティ：ファイル名
        /// </summary>
        public string FileName
        {
            get { return this.sFileName; }
            set { this.sFileName = value; }
        }

        /// <summary>
        /// プロパティ：ダウンロードデータ
        /// </summary>
        public byte[] DownloadBinaryData
        {
            get { return this.barrDownloadBinaryData; }
            set { this.barrDownloadBinaryData = value; }
        }

        /// <summary>
        /// プロパティ：サービスエラーコード
        /// </summary>
        public string InnerErrorCode
        {
            get { return this.sInnerErrorCode; }
            set { this.sInnerErrorCode = value; }
        }

        /// <summary>
        /// プロパティ：サービスエラーメッセージ
        /// </summary>
        public string InnerErrorInfo
        {
            get { return this.sInnerErrorInfo; }
            set { this.sInnerErrorInfo = value; }
        }
        #region ICSRCTask メンバ

        public object ConvertToWebIF()
        {
            BrineRen.ADK.Client.WebServiceIF.cWWRSPFTicketDownloadData web = new WebServiceIF.cWWRSPFTicketDownloadData();
            web.TargetDevice = this.TargetDevice;
            web.TicketId = this.TicketId;
            web.FileName = this.FileName;
            // The array is assigned, not copied, so both objects share the same bytes and a change
            // made through either is seen by the other.
            web.DownloadBinaryData = this.DownloadBinaryData;
            web.InnerErrorCode = this.InnerErrorCode;
            web.InnerErrorInfo = this.InnerErrorInfo;

            return web;
        }

        public void SetFromWebIF(object objWebIF)
        {
            // A null argument throws NullReferenceException at web.TargetDevice, and any other
            // type throws InvalidCastException.
            BrineRen.ADK.Client.WebServiceIF.cWWRSPFTicketDownloadData web = (WebServiceIF.cWWRSPFTicketDownloadData)objWebIF;
            this.TargetDevice = web.TargetDevice;
            this.TicketId = web.TicketId;
            this.FileName = web.FileName;
            this.DownloadBinaryData = web.DownloadBinaryData;
            this.InnerErrorCode = web.InnerErrorCode;
            this.InnerErrorInfo = web.InnerErrorInfo;
        }

        /// <summary>
        /// The create and set checks apply identical rules, and a failure shows only as an
        /// exception, never as a false result.
        /// </summary>
        public bool CheckInputItemForCreate()
        {
            //入力情報の正当性検査
            CheckValueRange();

            return true;
        }

        public bool CheckInputItemForSet()
        {
            //入力情報の正当性検査
            CheckValueRange();

            return true;
        }

        public bool CheckValueRange()
        {
            // This is checked first, so when both the device and the ticket ID are missing, the
            // error names .TargetDevice.
            if (TargetDevice == null)
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException01 + GetType().Name + ".TargetDevice");
            }

            // A temporary clsTargetDevice is filled from the web object so that its own creation
            // check can validate the device; the temporary is discarded afterwards.
            clsTargetDevice obj = new clsTargetDevice();
            obj.SetFromWebIF(TargetDevice);
            obj.CheckInputItemForCreate();

            // IsNullOrEmpty rejects null and zero-length IDs, but an ID made only of spaces
            // passes. FileName, DownloadBinaryData and the two error fields are not checked at
            // all.
            if (string.IsNullOrEmpty(TicketId))
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException01 + GetType().Name + ".TicketId");
            }

            return true;
        }
        #endregion
    }
}
