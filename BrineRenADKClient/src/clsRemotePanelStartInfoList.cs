/*
 * Receives a page of remote panel start entries from the web service, together with NumHit and
 * NumGet inherited from clsInfoList. SetFromWebIF builds a client wrapper for each web entry,
 * choosing the EX282, EX280 or base wrapper from the web entry's runtime type. CheckValueRange
 * walks the same array and calls each entry's own check, including the derived one for derived
 * wrappers. The list adds no parameter checks of its own.
 */
using System;
using BrineRen.ADK.Common;
using BrineRen.ADK.Client.Properties;
using BrineRen.ADK.Client.WebServiceIF;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// リモート設定PANEL起動リスト抽象クラス
    /// </summary>
    [Serializable]
    public class clsRemotePanelStartInfoList : clsInfoList, ICSRCTask
    {
        /// <summary>
        /// リモート設定PANEL起動配列
        /// </summary>
        private clsRemotePanelStartInfo[] _Data;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public clsRemotePanelStartInfoList() { }        

        /// <summary>
        /// リモート設定PANEL起動配列
        /// </summary>
        public clsRemotePanelStartInfo[] Data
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
            cRemotePanelStartInfoList wList = (cRemotePanelStartInfoList)objWebIF;

            // These counts go to the inherited clsInfoList members before the data array is
            // rebuilt.
            this.NumHit = wList.NumHit;
            this.NumGet = wList.NumGet;

            if (wList.Data != null)
            {
                // On a one-dimensional array, GetLength(0) equals Length.
                int arraySize = wList.Data.GetLength(0);
                // A new array replaces any earlier Data, so entries from a previous load are not
                // kept.
                this.Data = new clsRemotePanelStartInfo[arraySize];
                for (int i = 0; i < arraySize; i++)
                {
                    // The tests run in order and the first match decides the wrapper. If one web
                    // type derives from another, the derived type has to be tested first to get
                    // its own wrapper.
                    if (wList.Data[i] is cRemotePanelStartInfoEX282)
                    {
                        // The cast makes the call bind to the SetFromWebIF declared for
                        // clsRemotePanelStartInfoEX282 rather than to the one on the array's
                        // element type.
                        this.Data[i] = new clsRemotePanelStartInfoEX282();
                        ((clsRemotePanelStartInfoEX282)this.Data[i]).SetFromWebIF(wList.Data[i]);
                    }
                    else if (wList.Data[i] is cRemotePanelStartInfoEX280)
                    {
                        this.Data[i] = new clsRemotePanelStartInfoEX280();
                        ((clsRemotePanelStartInfoEX280)this.Data[i]).SetFromWebIF(wList.Data[i]);
                    }
                    else
                    {
                        // Any other entry gets the base wrapper. A null web entry fails both is
                        // tests and lands here, and null is passed on to SetFromWebIF.
                        this.Data[i] = new clsRemotePanelStartInfo();
                        Data[i].SetFromWebIF(wList.Data[i]);
                    }
                }
            }
            else
            {
                // A null incoming array clears Data rather than keeping the old entries.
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

            // Creation runs only this class's CheckValueRange, not the one inherited from
            // clsInfoList.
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
            // Update also runs clsInfoList's CheckValueRange, on the line above, before the
            // per-entry checks.
            this.CheckValueRange();
            return true;
        }

        /// <summary>
        /// このクラスのインスタンスの全メンバの値の範囲をチェックする
        /// </summary>
        /// <returns>正常時はtrue、異常時はFALSE</returns>
        public bool CheckValueRange()
        {
            // A null Data array passes. An empty array also passes, because the loop never runs.
            if (Data != null)
            {
                // A null element in Data would throw NullReferenceException at the first call
                // inside the loop.
                foreach (clsRemotePanelStartInfo i in Data)
                {
                    // This call binds to clsRemotePanelStartInfo's check by the loop variable's
                    // type. Derived entries then also get their own check through the casts below,
                    // so both checks run for them.
                    i.CheckValueRange();
                    if (i is clsRemotePanelStartInfoEX282)
                    {
                        ((clsRemotePanelStartInfoEX282)i).CheckValueRange();
                    }
                    else if (i is clsRemotePanelStartInfoEX280)
                    {
                        ((clsRemotePanelStartInfoEX280)i).CheckValueRange();
                    }
                }
            }
            // Failures surface only as exceptions from the entries' checks, so true is the only
            // result returned.
            return true;
        }
    }
}
