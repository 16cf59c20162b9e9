/*
 * Holds the HTTP polling and heartbeat settings for one target device, with a web-service
 * counterpart, cDeviceHTTPSettingInfo. ConvertToWebIF and SetFromWebIF copy the three integers and
 * pass the nested device to clsTargetDevice's own conversion. Both check methods reduce to
 * CheckValueRange, which requires a target device, checks it, and then checks each integer that is
 * not the -1 "not set" value.
 */
using System;
using BrineRen.ADK.Common;
using BrineRen.ADK.Client;
using BrineRen.ADK.Client.Properties;

namespace BrineRen.ADK.Client
{
    [Serializable]
    public class clsDeviceHTTPSettingInfo : ICSRCTask
    {
        /// <summary>
        /// ターゲットデバイス情報クラス
        /// </summary>
        private clsTargetDevice _TargetDevice;
        /// <summary>
        /// HTTPポーリングINTERVAL
        /// </summary>
        private int _HttpPollingInterval;
        /// <summary>
        /// HBINTERVAL
        /// </summary>
        private int _HeartBeatInterval;
        /// <summary>
        /// HBENABLE
        /// </summary>
        private int _HeartBeatEnable;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public clsDeviceHTTPSettingInfo()
        {
            // TargetDevice starts null. CheckValueRange throws on null, so the device must be
            // assigned before any check.
            _TargetDevice = null;
            // -1 marks a setting as not given. CheckValueRange skips -1, so a freshly constructed
            // instance passes the integer checks.
            _HttpPollingInterval = -1;
            _HeartBeatInterval = -1;
            _HeartBeatEnable = -1;
        }

        /// <summary>
        /// ターゲットデバイス情報クラス
        /// </summary>
        public clsTargetDevice TargetDevice
        {
            get { return _TargetDevice; }
            set { _TargetDevice = value; }
        }
        /// <summary>
        /// HTTPポーリングINTERVAL
        /// </summary>
        public int HttpPollingInterval
        {
            get { return _HttpPollingInterval; }
            set { _HttpPollingInterval = value; }
        }
        /// <summary>
        /// HBINTERVAL
        /// </summary>
        public int HeartBeatInterval
        {
            get { return _HeartBeatInterval; }
            set { _HeartBeatInterval = value; }
        }
        /// <summary>
        /// HBENABLE
        /// </summary>
        public int HeartBeatEnable
        {
            get { return _HeartBeatEnable; }
            set { _HeartBeatEnable = value; }
        }


        /// <summary>
        /// Web-IF用構造体へ変換
        /// </summary>
        /// <returns>Web-IF用構造体</returns>
        public object ConvertToWebIF()
        {
            WebServiceIF.cDeviceHTTPSettingInfo WebIF = new WebServiceIF.cDeviceHTTPSettingInfo();

            // A null TargetDevice is allowed here. The web object's TargetDevice is then left as
            // the web type's constructor set it, and only validation rejects the missing device.
            if (this.TargetDevice != null)
            {
                // The nested conversion is left to clsTargetDevice and its result is cast to the
                // web device type.
                WebIF.TargetDevice = (WebServiceIF.cTargetDevice)this.TargetDevice.ConvertToWebIF();
            }
            WebIF.HttpPollingInterval = this.HttpPollingInterval;
            WebIF.HeartBeatInterval = this.HeartBeatInterval;
            WebIF.HeartBeatEnable = this.HeartBeatEnable;

            return WebIF;
        }

        /// <summary>
        /// Web-IF用構造体から設定
        /// </summary>
        /// <param name="objWebIF">Web-IF用構造体</param>
        public void SetFromWebIF(object objWebIF)
        {
            WebServiceIF.cDeviceHTTPSettingInfo WebIF = (WebServiceIF.cDeviceHTTPSettingInfo)objWebIF;

            // The device is replaced only when the incoming object has one. A null incoming device
            // leaves any existing TargetDevice in place instead of clearing it.
            if (WebIF.TargetDevice != null)
            {
                this.TargetDevice = new clsTargetDevice();
                this.TargetDevice.SetFromWebIF(WebIF.TargetDevice);
            }
            // The integers are copied without being checked, so out-of-range values are caught
            // only by a later CheckValueRange call.
            this.HttpPollingInterval = WebIF.HttpPollingInterval;
            this.HeartBeatInterval = WebIF.HeartBeatInterval;
            this.HeartBeatEnable = WebIF.HeartBeatEnable;
        }

        /// <summary>
        /// このクラスのインスタンスの入力データを妥当性をチェックし
        /// 生成を行うのに適しているかを検証する
        /// </summary>
        /// <returns>正常完了時はTrue、異常完了時はException</returns>
        /// <exception cref="BRAVOLIX_ParameterException">要件エラー検出時</exception>
        public bool CheckInputItemForCreate()
        {
            // Creation and update apply the same rules here: only the range checks.
            this.CheckValueRange();

            return true;
        }

        /// <summary>
        /// このクラスのインスタンスの入力データを妥当性をチェックし
        /// 類似レコードの存在チェックを行わずに更新を行うのに適しているかを検証する
        /// </summary>
        /// <returns>正常完了時はTrue、異常完了時はException</returns>
        /// <exception cref="BRAVOLIX_ParameterException">要件エラー検出時</exception>
        public bool CheckInputItemForSet()
        {
            // The update check is identical to the create check, with no extra required fields.
            this.CheckValueRange();

            return true;
        }

        /// <summary>
        /// このクラスのインスタンスの全メンバの値の範囲をチェックする
        /// </summary>
        /// <returns>正常時はtrue、異常時はFALSE</returns>
        /// <exception cref="BRAVOLIX_ParameterException">要件エラー検出時</exception>
        public bool CheckValueRange()
        {
            // ターゲットデバイスチェック
            if (this.TargetDevice == null)
            {
                // A missing device always fails, whatever the integer settings are.
                throw new BRAVOLIX_ParameterException(Resources.ParamException04 + this.GetType().Name + ".TargetDevice");
            }
            // The device's own rules are applied before the integers, so an invalid device is
            // reported first.
            this.TargetDevice.CheckValueRange();

            // 設定値チェック
            if (this.HttpPollingInterval != -1)
            {
                // The range is 0 to 256 inclusive. For example, 256 passes, 257 throws, -1 is
                // skipped as not set, and -2 throws.
                if (this.HttpPollingInterval < 0 || this.HttpPollingInterval > 256)
                { 
                   throw new BRAVOLIX_ParameterException(Resources.ParamException04 + this.GetType().Name + ".HttpPollingInterval");
                }
            }
            if (this.HeartBeatInterval != -1)
            {
                // HeartBeatInterval follows the same 0 to 256 rule, with -1 skipped.
                if (this.HeartBeatInterval < 0 || this.HeartBeatInterval > 256)
                { 
                   throw new BRAVOLIX_ParameterException(Resources.ParamException04 + this.GetType().Name + ".HeartBeatInterval");
                }
            }
            if (this.HeartBeatEnable != -1)
            {
                // HeartBeatEnable may only be 0, 1, 2 or 3, or -1 for not set.
                if (this.HeartBeatEnable < 0 || this.HeartBeatEnable > 3)
                { 
                   throw new BRAVOLIX_ParameterException(Resources.ParamException04 + this.GetType().Name + ".HeartBeatEnable");
                }
            }

            // Every failure throws, so true is the only result returned.
            return true;
        }
    }
}
