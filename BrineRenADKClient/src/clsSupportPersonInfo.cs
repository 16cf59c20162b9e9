using System;
using BrineRen.ADK.Client.Properties;
using BrineRen.ADK.Common;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// This class provides the information about support person data.
    /// You can specify the value to this class' property when you specify the supportPersonInfo instant, to Create and Set method
    /// </summary>
    [Serializable()]
    public class clsSupportPersonInfo:ICSRCTask
    {
        private string _PersonName;
        private string _PersonKana;
        private string _Phone;
        private string _Facsimile;
        private string _Email;

        /// <summary>
        /// Constructor of the class clsSupportPersonInfo
        /// </summary>
        public clsSupportPersonInfo()
        {
        }
        
        /// <summary>
        /// Constructor of the class clsSupportPersonInfo.
        /// </summary>
        /// <param name="personName">See the PersonName property</param>
        /// <param name="personKana">See the PersonKana property</param>
        public clsSupportPersonInfo(string personName,string personKana)
        {
            this._PersonName = personName;
            this._PersonKana = personKana;
        }

        /// <summary>
        /// This property specifies the Support person's name.
        /// </summary>
        /// <remarks>Necessary</remarks>
        public string PersonName
        {
            get { return this._PersonName; }
            set { this._PersonName = value; }
        }
        /// <summary>
        /// This property specifies Support person's name Kana.
        /// </summary>
        public string PersonKana
        {
            get { return this._PersonKana; }
            set { this._PersonKana = value; }
        }
        /// <summary>
        /// This property specifies telephone number.
        /// </summary>
        public string Phone
        {
            get { return this._Phone; }
            set { this._Phone = value; }
        }
        /// <summary>
        /// This property specifies facsimile number.
        /// </summary>
        public string Facsimile
        {
            get { return this._Facsimile; }
            set { this._Facsimile = value; }
        }
        /// <summary>
        /// This property specifies E-Mail address.
        /// </summary>
        public string Email
        {
            get { return this._Email; }
            set { this._Email = value; }
        }

        #region ICSRCTask element

        /// <summary>
        /// Convert the instant of class to WebIF instant
        /// </summary>
        /// <returns>Converted instant in WebIF class</returns>
        public object ConvertToWebIF()
        {
            WebServiceIF.cSupportPersonInfo webIF = new WebServiceIF.cSupportPersonInfo();

            webIF.PersonName = this.PersonName;
            webIF.PersonKana = this.PersonKana;
            webIF.Phone      = this.Phone;
            webIF.Facsimile  = this.Facsimile;
            webIF.Email      = this.Email;
            
            return webIF;
        }

        /// <summary>
        /// Set value from WebIF instant
        /// </summary>
        /// <param name="objWebIF">WebIF instant</param>
        public void SetFromWebIF(object objWebIF)
        {
            // Throws InvalidCastException if the argument is not a cSupportPersonInfo.
            WebServiceIF.cSupportPersonInfo webIF = (WebServiceIF.cSupportPersonInfo)objWebIF;

            this.PersonName = webIF.PersonName;
            this.PersonKana = webIF.PersonKana;
            this.Phone      = webIF.Phone;
            this.Facsimile  = webIF.Facsimile;
            this.Email      = webIF.Email;
        }

        /// <summary>
        /// Check for the input parameter at the time of "Create"
        /// </summary>
        /// <returns>Always "True"</returns>
        public bool CheckInputItemForCreate()
        {
            //Check the value of each property
            this.CheckValueRange();

            return true;
        }

        /// <summary>
        /// Check for the input parameter at the time of "Set"
        /// </summary>
        /// <returns>Always "True"</returns>
        public bool CheckInputItemForSet()
        {
            if(this.PersonName == null || this.PersonKana == null)
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException05 + GetType().Name); 
            }

            //Check the value of each property
            this.CheckValueRange();

            return true;
        }

        /// <summary>
        /// Check the value of each property
        /// </summary>
        /// <returns>Always "True"</returns>
        public bool CheckValueRange()
        {
            if(this.PersonName !=null)
            {
                if(this.PersonName.Length<0 || this.PersonName.Length>50)
                {
                    throw new BRAVOLIX_ParameterException(Resources.ParamException04 + GetType().Name + ".PersonName");
                }
            }
            if(this.PersonKana!=null)
            {
                if(this.PersonKana.Length<0 || this.PersonKana.Length>50)
                {                 
                    throw new BRAVOLIX_ParameterException(Resources.ParamException04 + GetType().Name + ".PersonKana");
                }
            }
            if(this.Phone != null)
            {
                if(this.Phone.Length<0 || this.Phone.Length>30)
                {
                    throw new BRAVOLIX_ParameterException(Resources.ParamException04 + GetType().Name + ".Phone");
                }
            }
            if(this.Facsimile != null)
            {
                if(this.Facsimile.Length<0 || this.Facsimile.Length>30)
                {
                    throw new BRAVOLIX_ParameterException(Resources.ParamException04 + GetType().Name + ".Facsimile");
                }
            }
            if(this.Email != null)
            {
                if(this.Email.Length<0 || this.Email.Length>320)
                {
                    throw new BRAVOLIX_ParameterException(Resources.ParamException04 + GetType().Name + ".Email");
                }
            }
            
            return true;
        }
        #endregion
    }
}
