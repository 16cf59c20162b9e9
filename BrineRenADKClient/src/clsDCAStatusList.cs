/*
 * Holds an array of clsDCAStatus records together with the NumGet and NumHit counts from
 * clsInfoList, and moves them to and from the WebServiceIF cDCAStatusList type. Both conversion
 * methods go through the array by index and leave each record's field mapping to clsDCAStatus's
 * own ConvertToWebIF or SetFromWebIF. The input checks likewise call CheckValueRange on every
 * record, so a failure in any record surfaces as that record's exception.
 */
using System;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// 機器状態通知情報クラス（リスト）(ClientADK用)
    /// </summary>
    [Serializable()]
    public class clsDCAStatusList : clsInfoList
    {
        /// <summary>
        /// 機器状態通知情報クラス（リスト）(ClientADK用)の新しいインスタンスを初期化します
        /// </summary>
        /// <remarks>
        /// 内部プロパティを初期化します
        /// </remarks>
        public clsDCAStatusList()
        {
            // Null means the list has no records; every loop in this class is skipped for it, and
            // SetFromWebIF restores null when the WebIF array is null.
            this._Data = null;   // 機器状態通知情報（ 機器状態通知情報リスト ）
        }

        private clsDCAStatus[] _Data;

        /// <summary>
        /// プロパティの取得と設定を行います。
        /// 機器状態通知情報（ 機器状態通知情報リスト ）
        /// </summary>
        public clsDCAStatus[] Data
        {
            get { return _Data; }
            set { _Data = value; }
        }

        #region Arrow conversion between WebInterface and ClientADK
        /// <summary>
        /// 変換メソッド。
        /// ADKの本クラスの内容をWebIFの機器状態通知情報クラス（リスト）のクラスへ変換します。
        /// </summary>
        /// <returns>WebIF機器状態通知情報クラス（リスト）</returns>
        public object ConvertToWebIF()
        {
            BrineRen.ADK.Client.WebServiceIF.cDCAStatusList cWebIFDCAStatusList = new BrineRen.ADK.Client.WebServiceIF.cDCAStatusList();

            // NumGet and NumHit are taken as stored and are not compared with the array length, so
            // they may differ from Data.Length.
            cWebIFDCAStatusList.NumGet = this.NumGet;
            cWebIFDCAStatusList.NumHit = this.NumHit;
            if (this.Data != null)
            {
                // The WebIF array has the same length and order as Data, e.g. two records become
                // slots 0 and 1; a zero-length Data becomes a zero-length array. Every record must
                // be non-null, or the call below throws NullReferenceException.
                cWebIFDCAStatusList.Data = new BrineRen.ADK.Client.WebServiceIF.cDCAStatus[this.Data.Length];
                for (int lngCounter = 0; lngCounter < this.Data.Length; lngCounter++)
                {
                    cWebIFDCAStatusList.Data[lngCounter] = (BrineRen.ADK.Client.WebServiceIF.cDCAStatus)this.Data[lngCounter].ConvertToWebIF();
                }
            }
            return cWebIFDCAStatusList;
        }

        /// <summary>
        /// 変換メソッド。
        /// WebIFの機器状態通知情報クラス（リスト）の内容をADKの本クラスへ設定します。
        /// </summary>
        /// <param name="objWebIF">WebIF機器状態通知情報クラス（リストオブジェクト</param>
        public void SetFromWebIF(object objWebIF)
        {
            WebServiceIF.cDCAStatusList cWebIFDCAStatusList;

            // A wrong type throws InvalidCastException; null survives the cast but fails on the
            // NumHit read.
            cWebIFDCAStatusList = (BrineRen.ADK.Client.WebServiceIF.cDCAStatusList)objWebIF;
            this.NumHit = cWebIFDCAStatusList.NumHit;
            this.NumGet = cWebIFDCAStatusList.NumGet;
            if (cWebIFDCAStatusList.Data != null)
            {
                // The previous array is discarded, not merged, each time this runs.
                this.Data = new clsDCAStatus[cWebIFDCAStatusList.Data.Length];
                for (int lngCounter = 0; lngCounter < cWebIFDCAStatusList.Data.Length; lngCounter++)
                {
                    // Slots of a new array start as null, so each record is created before its
                    // values are loaded.
                    this.Data[lngCounter] = new clsDCAStatus();
                    this.Data[lngCounter].SetFromWebIF(cWebIFDCAStatusList.Data[lngCounter]);
                }
            }
            else
            {
                this.Data = null;
            }
        }
        #endregion

        /// <summary>
        /// メソッド。
        /// 機器状態通知情報クラス（リスト）の情報時に入力チェックを行います。
        /// </summary>
        /// <returns>True</returns>
        /// <remarks>入力チェックでエラーが発生した場合、International.ParamExceptionが発生</remarks>
        public bool CheckInputItemForCreate()
        {
            this.CheckValueRange();

            return true;
        }

        /// <summary>
        /// メソッド。
        /// 設定時に入力チェックを行います。
        /// </summary>
        /// <returns>True</returns>
        /// <remarks>入力チェックでエラーが発生した場合、International.ParamExceptionが発生</remarks>
        public bool CheckInputItemForSet()
        {
            // clsInfoList's range check runs first here; CheckInputItemForCreate leaves it out and
            // checks only the records.
            base.CheckValueRange();
            this.CheckValueRange();

            return true;
        }

        /// <summary>
        /// メソッド。
        /// 入力チェックを行います。
        /// </summary>
        /// <returns>True</returns>
        public bool CheckValueRange()
        {
            // A null Data is accepted; a null record inside the array throws
            // NullReferenceException when its check is called.
            if (this.Data != null)
            {
                foreach (clsDCAStatus objData in this.Data)
                {
                    objData.CheckValueRange();
                }
            }
            return true;
        }
    }
}
