/*
 * Carries one maintenance history record of dates, numbers and names, and converts it to and from
 * the web service type cORUMaintenanceHistoryData by copying all nineteen properties one to one.
 * The integer fields use -1 as an unset marker. HistoryNo and TC must always be in range, while
 * six other integers are checked only when they differ from -1. Both input checks simply delegate
 * to CheckValueRange, so create and set apply the same rules.
 */
namespace BrineRen.ADK.Client
{
    using System;
    using casEx = BrineRen.ADK.Common;
    using ws = BrineRen.ADK.Client.WebServiceIF;
    using bravolixRes = BrineRen.ADK.Client.Properties.Resources;

    [Serializable]
    public class clsORUMaintenanceHistoryData : ICSRCTask
    {
        private DateTime _ReceiveDate;
        private int _HistoryNo;
        private DateTime _StartDate;
        private DateTime _EndDate;
        private int _TC;
        private int _UnitNo;
        private int _InstanceNo;
        private string _ORUUnitSN;
        private int _ORUPartsCommandNo;
        private int _ORUPartsItemNo;
        private int _OffsetLimitRatio;
        private int _StandardLimitRatio;
        private int _ReplaceCounter;
        private string _InstanceName;
        private string _UnitName;
        private string _PartsCode;
        private int _PartsLimit;
        private string _PartsName;
        private string _ReplaceReason;
        /// <summary>
        /// Every integer starts at -1, every DateTime at DateTime.MinValue and every string at
        /// String.Empty. For the optional integers -1 means not given and passes validation, but
        /// HistoryNo and TC reject -1, so a freshly constructed record throws on HistoryNo until it
        /// is filled in.
        /// </summary>
        public clsORUMaintenanceHistoryData()
        {
            _ReceiveDate = DateTime.MinValue;
            _HistoryNo = -1;
            _StartDate = DateTime.MinValue;
            _EndDate = DateTime.MinValue;
            _TC = -1;
            _UnitNo = -1;
            _InstanceNo = -1;
            _ORUUnitSN = String.Empty;
            _ORUPartsCommandNo = -1;
            _ORUPartsItemNo = -1;
            _OffsetLimitRatio = -1;
            _StandardLimitRatio = -1;
            _ReplaceCounter = -1;
            _InstanceName = String.Empty;
            _UnitName = String.Empty;
            _PartsCode = String.Empty;
            _PartsLimit = -1;
            _PartsName = String.Empty;
            _ReplaceReason = String.Empty;
        }
        public DateTime ReceiveDate
        {
            get
            {
                return this._ReceiveDate;
            }
            set
            {
                this._ReceiveDate = value;
            }
        }
        public int HistoryNo
        {
            get
            {
                return this._HistoryNo;
            }
            set
            {
                this._HistoryNo = value;
            }
        }
        public DateTime StartDate
        {
            get
            {
                return this._StartDate;
            }
            set
            {
                this._StartDate = value;
            }
        }
        public DateTime EndDate
        {
            get
            {
                return this._EndDate;
            }
            set
            {
                this._EndDate = value;
            }
        }

        public int TC
        {
            get
            {
                return this._TC;
            }
            set
            {
                this._TC = value;
            }
        }

        public int UnitNo
        {
            get
            {
                return this._UnitNo;
            }
            set
            {
                this._UnitNo = value;
            }
        }

        public int InstanceNo
        {
            get
            {
                return this._InstanceNo;
            }
            set
            {
                this._InstanceNo = value;
            }
        }

        public string ORUUnitSN
        {
            get
            {
                return this._ORUUnitSN;
            }
            set
            {
                this._ORUUnitSN = value;
            }
        }

        public int ORUPartsCommandNo
        {
            get
            {
                return this._ORUPartsCommandNo;
            }
            set
            {
                this._ORUPartsCommandNo = value;
            }
        }

        public int ORUPartsItemNo
        {
            get
            {
                return this._ORUPartsItemNo;
            }
            set
            {
                this._ORUPartsItemNo = value;
            }
        }

        public int OffsetLimitRatio
        {
            get
            {
                return this._OffsetLimitRatio;
            }
            set
            {
                this._OffsetLimitRatio = value;
            }
        }

        public int StandardLimitRatio
        {
            get
            {
                return this._StandardLimitRatio;
            }
            set
            {
                this._StandardLimitRatio = value;
            }
        }

        public int ReplaceCounter
        {
            get
            {
                return this._ReplaceCounter;
            }
            set
            {
                this._ReplaceCounter = value;
            }
        }

        public string InstanceName
        {
            get
            {
                return this._InstanceName;
            }
            set
            {
                this._InstanceName = value;
            }
        }

        public string UnitName
        {
            get
            {
                return this._UnitName;
            }
            set
            {
                this._UnitName = value;
            }
        }

        public string PartsCode
        {
            get
            {
                return this._PartsCode;
            }
            set
            {
                this._PartsCode = value;
            }
        }

        public int PartsLimit
        {
            get
            {
                return this._PartsLimit;
            }
            set
            {
                this._PartsLimit = value;
            }
        }

        public string PartsName
        {
            get
            {
                return this._PartsName;
            }
            set
            {
                this._PartsName = value;
            }
        }

        public string ReplaceReason
        {
            get
            {
                return this._ReplaceReason;
            }
            set
            {
                this._ReplaceReason = value;
            }
        }

        #region ICSRCTask メンバ

        public object ConvertToWebIF()
        {
            // The object initializer copies each property straight across without validation, so
            // -1 markers and DateTime.MinValue defaults are sent as they are unless a check was
            // called first.
            ws.cORUMaintenanceHistoryData wIF = new ws.cORUMaintenanceHistoryData
            {
                ReceiveDate = this.ReceiveDate,
                HistoryNo = this.HistoryNo,
                StartDate = this.StartDate,
                EndDate = this.EndDate,
                TC = this.TC,
                UnitNo = this.UnitNo,
                InstanceNo = this.InstanceNo,
                ORUUnitSN = this.ORUUnitSN,
                ORUPartsCommandNo = this.ORUPartsCommandNo,
                ORUPartsItemNo = this.ORUPartsItemNo,
                OffsetLimitRatio = this.OffsetLimitRatio,
                StandardLimitRatio = this.StandardLimitRatio,
                ReplaceCounter = this.ReplaceCounter,
                InstanceName = this.InstanceName,
                UnitName = this.UnitName,
                PartsCode = this.PartsCode,
                PartsLimit = this.PartsLimit,
                PartsName = this.PartsName,
                ReplaceReason = this.ReplaceReason
            };
            return wIF;
        }

        public void SetFromWebIF(object objWebIF)
        {
            // The direct cast throws InvalidCastException for another type, and a null argument
            // fails at the first property read; all nineteen properties are overwritten, so no
            // earlier value survives.
            ws.cORUMaintenanceHistoryData wIF = (ws.cORUMaintenanceHistoryData)objWebIF;

            ReceiveDate = wIF.ReceiveDate;
            HistoryNo = wIF.HistoryNo;
            StartDate = wIF.StartDate;
            EndDate = wIF.EndDate;
            TC = wIF.TC;
            UnitNo = wIF.UnitNo;
            InstanceNo = wIF.InstanceNo;
            ORUUnitSN = wIF.ORUUnitSN;
            ORUPartsCommandNo = wIF.ORUPartsCommandNo;
            ORUPartsItemNo = wIF.ORUPartsItemNo;
            OffsetLimitRatio = wIF.OffsetLimitRatio;
            StandardLimitRatio = wIF.StandardLimitRatio;
            ReplaceCounter = wIF.ReplaceCounter;
            InstanceName = wIF.InstanceName;
            UnitName = wIF.UnitName;
            PartsCode = wIF.PartsCode;
            PartsLimit = wIF.PartsLimit;
            PartsName = wIF.PartsName;
            ReplaceReason = wIF.ReplaceReason;
        }

        public Boolean CheckInputItemForCreate()
        {
            // The true is reached only when CheckValueRange did not throw; CheckInputItemForSet
            // below behaves the same way.
            CheckValueRange();
            return (true);
        }

        public Boolean CheckInputItemForSet()
        {
            CheckValueRange();
            return (true);
        }

        /// <summary>
        /// Throws BRAVOLIX_ParameterException on the first field out of range and otherwise returns
        /// true; it never returns false. The message is the ParamException04 resource text followed
        /// by the type and field name, for example "clsORUMaintenanceHistoryData.TC". Dates,
        /// UnitNo, InstanceNo and all strings are not checked.
        /// </summary>
        public Boolean CheckValueRange()
        {
            // HistoryNo is mandatory and accepts 1 through 125: the -1 default, 0 and 126 all
            // throw.
            if ((HistoryNo < 1) || (HistoryNo > 125))
            {
                throw new casEx.BRAVOLIX_ParameterException(bravolixRes.ParamException04 + GetType().Name + ".HistoryNo");
            }
            // TC is mandatory as well and accepts 0 through 99999999 inclusive; unlike the
            // optional fields, -1 is not skipped here.
            if ((TC < 0) || (TC > 99999999))
            {
                throw new casEx.BRAVOLIX_ParameterException(bravolixRes.ParamException04 + GetType().Name + ".TC");
            }
            // From here on, -1 skips the check. ORUPartsCommandNo otherwise needs 1 through 255,
            // so 0 and 256 throw while -1 passes; ORUPartsItemNo below follows the same rule.
            if (ORUPartsCommandNo != -1)
            {
                if ((ORUPartsCommandNo < 1) || (ORUPartsCommandNo > 255))
                {
                    throw new casEx.BRAVOLIX_ParameterException(bravolixRes.ParamException04 + GetType().Name + ".ORUPartsCommandNo");
                }
            }
            if (ORUPartsItemNo != -1)
            {
                if ((ORUPartsItemNo < 1) || (ORUPartsItemNo > 255))
                {
                    throw new casEx.BRAVOLIX_ParameterException(bravolixRes.ParamException04 + GetType().Name + ".ORUPartsItemNo");
                }
            }
            // Both limit ratios allow 0 through 9999 when set; -1 is skipped, but any other
            // negative value, such as -2, throws.
            if (OffsetLimitRatio != -1)
            {
                if ((OffsetLimitRatio < 0) || (OffsetLimitRatio > 9999))
                {
                    throw new casEx.BRAVOLIX_ParameterException(bravolixRes.ParamException04 + GetType().Name + ".OffsetLimitRatio");
                }
            }
            if (StandardLimitRatio != -1)
            {
                if ((StandardLimitRatio < 0) || (StandardLimitRatio > 9999))
                {
                    throw new casEx.BRAVOLIX_ParameterException(bravolixRes.ParamException04 + GetType().Name + ".StandardLimitRatio");
                }
            }
            // ReplaceCounter, when set, allows 0 through 99999999, the same ceiling as TC.
            if (ReplaceCounter != -1)
            {
                if ((ReplaceCounter < 0) || (ReplaceCounter > 99999999))
                {
                    throw new casEx.BRAVOLIX_ParameterException(bravolixRes.ParamException04 + GetType().Name + ".ReplaceCounter");
                }
            }
            // PartsLimit is the last check and shares the 0 through 99999999 range, so reaching
            // the return means every checked field passed.
            if (PartsLimit != -1)
            {
                if ((PartsLimit < 0) || (PartsLimit > 99999999))
                {
                    throw new casEx.BRAVOLIX_ParameterException(bravolixRes.ParamException04 + GetType().Name + ".PartsLimit");
                }
            }
            return (true);
        }

        #endregion
    }
}
