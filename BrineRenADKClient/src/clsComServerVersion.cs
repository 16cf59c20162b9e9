/*
 * Holds the version data of one ComServer, keyed by ComServerID, and converts it to and from the
 * cComServerVersion web-interface type. ConvertToWebIF and SetFromWebIF copy each scalar field and
 * convert the ModuleVersion array element by element through clsVersionInfo. CheckInputItemForSet
 * requires ComServerID, OSVersion, HardwareInfo and SQLVersion before running the shared
 * CheckValueRange. CheckInputItemForCreate runs only CheckValueRange, where null strings are
 * skipped. All failures surface as BRAVOLIX_ParameterException.
 */
using System;
using BrineRen.ADK.Client.WebServiceIF;

namespace BrineRen.ADK.Client
{
    [Serializable]
    /// <summary>
    /// ComServerのバージョン情報
    /// </summary>
    public class clsComServerVersion : ICSRCTask
    {
        #region コンストラクタ

        /// <summary>
        /// (ComServer単位)コンストラクタ
        /// </summary>
        public clsComServerVersion()
        {
        }

        #endregion
        
        #region メンバ変数

        /// <summary>
        /// ComServerID, when set, must be 1 to 15 characters long.
        /// </summary>
        private string _ComServerID;
        private string _SystemVersion;
        private string _PatchVersion;
        private string _OSVersion;
        private string _HardwareInfo;
        private string _SQLVersion;
        /// <summary>
        /// Left at default(DateTime), which equals DateTime.MinValue, so CheckValueRange rejects a
        /// new object until UpdateDate is assigned.
        /// </summary>
        private DateTime _UpdateDate;
        /// <summary>
        /// Null means no module list; CheckValueRange accepts at most 256 entries.
        /// </summary>
        private clsVersionInfo[] _ModuleVersion;
        #endregion

        #region プロパティ

        /// <summary>
        /// ComServerのバージョン情報のコンピュータ名
        /// </summary>
        public string ComServerID
        {
            get { return _ComServerID; }
            set { _ComServerID = value; }
        }
        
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
            // The field-by-field copy includes ComServerID, which the BRAVOLIX version type does not
            // have.
            cComServerVersion objWebIF = new cComServerVersion();
            objWebIF.ComServerID = this.ComServerID;
            objWebIF.SystemVersion = this.SystemVersion;
            objWebIF.PatchVersion = this.PatchVersion;
            objWebIF.OSVersion = this.OSVersion;
            objWebIF.HardwareInfo = this.HardwareInfo;
            objWebIF.SQLVersion = this.SQLVersion;
            objWebIF.UpdateDate = this.UpdateDate;
            // A null ModuleVersion leaves objWebIF.ModuleVersion unassigned, so the result carries
            // whatever default the new cComServerVersion has.
            if (this.ModuleVersion != null)
            {
                // For example, two modules give a two-slot cVersionInfo array, with slot i holding
                // the converted element i.
                int size = this.ModuleVersion.GetLength(0);
                objWebIF.ModuleVersion = new cVersionInfo[size];
                for (int idx = 0; idx < size; idx++)
                {
                    // A null element in ModuleVersion raises NullReferenceException at this call.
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
            // The cast throws InvalidCastException on another type. A null argument passes the
            // cast and fails with NullReferenceException on the next line.
            cComServerVersion WebIF = (cComServerVersion)objWebIF;
            this.ComServerID = WebIF.ComServerID;
            this.SystemVersion = WebIF.SystemVersion;
            this.PatchVersion = WebIF.PatchVersion;
            this.OSVersion = WebIF.OSVersion;
            this.HardwareInfo = WebIF.HardwareInfo;
            this.SQLVersion = WebIF.SQLVersion;
            this.UpdateDate = WebIF.UpdateDate;
            if (WebIF.ModuleVersion != null)
            {
                int size = WebIF.ModuleVersion.GetLength(0);
                // Allocating a new array replaces the previous list rather than merging into it.
                this.ModuleVersion = new clsVersionInfo[size];
                for (int idx = 0; idx < size; idx++)
                {
                    // Slots of a new array start as null, so each needs its own instance before
                    // SetFromWebIF fills it.
                    this.ModuleVersion[idx] = new clsVersionInfo();
                    this.ModuleVersion[idx].SetFromWebIF(WebIF.ModuleVersion[idx]);
                }
            }
            else
            {
                // Clearing the list here keeps an earlier module list from outliving a source that
                // has none.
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

            // Null fields pass on this path because CheckValueRange skips them; only a MinValue
            // UpdateDate or an out-of-range value stops it.
            return true;
        }

        /// <summary>
        /// 入力項目チェック(設定）
        /// </summary>
        /// <returns>入力結果</returns>
        public bool CheckInputItemForSet()
        {
            // 入力必須チェック
            if ((this.ComServerID == null) ||
                (this.OSVersion == null) ||
                (this.HardwareInfo == null) ||
                (this.SQLVersion == null))
            {
                // ParameterExceptionを呼ぶ
                throw new BrineRen.ADK.Common.BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException05 + this.GetType().Name);
            }

            // 文字列長チェック
            this.CheckValueRange();

            // Reached only when all four required fields are non-null and every range check
            // passed. A null field throws earlier, with a message that names only the type and not
            // the field.
            return true;
        }

        /// <summary>
        /// 文字列長チェック
        /// </summary>
        /// <returns>入力結果</returns>
        public bool CheckValueRange()
        {
            // ComServerのバージョン情報のコンピュータ名
            if (this.ComServerID != null)
            {
                // For example, a 16-character ComServerID throws with ".ComServerID" appended to
                // the ParamException04 text.
                if ((this.ComServerID.Length < 1) ||
                    (this.ComServerID.Length > 15))
                {
                    // ParameterExceptionを呼ぶ
                    throw new BrineRen.ADK.Common.BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04 + this.GetType().Name + ".ComServerID");
                }
            }

            // システムバージョン
            if (this.SystemVersion != null)
            {
                // SystemVersion and PatchVersion allow 0 to 15 characters, so an empty string
                // passes.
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
                // OSVersion needs 1 to 100 characters when present.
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
                // HardwareInfo needs 1 to 200 characters when present.
                if ((this.HardwareInfo.Length < 1) ||
                    (this.HardwareInfo.Length > 200))
                {
                    // ParameterExceptionを呼ぶ
                    throw new BrineRen.ADK.Common.BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04 + this.GetType().Name + ".HardwareInfo");
                }
            }

            // SQLバージョン
            if (this.SQLVersion != null)
            {
                // SQLVersion needs 1 to 100 characters when present. This type length-checks it,
                // while clsBRAVOLIXVersion leaves it unchecked.
                if ((this.SQLVersion.Length < 1) ||
                    (this.SQLVersion.Length > 100))
                {
                    // ParameterExceptionを呼ぶ
                    throw new BrineRen.ADK.Common.BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04 + this.GetType().Name + ".SQLVersion");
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
                // 257 or more entries throw before any element is checked.
                if ((this.ModuleVersion.Length < 0) ||
                    (this.ModuleVersion.Length > 256))
                {
                    // ParameterExceptionを呼ぶ
                    throw new BrineRen.ADK.Common.BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04 + this.GetType().Name + ".ModuleVersion");
                }
                foreach (clsVersionInfo VersionInfo in this.ModuleVersion)
                {
                    // Element checks run in array order and stop at the first failure; a null
                    // element raises NullReferenceException.
                    VersionInfo.CheckValueRange();
                }
            }

            // When several fields are bad, the first failing one in field order is the one
            // reported.
            return true;
        }

        #endregion
    }
}
