/*
 * Holds one search condition over job status records: a connector, an enumSysJobInfoField field,
 * and a comparison sign with a string, number or date value kept in clsSearch members. The nested
 * enumSysJobInfoSearchField is a separate three-member numbering of job list fields, and this
 * class does not use it. CheckInputItemForSet runs the base check, then requires a chosen
 * SearchField, then calls the local CheckValueRange, which adds no rule.
 */
using System;

using BrineRen.ADK.Common;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// [CSRC共通]業務状態情報検索のパラメータクラス
    /// </summary>
    [Serializable]
    public class clsSysJobInfoSearch : clsSearch
    {
        /// <summary>
        /// Field numbers of the watching job lists (daily jam and parts watching), used by
        /// ConditionHelper.CreateJobListConditions to search by device, job and center.
        /// </summary>
        public enum enumSysJobInfoSearchField
        {
            /// <summary>
            /// Numbers are fixed explicitly at 1, 2 and 3, with no member for 0, so
            /// default(enumSysJobInfoSearchField) names no field. These numbers are not tied to
            /// enumSysJobInfoField, the type SearchField uses, so a value cannot be cast between
            /// the two and keep its meaning.
            /// </summary>
            SysJobInfoSearchField_DeviceId = 1,
            SysJobInfoSearchField_JobScheduleId = 2,
            SysJobInfoSearchField_CenterId = 3
        }

        /// <summary>
        /// Tested field; NOTSELECTED after the parameterless constructor, and CheckInputItemForSet
        /// throws while it keeps that value.
        /// </summary>
        private enumSysJobInfoField _SearchField;

        /// <summary>
        /// [CSRC共通]業務状態情報検索のパラメータを作成します。
        /// </summary>
        public clsSysJobInfoSearch()
        {
            this._SearchField = enumSysJobInfoField.NOTSELECTED;
        }

        /// <summary>
        /// [CSRC共通]文字列項目用の業務状態情報検索のパラメータを作成します。
        /// </summary>
        public clsSysJobInfoSearch(enumConnector connector, enumSysJobInfoField searchField, enumStringSign stringSign, string stringValue)
        {
            // The base parameterless constructor runs first; this overload then sets the
            // connector, field, string sign and string value.
            this._Connector = connector;
            this._SearchField = searchField;
            this._StringSign = stringSign;
            this._StringValue = stringValue;
        }

        /// <summary>
        /// [CSRC共通]数値項目用の業務状態情報検索のパラメータを作成します。
        /// </summary>
        public clsSysJobInfoSearch(enumConnector connector, enumSysJobInfoField searchField, enumNumberSign numberSign, Int32 numberValue)
        {
            // Number overload: sets the number sign and the Int32 value; the string and date
            // members keep their base values.
            this._Connector = connector;
            this._SearchField = searchField;
            this._NumberSign = numberSign;
            this._NumberValue = numberValue;
        }

        /// <summary>
        /// [CSRC共通]日時項目用の業務状態情報検索のパラメータを作成します。
        /// </summary>
        public clsSysJobInfoSearch(enumConnector connector, enumSysJobInfoField searchField, enumDateSign dateSign, DateTime dateValue)
        {
            this._Connector = connector;
            this._SearchField = searchField;
            this._DateSign = dateSign;
            this._DateValue = dateValue;
        }

        /// <summary>
        /// Scriptで使用する項目を設定します。
        /// </summary>
        public enumSysJobInfoField SearchField { get { return _SearchField; } set { _SearchField = value; } }

        /// <summary>
        /// [CSRC共通]業務状態情報を生成するAPIに指定するパラメータクラスの入力値にエラーがないか確認を行います。
        /// </summary>
        public Boolean CheckInputItemForCreate()
        {
            // 値の範囲チェック
            this.CheckValueRange();

            // Creation validation runs only the local CheckValueRange and returns true, so an
            // unchosen field passes here.
            return true;

        }

        /// <summary>
        /// [CSRC共通]業務状態情報を設定するAPIに指定するパラメータクラスの入力値にエラーがないか確認を行います。
        /// </summary>
        public Boolean CheckInputItemForSet()
        {
            // 基本アイテムのチェック
            base.CheckValueRange();

            // Raised only after base.CheckValueRange passes. The message is ParamException05 plus
            // the runtime type name, for example "clsSysJobInfoSearch".
            if (this.SearchField == enumSysJobInfoField.NOTSELECTED)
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
