/*
 * Holds one device's billing state for a counter date and moves it to and from the web-service
 * type cBillingStatus. ConvertToWebIF builds a new cBillingStatus from the fields and hands the
 * nested target device to that device's own ConvertToWebIF. SetFromWebIF does the reverse and
 * rebuilds the device object from the web data. The check methods validate before use:
 * CheckInputItemForSet also demands a target device, and both check paths end in CheckValueRange,
 * which throws instead of returning false.
 */
using System;
using BrineRen.ADK.Client.WebServiceIF;
using BrineRen.ADK.Client.Properties;
using BrineRen.ADK.Common;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// 課金ステータスデータを保持するクラス
    /// </summary>
    [Serializable]
    public class clsBillingStatus : ICSRCTask
    {
        /// <summary> TargetDevice(対象デバイス情報)</summary>
        private clsTargetDevice _TargetDevice;
        /// <summary> カウンター取得日(yyyy/mm/dd 00:00:00.000)</summary>
        private DateTime _CounterDate;
        /// <summary> 課金状態 false:無課金、true:課金 </summary>
        private bool _FlgBilling;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public clsBillingStatus()
        {
            // Only the flag is set here. _TargetDevice stays null and _CounterDate stays
            // DateTime.MinValue, so CheckValueRange rejects this object until CounterDate is
            // assigned.
            _FlgBilling = false;
        }

        /// <summary>
        /// 引数付きコンストラクタ
        /// </summary>
        /// <param name="targetDevice">対象デバイス情報</param>
        /// <param name="counterDate">カウンター取得日</param>
        /// <param name="billingFlag">課金状態</param>
        public clsBillingStatus(clsTargetDevice targetDevice, DateTime counterDate, bool billingFlag)
        {
            _TargetDevice = targetDevice;
            _CounterDate = counterDate;
            _FlgBilling = billingFlag;
        }
        /// <summary>
        /// Get/Set:TargetDevice(対象デバイス情報)
        /// </summary>
        public clsTargetDevice TargetDevice
        {
            get
            {
                return _TargetDevice;
            }
            set
            {
                _TargetDevice = value;
            }
        }
        /// <summary>
        /// Get/Set:CounterDate(カウンター取得日)
        /// </summary>
        public DateTime CounterDate
        {
            get
            {
                return _CounterDate;
            }
            set
            {
                _CounterDate = value;
            }
        }
        /// <summary>
        /// Get/Set:FlgBilling(課金状態 false:無課金、true:課金)
        /// </summary>
        public bool FlgBilling
        {
            get
            {
                return _FlgBilling;
            }
            set
            {
                _FlgBilling = value;
            }
        }

        /// <summary>
        /// WebIF用の型に変換するメソッド
        /// </summary>
        /// <returns>cBillingStatus型オブジェクト</returns>
        public object ConvertToWebIF()
        {
            cBillingStatus objWebIF = new cBillingStatus();

            // When TargetDevice is null, the web object's TargetDevice is not assigned and keeps
            // whatever cBillingStatus starts with. Otherwise the nested conversion's result is
            // cast to cTargetDevice.
            if (this.TargetDevice != null)
            {
                objWebIF.TargetDevice = (cTargetDevice)this.TargetDevice.ConvertToWebIF();
            }
            objWebIF.CounterDate = this.CounterDate;
            objWebIF.FlgBilling = this.FlgBilling;

            return objWebIF;
        }

        /// <summary>
        /// WebIFのデータからクラス内にデータをセットする処理
        /// </summary>
        /// <param name="objWebIF">cBillingStatus型オブジェクト</param>
        public void SetFromWebIF(object objWebIF)
        {
            // The direct cast throws InvalidCastException if the argument is not a cBillingStatus.
            cBillingStatus objWebBillingStatus = (cBillingStatus)objWebIF;

            // A fresh clsTargetDevice is built on each call instead of reusing the current one. A
            // null incoming device clears TargetDevice, so the result mirrors the web object's
            // device presence.
            if (objWebBillingStatus.TargetDevice != null)
            {
                this.TargetDevice = new clsTargetDevice();
                this.TargetDevice.SetFromWebIF(objWebBillingStatus.TargetDevice);
            }
            else
            {
                this.TargetDevice = null;
            }
            this.CounterDate = objWebBillingStatus.CounterDate;
            this.FlgBilling = objWebBillingStatus.FlgBilling;
        }

        /// <summary>
        /// 作成時の入力パラメータチェック
        /// </summary>
        /// <returns>true 正常、例外 異常</returns>
        public bool CheckInputItemForCreate()
        {
            //---値範囲チェック
            this.CheckValueRange();

            //---正常
            return true;
        }

        /// <summary>
        /// 変更時の入力パラメータチェック
        /// </summary>
        /// <returns>true 正常、例外 異常</returns>
        public bool CheckInputItemForSet()
        {
            //---入力必須チェック
            //TargetDevice
            if (this.TargetDevice == null)
            {
                // The message is the ParamException05 resource text followed by the class name,
                // for example that text plus clsBillingStatus.
                throw new BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException05 + this.GetType().Name);
            }

            //---値範囲チェック
            this.CheckValueRange();

            //---正常
            return true;
        }

        /// <summary>
        /// 値範囲チェック
        /// </summary>
        /// <returns>true 正常、例外 異常</returns>
        public bool CheckValueRange()
        {
            //---TargetDeviceのチェック
            if (this.TargetDevice != null)
            {
                // A range error in the nested device throws from inside that call, so the date
                // check below is never reached.
                this.TargetDevice.CheckValueRange();
            }

            //---CounterDateのチェック
            if (this.CounterDate == DateTime.MinValue)
            {
                // DateTime.MinValue is the value the default constructor leaves, so a date that
                // was never assigned fails here. The message ends in clsBillingStatus.CounterDate.
                throw new BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04 + this.GetType().Name + ".CounterDate");
            }

            return true;
        }
    }
}
