using System;

using BrineRen.ADK.Common;
using BrineRen.ADK.Client.Properties;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// ソートパラメータクラス
    /// </summary>
    [System.SerializableAttribute()]
    public class clsMainteCounterInfoSort : clsSort
    {
        #region 内部変数

        /// <summary>
        /// Starts as NOTSELECTED from the parameterless constructor. The Set check rejects that
        /// value; the Create check does not.
        /// </summary>
        enumMainteCounterInfoField _SortField;     // ソートフィールド

        #endregion

        #region constructor

        /// <summary>
        /// clsMainteCounterInfoSortクラス コンストラクタ
        /// </summary>
        public clsMainteCounterInfoSort()
        {
            _SortField = enumMainteCounterInfoField.NOTSELECTED;
        }

        /// <summary>
        /// clsMainteCounterInfoSortクラス コンストラクタ
        /// </summary>
        /// <param name="sortField"></param>
        /// <param name="order"></param>
        public clsMainteCounterInfoSort(enumMainteCounterInfoField sortField, enumOrder order)
        {
            // Neither value is checked here. Validation runs only when a CheckInputItem method is
            // called.
            _SortField = sortField;
            _Order = order;
        }

        #endregion

        #region プロパティ

        /// <summary>
        /// ソートフィールドを取得、設定します。
        /// </summary>
        public enumMainteCounterInfoField SortField
        {
            get
            {
                return _SortField;
            }
            set
            {
                _SortField = value;
            }
        }

        #endregion

        #region メソッド

        /// <summary>
        /// プロパティ情報を検証します。（Create用）
        /// </summary>
        /// <returns></returns>
        public bool CheckInputItemForCreate()
        {
            
            // Create accepts an unselected sort field. The only check is the local range check,
            // which always returns true, so this never throws.
            CheckValueRange();
            return true;
        }
        
        /// <summary>
        /// プロパティ情報を検証します。（Set用）
        /// </summary>
        /// <returns></returns>
        public bool CheckInputItemForSet()
        {
            // The base set check tests Order, then runs the clsSort range check that the
            // CheckValueRange below hides.
            base.CheckInputItemForSet();

            // Set needs a chosen field. The message appends the concrete type name, so the caller
            // can tell which sort parameter failed.
            if (SortField == enumMainteCounterInfoField.NOTSELECTED)
            {
                // ソートフィールド未入力
                throw new BRAVOLIX_ParameterException(Resources.ParamException05 + this.GetType().Name);
            }

            CheckValueRange();

            return true;
        }

        /// <summary>
        /// プロパティ情報の有効範囲をチェックします。
        /// </summary>
        /// <returns></returns>
        public bool CheckValueRange()
        {
            return true;
        }
        #endregion
    }
}
