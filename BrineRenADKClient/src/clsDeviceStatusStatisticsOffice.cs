/*
 * Describes device status statistics for one office: identifying strings, an office type, and two
 * nested statistics objects, one for connection states and one for health status. ConvertToWebIF
 * and SetFromWebIF copy the scalar fields directly and cast the office type between the local and
 * web enums by numeric value. They delegate each nested object to its own conversion and skip
 * those that are null. CheckValueRange checks the office ID and name lengths and then runs the
 * nested objects' own checks, and the two CheckInputItem methods only call it.
 */
using System;
using BrineRen.ADK.Common;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// ステータス統計情報(事業所単位).
    /// </summary>
    [Serializable]
    public class clsDeviceStatusStatisticsOffice : ICSRCTask
    {
        /// <summary>
        /// 置局コード.
        /// </summary>
        private string _CenterID;
        /// <summary>
        /// 事業所タイプ.
        /// </summary>
        private enumOfficeType _Type;
        /// <summary>
        /// 事業所ID.
        /// </summary>
        private string _OfficeID;
        /// <summary>
        /// 事業所名.
        /// </summary>
        private string _OfficeName;
        /// <summary>
        /// 通信状態統計.
        /// </summary>
        private clsDeviceConnStatistics _NumConnection;
        /// <summary>
        /// 健康状態統計.
        /// </summary>
        private clsDeviceStatusStatistics _NumStatus;

        /// <summary>
        /// コンストラクタ.
        /// </summary>
        public clsDeviceStatusStatisticsOffice()
        {
        }

        /// <summary>
        /// 置局コード.
        /// </summary>
        public string CenterID
        {
            get
            {
                return _CenterID;
            }

            set
            {
                _CenterID = value;
            }
        }

        /// <summary>
        /// 事業所タイプ.
        /// </summary>
        public enumOfficeType Type
        {
            get
            {
                return _Type;
            }

            set
            {
                _Type = value;
            }
        }

        /// <summary>
        /// 事業所ID.
        /// </summary>
        public string OfficeID
        {
            get
            {
                return _OfficeID;
            }

            set
            {
                _OfficeID = value;
            }
        }

        /// <summary>
        /// 事業所名.
        /// </summary>
        public string OfficeName
        {
            get
            {
                return _OfficeName;
            }

            set
            {
                _OfficeName = value;
            }
        }

        /// <summary>
        /// 通信状態統計.
        /// </summary>
        public clsDeviceConnStatistics NumConnection
        {
            get
            {
                return _NumConnection;
            }

            set
            {
                _NumConnection = value;
            }
        }

        /// <summary>
        /// 健康状態統計.
        /// </summary>
        public clsDeviceStatusStatistics NumStatus
        {
            get
            {
                return _NumStatus;
            }

            set
            {
                _NumStatus = value;
            }
        }

        #region ICSRCTask メンバ

        /// <summary>
        /// クリエイトタスクを返送.
        /// </summary>
        /// <returns>作成したタスク</returns>
        public object ConvertToWebIF()
        {
            WebServiceIF.cDeviceStatusStatisticsOffice obj = new WebServiceIF.cDeviceStatusStatisticsOffice();

            obj.CenterID = this.CenterID;
            // The enum cast keeps the numeric value, so eOfficeType and enumOfficeType must list
            // the same values. A value with no match is passed through unnamed rather than
            // rejected.
            obj.Type = (WebServiceIF.eOfficeType)this.Type;
            obj.OfficeID = this.OfficeID;
            obj.OfficeName = this.OfficeName;
            if (this.NumConnection != null)
            {
                // ConvertToWebIF returns object, so the cast restores the web type. A null
                // NumConnection leaves obj.NumConnection unassigned.
                obj.NumConnection = (WebServiceIF.cDeviceConnStatistics)this.NumConnection.ConvertToWebIF();
            }
            if (this.NumStatus != null)
            {
                // NumStatus is typed clsDeviceStatusStatistics, so this call uses the base
                // conversion even when the object is a clsDeviceStatusStatisticsEX280.
                obj.NumStatus = (WebServiceIF.cDeviceStatusStatistics)this.NumStatus.ConvertToWebIF();
            }

            return obj;
        }

        /// <summary>
        /// ADKモデルを作成.
        /// </summary>
        /// <param name="objWebIF">ADKモデルのパラメーター</param>
        public void SetFromWebIF(object objWebIF)
        {
            // The cast throws InvalidCastException for any other type. A null objWebIF reaches the
            // next line and throws NullReferenceException there.
            WebServiceIF.cDeviceStatusStatisticsOffice src = (WebServiceIF.cDeviceStatusStatisticsOffice)objWebIF;

            this.CenterID = src.CenterID;
            this.Type = (enumOfficeType)src.Type;
            this.OfficeID = src.OfficeID;
            this.OfficeName = src.OfficeName;
            if (src.NumConnection != null)
            {
                // A new nested object is built on each call, so the earlier NumConnection object
                // is replaced rather than updated.
                this.NumConnection = new clsDeviceConnStatistics();
                this.NumConnection.SetFromWebIF(src.NumConnection);
            }
            else
            {
                this.NumConnection = null;
            }
            if (src.NumStatus != null)
            {
                // A base clsDeviceStatusStatistics is built here even when src.NumStatus is a
                // derived web type; clsDeviceStatusStatisticsOfficeEX280 chooses the type instead.
                this.NumStatus = new clsDeviceStatusStatistics();
                this.NumStatus.SetFromWebIF(src.NumStatus);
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
            // OfficeID is required: its length must be 1 to 15, so "" throws the parameter
            // exception, and a null OfficeID throws NullReferenceException before any check.
            // CenterID and Type are not checked.
            if (OfficeID.Length < 1 || OfficeID.Length > 15)
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + GetType().Name + ".OfficeID");
            }
            // OfficeName is optional: null is accepted, but a set name must be 1 to 50 characters,
            // so "" throws.
            if (this.OfficeName != null)
            {
                if (this.OfficeName.Length < 1 || this.OfficeName.Length > 50)
                {
                    throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + GetType().Name + ".OfficeName");
                }
            }
            // Nested checks throw their own BRAVOLIX_ParameterException, so the first failing
            // value anywhere stops the whole check.
            if (this.NumConnection != null)
            {
                NumConnection.CheckValueRange();
            }
            if (this.NumStatus != null)
            {
                NumStatus.CheckValueRange();
            }
            return true;
        }

        #endregion ICSRCTask メンバ
    }
}
