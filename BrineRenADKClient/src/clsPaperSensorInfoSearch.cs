/*
 * Holds one date-based search condition over paper sensor log records: a connector, an
 * enumPaperSensorLogField field, and a date sign and value kept in clsSearch members. The only
 * constructors are the parameterless one and the date one. CheckInputItemForSet checks the
 * inherited members, then rejects a NOTSELECTED field, then calls the local CheckValueRange, which
 * adds no rule.
 */
using System;

using BrineRen.ADK.Common;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// [EX-2110R3対応] 用紙センサ情報ログ検索のパラメータクラス
    /// </summary>
    [Serializable]
    public class clsPaperSensorInfoSearch : clsSearch
    {
        /// <summary>
        /// Tested field; NOTSELECTED until chosen, and CheckInputItemForSet rejects that state.
        /// </summary>
        private enumPaperSensorLogField _SearchField;

        /// <summary>
        /// [EX-2110R3対応] 用紙センサ情報ログ検索のパラメータを作成します。
        /// </summary>
        public clsPaperSensorInfoSearch()
        {
            this._SearchField = enumPaperSensorLogField.NOTSELECTED;
        }

        /// <summary>
        /// [EX-2110R3対応] 日時項目用の用紙センサ情報ログ検索のパラメータを作成します。
        /// </summary>
        public clsPaperSensorInfoSearch(enumConnector connector, enumPaperSensorLogField searchField, enumDateSign dateSign, DateTime dateValue)
        {
            // The base parameterless constructor runs first; this overload then sets the
            // connector, field, date sign and DateTime value.
            this._Connector = connector;
            this._SearchField = searchField;
            this._DateSign = dateSign;
            this._DateValue = dateValue;
        }

        /// <summary>
        /// Scriptで使用する項目を設定します。
        /// </summary>
        public enumPaperSensorLogField SearchField { get { return _SearchField; } set { _SearchField = value; } }

        /// <summary>
        /// [EX-2110R3対応] 用紙センサ情報ログを生成するAPIに指定するパラメータクラスの入力値にエラーがないか確認を行います。
        /// </summary>
        public Boolean CheckInputItemForCreate()
        {
            // 値の範囲チェック
            this.CheckValueRange();

            // Calls only the local CheckValueRange, so creation returns true with or without a
            // chosen field.
            return true;

        }

        /// <summary>
        /// [EX-2110R3対応] 用紙センサ情報ログを設定するAPIに指定するパラメータクラスの入力値にエラーがないか確認を行います。
        /// </summary>
        public Boolean CheckInputItemForSet()
        {
            // 基本アイテムのチェック
            base.CheckValueRange();

            // Raised after the base check. The message is the ParamException05 text plus the
            // runtime type name, for example "clsPaperSensorInfoSearch".
            if (this.SearchField == enumPaperSensorLogField.NOTSELECTED)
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
            // No local rule is defined; returns true.
            return true;
        }
    }
}
