/*
 * Carries paper sensor readings, three timestamps plus an array of clsCounterData, and maps them
 * to and from WebServiceIF.cPaperSensorInfo. On the web type, ReceiveDate is named ReceivedDate
 * and SensorData is named Data. The set path requires all three timestamps, while creation only
 * checks the sensor entries. None of the methods are virtual. clsPaperSensorInfoEX251SR1 hides
 * them with new and lists ICSRCTask again, so interface calls reach the derived versions, while
 * calls through a clsPaperSensorInfo reference run these.
 */
using System;

using BrineRen.ADK.Common;

namespace BrineRen.ADK.Client 
{
    /// <summary>
    /// ペーパーセンサ情報クラスを表します。
    /// </summary>
    [Serializable()]
    public class clsPaperSensorInfo : ICSRCTask
    {
        #region "メンバ変数"
        private DateTime _dateReceiveDate = DateTime.MinValue;  // 受信日時

        /// <summary>
        /// Both dates start at default(DateTime), which equals DateTime.MinValue, so they count as
        /// unset just like ReceiveDate.
        /// </summary>
        private DateTime _ComServerDate;
        private DateTime _MachineDate;

        /// <summary>
        /// Null means no sensor entries; conversion and checks skip it.
        /// </summary>
        private clsCounterData[] _arySensorData = null;
        #endregion

        #region "コンストラクタ"
        /// <summary>
        /// ペーパーセンサ情報クラスのインスタンスを初期化します。
        /// </summary>
        public clsPaperSensorInfo()
        {
        }
        #endregion

        #region "プロパティ"
        /// <summary>
        /// 受信日時を取得・設定します。
        /// </summary>
        /// <value>受信日時。</value>
        public DateTime ReceiveDate
        {
            get
            {
                return _dateReceiveDate;
            }
            set
            {
                _dateReceiveDate = value;
            }
        }

        /// <summary>
        /// CSRC通信サーバ情報の日時を取得・設定します。
        /// </summary>
        /// <value>CSRC通信サーバ情報の日時。</value>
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
        ///機器情報の日時を取得・設定します。
        /// </summary>
        /// <value>機器情報の日時。</value>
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
        /// ペーパーセンサ情報の配列を取得・設定します。
        /// </summary>
        /// <value>ペーパーセンサ情報の配列。</value>
        public clsCounterData[] SensorData
        {
            get 
            {
                return _arySensorData;
            }
            set
            {
                _arySensorData = value;
            }
        }
        #endregion

        #region ICSRCTaskメンバ

        /// <summary>
        /// 継承元のアセンブリのクラスから値をコピーして設定します。
        /// </summary>
        /// <returns>継承元のアセンブリのクラスのインスタンス。</returns>
        public object ConvertToWebIF()
        {
            BrineRen.ADK.Client.WebServiceIF.cPaperSensorInfo objWeb = new BrineRen.ADK.Client.WebServiceIF.cPaperSensorInfo();
            // Only the three dates and the sensor array are copied; the two differently named web
            // properties are filled from ReceiveDate and SensorData.
            objWeb.ReceivedDate = this.ReceiveDate;
            objWeb.ComServerDate = this.ComServerDate;
            objWeb.MachineDate = this.MachineDate;
            if (SensorData != null)
            {
                // Entry i converts into slot i of an array of the same length; a null entry throws
                // NullReferenceException.
                objWeb.Data = new WebServiceIF.cCounterData[SensorData.Length];
                for (int i = 0; i < SensorData.Length; i++)
                {
                    objWeb.Data[i] = (WebServiceIF.cCounterData)SensorData[i].ConvertToWebIF();
                }
            }
            return objWeb;
        }

        /// <summary>
        /// 継承元のアセンブリのクラスのインスタンスから値をコピーします。
        /// </summary>
        /// <param name="objWebIF">継承元のアセンブリのクラスのインスタンス。</param>
        public void SetFromWebIF(object objWebIF)
        {
            // The cast succeeds for cPaperSensorInfo or any type derived from it and throws
            // InvalidCastException otherwise.
            BrineRen.ADK.Client.WebServiceIF.cPaperSensorInfo objWeb = 
                                              (BrineRen.ADK.Client.WebServiceIF.cPaperSensorInfo)objWebIF;
            this.ReceiveDate = objWeb.ReceivedDate;
            this.ComServerDate = objWeb.ComServerDate;
            this.MachineDate = objWeb.MachineDate;
            // A null web array keeps the current SensorData rather than clearing it.
            if (objWeb.Data != null)
            {
                SensorData = new clsCounterData[objWeb.Data.Length];
                for (int i = 0; i < objWeb.Data.Length; i++)
                {
                    SensorData[i] = new clsCounterData();
                    SensorData[i].SetFromWebIF(objWeb.Data[i]);
                }
            }
        }
        #endregion

        #region ICSRCTaskメンバ

        /// <summary>
        /// WebMethodに渡す引数値をチェックします。
        /// </summary>
        /// <returns>引数値が有効であるかを示す値。True：有効。</returns>
        /// <exception cref="BRAVOLIX_ParameterException">プロパティに指定する引数が正しくない時にスローされえます。</exception>
        public bool CheckInputItemForCreate()
        {
            // Creation does not require the timestamps; only the sensor entries are checked.
            this.CheckValueRange();
            return true;
        }

        /// <summary>
        /// WebMethodに渡す引数値をチェックします。
        /// </summary>
        /// <returns>引数値が有効であるかを示す値。True：有効。</returns>
        /// <exception cref="BRAVOLIX_ParameterException">プロパティに指定する引数が正しくない時にスローされえます。</exception>
        public bool CheckInputItemForSet()
        {
            // All three date checks throw the same ParamException05 message with only the class
            // name, so the message does not say which date was missing. GetType().Name reports the
            // runtime type, so a derived instance shows its own class name.
            if (this.ReceiveDate == DateTime.MinValue) 
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException05 + this.GetType().Name);
            }
            if (this.ComServerDate == DateTime.MinValue)
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException05 + this.GetType().Name);
            }
            if (this.MachineDate == DateTime.MinValue)
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException05 + this.GetType().Name);
            }

            this.CheckValueRange();
            return true;
        }
        #endregion

        /// <summary>
        /// クラス内のPublicプロパティ（入力値）をチェックし規定範囲範囲外アクセスのパラメータ例外エラーを生成します
        /// </summary>
        /// <returns>引数値が有効であるかを示す値。True：有効。</returns>
        public bool CheckValueRange()
        {
            // Timestamps are not range-checked here. Only each sensor entry's own check runs, and
            // its result is ignored.
            if (SensorData != null)
            {
                for (int i = 0; i < SensorData.Length; i++)
                {
                    this.SensorData[i].CheckValueRange();
                }
            }
            return true;
        }
    }
}
