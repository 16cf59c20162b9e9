/*
 * Holds one named property value of a unit instance, keyed by unit and instance numbers and names,
 * and copies those six fields to and from cORUUnitPropertyInfo. The constructor sets -1 for the
 * numbers and string.Empty for the strings. No field is validated: both CheckInputItem methods
 * call CheckValueRange, which returns true at once. Any combination therefore passes, including -1
 * numbers and empty names.
 */
using System;
using BrineRen.ADK.Client.WebServiceIF;
using BrineRen.ADK.Client.Properties;
using BrineRen.ADK.Common;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// OnlineRemoteCore情報クラス
    /// </summary>
    [Serializable]
    public class clsORUUnitPropertyInfo : ICSRCTask
    {
        /// <summary> 表示位置情報をキーとしてOnlineRemoteCore情報を一意に絞り込める値<br/>
        /// 値範囲：0～ </summary>
        private int _UnitNo;
        /// <summary> 複数配置識別Noをキーとしてユニット情報を一意に絞り込める値<br/>
        /// 値範囲：0～ </summary>
        private int _InstanceNo;
        /// <summary> 名前情報をキーとしてOnlineRemoteCore情報を一意に絞り込める値<br/>
        /// (アスキー) </summary>
        private string _UnitName;
        /// <summary> インスタンス名<br/>
        /// (アスキー) </summary>
        private string _InstanceName;
        /// <summary> プロパティの値<br/>
        /// (アスキー) </summary>
        private string _PropertyValue;
        /// <summary> プロパティを表す値<br/>
        /// (アスキー) </summary>
        private string _PropertyName;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public clsORUUnitPropertyInfo()
        {
            // -1 and empty strings are the starting values. Because no check rejects them, a
            // freshly built object converts and validates as it is.
            this._UnitNo = -1;
            this._InstanceNo = -1;
            this._UnitName = string.Empty;
            this._InstanceName = string.Empty;
            this._PropertyValue = string.Empty;
            this._PropertyName = string.Empty;
        }

        /// <summary>
        /// Get/Set:表示位置情報
        /// </summary>
        public int UnitNo
        {
            get
            {
                return _UnitNo;
            }
            set
            {
                _UnitNo = value;
            }
        }
        /// <summary>
        /// Get/Set:複数配置識別No
        /// </summary>
        public int InstanceNo
        {
            get
            {
                return _InstanceNo;
            }
            set
            {
                _InstanceNo = value;
            }
        }
        /// <summary>
        /// Get/Set:ユニット名
        /// </summary>
        public string UnitName
        {
            get
            {
                return _UnitName;
            }
            set
            {
                _UnitName = value;
            }
        }
        /// <summary>
        /// Get/Set:インスタンス名
        /// </summary>
        public string InstanceName
        {
            get
            {
                return _InstanceName;
            }
            set
            {
                _InstanceName = value;
            }
        }
        /// <summary>
        /// Get/Set:プロパティの値
        /// </summary>
        public string PropertyValue
        {
            get
            {
                return _PropertyValue;
            }
            set
            {
                _PropertyValue = value;
            }
        }
        /// <summary>
        /// Get/Set:プロパティを表す値
        /// </summary>
        public string PropertyName
        {
            get
            {
                return _PropertyName;
            }
            set
            {
                _PropertyName = value;
            }
        }

        /// <summary>
        /// WebIF用の型に変換するメソッド
        /// </summary>
        /// <returns>cORUUnitPropertyInfo型オブジェクト</returns>
        public object ConvertToWebIF()
        {
            // PropertyValue and PropertyName are both strings, so the value is carried as text
            // with no type conversion here.
            return new cORUUnitPropertyInfo()
            {
                UnitNo = this.UnitNo,
                InstanceNo = this.InstanceNo,
                UnitName = this.UnitName,
                InstanceName = this.InstanceName,
                PropertyName = this.PropertyName,
                PropertyValue = this.PropertyValue
            };
        }

        /// <summary>
        /// WebIFのデータからクラス内にデータをセットする処理
        /// </summary>
        /// <param name="objWebIF">cORUUnitPropertyInfo型オブジェクト</param>
        public void SetFromWebIF(object objWebIF)
        {
            // The argument must be a cORUUnitPropertyInfo, or the cast throws
            // InvalidCastException. All six fields are then overwritten.
            cORUUnitPropertyInfo objWebORUPartLogInfo = (cORUUnitPropertyInfo)objWebIF;

            this.UnitNo = objWebORUPartLogInfo.UnitNo;
            this.InstanceNo = objWebORUPartLogInfo.InstanceNo;
            this.UnitName = objWebORUPartLogInfo.UnitName;
            this.InstanceName = objWebORUPartLogInfo.InstanceName;
            this.PropertyValue = objWebORUPartLogInfo.PropertyValue;
            this.PropertyName = objWebORUPartLogInfo.PropertyName;
        }

        /// <summary>
        /// 作成時の入力パラメータチェック
        /// </summary>
        /// <returns>true 正常、例外 異常</returns>
        public bool CheckInputItemForCreate()
        {
            //---値範囲チェック
            this.CheckValueRange();

            //---正常
            return true;
        }

        /// <summary>
        /// 変更時の入力パラメータチェック
        /// </summary>
        /// <returns>true 正常、例外 異常</returns>
        public bool CheckInputItemForSet()
        {
            //---値範囲チェック
            this.CheckValueRange();

            //---正常
            return true;
        }

        /// <summary>
        /// 値範囲チェック
        /// </summary>
        /// <returns>true 正常、例外 異常</returns>
        public bool CheckValueRange()
        {
            // Returns true without checking anything, so this class has no failure case.
            return true;
        }
    }
}
