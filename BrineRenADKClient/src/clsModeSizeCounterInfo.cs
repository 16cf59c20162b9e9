/*
 * Holds one mode/size counter reading for a target device: three timestamps, counter mode and
 * color mode, total and print counts, and an array of clsCounterData. It maps these to and from
 * the cModeSizeCounterInfo web-service type through the ICSRCTask methods. ConvertToWebIF and
 * SetFromWebIF copy every field and recurse into TargetDevice and each Data element, so the nested
 * objects are converted by their own classes. Validation only delegates to TargetDevice; the
 * counts, modes and Data elements are not range-checked here.
 */
using System;
using BrineRen.ADK.Common;
using BrineRen.ADK.Client.WebServiceIF;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// ModeSizeCounter情報格納クラス
    /// </summary>
    [Serializable]
    public class clsModeSizeCounterInfo : ICSRCTask
    {
        /// <summary>
        /// 対象機器情報格納クラスの変数
        /// </summary>
        private clsTargetDevice _TargetDevice;
        /// <summary>
        /// カウンター取得日時の変数
        /// </summary>
        private DateTime _ReceivedDate;
        /// <summary>
        /// カウンター取得日時（遠隔監視サーバー側）の変数
        /// </summary>
        private DateTime _ComServerDate;
        /// <summary>
        /// カウンター取得日時（機器側）の変数
        /// </summary>
        private DateTime _MachineDate;
        /// <summary>
        /// カウンターモードの変数
        /// </summary>
        private enumModeSizeCounter _Mode;
        /// <summary>
        /// カウンターカラーモードの変数
        /// </summary>
        private enumModeSizeColor _ColorMode;
        /// <summary>
        /// カウンター（トータル）の変数
        /// </summary>
        private int _TotalCount;
        /// <summary>
        /// 印刷枚数の変数
        /// </summary>
        private int _PrintCount;
        /// <summary>
        /// カウンター配列の変数
        /// </summary>
        private clsCounterData[] _Data;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public clsModeSizeCounterInfo()
        {
            // Every field starts in an unset state: null references, DateTime.MinValue dates,
            // NOTSELECTED enums and -1 counts. An instance that is never filled carries these
            // values through ConvertToWebIF unchanged.
            _TargetDevice = null;
            _ReceivedDate = DateTime.MinValue;
            _ComServerDate = DateTime.MinValue;
            _MachineDate = DateTime.MinValue;
            _Mode = enumModeSizeCounter.NOTSELECTED;
            _ColorMode = enumModeSizeColor.NOTSELECTED;
            // A count of -1 marks a count that was not received, which keeps it apart from a real
            // count of 0. Nothing in this class rejects it.
            _TotalCount = -1;
            _PrintCount = -1;
            _Data = null;
        }

        /// <summary>
        /// 対象機器情報格納クラスのプロパティ
        /// </summary>
        public clsTargetDevice TargetDevice
        {
            get { return _TargetDevice; }
            set { _TargetDevice = value; }
        }

        /// <summary>
        /// カウンター取得日時のプロパティ
        /// </summary>
        public DateTime ReceivedDate
        {
            get { return _ReceivedDate; }
            set { _ReceivedDate = value; }
        }

        /// <summary>
        /// カウンター取得日時（遠隔監視サーバー側）のプロパティ
        /// </summary>
        public DateTime ComServerDate
        {
            get { return _ComServerDate; }
            set { _ComServerDate = value; }
        }

        /// <summary>
        /// カウンター取得日時（機器側）のプロパティ
        /// </summary>
        public DateTime MachineDate
        {
            get { return _MachineDate; }
            set { _MachineDate = value; }
        }
        /// <summary>
        /// カウンターモードのプロパティ
        /// </summary>
        public enumModeSizeCounter Mode
        {
            get { return _Mode; }
            set { _Mode = value; }
        }

        /// <summary>
        /// カウンターカラーモードのプロパティ
        /// </summary>
        public enumModeSizeColor ColorMode
        {
            get { return _ColorMode; }
            set { _ColorMode = value; }
        }
        /// <summary>
        /// カウンター（トータル）のプロパティ
        /// </summary>
        public int TotalCount
        {
            get { return _TotalCount; }
            set { _TotalCount = value; }
        }

        /// <summary>
        /// 印刷枚数のプロパティ
        /// </summary>
        public int PrintCount
        {
            get { return _PrintCount; }
            set { _PrintCount = value; }
        }

        /// <summary>
        /// カウンター配列のプロパティ
        /// </summary>
        public clsCounterData[] Data
        {
            get { return _Data; }
            set { _Data = value; }
        }

        #region ICSRCTaskインターフェイスメソッド

        /// <summary>
        /// WebIFのオブジェクトに変換する
        /// （WebIFのオブジェクト生成の実装は各クラスで行う必要がある）
        /// </summary>
        /// <returns>WebIFオブジェクト</returns>
        public object ConvertToWebIF()
        {
            // A new cModeSizeCounterInfo is created on each call. Dates, enums and counts are
            // copied by value.
            cModeSizeCounterInfo objWebIF = new cModeSizeCounterInfo();
            if (this.TargetDevice != null)
            {
                // The nested device is converted by its own ConvertToWebIF and then cast to
                // cTargetDevice. A null device stays null and is not converted.
                objWebIF.TargetDevice = (cTargetDevice)this.TargetDevice.ConvertToWebIF();
            }
            else
            {
                objWebIF.TargetDevice = null;
            }
            objWebIF.ReceivedDate = this.ReceivedDate;
            objWebIF.ComServerDate = this.ComServerDate;
            objWebIF.MachineDate = this.MachineDate;
            // A cast from one enum to another converts by underlying numeric value, so the client
            // enums and the web-service enums must keep matching numbers. An undefined value
            // passes through without error.
            objWebIF.Mode = (eModeSizeCounter)this.Mode;
            objWebIF.ColorMode = (eModeSizeColor)this.ColorMode;
            objWebIF.TotalCount = this.TotalCount;
            objWebIF.PrintCount = this.PrintCount;
            if (this.Data != null)
            {
                // A new array of the same length is allocated and filled element by element. Every
                // element must be non-null, because ConvertToWebIF is called on each one. A null
                // Data stays null, and an empty array yields an empty array.
                objWebIF.Data = new cCounterData[this.Data.Length];
                for (int objIndex = 0; objIndex < this.Data.Length; objIndex++)
                {
                    objWebIF.Data[objIndex] = (cCounterData)this.Data[objIndex].ConvertToWebIF();
                }
            }
            else
            {
                objWebIF.Data = null;
            }
            return objWebIF;
        }

        /// <summary>
        /// WebIFのオブジェクトからプロパティをセットする
        /// （WebIFのオブジェクトからClientADKのオブジェクトになるので型変換を行うのにObject型で引数にしている）
        /// </summary>
        /// <param name="objWebIF">WebIFオブジェクト</param>
        public void SetFromWebIF(object objWebIF)
        {
            // The cast throws InvalidCastException if objWebIF is not a cModeSizeCounterInfo. A
            // null argument ends the call with NullReferenceException on the next line.
            cModeSizeCounterInfo objVal = (cModeSizeCounterInfo)objWebIF;
            if (objVal.TargetDevice != null)
            {
                // A new clsTargetDevice is created instead of updating the existing one. Any
                // device object that this instance held before the call is no longer referenced by
                // it.
                this.TargetDevice = new clsTargetDevice();
                this.TargetDevice.SetFromWebIF(objVal.TargetDevice);
            }
            else
            {
                this.TargetDevice = null;
            }
            this.ReceivedDate = objVal.ReceivedDate;
            this.ComServerDate = objVal.ComServerDate;
            this.MachineDate = objVal.MachineDate;
            // These casts run in the reverse direction of ConvertToWebIF and also go by numeric
            // value, so the same rule holds: both enum pairs must share their values.
            this.Mode = (enumModeSizeCounter)objVal.Mode;
            this.ColorMode = (enumModeSizeColor)objVal.ColorMode;
            this.TotalCount = objVal.TotalCount;
            this.PrintCount = objVal.PrintCount;
            if (objVal.Data != null)
            {
                // Data is rebuilt from scratch, and each element gets a new clsCounterData filled
                // by its own SetFromWebIF. A null web array leaves Data null.
                this.Data = new clsCounterData[objVal.Data.Length];
                for (int objIndex = 0; objIndex < objVal.Data.Length; objIndex++)
                {
                    this.Data[objIndex] = new clsCounterData();
                    this.Data[objIndex].SetFromWebIF(objVal.Data[objIndex]);
                }
            }
            else
            {
                this.Data = null;
            }
        }

        /// <summary>
        /// 設定値文字列チェック(登録用)
        /// </summary>
        /// <returns>true：OK</returns>
        public bool CheckInputItemForCreate()
        {
            //設定値文字列チェック
            CheckValueRange();
            // Returns true unconditionally, because the result of CheckValueRange is discarded.
            // This method reports a problem only if that call throws.
            return true;
        }

        /// <summary>
        /// 設定値文字列チェック(更新用)
        /// </summary>
        /// <returns>true：OK</returns>
        public bool CheckInputItemForSet()
        {
            //設定値文字列チェック
            CheckValueRange();
            // Runs the same check as CheckInputItemForCreate, so create and update accept exactly
            // the same data.
            return true;
        }

        /// <summary>
        /// 設定値文字列チェック
        /// </summary>
        /// <returns>true：OK</returns>
        public bool CheckValueRange()
        {
            // Only the target device is validated. Dates, modes, counts and Data elements are
            // accepted as they are, including their unset defaults.
            if (this.TargetDevice != null)
            {
                this.TargetDevice.CheckValueRange();
            }

            return true;
        }
        #endregion
    }
}
