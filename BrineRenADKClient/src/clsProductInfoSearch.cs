/*
 * Holds one search condition over product information records: a connector, an
 * enumProductInfoField field, and a comparison sign with a string, number or date value held in
 * clsSearch members. Each constructor overload fills only one value kind. Setting-time validation
 * runs the base check, then the required-field check, then the local CheckValueRange, which always
 * succeeds.
 */
using System;

using BrineRen.ADK.Common;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// 製品仕向け情報検索のパラメータクラス
    /// </summary>
    [Serializable]
    public class clsProductInfoSearch : clsSearch
    {
        /// <summary>
        /// NOTSELECTED until a constructor or the setter picks a field; CheckInputItemForSet
        /// refuses it in that state.
        /// </summary>
        private enumProductInfoField _SearchField;

        /// <summary>
        /// 製品仕向け情報検索のパラメータを作成します。
        /// </summary>
        public clsProductInfoSearch()
        {
            this._SearchField = enumProductInfoField.NOTSELECTED;
        }

        /// <summary>
        /// 文字列項目用の製品仕向け情報検索のパラメータを作成します。
        /// </summary>
        public clsProductInfoSearch(enumConnector connector, enumProductInfoField searchField, enumStringSign stringSign, string stringValue)
        {
            // The base constructor has already run; this overload writes the connector, field,
            // string sign and string value.
            this._Connector = connector;
            this._SearchField = searchField;
            this._StringSign = stringSign;
            this._StringValue = stringValue;
        }

        /// <summary>
        /// 数値項目用の製品仕向け情報検索のパラメータを作成します。
        /// </summary>
        public clsProductInfoSearch(enumConnector connector, enumProductInfoField searchField, enumNumberSign numberSign, Int32 numberValue)
        {
            // Number overload: writes the number sign and the Int32 operand; the string and date
            // members keep their base values.
            this._Connector = connector;
            this._SearchField = searchField;
            this._NumberSign = numberSign;
            this._NumberValue = numberValue;
        }

        /// <summary>
        /// 日時項目用の製品仕向け情報検索のパラメータを作成します。
        /// </summary>
        public clsProductInfoSearch(enumConnector connector, enumProductInfoField searchField, enumDateSign dateSign, DateTime dateValue)
        {
            this._Connector = connector;
            this._SearchField = searchField;
            this._DateSign = dateSign;
            this._DateValue = dateValue;
        }

        /// <summary>
        /// Scriptで使用する項目を設定します。
        /// </summary>
        public enumProductInfoField SearchField { get { return _SearchField; } set { _SearchField = value; } }

        /// <summary>
        /// 製品仕向け情報を生成するAPIに指定するパラメータクラスの入力値にエラーがないか確認を行います。
        /// </summary>
        public Boolean CheckInputItemForCreate()
        {
            // 値の範囲チェック
            this.CheckValueRange();

            // Only the local CheckValueRange runs here, so creation returns true even for an
            // unchosen field.
            return true;

        }

        /// <summary>
        /// 製品仕向け情報を設定するAPIに指定するパラメータクラスの入力値にエラーがないか確認を行います。
        /// </summary>
        public Boolean CheckInputItemForSet()
        {
            // 基本アイテムのチェック
            base.CheckValueRange();

            // Follows the base check. The message is ParamException05 plus the runtime type name,
            // for example "clsProductInfoSearch".
            if (this.SearchField == enumProductInfoField.NOTSELECTED)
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
            // This class has no range rule, so the method returns true.
            return true;
        }
    }
}
