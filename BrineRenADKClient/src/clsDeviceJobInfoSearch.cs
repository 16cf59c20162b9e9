/*
 * Holds one search condition for device business job records: a connector, an
 * enumDeviceJobInfoField field, and a sign with a string, number or date value stored in clsSearch
 * members. The nested enumDeviceJobInfoSearchField is a separate numbering of schedule list
 * fields; this class neither uses it nor converts it. CheckInputItemForSet runs the base check,
 * then requires a chosen SearchField, then calls the local CheckValueRange, which returns true.
 */
using System;

using BrineRen.ADK.Common;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// 機器業務情報検索のパラメータクラス
    /// </summary>
    [Serializable]
    public class clsDeviceJobInfoSearch : clsSearch
    {
        /// <summary>
        /// Field numbers of the periodic job schedule list, used by ConditionHelper to search
        /// schedules by device, job, center, communication server and execution time.
        /// </summary>
        public enum enumDeviceJobInfoSearchField
        {
            /// <summary>
            /// Numbers are fixed explicitly from 1 to 7 and no member has 0, so
            /// default(enumDeviceJobInfoSearchField) matches no field. This enum is independent of
            /// enumDeviceJobInfoField, the type SearchField uses, so a value of one cannot be
            /// assumed to name the same field in the other.
            /// </summary>
            DeviceJobInfoSearchField_DeviceId = 1,
            DeviceJobInfoSearchField_JobScheduleId = 2,
            DeviceJobInfoSearchField_CenterId = 3,
            DeviceJobInfoSearchField_ComServerServiceId = 4,
            DeviceJobInfoSearchField_ExecuteTime = 5,
            DeviceJobInfoSearchField_PeriodicflagType = 6,
            DeviceJobInfoSearchField_MonthlyorWeeklyDayinformation = 7
        }

        /// <summary>
        /// The field tested by this condition. It is NOTSELECTED after the parameterless
        /// constructor, and CheckInputItemForSet rejects that value.
        /// </summary>
        private enumDeviceJobInfoField _SearchField;

        /// <summary>
        /// 機器業務情報検索のパラメータを作成します。
        /// </summary>
        public clsDeviceJobInfoSearch()
        {
            this._SearchField = enumDeviceJobInfoField.NOTSELECTED;
        }

        /// <summary>
        /// 文字列項目用の機器業務情報検索のパラメータを作成します。
        /// </summary>
        public clsDeviceJobInfoSearch(enumConnector connector, enumDeviceJobInfoField searchField, enumStringSign stringSign, string stringValue)
        {
            // The base parameterless constructor has already run, so only these four members
            // change here.
            this._Connector = connector;
            this._SearchField = searchField;
            this._StringSign = stringSign;
            this._StringValue = stringValue;
        }

        /// <summary>
        /// 数値項目用の機器業務情報検索のパラメータを作成します。
        /// </summary>
        public clsDeviceJobInfoSearch(enumConnector connector, enumDeviceJobInfoField searchField, enumNumberSign numberSign, Int32 numberValue)
        {
            this._Connector = connector;
            this._SearchField = searchField;
            this._NumberSign = numberSign;
            this._NumberValue = numberValue;
        }

        /// <summary>
        /// 日時項目用の機器業務情報検索のパラメータを作成します。
        /// </summary>
        public clsDeviceJobInfoSearch(enumConnector connector, enumDeviceJobInfoField searchField, enumDateSign dateSign, DateTime dateValue)
        {
            // Date overload: assigns the date sign and DateTime value; the string and number
            // members keep their base values.
            this._Connector = connector;
            this._SearchField = searchField;
            this._DateSign = dateSign;
            this._DateValue = dateValue;
        }

        /// <summary>
        /// Scriptで使用する項目を設定します。
        /// </summary>
        public enumDeviceJobInfoField SearchField { get { return _SearchField; } set { _SearchField = value; } }

        /// <summary>
        /// 機器業務情報を生成するAPIに指定するパラメータクラスの入力値にエラーがないか確認を行います。
        /// </summary>
        public Boolean CheckInputItemForCreate()
        {
            // 値の範囲チェック
            this.CheckValueRange();

            // Creation validation calls only the local CheckValueRange and returns true, so
            // neither the field check nor the base check runs.
            return true;

        }

        /// <summary>
        /// 機器業務情報を設定するAPIに指定するパラメータクラスの入力値にエラーがないか確認を行います。
        /// </summary>
        public Boolean CheckInputItemForSet()
        {
            // 基本アイテムのチェック
            base.CheckValueRange();

            // Reported after any base error. The message is ParamException05 plus the runtime type
            // name, for example "clsDeviceJobInfoSearch".
            if (this.SearchField == enumDeviceJobInfoField.NOTSELECTED)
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
            // No range rule is defined for this class; returns true.
            return true;
        }
    }
}
