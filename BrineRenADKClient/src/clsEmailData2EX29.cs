using System;
using BrineRen.ADK.Common;
using BrineRen.ADK.Client.Properties;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// This class provides the information about E-Mail data.
    /// You can specify the value to this class' property when you use the SendEmail method
    /// </summary>
    [Serializable()]
    public class clsEmailData2EX29 : clsEmailData2 , ICSRCTask
    {
        private bool _bIsHtmlBody;

        /// <summary>
        /// Constructor of the class clsEmailData2EX29
        /// </summary>
        public clsEmailData2EX29() : base()
        {
            _bIsHtmlBody = false;
        }
        /// <summary>
        /// Constructor of the class clsEmailData2EX29 with all parameters
        /// </summary>
        /// <param name="subject">See the Subject property</param>
        /// <param name="from">See the From property</param>
        /// <param name="to">See the To property</param>
        /// <param name="body">See the Body property</param>
        public clsEmailData2EX29(string subject,string from,string[] to,string body,bool isHtmlBody) : base(subject,from,to,body)
        {
            _bIsHtmlBody = isHtmlBody;
        }

        /// <summary>
        /// This property specifies the content of E-Mail body is HTML or not
        /// </summary>
        /// Specific the content of E-Mail body is HTML or not
        /// <remarks>
        /// The defalt value "False"
        /// </remarks>
        public bool IsHtmlBody
        {
            get { return this._bIsHtmlBody; }
            set { this._bIsHtmlBody = value; }
        }

        #region IcsrcTask 멤버

        /// <summary>
        /// Convert the instant of class to WebIF instant
        /// </summary>
        /// <returns>Converted instant in WebIF class</returns>
        public object ConvertToWebIF()
        {
            WebServiceIF.cEmailData2EX29 webIF = new WebServiceIF.cEmailData2EX29();

            webIF.Subject  = this.Subject;
            webIF.From     = this.From;
            webIF.To       = this.To;
            webIF.Cc       = this.Cc;
            webIF.Body     = this.Body;
            webIF.Lang     = this.Lang;
            if (Attachment != null)
            {
                // Mirrors the base conversion so that the attachments go into the derived
                // web-service type together with the flag.
                webIF.Attachment       = new WebServiceIF.cAttachment[this.Attachment.Length];
                for (int ii = 0; ii < Attachment.Length; ii++)
                {
                    webIF.Attachment[ii] = (WebServiceIF.cAttachment)this.Attachment[ii].ConvertToWebIF();
                }
            }
            // The flag is set after the shared fields; it does not depend on them.
            webIF.IsHtmlBody = this.IsHtmlBody;

            return webIF;
        }

        /// <summary>
        /// Set value from WebIF instant
        /// </summary>
        /// <param name="objWebIF">WebIF instant</param>
        public void SetFromWebIF(object objWebIF)
        {
            // The base already fills the shared fields and the attachments from the same object.
            // The lines below repeat that work, replacing the attachment array with new instances
            // a second time.
            base.SetFromWebIF(objWebIF);

            // Throws InvalidCastException if the argument is not a cEmailData2EX29.
            WebServiceIF.cEmailData2EX29 webIF = (WebServiceIF.cEmailData2EX29)objWebIF;

            this.Subject = webIF.Subject;
            this.From    = webIF.From;
            this.To      = webIF.To;
            this.Cc      = webIF.Cc;
            this.Body    = webIF.Body;
            this.Lang    = webIF.Lang;
            // A null attachment list here keeps the array that the base call may have built.
            if (webIF.Attachment != null)
            {
                this.Attachment    = new clsAttachment[webIF.Attachment.Length];

                for (int ii = 0; ii < webIF.Attachment.Length; ii++)
                {
                    this.Attachment[ii] = new clsAttachment();
                    this.Attachment[ii].SetFromWebIF(webIF.Attachment[ii]);
                }
            }

            this.IsHtmlBody = webIF.IsHtmlBody;
        }

        /// <summary>
        /// Check for the input parameter at the time of "Create"
        /// </summary>
        /// <returns>Always "True"</returns>
        public bool CheckInputItemForCreate()
        {
            //appSetting
            base.CheckInputItemForCreate();

            //Property
            this.CheckValueRange();

            return true;
        }

        /// <summary>
        /// Check for the input parameter at the time of "Set"
        /// </summary>
        /// <returns>Always "True"</returns>
        public bool CheckInputItemForSet()
        {
            //appSetting
            base.CheckInputItemForSet();

            //Property
            this.CheckValueRange();

            return true;
        }

        /// <summary>
        /// Check the value of each property
        /// </summary>
        /// <returns>Always "True"</returns>
        public bool CheckValueRange()
        { 
            //appSetting
            base.CheckValueRange();

            return true;
        }

        #endregion
    }
}
