using System;
using BrineRen.ADK.Common;
using BrineRen.ADK.Client.Properties;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// This class provides the attached data about Email.
    /// </summary>
    [Serializable()]
    public class clsAttachment : ICSRCTask
    {
        private string _FileName;
        private byte[] _byteData; 

        /// <summary>
        /// Constructor of the class clsAttachment
        /// </summary>
        public clsAttachment()
        {
            // FileName starts empty rather than null, so CheckValueRange fails the length rule
            // instead of dereferencing null when no name is set.
            _FileName   = String.Empty;
            // Data stays null until it is set; no check here requires it.
            _byteData = null;
        }

        /// <summary>
        /// This property specifies the file name only which is attached to Email.
        /// </summary>
        public string FileName
        {
            get { return this._FileName; }
            set 
            {
                this._FileName = value;
            }
        }

        /// <summary>
        /// This property specifies the binary data of the file which is attached to Email.
        /// Be careful the capacity file, which you can specify, is too small.
        /// </summary>
        public byte[] byteData
        {
            get { return this._byteData; }
            set 
            {
                 this._byteData = value;
            }
        }

        #region ICSRCTask 멤버

        /// <summary>
        /// Convert the instant of class to WebIF instant
        /// </summary>
        /// <returns>Converted instant in WebIF class</returns>
        public object ConvertToWebIF()
        {
            WebServiceIF.cAttachment webIF = new WebServiceIF.cAttachment();

            webIF.FileName   = this.FileName;
            // The array reference is passed through as it is, with no size check in this class.
            webIF.byteData  = this.byteData;

            return webIF;
        }

        /// <summary>
        /// Set value from WebIF instant
        /// </summary>
        /// <param name="objWebIF">WebIF instant</param>
        public void SetFromWebIF(object objWebIF)
        {
            WebServiceIF.cAttachment webIF = (WebServiceIF.cAttachment)objWebIF;
           
            this.FileName    = webIF.FileName;
            this.byteData   = webIF.byteData;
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
            if(this.FileName.Length<1 || this.FileName.Length> 255)
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException04 + GetType().Name + ".FileName");
            }

            return true;
        }

        #endregion
    }
}
