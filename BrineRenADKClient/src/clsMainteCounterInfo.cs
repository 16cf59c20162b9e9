/*
 * Holds one set of maintenance counter readings as plain int and DateTime fields, copies them to
 * and from a WebServiceIF.cMainteCounterInfo, and validates them before a create or a set. Every
 * field starts at -1 or DateTime.MinValue, and the checks treat these as "not supplied": -1 fails
 * every range check, and MinValue on the received, com server or machine date fails the set check.
 * A caller fills the properties directly or through SetFromWebIF, then calls
 * CheckInputItemForCreate or CheckInputItemForSet, which throw on the first bad field.
 * ConvertToWebIF then builds a fresh outgoing object. The class is marked Serializable and
 * implements ICSRCTask.
 */
using System;
using BrineRen.ADK.Client.Properties;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// G[^Xî{NX v
    /// wiM[^j
    /// </summary>
    [Serializable]
    public class clsMainteCounterInfo : ICSRCTask
    {
        #region ¶ÊueB
        /// <summary>
        /// Integer readings, each set to -1 by the constructor; since -1 is below the lower bound
        /// of 0 in CheckValueRange, any of these left unset makes both check methods throw.
        /// </summary>
        private int _PMCounter;
        private int _Distance;
        private int _PMCounterCycle;
        private int _DistanceCycle;
        private int _OPCDrumCounterBk;
        private int _OPCDrumCounterY;
        private int _OPCDrumCounterM;
        private int _OPCDrumCounterC;
        private int _OPCDrumRunningTime;
        private int _DevRunningTime;
        private int _DevCounterBk;
        private int _DevCounterY;
        private int _DevCounterM;
        private int _DevCounterC;
        /// <summary>
        /// Start dates and cycle values; the start dates are copied in both directions but never
        /// validated, so DateTime.MinValue passes every check for them.
        /// </summary>
        private DateTime _PMCounterStartDate;   // PMîñ¡Իú
        /// <summary>
        /// Range-checked against 0..99999999 like the counters.
        /// </summary>
        private int _OPCDrumCycle;              // OPCDrum±Û
        private int _DevCycle;                  // ڲ¥±Û
        private DateTime _OPCDrumCounterStartDateBk;        // OPCDrum¶ÊêBK
        private DateTime _OPCDrumCounterStartDateY;         // OPCDrum¶ÊêY
        private DateTime _OPCDrumCounterStartDateM;         // OPCDrum¶ÊêM
        private DateTime _OPCDrumCounterStartDateC;         // OPCDrum¶ÊêC
        private DateTime _DevCounterStartDateBk;            // ¶ÊêBK
        private DateTime _DevCounterStartDateY;             // ¶ÊêY
        private DateTime _DevCounterStartDateM;             // ¶ÊêM
        private DateTime _DevCounterStartDateC;             // ¶ÊêC
        /// <summary>
        /// These three timestamps are the only dates CheckInputItemForSet requires; each must be
        /// changed from DateTime.MinValue before a set passes.
        /// </summary>
        private DateTime _ReceivedDate;
        private DateTime _ComServerDate;
        private DateTime _MachineDate;
        #endregion

        #region RXgN^
        /// <summary>
        /// forg RXgN^
        /// </summary>
        public clsMainteCounterInfo()
        {
            // The -1 and MinValue initial values serve as the markers the check methods reject;
            // changing them to 0 or another valid value would let an unfilled object pass
            // validation.
            _PMCounter = -1;
            _Distance = -1;
            _PMCounterCycle = -1;
            _DistanceCycle = -1;
            _OPCDrumCounterBk = -1;
            _OPCDrumCounterY = -1;
            _OPCDrumCounterM = -1;
            _OPCDrumCounterC = -1;
            _OPCDrumRunningTime = -1;
            _DevRunningTime = -1;
            _DevCounterBk = -1;
            _DevCounterY = -1;
            _DevCounterM = -1;
            _DevCounterC = -1;
            // MinValue is never tested for this field or the other start dates, so they may stay
            // at their initial value.
            _PMCounterStartDate = DateTime.MinValue;    // PMîñ¡Իú
            _OPCDrumCycle = -1;                         // OPCDrum±Û
            _DevCycle = -1;                             // ڲ¥±Û
            _OPCDrumCounterStartDateBk = DateTime.MinValue;         // OPCDrum¶ÊêBK
            _OPCDrumCounterStartDateY = DateTime.MinValue;          // OPCDrum¶ÊêY
            _OPCDrumCounterStartDateM = DateTime.MinValue;          // OPCDrum¶ÊêM
            _OPCDrumCounterStartDateC = DateTime.MinValue;          // OPCDrum¶ÊêC
            _DevCounterStartDateBk = DateTime.MinValue;             // ¶ÊêBK
            _DevCounterStartDateY = DateTime.MinValue;              // ¶ÊêY
            _DevCounterStartDateM = DateTime.MinValue;              // ¶ÊêM
            _DevCounterStartDateC = DateTime.MinValue;              // ¶ÊêC
            _ReceivedDate = DateTime.MinValue;
            _ComServerDate = DateTime.MinValue;
            _MachineDate = DateTime.MinValue;
        }
        #endregion

        #region å
        /// <summary>
        /// PM¶Êæ¾
        /// </summary>
        public int PMCounter
        {
            get { return _PMCounter; }
            // Setters store any int, including negatives and values above the limits; ranges are
            // enforced only when CheckValueRange runs, not on assignment.
            set { _PMCounter = value; }
        }

        /// <summary>
        /// }L[
        /// </summary>
        public int Distance
        {
            get { return _Distance; }
            set { _Distance = value; }
        }

        /// <summary>
        /// PM¶Êæ¾ú
        /// </summary>
        public int PMCounterCycle
        {
            // Maps to CounterCycle, not PMCounterCycle, on the web object in both ConvertToWebIF
            // and SetFromWebIF; a rename on either side must keep that pairing.
            get { return _PMCounterCycle; }
            set { _PMCounterCycle = value; }
        }

        /// <summary>
        /// }L[
        /// </summary>
        public int DistanceCycle
        {
            // The only counter with a smaller upper limit: CheckValueRange allows 0..999, so 1000
            // throws while 999 passes.
            get { return _DistanceCycle; }
            set { _DistanceCycle = value; }
        }

        /// <summary>
        /// ïM
        /// </summary>
        public DateTime ReceivedDate
        {
            // Must be set to something other than DateTime.MinValue before CheckInputItemForSet;
            // the create check does not look at it.
            get { return _ReceivedDate; }
            set { _ReceivedDate = value; }
        }

        /// <summary>
        /// RpT[ver[
        /// </summary>
        public DateTime ComServerDate
        {
            get { return _ComServerDate; }
            set { _ComServerDate = value; }
        }

        /// <summary>
        /// @BüÊ¾
        /// </summary>
        public DateTime MachineDate
        {
            get { return _MachineDate; }
            set { _MachineDate = value; }
        }

        /// <summary>
        /// OPCDrum¶ÊæBK
        /// </summary>
        public int OPCDrumCounterBk
        {
            get { return _OPCDrumCounterBk; }
            set { _OPCDrumCounterBk = value; }
        }

        /// <summary>
        /// OPCDrum¶ÊæY
        /// </summary>
        public int OPCDrumCounterY
        {
            get { return _OPCDrumCounterY; }
            set { _OPCDrumCounterY = value; }
        }

        /// <summary>
        /// OPCDrum¶ÊæM
        /// </summary>
        public int OPCDrumCounterM
        {
            get { return _OPCDrumCounterM; }
            set { _OPCDrumCounterM = value; }
        }

        /// <summary>
        /// OPCDrum¶ÊæC
        /// </summary>
        public int OPCDrumCounterC
        {
            get { return _OPCDrumCounterC; }
            set { _OPCDrumCounterC = value; }
        }

        /// <summary>
        /// OPCDrumÀsÔ
        /// </summary>
        public int OPCDrumRunningTime
        {
            // Both running times share the 0..99999999 range with the counters.
            get { return _OPCDrumRunningTime; }
            set { _OPCDrumRunningTime = value; }
        }

        /// <summary>
        /// ½vXàsÔ
        /// </summary>
        public int DevRunningTime
        {
            get { return _DevRunningTime; }
            set { _DevRunningTime = value; }
        }

        /// <summary>
        /// ½vX¶ÊæBK
        /// </summary>
        public int DevCounterBk
        {
            get { return _DevCounterBk; }
            set { _DevCounterBk = value; }
        }

        /// <summary>
        /// ½vX¶ÊæY
        /// </summary>
        public int DevCounterY
        {
            get { return _DevCounterY; }
            set { _DevCounterY = value; }
        }

        /// <summary>
        /// ½vX¶ÊæM
        /// </summary>
        public int DevCounterM
        {
            get { return _DevCounterM; }
            set { _DevCounterM = value; }
        }

        /// <summary>
        /// ½vX¶ÊæC
        /// </summary>
        public int DevCounterC
        {
            get { return _DevCounterC; }
            set { _DevCounterC = value; }
        }

        /// <summary>
        /// PMîñ¡Իú
        /// </summary>
        public DateTime PMCounterStartDate
        {
            get { return _PMCounterStartDate; }
            set { _PMCounterStartDate = value; }
        }

        /// <summary>
        /// OPCDrum±Û
        /// </summary>
        public int OPCDrumCycle
        {
            get { return _OPCDrumCycle; }
            set { _OPCDrumCycle = value; }
        }

        /// <summary>
        /// ڲ¥±Û
        /// </summary>
        public int DevCycle
        {
            get { return _DevCycle; }
            set { _DevCycle = value; }
        }

        /// <summary>
        /// OPCDrum¶ÊêBK
        /// </summary>
        public DateTime OPCDrumCounterStartDateBk
        {
            get { return _OPCDrumCounterStartDateBk; }
            set { _OPCDrumCounterStartDateBk = value; }
        }

        /// <summary>
        /// OPCDrum¶ÊêY
        /// </summary>
        public DateTime OPCDrumCounterStartDateY
        {
            get { return _OPCDrumCounterStartDateY; }
            set { _OPCDrumCounterStartDateY = value; }
        }

        /// <summary>
        /// OPCDrum¶ÊêM
        /// </summary>
        public DateTime OPCDrumCounterStartDateM
        {
            get { return _OPCDrumCounterStartDateM; }
            set { _OPCDrumCounterStartDateM = value; }
        }

        /// <summary>
        /// OPCDrum¶ÊêC
        /// </summary>
        public DateTime OPCDrumCounterStartDateC
        {
            get { return _OPCDrumCounterStartDateC; }
            set { _OPCDrumCounterStartDateC = value; }
        }

        /// <summary>
        /// ½vX¶ÊêBK
        /// </summary>
        public DateTime DevCounterStartDateBk
        {
            get { return _DevCounterStartDateBk; }
            set { _DevCounterStartDateBk = value; }
        }

        /// <summary>
        /// ½vX¶ÊêY
        /// </summary>
        public DateTime DevCounterStartDateY
        {
            get { return _DevCounterStartDateY; }
            set { _DevCounterStartDateY = value; }
        }

        /// <summary>
        /// ½vX¶ÊêM
        /// </summary>
        public DateTime DevCounterStartDateM
        {
            get { return _DevCounterStartDateM; }
            set { _DevCounterStartDateM = value; }
        }

        /// <summary>
        /// ½vX¶ÊêC
        /// </summary>
        public DateTime DevCounterStartDateC
        {
            get { return _DevCounterStartDateC; }
            set { _DevCounterStartDateC = value; }
        }
        #endregion

        #region publicÖ
        /// <summary>
        /// Web^µÄæ¾µs
        /// </summary>
        /// <returns>Web^³Ncit²</returns>
        public object ConvertToWebIF()
        {
            // Each call returns a new object filled by copying every property one to one; int and
            // DateTime are value types, so later changes to this instance do not reach the
            // returned object. No validation runs here, so values of -1 or MinValue are passed
            // through unchanged.
            WebServiceIF.cMainteCounterInfo obj = new WebServiceIF.cMainteCounterInfo();
            obj.PMCounter = this.PMCounter;
            obj.Distance = this.Distance;
            // The web field is CounterCycle; SetFromWebIF reads it back into PMCounterCycle, so a
            // round trip keeps the value.
            obj.CounterCycle = PMCounterCycle;
            obj.DistanceCycle = this.DistanceCycle;
            obj.ReceivedDate = this.ReceivedDate;
            obj.ComServerDate = this.ComServerDate;
            obj.MachineDate = this.MachineDate;
            obj.OPCDrumCounterBk = this.OPCDrumCounterBk;
            obj.OPCDrumCounterY = this.OPCDrumCounterY;
            obj.OPCDrumCounterM = this.OPCDrumCounterM;
            obj.OPCDrumCounterC = this.OPCDrumCounterC;
            obj.OPCDrumRunningTime = this.OPCDrumRunningTime;
            obj.DevRunningTime = this.DevRunningTime;
            obj.DevCounterBk = this.DevCounterBk;
            obj.DevCounterY = this.DevCounterY;
            obj.DevCounterM = this.DevCounterM;
            obj.DevCounterC = this.DevCounterC;
            // The start dates and cycle values are included in the outgoing object even though
            // neither check method requires them.
            obj.PMCounterStartDate = this.PMCounterStartDate;
            obj.OPCDrumCycle = this.OPCDrumCycle;
            obj.DevCycle = this.DevCycle;
            obj.OPCDrumCounterStartDateBk = this.OPCDrumCounterStartDateBk;
            obj.OPCDrumCounterStartDateY = this.OPCDrumCounterStartDateY;
            obj.OPCDrumCounterStartDateM = this.OPCDrumCounterStartDateM;
            obj.OPCDrumCounterStartDateC = this.OPCDrumCounterStartDateC;
            obj.DevCounterStartDateBk = this.DevCounterStartDateBk;
            obj.DevCounterStartDateY = this.DevCounterStartDateY;
            obj.DevCounterStartDateM = this.DevCounterStartDateM;
            obj.DevCounterStartDateC = this.DevCounterStartDateC;
            return obj;
        }

        /// <summary>
        /// Web^ÉÏ·
        /// </summary>
        /// <param name="objWebIF">ÏÊ©çÌ¯¼Ñ</param>
        public void SetFromWebIF(object objWebIF)
        {
            // The direct cast throws InvalidCastException when objWebIF is another type; a null
            // argument passes the cast and then fails with NullReferenceException on the next
            // line, before any field is written.
            WebServiceIF.cMainteCounterInfo obj = (WebServiceIF.cMainteCounterInfo)objWebIF;
            // Incoming values are stored without range checks; run CheckInputItemForCreate or
            // CheckInputItemForSet afterwards if the data must be valid. On a cast or null failure
            // the instance keeps all its previous values, since the cast happens first.
            this.PMCounter = obj.PMCounter;
            this.Distance = obj.Distance;
            // Reverse of the CounterCycle mapping in ConvertToWebIF.
            this.PMCounterCycle = obj.CounterCycle;
            this.DistanceCycle = obj.DistanceCycle;
            this.ReceivedDate = obj.ReceivedDate;
            this.ComServerDate = obj.ComServerDate;
            this.MachineDate = obj.MachineDate;
            this.OPCDrumCounterBk = obj.OPCDrumCounterBk;
            this.OPCDrumCounterY = obj.OPCDrumCounterY;
            this.OPCDrumCounterM = obj.OPCDrumCounterM;
            this.OPCDrumCounterC = obj.OPCDrumCounterC;
            this.OPCDrumRunningTime = obj.OPCDrumRunningTime;
            this.DevRunningTime = obj.DevRunningTime;
            this.DevCounterBk = obj.DevCounterBk;
            this.DevCounterY = obj.DevCounterY;
            this.DevCounterM = obj.DevCounterM;
            this.DevCounterC = obj.DevCounterC;
            this.PMCounterStartDate = obj.PMCounterStartDate;
            this.OPCDrumCycle = obj.OPCDrumCycle;
            this.DevCycle = obj.DevCycle;
            this.OPCDrumCounterStartDateBk = obj.OPCDrumCounterStartDateBk;
            this.OPCDrumCounterStartDateY = obj.OPCDrumCounterStartDateY;
            this.OPCDrumCounterStartDateM = obj.OPCDrumCounterStartDateM;
            this.OPCDrumCounterStartDateC = obj.OPCDrumCounterStartDateC;
            this.DevCounterStartDateBk = obj.DevCounterStartDateBk;
            this.DevCounterStartDateY = obj.DevCounterStartDateY;
            this.DevCounterStartDateM = obj.DevCounterStartDateM;
            this.DevCounterStartDateC = obj.DevCounterStartDateC;
        }

        /// <summary>
        /// Xgp
        /// </summary>
        public bool CheckInputItemForCreate()
        {
            // The create check tests only the integer ranges; the three timestamps may still be
            // DateTime.MinValue. Any failure surfaces as an exception from CheckValueRange, so
            // this method either throws or returns true and never returns false.
            CheckValueRange();
            return true;
        }

        /// <summary>
        /// Zbgp
        /// </summary>
        public bool CheckInputItemForSet()
        {
            // The dates are tested in the order received, com server, machine, and the first one
            // still at DateTime.MinValue throws. All three build the same message,
            // ParamException05 followed by the class name, so the message alone does not say which
            // date was missing.
            if (this.ReceivedDate == DateTime.MinValue)
            {
                throw new Common.BRAVOLIX_ParameterException(
                    Resources.ParamException05 + this.GetType().Name);
            }
            // Reached only when ReceivedDate is set; for example, with ReceivedDate filled and
            // ComServerDate unset, this throws even if MachineDate is set.
            if (this.ComServerDate == DateTime.MinValue)
            {
                throw new Common.BRAVOLIX_ParameterException(
                    Resources.ParamException05 + this.GetType().Name);
            }
            if (this.MachineDate == DateTime.MinValue)
            {
                throw new Common.BRAVOLIX_ParameterException(
                    Resources.ParamException05 + this.GetType().Name);
            }
            // Runs after the date checks, so an object missing both a date and a counter reports
            // the date error first. As with the create check, the result is true or an exception.
            CheckValueRange();
            return true;
        }

        /// <summary>
        /// ÍÍwèpp
        /// </summary>
        public bool CheckValueRange()
        {
            // Each test throws BRAVOLIX_ParameterException on the first value outside its range,
            // with a message of ParamException04, the class name and ".FieldName". For example,
            // PMCounter = 100000000 is one above 99999999 and throws with a message ending
            // ".PMCounter"; PMCounter = 0 passes. The order of the tests decides which field is
            // reported when several are bad.
            if (this.PMCounter < 0 || this.PMCounter > 99999999)
            {
                throw new Common.BRAVOLIX_ParameterException(
                    Resources.ParamException04 + this.GetType().Name + ".PMCounter");
            }
            if (this.Distance < 0 || this.Distance > 99999999)
            {
                throw new Common.BRAVOLIX_ParameterException(
                    Resources.ParamException04 + this.GetType().Name + ".Distance");
            }
            if (this.PMCounterCycle < 0 || this.PMCounterCycle > 99999999)
            {
                throw new Common.BRAVOLIX_ParameterException(
                    Resources.ParamException04 + this.GetType().Name + ".PMCounterCycle");
            }
            // Limit is 999 rather than 99999999; raising or lowering it changes what both the
            // create and set checks accept.
            if (this.DistanceCycle < 0 || this.DistanceCycle > 999)
            {
                throw new Common.BRAVOLIX_ParameterException(
                    Resources.ParamException04 + this.GetType().Name + ".DistanceCycle");
            }
            // The four OPCDrumCounter values are tested in the order Bk, Y, M, C, each against
            // 0..99999999.
            if (this.OPCDrumCounterBk < 0 || this.OPCDrumCounterBk > 99999999)
            {
                throw new Common.BRAVOLIX_ParameterException(
                    Resources.ParamException04 + this.GetType().Name + ".OPCDrumCounterBk");
            }
            if (this.OPCDrumCounterY < 0 || this.OPCDrumCounterY > 99999999)
            {
                throw new Common.BRAVOLIX_ParameterException(
                    Resources.ParamException04 + this.GetType().Name + ".OPCDrumCounterY");
            }
            if (this.OPCDrumCounterM < 0 || this.OPCDrumCounterM > 99999999)
            {
                throw new Common.BRAVOLIX_ParameterException(
                    Resources.ParamException04 + this.GetType().Name + ".OPCDrumCounterM");
            }
            if (this.OPCDrumCounterC < 0 || this.OPCDrumCounterC > 99999999)
            {
                throw new Common.BRAVOLIX_ParameterException(
                    Resources.ParamException04 + this.GetType().Name + ".OPCDrumCounterC");
            }
            // Running times share the same bounds; -1 left from the constructor throws here with
            // ".OPCDrumRunningTime" or ".DevRunningTime".
            if (this.OPCDrumRunningTime < 0 || this.OPCDrumRunningTime > 99999999)
            {
                throw new Common.BRAVOLIX_ParameterException(
                    Resources.ParamException04 + this.GetType().Name + ".OPCDrumRunningTime");
            }
            if (this.DevRunningTime < 0 || this.DevRunningTime > 99999999)
            {
                throw new Common.BRAVOLIX_ParameterException(
                    Resources.ParamException04 + this.GetType().Name + ".DevRunningTime");
            }
            // DevCounter values follow the same Bk, Y, M, C order and bounds as the OPCDrum
            // counters.
            if (this.DevCounterBk < 0 || this.DevCounterBk > 99999999)
            {
                throw new Common.BRAVOLIX_ParameterException(
                    Resources.ParamException04 + this.GetType().Name + ".DevCounterBk");
            }
            if (this.DevCounterY < 0 || this.DevCounterY > 99999999)
            {
                throw new Common.BRAVOLIX_ParameterException(
                    Resources.ParamException04 + this.GetType().Name + ".DevCounterY");
            }
            if (this.DevCounterM < 0 || this.DevCounterM > 99999999)
            {
                throw new Common.BRAVOLIX_ParameterException(
                    Resources.ParamException04 + this.GetType().Name + ".DevCounterM");
            }
            if (this.DevCounterC < 0 || this.DevCounterC > 99999999)
            {
                throw new Common.BRAVOLIX_ParameterException(
                    Resources.ParamException04 + this.GetType().Name + ".DevCounterC");
            }
            // The two cycle values are the last integers checked; none of the DateTime fields is
            // checked in this method.
            if (this.OPCDrumCycle < 0 || this.OPCDrumCycle > 99999999)
            {
                throw new Common.BRAVOLIX_ParameterException(
                    Resources.ParamException04 + this.GetType().Name + ".OPCDrumCycle");
            }
            if (this.DevCycle < 0 || this.DevCycle > 99999999)
            {
                throw new Common.BRAVOLIX_ParameterException(
                    Resources.ParamException04 + this.GetType().Name + ".DevCycle");
            }
            // Reached only when every integer is within range; the method never returns false, so
            // callers rely on the exception rather than the return value.
            return true;
        }
        #endregion
    }
}
