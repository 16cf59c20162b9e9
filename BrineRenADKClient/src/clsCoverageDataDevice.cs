/*
 * Groups coverage records under one device and product identity and converts the whole tree to and
 * from cCoverageDataDevice. ConvertToWebIF and SetFromWebIF walk the same three members in the
 * same order. Each delegates to the nested object's own conversion and builds new arrays of
 * matching length, so both sides hold arrays of equal length. CheckValueRange likewise cascades
 * into each present member, and both CheckInputItem methods reduce to it, so no member is required
 * to be non-null.
 */
using System;
using BrineRen.ADK.Client.WebServiceIF;
using BrineRen.ADK.Client.Properties;
using BrineRen.ADK.Common;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// カバレージデータ(デバイスごと)を保持するクラス
    /// </summary>
    [Serializable]
    public class clsCoverageDataDevice : ICSRCTask
    {
        /// <summary> DeviceID</summary>
        private clsDeviceID _DeviceID;
        /// <summary> ProductID</summary>
        private clsProductID _ProductID;
        /// <summary> カバレージデータ</summary>
        private clsCoverageData[] _CoverageData;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public clsCoverageDataDevice()
        {
            // All three members start null, and the methods below treat null as absent rather than
            // as an error.
            this._DeviceID = null;
            this._ProductID = null;
            this._CoverageData = null;
        }

        /// <summary>
        /// Get/Set:DeviceID
        /// </summary>
        public clsDeviceID DeviceID
        {
            get
            {
                return _DeviceID;
            }
            set
            {
                _DeviceID = value;
            }
        }
        /// <summary>
        /// Get/Set:ProductID
        /// </summary>
        public clsProductID ProductID
        {
            get
            {
                return _ProductID;
            }
            set
            {
                _ProductID = value;
            }
        }
        /// <summary>
        /// Get/Set:カバレージデータ
        /// </summary>
        public clsCoverageData[] CoverageData
        {
            get
            {
                return _CoverageData;
            }
            set
            {
                _CoverageData = value;
            }
        }

        /// <summary>
        /// WebIF用の型に変換するメソッド
        /// </summary>
        /// <returns>cCoverageDataDevice型オブジェクト</returns>
        public object ConvertToWebIF()
        {
            cCoverageDataDevice objWebIF = new cCoverageDataDevice();

            // Null members are written as explicit nulls, so the web object never keeps an
            // identity from elsewhere.
            if (this.DeviceID != null)
            {
                objWebIF.DeviceID = (cDeviceID)this.DeviceID.ConvertToWebIF();
            }
            else
            {
                objWebIF.DeviceID = null;
            }

            if (this.ProductID != null)
            {
                objWebIF.ProductID = (cProductID)this.ProductID.ConvertToWebIF();
            }
            else
            {
                objWebIF.ProductID = null;
            }

            if (this.CoverageData != null)
            {
                // The web array has the same length as the local one; for example, three records
                // give a three-slot cCoverageData array. An empty array stays empty rather than
                // becoming null.
                objWebIF.CoverageData = new cCoverageData[this.CoverageData.Length];
                for (int i = 0; i < objWebIF.CoverageData.Length; i++)
                {
                    // A null element in CoverageData throws NullReferenceException here, because
                    // ConvertToWebIF is called on it without a check.
                    objWebIF.CoverageData[i] = (cCoverageData)this.CoverageData[i].ConvertToWebIF();
                }
            }
            else
            {
                objWebIF.CoverageData = null;
            }

            return objWebIF;
        }

        /// <summary>
        /// WebIFのデータからクラス内にデータをセットする処理
        /// </summary>
        /// <param name="objWebIF">cCoverageDataDevice型オブジェクト</param>
        public void SetFromWebIF(object objWebIF)
        {
            cCoverageDataDevice objWebCoverageDataDevice = (cCoverageDataDevice)objWebIF;

            // New clsDeviceID and clsProductID objects are created and filled, so the local
            // identities are separate objects from the web ones.
            if (objWebCoverageDataDevice.DeviceID != null)
            {
                this.DeviceID = new clsDeviceID();
                this.DeviceID.SetFromWebIF(objWebCoverageDataDevice.DeviceID);
            }
            else
            {
                this.DeviceID = null;
            }

            if (objWebCoverageDataDevice.ProductID != null)
            {
                this.ProductID = new clsProductID();
                this.ProductID.SetFromWebIF(objWebCoverageDataDevice.ProductID);
            }
            else
            {
                this.ProductID = null;
            }

            if (objWebCoverageDataDevice.CoverageData != null)
            {
                // Replaces any existing array with a fresh one sized to the incoming data. Each
                // slot gets its own new clsCoverageData before it is filled.
                this.CoverageData = new clsCoverageData[objWebCoverageDataDevice.CoverageData.Length];
                for (int i = 0; i < this.CoverageData.Length; i++)
                {
                    this.CoverageData[i] = new clsCoverageData();
                    this.CoverageData[i].SetFromWebIF(objWebCoverageDataDevice.CoverageData[i]);
                }
            }
            else
            {
                this.CoverageData = null;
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
            //---DeviceIDのチェック
            if (this.DeviceID != null)
            {
                // Errors from the nested identifier checks propagate as exceptions and skip the
                // remaining checks.
                this.DeviceID.CheckValueRange();
            }
            //---ProductIDのチェック
            if (this.ProductID != null)
            {
                this.ProductID.CheckValueRange();
            }
            //---CoverageDataのチェック
            if (this.CoverageData != null)
            {
                // clsCoverageData.CheckValueRange returns true without checking anything, yet a
                // null element in the array still throws NullReferenceException in this loop.
                for (int i = 0; i < this.CoverageData.Length; i++)
                {
                    this.CoverageData[i].CheckValueRange();
                }
            }

            return true;
        }
    }
}
