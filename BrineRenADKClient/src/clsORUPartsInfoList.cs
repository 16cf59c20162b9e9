/*
 * Wraps an array of clsORUPartsInfo with three timestamps and converts the set to and from
 * cORUPartsInfoList. Conversion copies the dates directly and builds a new array element by
 * element through each part's own ConvertToWebIF or SetFromWebIF. Validation also cascades:
 * CheckInputItemForSet runs each part's update check and then CheckValueRange, which runs each
 * part's range check. A null array is accepted by every check.
 */
using System;
using BrineRen.ADK.Client.WebServiceIF;
using BrineRen.ADK.Client.Properties;
using BrineRen.ADK.Common;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// OnlineRemoteUnit情報クラス
    /// </summary>
    [Serializable]
    public class clsORUPartsInfoList : ICSRCTask
    {
        /// <summary> コンサーバの日付(yyyy/mm/dd 00:00:00.000)</summary>
        private DateTime _ComServerDate;
        /// <summary> 稼動装置の日時(yyyy/mm/dd 00:00:00.000)</summary>
        private DateTime _MachineDate;
        /// <summary> 送信時の日付(yyyy/mm/dd 00:00:00.000) </summary>
        private DateTime _ReceivedTime;

        /// <summary> オンラインリモート重要部品情報</summary>
        private clsORUPartsInfo[] _ORUPartsData;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public clsORUPartsInfoList()
        {
            // Dates start at DateTime.MinValue and the array starts at null. No check in this
            // class looks at the dates.
            this._ComServerDate = DateTime.MinValue;
            this._MachineDate = DateTime.MinValue;
            this._ReceivedTime = DateTime.MinValue;
            this._ORUPartsData = null;
        }

        /// <summary>
        /// Get/Set:コンサーバの日付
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
        /// Get/Set:送信時の日付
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
        /// Get/Set:稼動装置の日時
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
        /// Get/Set:オンラインリモート重要部品情報
        /// </summary>
        public clsORUPartsInfo[] ORUPartsData
        {
            get
            {
                return _ORUPartsData;
            }
            set
            {
                _ORUPartsData = value;
            }
        }

        /// <summary>
        /// WebIF用の型に変換するメソッド
        /// </summary>
        /// <returns>cORUPartsInfoList型オブジェクト</returns>
        public object ConvertToWebIF()
        {
            cORUPartsInfoList objWebIF = new cORUPartsInfoList();

            objWebIF.ComServerDate = this.ComServerDate;
            objWebIF.MachineDate = this.MachineDate;
            objWebIF.ReceivedTime = this.ReceivedTime;

            // A null local array becomes an explicit null, and an empty array converts to an empty
            // web array of the same length.
            if (this.ORUPartsData != null)
            {
                objWebIF.ORUPartsData = new cORUPartsInfo[this.ORUPartsData.Length];
                for (int i = 0; i < objWebIF.ORUPartsData.Length; i++)
                {
                    // A null element throws NullReferenceException here, because ConvertToWebIF is
                    // called on it directly.
                    objWebIF.ORUPartsData[i] = (cORUPartsInfo)this.ORUPartsData[i].ConvertToWebIF();
                }
            }
            else
            {
                objWebIF.ORUPartsData = null;
            }
            return objWebIF;
        }

        /// <summary>
        /// WebIFのデータからクラス内にデータをセットする処理
        /// </summary>
        /// <param name="objWebIF">cORUPartsInfoList型オブジェクト</param>
        public void SetFromWebIF(object objWebIF)
        {
            cORUPartsInfoList objWebORUPartsInfoList = (cORUPartsInfoList)objWebIF;

            this.ComServerDate = objWebORUPartsInfoList.ComServerDate;
            this.MachineDate = objWebORUPartsInfoList.MachineDate;
            this.ReceivedTime = objWebORUPartsInfoList.ReceivedTime;

            if (objWebORUPartsInfoList.ORUPartsData != null)
            {
                // Allocates a fresh array of the incoming length and fills each slot with a new
                // clsORUPartsInfo, so no web object is held by reference.
                this.ORUPartsData = new clsORUPartsInfo[objWebORUPartsInfoList.ORUPartsData.Length];
                for (int i = 0; i < objWebORUPartsInfoList.ORUPartsData.Length; i++)
                {
                    this.ORUPartsData[i] = new clsORUPartsInfo();
                    this.ORUPartsData[i].SetFromWebIF(objWebORUPartsInfoList.ORUPartsData[i]);
                }
            }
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
            //---ORUPartsDataのチェック
            if (this.ORUPartsData != null)
            {
                // Each part's CheckInputItemForSet only calls its CheckValueRange. CheckValueRange
                // below repeats that loop, so every part is range-checked twice with the same
                // outcome.
                for (int i = 0; i < this.ORUPartsData.Length; i++)
                {
                    this.ORUPartsData[i].CheckInputItemForSet();
                }
            }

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
            //---ORUPartsDataのチェック
            if (this.ORUPartsData != null)
            {
                // The first part that fails throws, and the remaining parts are not checked. For
                // example, a PartsReplaceCount of 200 in element 1 stops the loop there.
                for (int i = 0; i < this.ORUPartsData.Length; i++)
                {
                    this.ORUPartsData[i].CheckValueRange();
                }
            }

            return true;
        }
    }
}
