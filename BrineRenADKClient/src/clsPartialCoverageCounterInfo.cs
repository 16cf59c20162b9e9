/*
 * Holds partial-coverage counter readings, namely three timestamps, two totals and an array of
 * per-drum records whose coverage values are plain strings, and converts the set to and from the
 * web-service objects. ConvertToWebIF and SetFromWebIF copy the scalar fields and then convert the
 * Data array one element at a time through each element's own methods. Validation is layered:
 * CheckInputItemForSet tests the date and -1 sentinels, and CheckValueRange checks the totals
 * before asking each drum record to check its drum number. Failures raise
 * BRAVOLIX_ParameterException, whose message joins a resource string with the class name and, for
 * range errors, the checked member.
 */
using System;
using BrineRen.ADK.Client;
using BrineRen.ADK.Client.WebServiceIF;
using BrineRen.ADK.Common;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// 部分被覆率カウンタデータクラス
    /// </summary>
    [Serializable()]
    public class clsPartialCoverageCounterInfo : ICSRCTask
    {
        #region メンバ変数
        private DateTime _ReceivedDate;
        private DateTime _ComServerDate;
        private DateTime _MachineDate;
        private int _TotalCount;
        private int _PrintCount;
        /// <summary>
        /// Data may be null, meaning no drum records. Every method that reads it tests for null
        /// first.
        /// </summary>
        private clsPartialCoverageCounterData[] _Data;
        #endregion

        #region コンストラクタ
        /// <summary>
        /// カウンタデータクラス
        /// </summary>
        public clsPartialCoverageCounterInfo()
        {
            // Counts start at -1, and the dates start at DateTime.MinValue. These are the
            // sentinels the checks treat as unset.
            this._TotalCount = -1;
            this._PrintCount = -1;
        }

        /// <summary>
        /// カウンタデータクラス
        /// </summary>
        /// <param name="receivedDate">受信日時</param>
        /// <param name="totalCount">総大判枚数</param>
        public clsPartialCoverageCounterInfo(DateTime receivedDate, int totalCount)
        {
            // PrintCount is not assigned here, so it stays 0 and passes. The other two dates stay
            // at MinValue until set.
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
        /// 大判枚数（部分被覆率）
        /// </summary>
        public int PrintCount
        {
            set { this._PrintCount = value; }
            get { return (this._PrintCount); }
        }
        /// <summary>
        /// カウンタ機器メモリデータ
        /// </summary>
        public clsPartialCoverageCounterData[] Data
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
            // A new web-service object is built on each call, and the scalar values are copied
            // into it.
            cPartialCoverageCounterInfo ws_data = new cPartialCoverageCounterInfo();

            ws_data.ReceivedDate = this.ReceivedDate;
            ws_data.ComServerDate = ComServerDate;
            ws_data.MachineDate = MachineDate;
            ws_data.TotalCount = TotalCount;
            ws_data.PrintCount = PrintCount;
            // When Data is null, ws_data.Data is left unassigned. A null element makes the element
            // call below throw NullReferenceException.
            if (Data != null)
            {
                // For a one-dimensional array, GetLength(0) equals Length. For example, two drums
                // give two outgoing records.
                int len = Data.GetLength(0);
                ws_data.Data = new cPartialCoverageCounterData[len];
                for (int i = 0; i < len; i++)
                {
                    // The element returns object, so it is cast to the web-service drum record
                    // type.
                    ws_data.Data[i] = (cPartialCoverageCounterData)Data[i].ConvertToWebIF();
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
            // A source of another type throws InvalidCastException before any field is touched.
            cPartialCoverageCounterInfo ws_data = (cPartialCoverageCounterInfo)objWebIF;

            this.ReceivedDate = ws_data.ReceivedDate;
            ComServerDate = ws_data.ComServerDate;
            MachineDate = ws_data.MachineDate;
            TotalCount = ws_data.TotalCount;
            PrintCount = ws_data.PrintCount;
            // A null incoming array clears Data. Otherwise a new array replaces the previous one
            // entirely.
            if (ws_data.Data != null)
            {
                int len = ws_data.Data.GetLength(0);
                Data = new clsPartialCoverageCounterData[len];
                for (int i = 0; i < len; i++)
                {
                    // Each drum record starts with DrumUnitCount -1 and null strings before being
                    // filled from the source.
                    Data[i] = new clsPartialCoverageCounterData();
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
            // CheckValueRange rejects TotalCount -1.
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
                // ReceivedDate at MinValue or TotalCount at -1 fails this check. All three
                // required-check failures share one message that names only the class.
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
            // This return is reached only after the required checks and the full range check, drum
            // records included, have passed.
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
                // The accepted range is 0 to 99999999 inclusive. For example, TotalCount 100000000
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
                if (Data.Length < 0 || int.MaxValue < Data.Length)
                {
                    throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".Data");
                }
                foreach (clsPartialCoverageCounterData data in Data)
                {
                    // Each drum record gets only its range check. A record with DrumUnitCount -1
                    // fails with ".DrumUnitCount", and a null record throws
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
    /// カウンタ機器メモリデータクラス
    /// </summary>
    [Serializable()]
    public class clsPartialCoverageCounterData : ICSRCTask
    {
        #region メンバ変数
        /// <summary>
        /// DrumUnitCount is the only numeric member and the only one any check looks at. -1 marks
        /// it unset.
        /// </summary>
        private int _DrumUnitCount;
        private string _DrumDistance;
        /// <summary>
        /// The eight coverage values and DrumDistance are strings that no check inspects. Null or
        /// any text passes unchanged through conversion.
        /// </summary>
        private string _PartialCoverage1;
        private string _PartialCoverage2;
        private string _PartialCoverage3;
        private string _PartialCoverage4;
        private string _PartialCoverage5;
        private string _PartialCoverage6;
        private string _PartialCoverage7;
        private string _PartialCoverage8;

        #endregion

        #region コンストラクタ
        /// <summary>
        /// 機器カウンタデータクラス
        /// </summary>
        public clsPartialCoverageCounterData()
        {
            // Only the drum number gets a sentinel. Every string starts null.
            this._DrumUnitCount = -1;
        }

        /// <summary>
        /// 機器カウンタデータクラス
        /// </summary>
        /// <param name="drumUnitCount">ドラム番号</param>
        public clsPartialCoverageCounterData(int drumUnitCount)
        {
            // The drum number is stored unchecked, and all string members stay null until set.
            this._DrumUnitCount = drumUnitCount;
        }
        #endregion

        #region プロパティ 
        /// <summary>
        /// ドラム番号
        /// </summary>
        public int DrumUnitCount
        {
            set { this._DrumUnitCount = value; }
            get { return (this._DrumUnitCount); }
        }
        /// <summary>
        /// ドラム装着情報
        /// </summary>
        public string DrumDistance
        {
            set { this._DrumDistance = value; }
            get { return (this._DrumDistance); }
        }
        /// <summary>
        /// 部分被覆率
        /// </summary>
        public string PartialCoverage1
        {
            set { this._PartialCoverage1 = value; }
            get { return (this._PartialCoverage1); }
        }
        /// <summary>
        /// 部分被覆率2
        /// </summary>
        public string PartialCoverage2
        {
            set { this._PartialCoverage2 = value; }
            get { return (this._PartialCoverage2); }
        }
        /// <summary>
        /// 部分被覆率3
        /// </summary>
        public string PartialCoverage3
        {
            set { this._PartialCoverage3 = value; }
            get { return (this._PartialCoverage3); }
        }
        /// <summary>
        /// 部分被覆率4
        /// </summary>
        public string PartialCoverage4
        {
            set { this._PartialCoverage4 = value; }
            get { return (this._PartialCoverage4); }
        }
        /// <summary>
        /// 部分被覆率5
        /// </summary>
        public string PartialCoverage5
        {
            set { this._PartialCoverage5 = value; }
            get { return (this._PartialCoverage5); }
        }
        /// <summary>
        /// 部分被覆率6
        /// </summary>
        public string PartialCoverage6
        {
            set { this._PartialCoverage6 = value; }
            get { return (this._PartialCoverage6); }
        }
        /// <summary>
        /// 部分被覆率7
        /// </summary>
        public string PartialCoverage7
        {
            set { this._PartialCoverage7 = value; }
            get { return (this._PartialCoverage7); }
        }
        /// <summary>
        /// 部分被覆率8
        /// </summary>
        public string PartialCoverage8
        {
            set { this._PartialCoverage8 = value; }
            get { return (this._PartialCoverage8); }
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
            // All ten members are copied into a new web-service record, strings by reference as
            // they stand.
            cPartialCoverageCounterData ws_data = new cPartialCoverageCounterData
                                                   {
                                                       DrumUnitCount = this.DrumUnitCount,
                                                       DrumDistance = this.DrumDistance,
                                                       PartialCoverage1 = this.PartialCoverage1,
                                                       PartialCoverage2 = this.PartialCoverage2,
                                                       PartialCoverage3 = this.PartialCoverage3,
                                                       PartialCoverage4 = this.PartialCoverage4,
                                                       PartialCoverage5 = this.PartialCoverage5,
                                                       PartialCoverage6 = this.PartialCoverage6,
                                                       PartialCoverage7 = this.PartialCoverage7,
                                                       PartialCoverage8 = this.PartialCoverage8,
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
            // A source of another type throws InvalidCastException. Otherwise every member,
            // including null strings, is overwritten.
            cPartialCoverageCounterData ws_data = (cPartialCoverageCounterData)objWebIF;

            this.DrumUnitCount = ws_data.DrumUnitCount;
            this.DrumDistance = ws_data.DrumDistance;
            this.PartialCoverage1 = ws_data.PartialCoverage1;
            this.PartialCoverage2 = ws_data.PartialCoverage2;
            this.PartialCoverage3 = ws_data.PartialCoverage3;
            this.PartialCoverage4 = ws_data.PartialCoverage4;
            this.PartialCoverage5 = ws_data.PartialCoverage5;
            this.PartialCoverage6 = ws_data.PartialCoverage6;
            this.PartialCoverage7 = ws_data.PartialCoverage7;
            this.PartialCoverage8 = ws_data.PartialCoverage8;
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
            if (this.DrumUnitCount == -1)
            {
                // A drum number of -1, the default, raises ParamException05 before the range check
                // runs.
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
            if (this.DrumUnitCount == -1)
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
            if (this.DrumUnitCount < 0)
            {
                // Only a lower bound applies, so any value from 0 up to int.MaxValue passes. For
                // example, -1 throws with ".DrumUnitCount" appended, while 1000000000 is accepted.
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".DrumUnitCount");
            }
            return true;
        }
        #endregion
        #endregion
    }
}
