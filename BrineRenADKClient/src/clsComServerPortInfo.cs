using System;
using BrineRen.ADK.Client.Properties;
using BrineRen.ADK.Common;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// This class provides the information about Com server port data.
    /// You can specify the value to this class' property when you specify the comServerPortInfo instant, to Create and Set method
    /// </summary>
	[Serializable()]
	public class clsComServerPortInfo:ICSRCTask
    {
        private int _Port;
        private enumCommType _Protocol;
        private string _TelNumber;

        /// <summary>
        /// Constructor of the class clsComServerPortInfo
        /// </summary>
		public clsComServerPortInfo()
		{
            // -1 marks "no port". CheckValueRange rejects it, so a port must be set before Create
            // or Set.
            _Port = -1;
            // NOTSELECTED is the sentinel that the Set check rejects.
            _Protocol = enumCommType.NOTSELECTED;
		}

        /// <summary>
        /// Constructor of the class clsComServerPortInfo.
        /// </summary>
        /// <param name="port">See the Port property</param>
        /// <param name="protocol">See the Protocol property</param>
        /// <param name="telNumber">See the TelNumber property</param>
        public clsComServerPortInfo(int port,enumCommType protocol, string telNumber)
        {
            this._Port         = port;
            this._Protocol     = protocol;
            this._TelNumber    = telNumber;
        }

        /// <summary>
        /// This property specifies communication port number.
        /// </summary>
        public int Port
        {
            get { return this._Port; }
            set { this._Port = value; }
        }

        /// <summary>
        /// This property specifies communication protocol.
        /// RAS is only supported in version 2.5.
        /// See Common.enumCommType for details.
        /// </summary>
        public enumCommType Protocol
        {
            get { return this._Protocol; }
            set { this._Protocol = value; }
        }

        /// <summary>
        /// This property specifies the telephone number.Must specifies, if Client's communication type is RAS.
        /// </summary>
        public string TelNumber
        {
            get { return this._TelNumber; }
            set { this._TelNumber = value; }
        }

        #region ICSRCTask element

        /// <summary>
        /// Convert the instant of class to WebIF instant
        /// </summary>
        /// <returns>Converted instant in WebIF class</returns>
        public object ConvertToWebIF()
        {
            WebServiceIF.cComServerPortInfo webIF = new WebServiceIF.cComServerPortInfo();
            
            webIF.Port = this.Port;
            // The enum is cast by its numeric value, so both enums must keep the same member
            // values for the protocol to round-trip.
            webIF.Protocol = (WebServiceIF.eCommType)this.Protocol;
            webIF.TelNumber = this.TelNumber;
            
            return webIF;
        }

        /// <summary>
        /// Set value from WebIF instant
        /// </summary>
        /// <param name="objWebIF">WebIF instant</param>
        public void SetFromWebIF(object objWebIF)
        {
            WebServiceIF.cComServerPortInfo webIF = (WebServiceIF.cComServerPortInfo)objWebIF;

            this.Port      = webIF.Port;
            // A value from the service with no matching enumCommType member is kept as a bare
            // number, with no error.
            this.Protocol  = (enumCommType)webIF.Protocol;
            this.TelNumber = webIF.TelNumber;
            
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
            if(this.Protocol == enumCommType.NOTSELECTED)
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
            if(this.Port<0 || this.Port>32)
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException04 + GetType().Name + ".Port");
            }
            // TelNumber is optional here; no rule ties it to the protocol.
            if(this.TelNumber!=null)
            { 
                if(this.TelNumber.Length>30 || this.TelNumber.Length<0)
                {
                    throw new BRAVOLIX_ParameterException(Resources.ParamException04 + GetType().Name + ".TelNumber");
                }
            }
           
            return true;
        }
        #endregion
	}
}
