/*
 * Holds one device's SNMP access settings and tracking times, together with a nested clsDCAID, and
 * moves them between the application form and the web service form cDeviceDCAInfo. ConvertToWebIF
 * builds a new web object field by field, and SetFromWebIF reads one back into this instance; the
 * SNMP enums cross over by numeric cast. Every field starts at a "not set" sentinel (null, -1,
 * NOTSELECTED or DateTime.MinValue), and CheckValueRange skips any field that still holds its
 * sentinel. Both CheckInputItem methods first require DCAID and then run CheckValueRange, and they
 * report any failure by throwing BRAVOLIX_ParameterException rather than by returning false.
 */
using System;
using BrineRen.ADK.Common;
using BrineRen.ADK.Client.WebServiceIF;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// デバイスDCA情報クラス
    /// 
    /// アプリケーション間でデバイスDCA情報及び処理結果を送受信するために使用するクラス
    /// 
    /// 変更履歴：	2012/7/USER_0   新規作成
    /// </summary>
    [Serializable()]
    public class clsDeviceDCAInfo
        : ICSRCTask
    {
        #region 変数

        /// <summary>
        /// Nested identifier. It is the only field the CheckInputItem methods require, and the only
        /// field whose checks are handed on to its own class.
        /// </summary>
        private clsDCAID _DCAID;
        private String _IPAddress;
        private String _MACAddress;
        /// <summary>
        /// Port number. The value -1 means not set and skips the 0 to 65535 range check.
        /// </summary>
        private int _SnmpPort;
        private enumSNMPCommType _SnmpVersion;
        private String _SnmpV1CommunityString;
        private String _SnmpV3UserName;
        private String _SnmpV3ContextName;
        private enumSNMPSecurityLevel _SnmpV3SecurityLevel;
        private enumSNMPAuthProtocol _SnmpV3AuthProtocol;
        private String _SnmpV3AuthPassword;
        private enumSNMPPrivacyProtocol _SnmpV3PrivProtocol;
        private String _SnmpV3PrivPassword;
        /// <summary>
        /// The three times are copied unchanged in both conversions and are never range-checked;
        /// DateTime.MinValue marks a time as not set.
        /// </summary>
        private DateTime _FirstInitDcaTime;
        private DateTime _FirstInitDevTime;
        private DateTime _LatestAccessTime;
        private String _SystemOID;
        /// <summary>
        /// Held as a signed byte so that -1 can mean not set; any other value must be 0, 1 or 2.
        /// </summary>
        private SByte _DCAManageFlag;
        #endregion
        #region コンストラクタ

        /// <summary>
        /// Sets every field to its sentinel, which CheckValueRange treats as absent. A fresh
        /// instance therefore passes the range check, while CheckInputItemForCreate still throws
        /// because DCAID is null.
        /// </summary>
        public clsDeviceDCAInfo()
        {
            // すべてのメンバーを初期化する
            // 初期化値ルールは以下のとおりです。
            // 	String型：null
            // 	INT型：-1
            // 	オブジェクト型：null
            // 	日付型：DateTime.MinValue
            // 	SByte型：-1
            _DCAID = null;
            _IPAddress = null;
            _MACAddress = null;
            _SnmpPort = -1;
            // NOTSELECTED is the enum form of not set; the range check does not look at any of the
            // four enum fields.
            _SnmpVersion = enumSNMPCommType.NOTSELECTED;
            _SnmpV1CommunityString = null;
            _SnmpV3UserName = null;
            _SnmpV3ContextName = null;
            _SnmpV3SecurityLevel = enumSNMPSecurityLevel.NOTSELECTED;
            _SnmpV3AuthProtocol = enumSNMPAuthProtocol.NOTSELECTED;
            _SnmpV3AuthPassword = null;
            _SnmpV3PrivProtocol = enumSNMPPrivacyProtocol.NOTSELECTED;
            _SnmpV3PrivPassword = null;
            _FirstInitDcaTime = DateTime.MinValue;
            _FirstInitDevTime = DateTime.MinValue;
            _LatestAccessTime = DateTime.MinValue;
            _SystemOID = null;
            _DCAManageFlag = -1;
        }
        #endregion
        #region プロパティ

        /// <summary>DCA情報ID</summary>
        public clsDCAID DCAID
        {
            get { return _DCAID; }
            set { _DCAID = value; }
        }

        /// <summary>IPアドレス</summary>
        public String IPAddress
        {
            get { return _IPAddress; }
            set { _IPAddress = value; }
        }

        /// <summary>機器Mac</summary>
        public String MACAddress
        {
            get { return _MACAddress; }
            set { _MACAddress = value; }
        }

        /// <summary>SNMPポート番号</summary>
        public int SnmpPort
        {
            get { return _SnmpPort; }
            set { _SnmpPort = value; }
        }

        /// <summary>SNMPバージョン</summary>
        public enumSNMPCommType SnmpVersion
        {
            get { return _SnmpVersion; }
            set { _SnmpVersion = value; }
        }

        /// <summary>SNMPコミュニティ文字列</summary>
        public String SnmpV1CommunityString
        {
            get { return _SnmpV1CommunityString; }
            set { _SnmpV1CommunityString = value; }
        }

        /// <summary>SNMPユーザ名</summary>
        public String SnmpV3UserName
        {
            get { return _SnmpV3UserName; }
            set { _SnmpV3UserName = value; }
        }

        /// <summary>SNMPコンテキスト名</summary>
        public String SnmpV3ContextName
        {
            get { return _SnmpV3ContextName; }
            set { _SnmpV3ContextName = value; }
        }

        /// <summary>SNMPセキュリティレベル</summary>
        public enumSNMPSecurityLevel SnmpV3SecurityLevel
        {
            get { return _SnmpV3SecurityLevel; }
            set { _SnmpV3SecurityLevel = value; }
        }

        /// <summary>SNMP認証プロトコル</summary>
        public enumSNMPAuthProtocol SnmpV3AuthProtocol
        {
            get { return _SnmpV3AuthProtocol; }
            set { _SnmpV3AuthProtocol = value; }
        }

        /// <summary>SNMP認証パスワード</summary>
        public String SnmpV3AuthPassword
        {
            get { return _SnmpV3AuthPassword; }
            set { _SnmpV3AuthPassword = value; }
        }

        /// <summary>SNMP暗号化プロトコル</summary>
        public enumSNMPPrivacyProtocol SnmpV3PrivProtocol
        {
            get { return _SnmpV3PrivProtocol; }
            set { _SnmpV3PrivProtocol = value; }
        }

        /// <summary>SNMP暗号化パスワード</summary>
        public String SnmpV3PrivPassword
        {
            get { return _SnmpV3PrivPassword; }
            set { _SnmpV3PrivPassword = value; }
        }

        /// <summary>CSRC機器登録機能登録前初期化時刻</summary>
        public DateTime FirstInitDcaTime
        {
            get { return _FirstInitDcaTime; }
            set { _FirstInitDcaTime = value; }
        }

        /// <summary>CSRC機器登録機能登録時初期化時刻</summary>
        public DateTime FirstInitDevTime
        {
            get { return _FirstInitDevTime; }
            set { _FirstInitDevTime = value; }
        }

        /// <summary>最終アクセス日時</summary>
        public DateTime LatestAccessTime
        {
            get { return _LatestAccessTime; }
            set { _LatestAccessTime = value; }
        }

        /// <summary>SNMPMIB-2 System グループ SYSTEM-OID</summary>
        public String SystemOID
        {
            get { return _SystemOID; }
            set { _SystemOID = value; }
        }

        /// <summary>管理中フラグ</summary>
        public SByte DCAManageFlag
        {
            get { return _DCAManageFlag; }
            set { _DCAManageFlag = value; }
        }
        #endregion
        #region ICSRCビジネスロジックインターフェース実装メソッド

        /// <summary>
        /// アプリケーションが使用しやすいフォーマットからWEBサービスが使用するフォーマットに
        /// クラス内容を変換する（主にWEBサービスに表示する際に使用）
        /// </summary>
        public object ConvertToWebIF()
        {
            // A new web object is built on every call, so changes made to it later do not flow
            // back into this instance.
            cDeviceDCAInfo objWebIF = new cDeviceDCAInfo();

            // When DCAID is null, the web object's DCAID is left unassigned rather than set from a
            // converted null.
            if (this.DCAID != null)
            {
                objWebIF.DCAID = (cDCAID)this.DCAID.ConvertToWebIF();
            }
            objWebIF.IPAddress = this.IPAddress;
            objWebIF.MACAddress = this.MACAddress;
            objWebIF.SnmpPort = this.SnmpPort;
            // The enum casts go by underlying integer value, not by member name. Each enumSNMP
            // type and its eSNMP counterpart must keep matching numbers, and a number with no
            // matching member passes through unchanged.
            objWebIF.SnmpVersion = (eSNMPCommType)this.SnmpVersion;
            objWebIF.SnmpV1CommunityString = this.SnmpV1CommunityString;
            objWebIF.SnmpV3UserName = this.SnmpV3UserName;
            objWebIF.SnmpV3ContextName = this.SnmpV3ContextName;
            objWebIF.SnmpV3SecurityLevel = (eSNMPSecurityLevel)this.SnmpV3SecurityLevel;
            objWebIF.SnmpV3AuthProtocol = (eSNMPAuthProtocol)this.SnmpV3AuthProtocol;
            objWebIF.SnmpV3AuthPassword = this.SnmpV3AuthPassword;
            objWebIF.SnmpV3PrivProtocol = (eSNMPPrivacyProtocol)this.SnmpV3PrivProtocol;
            objWebIF.SnmpV3PrivPassword = this.SnmpV3PrivPassword;
            objWebIF.FirstInitDcaTime = this.FirstInitDcaTime;
            objWebIF.FirstInitDevTime = this.FirstInitDevTime;
            objWebIF.LatestAccessTime = this.LatestAccessTime;
            objWebIF.SystemOID = this.SystemOID;
            objWebIF.DCAManageFlag = this.DCAManageFlag;

            // Returned as object to fit the interface signature; callers cast it back to
            // cDeviceDCAInfo, as clsDeviceInfoEX271 does.
            return objWebIF;
        }

        /// <summary>
        /// WEBサービスが使用するフォーマットからアプリケーションが使用しやすいフォーマットに
        /// クラス内容を変換する（主にWEBサービスから受け取った情報をセットする場合に使用）
        /// </summary>
        public void SetFromWebIF(object objWebIF)
        {
            // The cast throws InvalidCastException when objWebIF is another type. A null objWebIF
            // passes the cast but fails at the next line with NullReferenceException.
            cDeviceDCAInfo tmpWebIF = (cDeviceDCAInfo)objWebIF;

            if (tmpWebIF.DCAID != null)
            {
                // When the web DCAID is null this branch is skipped and any DCAID already set here
                // is kept. All the other fields are overwritten, even with null or sentinel
                // values.
                this.DCAID = new clsDCAID();
                this.DCAID.SetFromWebIF(tmpWebIF.DCAID);
            }
            this.IPAddress = tmpWebIF.IPAddress;
            this.MACAddress = tmpWebIF.MACAddress;
            this.SnmpPort = tmpWebIF.SnmpPort;
            this.SnmpVersion = (enumSNMPCommType)tmpWebIF.SnmpVersion;
            this.SnmpV1CommunityString = tmpWebIF.SnmpV1CommunityString;
            this.SnmpV3UserName = tmpWebIF.SnmpV3UserName;
            this.SnmpV3ContextName = tmpWebIF.SnmpV3ContextName;
            this.SnmpV3SecurityLevel = (enumSNMPSecurityLevel)tmpWebIF.SnmpV3SecurityLevel;
            this.SnmpV3AuthProtocol = (enumSNMPAuthProtocol)tmpWebIF.SnmpV3AuthProtocol;
            this.SnmpV3AuthPassword = tmpWebIF.SnmpV3AuthPassword;
            this.SnmpV3PrivProtocol = (enumSNMPPrivacyProtocol)tmpWebIF.SnmpV3PrivProtocol;
            this.SnmpV3PrivPassword = tmpWebIF.SnmpV3PrivPassword;
            this.FirstInitDcaTime = tmpWebIF.FirstInitDcaTime;
            this.FirstInitDevTime = tmpWebIF.FirstInitDevTime;
            this.LatestAccessTime = tmpWebIF.LatestAccessTime;
            this.SystemOID = tmpWebIF.SystemOID;
            this.DCAManageFlag = tmpWebIF.DCAManageFlag;
        }

        /// <summary>
        /// ビジネスロジックが実行可能かどうかの入力項目のチェックを行う（登録時用）
        /// </summary>
        public bool CheckInputItemForCreate()
        {
            // 必須チェックを行う
            if (this.DCAID == null)
            {
                // The message is the resource text ParamException05 followed by the runtime type
                // name. A missing DCAID fails before any range check runs.
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException05 + this.GetType().Name);
            }

            // Only the create path asks DCAID to check its own required items. Both paths still
            // range-check DCAID through CheckValueRange.
            this.DCAID.CheckInputItemForCreate();

            // 値の範囲チェックを行う
            CheckValueRange();

            // Reached only when DCAID is present and every range check has passed.
            return true;
        }

        /// <summary>
        /// ビジネスロジックが実行可能かどうかの入力項目のチェックを行う（変更時用）
        /// </summary>
        public bool CheckInputItemForSet()
        {
            // 必須チェックを行う
            if (this.DCAID == null)
            {
                // Same required check as the create path, but DCAID's own CheckInputItemForCreate
                // is not called here.
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException05 + this.GetType().Name);
            }

            // 値の範囲チェックを行う
            CheckValueRange();

            return true;
        }

        /// <summary>
        /// 値の範囲チェックを行う
        /// </summary>
        public bool CheckValueRange()
        {
            // Checks run in field order and the first failure throws. An instance with several bad
            // fields reports only the earliest one, starting with anything DCAID raises.
            if (this.DCAID != null)
            {
                this.DCAID.CheckValueRange();
            }
            // IPアドレス
            if (this.IPAddress != null)
            {
                // Length counts UTF-16 characters: a 50-character string passes and a 51-character
                // string throws. An empty string is not null, so it passes every length check.
                if (this.IPAddress.Length > 50)
                {
                    // Range errors use ParamException04 followed by the type and property name,
                    // for example clsDeviceDCAInfo.IPAddress.
                    throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".IPAddress");
                }
            }
            // 機器Mac
            if (this.MACAddress != null)
            {
                // MAC text is limited to 20 characters, tighter than the 50 used for most strings
                // here; its format is not checked.
                if (this.MACAddress.Length > 20)
                {
                    throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".MACAddress");
                }
            }
            // SNMPポート番号
            if (this.SnmpPort != -1)
            {
                // The outer test lets the -1 sentinel through, and any other value must fit 0 to
                // 65535. For example, 161 passes and 70000 throws; -2 also throws, because it is
                // not the sentinel and is below 0.
                if (this.SnmpPort < 0 || this.SnmpPort > 65535)
                {
                    throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".SnmpPort");
                }
            }
            // SNMPコミュニティ文字列
            if (this.SnmpV1CommunityString != null)
            {
                if (this.SnmpV1CommunityString.Length > 50)
                {
                    throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".SnmpV1CommunityString");
                }
            }
            // SNMPユーザ名
            if (this.SnmpV3UserName != null)
            {
                if (this.SnmpV3UserName.Length > 50)
                {
                    throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".SnmpV3UserName");
                }
            }
            // SNMPコンテキスト名
            if (this.SnmpV3ContextName != null)
            {
                if (this.SnmpV3ContextName.Length > 50)
                {
                    throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".SnmpV3ContextName");
                }
            }
            // SNMP認証パスワード
            if (this.SnmpV3AuthPassword != null)
            {
                // Passwords are checked for length only, independently of SnmpVersion or
                // SnmpV3SecurityLevel.
                if (this.SnmpV3AuthPassword.Length > 50)
                {
                    throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".SnmpV3AuthPassword");
                }
            }
            // SNMP暗号化パスワード
            if (this.SnmpV3PrivPassword != null)
            {
                if (this.SnmpV3PrivPassword.Length > 50)
                {
                    throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".SnmpV3PrivPassword");
                }
            }
            // SNMPMIB-2 System グループ SYSTEM-OID
            if (this.SystemOID != null)
            {
                // SystemOID has its own limit of 40 characters.
                if (this.SystemOID.Length > 40)
                {
                    throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".SystemOID");
                }
            }
            // 管理中フラグ
            if (this.DCAManageFlag != -1)
            {
                // As with SnmpPort, -1 is accepted as not set. Otherwise only 0, 1 and 2 pass, so
                // 3 or -5 throws.
                if (this.DCAManageFlag < 0 || this.DCAManageFlag > 2)
                {
                    throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".DCAManageFlag");
                }
            }
            // The method never returns false; every failure is reported by throwing
            // BRAVOLIX_ParameterException.
            return true;
        }
    }

    #endregion
}
