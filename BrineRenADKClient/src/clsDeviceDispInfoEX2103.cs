/*
 * Adds a PdMEnable setting to the device display entity and reads it from cDeviceDispInfoEX2103.
 * The constructor runs the base constructors first and then sets PdMEnable to enumPdM.No.
 * SetFromWebIF lets clsDeviceDispInfoEX2101 fill every inherited field before it reads PdMEnable.
 */
using System;
using System.Xml.Serialization;
using BrineRen.ADK.Common;
using BrineRen.ADK.Client.WebServiceIF;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// device情報表示用クラス（計数値／OPN）
    /// </summary>
    [Serializable]
    public class clsDeviceDispInfoEX2103 : clsDeviceDispInfoEX2101
    {
        #region コンストラクタ
        /// <summary>
        /// コンストラクタ（XMLSerialize用）
        /// </summary>
        public clsDeviceDispInfoEX2103()
        {
            _PdMEnable = enumPdM.No;
        }
        #endregion

        #region プロパティ
        private enumPdM _PdMEnable;
        /// <summary>
        /// 予知トナー機能
        /// </summary>
        public enumPdM PdMEnable
        {
            set
            {
                _PdMEnable = value;
            }
            get
            {
                return _PdMEnable;
            }
        }
        #endregion

        #region SetFromWebIF
        /// <summary>
        /// IFクラスから値セット
        /// </summary>
        /// <param name="objWebIF">基底IFクラスインスタンス</param>
        public void SetFromWebIF(object objWebIF)
        {
            // This method hides the inherited SetFromWebIF. The clsDeviceDispInfoEX2101 version
            // fills all inherited fields first, including WWRSPFDeviceInfo.
            base.SetFromWebIF(objWebIF);

            // The object must be a cDeviceDispInfoEX2103, otherwise InvalidCastException is thrown
            // after the inherited fields have been written.
            cDeviceDispInfoEX2103 wkDevice = (cDeviceDispInfoEX2103)objWebIF;

            // PdMEnable is converted by numeric enum cast, so both enums must keep matching
            // values.
            this.PdMEnable = (enumPdM)wkDevice.PdMEnable;

        }
        #endregion
    }
}
