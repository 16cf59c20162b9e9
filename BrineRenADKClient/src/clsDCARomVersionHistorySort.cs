using System;
using BrineRen.ADK.Client.Properties;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// 機器契約ROMバージョン履歴ソートクラス(Client ADK用)
    /// </summary>
    [Serializable()]
    public class clsDCARomVersionHistorySort : clsSort
    {
       /// <summary>
       /// 機器契約ROMバージョン履歴ソートクラスの新しいインスタンスを初期化します
       /// </summary>
        /// <remarks>
       /// 内部プロパティを初期化します
        /// </remarks>
        public clsDCARomVersionHistorySort()
        {
            // Both SortField and the base Order start as NOTSELECTED. CheckInputItemForSet throws
            // until both are chosen.
            this._SortField = enumDCARomVersionHistoryField.NOTSELECTED;
        }

        /// <summary>
        /// 機器契約ROMバージョン履歴ソートクラスの新しいインスタンスを初期化します
        /// </summary>
        /// <param name="sortField">ソート項目</param>
        /// <param name="order">ソート順</param>
        public clsDCARomVersionHistorySort(enumDCARomVersionHistoryField sortField, enumOrder order)
        {
            // Arguments are stored as given. A NOTSELECTED SortField passes here and is caught
            // only by CheckInputItemForSet.
            this._SortField = sortField;
            this._Order = order;
        }

        private enumDCARomVersionHistoryField _SortField;

        /// <summary>
        /// プロパティの取得と設定を行います。
        /// ソート項目
        /// </summary>
        public enumDCARomVersionHistoryField SortField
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
            if (this.SortField == enumDCARomVersionHistoryField.NOTSELECTED)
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
