/*
 * Receives a page of remote trouble reset entries from the web service, together with NumHit and
 * NumGet inherited from clsInfoList. SetFromWebIF wraps each web entry in a new
 * clsRemoteTroubleResetInfo and lets it fill itself. CheckValueRange asks each entry to check
 * itself. The update check also runs the inherited list check.
 */
using System;
using BrineRen.ADK.Common;
using BrineRen.ADK.Client.Properties;
using BrineRen.ADK.Client.WebServiceIF;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// リモートトラブルリセット情報リスト抽象クラス
    /// </summary>
    [Serializable]
    public class clsRemoteTroubleResetInfoList : clsInfoList, ICSRCTask
    {
        /// <summary>
        /// リモートトラブルリセット情報配列
        /// </summary>
        private clsRemoteTroubleResetInfo[] _Data;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public clsRemoteTroubleResetInfoList() { }        

        /// <summary>
        /// リモートトラブルリセット情報配列
        /// </summary>
        public clsRemoteTroubleResetInfo[] Data
        {
            get { return _Data; }
            set { _Data = value; }
        }

        /// <summary>
        /// Web-IF用構造体へ変換
        /// </summary>
        /// <returns>Web-IF用構造体</returns>
        public object ConvertToWebIF()
        {
            return null;
        }

        /// <summary>
        /// Web-IF用構造体から設定
        /// </summary>
        /// <param name="objWebIF">Web-IF用構造体</param>
        public void SetFromWebIF(object objWebIF)
        {
            // The direct cast throws on a wrong type. A null argument fails with
            // NullReferenceException on the next line.
            cRemoteTroubleResetInfoList wList = (cRemoteTroubleResetInfoList)objWebIF;

            // The inherited paging counts are copied before the entries.
            this.NumHit = wList.NumHit;
            this.NumGet = wList.NumGet;

            if (wList.Data != null)
            {
                // The new array has the same length and order as the web array. For example, 5 web
                // entries give Data[0] to Data[4].
                int arraySize = wList.Data.Length;
                this.Data = new clsRemoteTroubleResetInfo[arraySize];
                for (int i = 0; i < arraySize; i++)
                {
                    // Every entry gets the same wrapper type, with no runtime type dispatch.
                    this.Data[i] = new clsRemoteTroubleResetInfo();
                    Data[i].SetFromWebIF(wList.Data[i]);
                }
            }
            else
            {
                // A null incoming array clears Data instead of keeping earlier entries.
                this.Data = null;
            }
        }

        /// <summary>
        /// このクラスのインスタンスの入力データを妥当性をチェックし
        /// 生成を行うのに適しているかを検証する
        /// </summary>
        /// <returns>正常完了時はTrue、異常完了時はException</returns>
        /// <exception cref="BRAVOLIX_ParameterException">要件エラー検出時</exception>
        public bool CheckInputItemForCreate()
        {
            // メモ：リストとInfoはパラメータのチェックは行わない
            this.CheckValueRange();

            // Creation runs only this class's entry checks, not clsInfoList's CheckValueRange.
            return true;
        }

        /// <summary>
        /// このクラスのインスタンスの入力データを妥当性をチェックし
        /// 類似レコードの存在チェックを行わずに更新を行うのに適しているかを検証する
        /// </summary>
        /// <returns>正常完了時はTrue、異常完了時はException</returns>
        /// <exception cref="BRAVOLIX_ParameterException">要件エラー検出時</exception>
        public bool CheckInputItemForSet()
        {
            // メモ：リストとInfoはパラメータのチェックは行わない
            base.CheckValueRange();
            // Update first runs the inherited clsInfoList check on the line above, then the entry
            // checks.
            this.CheckValueRange();
            return true;
        }

        /// <summary>
        /// このクラスのインスタンスの全メンバの値の範囲をチェックする
        /// </summary>
        /// <returns>正常時はtrue、異常時はFALSE</returns>
        public bool CheckValueRange()
        {
            // A null or empty Data array passes with no checks.
            if (Data != null)
            {
                foreach (clsRemoteTroubleResetInfo i in Data)
                {
                    // A null element would throw NullReferenceException here. Any check failure
                    // inside an entry stops the loop at that entry.
                    i.CheckValueRange();
                }
            }
            // Failures come only as exceptions from the entries, so true is the only result
            // returned.
            return true;
        }
    }
}
