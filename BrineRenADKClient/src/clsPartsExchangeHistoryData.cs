/*
 * Holds a parts exchange history snapshot: a retrieval time, black and colour print totals, and an
 * array of clsPartsExchangeHistory entries. Conversion in each direction copies the scalar fields,
 * then converts the array element by element through each element's own ConvertToWebIF or
 * SetFromWebIF. CheckValueRange tests both totals and then delegates to each element's
 * CheckValueRange. CheckInputItemForCreate and CheckInputItemForSet each consist of that range
 * check alone. The retrieval time is never validated.
 */
using System;
using BrineRen.ADK.Common;
using BrineRen.ADK.Client.Properties;
using WebIF = BrineRen.ADK.Client.WebServiceIF;
using BRAVOLIX_WebIF = BrineRen.ADK.Client.WebServiceIF;

namespace BrineRen.ADK.Client
{
    #region クラス定義 交換部品履歴情報データ
        /// <summary>
        /// クラス定義 交換部品履歴情報データ
        /// </summary>
        [Serializable()]
        public class clsPartsExchangeHistoryData : ICSRCTask
        {
            #region フィールド定義
            /// <summary>
            /// 受領日付
            /// </summary>
            private DateTime _RetrieveTime;
            /// <summary>
            /// 交換部品履歴情報の配列
            /// </summary>
            private clsPartsExchangeHistory[] _PartsExchangeHistory;
            /// <summary>
            /// ブラックに関する総印刷枚数
            /// </summary>
            private int _TotalCount;
            /// <summary>
            /// カラーに関する総印刷枚数
            /// </summary>
            private int _TotalColorCount;
            #endregion

            #region コンストラクタ
            /// <summary>
            /// コンストラクタ
            /// </summary>
            public clsPartsExchangeHistoryData()
            {
                // The defaults mark every field as not yet received: MinValue for the time, no
                // array, and -1 for both totals. The range check rejects -1, so both totals must
                // be assigned before any check passes.
                _RetrieveTime = DateTime.MinValue;
                _PartsExchangeHistory = null;
                _TotalCount = -1;
                _TotalColorCount = -1;

            }
            #endregion

            #region プロパティ
            /// <summary>
            /// 受領日付
            /// </summary>
            public DateTime RetrieveTime
            {
                get { return _RetrieveTime; }
                set { _RetrieveTime = value; }
            }

            /// <summary>
            /// 交換部品履歴情報
            /// </summary>
            public clsPartsExchangeHistory[] PartsExchangeHistory
            {
                get { return _PartsExchangeHistory; }
                set { _PartsExchangeHistory = value; }
            }
            /// <summary>
            /// ブラックに関する総印刷枚数
            /// </summary>
            public int TotalCount
            {
                get { return _TotalCount; }
                set { _TotalCount = value; }
            }
            /// <summary>
            /// カラーに関する総印刷枚数
            /// </summary>
            public int TotalColorCount
            {
                get { return _TotalColorCount; }
                set { _TotalColorCount = value; }
            }
            #endregion

            #region 公開メソッド

            #region クライアントADK−Web IF変換メソッド
            /// <summary>
            /// Web IF データ変換メソッド
            /// </summary>
            /// <returns>クラス元データを別クラスに変換し返却</returns>
            public object ConvertToWebIF()
            {
                BRAVOLIX_WebIF.cPartsExchangeHistoryData objPartsExchangeHistoryData = new BRAVOLIX_WebIF.cPartsExchangeHistoryData();

                objPartsExchangeHistoryData.RetrieveTime = this.RetrieveTime;
                objPartsExchangeHistoryData.TotalColorCount = this.TotalColorCount;
                objPartsExchangeHistoryData.TotalCount = this.TotalCount;

                // A null array is left unassigned on the web object, while an empty array produces
                // an empty web array.
                if (PartsExchangeHistory != null)
                {
                    objPartsExchangeHistoryData.PartsExchangeHistory = new BRAVOLIX_WebIF.cPartsExchangeHistory[PartsExchangeHistory.Length];
                    for (int i = 0; i < PartsExchangeHistory.Length; i++)
                    {
                        // Each element converts itself, and the result is cast to the web element
                        // type. A null element in the array throws NullReferenceException here.
                        objPartsExchangeHistoryData.PartsExchangeHistory[i] =
                            (BRAVOLIX_WebIF.cPartsExchangeHistory)PartsExchangeHistory[i].ConvertToWebIF();
                    }
                }
                return objPartsExchangeHistoryData;
            }

            /// <summary>
            /// Web IF データ変換メソッド
            /// </summary>
            /// <param name="objWebIF">別クラスにあるデータ元</param>
            /// <returns>変換後のクラス</returns>
            public void SetFromWebIF(object objWebIF)
            {
                BRAVOLIX_WebIF.cPartsExchangeHistoryData objPartsExchangeHistoryData = (BRAVOLIX_WebIF.cPartsExchangeHistoryData)objWebIF;

                this.RetrieveTime = objPartsExchangeHistoryData.RetrieveTime;
                this.TotalColorCount = objPartsExchangeHistoryData.TotalColorCount;
                this.TotalCount = objPartsExchangeHistoryData.TotalCount;

                // When the incoming array is null, the current PartsExchangeHistory is left as it
                // was rather than cleared.
                if(objPartsExchangeHistoryData.PartsExchangeHistory != null)
                {
                    // Builds a fresh array sized to the source. For example, three web entries
                    // give three new client entries, each filled by its own SetFromWebIF. The loop
                    // bound reads the new array, which has the same length as the source.
                    this.PartsExchangeHistory = new clsPartsExchangeHistory[objPartsExchangeHistoryData.PartsExchangeHistory.Length];
                    for (int i = 0; i < PartsExchangeHistory.Length; i++)
                    {
                        this.PartsExchangeHistory[i] =  new clsPartsExchangeHistory();
                        this.PartsExchangeHistory[i].SetFromWebIF(objPartsExchangeHistoryData.PartsExchangeHistory[i]);
                    }
                }
            }

            #endregion

            #region 交換部品履歴情報データ事前チェック
            /// <summary>
            /// 交換部品履歴情報データ事前チェック
            /// </summary>
            /// <returns>TRUE:事前チェックOK,FALSE:事前チェックNG</returns>
            /// <exception cref="BRAVOLIX_ParameterException">作成姿勢不正の例外</exception>
            public bool CheckInputItemForCreate()
            {
                //範囲チェック
                this.CheckValueRange();
                // Creation and editing apply the same rules, and neither requires a RetrieveTime
                // or a non-null array.
                return true;
            }

            #endregion

            #region 交換部品履歴情報データ事前チェック
            /// <summary>
            /// 交換部品履歴情報データ事前チェック
            /// </summary>
            /// <returns>TRUE:事前チェックOK,FALSE:事前チェックNG</returns>
            /// <exception cref="BRAVOLIX_ParameterException">作成姿勢不正の例外</exception>
            public bool CheckInputItemForSet()
            {
                //範囲チェック
                this.CheckValueRange();
                return true;
            }
            #endregion

            #region 範囲チェック
            /// <summary>
            /// 範囲チェック
            /// </summary>
            /// <returns>TRUE:範囲OK</returns>
            /// <exception cref="BRAVOLIX_ParameterException">受信データの範囲が不正</exception>
            public bool CheckValueRange()
            {
                //ブラックに関する総印刷枚数
                if (TotalCount < (int)enumNumber.Zero || TotalCount > 99999999)
                {
                    // The allowed range runs from enumNumber.Zero to 99999999 inclusive. For
                    // example, 99999999 passes, while 100000000 throws with ".TotalCount" after
                    // the runtime type name.
                    throw new BRAVOLIX_ParameterException(Resources.ParamException04 + this.GetType().Name + ".TotalCount");
                }

                //カラーに関する総印刷枚数
                if (TotalColorCount < (int)enumNumber.Zero || TotalColorCount > 99999999)
                {
                    // The colour total is checked only after the black total has passed, so when
                    // both are out of range the message names TotalCount.
                    throw new BRAVOLIX_ParameterException(Resources.ParamException04 + this.GetType().Name + ".TotalColorCount");
                }

                // 交換部品履歴の配列分ループを回し、CheckValueRangeメソッドの実行
                if (PartsExchangeHistory != null)
                {
                    for (Int32 i = 0; i < PartsExchangeHistory.Length; i++)
                    {
                        // Stops at the first failing element, whose exception propagates to the
                        // caller; a null element throws NullReferenceException instead.
                        PartsExchangeHistory[i].CheckValueRange();
                    }
                }

                // Reached only when both totals and every element have passed.
                return true;
            }
            #endregion

            #endregion //公開メソッド
        }
    #endregion
}
