using System;
using BrineRen.ADK.Client.Properties;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// 看視装置ステータス情報ソートクラス(Client ADK用)
    /// </summary>
    [Serializable()]
    public class clsComServerStatusSort : clsSort
    {
        /// <summary>
        /// 看視装置ステータス情報クラスの新しいインスタンスを初期化します
        /// </summary>
        /// <remarks>
        /// 内部プロパティを初期化します
        /// </remarks>
        public clsComServerStatusSort()
        {
            // A new instance has no SortField chosen, so CheckInputItemForSet throws until one and an
            // Order are set. CheckInputItemForCreate ignores it.
            this._SortField = enumComServerStatusField.NOTSELECTED;
        }

        /// <summary>
        /// 看視装置ステータス情報クラスの新しいインスタンスを初期化します
        /// </summary>
        /// <param name="sortField">ソート項目</param>
        /// <param name="order">ソート順</param>
        public clsComServerStatusSort(enumComServerStatusField sortField, enumOrder order)
        {
            // No validation is done on construction. NOTSELECTED values are kept and SortField is
            // checked later.
            this._SortField = sortField;
            this._Order = order;
        }

        private enumComServerStatusField _SortField;

        /// <summary>
        /// プロパティの取得と設定を行います。
        /// ソート項目
        /// </summary>
        public enumComServerStatusField SortField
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
            if (this.SortField == enumComServerStatusField.NOTSELECTED)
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
