/*
 * Holds the settings of an automatic notification job (event type, span in days, message items,
 * extract flag, language, recipients and body) on top of the common job fields it inherits.
 * ConvertToWebIF and SetFromWebIF map every field to and from the web-service type
 * cAutoNotificationJobInfo. Enums cross by numeric cast, and arrays are copied into new instances
 * in both directions. CheckInputItemForCreate and CheckInputItemForSet each add their own checks
 * and then end in CheckValueRange. That method throws BRAVOLIX_ParameterException on the first
 * field out of range and otherwise returns true.
 */
using System;
using BrineRen.ADK.Common;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// 自動通報ジョブ情報を保持するクラスです。
    /// </summary>
    [Serializable]
    public class clsAutoNotificationJobInfo : clsEventJobInfo, ICSRCTask
    {
        /// <summary>
        /// CheckInputItemForCreate rejects the enum value zero here. CheckValueRange also makes
        /// Item mandatory when this is one of the nine warning or call types it lists.
        /// </summary>
        private enumAutoNotifyType _EventType;
        /// <summary>
        /// The default constructor sets -1 to mean "not specified", but CheckValueRange rejects
        /// every negative Span. A default-built object therefore fails both checks until Span is
        /// set to a value from 0 to 99999999.
        /// </summary>
        private Int32 _Span;
        private string[] _Item;
        /// <summary>
        /// True selects extract delivery and false selects the subject template. The default
        /// constructor and the five-argument constructor both leave it false.
        /// </summary>
        private bool _Extract;
        private String _Language;
        /// <summary>
        /// Create validation requires To to be non-null. When present, it must hold 1 to 128
        /// entries, and each entry must be 1 to 320 characters long.
        /// </summary>
        private string[] _To;
        private String _Body;

        /// <summary>
        /// clsAutoNotificationJobInfoクラスのデフォルトコンストラクタです
        /// </summary>
        public clsAutoNotificationJobInfo()
        {
            this._EventType = enumAutoNotifyType.NOTSELECTED;
            this._Span = -1;
            this._Extract = false;   // デフォルトはSubjectテンプレート配信
        }

/// <summary>
        /// clsAutoNotificationJobInfoクラスのコンストラクタです
        /// </summary>
        /// <param name="centerID">センタID</param>
        /// <param name="deviceID">機番</param>
        /// <param name="eventType">自動通報イベントタイプ</param>
        /// <param name="to">動報先メールアドレス</param>
        /// <param name="body">メッセージ本文</param>
        public clsAutoNotificationJobInfo(string centerID, string deviceID, enumAutoNotifyType eventType, string[] to, string body)
        {
            // Span and Extract are not set here, so they keep the int and bool defaults of 0 and
            // false rather than -1. Span 0 passes the range check. The array passed as to is
            // stored as is, so later changes the caller makes to it show through To.
            this._CenterID = centerID;
            this._DeviceID = deviceID;
            this._EventType = eventType;
            this._To = to;
            this._Body = body;
        }

/// <summary>
        /// 自動通報イベントタイプ
        /// </summary>
        /// <remarks>
        /// 自動通報イベントタイプ(1)
        /// </remarks>
        public enumAutoNotifyType EventType
        {
            get { return this._EventType; }
            set { this._EventType = value; }
        }

/// <summary>
        /// 期間
        /// </summary>
        /// <remarks>
        /// 日数。0-99999999 (-1 は未指定)
        /// </remarks>
        public Int32 Span
        {
            get { return this._Span; }
            set { this._Span = value; }
        }

/// <summary>
        /// メッセージ埋込情報配列
        /// </summary>
        /// <remarks>
        /// 0-1024個
        /// </remarks>
        public string[] Item
        {
            get { return this._Item; }
            set { this._Item = value; }
        }

/// <summary>
        /// エクストラクトフラグ
        /// </summary>
        /// <remarks>
        ///  エクストラクト指定＝true、Subjectテンプレート指定＝false
        /// </remarks>
        public bool Extract
        {
            get { return this._Extract; }
            set { this._Extract = value; }
        }

/// <summary>
        /// 言語コード
        /// </summary>
        /// <remarks>
        /// 0-６文字
        /// 4.0.0Server以降は無視されるのでnull指定で問題ない。
        /// </remarks>
        public String Language
        {
            get { return this._Language; }
            set { this._Language = value; }
        }

/// <summary>
        /// 送信先/To
        /// </summary>
        /// <remarks>
        /// 1-128個
        /// メール長は1-320文字
        /// 重複可。但し、呼出先電話番号は最大10件であり、重複不可（10件より多い場合は先頭の10件のみ有効）
        /// </remarks>
        public string[] To
        {
            get { return this._To; }
            set { this._To = value; }
        }

/// <summary>
        /// メッセージボディ/Content
        /// </summary>
        /// <remarks>
        /// 0-65536文字
        /// </remarks>
        public String Body
        {
            get { return this._Body; }
            set { this._Body = value; }
        }

        /// <summary>
        /// 自クラスで保持しているプロパティをWebIFのオブジェクトに変換します。
        /// </summary>
        /// <returns>WebIFに変換したオブジェクト</returns>
        public object ConvertToWebIF()
        {
            // 格納用オブジェクトを生成
            BrineRen.ADK.Client.WebServiceIF.cAutoNotificationJobInfo webIF = new BrineRen.ADK.Client.WebServiceIF.cAutoNotificationJobInfo();

            // 各パラメタを格納
            webIF.JobID = this.JobID;
            // Each enum is cast by its underlying number between the client and web-service enum
            // types, so both enum types must keep the same numeric values. ApplicationID and
            // CreateUserID are converted only when present; otherwise the web object's fields keep
            // their defaults.
            webIF.Name = this.Name;
            webIF.CenterID = this.CenterID;
            webIF.DeviceID = this.DeviceID;
            webIF.JobType = (WebServiceIF.eEventJobType)this.JobType;
            webIF.JobStatus = (WebServiceIF.eEventJobStatus)this.JobStatus;
            webIF.CreatedTime = this.CreatedTime;
            if (this.ApplicationID != null) { webIF.ApplicationID = (WebServiceIF.cApplicationID)this.ApplicationID.ConvertToWebIF(); }
            if (this.CreateUserID != null) { webIF.CreateUserID = (WebServiceIF.cUserID)this.CreateUserID.ConvertToWebIF(); }
            webIF.EventType = (WebServiceIF.eAutoNotifyType)this.EventType;
            webIF.Span = this.Span;
            webIF.Extract = this.Extract;
            webIF.Language = this.Language;
            webIF.Body = this.Body;
            if (this.Item != null)
            {
                // The copy goes into a freshly sized array, so the web object and this object
                // never share an array instance. For example, Item of length 3 gives webIF.Item of
                // length 3 with the same strings. A null Item leaves webIF.Item unassigned.
                Int32 len = this.Item.GetLength(0);
                webIF.Item = new string[len];
                for (int ii = 0; ii < len; ii++)
                {
                    webIF.Item[ii] = this.Item[ii];
                }
            }
            if (this.To != null)
            {
                // The recipients are copied the same way as Item. A null To leaves webIF.To at its
                // default rather than an empty array.
                Int32 len = this.To.GetLength(0);
                webIF.To = new string[len];
                for (int ii = 0; ii < len; ii++)
                {
                    webIF.To[ii] = this.To[ii];
                }
            }

            // 格納したオブジェクトを返す
            return webIF;
        }

        /// <summary>
        /// WebIFのオブジェクトから自クラスで保持するプロパティにセットします。
        /// </summary>
        /// <param name="objWebIF">格納元のWebIFのオブジェクト</param>
        public void SetFromWebIF(object objWebIF)
        {
            // キャストしてWebIFのオブジェクトに変換
            BrineRen.ADK.Client.WebServiceIF.cAutoNotificationJobInfo webIF = (BrineRen.ADK.Client.WebServiceIF.cAutoNotificationJobInfo)objWebIF;

            // An objWebIF of another type fails at the cast above with InvalidCastException. A
            // null objWebIF passes the cast and then fails here on the first member access.
            this.JobID = webIF.JobID;
            this.Name = webIF.Name;
            this.CenterID = webIF.CenterID;
            this.DeviceID = webIF.DeviceID;
            this.JobType = (enumEventJobType)webIF.JobType;
            this.JobStatus = (enumEventJobStatus)webIF.JobStatus;
            this.CreatedTime = webIF.CreatedTime;
            if (webIF.ApplicationID != null)
            {
                // A new clsApplicationID is built and filled from the web value. A null web value
                // clears the local reference, so no previous ID survives a reload; the same rule
                // applies to CreateUserID below.
                this.ApplicationID = new clsApplicationID();
                this.ApplicationID.SetFromWebIF(webIF.ApplicationID);
            }
            else { this.ApplicationID = null; }
            if (webIF.CreateUserID != null)
            {
                this.CreateUserID = new clsUserID();
                this.CreateUserID.SetFromWebIF(webIF.CreateUserID);
            }
            else { this.CreateUserID = null; }
            this.EventType = (enumAutoNotifyType)webIF.EventType;
            this.Span = webIF.Span;
            this.Extract = webIF.Extract;
            this.Language = webIF.Language;
            this.Body = webIF.Body;
            if (webIF.Item != null)
            {
                // The incoming array is copied element by element into a new array, and a null web
                // array sets Item to null. After the call this object therefore owns its arrays
                // independently of the web object.
                Int32 len = webIF.Item.GetLength(0);
                this.Item = new string[len];
                for (int ii = 0; ii < len; ii++)
                {
                    this.Item[ii] = webIF.Item[ii];
                }
            }
            else { this.Item = null; }
            if (webIF.To != null)
            {
                Int32 len = webIF.To.GetLength(0);
                this.To = new string[len];
                for (int ii = 0; ii < len; ii++)
                {
                    this.To[ii] = webIF.To[ii];
                }
            }
            else { this.To = null; }
        }

        /// <summary>
        ///  作成時に入力パラメタの妥当性チェックを行います。
        /// </summary>
        /// <returns>常時 true</returns>
        public bool CheckInputItemForCreate()
        {
            // EventTypeのチェック
            if (this.EventType == 0 || this.To == null)
            {
                // Create requires a non-zero EventType and a non-null To, and throws
                // ParamException05 followed by the class name when either is missing. Unlike
                // CheckInputItemForSet, this path does not call a base-class check before
                // CheckValueRange.
                throw new BRAVOLIX_ParameterException(BrineRen.ADK.Client.Properties.Resources.ParamException05 + this.GetType().Name);
            }

            // プロパティの値チェック
            this.CheckValueRange();

            // The result is always true. Any failure is reported only by a
            // BRAVOLIX_ParameterException.
            return true;
        }

        /// <summary>
        /// 変更時に入力パラメタの妥当性チェックを行います。
        /// </summary>
        /// <returns>常時 true</returns>
        public bool CheckInputItemForSet()
        {
            // 基本クラスの設定値チェックを呼び出します。
            base.CheckInputItemForSet();

            // プロパティの値チェック
            this.CheckValueRange();

            return true;
        }

        /// <summary>
        /// プロパティの値を検査します。
        /// </summary>
        /// <returns>常時true</returns>
        public bool CheckValueRange()
        {
            // Itemのチェック
            if (this.Item != null)
            {
                // A non-null Item may hold 0 to 1024 entries; 1025 entries throws ParamException04
                // with ".Item". When Item is null, the else branch below instead throws
                // ParamException01 for the nine warning and call event types. Every other type
                // accepts a null Item.
                if ((this.Item.Length < 0) || (this.Item.Length > 1024))
                {
                    // 例外を発生させる
                    throw new BRAVOLIX_ParameterException(BrineRen.ADK.Client.Properties.Resources.ParamException04 + this.GetType().Name + ".Item");
                }
                // Each element's Length is read, so every element must be non-null. Its length
                // must be at most 16 characters; for example, a 17-character string throws
                // ParamException04 with ".Item".
                foreach (string item in this.Item)
                {
                    if ((item.Length < 0) || (item.Length > 16))
                    {
                        // 例外を発生させる
                        throw new BRAVOLIX_ParameterException(BrineRen.ADK.Client.Properties.Resources.ParamException04 + this.GetType().Name + ".Item");
                    }
                }
            }
            else if ( this.EventType == enumAutoNotifyType.WarningCall ||
                      this.EventType == enumAutoNotifyType.WarningCall1 ||
                      this.EventType == enumAutoNotifyType.WarningCall2 ||
                      this.EventType == enumAutoNotifyType.WarningCall3 ||
                      this.EventType == enumAutoNotifyType.DcaWarningCall ||
                      this.EventType == enumAutoNotifyType.DcaWarningCall2 ||
                      this.EventType == enumAutoNotifyType.DcaWarningCall3 ||
                      this.EventType == enumAutoNotifyType.PartsLifeEndBeforehandCall ||
                      this.EventType == enumAutoNotifyType.PrematureTonerReplacment
                      ) {
                // 例外を発生させる
                throw new BRAVOLIX_ParameterException(BrineRen.ADK.Client.Properties.Resources.ParamException01 + this.GetType().Name + ".Item");
            }


            // Languageのチェック
            if (this.Language != null)
            {
                // A null Language is accepted, since its value is optional. When a Language is
                // given, it must be at most 6 characters.
                if ((this.Language.Length < 0) || (this.Language.Length > 6))
                {
                    // 例外を発生させる
                    throw new BRAVOLIX_ParameterException(BrineRen.ADK.Client.Properties.Resources.ParamException04 + this.GetType().Name + ".Language");
                }
            }

            // Toのチェック
            if (this.To != null)
            {
                // A null To is skipped here, but an empty array is rejected because at least one
                // entry is required. For example, 129 addresses also throw ParamException04 with
                // ".To".
                if ((this.To.Length < 1) || (this.To.Length > 128))
                {
                    // 例外を発生させる
                    throw new BRAVOLIX_ParameterException(BrineRen.ADK.Client.Properties.Resources.ParamException04 + this.GetType().Name + ".To");
                }
                foreach (string to in this.To)
                {
                    // Every address is dereferenced, so null elements cannot be present, and each
                    // must be 1 to 320 characters long. An empty string fails the lower bound.
                    if ((to.Length < 1) || (to.Length > 320))
                    {
                        // 例外を発生させる
                        throw new BRAVOLIX_ParameterException(BrineRen.ADK.Client.Properties.Resources.ParamException04 + this.GetType().Name + ".To");
                    }
                }
            }

            // Bodyのチェック
            if (this.Body != null)
            {
                // A null Body passes. A non-null Body is limited to 65536 characters.
                if ((this.Body.Length < 0) || (this.Body.Length > 65536))
                {
                    // 例外を発生させる
                    throw new BRAVOLIX_ParameterException(BrineRen.ADK.Client.Properties.Resources.ParamException04 + this.GetType().Name + ".Body");
                }
            }

            // Spanのチェック
            if ((this.Span < 0) || (this.Span > 99999999))
            {
                // 例外を発生させる
                throw new BRAVOLIX_ParameterException(BrineRen.ADK.Client.Properties.Resources.ParamException04 + this.GetType().Name + ".Span");
            }

            // Span is the only field checked unconditionally, just above this line, so the -1
            // default always fails here. The result is true only after every check has passed.
            return true;
        }
    }
}
