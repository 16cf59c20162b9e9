/*
 * Groups the ROM version entries of one DCA/DCR device under a center ID and device ID and
 * validates them. CheckInputItemForSet requires all three fields, then shares CheckValueRange with
 * CheckInputItemForCreate, which skips any null field. Each ROM entry is checked through
 * clsDCAVersionInfo.CheckValueRange.
 */
using System;
using BrineRen.ADK.Common;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// DCA/DCRのROMバージョン情報一覧
    /// </summary>
    [Serializable]
    public class clsDCARomVersionInfoList : ICSRCTask
    {
        #region メンバ変数

        /// <summary>
        /// When present, CenterID must be exactly 5 characters and DeviceID must be 1 to 42
        /// characters.
        /// </summary>
        private string _CenterID;
        private string _DeviceID;
        /// <summary>
        /// A null Roms array is accepted only by the Create check; up to 256 entries pass.
        /// </summary>
        private clsDCAVersionInfo[] _Roms;

        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public clsDCARomVersionInfoList()
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public clsDCARomVersionInfoList(string centerID, string deviceID, clsDCAVersionInfo[] roms)
        {
            // Arguments are stored without checks, and the array is held by reference, so later
            // changes to the caller's array show through Roms.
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
        public clsDCAVersionInfo[] Roms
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

            // Failures throw BRAVOLIX_ParameterException, so the return value is always true.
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

            // Reached only when all three fields are non-null and in range. A null field throws
            // earlier, with a message naming just the type.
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
                // For example, "12345" passes, while "1234" or "123456" throws.
                if (this.CenterID.Length != 5)
                {
                    // ParameterExceptionを呼ぶ
                    throw new BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04 + this.GetType().Name + ".CenterID");
                }
            }

            // 装置機器ID
            if (this.DeviceID != null)
            {
                // DeviceID needs 1 to 42 characters; for example, 43 characters throw with
                // ".DeviceID" appended.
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
                // Up to 256 ROM entries are accepted; 257 throw before any entry is examined.
                if ((this.Roms.Length < 0) ||
                    (this.Roms.Length > 256))
                {
                    // ParameterExceptionを呼ぶ
                    throw new BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04 + this.GetType().Name + ".Roms");
                }
                foreach (clsDCAVersionInfo VersionInfo in this.Roms)
                {
                    // Each entry validates itself, and the first failure ends the loop by
                    // throwing; a null entry raises NullReferenceException.
                    VersionInfo.CheckValueRange();
                }
            }

            return true;
        }

        #endregion

    }
}
