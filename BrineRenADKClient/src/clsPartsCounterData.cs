/*
 * Holds one parts counter entry (item number, replaced part name, usage count and limit) and
 * copies it field for field to and from the cPartsCounterData web-service type. Create validation
 * and update validation both run the same CheckValueRange. That method throws
 * BRAVOLIX_ParameterException with a ParamException04 message that names the first property found
 * out of range.
 */
using System;
using System.Linq;
using BrineRen.ADK.Common;
using BrineRen.ADK.Client.WebServiceIF;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// パーツカウンタ情報格納クラス
    /// </summary>
    [Serializable]
    public class clsPartsCounterData : ICSRCTask
    {

        /// <summary>
        /// Noの変数
        /// </summary>
        private int _ItemNo;
        /// <summary>
        /// 交換部品名の変数
        /// </summary>
        private string _ItemName;
        /// <summary>
        /// 使用回数の変数
        /// </summary>
        private int _Count;
        /// <summary>
        /// 交換回数の変数
        /// </summary>
        private int _Limit;

        
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public clsPartsCounterData()
        {
            // ItemNo, Count and Limit start at -1, which is below the range CheckValueRange
            // accepts, so each one must be assigned before validation passes. ItemName starts
            // null, which the check accepts.
            _ItemNo = -1;
            _Count = -1;
            _Limit = -1;
        }

        /// <summary>
        /// Noのプロパティ
        /// </summary>
        public int ItemNo
        {
            get { return _ItemNo; }
            set { _ItemNo = value; }
        }
  

        /// <summary>
        /// 交換部品名のプロパティ
        /// </summary>
        public string ItemName
        {
            get { return _ItemName; }
            set { _ItemName = value; }
        }

        /// <summary>
        /// 使用回数のプロパティ
        /// </summary>
        public int Count
        {
            get { return _Count; }
            set { _Count = value; }
        }

        /// <summary>
        /// 交換回数のプロパティ
        /// </summary>
        public int Limit
        {
            get { return _Limit; }
            set { _Limit = value; }
        }

        #region ICSRCTaskインターフェイスメソッド

        /// <summary>
        /// WebIFのオブジェクトに変換する
        /// （WebIFのオブジェクト生成の実装は各クラスで行う必要がある）
        /// </summary>
        /// <returns>WebIFオブジェクト</returns>
        public object ConvertToWebIF()
        {
            //WebIFのオブジェクトに変換する
            cPartsCounterData objWebIF = new cPartsCounterData()
            {
                ItemNo = this.ItemNo,
                ItemName = this.ItemName,
                Count = this.Count,
                Limit = this.Limit
            };
            // All four values are copied directly, with no validation during conversion. ItemName
            // is passed as the same string reference.
            return objWebIF;
        }

        /// <summary>
        /// WebIFのオブジェクトからプロパティをセットする
        /// （WebIFのオブジェクトからClientADKのオブジェクトになるので型変換を行うのにObject型で引数にしている）
        /// </summary>
        /// <param name="objWebIF">WebIFオブジェクト</param>
        public void SetFromWebIF(object objWebIF)
        {
            //objにはcClientADKオブジェクトが格納されていることを想定する
            cPartsCounterData objVal = (cPartsCounterData)objWebIF;

            // Values are taken as received, without validation, so out-of-range values from the
            // server are kept until CheckValueRange is called. If the argument is not a
            // cPartsCounterData, the cast above throws InvalidCastException.
            this.ItemNo = objVal.ItemNo;
            this.ItemName = objVal.ItemName;
            this.Count = objVal.Count;
            this.Limit = objVal.Limit;
        }

        /// <summary>
        /// 設定値文字列チェック(登録用)
        /// </summary>
        /// <returns>true：OK</returns>
        public bool CheckInputItemForCreate()
        {
            //設定値文字列チェック
            CheckValueRange();

            // Returns true whenever it returns at all. An invalid value ends the call with the
            // exception thrown by CheckValueRange.
            return true;
        }

        /// <summary>
        /// 設定値文字列チェック(更新用)
        /// </summary>
        /// <returns>true：OK</returns>
        public bool CheckInputItemForSet()
        {
            //設定値文字列チェック
            CheckValueRange();

            return true;
        }

        /// <summary>
        /// 設定値文字列チェック
        /// </summary>
        /// <returns>true：OK</returns>
        public bool CheckValueRange()
        {
            // ItemNoの値チェック
            if (ItemNo < 0 || 99999999 < ItemNo) { throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".ItemNo"); }
            // ItemNameのバイト数チェック
            if (ItemName != null && (ItemName.Length < 0 || ItemName.Length > 160)) { throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".ItemName"); }
            // Countの値チェック
            if (Count < 0 || 99999999 < Count) { throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".Count"); }
            // Limitの値チェック
            if (Limit < 0 || 99999999 < Limit) { throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".Limit"); }
            // Reached only when all four checks pass. ItemNo, Count and Limit must each lie in
            // 0..99999999, so 100000000 throws and so does the -1 default. ItemName must be null
            // or at most 160 characters, measured by string.Length, and an empty string passes.
            return true;
        }
        #endregion
    }
}
