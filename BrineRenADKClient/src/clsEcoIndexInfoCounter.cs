/*
 * Holds one eco index counter reading for a target device: three timestamps, three integer
 * counters and an array of per-unit eco index entries. ConvertToWebIF and SetFromWebIF map it to
 * and from the web service type, handing the device and each unit to their own conversion methods
 * so nested objects convert in turn. Both input checks run CheckValueRange, which checks the units
 * first and then the counters, and reports failure by throwing rather than by returning false.
 */
using System;


namespace BrineRen.ADK.Client
{
    /// <summary>
    /// エコインデクス量を返却する情報クラス
    /// </summary>
    [Serializable]
    public class clsEcoIndexInfoCounter:ICSRCTask
    {

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public clsEcoIndexInfoCounter() 
        {
            // Null references and MinValue dates mark fields with no data yet; the conversions
            // skip null objects but copy dates as they are.
            this._TargetDevice = null;
            this._ReceivedDate = DateTime.MinValue;
            this._ComServerDate = DateTime.MinValue;
            this._MachineDate = DateTime.MinValue;
            // -1 is the sentinel that CheckValueRange treats as unset, so a fresh instance passes
            // validation without any counter being filled in.
            this._TotalCounter = -1;
            this._PrintCounter = -1;
            this._TotalPageCounter = -1;
            // Left null, the unit array is skipped by the conversions and by the range check.
            this._EcoIndexInfo = null;
        }

        #endregion

        #region プロパティ

        private clsTargetDevice _TargetDevice;
        /// <summary>
        /// [プロパティ] 対象デバイス
        /// </summary>
        public clsTargetDevice TargetDevice  
        {
	        get { return _TargetDevice; }
	        set { _TargetDevice = value; }
        }

        private DateTime _ReceivedDate;
        /// <summary>
        /// [プロパティ] 受信日時
        /// </summary>
        public DateTime ReceivedDate  
        {
	        get { return _ReceivedDate; }
	        set { _ReceivedDate = value; }
        }

        private DateTime _ComServerDate;
        /// <summary>
        /// [プロパティ] ComServer日時
        /// </summary>
        public DateTime ComServerDate
        {
            get { return _ComServerDate; }
            set { _ComServerDate = value; }
        }

        private DateTime _MachineDate;
        /// <summary>
        /// [プロパティ] 対象機材日時
        /// </summary>
        public DateTime MachineDate  
        {
	        get { return _MachineDate; }
	        set { _MachineDate = value; }
        }

        private int _TotalCounter;
        /// <summary>
        /// [プロパティ] トータルカウンタ数
        /// </summary>
        public int TotalCounter  
        {
	        get { return _TotalCounter; }
	        set { _TotalCounter = value; }
        }

        private int _PrintCounter;
        /// <summary>
        /// [プロパティ] プリントカウンタ数
        /// </summary>
        public int PrintCounter  
        {
	        get { return _PrintCounter; }
	        set { _PrintCounter = value; }
        }

        private int _TotalPageCounter;
        /// <summary>
        /// [プロパティ] トータルライフカウンタ数
        /// </summary>
        public int TotalPageCounter  
        {
	        get { return _TotalPageCounter; }
	        set { _TotalPageCounter = value; }
        }

        private clsEcoIndexInfoUnit[] _EcoIndexInfo;
        /// <summary>
        /// [プロパティ] エコインデックス情報
        /// </summary>
        public clsEcoIndexInfoUnit[] EcoIndexInfo  
        {
	        get { return _EcoIndexInfo; }
	        set { _EcoIndexInfo = value; }
        }
        #endregion

        #region WebIFとの変換

        /// <summary>
        /// Web I/Fクラスのインスタンスを返す
        /// </summary>
        public object ConvertToWebIF()
        {
            // A new web service object is built on each call, so changes to it do not reach this
            // instance.
            WebServiceIF.cEcoIndexInfoCounter webIF = new WebServiceIF.cEcoIndexInfoCounter();

            // A null device is not converted, so the web object keeps whatever its own constructor
            // gave that property.
            if (this.TargetDevice != null)
            {
                webIF.TargetDevice = (WebServiceIF.cTargetDevice)this.TargetDevice.ConvertToWebIF();
            }
            webIF.ComServerDate = this.ComServerDate;
            webIF.ReceivedDate = this.ReceivedDate;
            webIF.MachineDate = this.MachineDate;
            webIF.TotalCounter = this.TotalCounter;
            webIF.PrintCounter = this.PrintCounter;
            webIF.TotalPageCounter = this.TotalPageCounter;
            // Each element must be non-null, because ConvertToWebIF is called on every entry; the
            // new array has the same length and order as the source.
            if (this.EcoIndexInfo != null)
            {
                webIF.EcoIndexInfo = new WebServiceIF.cEcoIndexInfoUnit[this.EcoIndexInfo.Length];
                for (int i = 0; i < this.EcoIndexInfo.Length; i++)
                {
                    webIF.EcoIndexInfo[i] = (WebServiceIF.cEcoIndexInfoUnit)this.EcoIndexInfo[i].ConvertToWebIF();
                }
            }
            return webIF;
        }

        /// <summary>
        /// Web I/FクラスからSDKクラスへ変換する
        /// </summary>
        public void SetFromWebIF(object objWebIF)
        {
            // The argument must be a cEcoIndexInfoCounter, or the cast throws
            // InvalidCastException.
            WebServiceIF.cEcoIndexInfoCounter webIF = (WebServiceIF.cEcoIndexInfoCounter)objWebIF;

            // When the web object has no device, the existing TargetDevice is kept rather than
            // cleared.
            if (webIF.TargetDevice != null)
            {
                this.TargetDevice = new clsTargetDevice();
                this.TargetDevice.SetFromWebIF(webIF.TargetDevice);
            }
            this.ComServerDate = webIF.ComServerDate;
            this.ReceivedDate = webIF.ReceivedDate;
            this.MachineDate = webIF.MachineDate;
            this.TotalCounter = webIF.TotalCounter;
            this.PrintCounter = webIF.PrintCounter;
            this.TotalPageCounter = webIF.TotalPageCounter;
            // As with the device, a null web array leaves the current EcoIndexInfo in place;
            // otherwise it is replaced by a new array of fresh units.
            if (webIF.EcoIndexInfo != null)
            {
                this.EcoIndexInfo = new clsEcoIndexInfoUnit[webIF.EcoIndexInfo.Length];
                for (int i = 0; i < webIF.EcoIndexInfo.Length; i++)
                {
                    this.EcoIndexInfo[i] = new clsEcoIndexInfoUnit();
                    this.EcoIndexInfo[i].SetFromWebIF(webIF.EcoIndexInfo[i]);
                }
            }
        
        }
        #endregion

        #region ICSRCTask メンバ

        /// <summary>
        /// 登録時入力チェック
        /// </summary>
        public bool CheckInputItemForCreate()
        {
            // The boolean result is ignored here; a bad value surfaces as an exception from
            // CheckValueRange, so this method returns true or throws.
            this.CheckValueRange();

            return true;
        }

        /// <summary>
        /// 変更時入力チェック
        /// </summary>
        public bool CheckInputItemForSet()
        {
            // Create and set apply the same rules, so a change to CheckValueRange affects both
            // paths.
            this.CheckValueRange();

            return true;
        }

        /// <summary>
        /// パラメータの範囲チェック
        /// </summary>
        public bool CheckValueRange()
        {
            // Units are checked before the counters, so an invalid unit stops the check before any
            // counter is looked at.
            if (EcoIndexInfo != null)
            {
                for (int i = 0; i < EcoIndexInfo.Length; i++)
                {
                    EcoIndexInfo[i].CheckValueRange();
                }
            }

            // -1 is the "not set" value the constructor gives every counter, so it skips the range
            // check; any other value must lie in 0..99999999 or a BRAVOLIX_ParameterException names
            // the failing property.
            if (this.TotalCounter != -1)
            {
                // Example: a TotalCounter of 100000000 is above 99999999 and throws; 0 and
                // 99999999 both pass.
                if (this.TotalCounter < 0 || this.TotalCounter > 99999999)
                {
                    // GetType().Name gives the runtime type, so a derived class puts its own name
                    // before ".TotalCounter" in the message.
                    throw new Common.BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".TotalCounter");
                }
            }

            if (this.PrintCounter != -1)
            {
                if (this.PrintCounter < 0 || this.PrintCounter > 99999999)
                {
                    throw new Common.BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".PrintCounter");
                }
            }

            if (this.TotalPageCounter != -1)
            {
                if (this.TotalPageCounter < 0 || this.TotalPageCounter > 99999999)
                {
                    throw new Common.BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".TotalPageCounter");
                }
            }
            
            // Reached only when every unit and every set counter passed, so callers never get
            // false from this method.
            return true;
        }

        #endregion
    }
}
