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
    public class clsEmailData2 : ICSRCTask
    {
        private string _Subject;
        private string _From;
        private string[] _To;
        private string[] _Cc;
        private string _Body;
        private string _Lang;
        private clsAttachment[] _Attachment;

        /// <summary>
        /// Constructor of the class clsEmailData2
        /// </summary>
        public clsEmailData2()
        {
            _Subject = String.Empty;
            _From = String.Empty;
            // To, Cc and Attachment start as null, meaning "not supplied". The range checks skip
            // them when they are null.
            _To = null;
            _Cc = null;
            _Body = String.Empty;
            _Lang = String.Empty;
            _Attachment = null;
        }
        /// <summary>
        /// Constructor of the class clsEmailData2 with all parameters
        /// </summary>
        /// <param name="subject">See the Subject property</param>
        /// <param name="from">See the From property</param>
        /// <param name="to">See the To property</param>
        /// <param name="body">See the Body property</param>
        public clsEmailData2(string subject,string from,string[] to,string body)
        {
            _Subject = subject;
            _From = from;
            _To = to;
            _Body = body;
        }

        /// <summary>
        /// This property specifies the subject.
        /// </summary>
        public string Subject
        {
            get { return this._Subject; }
            set { this._Subject = value; }
        }
        /// <summary>
        /// This property specifies the address of sender.
        /// </summary> 
        public string From
        {
            get { return this._From; }
            set { this._From = value; }
        }
        /// <summary>
        /// This property specifies the address of recipient.
        /// </summary>
        public string[] To
        {
            get { return this._To; }
            set { this._To = value; }
        }
        /// <summary>
        /// This property specifies the CC of Email.
        /// </summary>
        public string[] Cc
        {
            get { return this._Cc; }
            set { this._Cc = value; }
        }
        /// <summary>
        /// This property specifies the body of Email.
        /// </summary>
        public string Body
        {
            get { return this._Body; }
            set { this._Body = value; }
        }
        /// <summary>
        /// This property specifies the language english, germany, french, spanish.
        /// "en", "de", "fr", "es". empty-string is no including languagecode to subject and body.
        /// </summary>
        public string Lang
        {
            get { return this._Lang; }
            set { this._Lang = value; }
        }
        /// <summary>
        /// This property specifies the attached data about Email.
        /// </summary>
        public clsAttachment[] Attachment
        {
            get { return this._Attachment; }
            set { this._Attachment = value; }
        }

        #region IcsrcTask 멤버

        /// <summary>
        /// Convert the instant of class to WebIF instant
        /// </summary>
        /// <returns>Converted instant in WebIF class</returns>
        public object ConvertToWebIF()
        {
            WebServiceIF.cEmailData2 webIF = new WebServiceIF.cEmailData2();

            webIF.Subject  = this.Subject;
            webIF.From     = this.From;
            webIF.To       = this.To;
            webIF.Cc       = this.Cc;
            webIF.Body     = this.Body;
            webIF.Lang     = this.Lang;
            // With no attachments, the web-service field keeps its default and no empty array is
            // sent.
            if (Attachment != null)
            {
                // The output array has the same length and order as the input. A null element
                // makes the call on the next line throw.
                webIF.Attachment       = new WebServiceIF.cAttachment[this.Attachment.Length];
                for (int ii = 0; ii < Attachment.Length; ii++)
                {
                    webIF.Attachment[ii] = (WebServiceIF.cAttachment)this.Attachment[ii].ConvertToWebIF();
                }
            }

            return webIF;
        }

        /// <summary>
        /// Set value from WebIF instant
        /// </summary>
        /// <param name="objWebIF">WebIF instant</param>
        public void SetFromWebIF(object objWebIF)
        {      
            WebServiceIF.cEmailData2 webIF = (WebServiceIF.cEmailData2)objWebIF;
            
            this.Subject = webIF.Subject;
            this.From    = webIF.From;
            this.To      = webIF.To;
            this.Cc      = webIF.Cc;
            this.Body    = webIF.Body;
            this.Lang    = webIF.Lang;
            // A null attachment list from the service leaves any attachments already on this
            // instance in place.
            if (webIF.Attachment != null)
            {
                // Each element gets a new clsAttachment, so the result does not share objects with
                // the service response.
                this.Attachment    = new clsAttachment[webIF.Attachment.Length];

                for (int ii = 0; ii < webIF.Attachment.Length; ii++)
                {
                    this.Attachment[ii] = new clsAttachment();
                    this.Attachment[ii].SetFromWebIF(webIF.Attachment[ii]);
                }
            }
        }

        /// <summary>
        /// Check for the input parameter at the time of "Create"
        /// </summary>
        /// <returns>Always "True"</returns>
        public bool CheckInputItemForCreate()
        {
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
            if(this.Subject==null ||this.From==null || this.To==null || this.Body ==null )
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException05 + GetType().Name);
            }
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
            // Each field is checked only when it is non-null, so a null field passes here.
            if(this.Subject!=null)
            {
                if(this.Subject.Length<1 || this.Subject.Length> 256)
                {
                    throw new BRAVOLIX_ParameterException(Resources.ParamException04 + GetType().Name + ".Subject");
                }
            }
            if(this.From!=null)
            {
                if(this.From.Length<1 || this.From.Length>320)
                {
                    throw new BRAVOLIX_ParameterException(Resources.ParamException04 + GetType().Name + ".From");
                }
            }
            if(this.Body!=null)
            {
                // The upper limit of 1048576 is 1024 × 1024 characters.
                if(this.Body.Length<1 || this.Body.Length>1048576)
                {
                    throw new BRAVOLIX_ParameterException(Resources.ParamException04 + GetType().Name + ".Body");
                }
            }
            if(this.Lang!=null)
            {
                if(this.Lang.Length<0 || this.Lang.Length>6)
                {
                    throw new BRAVOLIX_ParameterException(Resources.ParamException04 + GetType().Name + ".Lang");
                }
            }
            if(this.To!=null)
            {
                // To must hold 1 to 128 addresses when present. Each address may be at most 320
                // characters, and a null entry throws NullReferenceException.
                if(this.To.Length<1 || this.To.Length>128)
                {
                    throw new BRAVOLIX_ParameterException(Resources.ParamException04 + GetType().Name + ".To");
                }
                // There is no lower bound per address, so an empty string inside To passes.
                for(int ii=0; ii< this.To.Length; ii++)
                {
                    if(this.To[ii].Length>320)
                    {
                        throw new BRAVOLIX_ParameterException(Resources.ParamException04 + GetType().Name + ".To[" + ii.ToString() + "]");
                    }
                }
            }
            //Cc
            if(this.Cc!=null)
            {
                if(this.Cc.Length<0 || this.Cc.Length>128)
                {
                    throw new BRAVOLIX_ParameterException(Resources.ParamException04 + GetType().Name + ".Cc");
                }
                for(int ii=0; ii< this.Cc.Length; ii++)
                {
                    if(this.Cc[ii].Length>320)
                    {
                        throw new BRAVOLIX_ParameterException(Resources.ParamException04 + GetType().Name + ".Cc[" + ii.ToString() + "]");
                    }
                }
            }
            //Attachment
            if(this.Attachment !=null)
            {
                if(this.Attachment.Length<0 || this.Attachment.Length>128)
                {
                    throw new BRAVOLIX_ParameterException(Resources.ParamException04 + GetType().Name + ".Attachment");
                }
                for(int ii=0; ii< this.Attachment.Length; ii++)
                {
                    this.Attachment[ii].CheckValueRange();
                }
            }
            
            return true;
        }

        #endregion
    }
}
