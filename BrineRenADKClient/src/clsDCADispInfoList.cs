/*
 * Holds an array of clsDCADispInfo records plus the NumGet and NumHit counts inherited from
 * clsInfoList, and copies them to and from the WebServiceIF list type. ConvertToWebIF and
 * SetFromWebIF walk the array index by index and hand each element to that element's own
 * conversion method, so per-record field mapping lives in clsDCADispInfo. The check methods
 * delegate the same way, running each element's CheckValueRange, and any exception an element
 * throws ends the check.
 */
using System;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// 機器ディスプレイ情報クラス（リスト）(ClientADK用)
    /// </summary>
    [Serializable()]
    public class clsDCADispInfoList : clsInfoList, ICSRCTask
    {
        /// <summary>
        /// 機器ディスプレイ情報クラス（リスト）(ClientADK用)の新しいインスタンスを初期化します
        /// </summary>
        /// <remarks>
        /// 内部プロパティを初期化します
        /// </remarks>
        public clsDCADispInfoList()
        {
            // Null stands for no entries: ConvertToWebIF and CheckValueRange skip their loops, and
            // SetFromWebIF writes null back when the WebIF side has no array.
            this._Data = null;   // 機器ディスプレイ情報（ 機器ディスプレイ情報リスト ）
        }

        private clsDCADispInfo[] _Data;

        /// <summary>
        /// プロパティの取得と設定を行います。
        /// 機器ディスプレイ情報（ 機器ディスプレイ情報リスト ）
        /// </summary>
        public clsDCADispInfo[] Data
        {
            get { return _Data; }
            set { _Data = value; }
        }

        #region Arrow conversion between WebInterface and ClientADK
        /// <summary>
        /// 変換メソッド。
        /// ADKの本クラスの内容をWebIFの機器ディスプレイ情報クラス（リスト）のクラスへ変換します。
        /// </summary>
        /// <returns>WebIF機器ディスプレイ情報クラス（リスト）</returns>
        public object ConvertToWebIF()
        {
            BrineRen.ADK.Client.WebServiceIF.cDCADispInfoList cWebIFDCADispInfoList = new BrineRen.ADK.Client.WebServiceIF.cDCADispInfoList();

            // The counts are copied whether or not Data is set, so a list with NumHit 40 and Data
            // null still reports 40.
            cWebIFDCADispInfoList.NumGet = this.NumGet;
            cWebIFDCADispInfoList.NumHit = this.NumHit;
            if (this.Data != null)
            {
                // Sizes match one to one: three entries give a three-slot WebIF array with slot i
                // filled from entry i, and an empty array gives an empty array, not null. A null
                // entry throws NullReferenceException.
                cWebIFDCADispInfoList.Data = new BrineRen.ADK.Client.WebServiceIF.cDCADispInfo[this.Data.Length];
                for (int lngCounter = 0; lngCounter < this.Data.Length; lngCounter++)
                {
                    cWebIFDCADispInfoList.Data[lngCounter] = (BrineRen.ADK.Client.WebServiceIF.cDCADispInfo)this.Data[lngCounter].ConvertToWebIF();
                }
            }
            return cWebIFDCADispInfoList;
        }

        /// <summary>
        /// 変換メソッド。
        /// WebIFの機器ディスプレイ情報クラス（リスト）の内容をADKの本クラスへ設定します。
        /// </summary>
        /// <param name="objWebIF">WebIF機器ディスプレイ情報クラス（リストオブジェクト</param>
        public void SetFromWebIF(object objWebIF)
        {
            WebServiceIF.cDCADispInfoList cWebIFDCADispInfoList;

            // Any other type makes the cast throw InvalidCastException; a null argument passes the
            // cast and then throws NullReferenceException on reading NumHit.
            cWebIFDCADispInfoList = (BrineRen.ADK.Client.WebServiceIF.cDCADispInfoList)objWebIF;
            this.NumHit = cWebIFDCADispInfoList.NumHit;
            this.NumGet = cWebIFDCADispInfoList.NumGet;
            if (cWebIFDCADispInfoList.Data != null)
            {
                // A new array replaces the old one, so entries left from an earlier call are
                // dropped rather than merged.
                this.Data = new clsDCADispInfo[cWebIFDCADispInfoList.Data.Length];
                for (int lngCounter = 0; lngCounter < cWebIFDCADispInfoList.Data.Length; lngCounter++)
                {
                    // The new array holds only nulls, so each slot needs an instance before its
                    // SetFromWebIF can run.
                    this.Data[lngCounter] = new clsDCADispInfo();
                    this.Data[lngCounter].SetFromWebIF(cWebIFDCADispInfoList.Data[lngCounter]);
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
        /// 機器ディスプレイ情報クラス（リスト）の情報時に入力チェックを行います。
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
            // The set check runs the clsInfoList range check before the element checks; the create
            // check runs only the element checks.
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
            // A null Data passes, while a null entry inside it throws NullReferenceException in
            // the loop.
            if (this.Data != null)
            {
                foreach (clsDCADispInfo objData in this.Data)
                {
                    objData.CheckValueRange();
                }
            }
            return true;
        }
    }
}
