/*
 * Carries one parameter entry (ROM identifier and name, folder, file and request date) to and from
 * WebServiceIF.cIISWParameterInfo. Both input checks simply call CheckValueRange, which throws
 * BRAVOLIX_ParameterException naming the first failing property. clsIISWParameterList calls this
 * CheckValueRange for each entry it holds.
 */
using System;
using System.Xml.Serialization;

namespace BrineRen.ADK.Client {

    /// <summary>
    /// IISW:パラメータ情報を保持するクラス
    /// </summary>
    [Serializable()]
    public class clsIISWParameterInfo : ICSRCTask
    {
        private string _RomID;
        private string _RomName;
        private string _FolderName;
        private string _FileName;
        /// <summary>
        /// Defaults to DateTime.MinValue, which CheckValueRange rejects, so it must be assigned
        /// before any check passes.
        /// </summary>
        private DateTime _RequestDate;

        /// <summary>
        /// コンストラクタ。
        /// </summary>
        public clsIISWParameterInfo()
        {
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
        /// フォルダ名
        /// </summary>
        public string FolderName
        {
            get { return _FolderName; }
            set { _FolderName = value; }
        }

        /// <summary>
        /// ファイル名
        /// </summary>
        public string FileName
        {
            get { return _FileName; }
            set { _FileName = value; }
        }

        /// <summary>
        /// パラメータ要求が来た日時
        /// </summary>
        public DateTime RequestDate
        {
            get { return _RequestDate; }
            set { _RequestDate = value; }
        }

        /// <summary>
        /// WebServiceに渡すデータに変換する。
        /// </summary>
        /// <returns></returns>
        public object ConvertToWebIF()
        {
            WebServiceIF.cIISWParameterInfo ret = new WebServiceIF.cIISWParameterInfo();
            ret.RomID = this.RomID;
            ret.RomName = this.RomName;
            ret.FolderName = this.FolderName;
            ret.FileName = this.FileName;
            ret.RequestDate = this.RequestDate;
            return ret;
        }

        /// <summary>
        /// WebServiceから返された内容を格納する。
        /// </summary>
        /// <param name="objWebIF"></param>
        public void SetFromWebIF(object objWebIF)
        {
            // Throws InvalidCastException if objWebIF is not a cIISWParameterInfo, and the
            // received values are stored without validation.
            WebServiceIF.cIISWParameterInfo data = (WebServiceIF.cIISWParameterInfo)objWebIF;
            this.RomID = data.RomID;
            this.RomName = data.RomName;
            this.FolderName = data.FolderName;
            this.FileName = data.FileName;
            this.RequestDate = data.RequestDate;
        }


        #region ICSRCTask メンバ

        /// <summary>
        /// 必須項目チェックするメソッド。
        /// </summary>
        /// <returns>チェックOK/NGの結果</returns>
        public bool CheckInputItemForCreate()
        {
            // Create and Set apply the same rules; a failure throws, so true only signals success.
            CheckValueRange();
            return true;
        }

        /// <summary>
        /// 必須項目チェックするメソッド。
        /// </summary>
        /// <returns>チェックOK/NGの結果</returns>
        public bool CheckInputItemForSet()
        {
            CheckValueRange();
            return true;
        }

        /// <summary>
        /// 値の範囲をチェックするメソッド。
        /// </summary>
        /// <returns>チェックOK/NGの結果</returns>
        public bool CheckValueRange()
        {
            // Each string is optional and null skips its test. When present, RomID must be 1 to 64
            // characters and RomName 1 to 128, so an empty string throws.
            if (this.RomID != null)
            {
                if (this.RomID.Length < 1 || this.RomID.Length > 64) { throw new Common.BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".RomID"); }
            }
            if (this.RomName != null)
            {
                if (this.RomName.Length < 1 || this.RomName.Length > 128) { throw new Common.BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".RomName"); }
            }
            if (this.FolderName != null)
            {

                // Unlike the other strings, an empty FolderName passes; only more than 256
                // characters throws.
                if (this.FolderName.Length < 0 || this.FolderName.Length > 256) { throw new Common.BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".FolderName"); }
            }
            if (this.FileName != null)
            {
                // A present FileName needs 1 to 256 characters.
                if (this.FileName.Length < 1 || this.FileName.Length > 256) { throw new Common.BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".FileName"); }
            }
            // RequestDate is the one required value here. An unassigned date throws and is
            // reported with ParamException04, like the length errors.
            if (RequestDate == DateTime.MinValue) { throw new Common.BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".RequestDate"); }
            return true;
        }

        #endregion
    }
}
