using System;
using BrineRen.ADK.Client.Properties;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// ROMバージョン履歴ソートクラス(Client ADK用)
    /// </summary>
    [Serializable()]
    public class clsRomVersionHistorySort : clsSort
    {
        /// <summary>
        /// ROMバージョン履歴クラスの新しいインスタンスを初期化します
        /// </summary>
        /// <remarks>
        /// 内部プロパティを初期化します
        /// </remarks>
        public clsRomVersionHistorySort()
        {
            // SortField starts unset and Order is NOTSELECTED from the base, so
            // CheckInputItemForSet fails on a fresh instance.
            this._SortField = enumRomVersionHistoryField.NOTSELECTED;
        }

        /// <summary>
        /// ROMバージョン履歴クラスの新しいインスタンスを初期化します
        /// </summary>
        /// <param name="sortField">ソート項目</param>
        /// <param name="order">ソート順</param>
        public clsRomVersionHistorySort(enumRomVersionHistoryField sortField, enumOrder order)
        {
            // The values are stored unvalidated. NOTSELECTED only fails when CheckInputItemForSet
            // runs.
            this._SortField = sortField;
            this._Order = order;
        }

        private enumRomVersionHistoryField _SortField;

        /// <summary>
        /// プロパティの取得と設定を行います。
        /// ソート項目
        /// </summary>
        public enumRomVersionHistoryField SortField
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
            // Order is tested by the base set check called here. A call
            // through a clsSort reference runs the base method and tests Order alone.
            base.CheckInputItemForSet();
            if (this.SortField == enumRomVersionHistoryField.NOTSELECTED)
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
