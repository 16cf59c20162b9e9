/*
 * Holds one search condition for device records shown for display: a connector, an
 * enumDeviceDispField field, and a sign with a string, number or date value kept in clsSearch
 * members. The nested enumDeviceDispFieldIndex lists some text fields under the same numbers as
 * their enumDeviceDispField members, so the two enums convert by a cast. Validation for setting
 * runs the base check, then the field check, then the local CheckValueRange, which adds no rule.
 */
using System;

using BrineRen.ADK.Common;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// 機器表示用の検索のパラメータクラス
    /// </summary>
    [Serializable]
    public class clsDeviceDispSearch : clsSearch
    {
        /// <summary>
        /// The text fields that ConditionHelper.CreateGetInfoListBasicSearchConditions passes on,
        /// under their enumDeviceDispField numbers.
        /// </summary>
        public enum enumDeviceDispFieldIndex
        {
            /// <summary>
            /// Each member takes its number from an enumDeviceDispField member, and three of them
            /// use a different name (DeviceName from NickName, ManagementId from ERPID, DCenterName
            /// from CenterName). A cast between the two enums therefore keeps the same field even
            /// though the names differ, and a lookup must go by number. Renumbering
            /// enumDeviceDispField moves these values with it.
            /// </summary>
            DeviceName = (int)enumDeviceDispField.NickName,
            ManagementId = (int)enumDeviceDispField.ERPID,
            Memo = (int)enumDeviceDispField.Memo,
            DCenterName = (int)enumDeviceDispField.CenterName
        }

        /// <summary>
        /// NOTSELECTED until a field is chosen; CheckInputItemForSet throws in that state.
        /// </summary>
        private enumDeviceDispField _SearchField;

        /// <summary>
        /// 機器表示用の検索のパラメータを作成します。
        /// </summary>
        public clsDeviceDispSearch()
        {
            this._SearchField = enumDeviceDispField.NOTSELECTED;
        }

        /// <summary>
        /// 文字列項目用の機器表示用の検索のパラメータを作成します。
        /// </summary>
        public clsDeviceDispSearch(enumConnector connector, enumDeviceDispField searchField, enumStringSign stringSign, string stringValue)
        {
            // The base constructor runs first; this overload fills the connector, field, string
            // sign and string value.
            this._Connector = connector;
            this._SearchField = searchField;
            this._StringSign = stringSign;
            this._StringValue = stringValue;
        }

        /// <summary>
        /// 数値項目用の機器表示用の検索のパラメータを作成します。
        /// </summary>
        public clsDeviceDispSearch(enumConnector connector, enumDeviceDispField searchField, enumNumberSign numberSign, Int32 numberValue)
        {
            // Number overload: sets the number sign and the Int32 value; the string and date
            // members keep their base values.
            this._Connector = connector;
            this._SearchField = searchField;
            this._NumberSign = numberSign;
            this._NumberValue = numberValue;
        }

        /// <summary>
        /// 日時項目用の機器表示用の検索のパラメータを作成します。
        /// </summary>
        public clsDeviceDispSearch(enumConnector connector, enumDeviceDispField searchField, enumDateSign dateSign, DateTime dateValue)
        {
            this._Connector = connector;
            this._SearchField = searchField;
            this._DateSign = dateSign;
            this._DateValue = dateValue;
        }

        /// <summary>
        /// Scriptで使用する項目を設定します。
        /// </summary>
        public enumDeviceDispField SearchField { get { return _SearchField; } set { _SearchField = value; } }

        /// <summary>
        /// 機器表示用の情報を生成するAPIに指定するパラメータクラスの入力値にエラーがないか確認を行います。
        /// </summary>
        public Boolean CheckInputItemForCreate()
        {
            // 値の範囲チェック
            this.CheckValueRange();

            // Calls only the local CheckValueRange, so the method returns true and accepts an
            // unchosen field.
            return true;

        }

        /// <summary>
        /// 機器表示用の情報を設定するAPIに指定するパラメータクラスの入力値にエラーがないか確認を行います。
        /// </summary>
        public Boolean CheckInputItemForSet()
        {
            // 基本アイテムのチェック
            base.CheckValueRange();

            // Runs after the inherited check. The message is the ParamException05 text plus the
            // runtime type name, for example "clsDeviceDispSearch".
            if (this.SearchField == enumDeviceDispField.NOTSELECTED)
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException05 + this.GetType().Name);

            // 値の範囲チェック
            this.CheckValueRange();

            return true;
        }

        /// <summary>
        /// プロパティに設定された値の妥当性の確認を行います。
        /// </summary>
        public Boolean CheckValueRange()
        {
            // This class holds no range rule, so the method returns true.
            return true;
        }
    }
}
