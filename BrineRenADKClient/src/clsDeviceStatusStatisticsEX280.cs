/*
 * Adds one more count, UnderTroubleRelief, to the device status counts and converts it to and from
 * cDeviceStatusStatisticsEX280. The class lists ICSRCTask again, so calls made through the
 * interface reach these methods. Calls through a clsDeviceStatusStatistics-typed reference reach
 * the base methods instead, so callers holding the base type must cast to get the extra field
 * converted.
 */
using System;
using BrineRen.ADK.Common;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// ステータス統計情報(EX280) .
    /// </summary>
    [Serializable]
    public class clsDeviceStatusStatisticsEX280 : clsDeviceStatusStatistics, ICSRCTask
    {
        /// <summary>
        /// 緊急回避中.
        /// </summary>
        private int _UnderTroubleRelief;

        /// <summary>
        /// コンストラクタ.
        /// </summary>
        public clsDeviceStatusStatisticsEX280()
        {
            // -1 means the value is not set, and CheckValueRange skips the range test for exactly
            // this value.
            _UnderTroubleRelief = -1;
        }

        /// <summary>
        /// 緊急回避中.
        /// </summary>
        public int UnderTroubleRelief
        {
            get
            {
                return _UnderTroubleRelief;
            }

            set
            {
                _UnderTroubleRelief = value;
            }
        }

        #region ICSRCTask メンバ

        /// <summary>
        /// クリエイトタスクを返送.
        /// </summary>
        /// <returns>作成したタスク</returns>
        public object ConvertToWebIF()
        {
            // The six inherited counts are copied one by one rather than through a base call, so
            // that the returned object is the derived web type and can carry UnderTroubleRelief.
            WebServiceIF.cDeviceStatusStatisticsEX280 local = new WebServiceIF.cDeviceStatusStatisticsEX280()
            {
                NumDevice = this.NumDevice,
                FailedInspected = this.FailedInspected,
                FailedObserved = this.FailedObserved,
                UnderTrouble = this.UnderTrouble,
                UnderMaintenance = this.UnderMaintenance,
                UnderWarning = this.UnderWarning,
                UnderTroubleRelief = this.UnderTroubleRelief
            };

            return local;
        }

        /// <summary>
        /// ADKモデルを作成.
        /// </summary>
        /// <param name="objWebIF">ADKモデルのパラメーター</param>
        public void SetFromWebIF(object objWebIF)
        {
            base.SetFromWebIF(objWebIF);

            // objWebIF must be a cDeviceStatusStatisticsEX280; a plain cDeviceStatusStatistics
            // throws InvalidCastException at this cast.
            WebServiceIF.cDeviceStatusStatisticsEX280 src = (WebServiceIF.cDeviceStatusStatisticsEX280)objWebIF;

            this.UnderTroubleRelief = src.UnderTroubleRelief;
        }

        /// <summary>
        /// レンジ関数（Create用）.
        /// </summary>
        /// <returns>常にtrue</returns>
        public bool CheckInputItemForCreate()
        {
            this.CheckValueRange();

            return true;
        }

        /// <summary>
        /// レンジ関数（Set用）.
        /// </summary>
        /// <returns>常にtrue</returns>
        public bool CheckInputItemForSet()
        {
            this.CheckValueRange();

            return true;
        }

        /// <summary>
        /// 入力チェック関数.
        /// </summary>
        /// <returns>常にtrue</returns>
        public bool CheckValueRange()
        {
            base.CheckValueRange();
            // Only -1 is let through; any other negative value, such as -2, is still rejected. For
            // example, 0 and 99999999 pass, and 100000000 throws with a message ending
            // ".UnderTroubleRelief".
            if (this.UnderTroubleRelief != -1)
            {
                if (this.UnderTroubleRelief < 0 || this.UnderTroubleRelief > 99999999)
                {
                    throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".UnderTroubleRelief");
                }
            }

            return true;
        }

        #endregion ICSRCTask メンバ
    }
}
