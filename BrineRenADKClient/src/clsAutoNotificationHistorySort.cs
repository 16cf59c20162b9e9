using System;
using BrineRen.ADK.Client.Properties;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// 自動通知履歴ソートクラス(Client ADK用)
    /// </summary>
    [Serializable()]
    public class clsAutoNotificationHistorySort : clsSort
    {
        /// <summary>
        /// 自動通知履歴クラスの新しいインスタンスを初期化します
        /// </summary>
        /// <remarks>
        /// 内部プロパティを初期化します
        /// </remarks>
        public clsAutoNotificationHistorySort()
        {
            // SortField begins as NOTSELECTED, so CheckInputItemForSet throws on a default
            // instance. Creation checks do not look at the field.
            this._SortField = enumAutoNotificationHistoryField.NOTSELECTED;
        }

        /// <summary>
        /// 自動通知履歴クラスの新しいインスタンスを初期化します
        /// </summary>
        /// <param name="sortField">ソート項目</param>
        /// <param name="order">ソート順</param>
        public clsAutoNotificationHistorySort(enumAutoNotificationHistoryField sortField, enumOrder order)
        {
            // Arguments are accepted unchecked. A NOTSELECTED SortField passes construction and
            // fails later in CheckInputItemForSet.
            this._SortField = sortField;
            this._Order = order;
        }

        private enumAutoNotificationHistoryField _SortField;

        /// <summary>
        /// プロパティの取得と設定を行います。
        /// ソート項目
        /// </summary>
        public enumAutoNotificationHistoryField SortField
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
            if (this.SortField == enumAutoNotificationHistoryField.NOTSELECTED)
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
