/*
 * Describes one display-oriented search condition: a connector, a field from enumDCADispField, and
 * a comparison sign with a string, number or date value. Every member except the field is
 * inherited from clsSearch. Each typed constructor fills the sign and value of one kind only.
 * Before a condition is used for setting, the inherited members are checked, then a field must be
 * chosen, then the local CheckValueRange runs, which always returns true.
 */
using System;

using BrineRen.ADK.Common;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// DCA表示用の検索のパラメータクラス
    /// </summary>
    [Serializable]
    public class clsDCADispSearch : clsSearch
    {
        /// <summary>
        /// Set to NOTSELECTED by the parameterless constructor; CheckInputItemForSet throws while
        /// it keeps that value.
        /// </summary>
        private enumDCADispField _SearchField;

        /// <summary>
        /// DCA表示用の検索のパラメータを作成します。
        /// </summary>
        public clsDCADispSearch()
        {
            this._SearchField = enumDCADispField.NOTSELECTED;
        }

        /// <summary>
        /// 文字列項目用のDCA表示用の検索のパラメータを作成します。
        /// </summary>
        public clsDCADispSearch(enumConnector connector, enumDCADispField searchField, enumStringSign stringSign, string stringValue)
        {
            // Only the connector, field, string sign and string value are assigned; every other
            // inherited member keeps what the base constructor set.
            this._Connector = connector;
            this._SearchField = searchField;
            this._StringSign = stringSign;
            this._StringValue = stringValue;
        }

        /// <summary>
        /// 数値項目用のDCA表示用の検索のパラメータを作成します。
        /// </summary>
        public clsDCADispSearch(enumConnector connector, enumDCADispField searchField, enumNumberSign numberSign, Int32 numberValue)
        {
            // Number overload: assigns the number sign and the Int32 operand alongside the
            // connector and field.
            this._Connector = connector;
            this._SearchField = searchField;
            this._NumberSign = numberSign;
            this._NumberValue = numberValue;
        }

        /// <summary>
        /// 日時項目用のDCA表示用の検索のパラメータを作成します。
        /// </summary>
        public clsDCADispSearch(enumConnector connector, enumDCADispField searchField, enumDateSign dateSign, DateTime dateValue)
        {
            this._Connector = connector;
            this._SearchField = searchField;
            this._DateSign = dateSign;
            this._DateValue = dateValue;
        }

        /// <summary>
        /// Scriptで使用する項目を設定します。
        /// </summary>
        public enumDCADispField SearchField { get { return _SearchField; } set { _SearchField = value; } }

        /// <summary>
        /// DCA表示用の情報を生成するAPIに指定するパラメータクラスの入力値にエラーがないか確認を行います。
        /// </summary>
        public Boolean CheckInputItemForCreate()
        {
            // 値の範囲チェック
            this.CheckValueRange();

            // Only the local CheckValueRange runs here, so the method returns true for any state,
            // including an unchosen field.
            return true;

        }

        /// <summary>
        /// DCA表示用の情報を設定するAPIに指定するパラメータクラスの入力値にエラーがないか確認を行います。
        /// </summary>
        public Boolean CheckInputItemForSet()
        {
            // 基本アイテムのチェック
            base.CheckValueRange();

            // The ParamException05 message gets the runtime type name appended, for example
            // "clsDCADispSearch". The base check above has already run.
            if (this.SearchField == enumDCADispField.NOTSELECTED)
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
            // This class defines no range rule, so the method returns true.
            return true;
        }
    }
}
