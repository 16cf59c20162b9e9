/*
 * Holds one search condition for business job information of the core unit. It combines a
 * connector, the field to search and a sign with a string, number or date operand; apart from the
 * field, these are stored in clsSearch members. Validation for setting runs the clsSearch check,
 * then rejects an unchosen field, then calls the local CheckValueRange, which adds no rule.
 * Validation for creation calls only the local CheckValueRange.
 */
using System;

using BrineRen.ADK.Common;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// DCAコア業務情報検索のパラメータクラス
    /// </summary>
    [Serializable]
    public class clsDCACoreJobInfoSearch : clsSearch
    {
        /// <summary>
        /// The field this condition tests. It is NOTSELECTED after the parameterless constructor,
        /// and that value fails CheckInputItemForSet.
        /// </summary>
        private enumDCACoreJobInfoField _SearchField;

        /// <summary>
        /// DCAコア業務情報検索のパラメータを作成します。
        /// </summary>
        public clsDCACoreJobInfoSearch()
        {
            this._SearchField = enumDCACoreJobInfoField.NOTSELECTED;
        }

        /// <summary>
        /// 文字列項目用のDCAコア業務情報検索のパラメータを作成します。
        /// </summary>
        public clsDCACoreJobInfoSearch(enumConnector connector, enumDCACoreJobInfoField searchField, enumStringSign stringSign, string stringValue)
        {
            // The base parameterless constructor has already run, so only the string members named
            // here are set by this overload.
            this._Connector = connector;
            this._SearchField = searchField;
            this._StringSign = stringSign;
            this._StringValue = stringValue;
        }

        /// <summary>
        /// 数値項目用のDCAコア業務情報検索のパラメータを作成します。
        /// </summary>
        public clsDCACoreJobInfoSearch(enumConnector connector, enumDCACoreJobInfoField searchField, enumNumberSign numberSign, Int32 numberValue)
        {
            this._Connector = connector;
            this._SearchField = searchField;
            this._NumberSign = numberSign;
            this._NumberValue = numberValue;
        }

        /// <summary>
        /// 日時項目用のDCAコア業務情報検索のパラメータを作成します。
        /// </summary>
        public clsDCACoreJobInfoSearch(enumConnector connector, enumDCACoreJobInfoField searchField, enumDateSign dateSign, DateTime dateValue)
        {
            // The date overload sets only the date sign and value; the string and number members
            // keep their base defaults.
            this._Connector = connector;
            this._SearchField = searchField;
            this._DateSign = dateSign;
            this._DateValue = dateValue;
        }

        /// <summary>
        /// Scriptで使用する項目を設定します。
        /// </summary>
        public enumDCACoreJobInfoField SearchField { get { return _SearchField; } set { _SearchField = value; } }

        /// <summary>
        /// DCAコア業務情報を生成するAPIに指定するパラメータクラスの入力値にエラーがないか確認を行います。
        /// </summary>
        public Boolean CheckInputItemForCreate()
        {
            // 値の範囲チェック
            this.CheckValueRange();

            // Returns true after the local CheckValueRange, whose only result is true, so creation
            // accepts any field, including NOTSELECTED.
            return true;

        }

        /// <summary>
        /// DCAコア業務情報を設定するAPIに指定するパラメータクラスの入力値にエラーがないか確認を行います。
        /// </summary>
        public Boolean CheckInputItemForSet()
        {
            // 基本アイテムのチェック
            base.CheckValueRange();

            // Checked after base.CheckValueRange, so an error in the inherited members wins over a
            // missing field. The message ends with the runtime type name, for example
            // "clsDCACoreJobInfoSearch".
            if (this.SearchField == enumDCACoreJobInfoField.NOTSELECTED)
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
            // No local rule applies, so the method returns true.
            return true;
        }
    }
}
