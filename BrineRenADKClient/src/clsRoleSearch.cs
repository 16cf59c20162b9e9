/*
 * Holds one search condition over role records: a connector, an enumRoleField field, and a sign
 * with a string, number or date operand stored in clsSearch members. Each typed constructor fills
 * a single operand kind. CheckInputItemForSet runs the inherited check first, then rejects
 * NOTSELECTED, then calls the local CheckValueRange, which returns true.
 */
using System;

using BrineRen.ADK.Common;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// ロール検索のパラメータクラス
    /// </summary>
    [Serializable]
    public class clsRoleSearch : clsSearch
    {
        /// <summary>
        /// Field to test; NOTSELECTED means none chosen, which CheckInputItemForSet rejects.
        /// </summary>
        private enumRoleField _SearchField;

        /// <summary>
        /// ロール検索のパラメータを作成します。
        /// </summary>
        public clsRoleSearch()
        {
            this._SearchField = enumRoleField.NOTSELECTED;
        }

        /// <summary>
        /// 文字列項目用のロール検索のパラメータを作成します。
        /// </summary>
        public clsRoleSearch(enumConnector connector, enumRoleField searchField, enumStringSign stringSign, string stringValue)
        {
            // After the base constructor, only the connector, field, string sign and string value
            // are assigned.
            this._Connector = connector;
            this._SearchField = searchField;
            this._StringSign = stringSign;
            this._StringValue = stringValue;
        }

        /// <summary>
        /// 数値項目用のロール検索のパラメータを作成します。
        /// </summary>
        public clsRoleSearch(enumConnector connector, enumRoleField searchField, enumNumberSign numberSign, Int32 numberValue)
        {
            this._Connector = connector;
            this._SearchField = searchField;
            this._NumberSign = numberSign;
            this._NumberValue = numberValue;
        }

        /// <summary>
        /// 日時項目用のロール検索のパラメータを作成します。
        /// </summary>
        public clsRoleSearch(enumConnector connector, enumRoleField searchField, enumDateSign dateSign, DateTime dateValue)
        {
            // Date overload: sets the date sign and DateTime operand; the string and number
            // members keep their base values.
            this._Connector = connector;
            this._SearchField = searchField;
            this._DateSign = dateSign;
            this._DateValue = dateValue;
        }

        /// <summary>
        /// Scriptで使用する項目を設定します。
        /// </summary>
        public enumRoleField SearchField { get { return _SearchField; } set { _SearchField = value; } }

        /// <summary>
        /// ロール情報を生成するAPIに指定するパラメータクラスの入力値にエラーがないか確認を行います。
        /// </summary>
        public Boolean CheckInputItemForCreate()
        {
            // 値の範囲チェック
            this.CheckValueRange();

            // Creation runs only the local CheckValueRange and returns true.
            return true;

        }

        /// <summary>
        /// ロール情報を設定するAPIに指定するパラメータクラスの入力値にエラーがないか確認を行います。
        /// </summary>
        public Boolean CheckInputItemForSet()
        {
            // 基本アイテムのチェック
            base.CheckValueRange();

            // The message is ParamException05 plus the runtime type name, for example
            // "clsRoleSearch"; base errors are raised first.
            if (this.SearchField == enumRoleField.NOTSELECTED)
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
            // No local rule exists; returns true.
            return true;
        }
    }
}
