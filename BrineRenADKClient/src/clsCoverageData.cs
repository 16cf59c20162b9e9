/*
 * Carries one coverage record, an XML text plus three timestamps, and copies it field by field to
 * and from the web-service type cCoverageData. It has no nested objects, so conversion is a flat
 * copy in each direction. Validation never fails: both CheckInputItem methods call
 * CheckValueRange, which checks nothing and returns true, so clsCoverageDataDevice can validate
 * arrays of it without special cases.
 */
using System;
using BrineRen.ADK.Client.WebServiceIF;
using BrineRen.ADK.Client.Properties;
using BrineRen.ADK.Common;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// カバレージデータを保持するクラス
    /// </summary>
    [Serializable]
    public class clsCoverageData : ICSRCTask
    {
        /// <summary> カバレージデータ クリックされた項目名と値に付けられるタグ情報、
        /// 期間データに含まれる情報、
        /// カウンターデータに含まれる情報 </summary>
        private string _XmlData;
        /// <summary> 受信日付(yyyy/mm/dd 00:00:00.000)</summary>
        private DateTime _ReceivedTime;
        /// <summary> コンサーバの日付(yyyy/mm/dd 00:00:00.000)</summary>
        private DateTime _ComServerDate;
        /// <summary> 稼動装置の日時(yyyy/mm/dd 00:00:00.000)</summary>
        private DateTime _MachineDate;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public clsCoverageData()
        {
        }

        /// <summary>
        /// Get/Set:XmlData(カバレージデータ)
        /// </summary>
        public string XmlData
        {
            get
            {
                return _XmlData;
            }
            set
            {
                _XmlData = value;
            }
        }
        /// <summary>
        /// Get/Set:ReceivedTime(受信日付)
        /// </summary>
        public DateTime ReceivedTime
        {
            get
            {
                return _ReceivedTime;
            }
            set
            {
                _ReceivedTime = value;
            }
        }
        /// <summary>
        /// Get/Set:ComServerDate(コンサーバの日付)
        /// </summary>
        public DateTime ComServerDate
        {
            get
            {
                return _ComServerDate;
            }
            set
            {
                _ComServerDate = value;
            }
        }
        /// <summary>
        /// Get/Set:MachineDate(稼動装置の日時)
        /// </summary>
        public DateTime MachineDate
        {
            get
            {
                return _MachineDate;
            }
            set
            {
                _MachineDate = value;
            }
        }

        /// <summary>
        /// WebIF用の型に変換するメソッド
        /// </summary>
        /// <returns>cCoverageData型オブジェクト</returns>
        public object ConvertToWebIF()
        {
            // Builds the web object with an object initializer. Null strings and MinValue dates
            // pass through unchanged.
            return new cCoverageData()
            {
                XmlData = this.XmlData,
                ReceivedTime = this.ReceivedTime,
                ComServerDate = this.ComServerDate,
                MachineDate = this.MachineDate
            };
        }

        /// <summary>
        /// WebIFのデータからクラス内にデータをセットする処理
        /// </summary>
        /// <param name="objWebIF">cCoverageData型オブジェクト</param>
        public void SetFromWebIF(object objWebIF)
        {
            // Throws InvalidCastException if given any other type. Every field is overwritten,
            // including with a null XmlData.
            cCoverageData objWebCoverageData = (cCoverageData)objWebIF;

            this.XmlData = objWebCoverageData.XmlData;
            this.ReceivedTime = objWebCoverageData.ReceivedTime;
            this.ComServerDate = objWebCoverageData.ComServerDate;
            this.MachineDate = objWebCoverageData.MachineDate;
        }

        /// <summary>
        /// 作成時の入力パラメータチェック
        /// </summary>
        /// <returns>true 正常、例外 異常</returns>
        public bool CheckInputItemForCreate()
        {
            //---値範囲チェック
            this.CheckValueRange();

            //---正常
            return true;
        }

        /// <summary>
        /// 変更時の入力パラメータチェック
        /// </summary>
        /// <returns>true 正常、例外 異常</returns>
        public bool CheckInputItemForSet()
        {
            //---値範囲チェック
            this.CheckValueRange();

            //---正常
            return true;
        }

        /// <summary>
        /// 値範囲チェック
        /// </summary>
        /// <returns>true 正常、例外 異常</returns>
        public bool CheckValueRange()
        {
            // No rule is enforced for any field, so an empty XmlData or MinValue dates still
            // validate.
            return true;
        }
    }
}
