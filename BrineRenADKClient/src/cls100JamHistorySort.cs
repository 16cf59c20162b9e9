using System;
using BrineRen.ADK.Client.Properties;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// 100ジャビ履歴ソートクラス(Client ADK用)
    /// </summary>
    [Serializable()]
    public class cls100JamHistorySort : clsSort
   {
        /// <summary>
        /// 100ジャビ履歴クラスの新しいインスタンスを初期化します
        /// </summary>
        /// <remarks>
        /// 内部プロパティを初期化します
        /// </remarks>
        public cls100JamHistorySort()
        {
            // With both SortField and Order NOTSELECTED, a new instance passes
            // CheckInputItemForCreate but not CheckInputItemForSet.
            this._SortField = enum100JamHistoryField.NOTSELECTED;
        }

        /// <summary>
        /// 100ジャビ履歴クラスの新しいインスタンスを初期化します
        /// </summary>
        /// <param name="sortField">ソート項目</param>
        /// <param name="order">ソート順</param>
        public cls100JamHistorySort(enum100JamHistoryField sortField, enumOrder order)
        {
            // Nothing is validated here. NOTSELECTED is stored and SortField is rejected later.
            this._SortField = sortField;
            this._Order = order;
        }

        private enum100JamHistoryField _SortField;

        /// <summary>
        /// プロパティの取得と設定を行います。
        /// ソート項目
        /// </summary>
        public enum100JamHistoryField SortField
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
            // The base set check examines Order; SortField is examined here. A clsSort-typed call
            // runs the base method, which examines Order and not SortField.
            base.CheckInputItemForSet();
            if (this.SortField == enum100JamHistoryField.NOTSELECTED)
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
