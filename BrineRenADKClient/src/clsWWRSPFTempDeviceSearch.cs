/*
 * Describes one search condition on device fields: a connector, the chosen field, and a comparison
 * sign with a string, number or date value, all but the field held in the clsSearch base. The
 * field starts as NOTSELECTED. Each typed constructor fills only its own sign and value. The
 * set-time check runs the base range check, then throws while no field is selected.
 */
using BrineRen.ADK.Client.Properties;
using BrineRen.ADK.Common;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// R検状態取得API_デバイス検索オブジェクト
    /// </summary>
    [System.Serializable]
    public class clsWWRSPFTempDeviceSearch : clsSearch
    {
        /// <summary>
        /// 検索フィールド
        /// </summary>
        private enumWWRSPFTempDeviceField _SearchField;

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public clsWWRSPFTempDeviceSearch()
            : base()
        {
            // NOTSELECTED stands for no field chosen, and CheckInputItemForSet rejects it.
            this._SearchField = enumWWRSPFTempDeviceField.NOTSELECTED;
        }

        /// <summary>
        /// コンストラクタ（検索フィールドが文字列型であるとき）
        /// </summary>
        /// <param name="connector">接続子</param>
        /// <param name="searchField">検索フィールド</param>
        /// <param name="stringSign">文字列比較子</param>
        /// <param name="stringValue">文字列値</param>
        public clsWWRSPFTempDeviceSearch(enumConnector connector
            , enumWWRSPFTempDeviceField searchField
            , enumStringSign stringSign
            , string stringValue
            )
            : base()
        {
            // Only the string sign and value are assigned here, and the number and date pairs stay
            // as base() left them, so the comparison type is implied by the constructor used.
            this._Connector = connector;
            this._SearchField = searchField;
            this._StringSign = stringSign;
            this._StringValue = stringValue;
        }

        /// <summary>
        /// コンストラクタ（検索フィールドが数値型であるとき）
        /// </summary>
        /// <param name="connector">接続子</param>
        /// <param name="searchField">検索フィールド</param>
        /// <param name="numberSign">数値比較子</param>
        /// <param name="numberValue">数値</param>
        public clsWWRSPFTempDeviceSearch(enumConnector connector
            , enumWWRSPFTempDeviceField searchField
            , enumNumberSign numberSign
            , int numberValue
            )
            : base()
        {
            this._Connector = connector;
            this._SearchField = searchField;
            this._NumberSign = numberSign;
            this._NumberValue = numberValue;
        }

        /// <summary>
        /// コンストラクタ（検索フィールドが日付型であるとき）
        /// </summary>
        /// <param name="connector">接続子</param>
        /// <param name="searchField">検索フィールド</param>
        /// <param name="dateSign">日付比較子</param>
        /// <param name="dateValue">日付値</param>
        public clsWWRSPFTempDeviceSearch(enumConnector connector
            , enumWWRSPFTempDeviceField searchField
            , enumDateSign dateSign
            , System.DateTime dateValue
            )
            : base()
        {
            this._Connector = connector;
            this._SearchField = searchField;
            this._DateSign = dateSign;
            this._DateValue = dateValue;
        }

        /// <summary>
        /// プロパティ：検索フィールド
        /// </summary>
        public enumWWRSPFTempDeviceField SearchField
        {
            get { return this._SearchField; }
            set { this._SearchField = value; }
        }

        public bool CheckInputItemForCreate()
        {
            // This binds to this class's CheckValueRange, which only returns true, so the creation
            // check performs no validation here.
            CheckValueRange();
            return true;
        }

        public bool CheckInputItemForSet()
        {
            // The clsSearch check is called by name because the CheckValueRange declared below
            // hides it and checks nothing.
            base.CheckValueRange();

            if (this.SearchField == enumWWRSPFTempDeviceField.NOTSELECTED)
            {
                // The message appends the runtime type name to the ParamException05 resource text,
                // so a derived class would report its own name.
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
