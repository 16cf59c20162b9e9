/*
 * Defines one search condition over device records: a connector, an enumDeviceField field, and a
 * comparison sign with a string, number or date operand held in clsSearch members. Each typed
 * constructor sets the operand of one kind. CheckInputItemForSet runs the inherited check first,
 * then refuses a NOTSELECTED field, then calls the local CheckValueRange, which has no rules.
 */
using System;

using BrineRen.ADK.Common;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// 機器検索のパラメータクラス
    /// </summary>
    [Serializable]
    public class clsDeviceSearch : clsSearch
    {
        /// <summary>
        /// Chosen field; NOTSELECTED means none, which CheckInputItemForSet refuses.
        /// </summary>
        private enumDeviceField _SearchField;

        /// <summary>
        /// 機器検索のパラメータを作成します。
        /// </summary>
        public clsDeviceSearch()
        {
            this._SearchField = enumDeviceField.NOTSELECTED;
        }

        /// <summary>
        /// 文字列項目用の機器検索のパラメータを作成します。
        /// </summary>
        public clsDeviceSearch(enumConnector connector, enumDeviceField searchField, enumStringSign stringSign, string stringValue)
        {
            // This overload assigns the connector, field and string comparison after the base
            // constructor has run.
            this._Connector = connector;
            this._SearchField = searchField;
            this._StringSign = stringSign;
            this._StringValue = stringValue;
        }

        /// <summary>
        /// 数値項目用の機器検索のパラメータを作成します。
        /// </summary>
        public clsDeviceSearch(enumConnector connector, enumDeviceField searchField, enumNumberSign numberSign, Int32 numberValue)
        {
            // Number overload: sets the number sign and the Int32 operand; the other operand kinds
            // keep their base values.
            this._Connector = connector;
            this._SearchField = searchField;
            this._NumberSign = numberSign;
            this._NumberValue = numberValue;
        }

        /// <summary>
        /// 日時項目用の機器検索のパラメータを作成します。
        /// </summary>
        public clsDeviceSearch(enumConnector connector, enumDeviceField searchField, enumDateSign dateSign, DateTime dateValue)
        {
            this._Connector = connector;
            this._SearchField = searchField;
            this._DateSign = dateSign;
            this._DateValue = dateValue;
        }

        /// <summary>
        /// Scriptで使用する項目を設定します。
        /// </summary>
        public enumDeviceField SearchField { get { return _SearchField; } set { _SearchField = value; } }

        /// <summary>
        /// 機器情報を生成するAPIに指定するパラメータクラスの入力値にエラーがないか確認を行います。
        /// </summary>
        public Boolean CheckInputItemForCreate()
        {
            // 値の範囲チェック
            this.CheckValueRange();

            // Runs only the local CheckValueRange, so the method returns true for any field value.
            return true;

        }

        /// <summary>
        /// 機器情報を設定するAPIに指定するパラメータクラスの入力値にエラーがないか確認を行います。
        /// </summary>
        public Boolean CheckInputItemForSet()
        {
            // 基本アイテムのチェック
            base.CheckValueRange();

            // The message is the ParamException05 text followed by the runtime type name, for
            // example "clsDeviceSearch"; errors in the base members come first.
            if (this.SearchField == enumDeviceField.NOTSELECTED)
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
            // No local rule exists, so the method returns true.
            return true;
        }
    }
}
