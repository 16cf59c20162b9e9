/*
 * Represents one choice item, made of an item number, a name and a value from 0 to 8. It copies
 * these field by field to and from the cChoiceInfo web-interface type. Both input checks end in
 * CheckValueRange, and the Set check also requires a non-null Name. Failures throw
 * BRAVOLIX_ParameterException rather than returning false.
 */
using System;
using BrineRen.ADK.Common;
using BrineRen.ADK.Client.WebServiceIF;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// ChoiceInfoクラス
    /// </summary>
    [Serializable]
    public class clsChoiceInfo : ICSRCTask
    {
        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public clsChoiceInfo()
        {
            // The default of -1 for ItemNo and Value lies outside the ranges CheckValueRange
            // accepts. A default-built object therefore fails validation on ItemNo until both
            // values are set.
            this._ItemNo = -1;
            this._Value = -1;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public clsChoiceInfo(int itemNo, string name, int value)
        {
            // No checks run here; out-of-range arguments are caught only when a Check method is
            // later called.
            this._ItemNo = itemNo;
            this._Name = name;
            this._Value = value;
        }

        #endregion

        #region メンバ変数

        private int _ItemNo;
        private string _Name;
        private int _Value;

        #endregion

        #region プロパティ

        /// <summary>
        /// 選択肢項目番号
        /// </summary>
        public int ItemNo
        {
            get { return _ItemNo; }
            set { _ItemNo = value; }
        }

        /// <summary>
        /// 選択肢名
        /// </summary>
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        /// <summary>
        /// 選択肢ビット
        /// </summary>
        public int Value
        {
            get { return _Value; }
            set { _Value = value; }
        }

        #endregion

        #region WebIFメソッド

        /// <summary>
        /// ADK用WebInterface型変換メソッド
        /// </summary>
        /// <returns>ADK用WebInterface型変換データ</returns>
        public object ConvertToWebIF()
        {
            cChoiceInfo WebIF = new cChoiceInfo();
            WebIF.ItemNo = this.ItemNo;
            WebIF.Name = this.Name;
            WebIF.Value = this.Value;
            return WebIF;
        }

        /// <summary>
        /// ADKへの設定メソッド
        /// </summary>
        /// <param name="objWebIF">ADK WebInterface型変換データ</param>
        public void SetFromWebIF(object objWebIF)
        {
            // The cast throws InvalidCastException for any other type; a null argument passes the
            // cast and fails on the next line with NullReferenceException.
            cChoiceInfo WebIF = (cChoiceInfo)objWebIF;
            this.ItemNo = WebIF.ItemNo;
            this.Name = WebIF.Name;
            this.Value = WebIF.Value;
        }
        #endregion

        #region ICSRCTask メンバ

        /// <summary>
        /// 入力項目チェック(生成）
        /// </summary>
        /// <returns>入力結果</returns>
        public bool CheckInputItemForCreate()
        {
            // CheckValueRange tests ItemNo (0 to 99999999), then Name, then Value (0 to 8), and
            // throws on the first failure. For example, new clsChoiceInfo(5, "A", 9) throws on
            // Value, while ItemNo 0 with Value 0 passes.
            this.CheckValueRange();
            return true;
        }

        /// <summary>
        /// 入力項目チェック(設定）
        /// </summary>
        /// <returns>入力結果</returns>
        public bool CheckInputItemForSet()
        {
            // 入力必須チェック
            if (this.Name == null)
            {
                // ParameterExceptionを呼ぶ
                throw new BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException05 + this.GetType().Name);
            }
            // 文字列長チェック
            this.CheckValueRange();

            // Reaching this line means Name was present and all three range checks passed.
            return true;
        }

        /// <summary>
        /// 文字列長チェック
        /// </summary>
        /// <returns>入力結果</returns>
        public bool CheckValueRange()
        {
            // 選択肢項目番号
            if ((this.ItemNo < 0 ) || (this.ItemNo > 99999999))
            {
                // ParameterExceptionを呼ぶ
                throw new BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04 + this.GetType().Name + ".ItemNo");
            }

            // 選択肢名
            if (this.Name != null)
            {
                // Name, when present, needs 1 to 160 characters; a null Name is left for
                // CheckInputItemForSet to reject.
                if ((this.Name.Length < 1) ||
                    (this.Name.Length > 160))
                {
                    // ParameterExceptionを呼ぶ
                    throw new BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04 + this.GetType().Name + ".Name");
                }
            }

            // 選択肢ビット
            if ((this.Value < 0) || (this.Value > 8))
            {
                // ParameterExceptionを呼ぶ
                throw new BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04 + this.GetType().Name + ".Value");
            }

            return true;
        }

        #endregion
    }
}
