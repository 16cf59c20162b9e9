/*
 * Describes one ROM (identifier, name, version, whether it can be updated, and update date) and
 * copies those five values to and from WebServiceIF.cIISWRomInfo. Validation covers only string
 * lengths, in CheckValueRange, which both input checks call.
 */
using System;
using System.Xml.Serialization;

namespace BrineRen.ADK.Client {

    /// <summary>
    /// IISW：ROM情報を保持するクラス
    /// </summary>
    [Serializable()]
    public class clsIISWRomInfo : ICSRCTask
    {
        private string _RomID;
        private string _RomName;
        private string _Version;
        /// <summary>
        /// Explicitly false after construction; no check reads it.
        /// </summary>
        private bool _FlgUpdatable;
        /// <summary>
        /// Not validated, so DateTime.MinValue is passed through as it is.
        /// </summary>
        private DateTime _UpdateDate;

        /// <summary>
        /// コンストラクタ。
        /// </summary>
        public clsIISWRomInfo()
        {
            _FlgUpdatable = false;
        }

        /// <summary>
        /// ROMを一意に識別するID
        /// </summary>
        public string RomID
        {
            get { return _RomID; }
            set { _RomID = value; }
        }

        /// <summary>
        /// ROM名
        /// </summary>
        public string RomName
        {
            get { return _RomName; }
            set { _RomName = value; }
        }

        /// <summary>
        /// バージョン情報
        /// </summary>
        public string Version
        {
            get { return _Version; }
            set { _Version = value; }
        }

        /// <summary>
        /// 更新可否
        /// </summary>
        public bool FlgUpdatable
        {
            get { return _FlgUpdatable; }
            set { _FlgUpdatable = value; }
        }

        /// <summary>
        /// 更新日
        /// </summary>
        public DateTime UpdateDate
        {
            get { return _UpdateDate; }
            set { _UpdateDate = value; }
        }

        /// <summary>
        /// WebServiceに渡すデータに変換する。
        /// </summary>
        /// <returns></returns>
        public object ConvertToWebIF()
        {
            // Every field is copied, including FlgUpdatable and an unset UpdateDate.
            WebServiceIF.cIISWRomInfo ret = new WebServiceIF.cIISWRomInfo();
            ret.RomID = this.RomID;
            ret.RomName = this.RomName;
            ret.Version = this.Version;
            ret.FlgUpdatable = this.FlgUpdatable;
            ret.UpdateDate = this.UpdateDate;
            return ret;
        }

        /// <summary>
        /// WebServiceから返された内容を格納する。
        /// </summary>
        /// <param name="objWebIF"></param>
        public void SetFromWebIF(object objWebIF)
        {
            // Throws InvalidCastException if objWebIF is not a cIISWRomInfo.
            WebServiceIF.cIISWRomInfo data = (WebServiceIF.cIISWRomInfo)objWebIF;
            this.RomID = data.RomID;
            this.RomName = data.RomName;
            this.Version = data.Version;
            this.FlgUpdatable = data.FlgUpdatable;
            this.UpdateDate = data.UpdateDate;
        }


        #region ICSRCTask メンバ

        /// <summary>
        /// 必須項目チェックするメソッド。
        /// </summary>
        /// <returns>チェックOK/NGの結果</returns>
        public bool CheckInputItemForCreate()
        {
            // Create and Set use the same rules. A failed check throws BRAVOLIX_ParameterException, so
            // the true result only means the check passed.
            CheckValueRange();
            return true;
        }

        /// <summary>
        /// 必須項目チェックするメソッド
        /// </summary>
        /// <returns>チェックOK/NGの結果</returns>
        public bool CheckInputItemForSet()
        {
            CheckValueRange();
            return true;
        }

        /// <summary>
        /// 値の範囲をチェックするメソッド
        /// </summary>
        /// <returns>チェックOK/NGの結果</returns>
        public bool CheckValueRange()
        {
            // Null strings skip their tests, but an empty RomID, RomName or Version throws. The
            // limits are 64, 128 and 64 characters.
            if (this.RomID != null)
            {
                if (this.RomID.Length < 1 || this.RomID.Length > 64) { throw new Common.BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".RomID"); }
            }
            if (this.RomName != null)
            {
                if (this.RomName.Length < 1 || this.RomName.Length > 128) { throw new Common.BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".RomName"); }
            }
            if (this.Version != null)
            {
                // For example, a 65-character Version throws with ".Version" appended to the
                // message.
                if (this.Version.Length < 1 || this.Version.Length > 64) { throw new Common.BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".Version"); }
            }
            return true;
        }

        #endregion
    }
}
