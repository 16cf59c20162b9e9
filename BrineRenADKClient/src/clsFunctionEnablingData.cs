/*
 * Holds a set of switch function data items together with the time, result and error of the last
 * request. It converts them to and from the web-service type cFunctionEnablingData. Both
 * conversions turn the array item by item through clsDipSWData and copy the three scalar fields as
 * they are. All three check methods accept any content.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BrineRen.ADK.Common;
using BrineRen.ADK.Client.Properties;
using BrineRen.ADK.Client.WebServiceIF;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// 機能有効化情報抽象クラス
    /// </summary>
    public class clsFunctionEnablingData : ICSRCTask
    {
        /// <summary>
        /// スイッチ機能有効化情報
        /// </summary>
        private clsDipSWData[] _AuthFunctionData;
        /// <summary>
        /// 処理要求の最終発行日時
        /// </summary>
        private DateTime _LastJobCreated;
        /// <summary>
        /// 処理要求送信の最終結果
        /// </summary>
        private string _LastCommResult;
        /// <summary>
        /// 最終エラー情報
        /// </summary>
        private string _LastError;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public clsFunctionEnablingData()
        {
            // The array starts null rather than empty. Both conversions also return null for an
            // empty array.
            _AuthFunctionData = null;
            _LastJobCreated = DateTime.MinValue;
            _LastCommResult = string.Empty;
            _LastError = string.Empty;
        }

        /// <summary>
        /// スイッチ機能有効化情報
        /// </summary>
        public clsDipSWData[] AuthFunctionData
        {
            get { return _AuthFunctionData; }
            set { _AuthFunctionData = value; }
        }
        /// <summary>
        /// 処理要求の最終発行日時
        /// </summary>
        public DateTime LastJobCreated
        {
            get { return _LastJobCreated; }
            set { _LastJobCreated = value; }
        }
        /// <summary>
        /// 処理要求送信の最終結果
        /// </summary>
        public string LastCommResult
        {
            get { return _LastCommResult; }
            set { _LastCommResult = value; }
        }
        /// <summary>
        /// 最終エラー情報
        /// </summary>
        public string LastError
        {
            get { return _LastError; }
            set { _LastError = value; }
        }

        #region ICSRCTask メンバ

        /// <summary>
        /// Web-IF用構造体へ変換
        /// </summary>
        /// <returns>Web-IF用構造体</returns>
        public object ConvertToWebIF()
        {
            cFunctionEnablingData wInfo = new cFunctionEnablingData();
            // The result starts as null, so both a null and an empty source array go out as null.
            wInfo.AuthFunctionData = null;
            // For example, an array of three items becomes a three-element web array in the same
            // order, while an empty array stays null.
            if (this.AuthFunctionData != null && this.AuthFunctionData.Length != 0)
            {
                List<cDipSWData> wItemList = new List<cDipSWData>();
                foreach (var info in this.AuthFunctionData)
                {
                    // Each item converts itself. A null element in the array would throw
                    // NullReferenceException here.
                    wItemList.Add((cDipSWData)info.ConvertToWebIF());

                }
                wInfo.AuthFunctionData = wItemList.ToArray();
            }
            wInfo.LastJobCreated = this.LastJobCreated;
            wInfo.LastCommResult = this.LastCommResult;
            wInfo.LastError = this.LastError;
            return wInfo;
        }

        /// <summary>
        /// Web-IF用構造体から設定
        /// </summary>
        /// <param name="objWebIF">Web-IF用構造体</param>
        public void SetFromWebIF(object objWebIF)
        {
            // A null argument casts to null and returns at once, leaving every field of this
            // object unchanged.
            cFunctionEnablingData wInfo = (cFunctionEnablingData)objWebIF;
            if (wInfo == null)
                return;
            // The old array is cleared first, so an incoming null or empty array leaves
            // AuthFunctionData null rather than keeping earlier items.
            this.AuthFunctionData = null;
            if (wInfo.AuthFunctionData != null && wInfo.AuthFunctionData.Length != 0)
            {
                List<clsDipSWData> wItemList = new List<clsDipSWData>();
                foreach (var info in wInfo.AuthFunctionData)
                {
                    // A new clsDipSWData is made for each web item and fills itself from it.
                    clsDipSWData wItem = new clsDipSWData();
                    wItem.SetFromWebIF(info);
                    wItemList.Add(wItem);
                }
                this.AuthFunctionData = wItemList.ToArray();
            }
            // The scalar fields are copied as they are, including any null strings from the web
            // object.
            this.LastJobCreated = wInfo.LastJobCreated;
            this.LastCommResult = wInfo.LastCommResult;
            this.LastError = wInfo.LastError;
        }

        /// <summary>
        /// このクラスのインスタンスの入力データを妥当性をチェックし
        /// 生成を行うのに適しているかを検証する
        /// </summary>
        /// <returns>正常完了時はTrue、異常完了時はException</returns>
        /// <exception cref="BRAVOLIX_ParameterException">要件エラー検出時</exception>
        public bool CheckInputItemForCreate()
        {
            // Creation runs only CheckValueRange, which checks nothing, so every instance passes.
            this.CheckValueRange();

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
            // Update applies the same rules as creation.
            this.CheckValueRange();

            return true;
        }

        /// <summary>
        /// このクラスのインスタンスの全メンバの値の範囲をチェックする
        /// </summary>
        /// <returns>正常時はtrue、異常時はFALSE</returns>
        public bool CheckValueRange()
        {
            // No field is checked, and the items in AuthFunctionData are not validated.
            return true;
        }
        #endregion
    }
}
