using System;
using BrineRen.ADK.Common;
using BrineRen.ADK.Client.Properties;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// This class provides the information about Address data.
    /// You can specify the value to this class' property when you specify the addressInfo to Create and Set method
    /// </summary>
    [Serializable()]
    public class clsAddressInfo:ICSRCTask
    {
        private string _ZIPCode;
        private string _Country;
        private string _State;
        private string _City;
        private string _Street;
        private string _Phone;
        private string _Facsimile;
        private string _Email;

        /// <summary>
        /// Constructor of the class clsAddressInfo
        /// </summary>
        public clsAddressInfo()
        {
        }

        /// <summary>
        /// This property specifies the ZIP code.
        /// </summary>
        public string ZIPCode
        {
            get { return this._ZIPCode; }
            set { this._ZIPCode = value; }
        }
        /// <summary>
        /// This property specifies the arbitrary country code.
        /// </summary>
        public string Country
        {
            get { return this._Country; }
            set { this._Country = value; }
        }
        /// <summary>
        /// This property specifies the state name.
        /// </summary>
        public string State
        {
            get { return this._State; }
            set { this._State = value; }
        }
        /// <summary>
        /// This property specifies the city name.
        /// </summary>
        public string City
        {
            get { return this._City; }
            set { this._City = value; }
        }
        /// <summary>
        /// This property specifies the street name and house number.
        /// </summary>
        public string Street
        {
            get { return this._Street; }
            set { this._Street = value; }
        }
        /// <summary>
        /// This property specifies the telephone number.
        /// </summary>
        public string Phone
        {
            get { return this._Phone; }
            set { this._Phone = value; }
        }
        /// <summary>
        /// This property specifies the facsimile number.
        /// </summary>
        public string Facsimile
        {
            get { return this._Facsimile; }
            set { this._Facsimile = value; }
        }
        /// <summary>
        /// This property specifies the E-Mail address.
        /// </summary>
        public string Email
        {
            get { return this._Email; }
            set { this._Email = value; }
        }        

        #region ICSRCTask 멤버
        
        /// <summary>
        /// Convert the instant of class to WebIF instant
        /// </summary>
        /// <returns>Converted instant in WebIF class</returns>
        public object ConvertToWebIF()
        {
            WebServiceIF.cAddressInfo webIF = new WebServiceIF.cAddressInfo();
            
            // A straight field-by-field copy; no value is trimmed or converted.
            webIF.ZIPCode    = this.ZIPCode;
            webIF.Country    = this.Country;
            webIF.State      = this.State;
            webIF.City       = this.City;
            webIF.Street     = this.Street;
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
            // Throws InvalidCastException if the argument is not a cAddressInfo.
            WebServiceIF.cAddressInfo webIF = (WebServiceIF.cAddressInfo)objWebIF;
            
            this.ZIPCode     = webIF.ZIPCode;
            this.Country     = webIF.Country;
            this.State       = webIF.State;
            this.City        = webIF.City;
            this.Street      = webIF.Street;
            this.Phone       = webIF.Phone;
            this.Facsimile   = webIF.Facsimile;
            this.Email       = webIF.Email;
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
            if(this.ZIPCode !=null)
            {
                if(this.ZIPCode.Length<0 || this.ZIPCode.Length>20)
                {
                    throw new BRAVOLIX_ParameterException(Resources.ParamException04 + GetType().Name + ".ZIPCode");
                }
            }
            if(this.Country!=null)
            {
                if(this.Country.Length<0 || this.Country.Length>6)
                {
                    throw new BRAVOLIX_ParameterException(Resources.ParamException04 + GetType().Name + ".Country");
                }
            }
            if(this.State != null)
            {
                if(this.State.Length<0 || this.State.Length>40)
                {
                    throw new BRAVOLIX_ParameterException(Resources.ParamException04 + GetType().Name + ".State");
                }
            }
            if(this.City != null)
            {
                if(this.City.Length<0 || this.City.Length>40)
                {
                    throw new BRAVOLIX_ParameterException(Resources.ParamException04 + GetType().Name + ".City");
                }
            }
            if(this.Street != null)
            {
                if(this.Street.Length<0 || this.Street.Length>60)
                {
                    throw new BRAVOLIX_ParameterException(Resources.ParamException04 + GetType().Name + ".Street");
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
