/*
 * Describes one tracked part of a unit, identified by unit, instance and part numbers plus names.
 * It also carries two flags, two counters and a life-ratio string, and copies all eleven fields to
 * and from cORUPartsInfo. Integer fields start at -1 and strings at string.Empty, so a new object
 * carries explicit unset markers rather than nulls. CheckValueRange holds the only rules: unless
 * equal to -1, PartsCounter must be non-negative and PartsReplaceCount must lie in 0 to 127.
 * clsORUPartsInfoList builds, converts and validates arrays of this type through these same
 * methods.
 */
using System;
using BrineRen.ADK.Client.WebServiceIF;
using BrineRen.ADK.Client.Properties;
using BrineRen.ADK.Common;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// OnlineRemoteUnit情報クラス
    /// </summary>
    [Serializable]
    public class clsORUPartsInfo : ICSRCTask
    {
        /// <summary> 表示位置情報をキーとしてOnlineRemoteUnit情報を一意に絞り込める値<br/>
        /// 値範囲：0～ </summary>
        private int _UnitNo;
        /// <summary> 複数配置識別Noをキーとしてユニット情報を一意に絞り込める値<br/>
        /// 値範囲：0～ </summary>
        private int _InstanceNo;
        /// <summary> 重要部品識別No </summary>
        private int _ORUPartsNo;
        /// <summary> 12工程部品のユニークNo受信ビット(4ビット目に設定された情報)<br/>
        /// (シリアルナンバーが送信できた場合はON、できない場合はOFF) </summary>
        private bool _RFIDFlg;
        /// <summary> 12工程部品のユニークNo受信ビット(エラーハンドリングビット(0ビット目に設定された情報)<br/>
        /// ユニークNoの送信時にエラーが発生した場合はON、エラーがない場合はOFF) </summary>
        private bool _PartsReplaceFlg;
        /// <summary> 重要部品の交換回数　<br/>
        /// (稼働回数が交換座標に設定された値を超えた場合にカウントアップされるカウンター) </summary>
        private int _PartsCounter;
        /// <summary> 重要部品の交換回数　<br/>
        /// (重要部品交換手続きが完了した場合にカウントアップされるカウンター) </summary>
        private int _PartsReplaceCount;
        /// <summary> 重要部品の部品名　<br/>
        /// (重要部品グループに登録されている重要部品のユニット名) </summary>
        private string _PartsName;
        /// <summary> 重要部品の劣化割合　<br/>
        /// (座標データベースに取り込んだ劣化割合 単発発光量の場合のみ[0～100]) </summary>
        private string _PartsLifeRatio;
        /// <summary> ユニット名かメンテナンス部品グループ名(アスキー) </summary>
        private string _UnitName;
        /// <summary> インスタンス名 </summary>
        private string _InstanceName;


        /// <summary>
        /// コンストラクタ
        /// </summary>
        public clsORUPartsInfo()
        {
            // UnitNo, InstanceNo and ORUPartsNo also start at -1 but are never range-checked, so
            // any value, including -1, passes validation.
            this._UnitNo = -1;
            this._InstanceNo = -1;
            this._ORUPartsNo = -1;
            this._RFIDFlg = false;
            this._PartsReplaceFlg = false;
            this._PartsCounter = -1;
            this._PartsReplaceCount = -1;
            // Strings start empty rather than null. SetFromWebIF later replaces them with whatever
            // the web object holds, which may be null.
            this._PartsName = string.Empty;
            this._PartsLifeRatio = string.Empty;
            this._UnitName = string.Empty;
            this._InstanceName = string.Empty;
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
        /// Get/Set:重要部品識別No
        /// </summary>
        public int ORUPartsNo
        {
            get
            {
                return _ORUPartsNo;
            }
            set
            {
                _ORUPartsNo = value;
            }
        }
        /// <summary>
        /// Get/Set:RFIDFlg
        /// </summary>
        public bool RFIDFlg
        {
            get
            {
                return _RFIDFlg;
            }
            set
            {
                _RFIDFlg = value;
            }
        }
        /// <summary>
        /// Get/Set:PartsReplaceFlg
        /// </summary>
        public bool PartsReplaceFlg
        {
            get
            {
                return _PartsReplaceFlg;
            }
            set
            {
                _PartsReplaceFlg = value;
            }
        }
        /// <summary>
        /// Get/Set:PartsCounter
        /// </summary>
        public int PartsCounter
        {
            get
            {
                return _PartsCounter;
            }
            set
            {
                _PartsCounter = value;
            }
        }
        /// <summary>
        /// Get/Set:PartsReplaceCount
        /// </summary>
        public int PartsReplaceCount
        {
            get
            {
                return _PartsReplaceCount;
            }
            set
            {
                _PartsReplaceCount = value;
            }
        }
        /// <summary>
        /// Get/Set:PartsName
        /// </summary>
        public string PartsName
        {
            get
            {
                return _PartsName;
            }
            set
            {
                _PartsName = value;
            }
        }
        /// <summary>
        /// Get/Set:PartsLifeRatio
        /// </summary>
        public string PartsLifeRatio
        {
            get
            {
                return _PartsLifeRatio;
            }
            set
            {
                _PartsLifeRatio = value;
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
        /// WebIF用の型に変換するメソッド
        /// </summary>
        /// <returns>cORUPartsInfo型オブジェクト</returns>
        public object ConvertToWebIF()
        {
            // Each field goes across unchanged. PartsLifeRatio is a string on both sides, so no
            // numeric parsing or range check is applied to it.
            return new cORUPartsInfo()
            {
                UnitNo = this.UnitNo,
                InstanceNo = this.InstanceNo,
                ORUPartsNo = this.ORUPartsNo,
                RFIDFlg = this.RFIDFlg,
                PartsReplaceFlg = this.PartsReplaceFlg,
                PartsReplaceCount = this.PartsReplaceCount,
                PartsCounter = this.PartsCounter,
                PartsName = this.PartsName,
                PartsLifeRatio = this.PartsLifeRatio,
                UnitName = this.UnitName,
                InstanceName = this.InstanceName
            };
        }

        /// <summary>
        /// WebIFのデータからクラス内にデータをセットする処理
        /// </summary>
        /// <param name="objWebIF">cORUPartsInfo型オブジェクト</param>
        public void SetFromWebIF(object objWebIF)
        {
            // Throws InvalidCastException for any other argument type. Unlike the constructor,
            // this method sets no defaults, so every field takes the web value.
            cORUPartsInfo objWebORUPartsInfo = (cORUPartsInfo)objWebIF;

            this.UnitNo = objWebORUPartsInfo.UnitNo;
            this.InstanceNo = objWebORUPartsInfo.InstanceNo;
            this.ORUPartsNo = objWebORUPartsInfo.ORUPartsNo;
            this.RFIDFlg = objWebORUPartsInfo.RFIDFlg;
            this.PartsReplaceFlg = objWebORUPartsInfo.PartsReplaceFlg;
            this.PartsReplaceCount = objWebORUPartsInfo.PartsReplaceCount;
            this.PartsCounter = objWebORUPartsInfo.PartsCounter;
            this.PartsName = objWebORUPartsInfo.PartsName;
            this.PartsLifeRatio = objWebORUPartsInfo.PartsLifeRatio;
            this.UnitName = objWebORUPartsInfo.UnitName;
            this.InstanceName = objWebORUPartsInfo.InstanceName;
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
            // -1 means not set and skips the check. Any other negative value, for example -3,
            // throws with a message ending in clsORUPartsInfo.PartsCounter.
            if (this.PartsCounter != -1)
            {
                //---PartsCounterの入力チェック
                if (this.PartsCounter < 0)
                {
                    throw new BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04 + this.GetType().Name + ".PartsCounter");
                }
            }

            // PartsReplaceCount has both bounds. With -1 skipped, 0 and 127 pass while 128 or -2
            // throw.
            if (this.PartsReplaceCount != -1)
            {
                //---PartsReplaceCountの入力チェック
                if (this.PartsReplaceCount < 0
                    || (this.PartsReplaceCount > 127))
                {
                    throw new BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04 + this.GetType().Name + ".PartsReplaceCount");
                }
            }

            // The two checks are independent; the first failure throws, and the later check is not
            // reached.
            return true;
        }
    }
}
