/*
 * Carries a target device and a list of ROM entries, and maps them to and from the
 * cIISWRomVersionInfo web-service type. ConvertToWebIF and SetFromWebIF walk both members and hand
 * each element to its own converter, so the two objects match in shape and null stays null. Both
 * input checks reduce to CheckValueRange. That method also runs each ROM's and the device's own
 * range checks, and it reports bad values only by throwing BRAVOLIX_ParameterException.
 */
namespace BrineRen.ADK.Client
{
    using System;
    using BrineRen.ADK.Common;
    using BrineRen.ADK.Client.WebServiceIF;
    using BrineRen.ADK.Client.Properties;
    
    #region clsIISWRomVersionInfo
    [Serializable]
    public class clsIISWRomVersionInfo : ICSRCTask
    {
        #region Fields
        private clsTargetDevice _TargetDevice;

        private clsIISWRomInfo[] _Roms;
        #endregion

        #region Constructors
        public clsIISWRomVersionInfo()
        {
        }
        #endregion
        #region Properties
        public clsTargetDevice TargetDevice
        {
            get { return this._TargetDevice; }
            set { this._TargetDevice = value; }
        }

        public clsIISWRomInfo[] Roms
        {
            get { return this._Roms; }
            set { this._Roms = value; }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Caster to Web Interface
        /// </summary>
        /// <returns></returns>
        public object ConvertToWebIF()
        {
            cIISWRomVersionInfo webIF = new cIISWRomVersionInfo();
            if (this.TargetDevice != null)
            {
                webIF.TargetDevice = (cTargetDevice)this.TargetDevice.ConvertToWebIF();
            }
            if (this.Roms != null)
            {
                // GetLength(0) equals Length for this one-dimensional array. The web array is
                // sized to match, so index i on both sides refers to the same ROM.
                int num = this.Roms.GetLength(0);
                webIF.Roms = new cIISWRomInfo[num];
                for (int i = 0; i < num; i++)
                {
                    webIF.Roms[i] = (cIISWRomInfo)this.Roms[i].ConvertToWebIF();
                }
            }
            return webIF;
        }

        /// <summary>
        /// Set from Web Interface
        /// </summary>
        /// <param name="objWebIF"></param>
        public void SetFromWebIF(object objWebIF)
        {
            // The cast throws InvalidCastException for any object that is not a
            // cIISWRomVersionInfo.
            cIISWRomVersionInfo webIF = (cIISWRomVersionInfo)objWebIF;

            if (webIF.TargetDevice != null)
            {
                this.TargetDevice = new clsTargetDevice();
                this.TargetDevice.SetFromWebIF(webIF.TargetDevice);
            }
            else
            {
                // A missing device on the web side clears any device held before, rather than
                // keeping it.
                this.TargetDevice = null;
            }
            if (webIF.Roms != null)
            {
                int num = webIF.Roms.GetLength(0);
                this.Roms = new clsIISWRomInfo[num];
                for (int i = 0; i < num; i++)
                {
                    // Each ROM is built fresh and filled from its web counterpart, so no earlier
                    // array element is reused.
                    this.Roms[i] = new clsIISWRomInfo();
                    this.Roms[i].SetFromWebIF(webIF.Roms[i]);
                }
            }
            else
            {
                this.Roms = null;
            }
        }

        /// <summary>
        /// CheckInputItemForCreate
        /// </summary>
        /// <returns>True:Correct / False:Wrong</returns>
        public bool CheckInputItemForCreate()
        {
            // The bool from CheckValueRange is not used, because a failure surfaces only as its
            // exception.
            CheckValueRange();
            return true;
        }

        /// <summary>
        /// CheckInputItemForSet
        /// </summary>
        /// <returns>True:Correct / False:Wrong</returns>
        public bool CheckInputItemForSet()
        { 
            // Common CheckInputItemFor[Create or Set]
            CheckValueRange();
            return true;
        }

        /// <summary>
        /// Check value range
        /// </summary>
        /// <returns>True:Correct / False:Wrong</returns>
        public bool CheckValueRange()
        {
            if (this.Roms != null)
            {
                // A null list passes, but a present list needs 1 to 256 entries. For example, 0 or
                // 257 ROMs throw and 256 pass. The message is ParamException04 followed by the
                // type name and ".Roms".
                if (this.Roms.Length < 1 || this.Roms.Length > 256)
                {
                    throw new BRAVOLIX_ParameterException(Resources.ParamException04 + this.GetType().Name + ".Roms");
                }
                foreach (clsIISWRomInfo item in this.Roms)
                {
                    // Element checks run only after the count check passes, and the first failing
                    // ROM stops the loop with its exception.
                    item.CheckValueRange();
                }
            }

            if (this.TargetDevice != null)
            {
                // The device is checked last, so a bad ROM is reported before a bad device.
                this.TargetDevice.CheckValueRange();
            }
            return true;

        }
        #endregion
    }
    #endregion
}
