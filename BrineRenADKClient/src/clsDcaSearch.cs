/*
 * Represents a single search condition for the main records this class searches: connector, field,
 * and a sign with a string, number or date operand. The connector, sign and operand members come
 * from clsSearch, and each constructor overload fills one operand kind. For setting,
 * CheckInputItemForSet runs the inherited check, then the NOTSELECTED test on the field, then the
 * local CheckValueRange, which adds nothing.
 */
using System;

using BrineRen.ADK.Common;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// DCA検索のパラメータクラス
    /// </summary>
    [Serializable]
    public class clsDCASearch : clsSearch
    {
        /// <summary>
        /// Selected field; NOTSELECTED until chosen, which CheckInputItemForSet rejects.
        /// </summary>
        private enumDCAField _SearchField;

        /// <summary>
        /// DCA検索のパラメータを作成します。
        /// </summary>
        public clsDCASearch()
        {
            this._SearchField = enumDCAField.NOTSELECTED;
        }

        /// <summary>
        /// 文字列項目用のDCA検索のパラメータを作成します。
        /// </summary>
        public clsDCASearch(enumConnector connector, enumDCAField searchField, enumStringSign stringSign, string stringValue)
        {
            // The base constructor runs first; this overload then sets the connector, field,
            // string sign and text.
            this._Connector = connector;
            this._SearchField = searchField;
            this._StringSign = stringSign;
            this._StringValue = stringValue;
        }

        /// <summary>
        /// 数値項目用のDCA検索のパラメータを作成します。
        /// </summary>
        public clsDCASearch(enumConnector connector, enumDCAField searchField, enumNumberSign numberSign, Int32 numberValue)
        {
            this._Connector = connector;
            this._SearchField = searchField;
            this._NumberSign = numberSign;
            this._NumberValue = numberValue;
        }

        /// <summary>
        /// 日時項目用のDCA検索のパラメータを作成します。
        /// </summary>
        public clsDCASearch(enumConnector connector, enumDCAField searchField, enumDateSign dateSign, DateTime dateValue)
        {
            // Date overload: sets the date sign and DateTime operand; the other operand kinds keep
            // their base values.
            this._Connector = connector;
            this._SearchField = searchField;
            this._DateSign = dateSign;
            this._DateValue = dateValue;
        }

        /// <summary>
        /// Scriptで使用する項目を設定します。
        /// </summary>
        public enumDCAField SearchField { get { return _SearchField; } set { _SearchField = value; } }

        /// <summary>
        /// DCA情報を生成するAPIに指定するパラメータクラスの入力値にエラーがないか確認を行います。
        /// </summary>
        public Boolean CheckInputItemForCreate()
        {
            // 値の範囲チェック
            this.CheckValueRange();

            // Create-time validation is limited to the local CheckValueRange, so it returns true.
            return true;

        }

        /// <summary>
        /// DCA情報を設定するAPIに指定するパラメータクラスの入力値にエラーがないか確認を行います。
        /// </summary>
        public Boolean CheckInputItemForSet()
        {
            // 基本アイテムのチェック
            base.CheckValueRange();

            // The failure message is ParamException05 plus the runtime type name, for example
            // "clsDCASearch". An error in the base members is reported before this one.
            if (this.SearchField == enumDCAField.NOTSELECTED)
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
            // No local rule applies; returns true.
            return true;
        }
    }
}
