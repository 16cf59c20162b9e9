/*
 * Describes one unit entry: its unit and instance numbers, names, active flag and enumerated
 * active state, replacement flag, serial string, replacement count and date, limit-offset string
 * and total counter. All twelve fields map one to one onto cORUUnitInfo, and the active state
 * crosses between enumORUActiveFlg and eORUActiveFlg by numeric cast. The constructor fills -1,
 * string.Empty, DateTime.MinValue and NOTSELECTED as starting values. CheckValueRange skips -1
 * counters, bounds UnitReplaceCount to 0 to 255 and requires UnitTotalCounter to be non-negative.
 * Create and update checks are identical.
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
    public class clsORUUnitInfo : ICSRCTask
    {
        /// <summary> 部品稼働監視の表示位置をキーとしてOnlineRemoteUnit情報を一意に絞り込める値<br/>
        /// 値範囲：0～ </summary>
        private int _UnitNo;
        /// <summary> 複数表示位置の表示をキーとしてOnlineRemoteUnit情報を一意に絞り込める値<br/>
        /// 値範囲：0～ </summary>
        private int _InstanceNo;
        /// <summary> ユニットの有効/無効フラグ<br/>
        /// (メンテナンス部品は稼働回数の交換座標設定があるため常に有効) </summary>
        private bool _ActiveFlg;
        /// <summary> 12省袋精算連動交換フラグ<br/>
        /// (空き未使用項目) </summary>
        private bool _PartsReplaceFlg;
        /// <summary> 設定入力に表示される管理情報<br/>
        /// (ユニットのシリアルナンバー) <br/>
        /// (NULL許可) </summary>
        private string _UnitSN;
        /// <summary> 設定入力に表示される管理情報<br/>
        /// (メンテナンス部品の交換回数) <br/>
        /// (NULL許可) </summary>
        private int _UnitReplaceCount;
        /// <summary> 設定入力に表示される管理情報<br/>
        /// (メンテナンス部品の交換日) <br/>
        /// (NULL許可) </summary>
        private DateTime _UnitReplaceDate;
        /// <summary> 設定入力に表示される管理情報<br/>
        /// (交換座標) <br/>
        /// (NULL許可) </summary>
        private string _UnitLimitOffset;
        /// <summary> ユニット名かメンテナンス部品グループ名 </summary>
        private string _UnitName;
        /// <summary> インスタンス名 </summary>
        private string _InstanceName;
        /// <summary> 有効/無効の詳細名</summary>
        private enumORUActiveFlg _ActiveName;
        /// <summary>総生産数<br/>
        /// 値範囲：0～2147483647 (ZEROは0～2147483647) </summary>
        private int _UnitTotalCounter;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public clsORUUnitInfo()
        {
            // UnitNo and InstanceNo start at -1 but are never validated, so -1 or any other value
            // passes.
            this._UnitNo = -1;
            this._InstanceNo = -1;
            this._ActiveFlg = false;
            this._PartsReplaceFlg = false;
            this._UnitSN = string.Empty;
            this._UnitReplaceCount = -1;
            // DateTime.MinValue is the default replacement date. Nothing here rejects it, so it
            // reaches the web type unchanged.
            this._UnitReplaceDate = DateTime.MinValue;
            this._UnitLimitOffset = string.Empty;
            this._UnitName = string.Empty;
            this._InstanceName = string.Empty;
            // NOTSELECTED is the starting enum value and is carried through conversion like any
            // other member.
            this._ActiveName = enumORUActiveFlg.NOTSELECTED;
            this._UnitTotalCounter = -1;
        }

        /// <summary>
        /// Get/Set:ユニット識別No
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
        /// Get/Set:ActiveFlg
        /// </summary>
        public bool ActiveFlg
        {
            get
            {
                return _ActiveFlg;
            }
            set
            {
                _ActiveFlg = value;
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
        /// Get/Set:UnitSN
        /// </summary>
        public string UnitSN
        {
            get
            {
                return _UnitSN;
            }
            set
            {
                _UnitSN = value;
            }
        }
        /// <summary>
        /// Get/Set:UnitReplaceCount
        /// </summary>
        public int UnitReplaceCount
        {
            get
            {
                return _UnitReplaceCount;
            }
            set
            {
                _UnitReplaceCount = value;
            }
        }
        /// <summary>
        /// Get/Set:UnitReplaceDate
        /// </summary>
        public DateTime UnitReplaceDate
        {
            get
            {
                return _UnitReplaceDate;
            }
            set
            {
                _UnitReplaceDate = value;
            }
        }
        /// <summary>
        /// Get/Set:UnitLimitOffset
        /// </summary>
        public string UnitLimitOffset
        {
            get
            {
                return _UnitLimitOffset;
            }
            set
            {
                _UnitLimitOffset = value;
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
        /// Get/Set:有効/無効名
        /// </summary>
        public enumORUActiveFlg ActiveName
        {
            get
            {
                return _ActiveName;
            }
            set
            {
                _ActiveName = value;
            }
        }
        /// <summary>
        /// Get/Set:総生産数<br/>
        /// 値範囲：0～2147483647 (ZEROは0～2147483647)
        /// </summary>
        public int UnitTotalCounter
        {
            get
            {
                return _UnitTotalCounter;
            }
            set
            {
                _UnitTotalCounter = value;
            }
        }

        /// <summary>
        /// WebIF用の型に変換するメソッド
        /// </summary>
        /// <returns>cORUUnitInfo型オブジェクト</returns>
        public object ConvertToWebIF()
        {
            // ActiveName is cast to eORUActiveFlg by its underlying number, so the two enums must
            // keep matching numeric values. A member that exists on only one side still casts, but
            // lands on an unnamed or different value.
            return new cORUUnitInfo()
            {
                ActiveFlg = this.ActiveFlg,
                ActiveName = (eORUActiveFlg)this.ActiveName,
                InstanceName = this.InstanceName,
                InstanceNo = this.InstanceNo,
                PartsReplaceFlg = this.PartsReplaceFlg,
                UnitLimitOffset = this.UnitLimitOffset,
                UnitName = this.UnitName,
                UnitNo = this.UnitNo,
                UnitReplaceCount = this.UnitReplaceCount,
                UnitReplaceDate = this.UnitReplaceDate,
                UnitSN = this.UnitSN,
                UnitTotalCounter = this.UnitTotalCounter
            };
        }

        /// <summary>
        /// WebIFのデータからクラス内にデータをセットする処理
        /// </summary>
        /// <param name="objWebIF">cORUUnitInfo型オブジェクト</param>
        public void SetFromWebIF(object objWebIF)
        {
            // Throws InvalidCastException for any other argument type. The reverse enum cast also
            // maps by number, and every field is overwritten, including strings that may arrive
            // null.
            cORUUnitInfo objWebORUUnitInfo = (cORUUnitInfo)objWebIF;

            this.ActiveFlg = objWebORUUnitInfo.ActiveFlg;
            this.ActiveName = (enumORUActiveFlg)objWebORUUnitInfo.ActiveName;
            this.InstanceName = objWebORUUnitInfo.InstanceName;
            this.InstanceNo = objWebORUUnitInfo.InstanceNo;
            this.PartsReplaceFlg = objWebORUUnitInfo.PartsReplaceFlg;
            this.UnitLimitOffset = objWebORUUnitInfo.UnitLimitOffset;
            this.UnitName = objWebORUUnitInfo.UnitName;
            this.UnitNo = objWebORUUnitInfo.UnitNo;
            this.UnitReplaceCount = objWebORUUnitInfo.UnitReplaceCount;
            this.UnitReplaceDate = objWebORUUnitInfo.UnitReplaceDate;
            this.UnitSN = objWebORUUnitInfo.UnitSN;
            this.UnitTotalCounter = objWebORUUnitInfo.UnitTotalCounter;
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
            // -1 is skipped; otherwise the count must be 0 to 255. For example, 255 passes, while
            // 256 throws with a message ending in clsORUUnitInfo.UnitReplaceCount.
            if (this.UnitReplaceCount != -1)
            {
                //---UnitReplaceCountの入力チェック
                if (this.UnitReplaceCount < 0
                    || (this.UnitReplaceCount > 255))
                {
                    throw new BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04 + this.GetType().Name + ".UnitReplaceCount");
                }
            }

            // UnitTotalCounter has no upper bound beyond int.MaxValue; only negative values other
            // than -1 throw.
            if (this.UnitTotalCounter != -1)
            {
                //---UnitTotalCounterの入力チェック
                if (this.UnitTotalCounter < 0)
                {
                    throw new BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04 + this.GetType().Name + ".UnitTotalCounter");
                }
            }

            // UnitSN, UnitLimitOffset, the names and the dates are not checked, so empty or null
            // strings pass.
            return true;
        }
    }
}
