/*
 * Holds one search condition over device status records: a connector, an enumDeviceStatusField
 * field, and a sign with a string, number or date value kept in clsSearch members. Each
 * constructor overload fills one operand kind and leaves the rest at their base values.
 * Setting-time validation chains the base check, a required-field check and the local
 * CheckValueRange, which adds nothing.
 */
using System;

using BrineRen.ADK.Common;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// 機器状態検索のパラメータクラス
    /// </summary>
    [Serializable]
    public class clsDeviceStatusSearch : clsSearch
    {
        /// <summary>
        /// NOTSELECTED until a constructor or the setter chooses a field; CheckInputItemForSet
        /// fails in that state.
        /// </summary>
        private enumDeviceStatusField _SearchField;

        /// <summary>
        /// 機器状態検索のパラメータを作成します。
        /// </summary>
        public clsDeviceStatusSearch()
        {
            this._SearchField = enumDeviceStatusField.NOTSELECTED;
        }

        /// <summary>
        /// 文字列項目用の機器状態検索のパラメータを作成します。
        /// </summary>
        public clsDeviceStatusSearch(enumConnector connector, enumDeviceStatusField searchField, enumStringSign stringSign, string stringValue)
        {
            // The base constructor has already run; only the connector, field, string sign and
            // string value are written here.
            this._Connector = connector;
            this._SearchField = searchField;
            this._StringSign = stringSign;
            this._StringValue = stringValue;
        }

        /// <summary>
        /// 数値項目用の機器状態検索のパラメータを作成します。
        /// </summary>
        public clsDeviceStatusSearch(enumConnector connector, enumDeviceStatusField searchField, enumNumberSign numberSign, Int32 numberValue)
        {
            this._Connector = connector;
            this._SearchField = searchField;
            this._NumberSign = numberSign;
            this._NumberValue = numberValue;
        }

        /// <summary>
        /// 日時項目用の機器状態検索のパラメータを作成します。
        /// </summary>
        public clsDeviceStatusSearch(enumConnector connector, enumDeviceStatusField searchField, enumDateSign dateSign, DateTime dateValue)
        {
            // Date overload: assigns the date sign and DateTime value together with the connector
            // and field.
            this._Connector = connector;
            this._SearchField = searchField;
            this._DateSign = dateSign;
            this._DateValue = dateValue;
        }

        /// <summary>
        /// Scriptで使用する項目を設定します。
        /// </summary>
        public enumDeviceStatusField SearchField { get { return _SearchField; } set { _SearchField = value; } }

        /// <summary>
        /// 機器状態情報を生成するAPIに指定するパラメータクラスの入力値にエラーがないか確認を行います。
        /// </summary>
        public Boolean CheckInputItemForCreate()
        {
            // 値の範囲チェック
            this.CheckValueRange();

            // Creation runs only the local CheckValueRange and returns true, so an unchosen field
            // is not caught here.
            return true;

        }

        /// <summary>
        /// 機器状態情報を設定するAPIに指定するパラメータクラスの入力値にエラーがないか確認を行います。
        /// </summary>
        public Boolean CheckInputItemForSet()
        {
            // 基本アイテムのチェック
            base.CheckValueRange();

            // Checked after base.CheckValueRange. The exception text is ParamException05 plus the
            // runtime type name, for example "clsDeviceStatusSearch".
            if (this.SearchField == enumDeviceStatusField.NOTSELECTED)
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
            // This class has no range rule; returns true.
            return true;
        }
    }
}
