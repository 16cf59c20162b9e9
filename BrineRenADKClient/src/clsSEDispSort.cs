using System;
using BrineRen.ADK.Client.Properties;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// SEディスプレイソートクラス(Client ADK用)
    /// </summary>
    [Serializable()]
    public class clsSEDispSort : clsSort
    {
        /// <summary>
        /// SEディスプレイソートクラスの新しいインスタンスを初期化します
        /// </summary>
        /// <remarks>
        /// 内部プロパティを初期化します
        /// </remarks>
        public clsSEDispSort()
        {
            // Both Order and SortField are NOTSELECTED after default construction. Creation checks
            // pass and CheckInputItemForSet throws.
            this._SortField = enumSEDispField.NOTSELECTED;
        }

        /// <summary>
        /// SEディスプレイソートクラスの新しいインスタンスを初期化します
        /// </summary>
        /// <param name="sortField">ソート項目</param>
        /// <param name="order">ソート順</param>
        public clsSEDispSort(enumSEDispField sortField, enumOrder order)
        {
            // This stores exactly what is passed, including NOTSELECTED, which is only caught
            // later by CheckInputItemForSet.
            this._SortField = sortField;
            this._Order = order;
        }

        private enumSEDispField _SortField;

        /// <summary>
        /// プロパティの取得と設定を行います。
        /// ソート項目
        /// </summary>
        public enumSEDispField SortField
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
            // This is the base set check, which checks Order.
            // The methods are non-virtual, so a clsSort-typed call checks Order but not SortField.
            base.CheckInputItemForSet();
            if (this.SortField == enumSEDispField.NOTSELECTED)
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
