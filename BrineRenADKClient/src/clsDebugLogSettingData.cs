/*
 * Holds one debug log setting as a number and a string value, copies both to and from the web
 * service type cDebugLogSettingData, and validates them by throwing BRAVOLIX_ParameterException on
 * the first bad field. clsDebugLogSettingList converts and checks each of its entries through this
 * class.
 */
namespace BrineRen.ADK.Client
{
    using casEx = BrineRen.ADK.Common;
    using System;
    using ws = BrineRen.ADK.Client.WebServiceIF;
    using bravolixRes = BrineRen.ADK.Client.Properties.Resources;
    [Serializable]
    public class clsDebugLogSettingData : ICSRCTask
    {
        private Int32 _EnumNo;
        private String _Value;

        public clsDebugLogSettingData()
        {
            _EnumNo = -1;
            _Value = String.Empty;
        }

        public clsDebugLogSettingData(Int32 nEnumNo, String strValue)
        {
            _EnumNo = nEnumNo;
            _Value = strValue;
        }

        public Int32 EnumNo
        {
            get
            {
                return this._EnumNo;
            }
            set
            {
                this._EnumNo = value;
            }
        }

        public String Value
        {
            get
            {
                return this._Value;
            }
            set
            {
                this._Value = value;
            }
        }

        #region ICSRCTask メンバ

        public Object ConvertToWebIF()
        {
            ws.cDebugLogSettingData wIF = new ws.cDebugLogSettingData();
            wIF.EnumNo = EnumNo;
            wIF.Value = Value;
            return wIF;
        }

        public void SetFromWebIF(Object objWebIF)
        {
            ws.cDebugLogSettingData wIF = (ws.cDebugLogSettingData)objWebIF;
            EnumNo = wIF.EnumNo;
            Value = wIF.Value;
        }

        public Boolean CheckInputItemForCreate()
        {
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
            // EnumNo must be from 1 up to the number of members of enumDebugLogSetting, counted at
            // run time with Enum.GetValues; with five members, 1 through 5 pass and 0 or 6 throws,
            // and the default -1 always fails.
            if ((EnumNo < 1) || (EnumNo > Enum.GetValues(typeof(enumDebugLogSetting)).Length))
            {
                throw (new casEx.BRAVOLIX_ParameterException(bravolixRes.ParamException04 + GetType().Name + ".EnumNo"));
            }

            // A null or empty Value is allowed; any other Value may be at most 260 characters
            // long.
            if (!String.IsNullOrEmpty(Value))
            {
                if ((Value.Length < 1)||(Value.Length > 260))
                {
                    throw (new casEx.BRAVOLIX_ParameterException(bravolixRes.ParamException04 + GetType().Name + ".Value"));
                }
            }
       
            return (true);
        }

        #endregion
    }
}
