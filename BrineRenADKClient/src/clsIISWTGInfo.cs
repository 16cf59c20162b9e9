/*
 * Pairs a ROM identifier with a TG file name and converts the pair to and from
 * WebServiceIF.cIISWTGInfo. Its only real rules are in CheckInputItemForSet, which
 * clsIISWUpdateInfo runs for each element of its TGInfo array. CheckValueRange performs no test.
 */
using System;
using System.Xml.Serialization;

namespace BrineRen.ADK.Client {

    /// <summary>
    /// IISW：TG情報を保持するクラス
    /// </summary>
    [Serializable()]
    public class clsIISWTGInfo : ICSRCTask
    {
        private string _RomID;
        private string _FileName;

        /// <summary>
        /// コンストラクタ。
        /// </summary>
        public clsIISWTGInfo()
        {
        }

        /// <summary>
        /// コンストラクタ。
        /// </summary>
        public clsIISWTGInfo(string romID, string fileName)
        {
            // Stores the arguments as given; nothing is validated until a check is called.
            _RomID = romID;
            _FileName = fileName;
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
        /// TGファイル名
        /// </summary>
        public string FileName
        {
            get { return _FileName; }
            set { _FileName = value; }
        }

        /// <summary>
        /// WebServiceに渡すデータに変換する。
        /// </summary>
        /// <returns></returns>
        public object ConvertToWebIF()
        {
            WebServiceIF.cIISWTGInfo ret = new WebServiceIF.cIISWTGInfo();
            ret.RomID = this.RomID;
            ret.FileName = this.FileName;
            return ret;
        }

        /// <summary>
        /// WebServiceから返された内容を格納する。
        /// </summary>
        /// <param name="objWebIF"></param>
        public void SetFromWebIF(object objWebIF)
        {
            WebServiceIF.cIISWTGInfo data = (WebServiceIF.cIISWTGInfo)objWebIF;
            this.RomID = data.RomID;
            this.FileName = data.FileName;
        }


        #region ICSRCTask メンバ

        /// <summary>
        /// 必須項目チェックをする。
        /// </summary>
        /// <returns>チェック結果。OK->True NG->例外をスローするのでありえない</returns>
        public bool CheckInputItemForCreate()
        {
            // CheckValueRange has no conditions, so Create accepts any RomID and FileName,
            // including null.
            CheckValueRange();
            return true;
        }

        /// <summary>
        /// 必須項目チェックをする。
        /// </summary>
        /// <returns>チェック結果。OK->True NG->例外をスローするのでありえない</returns>
        public bool CheckInputItemForSet()
        {
            // RomID is required: null, empty or longer than 128 characters throws, and the error
            // is reported with ParamException05 and ".RomID".
            if (this.RomID == null || this.RomID.Length == 0 || this.RomID.Length > 128) { throw new Common.BRAVOLIX_ParameterException(Properties.Resources.ParamException05 + this.GetType().Name + ".RomID"); }

            // FileName may be null or empty; only 256 or more characters throws.
            if (this.FileName != null && this.FileName.Length > 255) { throw new Common.BRAVOLIX_ParameterException(Properties.Resources.ParamException05 + this.GetType().Name + ".FileName"); }

            CheckValueRange();
            return true;
        }

        /// <summary>
        /// チェックすべき値の範囲のチェックをする。
        /// </summary>
        /// <returns>チェック結果。OK->True NG->例外をスローするのでありえない</returns>
        public bool CheckValueRange()
        {
            // Always returns true; this type has no range rules.
            return true;
        }

        #endregion
    }
}
