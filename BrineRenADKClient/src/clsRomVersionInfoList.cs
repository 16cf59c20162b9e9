/*
 * Groups ROM version entries of one device, held as clsVersionInfo objects, under a center ID and
 * device ID, and validates them. CheckInputItemForSet first requires CenterID, DeviceID and Roms,
 * then runs the CheckValueRange that CheckInputItemForCreate also uses, where null fields are
 * skipped. Each entry is checked by clsVersionInfo.CheckValueRange in array order.
 */
using System;
using BrineRen.ADK.Common;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// 一覧情報
    /// </summary>
    [Serializable]
    public class clsRomVersionInfoList : ICSRCTask
    {
        #region メンバ変数

        /// <summary>
        /// When present, CenterID must be exactly 5 characters and DeviceID must be 1 to 42
        /// characters.
        /// </summary>
        private string _CenterID;
        private string _DeviceID;
        /// <summary>
        /// Uses the same element type as the module lists of the version classes and holds up to
        /// 256 entries.
        /// </summary>
        private clsVersionInfo[] _Roms;

        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public clsRomVersionInfoList()
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public clsRomVersionInfoList(string centerID, string deviceID, clsVersionInfo[] roms)
        {
            // Arguments are stored unchecked, and the caller's array is shared by reference.
            _CenterID = centerID;
            _DeviceID = deviceID;
            _Roms = roms;
        }

        #endregion

        #region プロパティ

        /// <summary>
        /// センタ装置識別コード
        /// </summary>
        public string CenterID
        {
            get { return _CenterID; }
            set { _CenterID = value; }
        }

        /// <summary>
        /// 装置機器ID
        /// </summary>
        public string DeviceID
        {
            get { return _DeviceID; }
            set { _DeviceID = value; }
        }

        /// <summary>
        /// ROM情報一覧
        /// </summary>
        public clsVersionInfo[] Roms
        {
            get { return _Roms; }
            set { _Roms = value; }
        }

        #endregion

        #region WebIFメソッド

        /// <summary>
        /// ADK用WebInterface型変換メソッド
        /// </summary>
        /// <returns>ADK用WebInterface型変換データ</returns>
        public object ConvertToWebIF()
        {
            return null;
        }

        /// <summary>
        /// ADKへの設定メソッド
        /// </summary>
        /// <param name="objWebIF">ADK WebInterface型変換データ</param>
        public void SetFromWebIF(object objWebIF)
        {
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

            // Any failed check throws BRAVOLIX_ParameterException instead of returning false, so true
            // is the only value ever returned.
            return true;
        }

        /// <summary>
        /// 入力項目チェック(設定）
        /// </summary>
        /// <returns>入力結果</returns>
        public bool CheckInputItemForSet()
        {
            // 入力必須チェック
            if ((this.CenterID == null) ||
                (this.DeviceID == null) ||
                (this.Roms == null))
            {
                // ParameterExceptionを呼ぶ
                throw new BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException05 + this.GetType().Name);
            }

            // 文字列長チェック
            this.CheckValueRange();

            // Reached only when all three fields are non-null and in range; a null one throws
            // earlier with a message naming only the type.
            return true;
        }

        /// <summary>
        /// 文字列長チェック
        /// </summary>
        /// <returns>入力結果</returns>
        public bool CheckValueRange()
        {
            // センタ装置識別コード
            if (this.CenterID != null)
            {
                // For example, "12345" passes, while "1234" or "123456" throws with ".CenterID"
                // appended.
                if (this.CenterID.Length != 5)
                {
                    // ParameterExceptionを呼ぶ
                    throw new BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04 + this.GetType().Name + ".CenterID");
                }
            }

            // 装置機器ID
            if (this.DeviceID != null)
            {
                // DeviceID needs 1 to 42 characters, so an empty string throws.
                if ((this.DeviceID.Length < 1) ||
                    (this.DeviceID.Length > 42))
                {
                    // ParameterExceptionを呼ぶ
                    throw new BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04 + this.GetType().Name + ".DeviceID");
                }
            }

            // ROM情報一覧
            if (this.Roms != null)
            {
                // 257 or more entries throw before any element is checked.
                if ((this.Roms.Length < 0) ||
                    (this.Roms.Length > 256))
                {
                    // ParameterExceptionを呼ぶ
                    throw new BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04 + this.GetType().Name + ".Roms");
                }
                foreach (clsVersionInfo VersionInfo in this.Roms)
                {
                    // The first failing entry throws and ends the check; a null entry raises
                    // NullReferenceException.
                    VersionInfo.CheckValueRange();
                }
            }

            return true;
        }

        #endregion

    }
}
