using System;
using BrineRen.ADK.Client.Properties;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// 事業所ソートクラス(Client ADK用)
    /// </summary>
    [Serializable()]
    public class clsOfficeSort : clsSort
    {
        /// <summary>
        /// 事業所ソートクラスの新しいインスタンスを初期化します
        /// </summary>
        /// <remarks>
        /// 内部プロパティを初期化します
        /// </remarks>
        public clsOfficeSort()
        {
            // With Order also NOTSELECTED from the base, a new instance must have SortField and Order
            // chosen before CheckInputItemForSet succeeds.
            this._SortField = enumOfficeField.NOTSELECTED;
        }

        /// <summary>
        /// 事業所ソートクラスの新しいインスタンスを初期化します
        /// </summary>
        /// <param name="sortField">ソート項目</param>
        /// <param name="order">ソート順</param>
        public clsOfficeSort(enumOfficeField sortField, enumOrder order)
        {
            // Values are kept unchecked. Passing NOTSELECTED is allowed and caught only by
            // CheckInputItemForSet.
            this._SortField = sortField;
            this._Order = order;
        }

        private enumOfficeField _SortField;

        /// <summary>
        /// プロパティの取得と設定を行います。
        /// ソート項目
        /// </summary>
        public enumOfficeField SortField
        {
            get { return _SortField; }
            set { _SortField = value; }
        }

        /// <summary>
        /// メソッド。
        /// 情報生成時の入力チェックを行います。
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
        /// 設定時の入力チェックを行います。
        /// </summary>
        /// <returns>True</returns>
        /// <remarks>入力チェックでエラーが発生した場合、International.ParamExceptionが発生</remarks>
        public bool CheckInputItemForSet()
        {
            // The base range check never fails, so Order is tested here directly. This method hides the
            // base one, so a clsSort-typed call tests Order and not SortField.
            base.CheckValueRange();
            if (this._Order == enumOrder.NOTSELECTED)
                throw new BrineRen.ADK.Common.BRAVOLIX_ParameterException(Resources.ParamException05 + this.GetType().Name);
            if (this.SortField == enumOfficeField.NOTSELECTED)
                throw new BrineRen.ADK.Common.BRAVOLIX_ParameterException(Resources.ParamException05 + this.GetType().Name);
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
            return true;
        }
    }
}
