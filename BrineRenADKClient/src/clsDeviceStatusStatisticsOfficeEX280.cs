/*
 * Holds the same office-level status statistics as its base class, but conversion keeps the
 * concrete type of NumStatus. A clsDeviceStatusStatisticsEX280 is sent as
 * cDeviceStatusStatisticsEX280, and a received cDeviceStatusStatisticsEX280 becomes a
 * clsDeviceStatusStatisticsEX280, so UnderTroubleRelief survives a round trip. The class lists
 * ICSRCTask again, so interface calls reach these methods rather than the base ones. The range
 * checks reuse the base class check.
 */
using System;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// ステータス統計情報（EX280）(事業所単位).
    /// </summary>
    [Serializable]
    public class clsDeviceStatusStatisticsOfficeEX280 : clsDeviceStatusStatisticsOffice, ICSRCTask
    {
        /// <summary>
		/// コンストラクタ.
		/// </summary>
        public clsDeviceStatusStatisticsOfficeEX280()
        {
        }

        #region ICSRCTask メンバ

        /// <summary>
        /// クリエイトタスクを返送.
        /// </summary>
        /// <returns>作成したタスク</returns>
        public object ConvertToWebIF()
        {
            // The container stays the base web type cDeviceStatusStatisticsOffice; only the nested
            // NumStatus carries the derived type.
            WebServiceIF.cDeviceStatusStatisticsOffice obj = new WebServiceIF.cDeviceStatusStatisticsOffice();

            obj.CenterID = this.CenterID;
            obj.Type = (WebServiceIF.eOfficeType)this.Type;
            obj.OfficeID = this.OfficeID;
            obj.OfficeName = this.OfficeName;
            if (this.NumConnection != null)
            {
                obj.NumConnection = (WebServiceIF.cDeviceConnStatistics)this.NumConnection.ConvertToWebIF();
            }
            if (this.NumStatus != null)
            {
                // The cast to clsDeviceStatusStatisticsEX280 is needed because its ConvertToWebIF
                // hides the base one. Calling through the base-typed property would use the base
                // conversion, which has no UnderTroubleRelief.
                if (this.NumStatus is clsDeviceStatusStatisticsEX280)
                {
                    // The derived web object is stored in the base-typed NumStatus field, and
                    // receivers tell it apart with a type test, as SetFromWebIF below does.
                    obj.NumStatus = (WebServiceIF.cDeviceStatusStatisticsEX280)((clsDeviceStatusStatisticsEX280)this.NumStatus).ConvertToWebIF();
                }
                else
                {
                    obj.NumStatus = (WebServiceIF.cDeviceStatusStatistics)this.NumStatus.ConvertToWebIF();
                }
            }

            return obj;
        }

        /// <summary>
        /// ADKモデルを作成.
        /// </summary>
        /// <param name="objWebIF">ADKモデルのパラメーター</param>
        public void SetFromWebIF(object objWebIF)
        {
            WebServiceIF.cDeviceStatusStatisticsOffice src = (WebServiceIF.cDeviceStatusStatisticsOffice)objWebIF;

            this.CenterID = src.CenterID;
            this.Type = (enumOfficeType)src.Type;
            this.OfficeID = src.OfficeID;
            this.OfficeName = src.OfficeName;
            if (src.NumConnection != null)
            {
                this.NumConnection = new clsDeviceConnStatistics();
                this.NumConnection.SetFromWebIF(src.NumConnection);
            }
            else
            {
                this.NumConnection = null;
            }
            if (src.NumStatus != null)
            {
                // The type test picks the class to build. Derived web data gives a
                // clsDeviceStatusStatisticsEX280, whose own SetFromWebIF also reads
                // UnderTroubleRelief; anything else gives the base class.
                if (src.NumStatus is WebServiceIF.cDeviceStatusStatisticsEX280)
                {
                    this.NumStatus = new clsDeviceStatusStatisticsEX280();
                    ((clsDeviceStatusStatisticsEX280)this.NumStatus).SetFromWebIF(src.NumStatus);
                }
                else
                {
                    this.NumStatus = new clsDeviceStatusStatistics();
                    this.NumStatus.SetFromWebIF(src.NumStatus);
                }
            }
            else
            {
                this.NumStatus = null;
            }
        }

        /// <summary>
        /// レンジ関数（Create用）.
        /// </summary>
        /// <returns>常にtrue</returns>
        public bool CheckInputItemForCreate()
        {
            // base.CheckValueRange checks OfficeID, OfficeName and both nested objects through
            // their declared types.
            base.CheckValueRange();

            return true;
        }

        /// <summary>
        /// レンジ関数（Set用）.
        /// </summary>
        /// <returns>常にtrue</returns>
        public bool CheckInputItemForSet()
        {
            base.CheckValueRange();

            return true;
        }

        /// <summary>
        /// 入力チェック関数.
        /// </summary>
        /// <returns>常にtrue</returns>
        public bool CheckValueRange()
        {
            // base.CheckValueRange already checks NumStatus, and the call below checks it again.
            // Both calls go through the clsDeviceStatusStatistics type and only read fields.
            base.CheckValueRange();

            if (this.NumStatus != null)
            {
                NumStatus.CheckValueRange();
            }
            return true;
        }
        #endregion ICSRCTask メンバ
    }
}
