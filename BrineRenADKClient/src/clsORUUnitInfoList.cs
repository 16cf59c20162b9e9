/*
 * Wraps an array of clsORUUnitInfo with three timestamps and converts it to and from
 * cORUUnitInfoList, delegating each element to its own conversion. Unlike the create path, the
 * update path requires the array. CheckInputItemForSet throws when ORUUnitData is null, then
 * checks each element, and finally runs CheckValueRange over the array again. An empty array is
 * accepted by both paths.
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
    public class clsORUUnitInfoList : ICSRCTask
    {
        /// <summary> コンサーバの日付(yyyy/mm/dd 00:00:00.000)</summary>
        private DateTime _ComServerDate;
        /// <summary> 稼動装置の日時(yyyy/mm/dd 00:00:00.000)</summary>
        private DateTime _MachineDate;
        /// <summary> 送信時の日付(yyyy/mm/dd 00:00:00.000) </summary>
        private DateTime _ReceivedTime;

        /// <summary> オンラインリモート対象部品情報</summary>
        private clsORUUnitInfo[] _ORUUnitData;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public clsORUUnitInfoList()
        {
            // A new list has a null array, so it passes CheckInputItemForCreate but fails
            // CheckInputItemForSet until ORUUnitData is assigned.
            this._ComServerDate = DateTime.MinValue;
            this._MachineDate = DateTime.MinValue;
            this._ReceivedTime = DateTime.MinValue;
            this._ORUUnitData = null;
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
        /// Get/Set:オンラインリモート対象部品情報
        /// </summary>
        public clsORUUnitInfo[] ORUUnitData
        {
            get
            {
                return _ORUUnitData;
            }
            set
            {
                _ORUUnitData = value;
            }
        }


        /// <summary>
        /// WebIF用の型に変換するメソッド
        /// </summary>
        /// <returns>cORUUnitInfoList型オブジェクト</returns>
        public object ConvertToWebIF()
        {
            cORUUnitInfoList objWebIF = new cORUUnitInfoList();

            objWebIF.ComServerDate = this.ComServerDate;
            objWebIF.MachineDate = this.MachineDate;
            objWebIF.ReceivedTime = this.ReceivedTime;

            if (this.ORUUnitData != null)
            {
                // Length is kept; for example, two units give a two-slot cORUUnitInfo array. A
                // null element throws NullReferenceException at the call below.
                objWebIF.ORUUnitData = new cORUUnitInfo[this.ORUUnitData.Length];
                for (int i = 0; i < objWebIF.ORUUnitData.Length; i++)
                {
                    objWebIF.ORUUnitData[i] = (cORUUnitInfo)this.ORUUnitData[i].ConvertToWebIF();
                }
            }
            else
            {
                objWebIF.ORUUnitData = null;
            }
            return objWebIF;
        }

        /// <summary>
        /// WebIFのデータからクラス内にデータをセットする処理
        /// </summary>
        /// <param name="objWebIF">cORUUnitInfoList型オブジェクト</param>
        public void SetFromWebIF(object objWebIF)
        {
            cORUUnitInfoList objWebORUUnitInfoList = (cORUUnitInfoList)objWebIF;

            this.ComServerDate = objWebORUUnitInfoList.ComServerDate;
            this.MachineDate = objWebORUUnitInfoList.MachineDate;
            this.ReceivedTime = objWebORUUnitInfoList.ReceivedTime;

            if (objWebORUUnitInfoList.ORUUnitData != null)
            {
                // Each slot gets a newly built clsORUUnitInfo filled from its web counterpart,
                // replacing any array held before. A null incoming array clears ORUUnitData
                // instead.
                this.ORUUnitData = new clsORUUnitInfo[objWebORUUnitInfoList.ORUUnitData.Length];
                for (int i = 0; i < objWebORUUnitInfoList.ORUUnitData.Length; i++)
                {
                    this.ORUUnitData[i] = new clsORUUnitInfo();
                    this.ORUUnitData[i].SetFromWebIF(objWebORUUnitInfoList.ORUUnitData[i]);
                }
            }
            else
            {
                this.ORUUnitData = null;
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
            //---ORUUnitDataの入力チェック
            if (this.ORUUnitData == null)
            {
                // The message is ParamException05 plus the class name. This is the only
                // required-value rule in the class; an empty array gets past it.
                throw new BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException05 + this.GetType().Name);
            }

            //---ORUUnitDataの入力データのチェック
            for (int i = 0; i < this.ORUUnitData.Length; i++)
            {
                //---入力必須チェック
                this.ORUUnitData[i].CheckInputItemForSet();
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
            //---ORUUnitDataのチェック
            if (this.ORUUnitData != null)
            {
                // When called through CheckInputItemForSet, this loop repeats the element range
                // checks already run there. The first failing element throws and stops the rest.
                for (int i = 0; i < this.ORUUnitData.Length; i++)
                {
                    this.ORUUnitData[i].CheckValueRange();
                }
            }

            return true;
        }
    }
}
