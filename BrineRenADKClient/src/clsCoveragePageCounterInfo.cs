/*
 * Holds a set of counter readings that share dates and totals, together with an array of per-item
 * counters, and converts the whole tree to and from the web-service objects. ConvertToWebIF and
 * SetFromWebIF walk the Data array element by element, and each element converts itself through
 * its own methods. Validation works in the same layers: CheckValueRange checks the two totals and
 * then calls CheckValueRange on every element. Unset values use sentinels: -1 for counts and
 * DateTime.MinValue for dates. A failed check raises BRAVOLIX_ParameterException, with a message
 * built from a resource string, the class name and, for range errors, the property name.
 */
using System;
using BrineRen.ADK.Client;
using BrineRen.ADK.Client.WebServiceIF;
using BrineRen.ADK.Common;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// 被覆率大判あり・大枚カウンタデータクラス
    /// </summary>
    [Serializable()]
    public class clsCoveragePageCounterInfo : ICSRCTask
    {
        #region メンバ変数
        private DateTime _ReceivedDate;
        private DateTime _ComServerDate;
        private DateTime _MachineDate;
        private int _TotalCount;
        private int _PrintCount;
        /// <summary>
        /// Data may be null, which means no per-item counters. Every method that reads it tests for
        /// null first.
        /// </summary>
        private clsCoveragePageCounterData[] _Data;
        #endregion

        #region コンストラクタ
        /// <summary>
        /// 大判カウンタデータクラス
        /// </summary>
        public clsCoveragePageCounterInfo()
        {
            // Counts start at -1, and the three dates start at DateTime.MinValue, the default for
            // DateTime. Both sentinels are what the required checks look for.
            this._TotalCount = -1;
            this._PrintCount = -1;
        }

        /// <summary>
        /// 大判カウンタデータクラス
        /// </summary>
        /// <param name="receivedDate">受信日時</param>
        /// <param name="totalCount">総大判枚数</param>
        public clsCoveragePageCounterInfo(DateTime receivedDate, int totalCount)
        {
            // PrintCount is not assigned here, so it is 0 rather than -1 and passes every check.
            // ComServerDate and MachineDate stay at MinValue, so CheckInputItemForSet fails until
            // they are set.
            this._ReceivedDate = receivedDate;
            this._TotalCount = totalCount;
        }
        #endregion

        #region プロパティ 
        /// <summary>
        /// 受信日時
        /// </summary>
        public DateTime ReceivedDate
        {
            set { this._ReceivedDate = value; }
            get { return (this._ReceivedDate); }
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
        /// 総大判枚数
        /// </summary>
        public int TotalCount
        {
            set { this._TotalCount = value; }
            get { return (this._TotalCount); }
        }
        /// <summary>
        /// 総印刷結果大判枚数
        /// </summary>
        public int PrintCount
        {
            set { this._PrintCount = value; }
            get { return (this._PrintCount); }
        }
        /// <summary>
        /// 被覆率大判あり・大判カウンタ機器メモリデータ
        /// </summary>
        public clsCoveragePageCounterData[] Data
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
            // A new web-service object is built on each call and holds no reference back to this
            // one.
            cCoveragePageCounterInfo ws_data = new cCoveragePageCounterInfo();

            ws_data.ReceivedDate = this.ReceivedDate;
            ws_data.ComServerDate = ComServerDate;
            ws_data.MachineDate = MachineDate;
            ws_data.TotalCount = TotalCount;
            ws_data.PrintCount = PrintCount;
            // When Data is null, ws_data.Data is left unassigned. A null element inside Data makes
            // the element call below throw NullReferenceException.
            if (Data != null)
            {
                // For a one-dimensional array, GetLength(0) equals Length. For example, three
                // elements give a three-slot outgoing array.
                int len = Data.GetLength(0);
                ws_data.Data = new cCoveragePageCounterData[len];
                for (int i = 0; i < len; i++)
                {
                    // The element returns object, so the result is cast to the matching
                    // web-service element type.
                    ws_data.Data[i] = (cCoveragePageCounterData)Data[i].ConvertToWebIF();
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
            // A source of any other type throws InvalidCastException here, before any field has
            // been changed.
            cCoveragePageCounterInfo ws_data = (cCoveragePageCounterInfo)objWebIF;

            this.ReceivedDate = ws_data.ReceivedDate;
            ComServerDate = ws_data.ComServerDate;
            MachineDate = ws_data.MachineDate;
            TotalCount = ws_data.TotalCount;
            PrintCount = ws_data.PrintCount;
            // A null incoming array clears Data. Otherwise a new array replaces the old one, so no
            // earlier elements survive.
            if (ws_data.Data != null)
            {
                int len = ws_data.Data.GetLength(0);
                Data = new clsCoveragePageCounterData[len];
                for (int i = 0; i < len; i++)
                {
                    // Each element starts from the -1 defaults and is then overwritten by its own
                    // SetFromWebIF.
                    Data[i] = new clsCoveragePageCounterData();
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
            // No required check runs here. A default-built object still fails, because
            // CheckValueRange rejects TotalCount -1 and reports ".TotalCount".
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
            if (this.ReceivedDate == DateTime.MinValue || this.TotalCount == -1)
            {
                // ReceivedDate, ComServerDate and MachineDate are each tested against MinValue.
                // All three failures give the same message, which does not name the missing field.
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
            //値範囲チェック
            this.CheckValueRange();
            // This return is reached only after the required checks and the full range check,
            // elements included, have passed.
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
                // The accepted range is 0 to 99999999 inclusive. For example, TotalCount -1 or
                // 100000000 throws with ".TotalCount" appended.
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".TotalCount");
            }
            if (this.PrintCount < 0 || 99999999 < this.PrintCount)
            {
                // A PrintCount left at -1 by the parameterless constructor fails here.
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".PrintCount");
            }
            if (Data != null)
            {
                if (Data.Length < 0 || int.MaxValue < Data.Length)
                {
                    throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".Data");
                }
                foreach (clsCoveragePageCounterData data in Data)
                {
                    // Elements get only the range check, not their required checks. An element
                    // with ItemNo -1 therefore fails with its own class name plus ".ItemNo". A
                    // null element throws NullReferenceException.
                    data.CheckValueRange();
                }
            }
            return true;
        }
        #endregion
        #endregion
    }

    /// <summary>
    /// 被覆率大判あり・大判カウンタ機器メモリデータクラス
    /// </summary>
    [Serializable()]
    public class clsCoveragePageCounterData : ICSRCTask
    {
        #region メンバ変数
        private int _ItemNo;
        private string _ItemName;
        private int _Count;
        #endregion

        #region コンストラクタ
        /// <summary>
        /// 機器カウンタデータクラス
        /// </summary>
        public clsCoveragePageCounterData()
        {
            // -1 marks ItemNo and Count as unset for the required checks, while ItemName stays
            // null.
            this._ItemNo = -1;
            this._Count = -1;
        }

        /// <summary>
        /// 機器カウンタデータクラス
        /// </summary>
        /// <param name="itemNo">カウンタ番号</param>
        /// <param name="count">カウンタ番号単位での合計値</param>
        public clsCoveragePageCounterData(int itemNo, int count)
        {
            // The values are stored without checks, and ItemName is left null.
            this._ItemNo = itemNo;
            this._Count = count;
        }
        #endregion

        #region プロパティ 
        /// <summary>
        /// カウンタ番号
        /// </summary>
        public int ItemNo
        {
            set { this._ItemNo = value; }
            get { return (this._ItemNo); }
        }
        /// <summary>
        /// カウンタ名称
        /// </summary>
        public string ItemName
        {
            set { this._ItemName = value; }
            get { return (this._ItemName); }
        }
        /// <summary>
        /// カウンタ番号単位での合計値
        /// </summary>
        public int Count
        {
            set { this._Count = value; }
            get { return (this._Count); }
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
            // ItemName is copied as is, including null. No check covers it.
            cCoveragePageCounterData ws_data = new cCoveragePageCounterData
                                                   {
                                                       ItemNo = this.ItemNo,
                                                       ItemName = this.ItemName,
                                                       Count = this.Count,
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
            // A source of the wrong type throws InvalidCastException. Otherwise all three fields
            // are overwritten.
            cCoveragePageCounterData ws_data = (cCoveragePageCounterData)objWebIF;

            this.ItemNo = ws_data.ItemNo;
            this.ItemName = ws_data.ItemName;
            this.Count = ws_data.Count;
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
            if (this.ItemNo == -1 || this.Count == -1)
            {
                // The required check comes before the range check, so an unset -1 gets
                // ParamException05 instead of the range message.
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
            if (this.ItemNo == -1 || this.Count == -1)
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
                // The accepted range is 0 to 99999999 inclusive. For example, ItemNo 100000000
                // throws with ".ItemNo" appended.
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".ItemNo");
            }
            if (this.Count < 0 || 99999999 < this.Count)
            {
                // Count -1 reaches this line only when the owning info class calls CheckValueRange
                // directly, skipping the required check.
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".Count");
            }
            return true;
        }
        #endregion
        #endregion
    }
}
