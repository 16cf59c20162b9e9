using System;
using BrineRen.ADK.Client.Properties;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// 看視装置ソートクラス(Client ADK用)
    /// </summary>
    [Serializable()]
    public class clsComServerSort : clsSort
    {
        /// <summary>
        /// 看視装置ソートクラスの新しいインスタンスを初期化します
        /// </summary>
        /// <remarks>
        /// 内部プロパティを初期化します
        /// </remarks>
        public clsComServerSort()
        {
            // A fresh instance has both SortField and Order at NOTSELECTED. Creation checks pass
            // and CheckInputItemForSet throws.
            this._SortField = enumComServerField.NOTSELECTED;
        }

        /// <summary>
        /// 看視装置ソートクラスの新しいインスタンスを初期化します
        /// </summary>
        /// <param name="sortField">ソート項目</param>
        /// <param name="order">ソート順</param>
        public clsComServerSort(enumComServerField sortField, enumOrder order)
        {
            // Arguments are stored as given, so NOTSELECTED passes here and fails later in
            // CheckInputItemForSet.
            this._SortField = sortField;
            this._Order = order;
        }

        private enumComServerField _SortField;

        /// <summary>
        /// プロパティの取得と設定を行います。
        /// ソート項目
        /// </summary>
        public enumComServerField SortField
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
            if (this.SortField == enumComServerField.NOTSELECTED)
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
