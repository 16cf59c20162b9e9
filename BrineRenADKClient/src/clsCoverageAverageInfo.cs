/*
 * Coverage-rate average record for one device, holding an entity ID, a product ID and an array of
 * clsCoverageRateData, each of which may be null. ConvertToWebIF and SetFromWebIF map it to and
 * from cCoverageAverageInfo by converting each nested object in turn. CheckValueRange walks the
 * same members and calls each one's own check. Entity IDs come in several concrete classes, so all
 * three methods branch on the exact runtime type and cast before calling, so the concrete class's
 * method runs; the web side is matched against the parallel c-prefixed types. Null members stay
 * null in both directions and are skipped by the checks.
 */
using System;
using BrineRen.ADK.Common;
using BrineRen.ADK.Client.WebServiceIF;
namespace BrineRen.ADK.Client
{
    /// <summary>
    /// 被覆率平均値情報クラス
    /// </summary>
    [Serializable]
    public class clsCoverageAverageInfo : ICSRCTask
    {
        /// <summary>
        /// 対象装置のエンティティID
        /// </summary>
        private clsEntityID _EntityID;

        /// <summary>
        /// 対象装置の品目ID
        /// </summary>
        private clsProductID _ProductID;

        /// <summary>
        /// 被覆率統計データ
        /// </summary>
        private clsCoverageRateData[] _Average;


        /// <summary>
        /// コンストラクタ 
        /// </summary>
        public clsCoverageAverageInfo()
        {
            // All members start null, which every method here treats as absent rather than as an
            // error.
            this._EntityID = null;
            this._ProductID = null;
            this._Average = null;
        }

        #region プロパティ生成

        /// <summary>
        /// [取得/設定] 対象装置のエンティティID
        /// </summary>
        public clsEntityID EntityID
        {
            get { return this._EntityID; }
            set { this._EntityID = value; }
        }

        /// <summary>
        /// [取得/設定] 対象装置の品目ID
        /// </summary>
        public clsProductID ProductID
        {
            get { return this._ProductID; }
            set { this._ProductID = value; }
        }

        /// <summary>
        /// [取得/設定] 被覆率統計データ配列
        /// </summary>
        public clsCoverageRateData[] Average
        {
            get { return this._Average; }
            set { this._Average = value; }
        }
        #endregion


        #region "ADK 内部関数"

        /// <summary>
        /// WebServiceIFとの型変換用関数 WebServiceIFのConvertToOuterIF、WebServiceIFのInnerには使わない
        /// </summary>
        /// <returns>WebServiceIFのインスタンス：object型にしておかないと、引数に親子関係が入ったときに、コンパイルエラーになってしまう。</returns>
        public object ConvertToWebIF()
        {
            // A new web object is filled member by member, and a null member is written as null
            // explicitly rather than left to the web type's default.
            cCoverageAverageInfo oCoverageAverageInfo = new cCoverageAverageInfo();
            if (this.EntityID != null)
            {
                // The tests use GetType() == rather than is, so only the exact class matches; an
                // instance of a subclass of any listed type falls to the final else and is
                // converted through the clsEntityID method.
                if (this.EntityID.GetType() == typeof(clsOfficeID))
                {
                    oCoverageAverageInfo.EntityID = (cEntityID)((clsOfficeID)this.EntityID).ConvertToWebIF();
                }
                else if (this.EntityID.GetType() == typeof(clsCustomerID))
                {
                    oCoverageAverageInfo.EntityID = (cEntityID)((clsCustomerID)this.EntityID).ConvertToWebIF();
                }
                else if (this.EntityID.GetType() == typeof(clsCenterID))
                {
                    oCoverageAverageInfo.EntityID = (cEntityID)((clsCenterID)this.EntityID).ConvertToWebIF();
                }
                else if (this.EntityID.GetType() == typeof(clsComServerID))
                {
                    oCoverageAverageInfo.EntityID = (cEntityID)((clsComServerID)this.EntityID).ConvertToWebIF();
                }
                else if (this.EntityID.GetType() == typeof(clsDepartmentID))
                {
                    oCoverageAverageInfo.EntityID = (cEntityID)((clsDepartmentID)this.EntityID).ConvertToWebIF();
                }
                else if (this.EntityID.GetType() == typeof(clsSEID))
                {
                    // The SE and device results are cast to their own web types before being
                    // stored, so those conversions must return cSEID and cDeviceID respectively,
                    // or the cast throws InvalidCastException.
                    oCoverageAverageInfo.EntityID = (cSEID)((clsSEID)this.EntityID).ConvertToWebIF();
                }
                else if (this.EntityID.GetType() == typeof(clsDeviceID))
                {
                    oCoverageAverageInfo.EntityID = (cDeviceID)((clsDeviceID)this.EntityID).ConvertToWebIF();
                }
                else
                {
                    // Fallback for clsEntityID itself and for any class not listed above.
                    oCoverageAverageInfo.EntityID = (cEntityID)this.EntityID.ConvertToWebIF();
                }
            }
            else
            {
                oCoverageAverageInfo.EntityID = null;
            }
            if (this.ProductID != null)
            {
                // The product ID is converted without a type test, through the clsProductID
                // method.
                oCoverageAverageInfo.ProductID = (cProductID)this.ProductID.ConvertToWebIF();
            }
            else
            {
                oCoverageAverageInfo.ProductID = null;
            }
            if (this.Average != null)
            {
                // The web array has the same length as the source, so an empty array gives an
                // empty web array; each element must be non-null, or the call on it throws
                // NullReferenceException.
                oCoverageAverageInfo.Average = new cCoverageRateData[this.Average.Length];
                for (int i = 0; i < oCoverageAverageInfo.Average.Length; i++)
                {
                    oCoverageAverageInfo.Average[i] = (cCoverageRateData)this.Average[i].ConvertToWebIF();
                }
            }
            else
            {
                oCoverageAverageInfo.Average = null;
            }
            return oCoverageAverageInfo;

        }

        /// <summary>
        /// WebServiceIFの値で初期化するための関数
        /// </summary>
        /// <param name="objWebIF"></param>
        public void SetFromWebIF(object objWebIF)
        {
            // A null objWebIF makes the next line throw NullReferenceException; an object of
            // another type throws InvalidCastException here, before any member changes.
            cCoverageAverageInfo oCoverageAverageInfo = (cCoverageAverageInfo)objWebIF;
            if (oCoverageAverageInfo.EntityID != null)
            {
                // Each web type found creates a fresh instance of the matching client class, which
                // then copies from the web object; any existing EntityID is replaced, not updated
                // in place.
                if (oCoverageAverageInfo.EntityID.GetType() == typeof(cOfficeID))
                {
                    this.EntityID = new clsOfficeID();
                    ((clsOfficeID)this.EntityID).SetFromWebIF(oCoverageAverageInfo.EntityID);
                }
                else if (oCoverageAverageInfo.EntityID.GetType() == typeof(cCustomerID))
                {
                    this.EntityID = new clsCustomerID();
                    ((clsCustomerID)this.EntityID).SetFromWebIF(oCoverageAverageInfo.EntityID);
                }
                else if (oCoverageAverageInfo.EntityID.GetType() == typeof(cCenterID))
                {
                    this.EntityID = new clsCenterID();
                    ((clsCenterID)this.EntityID).SetFromWebIF(oCoverageAverageInfo.EntityID);
                }
                else if (oCoverageAverageInfo.EntityID.GetType() == typeof(cComServerID))
                {
                    this.EntityID = new clsComServerID();
                    ((clsComServerID)this.EntityID).SetFromWebIF(oCoverageAverageInfo.EntityID);
                }
                else if (oCoverageAverageInfo.EntityID.GetType() == typeof(cDepartmentID))
                {
                    this.EntityID = new clsDepartmentID();
                    ((clsDepartmentID)this.EntityID).SetFromWebIF(oCoverageAverageInfo.EntityID);
                }
                else if (oCoverageAverageInfo.EntityID.GetType() == typeof(cSEID))
                {
                    this.EntityID = new clsSEID();
                    ((clsSEID)this.EntityID).SetFromWebIF(oCoverageAverageInfo.EntityID);
                }
                else if (oCoverageAverageInfo.EntityID.GetType() == typeof(cDeviceID))
                {
                    this.EntityID = new clsDeviceID();
                    ((clsDeviceID)this.EntityID).SetFromWebIF(oCoverageAverageInfo.EntityID);
                }
                else
                {
                    // Any other web type, including a subclass of a listed one, becomes a plain
                    // clsEntityID.
                    this.EntityID = new clsEntityID();
                    this.EntityID.SetFromWebIF(oCoverageAverageInfo.EntityID);
                }
            }
            else
            {
                this.EntityID = null;
            }
            // ProductID and each Average element are likewise rebuilt as new objects instead of
            // reusing existing ones.
            if (oCoverageAverageInfo.ProductID != null)
            {
                this.ProductID = new clsProductID();
                this.ProductID.SetFromWebIF(oCoverageAverageInfo.ProductID);
            }
            else
            {
                this.ProductID = null;
            }
            if (oCoverageAverageInfo.Average != null)
            {
                // For example, a web array of three elements yields three new clsCoverageRateData
                // objects in the same order; the web elements are passed on unchecked, so a null
                // element reaches clsCoverageRateData.SetFromWebIF.
                this.Average = new clsCoverageRateData[oCoverageAverageInfo.Average.Length];
                for (int i = 0; i < this.Average.Length; i++)
                {
                    this.Average[i] = new clsCoverageRateData();
                    this.Average[i].SetFromWebIF(oCoverageAverageInfo.Average[i]);
                }
            }
            else
            {
                this.Average = null;
            }
        }


        /// <summary>
        /// 新規登録(Insert処理)前の入力値チェック
        /// 入力不正値があれば例外発行 値範囲チェック、禁則文字チェックの集合
        /// </summary>
        /// <returns>[True=問題なし]</returns>
        public bool CheckInputItemForCreate()
        {
            CheckValueRange();
            return true;
        }

        /// <summary>
        /// 更新(Update処理)前の入力値チェック
        /// 入力不正値があれば例外発行 値範囲チェック、禁則文字チェックの集合
        /// </summary>
        /// <returns>[True=問題なし]</returns>
        public bool CheckInputItemForSet()
        {
            CheckValueRange();
            return true;
        }


        /// <summary>
        /// 入力値の値域チェック、入力不正値があれば例外発行
        /// テキスト系の切りつめ制御文字の除去、桁数、整数化、小数化などするとき使用
        /// </summary>
        /// <returns>[True=修正あり]値が切りつめられたとき使用</returns>
        public bool CheckValueRange()
        {
            // Each present member checks itself and throws on a bad value; the first exception
            // stops the walk, so later members go unchecked.
            if (this.EntityID != null)
            {
                // Same exact-type dispatch as ConvertToWebIF, so the check that runs belongs to
                // the same class whose conversion would be used.
                if (this.EntityID.GetType() == typeof(clsOfficeID))
                {
                    ((clsOfficeID)this.EntityID).CheckValueRange();
                }
                else if (this.EntityID.GetType() == typeof(clsCustomerID))
                {
                    ((clsCustomerID)this.EntityID).CheckValueRange();
                }
                else if (this.EntityID.GetType() == typeof(clsCenterID))
                {
                    ((clsCenterID)this.EntityID).CheckValueRange();
                }
                else if (this.EntityID.GetType() == typeof(clsComServerID))
                {
                    ((clsComServerID)this.EntityID).CheckValueRange();
                }
                else if (this.EntityID.GetType() == typeof(clsDepartmentID))
                {
                    ((clsDepartmentID)this.EntityID).CheckValueRange();
                }
                else if (this.EntityID.GetType() == typeof(clsSEID))
                {
                    ((clsSEID)this.EntityID).CheckValueRange();
                }
                else if (this.EntityID.GetType() == typeof(clsDeviceID))
                {
                    ((clsDeviceID)this.EntityID).CheckValueRange();
                }
                else
                {
                    this.EntityID.CheckValueRange();
                }
            }

            if (this.ProductID != null)
            {
                this.ProductID.CheckValueRange();
            }

            // Elements are checked in index order; a null element throws NullReferenceException.
            if (this.Average != null)
            {
                for (int i = 0; i < this.Average.Length; i++)
                {
                    this.Average[i].CheckValueRange();
                }
            }
            // Returns true when no member throws; the values returned by the nested checks are not
            // used.
            return true;
        }

        #endregion
    }
}
