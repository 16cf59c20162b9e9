/*
 * Describes one sort key for device display results: the field held here and an order stored in
 * the clsSort base. The field starts as NOTSELECTED. The set-time check runs the base class's own
 * set check first and then rejects an unselected field.
 */
using BrineRen.ADK.Client.Properties;
using BrineRen.ADK.Common;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// R検状態取得API_デバイス表示ソートオブジェクト
    /// </summary>
    [System.Serializable]
    public class clsWWRSPFTempDeviceDispSort : clsSort
    {
        /// <summary>
        /// ソートフィールド
        /// </summary>
        private enumWWRSPFTempDeviceDispField _SortField;

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public clsWWRSPFTempDeviceDispSort()
            : base()
        {
            this._SortField = enumWWRSPFTempDeviceDispField.NOTSELECTED;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="sortField">ソートフィールド</param>
        /// <param name="order">ソート順</param>
        public clsWWRSPFTempDeviceDispSort(
            enumWWRSPFTempDeviceDispField sortField
            , enumOrder order
            )
            : base()
        {
            this._SortField = sortField;
            this._Order = order;
        }

        /// <summary>
        /// プロパティ：ソートフィールド
        /// </summary>
        public enumWWRSPFTempDeviceDispField SortField
        {
            get { return this._SortField; }
            set { this._SortField = value; }
        }

        public bool CheckInputItemForCreate()
        {
            // This binds to this class's CheckValueRange, which returns true without checks, so
            // the creation check does nothing here.
            CheckValueRange();
            return true;
        }

        public bool CheckInputItemForSet()
        {
            base.CheckInputItemForSet();

            if (this.SortField == enumWWRSPFTempDeviceDispField.NOTSELECTED)
            {
                // This runs after the base check, so any failure raised by the base is reported
                // before a missing field.
                throw new BRAVOLIX_ParameterException(Resources.ParamException05 + this.GetType().Name);
            }

            CheckValueRange();

            return true;
        }

        public bool CheckValueRange()
        {
            return true;
        }
    }
}
