/*
 * Represents one remote-operation record for a device and a search condition over such records,
 * both moved to and from their web interface counterparts. The record's ConvertToWebIF and
 * SetFromWebIF copy each field across and translate its two enums by numeric value. The validation
 * methods return true or throw BRAVOLIX_ParameterException naming the bad property.
 * CheckValueRange demands a summary plus a chosen category and state; the create check runs only
 * that, and the set check also requires a positive ActionID. The search class picks a string,
 * number or date comparison by constructor overload, and its set check runs the clsSearch base
 * check before requiring a chosen search field.
 */
using System;
using BrineRen.ADK.Common;
using BrineRen.ADK.Client.Properties;
using System.Runtime.Serialization.Formatters.Soap;
using BrineRen.ADK.Client.WebServiceIF;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// デバイス遠隔操作履歴クラス
    /// </summary>
    [Serializable]
    public class clsDeviceActionLog : ICSRCTask
    {
        #region プロパティ
        /// <summary>
        /// Must be greater than zero for CheckInputItemForSet; the create check does not look at
        /// it, so a new record may leave it at 0.
        /// </summary>
        private long _ActionID;
        /// <summary>
        /// 遠隔操作ID
        /// </summary>
        public long ActionID { get { return _ActionID; } set { _ActionID = value; } }

        /// <summary>
        /// RegisterDate, RegisterUserID, ActionLink, UpdateDate and UpdateUserID are not validated
        /// anywhere in this class; they are copied across unchanged in both conversion directions.
        /// </summary>
        private DateTime _RegisterDate;
        /// <summary>
        /// 登録日時
        /// </summary>
        public DateTime RegisterDate { get { return _RegisterDate; } set { _RegisterDate = value; } }

        private String _RegisterUserID;
        /// <summary>
        /// 登録ユーザーID
        /// </summary>
        public String RegisterUserID { get { return _RegisterUserID; } set { _RegisterUserID = value; } }

        /// <summary>
        /// NOTSELECTED is rejected by CheckValueRange, so a category must be chosen before either
        /// input check passes.
        /// </summary>
        private enumDeviceActionLogCategory _ActionCategory;
        /// <summary>
        /// 遠隔操作カテゴリ
        /// </summary>
        public enumDeviceActionLogCategory ActionCategory { get { return _ActionCategory; } set { _ActionCategory = value; } }

        /// <summary>
        /// Required on every validation path: null or an empty string makes CheckValueRange throw.
        /// </summary>
        private String _ActionSummary;
        /// <summary>
        /// 概要
        /// </summary>
        public String ActionSummary { get { return _ActionSummary; } set { _ActionSummary = value; } }

        private String _ActionLink;
        /// <summary>
        /// 関連リンク
        /// </summary>
        public String ActionLink { get { return _ActionLink; } set { _ActionLink = value; } }

        /// <summary>
        /// Like the category, NOTSELECTED here fails CheckValueRange.
        /// </summary>
        private enumDeviceActionLogState _ActionState;
        /// <summary>
        /// 遠隔操作ステータス
        /// </summary>
        public enumDeviceActionLogState ActionState { get { return _ActionState; } set { _ActionState = value; } }

        private DateTime _UpdateDate;
        /// <summary>
        /// 更新日時
        /// </summary>
        public DateTime UpdateDate { get { return _UpdateDate; } set { _UpdateDate = value; } }

        private String _UpdateUserID;
        /// <summary>
        /// 更新ユーザーID
        /// </summary>
        public String UpdateUserID { get { return _UpdateUserID; } set { _UpdateUserID = value; } }

        #endregion

        #region メソッド

        ///<summary>WebIFに渡す型に変換</summary>
        public object ConvertToWebIF()
        {
            // Builds a fresh interface object on every call from the current property values, so
            // later changes to this instance do not reach an object already returned.
            cDeviceActionLog obj = new cDeviceActionLog()
            {
                ActionID = this.ActionID,
                RegisterDate = this.RegisterDate,
                RegisterUserID = this.RegisterUserID,
                ActionCategory = (eDeviceActionLogCategory)this.ActionCategory,
                ActionSummary = this.ActionSummary,
                ActionLink = this.ActionLink,
                ActionState = (eDeviceActionLogState)this.ActionState,
                UpdateDate = this.UpdateDate,
                UpdateUserID = this.UpdateUserID
            };
            // Returned as object to match the interface method, so callers cast it back to
            // cDeviceActionLog.
            return obj;
        }

        ///<summary>WebIFから渡された型からセットする</summary>
        public void SetFromWebIF(object objWebIF)
        {
            // The cast throws InvalidCastException for any other type; a null argument passes the
            // cast and then fails on the first property read.
            cDeviceActionLog obj = (cDeviceActionLog)objWebIF;
            this.ActionID = obj.ActionID;
            this.RegisterDate = obj.RegisterDate;
            this.RegisterUserID = obj.RegisterUserID;
            // Enum-to-enum casts map by underlying number, not by member name, so both enums must
            // keep matching values for each member.
            this.ActionCategory = (enumDeviceActionLogCategory)obj.ActionCategory;
            this.ActionSummary = obj.ActionSummary;
            this.ActionLink = obj.ActionLink;
            this.ActionState = (enumDeviceActionLogState)obj.ActionState;
            this.UpdateDate = obj.UpdateDate;
            this.UpdateUserID = obj.UpdateUserID;
            // Nothing is validated here; call a check method afterwards if the incoming values
            // need checking.
            return;
        }

        /// <summary>
        /// 作成時に入力が必要な項目が入力されているか、
        /// 指定した値で正しい値がセットされているかをチェック
        /// </summary>
        public bool CheckInputItemForCreate()
        {
            // 項目の値をチェック
            this.CheckValueRange();
            // Reaching here means no check threw; failures are reported only by exception, never
            // by a false return.
            return true;
        }

        /// <summary>
        /// 設定変更時に入力が必要な項目が入力されているか、
        /// 指定した値で正しい値がセットされているかをチェック
        /// </summary>
        public bool CheckInputItemForSet()
        {
            // 項目の値をチェック
            this.CheckValueRange();
            // ここから個別

            if (this.ActionID <= 0)
                throw new BRAVOLIX_ParameterException(Resources.ParamException04 + this.GetType().Name + ".ActionID");

            // Example: ActionID = 0 with a valid summary, category and state passes the create
            // check but throws in this one with the .ActionID suffix.
            return true;
        }

        /// <summary>
        /// セットされた項目の値の範囲をチェック
        /// </summary>
        public bool CheckValueRange()
        {
            // ここから個別
            //概要
            if (this.ActionSummary == null || string.IsNullOrEmpty(this.ActionSummary))
                throw new BRAVOLIX_ParameterException(Resources.ParamException04 + this.GetType().Name + ".ActionSummary");

            //遠隔操作カテゴリ
            if (this.ActionCategory == enumDeviceActionLogCategory.NOTSELECTED)
                throw new BRAVOLIX_ParameterException(Resources.ParamException04 + this.GetType().Name + ".ActionCategory");

            //遠隔操作ステータス
            if (this.ActionState == enumDeviceActionLogState.NOTSELECTED)
                throw new BRAVOLIX_ParameterException(Resources.ParamException04 + this.GetType().Name + ".ActionState");
            // Checks run summary, category, state in that order, so only the first failing
            // property appears in the message, for example clsDeviceActionLog.ActionCategory
            // appended after the resource text.
            return true;
        }

        #endregion

    }

    /// <summary>
    /// デバイス遠隔操作履歴検索用クラス
    /// </summary>
    [Serializable]
    public class clsActionLogSearch : clsSearch
    {
        #region プロパティ
        /// <summary>
        /// Which record field the condition targets; CheckInputItemForSet rejects NOTSELECTED with
        /// ParamException05 and the type name only.
        /// </summary>
        private enumActionLogField _SearchField;
        /// <summary>
        /// 検索する項目
        /// </summary>
        public enumActionLogField SearchField { get { return _SearchField; } set { _SearchField = value; } }

        #endregion

        #region CTOR
        /// <summary>
        /// 空のコンストラクタ
        /// </summary>
        public clsActionLogSearch()
        {
            // Starting at NOTSELECTED means a condition built with this constructor fails
            // CheckInputItemForSet until SearchField is assigned.
            _SearchField = enumActionLogField.NOTSELECTED;
        }

        /// <summary>
        /// 文字列で検索を行う時用のコンストラクタ
        /// </summary>
        /// <param name="connector">条件式</param>
        /// <param name="searchField">検索項目</param>
        /// <param name="stringSign">比較条件</param>
        /// <param name="stringValue">検索文字列</param>
        public clsActionLogSearch(enumConnector connector, enumActionLogField searchField, enumStringSign stringSign, string stringValue)
        {
            // String overload: only the connector, string sign and string value are assigned, and
            // the number and date members are not touched.
            _Connector = connector;
            _SearchField = searchField;
            _StringSign = stringSign;
            _StringValue = stringValue;
        }
        /// <summary>
        /// 数値で検索を行う時用のコンストラクタ
        /// </summary>
        /// <param name="connector">条件式</param>
        /// <param name="searchField">検索項目</param>
        /// <param name="numberSign">比較条件</param>
        /// <param name="numberValue">検索数値</param>
        public clsActionLogSearch(enumConnector connector, enumActionLogField searchField, enumNumberSign numberSign, int numberValue)
        {
            // Number overload fills the numeric sign and value pair instead.
            _Connector = connector;
            _SearchField = searchField;
            _NumberSign = numberSign;
            _NumberValue = numberValue;
        }
        /// <summary>
        /// 時刻で検索を行う時用のコンストラクタ
        /// </summary>
        /// <param name="connector">条件式</param>
        /// <param name="searchField">検索項目</param>
        /// <param name="dateSign">比較条件</param>
        /// <param name="dateValue">検索時刻</param>
        public clsActionLogSearch(enumConnector connector, enumActionLogField searchField, enumDateSign dateSign, DateTime dateValue)
        {
            // Date overload fills the date sign and value pair instead.
            _Connector = connector;
            _SearchField = searchField;
            _DateSign = dateSign;
            _DateValue = dateValue;
        }

        #endregion

        #region メソッド
        /// <summary>
        /// 作成時に入力が必要な項目が入力されているか、
        /// 指定した値で正しい値がセットされているかをチェック
        /// </summary>
        public bool CheckInputItemForCreate()
        {
            // 項目の値をチェック
            this.CheckValueRange();

            // This path skips base.CheckValueRange and the SearchField test, and the local
            // CheckValueRange has no checks, so it returns true for any state.
            return true;
        }

        /// <summary>
        /// 検索時に入力が必要な項目が入力されているか、
        /// 指定した値で正しい値がセットされているかをチェック
        /// </summary>
        public bool CheckInputItemForSet()
        {
            // 基本検索項目のチェック
            base.CheckValueRange();

            // ここから個別
            if (this.SearchField == enumActionLogField.NOTSELECTED)
                throw new BRAVOLIX_ParameterException(Resources.ParamException05 + this.GetType().Name);

            // 項目の値をチェック
            this.CheckValueRange();

            // Base checks run first, so a base-level problem is reported before a missing
            // SearchField.
            return true;
        }

        /// <summary>
        /// セットされた項目の値の範囲をチェック
        /// </summary>
        public bool CheckValueRange()
        {
            // ここから個別
            //なし
            return true;
        }
        #endregion
    }
}
