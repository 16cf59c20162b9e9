using System;
using BrineRen.ADK.Client.Properties;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// カウンタ情報ソートクラス(Client ADK用)
    /// </summary>
    [Serializable()]
    public class clsCounterInfoSort : clsSort
    {
       /// <summary>
        /// カウンタ情報クラスの新しいインスタンスを初期化します
       /// </summary>
        /// <remarks>
       /// 内部プロパティを初期化します
        /// </remarks>
        public clsCounterInfoSort()
        {
            // SortField starts unset and Order is NOTSELECTED from the base, so
            // CheckInputItemForSet fails on a default instance.
            this._SortField = enumCounterInfoField.NOTSELECTED;
        }

        /// <summary>
        /// カウンタ情報クラスの新しいインスタンスを初期化します
        /// </summary>
        /// <param name="sortField">ソート項目</param>
        /// <param name="order">ソート順</param>
        public clsCounterInfoSort(enumCounterInfoField sortField, enumOrder order)
        {
            // Both values are stored exactly as passed. NOTSELECTED is caught only by
            // CheckInputItemForSet.
            this._SortField = sortField;
            this._Order = order;
        }

        private enumCounterInfoField _SortField;

        /// <summary>
        /// プロパティの取得と設定を行います。
        /// ソート項目
        /// </summary>
        public enumCounterInfoField SortField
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
            // The base set check tests Order. The methods are non-virtual, so a clsSort-typed call
            // tests Order and not SortField.
            base.CheckInputItemForSet();
            if (this.SortField == enumCounterInfoField.NOTSELECTED)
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
