/*
 * Defines three serializable holders for eco index data that the client converts to and from the
 * web service interface types and validates before sending. clsEcoIndexInfoUnit owns two arrays,
 * one of monthly history units and one of latest units. Its ConvertToWebIF, SetFromWebIF and
 * CheckValueRange walk those arrays and hand each element to that element's own method of the same
 * kind. Every check reports failure by throwing BRAVOLIX_ParameterException, built from the
 * ParamException04 resource text plus the type and member name, so whenever a check method
 * returns, it returns true. Constructors set the numeric fields to -1, which fails the range
 * checks until real values are set.
 */
namespace BrineRen.ADK.Client
{
    using System;
    using casEx = BrineRen.ADK.Common;
    using ws = BrineRen.ADK.Client.WebServiceIF;
    using bravolixRes = BrineRen.ADK.Client.Properties.Resources;

    /// <summary>
    ///  エコ指標 月間履歴情報単位のクラスです。
    ///  エコ指標 月間履歴情報単位の情報を扱うクラスです。月間履歴情報単位１つを操作することができます。
    /// </summary>
    [Serializable]
    public class clsEcoIndexHistoryInfoUnit : ICSRCTask
    {
        private double _DataValue;
        private int _MonthDiv;

        /// <summary>
        /// コンストラクタ。
        /// </summary>
        public clsEcoIndexHistoryInfoUnit()
        {
            // Because MonthDiv is checked first, an unfilled unit throws with the ".MonthDiv"
            // suffix rather than ".DataValue".
            _DataValue = -1;
            _MonthDiv = -1;
        }

        /// <summary>
        /// データ値を取得/設定します。
        /// </summary>
        public double DataValue
        {
            get
            {
                return _DataValue;
            }
            set
            {
                _DataValue = value;
            }
        }

        /// <summary>
        /// 月区分を取得/設定します。
        /// </summary>
        public int MonthDiv
        {
            get
            {
                return _MonthDiv;
            }
            set
            {
                _MonthDiv = value;
            }
        }

        #region ICSRCTask メンバ
        /// <summary>
        /// このクラスの情報をWebIF経由のデータにコンバートします。
        /// </summary>
        /// <returns>WebIF経由のデータ</returns>
        public Object ConvertToWebIF()
        {
            // Copies both values without validating them, so call CheckInputItemForCreate or
            // CheckInputItemForSet first if the data must be in range.
            ws.cEcoIndexHistoryInfoUnit wIF = new ws.cEcoIndexHistoryInfoUnit();
            wIF.DataValue = this.DataValue;
            wIF.MonthDiv = this.MonthDiv;
            return wIF;
        }

        /// <summary>
        /// WebIF経由のデータから情報をこのクラスに設定します。
        /// </summary>
        /// <param name="objWebIF">WebIF経由のデータ</param>
        public void SetFromWebIF(Object objWebIF)
        {
            // The direct cast throws InvalidCastException for any other object type, and a null
            // argument fails at the first property read.
            ws.cEcoIndexHistoryInfoUnit wIF = (ws.cEcoIndexHistoryInfoUnit)objWebIF;
            DataValue = wIF.DataValue;
            MonthDiv = wIF.MonthDiv;
        }

        /// <summary>
        /// この種類の情報を作成する際の入力チェックをします。
        /// </summary>
        /// <returns>チェック結果（true:OK/作成可）。</returns>
        public Boolean CheckInputItemForCreate()
        {
            // The result of CheckValueRange is not used because it either returns true or throws,
            // so the true below is reached only for a unit that passed.
            CheckValueRange();
            return (true);
        }

        /// <summary>
        /// この種類の情報を設定する際の入力チェックをします。
        /// </summary>
        /// <returns>チェック結果（true:OK/設定可）。</returns>
        public Boolean CheckInputItemForSet()
        {
            CheckValueRange();
            return (true);
        }

        /// <summary>
        /// この種類の情報の値の範囲チェックをします。
        /// </summary>
        /// <returns>チェック結果（true:OK/範囲内）。</returns>
        public Boolean CheckValueRange()
        {
            // MonthDiv must lie in 1 through 12 inclusive: 0 and 13 throw, 1 and 12 pass; a unit
            // wrong in both fields reports MonthDiv.
            if ((MonthDiv <= 0)||(MonthDiv > 12))
            {
                throw (new casEx.BRAVOLIX_ParameterException(bravolixRes.ParamException04 + GetType().Name + ".MonthDiv"));
            }

            // DataValue must be greater than zero and at most 9999.99: 0 throws, 0.01 and 9999.99
            // pass, 10000 throws.
            if ((DataValue <= 0)||(DataValue > 9999.99))
            {
                throw (new casEx.BRAVOLIX_ParameterException(bravolixRes.ParamException04 + GetType().Name + ".DataValue"));
            }
            return (true);
        }

        #endregion
    }

    /// <summary>
    /// エコ指標 最新情報単位のクラスです。
    /// エコ指標 最新情報の情報を扱うクラスです。最新情報単位１つを操作することができます。
    /// </summary>
    [Serializable]
    public class clsEcoIndexLatestInfoUnit : ICSRCTask
    {
        /// <summary>
        /// Same layout as the history unit, with HourDiv in place of MonthDiv; both fields default
        /// to -1 through the parameterless constructor.
        /// </summary>
        private double _DataValue;
        private int _HourDiv;

        /// <summary>
        /// コンストラクタ。
        /// </summary>
        public clsEcoIndexLatestInfoUnit()
        {
            _DataValue = -1;
            _HourDiv = -1;
        }

        /// <summary>
        /// コンストラクタ。
        /// </summary>
        /// <param name="hourDiv">時間区分</param>
        /// <param name="dataValue">データ値</param>
        public clsEcoIndexLatestInfoUnit(int hourDiv, double dataValue)
        {
            // This overload stores its arguments without validating them; the range rules apply
            // only when CheckValueRange is called.
            _DataValue = dataValue;
            _HourDiv = hourDiv;
        }

        /// <summary>
        /// データ値を取得/設定します。
        /// </summary>
        public double DataValue
        {
            get
            {
                return _DataValue;
            }
            set
            {
                _DataValue = value;
            }
        }

        /// <summary>
        /// 時間区分を取得/設定します。
        /// </summary>
        public int HourDiv
        {
            get
            {
                return _HourDiv;
            }
            set
            {
                _HourDiv = value;
            }
        }

        #region ICSRCTask メンバ
        /// <summary>
        /// このクラスの情報をWebIF経由のデータにコンバートします。
        /// </summary>
        /// <returns>WebIF経由のデータ</returns>
        public Object ConvertToWebIF()
        {
            ws.cEcoIndexLatestInfoUnit wIF = new ws.cEcoIndexLatestInfoUnit();
            wIF.DataValue = this.DataValue;
            wIF.HourDiv = this.HourDiv;
            return wIF;
        }

        /// <summary>
        /// WebIF経由のデータから情報をこのクラスに設定します。
        /// </summary>
        /// <param name="objWebIF">WebIF経由のデータ</param>
        public void SetFromWebIF(Object objWebIF)
        {
            ws.cEcoIndexLatestInfoUnit wIF = (ws.cEcoIndexLatestInfoUnit)objWebIF;
            DataValue = wIF.DataValue;
            HourDiv = wIF.HourDiv;
        }

        /// <summary>
        /// この種類の情報を作成する際の入力チェックをします。
        /// </summary>
        /// <returns>チェック結果（true:OK/作成可）。</returns>
        public Boolean CheckInputItemForCreate()
        {
            CheckValueRange();
            return (true);
        }

        /// <summary>
        /// この種類の情報を設定する際の入力チェックをします。
        /// </summary>
        /// <returns>チェック結果（true:OK/設定可）。</returns>
        public Boolean CheckInputItemForSet()
        {
            CheckValueRange();
            return (true);
        }

        /// <summary>
        /// この種類の情報の値の範囲チェックをします。
        /// </summary>
        /// <returns>チェック結果（true:OK/範囲内）。</returns>
        public Boolean CheckValueRange()
        {
            // HourDiv is accepted from 1 through 48 inclusive, so 0 or 49 throws; the DataValue
            // rule that follows matches the history unit's.
            if ((HourDiv <= 0)||(HourDiv > 48))
            {
                throw (new casEx.BRAVOLIX_ParameterException(bravolixRes.ParamException04 + GetType().Name + ".HourDiv"));
            }

            if ((DataValue <= 0) || (DataValue > 9999.99))
            {
                throw (new casEx.BRAVOLIX_ParameterException(bravolixRes.ParamException04 + GetType().Name + ".DataValue"));
            }

            return (true);
        }

        #endregion
    }

    /// <summary>
    /// エコ指標情報単位のクラスです。
    /// </summary>
    [Serializable]
    public class clsEcoIndexInfoUnit : ICSRCTask
    {
        /// <summary>
        /// Either array may be null; conversion skips a null array, and LatestData is validated
        /// only when HistoryData is non-null.
        /// </summary>
        private clsEcoIndexHistoryInfoUnit[] _HistoryData;
        private clsEcoIndexLatestInfoUnit[] _LatestData;
        private enumEcoIndexInfoDataType _DataType;
        private double _EcoValue;
        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        ///</summary>
        public clsEcoIndexInfoUnit()
        {
            // _LatestData is not assigned here and keeps the default null of a reference field;
            // the NOTSELECTED type is not checked, but the EcoValue default of -1 is rejected by
            // CheckValueRange.
            _HistoryData = null;
            _DataType = enumEcoIndexInfoDataType.NOTSELECTED;
            _EcoValue = -1;
        }

        #endregion 

        /// <summary>
        /// 月間データリストを取得/設定します。
        /// </summary>
        public clsEcoIndexHistoryInfoUnit[] HistoryData
        {
            get
            {
                return this._HistoryData;
            }

            set
            {
                this._HistoryData = value;
            }
        }

        /// <summary>
        /// 最新データリストを取得/設定します。
        /// </summary>
        public clsEcoIndexLatestInfoUnit[] LatestData
        {
            get
            {
                return this._LatestData;
            }

            set
            {
                this._LatestData = value;
            }
        }

        /// <summary>
        /// データ種類を取得/設定します。
        /// </summary>
        public enumEcoIndexInfoDataType DataType
        {
            get
            {
                return this._DataType;
            }

            set
            {
                this._DataType = value;
            }
        }

        /// <summary>
        /// エコ指標値を取得/設定します。
        /// </summary>
        public double EcoValue
        {
            get
            {
                return this._EcoValue;
            }

            set
            {
                this._EcoValue = value;
            }
        }

        #region ICSRCTask メンバ
        /// <summary>
        /// このクラスの情報をWebIF経由のデータにコンバートします。
        /// </summary>
        /// <returns>WebIF経由のデータ</returns>
        public Object ConvertToWebIF()
        {
            ws.cEcoIndexInfoUnit wIF = new ws.cEcoIndexInfoUnit();
            // The enum is cast by its underlying number, so enumEcoIndexInfoDataType and the web
            // service enum must give each member the same value; SetFromWebIF casts back the same
            // way.
            wIF.DataType = (ws.eEcoIndexInfoDataType)this.DataType;
            wIF.EcoValue = this.EcoValue;
            // A null array stays null in the web service object and an empty one becomes empty;
            // every element must be non-null because its own ConvertToWebIF is called.
            if (this.HistoryData != null)
            {
                wIF.HistoryData = new ws.cEcoIndexHistoryInfoUnit[this.HistoryData.Length];
                for (int i = 0; i < wIF.HistoryData.Length; i++)
                {
                    wIF.HistoryData[i] = (ws.cEcoIndexHistoryInfoUnit)this.HistoryData[i].ConvertToWebIF();
                }
            }
            if (this.LatestData != null)
            {
                wIF.LatestData = new ws.cEcoIndexLatestInfoUnit[this.LatestData.Length];
                for (int i = 0; i < wIF.LatestData.Length; i++)
                {
                    wIF.LatestData[i] = (ws.cEcoIndexLatestInfoUnit)this.LatestData[i].ConvertToWebIF();
                }
            }
            return wIF;
        }

        /// <summary>
        /// WebIF経由のデータから情報をこのクラスに設定します。
        /// </summary>
        /// <param name="objWebIF">WebIF経由のデータ</param>
        public void SetFromWebIF(Object objWebIF)
        {
            ws.cEcoIndexInfoUnit wIF = (ws.cEcoIndexInfoUnit)objWebIF;
            DataType = (enumEcoIndexInfoDataType)wIF.DataType;
            EcoValue = wIF.EcoValue;
            // When an incoming array is null, the matching property is not assigned, so any array
            // this object already holds is kept rather than cleared.
            if (wIF.HistoryData != null)
            {
                HistoryData = new clsEcoIndexHistoryInfoUnit[wIF.HistoryData.Length];
                for (int i = 0; i < HistoryData.Length; i++)
                {
                    // A new unit is built for each element and filled from the matching web
                    // service element.
                    HistoryData[i] = new clsEcoIndexHistoryInfoUnit();
                    HistoryData[i].SetFromWebIF(wIF.HistoryData[i]);
                }
            }
            if (wIF.LatestData != null)
            {
                LatestData = new clsEcoIndexLatestInfoUnit[wIF.LatestData.Length];
                for (int j = 0; j < LatestData.Length; j++)
                {
                    LatestData[j] = new clsEcoIndexLatestInfoUnit();
                    LatestData[j].SetFromWebIF(wIF.LatestData[j]);
                }
            }
        }

        /// <summary>
        /// この種類の情報を作成する際の入力チェックをします。
        /// </summary>
        /// <returns>チェック結果（true:OK/作成可）。</returns>
        public Boolean CheckInputItemForCreate()
        {
            // Create and set apply the same rules; the true is returned only when CheckValueRange
            // did not throw.
            CheckValueRange();
            return (true);
        }

        /// <summary>
        /// この種類の情報を設定する際の入力チェックをします。
        /// </summary>
        /// <returns>チェック結果（true:OK/設定可）。</returns>
        public Boolean CheckInputItemForSet()
        {
            CheckValueRange();
            return (true);
        }

        /// <summary>
        /// この種類の情報の値の範囲チェックをします。
        /// </summary>
        /// <returns>チェック結果（true:OK/範囲内）。</returns>
        public Boolean CheckValueRange()
        {
            // The array checks run only when HistoryData is set; with a null HistoryData,
            // LatestData is not examined and only EcoValue is validated.
            if (this.HistoryData != null)
            {
                // A non-null HistoryData must hold 1 to 12 units, so an empty array or one with 13
                // units throws before any element is checked.
                if ((this.HistoryData.Length < 1)||(this.HistoryData.Length > 12))
                {
                    throw (new casEx.BRAVOLIX_ParameterException(bravolixRes.ParamException04 + GetType().Name + ".HistoryData"));
                }
                for (Int32 i = 0; i < this.HistoryData.Length; i++)
                {
                    this.HistoryData[i].CheckValueRange();
                }
                // Once HistoryData is present, LatestData is required: null, empty or more than 48
                // entries throws, and then every entry is range-checked.
                if ((this.LatestData == null)||(this.LatestData.Length < 1)||(this.LatestData.Length > 48))
                {
                    throw (new casEx.BRAVOLIX_ParameterException(bravolixRes.ParamException04 + GetType().Name + ".LatestData"));
                }
                for (Int32 i = 0; i < this.LatestData.Length; i++)
                {
                    this.LatestData[i].CheckValueRange();
                }
            }

            // EcoValue accepts 0 through 9999.99 inclusive, whereas the unit DataValue checks
            // reject 0; the constructor default of -1 throws here.
            if ((EcoValue < 0) || (EcoValue > 9999.99))
            {
                throw (new casEx.BRAVOLIX_ParameterException(bravolixRes.ParamException04 + GetType().Name + ".EcoValue"));
            }

            return (true);
        }

        #endregion
    }

}
