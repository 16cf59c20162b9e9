/*
 * Holds one date-based search condition over environment log records: a connector, an
 * enumEnvironmentLogField field, and a date sign and value stored in clsSearch members. Only the
 * parameterless and date constructors exist. CheckInputItemForSet runs the base check, then
 * requires a chosen field, then calls the local CheckValueRange, which returns true.
 */
using System;

using BrineRen.ADK.Common;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// [EX-2080][WWR]環境ログ検索のパラメータクラス
    /// </summary>
    [Serializable]
    public class clsEnvironmentHistorySearch : clsSearch
    {
        /// <summary>
        /// NOTSELECTED after the parameterless constructor; that value makes CheckInputItemForSet
        /// throw.
        /// </summary>
        private enumEnvironmentLogField _SearchField;

        /// <summary>
        /// [EX-2080][WWR]環境ログ検索のパラメータを作成します。
        /// </summary>
        public clsEnvironmentHistorySearch()
        {
            this._SearchField = enumEnvironmentLogField.NOTSELECTED;
        }

        /// <summary>
        /// [EX-2080][WWR]日時項目用の環境ログ検索のパラメータを作成します。
        /// </summary>
        public clsEnvironmentHistorySearch(enumConnector connector, enumEnvironmentLogField searchField, enumDateSign dateSign, DateTime dateValue)
        {
            // After the base constructor runs, this overload assigns the connector, field, date
            // sign and date value; the string and number members keep their base values.
            this._Connector = connector;
            this._SearchField = searchField;
            this._DateSign = dateSign;
            this._DateValue = dateValue;
        }

        /// <summary>
        /// Scriptで使用する項目を設定します。
        /// </summary>
        public enumEnvironmentLogField SearchField { get { return _SearchField; } set { _SearchField = value; } }

        /// <summary>
        /// [EX-2080][WWR]環境ログを生成するAPIに指定するパラメータクラスの入力値にエラーがないか確認を行います。
        /// </summary>
        public Boolean CheckInputItemForCreate()
        {
            // 値の範囲チェック
            this.CheckValueRange();

            // Only the local CheckValueRange runs, so the method returns true.
            return true;

        }

        /// <summary>
        /// [EX-2080][WWR]環境ログを設定するAPIに指定するパラメータクラスの入力値にエラーがないか確認を行います。
        /// </summary>
        public Boolean CheckInputItemForSet()
        {
            // 基本アイテムのチェック
            base.CheckValueRange();

            // The message is ParamException05 plus the runtime type name, for example
            // "clsEnvironmentHistorySearch", and it is raised only after the base check passes.
            if (this.SearchField == enumEnvironmentLogField.NOTSELECTED)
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
