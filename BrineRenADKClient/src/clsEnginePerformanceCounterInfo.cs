/*
 * Holds engine performance counter readings, namely a device date, two other timestamps, two
 * totals and an array of item/value pairs, and converts them to and from the web-service objects.
 * ConvertToWebIF and SetFromWebIF copy the scalar fields and then walk the Data array, letting
 * each element convert itself. Checking is layered: the required checks look for DateTime.MinValue
 * and -1 sentinels, and CheckValueRange tests the totals and then the range of every element. A
 * failure raises BRAVOLIX_ParameterException, whose message joins a resource string, the class
 * name and, for range errors, the checked member.
 */
using System;
using BrineRen.ADK.Client;
using BrineRen.ADK.Client.WebServiceIF;
using BrineRen.ADK.Common;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// エンジン性能カウンタデータクラス
    /// </summary>
    [Serializable()]
    public class clsEnginePerformanceCounterInfo : ICSRCTask
    {
        #region メンバ変数
        private DateTime _DeviceDate;
        private DateTime _ComServerDate;
        private DateTime _MachineDate;
        private int _TotalCount;
        private int _PrintCount;
        /// <summary>
        /// Data may be null, meaning no per-item values. Conversion and checking both skip it in
        /// that case.
        /// </summary>
        private clsEnginePerformanceCounterData[] _Data;
        #endregion

        #region コンストラクタ
        /// <summary>
        /// エンジン性能カウンタクラス
        /// </summary>
        public clsEnginePerformanceCounterInfo()
        {
            // Counts start at -1, and the three dates start at DateTime.MinValue. Both sentinels
            // are what the checks treat as unset.
            this._TotalCount = -1;
            this._PrintCount = -1;
        }

        /// <summary>
        /// エンジン性能カウンタクラス
        /// </summary>
        /// <param name="DeviceDate">受信日時</param>
        /// <param name="totalCount">総印刷面数</param>
        public clsEnginePerformanceCounterInfo(DateTime DeviceDate, int totalCount)
        {
            // PrintCount is not assigned here and stays 0, which passes the range check.
            // ComServerDate and MachineDate stay at MinValue.
            this._DeviceDate = DeviceDate;
            this._TotalCount = totalCount;
        }
        #endregion

        #region プロパティ 
        /// <summary>
        /// 受信日時
        /// </summary>
        public DateTime DeviceDate
        {
            set { this._DeviceDate = value; }
            get { return (this._DeviceDate); }
        }
        /// <summary>
        /// 機番COMサーバー時刻( OSロケール参照時間。)
        /// </summary>
        public DateTime ComServerDate
        {
            set { this._ComServerDate = value; }
            get { return (this._ComServerDate); }
        }
        /// <summary>
        /// 機番機械時刻(機械から取得できる日付時間を参照。対応している機械からについてはDeviceDateと同じ時を参照して登録する)
        /// </summary>
        public DateTime MachineDate
        {
            set { this._MachineDate = value; }
            get { return (this._MachineDate); }
        }
        /// <summary>
        /// 総印刷面数
        /// </summary>
        public int TotalCount
        {
            set { this._TotalCount = value; }
            get { return (this._TotalCount); }
        }
        /// <summary>
        /// 総印刷部数
        /// </summary>
        public int PrintCount
        {
            set { this._PrintCount = value; }
            get { return (this._PrintCount); }
        }
        /// <summary>
        /// エンジン性能カウンタ機器メモリデータ
        /// </summary>
        public clsEnginePerformanceCounterData[] Data
        {
            set { this._Data = value; }
            get { return (this._Data); }
        }
        #endregion

        #region メソッド
        #region ConvertToWebIF
        /// <summary>
        /// ADKクラスで実装したデータクラスのメンバをASMXファイル参照用クラスへ設定。
        /// </summary>
        /// <returns>ASMXファイル参照用クラス</returns>
        public object ConvertToWebIF()
        {
            // A new web-service object is built on each call, holding copies of the scalar values.
            cEnginePerformanceCounterInfo ws_data = new cEnginePerformanceCounterInfo();

            ws_data.DeviceDate = this.DeviceDate;
            ws_data.ComServerDate = ComServerDate;
            ws_data.MachineDate = MachineDate;
            ws_data.TotalCount = TotalCount;
            ws_data.PrintCount = PrintCount;
            // When Data is null, ws_data.Data is left unassigned. A null element inside the array
            // makes the element call throw NullReferenceException.
            if (Data != null)
            {
                // For a one-dimensional array, GetLength(0) equals Length. For example, four
                // elements give four outgoing slots.
                int len = Data.GetLength(0);
                ws_data.Data = new cEnginePerformanceCounterData[len];
                for (int i = 0; i < len; i++)
                {
                    // Each element returns object, so the result is cast to the web-service
                    // element type.
                    ws_data.Data[i] = (cEnginePerformanceCounterData)Data[i].ConvertToWebIF();
                }
            }
            return ws_data;
        }
        #endregion

        #region SetFromWebIF
        /// <summary>
        /// ASMXファイル参照用クラスからADKのデータクラスへ設定。
        /// </summary>
        /// <param name="objWebIF">ASMXファイル参照用クラス</param>
        public void SetFromWebIF(object objWebIF)
        {
            // A source of another type throws InvalidCastException before any field is changed.
            cEnginePerformanceCounterInfo ws_data = (cEnginePerformanceCounterInfo)objWebIF;

            this.DeviceDate = ws_data.DeviceDate;
            ComServerDate = ws_data.ComServerDate;
            MachineDate = ws_data.MachineDate;
            TotalCount = ws_data.TotalCount;
            PrintCount = ws_data.PrintCount;
            // A null incoming array sets Data to null. Otherwise a fresh array replaces the old
            // one.
            if (ws_data.Data != null)
            {
                int len = ws_data.Data.GetLength(0);
                Data = new clsEnginePerformanceCounterData[len];
                for (int i = 0; i < len; i++)
                {
                    // Each element starts with ItemNo and EngineData at -1 and is then filled from
                    // the source element.
                    Data[i] = new clsEnginePerformanceCounterData();
                    Data[i].SetFromWebIF(ws_data.Data[i]);
                }
            }
            else
                Data = null;
        }
        #endregion

        #region CheckInputItemForCreate
        /// <summary>
        /// 機器登録処理用の値チェック。
        /// </summary>
        /// <returns>機器登録処理用の値としてOKであればtrue</returns>
        public bool CheckInputItemForCreate()
        {
            //値範囲チェック
            this.CheckValueRange();
            // No required check runs here. A default-built object still fails in CheckValueRange,
            // because TotalCount -1 is below 0.
            return true;
        }
        #endregion

        #region CheckInputItemForSet
        /// <summary>
        /// 機器情報設定用の値チェック。
        /// </summary>
        /// <returns>機器情報設定用の値としてOKであればtrue</returns>
        public bool CheckInputItemForSet()
        {
            //必須チェック
            if (this.DeviceDate == DateTime.MinValue)
            {
                // Unlike the other info classes, TotalCount is not tested in this required check.
                // Its -1 default is still rejected by CheckValueRange.
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException05 + this.GetType().Name);
            }
            if (this.ComServerDate == DateTime.MinValue)
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException05 + this.GetType().Name);
            }
            if (this.MachineDate == DateTime.MinValue)
            {
                // All three missing-date failures give the same message, so the message does not
                // say which date was unset.
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException05 + this.GetType().Name);
            }
            //値範囲チェック
            this.CheckValueRange();
            // This return is reached only after the dates and the full range check, elements
            // included, have passed.
            return true;
        }
        #endregion

        #region CheckValueRange
        /// <summary>
        /// 値の範囲チェック。
        /// </summary>
        /// <returns>OKであればtrue</returns>
        public bool CheckValueRange()
        {
            //値範囲チェック
            if (this.TotalCount < 0 || 99999999 < this.TotalCount)
            {
                // The accepted range is 0 to 99999999 inclusive. For example, TotalCount 123456789
                // throws with ".TotalCount" appended.
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".TotalCount");
            }
            if (this.PrintCount < 0 || 99999999 < this.PrintCount)
            {
                // A PrintCount still at -1 from the parameterless constructor is rejected here.
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".PrintCount");
            }
            if (Data != null)
            {
                if(Data.Length < 0 || int.MaxValue < Data.Length)
                {
                    throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".Data");
                }
                foreach (clsEnginePerformanceCounterData data in Data)
                {
                    // Only each element's range check runs, not its required check. An element
                    // with ItemNo -1 fails here with ".ItemNo", and a null element throws
                    // NullReferenceException.
                    data.CheckValueRange();
                }
            }
            return true;
        }
        #endregion
        #endregion
    }

    /// <summary>
    /// エンジン性能カウンタ機器メモリデータクラス
    /// </summary>
    [Serializable()]
    public class clsEnginePerformanceCounterData : ICSRCTask
    {
        #region メンバ変数
        private int _ItemNo;
        /// <summary>
        /// The engine counter value is exposed through the EngineData property. Its -1 default
        /// means unset.
        /// </summary>
        private int _ENGINE_DATA;
        #endregion

        #region コンストラクタ
        /// <summary>
        /// エンジン性能カウンタ機器メモリデータクラス
        /// </summary>
        public clsEnginePerformanceCounterData()
        {
            this._ItemNo = -1;
            // Both values start at -1, so the required checks fail until both are assigned.
            this._ENGINE_DATA = -1;
        }

        /// <summary>
        /// エンジン性能カウンタ機器メモリデータクラス
        /// </summary>
        /// <param name="itemNo">項目番号</param>
        /// <param name="engineData">エンジン性能カウンタ</param>
        public clsEnginePerformanceCounterData(int itemNo, int engineData)
        {
            // The values are stored without checks, and range errors appear only when a Check
            // method runs.
            this._ItemNo = itemNo;
            this._ENGINE_DATA = engineData;
        }
        #endregion

        #region プロパティ 
        /// <summary>
        /// 項目番号
        /// </summary>
        public int ItemNo
        {
            set { this._ItemNo = value; }
            get { return (this._ItemNo); }
        }
        /// <summary>
        /// エンジン性能カウンタ
        /// </summary>
        public int EngineData
        {
            set { this._ENGINE_DATA = value; }
            get { return (this._ENGINE_DATA); }
        }
        #endregion

        #region メソッド
        #region ConvertToWebIF
        /// <summary>
        /// ADKクラスで実装したデータクラスのメンバをASMXファイル参照用クラスへ設定。
        /// </summary>
        /// <returns>ASMXファイル参照用クラス</returns>
        public object ConvertToWebIF()
        {
            // Both integers are copied into a new web-service element.
            cEnginePerformanceCounterData ws_data = new cEnginePerformanceCounterData
                                                  {
                                                      ItemNo = this.ItemNo,
                                                      EngineData = this.EngineData,
                                                  };
            return ws_data;
        }
        #endregion

        #region SetFromWebIF
        /// <summary>
        /// ASMXファイル参照用クラスからADKのデータクラスへ設定。
        /// </summary>
        /// <param name="objWebIF">ASMXファイル参照用クラス</param>
        public void SetFromWebIF(object objWebIF)
        {
            // A source of the wrong type throws InvalidCastException. Otherwise both fields are
            // replaced.
            cEnginePerformanceCounterData ws_data = (cEnginePerformanceCounterData)objWebIF;

            this.ItemNo = ws_data.ItemNo;
            this.EngineData = ws_data.EngineData;
        }
        #endregion

        #region CheckInputItemForCreate
        /// <summary>
        /// 機器登録処理用の値チェック。
        /// </summary>
        /// <returns>機器登録処理用の値としてOKであればtrue</returns>
        public bool CheckInputItemForCreate()
        {
            //必須チェック
            if (this.ItemNo == -1 || this.EngineData == -1)
            {
                // An unset -1 in either field is reported here with ParamException05, before the
                // range check could report it.
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException05 + this.GetType().Name);
            }
            //値範囲チェック
            this.CheckValueRange();
            return true;
        }
        #endregion

        #region CheckInputItemForSet
        /// <summary>
        /// 機器情報設定用の値チェック。
        /// </summary>
        /// <returns>機器情報設定用の値としてOKであればtrue</returns>
        public bool CheckInputItemForSet()
        {
            //必須チェック
            if (this.ItemNo == -1 || this.EngineData == -1)
            {
                // These rules are the same as for creation.
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException05 + this.GetType().Name);
            }
            //値範囲チェック
            this.CheckValueRange();
            return true;
        }
        #endregion

        #region CheckValueRange
        /// <summary>
        /// 値の範囲チェック。
        /// </summary>
        /// <returns>OKであればtrue</returns>
        public bool CheckValueRange()
        {
            //値範囲チェック
            if (this.ItemNo < 0 || 99999999 < this.ItemNo)
            {
                // The accepted range is 0 to 99999999 inclusive. For example, ItemNo -5 throws
                // with ".ItemNo" appended.
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".ItemNo");
            }
            if (this.EngineData < 0 || 99999999 < this.EngineData)
            {
                // EngineData is held to the same 0 to 99999999 range. For example, 100000000
                // throws here.
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".Count");
            }
            return true;
        }
        #endregion
        #endregion
    }
}
