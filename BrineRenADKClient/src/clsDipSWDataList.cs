/*
 * Groups the DIP switch entries of one device under a center ID and device ID and validates them.
 * CheckInputItemForSet requires all three fields before running the shared CheckValueRange.
 * CheckInputItemForCreate runs only CheckValueRange, where null fields are skipped. Each
 * clsDipSWData entry is validated through its own CheckValueRange.
 */
using System;
using BrineRen.ADK.Common;


namespace BrineRen.ADK.Client
{
    /// <summary>
    /// DIP SW一覧クラス
    /// </summary>
    [Serializable]
    public class clsDipSWDataList : ICSRCTask
    {
        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public clsDipSWDataList()
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public clsDipSWDataList(string centerID, string deviceID, clsDipSWData[] dipSW )
        {
            // Arguments are stored without checks, and the array is shared by reference with the
            // caller.
            _CenterID = centerID;
            _DeviceID = deviceID;
            _DipSW = dipSW;
        }
        #endregion

        #region メンバ変数
        /// <summary>
        /// All three fields start null, so a default-built list passes the Create check but fails
        /// the Set check.
        /// </summary>
        private string _CenterID = null;
        private string _DeviceID = null;
        /// <summary>
        /// Accepts up to 1024 entries, a larger bound than the 256 used by the ROM and option
        /// lists.
        /// </summary>
        private clsDipSWData[] _DipSW = null;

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
        /// DIP SW＿1～8
        /// </summary>
        public clsDipSWData[] DipSW
        {
            get { return _DipSW; }
            set { _DipSW = value; }
        }
        
        #endregion

        #region WebIFメソッド

        public object ConvertToWebIF()
        {
            return null;
        }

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
            this.CheckValueRange();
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
                (this.DipSW == null ))
            {
                // ParameterExceptionを呼ぶ
                throw new BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException05 + this.GetType().Name);
            }

            // 文字列長チェック
            this.CheckValueRange();

            // Reached only when all three required fields are non-null and in range; a null one
            // throws earlier with a message naming only the type.
            return true;
        }

        /// <summary>
        /// 値範囲チェック
        /// </summary>
        /// <returns>入力結果</returns>
        public bool CheckValueRange()
        {
            // センタ装置識別コード
            if (this.CenterID != null)
            {
                // When present, CenterID must be exactly 5 characters.
                if (this.CenterID.Length != 5)
                {
                    // ParameterExceptionを呼ぶ
                    throw new BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04 + this.GetType().Name + ".CenterID");
                }
            }

            // 装置機器ID
            if (this.DeviceID != null)
            {
                // When present, DeviceID must be 1 to 42 characters.
                if ((this.DeviceID.Length < 1) ||
                    (this.DeviceID.Length > 42))
                {
                    // ParameterExceptionを呼ぶ
                    throw new BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04 + this.GetType().Name + ".DeviceID");
                }
            }

            // DIP SW一覧
            if (this.DipSW != null)
            {
                // For example, 1024 entries pass, while 1025 throw with ".DipSW" appended.
                if ((this.DipSW.Length < 0) ||
                    (this.DipSW.Length > 1024))
                {
                    // ParameterExceptionを呼ぶ
                    throw new BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04 + this.GetType().Name + ".DipSW");
                }
                foreach (clsDipSWData objDipSW in this.DipSW)
                {
                    // The first failing entry stops the check by throwing; a null entry raises
                    // NullReferenceException.
                    objDipSW.CheckValueRange();
                }
            }

            return true;
        }

        #endregion
    }
}
