/*
 * Represents one search condition over communication server status records. The condition is a
 * connector, the field to test, and a comparison sign with a string, number or date value; apart
 * from the field, these are kept in members inherited from clsSearch. Each typed constructor fills
 * only the sign and value of its own kind. CheckInputItemForSet runs the base check first, then
 * requires a chosen field, then calls this class's CheckValueRange, which has no rules of its own.
 */
using System;

using BrineRen.ADK.Common;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// 通信サーバ状態検索のパラメータクラス
    /// </summary>
    [Serializable]
    public class clsComServerStatusSearch : clsSearch
    {
        /// <summary>
        /// Stays NOTSELECTED until a constructor or the SearchField setter picks a field;
        /// CheckInputItemForSet rejects it in that state.
        /// </summary>
        private enumComServerStatusField _SearchField;

        /// <summary>
        /// 通信サーバ状態検索クラスのパラメータを作成します。
        /// </summary>
        public clsComServerStatusSearch()
        {
            // Connector, signs and values keep whatever the clsSearch constructor gave them.
            this._SearchField = enumComServerStatusField.NOTSELECTED;
        }

        /// <summary>
        /// 文字列項目用の通信サーバ状態検索クラスのパラメータを作成します。
        /// </summary>
        public clsComServerStatusSearch(enumConnector connector, enumComServerStatusField searchField, enumStringSign stringSign, string stringValue)
        {
            // The clsSearch parameterless constructor runs before these assignments, so only the
            // connector, field, string sign and string value are set here.
            this._Connector = connector;
            this._SearchField = searchField;
            this._StringSign = stringSign;
            this._StringValue = stringValue;
        }

        /// <summary>
        /// 数値項目用の通信サーバ状態検索クラスのパラメータを作成します。
        /// </summary>
        public clsComServerStatusSearch(enumConnector connector, enumComServerStatusField searchField, enumNumberSign numberSign, Int32 numberValue)
        {
            // A condition built this way sets only the number sign and value, next to the
            // connector and field.
            this._Connector = connector;
            this._SearchField = searchField;
            this._NumberSign = numberSign;
            this._NumberValue = numberValue;
        }

        /// <summary>
        /// 日時項目用の通信サーバ状態検索クラスのパラメータを作成します。
        /// </summary>
        public clsComServerStatusSearch(enumConnector connector, enumComServerStatusField searchField, enumDateSign dateSign, DateTime dateValue)
        {
            this._Connector = connector;
            this._SearchField = searchField;
            this._DateSign = dateSign;
            this._DateValue = dateValue;
        }

        /// <summary>
        /// Scriptで使用する項目を設定します。
        /// </summary>
        public enumComServerStatusField SearchField { get { return _SearchField; } set { _SearchField = value; } }

        /// <summary>
        /// 通信サーバ状態情報を生成するAPIに指定するパラメータクラスの入力値にエラーがないか確認を行います。
        /// </summary>
        public Boolean CheckInputItemForCreate()
        {
            // 値の範囲チェック
            this.CheckValueRange();

            // CheckInputItemForCreate calls only this class's CheckValueRange, so neither the base
            // check nor the field check runs, and the result is true.
            return true;

        }

        /// <summary>
        /// 通信サーバ状態情報を設定するAPIに指定するパラメータクラスの入力値にエラーがないか確認を行います。
        /// </summary>
        public Boolean CheckInputItemForSet()
        {
            // 基本アイテムのチェック
            base.CheckValueRange();

            // This runs after the base check, so base errors are reported first. The message is
            // the ParamException05 text followed by the runtime type name, for example the text
            // plus "clsComServerStatusSearch".
            if (this.SearchField == enumComServerStatusField.NOTSELECTED)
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
