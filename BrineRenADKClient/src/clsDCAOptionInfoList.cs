/*
 * Groups the option entries of one device under its center ID and device ID and validates them.
 * CheckInputItemForCreate and CheckInputItemForSet both just run CheckValueRange, so no field is
 * required and each null field is skipped. Non-null fields must meet fixed lengths, and every
 * option entry is validated in turn through its own CheckValueRange.
 */
using System;
using BrineRen.ADK.Common;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// DCAオプション情報一覧クラス
    /// </summary>
    [Serializable]
    public class clsDCAOptionInfoList : ICSRCTask
    {
        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public clsDCAOptionInfoList()
        {
        }

        #endregion

        #region メンバ変数

        /// <summary>
        /// When set, CenterID must be exactly 5 characters.
        /// </summary>
        private string _CenterID;
        /// <summary>
        /// When set, DeviceID must be 1 to 42 characters.
        /// </summary>
        private string _DeviceID;
        /// <summary>
        /// Holds at most 256 entries, each validated by clsDCAOptionInfo.CheckValueRange.
        /// </summary>
        private clsDCAOptionInfo[] _Options;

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
        /// オプション情報一覧
        /// </summary>
        public clsDCAOptionInfo[] Options
        {
            get { return _Options; }
            set { _Options = value; }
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
            // Unlike the ROM and DIP SW lists, the Set check here requires no field to be
            // non-null.
            this.CheckValueRange();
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
                // This is an exact-length test. For example, a 4- or 6-character ID throws with
                // ".CenterID" appended to the ParamException04 text.
                if (this.CenterID.Length != 5)
                {
                    // ParameterExceptionを呼ぶ
                    throw new BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04 + this.GetType().Name + ".CenterID");
                }
            }

            // 装置機器ID
            if (this.DeviceID != null)
            {
                // An empty DeviceID throws, as does one of 43 characters or more.
                if ((this.DeviceID.Length < 1) ||
                    (this.DeviceID.Length > 42))
                {
                    // ParameterExceptionを呼ぶ
                    throw new BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04 + this.GetType().Name + ".DeviceID");
                }
            }

            // オプション情報一覧
            if (this.Options != null)
            {
                if ((this.Options.Length < 0) ||
                    (this.Options.Length > 256))
                {
                    // ParameterExceptionを呼ぶ
                    throw new BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04 + this.GetType().Name + ".Options");
                }
                // The loop stops at the first failing option by throwing; a null entry raises
                // NullReferenceException.
                foreach (clsDCAOptionInfo DCAOptionInfo in this.Options)
                {
                    DCAOptionInfo.CheckValueRange();
                }
            }

            return true;
        }

        #endregion
    }
}
