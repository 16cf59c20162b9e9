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
    public class clsEmailDataEX29 : clsEmailData , ICSRCTask
    {
        /// <summary>
        /// Defaults to false in the parameterless constructor, so a plain-text body is sent unless
        /// the caller opts in.
        /// </summary>
        private bool _bIsHtmlBody;

        /// <summary>
        /// Constructor of the class clsEmailDataEX29
        /// </summary>
        public clsEmailDataEX29() : base()
        {
            _bIsHtmlBody = false;
        }
        /// <summary>
        /// Constructor of the class clsEmailDataEX29 with all parameters
        /// </summary>
        /// <param name="subject">See the Subject property</param>
        /// <param name="from">See the From property</param>
        /// <param name="to">See the To property</param>
        /// <param name="body">See the Body property</param>
        public clsEmailDataEX29(string subject,string from,string[] to,string body,bool isHtmlBody) : base(subject,from,to,body)
        {
            // The base constructor sets Subject, From, To and Body first; only the HTML flag is
            // set here.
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
            WebServiceIF.cEmailDataEX29 webIF = new WebServiceIF.cEmailDataEX29();

            // Every base field is copied again here because the result is the derived web-service
            // type, which carries the HTML flag.
            webIF.Subject  = this.Subject;
            webIF.From     = this.From;
            webIF.To       = this.To;
            webIF.Cc       = this.Cc;
            webIF.Body     = this.Body;
            webIF.Lang     = this.Lang;
            webIF.AttachmentHtml = this.AttachmentHtml;
            // The HTML flag is the only field this class adds to the base data.
            webIF.IsHtmlBody = this.IsHtmlBody;

            return webIF;
        }

        /// <summary>
        /// Set value from WebIF instant
        /// </summary>
        /// <param name="objWebIF">WebIF instant</param>
        public void SetFromWebIF(object objWebIF)
        {
            // The base reads the shared fields first. The assignments below then overwrite them
            // with the same source values and add the HTML flag.
            base.SetFromWebIF(objWebIF);

            // Throws InvalidCastException if the argument is not a cEmailDataEX29.
            WebServiceIF.cEmailDataEX29 webIF = (WebServiceIF.cEmailDataEX29)objWebIF;

            this.Subject = webIF.Subject;
            this.From    = webIF.From;
            this.To      = webIF.To;
            this.Cc      = webIF.Cc;
            this.Body    = webIF.Body;
            this.Lang    = webIF.Lang;
            this.AttachmentHtml= webIF.AttachmentHtml;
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
