/*
 * Carries one mail message (subject, sender, To and Cc recipient lists, body, language and a list
 * of attachment HTML strings) between client code and the web-service type cEmailData.
 * ConvertToWebIF and SetFromWebIF copy the seven values across one by one. The check methods
 * report problems only by throwing BRAVOLIX_ParameterException. CheckInputItemForSet first demands
 * Subject, From, To and Body. Both check paths then run CheckValueRange, which tests only the
 * fields that are non-null.
 */
using BrineRen.ADK.Common;
using System;
using System.Linq;

namespace BrineRen.ADK.Client
{
    // ICSRCTaskの実装クラス
    [Serializable]
    public class clsEmailData : ICSRCTask
    {
        /* DB:MAILTEMPLATE */
        private String _Subject;
        private String _From;
        private String[] _To;
        private String[] _Cc;
        private String _Body;
        private String _Lang;
        private String[] _AttachmentHtml;

        /// <summary>
        /// Leaves every field null. Such an instance passes CheckInputItemForCreate but fails
        /// CheckInputItemForSet until Subject, From, To and Body are set.
        /// </summary>
        public clsEmailData()
        {
        }

        /// <summary>
        /// Fills exactly the four fields that CheckInputItemForSet requires, while Cc, Lang and
        /// AttachmentHtml stay null and CheckValueRange skips them. The to array is stored as
        /// given, not copied, so later changes the caller makes to it show through here.
        /// </summary>
        public clsEmailData(String subject, String from, String[] to, String body)
        {
            _Subject = subject;
            _From = from;
            _To = to;
            _Body = body;
        }
        public String Subject
        {
            get { return _Subject; }
            set { _Subject = value; }
        }

        public String From
        {
            get { return _From; }
            set { _From = value; }
        }

        public String[] To
        {
            get { return _To; }
            set { _To = value; }
        }

        public String[] Cc
        {
            get { return _Cc; }
            set { _Cc = value; }
        }

        public String Body
        {
            get { return _Body; }
            set { _Body = value; }
        }

        public String Lang
        {
            get { return _Lang; }
            set { _Lang = value; }
        }

        public String[] AttachmentHtml
        {
            get { return _AttachmentHtml; }
            set { _AttachmentHtml = value; }
        }

        // クラスの値をWebIF用クラスにConvertして返す
        public object ConvertToWebIF()
        {
            // A new cEmailData is built on each call, and no checks run here, so out-of-range
            // values are passed on as they are.
            BrineRen.ADK.Client.WebServiceIF.cEmailData WebIF1 = new WebServiceIF.cEmailData();

            /* DB:MAILTEMPLATE */
            WebIF1.Subject = this.Subject;
            WebIF1.From = this.From;
            WebIF1.To = this.To;
            WebIF1.Cc = this.Cc;
            WebIF1.Body = this.Body;
            WebIF1.Lang = this.Lang;
            WebIF1.AttachmentHtml = this.AttachmentHtml;

            return WebIF1;

        }
        // WebIF使用時:アクセス用インスタンスのセットを行う
        public void SetFromWebIF(object objWebIF)
        {
            // The cast throws InvalidCastException when objWebIF is not a cEmailData. Every field
            // is overwritten, so any value the web object leaves null becomes null here too.
            BrineRen.ADK.Client.WebServiceIF.cEmailData WebIF1 = (BrineRen.ADK.Client.WebServiceIF.cEmailData)objWebIF;

            /* DB:MAILTEMPLATE */
            this.Subject = WebIF1.Subject;
            this.From = WebIF1.From;
            this.To = WebIF1.To;
            this.Cc = WebIF1.Cc;
            this.Body = WebIF1.Body;
            this.Lang = WebIF1.Lang;
            this.AttachmentHtml = WebIF1.AttachmentHtml;
        }
        // データ登録時のメンバ値チェック
        public bool CheckInputItemForCreate()
        {
            // 値設定チェック
            CheckValueRange();

            // Unlike CheckInputItemForSet, no field is required here: an instance with every field
            // null returns true, because CheckValueRange skips null fields.
            return (true);
        }

        // データ設定時のメンバ値チェック
        public bool CheckInputItemForSet()
        {
            /* DB:MAILTEMPLATE */
            // クラスのキー値が設定されていない場合は、プロパティ名付きの例外を作成し呼び元へリターン
            if ((Subject == null) || (From == null) || (To == null) || (Body == null))
            {
                // One message covers all four required fields and carries only the class name, not
                // the missing field. An empty string or empty array is not null, so it gets past
                // this test and fails later in CheckValueRange.
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException05 + this.GetType().Name);
            }

            // 値設定チェック
            CheckValueRange();

            return (true);
        }

        // 値設定チェック
        public bool CheckValueRange()
        {
            /* DB:MAILTEMPLATE */
            // 値指定されていた場合のみ入力チェックを行う
            if ((Subject != null))
            {
                // Checks run in the order Subject, From, Body, Lang, AttachmentHtml, To, Cc, and
                // the first failure throws, so one call reports only one field. Lengths are
                // counted in chars: a 256-char Subject passes, while 257 throws with the suffix
                // clsEmailData.Subject.
                if ((Subject.Length < 1) || (Subject.Length > 256))
                {
                    // Subjectの入力文字列が範囲外です。
                    throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".Subject");
                }
            }
            if ((From != null))
            {
                if ((From.Length < 1) || (From.Length > 320))
                {
                    // Fromの入力文字列が範囲外です。
                    throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".From");
                }
            }

            if ((Body != null))
            {
                // The upper bound 1048576 is 1024 × 1024 characters, and an empty Body is
                // rejected.
                if ((Body.Length < 1) || (Body.Length > 1048576))
                {
                    // Bodyの入力文字列が範囲外です。
                    throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".Body");
                }
            }
            if ((Lang != null))
            {
                // An empty Lang passes, and seven or more characters throw.
                if ((Lang.Length < 0) || (Lang.Length > 6))
                {
                    // Langの入力文字列が範囲外です。
                    throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".Lang");
                }
            }

            if ((AttachmentHtml != null))
            {
                // Only the number of entries is limited, to 128. An empty array passes, and the
                // entries themselves are not looked at.
                if ((AttachmentHtml.Length < 0) || (AttachmentHtml.Length > 128))
                {
                    // AttachmentHtmlの件数が範囲外です。
                    throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".AttachmentHtml");
                }
            }


            if ((To != null))
            {
                // To must hold 1 to 128 addresses, so an empty array throws here even though it
                // passed the null test.
                if ((To.Length < 1) || (To.Length > 128))
                {
                    // Toの件数が範囲外です。
                    throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".To");
                }
                for (int ii = 0; ii < To.Length; ii++)
                {
                    // A null entry in To throws NullReferenceException instead of
                    // BRAVOLIX_ParameterException. The index of a failing entry appears in the
                    // message, for example "To[2]".
                    if (To[ii].Length > 320)
                    {
                        // Toの入力文字列が範囲外です。
                        throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".To[" + ii + "]");
                    }
                }
            }

            if ((Cc != null))
            {
                if ((Cc.Length < 0) || (Cc.Length > 128))
                {
                    // Ccの件数が範囲外です。
                    throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".Cc");
                }
                for (int ii = 0; ii < Cc.Length; ii++)
                {
                    // Cc allows zero to 128 entries. Each entry has only the 320-character upper
                    // bound, so an empty string passes. A failing entry is named by its index, as
                    // in clsEmailData.Cc[3].
                    if (Cc[ii].Length > 320)
                    {
                        // Ccの入力文字列が範囲外です。
                        throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".Cc[" + ii + "]");
                    }
                }
            }

            if ((AttachmentHtml != null))
            {
                if ((AttachmentHtml.Length < 0) || (AttachmentHtml.Length > 128))
                {
                    // AttachmentHtmlの件数が範囲外です。
                    throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".AttachmentHtml");
                }
            }

            return (true);
        }
    }
}
