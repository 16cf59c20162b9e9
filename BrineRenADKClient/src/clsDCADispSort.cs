using System;
using BrineRen.ADK.Client.Properties;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// 機器契約ディスプレイソートクラス(Client ADK用)
    /// </summary>
    [Serializable()]
    public class clsDCADispSort : clsSort
    {
        /// <summary>
        /// 機器契約ディスプレイソートクラスの新しいインスタンスを初期化します
        /// </summary>
        /// <remarks>
        /// 内部プロパティを初期化します
        /// </remarks>
        public clsDCADispSort()
        {
            // SortField starts as NOTSELECTED. CheckInputItemForCreate passes on a new instance
            // and CheckInputItemForSet throws.
            this._SortField = enumDCADispField.NOTSELECTED;
        }

        /// <summary>
        /// 機器契約ディスプレイソートクラスの新しいインスタンスを初期化します
        /// </summary>
        /// <param name="sortField">ソート項目</param>
        /// <param name="order">ソート順</param>
        public clsDCADispSort(enumDCADispField sortField, enumOrder order)
        {
            // This overwrites the base constructor's NOTSELECTED Order. Neither value is checked
            // here.
            this._SortField = sortField;
            this._Order = order;
        }

        private enumDCADispField _SortField;

        /// <summary>
        /// プロパティの取得と設定を行います。
        /// ソート項目
        /// </summary>
        public enumDCADispField SortField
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
            if (this.SortField == enumDCADispField.NOTSELECTED)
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
