/*
 * Describes one search condition on device display fields: a connector, the chosen field, and a
 * comparison sign with a string, number or date value, all but the field stored in the clsSearch
 * base. The field defaults to NOTSELECTED. Each typed constructor sets only the sign and value of
 * its own type. The set-time check runs the base range check and then rejects an unselected field.
 */
using BrineRen.ADK.Client.Properties;
using BrineRen.ADK.Common;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// R検状態取得API_デバイス表示検索オブジェクト
    /// </summary>
    [System.Serializable]
    public class clsWWRSPFTempDeviceDispSearch : clsSearch
    {
        /// <summary>
        /// 検索フィールド
        /// </summary>
        private enumWWRSPFTempDeviceDispField _SearchField;

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public clsWWRSPFTempDeviceDispSearch()
            : base()
        {
            // NOTSELECTED marks that no field was chosen, and CheckInputItemForSet throws while it
            // remains.
            this._SearchField = enumWWRSPFTempDeviceDispField.NOTSELECTED;
        }

        /// <summary>
        /// コンストラクタ（検索フィールドが文字列型であるとき）
        /// </summary>
        /// <param name="connector">接続子</param>
        /// <param name="searchField">検索フィールド</param>
        /// <param name="stringSign">文字列比較子</param>
        /// <param name="stringValue">文字列値</param>
        public clsWWRSPFTempDeviceDispSearch(enumConnector connector
            , enumWWRSPFTempDeviceDispField searchField
            , enumStringSign stringSign
            , string stringValue
            )
            : base()
        {
            // Only the string sign and value are set here, and the number and date pairs keep
            // whatever base() left, so the comparison type follows from which constructor was
            // used.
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
        public clsWWRSPFTempDeviceDispSearch(enumConnector connector
            , enumWWRSPFTempDeviceDispField searchField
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
        public clsWWRSPFTempDeviceDispSearch(enumConnector connector
            , enumWWRSPFTempDeviceDispField searchField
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
        public enumWWRSPFTempDeviceDispField SearchField
        {
            get { return this._SearchField; }
            set { this._SearchField = value; }
        }

        public bool CheckInputItemForCreate()
        {
            // This call binds to this class's CheckValueRange, which returns true without checking
            // anything, so the creation check validates nothing in this class.
            CheckValueRange();
            return true;
        }

        public bool CheckInputItemForSet()
        {
            // The clsSearch version is named explicitly because the unqualified CheckValueRange
            // declared in this class hides it and checks nothing.
            base.CheckValueRange();

            if (this.SearchField == enumWWRSPFTempDeviceDispField.NOTSELECTED)
            {
                // The message is the ParamException05 resource text followed by the runtime type
                // name, so a derived class would report its own name.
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
