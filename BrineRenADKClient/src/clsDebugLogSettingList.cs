/*
 * Groups debug log settings under a data type division, a source and a last update date, and moves
 * the whole group to and from the web service type cDebugLogSettingList. Conversion in either
 * direction casts the enums by value and handles the SettingInfoData array element by element
 * through clsDebugLogSettingData. Validation requires a selected DataTypeDiv and a non-null
 * settings array, then runs each element's CheckValueRange, so the first failing element stops the
 * check with its own exception.
 */
namespace BrineRen.ADK.Client
{
    using System;
    using casEx = BrineRen.ADK.Common;
    using ws = BrineRen.ADK.Client.WebServiceIF;
    using bravolixRes = BrineRen.ADK.Client.Properties.Resources;
    [Serializable]
    public class clsDebugLogSettingList : ICSRCTask
    {
        private enumDebugLogSetInfoDiv _DataTypeDiv;
        private enumDebugLogSetInfoSrc _SettingInfoSrc;
        private clsDebugLogSettingData[] _SettingInfoData;
        private DateTime _LatestUpdateDate;

        public clsDebugLogSettingList()
        {

            // Defaults are NOTSELECTED, a null array and DateTime.MinValue; the first two make
            // CheckValueRange throw until they are set.
            _DataTypeDiv = enumDebugLogSetInfoDiv.NOTSELECTED;
            _SettingInfoSrc = enumDebugLogSetInfoSrc.NOTSELECTED;
            _SettingInfoData = null;		// SettingInfoData配列
            _LatestUpdateDate = DateTime.MinValue;
        }
        public enumDebugLogSetInfoDiv DataTypeDiv
        {
            get
            {
                return this._DataTypeDiv;
            }
            set
            {
                this._DataTypeDiv = value;
            }
        }

        public enumDebugLogSetInfoSrc SettingInfoSrc
        {
            get
            {
                return this._SettingInfoSrc;
            }
            set
            {
                this._SettingInfoSrc = value;
            }
        }

        /// <summary>
        /// 設定情報の配列。
        /// </summary>
        public clsDebugLogSettingData[] SettingInfoData
        {
            get
            {
                return this._SettingInfoData;
            }
            set
            {
                this._SettingInfoData = value;
            }
        }

        public DateTime LatestUpdateDate
        {
            get
            {
                return this._LatestUpdateDate;
            }
            set
            {
                this._LatestUpdateDate = value;
            }
        }
        #region ICSRCTask メンバ

        public object ConvertToWebIF()
        {
            ws.cDebugLogSettingList wIF = new ws.cDebugLogSettingList();
            // Enum casts use the underlying numbers, so the client and web service enums must
            // agree member by member; LatestUpdateDate and SettingInfoSrc are passed across and
            // never validated.
            wIF.DataTypeDiv = (ws.eDebugLogSetInfoDiv)this.DataTypeDiv;
            wIF.LatestUpdateDate = this.LatestUpdateDate;
            wIF.SettingInfoSrc = (ws.eDebugLogSetInfoSrc)this.SettingInfoSrc;
            // A null SettingInfoData stays null in the result; every element must be non-null
            // because each one is converted through its own method.
            if (this.SettingInfoData != null)
            {
                wIF.SettingInfoData = new ws.cDebugLogSettingData[this.SettingInfoData.Length];
                for (int i = 0; i < wIF.SettingInfoData.Length; i++)
                {
                    wIF.SettingInfoData[i] = (ws.cDebugLogSettingData)this.SettingInfoData[i].ConvertToWebIF();
                }
            }
            return wIF;
        }

        public void SetFromWebIF(object objWebIF)
        {
            ws.cDebugLogSettingList wIF = (ws.cDebugLogSettingList)objWebIF;
            DataTypeDiv = (enumDebugLogSetInfoDiv)wIF.DataTypeDiv;
            LatestUpdateDate = wIF.LatestUpdateDate;
            SettingInfoSrc = (enumDebugLogSetInfoSrc)wIF.SettingInfoSrc;

            // If the web service array is null, SettingInfoData is left unchanged rather than
            // being set to null.
            if (wIF.SettingInfoData != null)
            {
                SettingInfoData = new clsDebugLogSettingData[wIF.SettingInfoData.Length];
                for (int i = 0; i < SettingInfoData.Length; i++)
                {
                    SettingInfoData[i] = new clsDebugLogSettingData();
                    SettingInfoData[i].SetFromWebIF(wIF.SettingInfoData[i]);
                }
            }

        }

        public Boolean CheckInputItemForCreate()
        {
            // Create and set share CheckValueRange, so both reject the same input, and the true is
            // reached only when nothing threw.
            CheckValueRange();

            return (true);
        }

        public Boolean CheckInputItemForSet()
        {
            CheckValueRange();
            return (true);
        }

        public Boolean CheckValueRange()
        {
            // DataTypeDiv is checked first, so a list missing both it and its array reports
            // ".DataTypeDiv".
            if ((this.DataTypeDiv == enumDebugLogSetInfoDiv.NOTSELECTED))
            {
                throw (new casEx.BRAVOLIX_ParameterException(bravolixRes.ParamException04 + GetType().Name + ".DataTypeDiv"));
            }

            // A null array throws, but an empty array passes because the loop has nothing to
            // check.
            if (this.SettingInfoData == null)
            {
                throw (new casEx.BRAVOLIX_ParameterException(bravolixRes.ParamException04 + GetType().Name + ".SettingInfoData"));
            }
            else
            {
                for (Int32 i = 0; i < this.SettingInfoData.Length; i++)
                {
                    this.SettingInfoData[i].CheckValueRange();
                }
            }
            return (true);
        }

        #endregion
    }
}
