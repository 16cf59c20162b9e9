/*
 * Holds the extra maintenance counter settings for the EX260 model on top of the inherited
 * counters, and moves them to and from the web service object cMainteCounterInfoEX260. Each EX260
 * field is an int that starts at -1. Plain properties store whatever they are given.
 * ConvertToWebIF copies the inherited and EX260 values into a new web object, and SetFromWebIF
 * copies them back from one. The two CheckInputItem methods and CheckValueRange run the base
 * checks first, then require every EX260 field to lie in 0..99999999, and throw
 * BRAVOLIX_ParameterException for the first field outside that range.
 */
using System;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// 保守カウンタ情報クラス（EX260用）
    /// </summary>
    [Serializable]
    public class clsMainteCounterInfoEX260 : clsMainteCounterInfo, ICSRCTask
    {
        /// <summary>
        /// OPCドラムサイクル（イエロー）
        /// </summary>
        private int _OPCDrumCycleY;
        /// <summary>
        /// 現像固定サイクル（イエロー）
        /// </summary>
        private int _DevCycleY;
        /// <summary>
        /// OPCドラムサイクル（マゼンタ）
        /// </summary>
        private int _OPCDrumCycleM;
        /// <summary>
        /// 現像固定サイクル（マゼンタ）
        /// </summary>
        private int _DevCycleM;
        /// <summary>
        /// OPCドラムサイクル（シアン）
        /// </summary>
        private int _OPCDrumCycleC;
        /// <summary>
        /// 現像固定サイクル（シアン）
        /// </summary>
        private int _DevCycleC; 
        /// <summary>
        /// OPCドラム固定距離（黒）
        /// </summary>
        private int _OPCDrumDistanceK;
        /// <summary>
        /// OPCドラム固定距離（イエロー）
        /// </summary>
        private int _OPCDrumDistanceY;
        /// <summary>
        /// OPCドラム固定距離（マゼンタ）
        /// </summary>
        private int _OPCDrumDistanceM;
        /// <summary>
        /// OPCドラム固定距離（シアン）
        /// </summary>
        private int _OPCDrumDistanceC;
        /// <summary>
        /// 現像固定距離（黒）
        /// </summary>
        private int _DevDistanceK;
        /// <summary>
        /// 現像固定距離（イエロー）
        /// </summary>
        private int _DevDistanceY;
        /// <summary>
        /// 現像固定距離（マゼンタ）
        /// </summary>
        private int _DevDistanceM;
        /// <summary>
        /// 現像固定距離（シアン）
        /// </summary>
        private int _DevDistanceC;
        /// <summary>
        /// 転写後クリーニングブレード
        /// </summary>
        private int _BeltCleaningBladedistance;
        /// <summary>
        /// 現像ユニット距離（黒）
        /// </summary>
        private int _DevelopingUnitdistanceK;
        /// <summary>
        /// 現像ユニット距離（イエロー）
        /// </summary>
        private int _DevelopingUnitdistanceY;
        /// <summary>
        /// 現像ユニット距離（マゼンタ）
        /// </summary>
        private int _DevelopingUnitdistanceM;
        /// <summary>
        /// 現像ユニット距離（シアン）
        /// </summary>
        private int _DevelopingUnitdistanceC;
        /// <summary>
        /// 二次転写クリーニングブレード
        /// </summary>
        private int _SecondTransBeltCleaningBlade;
        /// <summary>
        /// 帯電コロナ時間（黒）
        /// </summary>
        private int _ChargingCoronatimeK;
        /// <summary>
        /// 帯電コロナ時間（イエロー）
        /// </summary>
        private int _ChargingCoronatimeY;
        /// <summary>
        /// 帯電コロナ時間（マゼンタ）
        /// </summary>
        private int _ChargingCoronatimeM;
        /// <summary>
        /// 帯電コロナ時間（シアン）
        /// </summary>
        private int _ChargingCoronatimeC;
        /// <summary>
        /// 定着ウエブクリーニング
        /// </summary>
        private int _FusingWebtime;
        /// <summary>
        /// 防塵フィルター時間
        /// </summary>
        private int _DustproofFilter;
        /// <summary>
        /// オゾンフィルター時間
        /// </summary>
        private int _OzoneFilter;
        /// <summary>
        /// 定着外部加熱
        /// </summary>
        private int _FusingOutHeat;

        /// <summary>
        /// Runs the base constructor first, then sets every EX260 field to -1. Because -1 is below
        /// the accepted lower bound of 0, a new instance fails CheckValueRange until each of these
        /// fields has been assigned a value between 0 and 99999999.
        /// </summary>
        public clsMainteCounterInfoEX260()
        	: base()
        {
            // With the int default of 0, a field nobody assigned would pass the range check.
            // Starting at -1 makes such a field throw in CheckValueRange instead, naming that
            // field.
            _OPCDrumCycleY = -1;
            _DevCycleY = -1;
            _OPCDrumCycleM = -1;
            _DevCycleM = -1;
            _OPCDrumCycleC = -1;
            _DevCycleC = -1; 
            _OPCDrumDistanceK = -1;
            _OPCDrumDistanceY = -1;
            _OPCDrumDistanceM = -1;
            _OPCDrumDistanceC = -1;
            _DevDistanceK = -1;
            _DevDistanceY = -1;
            _DevDistanceM = -1;
            _DevDistanceC = -1;
            _BeltCleaningBladedistance = -1;
            _DevelopingUnitdistanceK = -1;
            _DevelopingUnitdistanceY = -1;
            _DevelopingUnitdistanceM = -1;
            _DevelopingUnitdistanceC = -1;
            _SecondTransBeltCleaningBlade = -1;
            _ChargingCoronatimeK = -1;
            _ChargingCoronatimeY = -1;
            _ChargingCoronatimeM = -1;
            _ChargingCoronatimeC = -1;
            _FusingWebtime = -1;
            _DustproofFilter = -1;
            _OzoneFilter = -1;
            // FusingOutHeat is the last of the EX260 fields. The order here matches the
            // declaration order, the property order and the order of the range checks.
            _FusingOutHeat = -1;
        }

        #region プロパティ    

        /// <summary>
        /// The setters here and below store any int without checking it. The 0..99999999 range is
        /// enforced only when CheckValueRange runs, either directly or through the CheckInputItem
        /// methods.
        /// </summary>
        public int OPCDrumCycleY
        {
            get { return _OPCDrumCycleY; }
            set { _OPCDrumCycleY = value; }
        }

        public int DevCycleY
        {
            get { return _DevCycleY; }
            set { _DevCycleY = value; }
        }

        public int OPCDrumCycleM
        {
            get { return _OPCDrumCycleM; }
            set { _OPCDrumCycleM = value; }
        }

        public int DevCycleM
        {
            get { return _DevCycleM; }
            set { _DevCycleM = value; }
        }

        public int OPCDrumCycleC
        {
            get { return _OPCDrumCycleC; }
            set { _OPCDrumCycleC = value; }
        }

        public int DevCycleC
        {
            get { return _DevCycleC; }
            set { _DevCycleC = value; }
        }

        /// <summary>
        /// The fixed-distance fields come in four colours, K, Y, M and C, while the cycle fields
        /// above have only Y, M and C. The black and common values for those come from the
        /// inherited OPCDrumCycle and DevCycle.
        /// </summary>
        public int OPCDrumDistanceK
        {
            get { return _OPCDrumDistanceK; }
            set { _OPCDrumDistanceK = value; }
        }

        public int OPCDrumDistanceY
        {
            get { return _OPCDrumDistanceY; }
            set { _OPCDrumDistanceY = value; }
        }

        public int OPCDrumDistanceM
        {
            get { return _OPCDrumDistanceM; }
            set { _OPCDrumDistanceM = value; }
        }

        public int OPCDrumDistanceC
        {
            get { return _OPCDrumDistanceC; }
            set { _OPCDrumDistanceC = value; }
        }

        public int DevDistanceK
        {
            get { return _DevDistanceK; }
            set { _DevDistanceK = value; }
        }

        public int DevDistanceY
        {
            get { return _DevDistanceY; }
            set { _DevDistanceY = value; }
        }

        public int DevDistanceM
        {
            get { return _DevDistanceM; }
            set { _DevDistanceM = value; }
        }

        public int DevDistanceC
        {
            get { return _DevDistanceC; }
            set { _DevDistanceC = value; }
        }

        public int BeltCleaningBladedistance
        {
            get { return _BeltCleaningBladedistance; }
            set { _BeltCleaningBladedistance = value; }
        }

        public int DevelopingUnitdistanceK
        {
            get { return _DevelopingUnitdistanceK; }
            set { _DevelopingUnitdistanceK = value; }
        }

        public int DevelopingUnitdistanceY
        {
            get { return _DevelopingUnitdistanceY; }
            set { _DevelopingUnitdistanceY = value; }
        }

        public int DevelopingUnitdistanceM
        {
            get { return _DevelopingUnitdistanceM; }
            set { _DevelopingUnitdistanceM = value; }
        }

        public int DevelopingUnitdistanceC
        {
            get { return _DevelopingUnitdistanceC; }
            set { _DevelopingUnitdistanceC = value; }
        }

        public int SecondTransBeltCleaningBlade
        {
            get { return _SecondTransBeltCleaningBlade; }
            set { _SecondTransBeltCleaningBlade = value; }
        }

        public int ChargingCoronatimeK
        {
            get { return _ChargingCoronatimeK; }
            set { _ChargingCoronatimeK = value; }
        }

        public int ChargingCoronatimeY
        {
            get { return _ChargingCoronatimeY; }
            set { _ChargingCoronatimeY = value; }
        }

        public int ChargingCoronatimeM
        {
            get { return _ChargingCoronatimeM; }
            set { _ChargingCoronatimeM = value; }
        }

        public int ChargingCoronatimeC
        {
            get { return _ChargingCoronatimeC; }
            set { _ChargingCoronatimeC = value; }
        }

        public int FusingWebtime
        {
            get { return _FusingWebtime; }
            set { _FusingWebtime = value; }
        }

        public int DustproofFilter
        {
            get { return _DustproofFilter; }
            set { _DustproofFilter = value; }
        }

        public int OzoneFilter
        {
            get { return _OzoneFilter; }
            set { _OzoneFilter = value; }
        }

        public int FusingOutHeat
        {
            get { return _FusingOutHeat; }
            set { _FusingOutHeat = value; }
        }
        #endregion

        #region メソッド
        /// <summary>
        /// Builds a new web service object and copies the inherited values and then the EX260
        /// values into it. The base ConvertToWebIF is not called. No range check is made, so
        /// unassigned fields go out as -1. Because the method is declared with new rather than
        /// override, calling it through a clsMainteCounterInfo reference runs the base version
        /// instead of this one.
        /// </summary>
        public new object ConvertToWebIF()
        {
            // Inherited values are copied first. Only one name differs between the two sides: the
            // local PMCounterCycle is written to the web property CounterCycle, and every other
            // property keeps the same name.
            return new BrineRen.ADK.Client.WebServiceIF.cMainteCounterInfoEX260()
            {
                PMCounter = PMCounter,
                Distance = Distance,
                CounterCycle = PMCounterCycle,
                DistanceCycle = DistanceCycle,
                ReceivedDate = ReceivedDate,
                ComServerDate = ComServerDate,
                MachineDate = MachineDate,
                OPCDrumCounterBk = OPCDrumCounterBk,
                OPCDrumCounterY = OPCDrumCounterY,
                OPCDrumCounterM = OPCDrumCounterM,
                OPCDrumCounterC = OPCDrumCounterC,
                OPCDrumRunningTime = OPCDrumRunningTime,
                DevRunningTime = DevRunningTime,
                DevCounterBk = DevCounterBk,
                DevCounterY = DevCounterY,
                DevCounterM = DevCounterM,
                DevCounterC = DevCounterC,
                PMCounterStartDate = PMCounterStartDate,
                OPCDrumCycle = OPCDrumCycle,
                DevCycle = DevCycle,
                OPCDrumCounterStartDateBk = OPCDrumCounterStartDateBk,
                OPCDrumCounterStartDateY = OPCDrumCounterStartDateY,
                OPCDrumCounterStartDateM = OPCDrumCounterStartDateM,
                OPCDrumCounterStartDateC = OPCDrumCounterStartDateC,
                DevCounterStartDateBk = DevCounterStartDateBk,
                DevCounterStartDateY = DevCounterStartDateY,
                DevCounterStartDateM = DevCounterStartDateM,
                DevCounterStartDateC = DevCounterStartDateC,
                OPCDrumCycleY = OPCDrumCycleY,
                DevCycleY = DevCycleY,
                OPCDrumCycleM = OPCDrumCycleM,
                DevCycleM = DevCycleM,
                OPCDrumCycleC = OPCDrumCycleC,
                DevCycleC = DevCycleC,
                OPCDrumDistanceK = OPCDrumDistanceK,
                OPCDrumDistanceY = OPCDrumDistanceY,
                OPCDrumDistanceM = OPCDrumDistanceM,
                OPCDrumDistanceC = OPCDrumDistanceC,
                DevDistanceK = DevDistanceK,
                DevDistanceY = DevDistanceY,
                DevDistanceM = DevDistanceM,
                DevDistanceC = DevDistanceC,
                BeltCleaningBladedistance = BeltCleaningBladedistance,
                DevelopingUnitdistanceK = DevelopingUnitdistanceK,
                DevelopingUnitdistanceY = DevelopingUnitdistanceY,
                DevelopingUnitdistanceM = DevelopingUnitdistanceM,
                DevelopingUnitdistanceC = DevelopingUnitdistanceC,
                SecondTransBeltCleaningBlade = SecondTransBeltCleaningBlade,
                ChargingCoronatimeK = ChargingCoronatimeK,
                ChargingCoronatimeY = ChargingCoronatimeY,
                ChargingCoronatimeM = ChargingCoronatimeM,
                ChargingCoronatimeC = ChargingCoronatimeC,
                FusingWebtime = FusingWebtime,
                DustproofFilter = DustproofFilter,
                OzoneFilter = OzoneFilter,
                FusingOutHeat = FusingOutHeat,
            };
        }

        /// <summary>
        /// Fills this object from a web service object of type cMainteCounterInfoEX260. The base
        /// part goes first and the EX260 part after it. Values go through the plain setters, so
        /// out-of-range data from the service is stored as it is, and it is only rejected by a
        /// later CheckValueRange or CheckInputItemForSet. Like the other methods here it hides the
        /// base method with new, so a call through a base-typed reference skips the EX260 fields.
        /// </summary>
        public new void SetFromWebIF(object objWebIF)
        {
            // The inherited values are set before the cast. If the cast below then fails, the
            // inherited values have already been replaced, while the EX260 fields still hold their
            // earlier values.
            base.SetFromWebIF(objWebIF);

            // A direct cast, so any other runtime type throws InvalidCastException. A null
            // argument, if the base call accepts it, becomes a null webIF, and the first property
            // read below throws NullReferenceException.
            BrineRen.ADK.Client.WebServiceIF.cMainteCounterInfoEX260 webIF = (BrineRen.ADK.Client.WebServiceIF.cMainteCounterInfoEX260)objWebIF;
  
            this.OPCDrumCycleY = webIF.OPCDrumCycleY;
            this.DevCycleY = webIF.DevCycleY;
            this.OPCDrumCycleM = webIF.OPCDrumCycleM;
            this.DevCycleM = webIF.DevCycleM;
            this.OPCDrumCycleC = webIF.OPCDrumCycleC;
            this.DevCycleC = webIF.DevCycleC;
            this.OPCDrumDistanceK = webIF.OPCDrumDistanceK;
            this.OPCDrumDistanceY = webIF.OPCDrumDistanceY;
            this.OPCDrumDistanceM = webIF.OPCDrumDistanceM;
            this.OPCDrumDistanceC = webIF.OPCDrumDistanceC;
            this.DevDistanceK = webIF.DevDistanceK;
            this.DevDistanceY = webIF.DevDistanceY;
            this.DevDistanceM = webIF.DevDistanceM;
            this.DevDistanceC = webIF.DevDistanceC;
            this.BeltCleaningBladedistance = webIF.BeltCleaningBladedistance;
            this.DevelopingUnitdistanceK = webIF.DevelopingUnitdistanceK;
            this.DevelopingUnitdistanceY = webIF.DevelopingUnitdistanceY;
            this.DevelopingUnitdistanceM = webIF.DevelopingUnitdistanceM;
            this.DevelopingUnitdistanceC = webIF.DevelopingUnitdistanceC;
            this.SecondTransBeltCleaningBlade = webIF.SecondTransBeltCleaningBlade;
            this.ChargingCoronatimeK = webIF.ChargingCoronatimeK;
            this.ChargingCoronatimeY = webIF.ChargingCoronatimeY;
            this.ChargingCoronatimeM = webIF.ChargingCoronatimeM;
            this.ChargingCoronatimeC = webIF.ChargingCoronatimeC;
            this.FusingWebtime = webIF.FusingWebtime;
            this.DustproofFilter = webIF.DustproofFilter;
            this.OzoneFilter = webIF.OzoneFilter;
            this.FusingOutHeat = webIF.FusingOutHeat;        
        }
     
        /// <summary>
        /// 作成時の入力値チェックを行う
        /// </summary>
        /// <returns>常にtrue</returns>
        public new bool CheckInputItemForCreate()
        {
            // The bool returned by the base check is not used, so only an exception from the base
            // can stop creation here. Base problems are therefore reported before any EX260 field
            // is looked at.
            base.CheckInputItemForCreate();

            // Calls the EX260 CheckValueRange, not the base one. That method calls
            // base.CheckValueRange itself, so both sets of range rules apply.
            CheckValueRange();

            // Reached only when neither the base checks nor the range checks threw. A false result
            // never comes from this method.
            return true;
        }

        /// <summary>
        /// 設定時の入力値チェックを行う
        /// </summary>
        /// <returns>常にtrue</returns>
        public new bool CheckInputItemForSet()
        {
            // Same order as the create path: base first, its return value ignored, any exception
            // passed on to the caller.
            base.CheckInputItemForSet();

            // Create and set currently apply exactly the same EX260 range rules, so a value that
            // is accepted when an object is created is also accepted when it is set.
            CheckValueRange();

            // Callers find out about a failure only by catching BRAVOLIX_ParameterException, never
            // from the return value.
            return true;
        }

        /// <summary>
        /// 値の範囲チェックをおこなう
        /// </summary>
        /// <returns>常にtrue</returns>
        public new bool CheckValueRange()
        {
            // Base range checks run first, so an inherited value that is out of range is reported
            // ahead of any EX260 field.
            base.CheckValueRange();

            // OPCドラムサイクル（イエロー）
            if (OPCDrumCycleY < 0 || OPCDrumCycleY > 99999999)
            {
                // The message is the ParamException04 resource text, then the runtime type name, a
                // dot and the property name. For an OPCDrumCycleY of -1 the text ends in
                // "clsMainteCounterInfoEX260.OPCDrumCycleY".
                throw new ADK.Common.BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + GetType().Name + ".OPCDrumCycleY");
            }
            // 現像固定サイクル（イエロー）
            if (DevCycleY < 0 || DevCycleY > 99999999)
            {
                // Both bounds are inclusive. For example, a DevCycleY of 0 or 99999999 passes,
                // while -1 or 100000000 throws.
                throw new ADK.Common.BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + GetType().Name + ".DevCycleY");
            }
            // OPCドラムサイクル（マゼンタ）
            if (OPCDrumCycleM < 0 || OPCDrumCycleM > 99999999)
            {
                throw new ADK.Common.BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + GetType().Name + ".OPCDrumCycleM");
            }
            // 現像固定サイクル（マゼンタ）
            if (DevCycleM < 0 || DevCycleM > 99999999)
            {
                throw new ADK.Common.BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + GetType().Name + ".DevCycleM");
            }
            // OPCドラムサイクル（シアン）
            if (OPCDrumCycleC < 0 || OPCDrumCycleC > 99999999)
            {
                throw new ADK.Common.BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + GetType().Name + ".OPCDrumCycleC");
            }
            // 現像固定サイクル（シアン）
            if (DevCycleC < 0 || DevCycleC > 99999999)
            {
                throw new ADK.Common.BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + GetType().Name + ".DevCycleC");
            }
            // OPCドラム固定距離（黒）
            if (OPCDrumDistanceK < 0 || OPCDrumDistanceK > 99999999)
            {
                // Only the first failing field is reported. If OPCDrumCycleY and OPCDrumDistanceK
                // are both -1, the exception names OPCDrumCycleY, and this check is never reached
                // until that field is corrected.
                throw new ADK.Common.BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + GetType().Name + ".OPCDrumDistanceK");
            }
            // OPCドラム固定距離（イエロー）
            if (OPCDrumDistanceY < 0 || OPCDrumDistanceY > 99999999)
            {
                throw new ADK.Common.BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + GetType().Name + ".OPCDrumDistanceY");
            }
            // OPCドラム固定距離（マゼンタ）
            if (OPCDrumDistanceM < 0 || OPCDrumDistanceM > 99999999)
            {
                throw new ADK.Common.BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + GetType().Name + ".OPCDrumDistanceM");
            }
            // OPCドラム固定距離（シアン）
            if (OPCDrumDistanceC < 0 || OPCDrumDistanceC > 99999999)
            {
                throw new ADK.Common.BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + GetType().Name + ".OPCDrumDistanceC");
            }
            // 現像固定距離（黒）
            if (DevDistanceK < 0 || DevDistanceK > 99999999)
            {
                // GetType().Name gives the runtime type, so if a derived class calls this check,
                // the message carries the derived class name instead of clsMainteCounterInfoEX260.
                throw new ADK.Common.BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + GetType().Name + ".DevDistanceK");
            }
            // 現像固定距離（イエロー）
            if (DevDistanceY < 0 || DevDistanceY > 99999999)
            {
                throw new ADK.Common.BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + GetType().Name + ".DevDistanceY");
            }
            // 現像固定距離（マゼンタ）
            if (DevDistanceM < 0 || DevDistanceM > 99999999)
            {
                throw new ADK.Common.BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + GetType().Name + ".DevDistanceM");
            }
            // 現像固定距離（シアン）
            if (DevDistanceC < 0 || DevDistanceC > 99999999)
            {
                throw new ADK.Common.BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + GetType().Name + ".DevDistanceC");
            }
            // 転写後クリーニングブレード
            if (BeltCleaningBladedistance < 0 || BeltCleaningBladedistance > 99999999)
            {
                // The property name in the message is a string literal. If a property is renamed,
                // its literal here has to be changed as well, or the message will name a property
                // that no longer exists.
                throw new ADK.Common.BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + GetType().Name + ".BeltCleaningBladedistance");
            }
            // 現像ユニット距離（黒）
            if (DevelopingUnitdistanceK < 0 || DevelopingUnitdistanceK > 99999999)
            {
                throw new ADK.Common.BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + GetType().Name + ".DevelopingUnitdistanceK");
            }
            // 現像ユニット距離（イエロー）
            if (DevelopingUnitdistanceY < 0 || DevelopingUnitdistanceY > 99999999)
            {
                throw new ADK.Common.BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + GetType().Name + ".DevelopingUnitdistanceY");
            }
            // 現像ユニット距離（マゼンタ）
            if (DevelopingUnitdistanceM < 0 || DevelopingUnitdistanceM > 99999999)
            {
                throw new ADK.Common.BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + GetType().Name + ".DevelopingUnitdistanceM");
            }
            // 現像ユニット距離（シアン）
            if (DevelopingUnitdistanceC < 0 || DevelopingUnitdistanceC > 99999999)
            {
                throw new ADK.Common.BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + GetType().Name + ".DevelopingUnitdistanceC");
            }
            // 二次転写クリーニングブレード
            if (SecondTransBeltCleaningBlade < 0 || SecondTransBeltCleaningBlade > 99999999)
            {
                // The checks read through the properties, so values written by SetFromWebIF or by
                // callers are first tested here, not when they are assigned.
                throw new ADK.Common.BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + GetType().Name + ".SecondTransBeltCleaningBlade");
            }
            // 帯電コロナ時間（黒）
            if (ChargingCoronatimeK < 0 || ChargingCoronatimeK > 99999999)
            {
                throw new ADK.Common.BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + GetType().Name + ".ChargingCoronatimeK");
            }
            // 帯電コロナ時間（イエロー）
            if (ChargingCoronatimeY < 0 || ChargingCoronatimeY > 99999999)
            {
                throw new ADK.Common.BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + GetType().Name + ".ChargingCoronatimeY");
            }
            // 帯電コロナ時間（マゼンタ）
            if (ChargingCoronatimeM < 0 || ChargingCoronatimeM > 99999999)
            {
                throw new ADK.Common.BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + GetType().Name + ".ChargingCoronatimeM");
            }
            // 帯電コロナ時間（シアン）
            if (ChargingCoronatimeC < 0 || ChargingCoronatimeC > 99999999)
            {
                throw new ADK.Common.BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + GetType().Name + ".ChargingCoronatimeC");
            }
            // 定着ウエブクリーニング
            if (FusingWebtime < 0 || FusingWebtime > 99999999)
            {
                // A field that was never assigned still holds the -1 from the constructor and
                // fails here. For FusingWebtime the result is a message ending in
                // ".FusingWebtime".
                throw new ADK.Common.BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + GetType().Name + ".FusingWebtime");
            }
            // 防塵フィルター時間
            if (DustproofFilter < 0 || DustproofFilter > 99999999)
            {
                throw new ADK.Common.BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + GetType().Name + ".DustproofFilter");
            }
            // オゾンフィルター時間
            if (OzoneFilter < 0 || OzoneFilter > 99999999)
            {
                throw new ADK.Common.BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + GetType().Name + ".OzoneFilter");
            }
            // 定着外部加熱
            if (FusingOutHeat < 0 || FusingOutHeat > 99999999)
            {
                // This is the last EX260 check. A new field handled like the others needs a -1
                // start in the constructor, a property, copies in both ConvertToWebIF and
                // SetFromWebIF, and a matching check here.
                throw new ADK.Common.BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + GetType().Name + ".FusingOutHeat");
            }


            // This returns only when every field passed. Any failure has already thrown
            // BRAVOLIX_ParameterException.
            return true;
        }
        #endregion
    }
}
