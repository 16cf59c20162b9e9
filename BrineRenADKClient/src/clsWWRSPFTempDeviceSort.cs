/*
 * Describes one sort key for device results: a device field held here and an order kept in the
 * clsSort base. The field defaults to NOTSELECTED. The set-time check runs the base set check and
 * then throws if no field was chosen.
 */
using BrineRen.ADK.Client.Properties;
using BrineRen.ADK.Common;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// R検状態取得API_デバイスソートオブジェクト
    /// </summary>
    [System.Serializable]
    public class clsWWRSPFTempDeviceSort : clsSort
    {
        /// <summary>
        /// ソートフィールド
        /// </summary>
        private enumWWRSPFTempDeviceField _SortField;

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public clsWWRSPFTempDeviceSort()
            : base()
        {
            this._SortField = enumWWRSPFTempDeviceField.NOTSELECTED;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="sortField">ソートフィールド</param>
        /// <param name="order">ソート順</param>
        public clsWWRSPFTempDeviceSort(
            enumWWRSPFTempDeviceField sortField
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
        public enumWWRSPFTempDeviceField SortField
        {
            get { return this._SortField; }
            set { this._SortField = value; }
        }

        public bool CheckInputItemForCreate()
        {
            // This resolves to this class's CheckValueRange, which returns true without checks, so
            // the creation check does nothing here.
            CheckValueRange();
            return true;
        }

        public bool CheckInputItemForSet()
        {
            base.CheckInputItemForSet();

            if (this.SortField == enumWWRSPFTempDeviceField.NOTSELECTED)
            {
                // This comes after the base check, so a failure raised by the base is reported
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
