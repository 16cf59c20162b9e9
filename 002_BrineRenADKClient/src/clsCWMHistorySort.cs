using System;
using BrineRen.ADK.Client.Properties;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// CWM履歴ソートクラス(Client ADK用)
    /// </summary>
    [Serializable()]
    public class clsCWMHistorySort : clsSort
    {
        /// <summary>
        /// CWM履歴クラスの新しいインスタンスを初期化します
        /// </summary>
        /// <remarks>
        /// 内部プロパティを初期化します
        /// </remarks>
        public clsCWMHistorySort()
        {
            // A fresh instance passes creation checks but fails CheckInputItemForSet until
            // SortField is given a value.
            this._SortField = enumCWMHistoryField.NOTSELECTED;
        }

        /// <summary>
        /// CWM履歴クラスの新しいインスタンスを初期化します
        /// </summary>
        /// <param name="sortField">ソート項目</param>
        /// <param name="order">ソート順</param>
        public clsCWMHistorySort(enumCWMHistoryField sortField, enumOrder order)
        {
            // The base constructor has already run, and this replaces its NOTSELECTED Order. No
            // argument is validated.
            this._SortField = sortField;
            this._Order = order;
        }

        private enumCWMHistoryField _SortField;

        /// <summary>
        /// プロパティの取得と設定を行います。
        /// ソート項目
        /// </summary>
        public enumCWMHistoryField SortField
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
            // This is the always-true range check, not base.CheckInputItemForSet, so Order is not
            // enforced. The methods are non-virtual, so a clsSort-typed call enforces Order only.
            base.CheckValueRange();
            if (this.SortField == enumCWMHistoryField.NOTSELECTED)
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
