/*
 * Wraps three timestamps and an array of clsORUUnitPropertyInfo entries, converting them to and
 * from cORUUnitPropertyInfoList for the web service. The timestamps are copied without checks. The
 * array is converted, filled and validated by calling each entry's own methods, so the list's
 * rules are those of its entries. A null array is accepted on every path: it is carried as null in
 * both directions and skipped by validation.
 */
namespace BrineRen.ADK.Client
{
    using System;
    using ws = BrineRen.ADK.Client.WebServiceIF;

    [Serializable]
    public class clsORUUnitPropertyInfoList : ICSRCTask
    {
        private DateTime _ComServerDate;
        private DateTime _MachineDate;
        private DateTime _ReceivedTime;
        private clsORUUnitPropertyInfo[] _UnitProperty;
        public clsORUUnitPropertyInfoList()
        {
            // All three dates start at DateTime.MinValue and the array at null, a state that
            // passes CheckValueRange.
            this._ComServerDate = DateTime.MinValue;
            this._MachineDate = DateTime.MinValue;
            this._ReceivedTime = DateTime.MinValue;
            this._UnitProperty = null;
        }
        public DateTime ComServerDate
        {
            get
            {
                return this._ComServerDate;
            }
            set
            {
                this._ComServerDate = value;
            }
        }
        public DateTime ReceivedTime
        {
            get
            {
                return this._ReceivedTime;
            }
            set
            {
                this._ReceivedTime = value;
            }
        }
        public DateTime MachineDate
        {
            get
            {
                return this._MachineDate;
            }
            set
            {
                this._MachineDate = value;
            }
        }
        public clsORUUnitPropertyInfo[] UnitProperty
        {
            get
            {
                return this._UnitProperty;
            }
            set
            {
                this._UnitProperty = value;
            }
        }
        #region ICSRCTask メンバ

        public object ConvertToWebIF()
        {
            ws.cORUUnitPropertyInfoList wIF = new ws.cORUUnitPropertyInfoList
            {
                ComServerDate = this.ComServerDate
                ,
                MachineDate = this.MachineDate
                ,
                ReceivedTime = this.ReceivedTime
            };
            // A null array is written as null explicitly; otherwise each entry must be non-null,
            // because its ConvertToWebIF is called directly.
            if (this.UnitProperty == null)
            {
                wIF.UnitProperty = null;
            }
            else
            {
                wIF.UnitProperty = new ws.cORUUnitPropertyInfo[this.UnitProperty.Length];
                for (int i = 0; i < this.UnitProperty.Length; i++)
                {
                    wIF.UnitProperty[i] = (ws.cORUUnitPropertyInfo)this.UnitProperty[i].ConvertToWebIF();
                }
            }
            return wIF;
        }

        public void SetFromWebIF(object objWebIF)
        {
            ws.cORUUnitPropertyInfoList wIF = (ws.cORUUnitPropertyInfoList)objWebIF;

            this.ComServerDate = wIF.ComServerDate;
            this.MachineDate = wIF.MachineDate;
            this.ReceivedTime = wIF.ReceivedTime;
            if (wIF.UnitProperty != null)
            {
                UnitProperty = new clsORUUnitPropertyInfo[wIF.UnitProperty.Length];
                for (int i = 0; i < wIF.UnitProperty.Length; i++)
                {
                    UnitProperty[i] = new clsORUUnitPropertyInfo();
                    UnitProperty[i].SetFromWebIF(wIF.UnitProperty[i]);
                }
            }
            else
            {
                // A null incoming array clears UnitProperty here, whereas the other list classes
                // in this project keep their previous array in that case.
                UnitProperty = null;
            }
        }

        public Boolean CheckInputItemForCreate()
        {
            // Creating runs only the entries' range checks through CheckValueRange, not their own
            // CheckInputItemForCreate.
            CheckValueRange();
            return (true);
        }

        public Boolean CheckInputItemForSet()
        {
            // CheckValueRange already walks the entries, so each entry is range-checked here and
            // then also receives its own CheckInputItemForSet call.
            CheckValueRange();       
            if (this.UnitProperty != null)
            {
                for (int i = 0; i < this.UnitProperty.Length; i++)
                {
                    this.UnitProperty[i].CheckInputItemForSet();
                }
            }
            return (true);
        }

        public Boolean CheckValueRange()
        {
            if (this.UnitProperty != null)
            {
                for (int i = 0; i < this.UnitProperty.Length; i++)
                {
                    this.UnitProperty[i].CheckValueRange();
                }
            }
            return (true);
        }

        #endregion
    }
}
