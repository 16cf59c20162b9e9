/*
 * Holds one set of version data (system, patch, OS, hardware, SQL, update time and per-module
 * versions) and copies it to and from the cBRAVOLIXVersion web-interface type. ConvertToWebIF
 * copies each scalar field and converts the ModuleVersion array element by element through
 * clsVersionInfo.ConvertToWebIF. SetFromWebIF does the reverse, building a fresh clsVersionInfo
 * for each incoming element. CheckInputItemForCreate and CheckInputItemForSet both run
 * CheckValueRange; the Set variant first requires OSVersion and HardwareInfo. Every failed check
 * throws BRAVOLIX_ParameterException, so the bool methods return true whenever they return at all.
 */
using System;
using BrineRen.ADK.Client.WebServiceIF;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// 支社CastalSRのバージョン情報
    /// </summary>
    [Serializable]
    public class clsBRAVOLIXVersion : ICSRCTask
    {
        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public clsBRAVOLIXVersion()
        {
        }
        #endregion

        #region メンバ変数

        /// <summary>
        /// All string fields start as null, which CheckValueRange treats as absent and skips; only
        /// CheckInputItemForSet rejects a null OSVersion or HardwareInfo.
        /// </summary>
        private string _SystemVersion = null;
        private string _PatchVersion = null;
        private string _OSVersion = null;
        private string _HardwareInfo = null;
        private string _SQLVersion = null;
        /// <summary>
        /// MinValue marks the update time as unset. CheckValueRange rejects that value, so a newly
        /// built object fails validation until UpdateDate is assigned.
        /// </summary>
        private DateTime _UpdateDate = DateTime.MinValue;
        /// <summary>
        /// Null means no module list; a non-null array passes CheckValueRange only with at most 256
        /// entries.
        /// </summary>
        private clsVersionInfo[] _ModuleVersion = null;

        #endregion

        #region プロパティ

        /// <summary>
        /// システムバージョン
        /// </summary>
        public string SystemVersion
        {
            get { return _SystemVersion; }
            set { _SystemVersion = value; }
        }

        /// <summary>
        /// パッチバージョン
        /// </summary>
        public string PatchVersion
        {
            get { return _PatchVersion; }
            set { _PatchVersion = value; }
        }

        /// <summary>
        /// OSバージョン
        /// </summary>
        public string OSVersion
        {
            get { return _OSVersion; }
            set { _OSVersion = value; }
        }

        /// <summary>
        /// ハードウェア情報
        /// </summary>
        public string HardwareInfo
        {
            get { return _HardwareInfo; }
            set { _HardwareInfo = value; }
        }

        /// <summary>
        /// SQLバージョン
        /// </summary>
        public string SQLVersion
        {
            get { return _SQLVersion; }
            set { _SQLVersion = value; }
        }

        /// <summary>
        /// 更新日時
        /// </summary>
        public DateTime UpdateDate
        {
            get { return _UpdateDate; }
            set { _UpdateDate = value; }
        }

        /// <summary>
        /// モジュールバージョン情報一覧
        /// </summary>
        public clsVersionInfo[] ModuleVersion
        {
            get { return _ModuleVersion; }
            set { _ModuleVersion = value; }
        }
        #endregion

        #region WebIFメソッド

        /// <summary>
        /// ADK用WebInterface型変換メソッド
        /// </summary>
        /// <returns>ADK用WebInterface型変換データ</returns>
        public object ConvertToWebIF()
        {
            cBRAVOLIXVersion objWebIF = new cBRAVOLIXVersion();
            objWebIF.SystemVersion = this.SystemVersion;
            objWebIF.PatchVersion = this.PatchVersion;
            objWebIF.OSVersion = this.OSVersion;
            objWebIF.HardwareInfo = this.HardwareInfo;
            objWebIF.SQLVersion = this.SQLVersion;
            objWebIF.UpdateDate = this.UpdateDate;
            // When ModuleVersion is null the loop is skipped and objWebIF.ModuleVersion is never
            // assigned, so it keeps whatever the new cBRAVOLIXVersion holds by default.
            if (this.ModuleVersion != null)
            {
                // GetLength(0) equals Length for this one-dimensional array. For example, three
                // modules give a three-slot cVersionInfo array, filled in index order.
                int size = this.ModuleVersion.GetLength(0);
                objWebIF.ModuleVersion = new cVersionInfo[size];
                for (int idx = 0; idx < size; idx++)
                {
                    // Each element is converted by its own ConvertToWebIF; a null element raises
                    // NullReferenceException here.
                    objWebIF.ModuleVersion[idx] = (cVersionInfo)this.ModuleVersion[idx].ConvertToWebIF();
                }
            }
            return objWebIF;
        }

        /// <summary>
        /// ADKへの設定メソッド
        /// </summary>
        /// <param name="objWebIF">ADK WebInterface型変換データ</param>
        public void SetFromWebIF(object objWebIF)
        {
            // The cast throws InvalidCastException if objWebIF is another type. A null argument
            // passes the cast and then fails on the next line with NullReferenceException.
            cBRAVOLIXVersion WebIF = (cBRAVOLIXVersion)objWebIF;
            this.SystemVersion = WebIF.SystemVersion;
            this.PatchVersion = WebIF.PatchVersion;
            this.OSVersion = WebIF.OSVersion;
            this.HardwareInfo = WebIF.HardwareInfo;
            this.SQLVersion = WebIF.SQLVersion;
            this.UpdateDate = WebIF.UpdateDate;
            if (WebIF.ModuleVersion != null)
            {
                int size = WebIF.ModuleVersion.GetLength(0);
                // A new array replaces any existing one, so modules held before this call are
                // dropped rather than merged.
                this.ModuleVersion = new clsVersionInfo[size];
                for (int idx = 0; idx < size; idx++)
                {
                    // Slots of a newly allocated array start as null references, so each one needs
                    // its own instance before SetFromWebIF can fill it.
                    this.ModuleVersion[idx] = new clsVersionInfo();
                    this.ModuleVersion[idx].SetFromWebIF(WebIF.ModuleVersion[idx]);
                }
            }
            else
            {
                // Clearing the list explicitly keeps a previous module list from surviving when
                // the incoming data has none.
                this.ModuleVersion = null;
            }
        }

        #endregion

        #region ICSRCTask メンバ

        /// <summary>
        /// 入力項目チェック(生成）
        /// </summary>
        /// <returns>入力結果</returns>
        public bool CheckInputItemForCreate()
        {

            // 文字列長チェック
            this.CheckValueRange();

            // CheckValueRange throws on failure, so reaching this line means every present field
            // is in range and UpdateDate is set.
            return true;
        }

        /// <summary>
        /// 入力項目チェック(設定）
        /// </summary>
        /// <returns>入力結果</returns>
        public bool CheckInputItemForSet()
        {
            // 入力必須チェック
            if ((this.OSVersion == null) ||
                (this.HardwareInfo == null))
            {
                // ParameterExceptionを呼ぶ
                throw new BrineRen.ADK.Common.BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException05 + this.GetType().Name);
            }

            // 文字列長チェック
            this.CheckValueRange();

            return true;
        }

        /// <summary>
        /// 文字列長チェック
        /// </summary>
        /// <returns>入力結果</returns>
        public bool CheckValueRange()
        {
            // システムバージョン
            if (this.SystemVersion != null)
            {
                // A null SystemVersion skips the test; a non-null value passes with 0 to 15
                // characters, so an empty string is accepted here, unlike for OSVersion.
                if ((this.SystemVersion.Length < 0) ||
                    (this.SystemVersion.Length > 15))
                {
                    // ParameterExceptionを呼ぶ
                    throw new BrineRen.ADK.Common.BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04 + this.GetType().Name + ".SystemVersion");
                }
            }

            // パッチバージョン
            if (this.PatchVersion != null)
            {
                if ((this.PatchVersion.Length < 0) ||
                    (this.PatchVersion.Length > 15))
                {
                    // ParameterExceptionを呼ぶ
                    throw new BrineRen.ADK.Common.BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04 + this.GetType().Name + ".PatchVersion");
                }
            }

            // OSバージョン
            if (this.OSVersion != null)
            {
                // OSVersion must hold 1 to 100 characters when present. An empty string throws
                // with a message ending in "clsBRAVOLIXVersion.OSVersion".
                if ((this.OSVersion.Length < 1) ||
                    (this.OSVersion.Length > 100))
                {
                    // ParameterExceptionを呼ぶ
                    throw new BrineRen.ADK.Common.BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04 + this.GetType().Name + ".OSVersion");
                }
            }

            // ハードウェア情報
            if (this.HardwareInfo != null)
            {
                // HardwareInfo allows 1 to 200 characters when present.
                if ((this.HardwareInfo.Length < 1) ||
                    (this.HardwareInfo.Length > 200))
                {
                    // ParameterExceptionを呼ぶ
                    throw new BrineRen.ADK.Common.BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04 + this.GetType().Name + ".HardwareInfo");
                }
            }

            // 更新日時
            if (this.UpdateDate == DateTime.MinValue)
            {
                // ParameterExceptionを呼ぶ
                throw new BrineRen.ADK.Common.BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04 + this.GetType().Name + ".UpdateDate");
            }

            // モジュールバージョン情報一覧
            if (this.ModuleVersion != null)
            {
                // For example, 256 entries pass, while 257 throw before any element is checked.
                if ((this.ModuleVersion.Length < 0) ||
                    (this.ModuleVersion.Length > 256))
                {
                    // ParameterExceptionを呼ぶ
                    throw new BrineRen.ADK.Common.BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04 + this.GetType().Name + ".ModuleVersion");
                }
                // Each element's own range check runs in array order, and the first failing module
                // ends the check by throwing; a null element raises NullReferenceException.
                foreach (clsVersionInfo VersionInfo in this.ModuleVersion)
                {
                    VersionInfo.CheckValueRange();
                }
            }

            // Checks run in field order, so when several fields are bad only the first failing one
            // is reported.
            return true;
        }

        #endregion
    }
}
