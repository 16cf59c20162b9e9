/*
 * Holds a device-level snapshot of three timestamps and three integer counters and maps it one to
 * one onto cORUDeviceInfo. The constructor sets every counter to -1 and every date to
 * DateTime.MinValue. CheckValueRange treats -1 as not set: it skips such counters and throws a
 * BRAVOLIX_ParameterException for any other negative value. Only negatives are rejected, so any
 * value up to int.MaxValue passes. Both CheckInputItem methods simply run that range check, so
 * create and update validation are identical.
 */
using System;
using BrineRen.ADK.Client.WebServiceIF;
using BrineRen.ADK.Client.Properties;
using BrineRen.ADK.Common;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// OnlineRemote装置情報クラス
    /// </summary>
    [Serializable]
    public class clsORUDeviceInfo : ICSRCTask
    {
        /// <summary> コンサーバの日付(yyyy/mm/dd 00:00:00.000) </summary>
        private DateTime _ComServerDate;
        /// <summary> 稼動装置の日時(yyyy/mm/dd 00:00:00.000) </summary>
        private DateTime _MachineDate;
        /// <summary> 送信時の日付(yyyy/mm/dd 00:00:00.000) </summary>
        private DateTime _ReceivedTime;

        /// <summary> 総生産数<br/>
        /// 値範囲：0～2147483647 (ZEROは0～2147483647) </summary>
        private int _UnitMaintenanceCounter;
        /// <summary> 装置総稼働時間<br/>
        /// 値範囲：0～2147483647 </summary>
        private int _UnitReplaceCount;
        /// <summary> 装置の平均稼働時間<br/>
        /// 値範囲：0～32767 </summary>
        private int _AveMaintenanceTime;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public clsORUDeviceInfo()
        {
            // MinValue dates and -1 counters mark values that were not provided. Converting a
            // fresh object sends these markers to the web type unchanged.
            _ComServerDate = DateTime.MinValue;
            _MachineDate = DateTime.MinValue;
            _ReceivedTime = DateTime.MinValue;
            _UnitMaintenanceCounter = -1;
            _UnitReplaceCount = -1;
            _AveMaintenanceTime = -1;
        }

        /// <summary>
        /// Get/Set:ComServerDate
        /// </summary>
        public DateTime ComServerDate
        {
            get
            {
                return _ComServerDate;
            }
            set
            {
                _ComServerDate = value;
            }
        }
        /// <summary>
        /// Get/Set:ReceivedTime
        /// </summary>
        public DateTime ReceivedTime
        {
            get
            {
                return _ReceivedTime;
            }
            set
            {
                _ReceivedTime = value;
            }
        }
        /// <summary>
        /// Get/Set:MachineDate
        /// </summary>
        public DateTime MachineDate
        {
            get
            {
                return _MachineDate;
            }
            set
            {
                _MachineDate = value;
            }
        }
        /// <summary>
        /// Get/Set:総生産数<br/>
        /// 値範囲：0～2147483647 (ZEROは0～2147483647)
        /// </summary>
        public int UnitMaintenanceCounter
        {
            get
            {
                return _UnitMaintenanceCounter;
            }
            set
            {
                _UnitMaintenanceCounter = value;
            }
        }
        /// <summary>
        /// Get/Set:装置総稼働時間<br/>
        /// 値範囲：0～2147483647
        /// </summary>
        public int UnitReplaceCount
        {
            get
            {
                return _UnitReplaceCount;
            }
            set
            {
                _UnitReplaceCount = value;
            }
        }
        /// <summary>
        /// Get/Set:装置の平均稼働時間<br/>
        /// 値範囲：0～32767
        /// </summary>
        public int AveMaintenanceTime
        {
            get
            {
                return _AveMaintenanceTime;
            }
            set
            {
                _AveMaintenanceTime = value;
            }
        }

        /// <summary>
        /// WebIF用の型に変換するメソッド
        /// </summary>
        /// <returns>cORUDeviceInfo型オブジェクト</returns>
        public object ConvertToWebIF()
        {
            // A flat copy: the counters go to the web type as they are, including any -1 markers.
            return new cORUDeviceInfo()
            {
                ComServerDate = this.ComServerDate,
                MachineDate = this.MachineDate,
                ReceivedTime = this.ReceivedTime,
                AveMaintenanceTime = this.AveMaintenanceTime,
                UnitMaintenanceCounter = this.UnitMaintenanceCounter,
                UnitReplaceCount = this.UnitReplaceCount
            };
        }

        /// <summary>
        /// WebIFのデータからクラス内にデータをセットする処理
        /// </summary>
        /// <param name="objWebIF">cORUDeviceInfo型オブジェクト</param>
        public void SetFromWebIF(object objWebIF)
        {
            // The cast throws InvalidCastException for an argument that is not a cORUDeviceInfo.
            // All six fields are then overwritten.
            cORUDeviceInfo objWebORUDeviceInfo = (cORUDeviceInfo)objWebIF;

            this.ComServerDate = objWebORUDeviceInfo.ComServerDate;
            this.MachineDate = objWebORUDeviceInfo.MachineDate;
            this.ReceivedTime = objWebORUDeviceInfo.ReceivedTime;
            this.AveMaintenanceTime = objWebORUDeviceInfo.AveMaintenanceTime;
            this.UnitMaintenanceCounter = objWebORUDeviceInfo.UnitMaintenanceCounter;
            this.UnitReplaceCount = objWebORUDeviceInfo.UnitReplaceCount;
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
            // The -1 marker is skipped, so an unset counter passes. For example, -1, 0 and
            // 2147483647 all pass, while -2 throws with a message ending in
            // clsORUDeviceInfo.UnitMaintenanceCounter.
            if (this.UnitMaintenanceCounter != -1)
            {
                //---UnitMaintenanceCounterの入力チェック
                if (this.UnitMaintenanceCounter < 0)
                {
                    throw new BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04 + this.GetType().Name + ".UnitMaintenanceCounter");
                }
            }

            // Same rule as above: -1 is skipped and any other negative value throws.
            if (this.UnitReplaceCount != -1)
            {
                //---UnitReplaceCountの入力チェック
                if (this.UnitReplaceCount < 0)
                {
                    throw new BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04 + this.GetType().Name + ".UnitReplaceCount");
                }
            }

            // AveMaintenanceTime is checked for sign only, so 40000 passes while -7 throws.
            if (this.AveMaintenanceTime != -1)
            {
                //---AveMaintenanceTimeの入力チェック
                if (this.AveMaintenanceTime < 0)
                {
                    throw new BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04 + this.GetType().Name + ".AveMaintenanceTime");
                }
            }

            // Reached only when every set counter is non-negative; failures never return false.
            return true;
        }
    }
}
