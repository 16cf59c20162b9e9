/*
 * Describes a new-version notice as a type value plus an array of clsIISWTGInfo entries, and
 * converts both to and from WebServiceIF.cIISWUpdateInfo. Element conversion and element
 * validation are handed to clsIISWTGInfo, while this class itself validates only the type.
 */
using System;
using System.Xml.Serialization;

namespace BrineRen.ADK.Client {

    /// <summary>
    /// IISW：新バージョン情報を保持するクラス
    /// </summary>
    [Serializable()]
    public class clsIISWUpdateInfo : ICSRCTask
    {
        private enumIISWType _Type;
        private clsIISWTGInfo[] _TGInfo;

        /// <summary>
        /// コンストラクタ。
        /// </summary>
        public clsIISWUpdateInfo()
        {
        }

        /// <summary>
        /// コンストラクタ。
        /// </summary>
        public clsIISWUpdateInfo(enumIISWType type, clsIISWTGInfo[] tgInfo)
        {
            this._Type = type;
            // The array reference is stored, so later changes to the caller's array elements show
            // up here.
            this._TGInfo = tgInfo;
        }

        /// <summary>
        /// タイプ
        /// </summary>
        public enumIISWType Type
        {
            get { return _Type; }
            set { _Type = value; }
        }

        /// <summary>
        /// TG情報
        /// </summary>
        public clsIISWTGInfo[] TGInfo
        {
            get { return _TGInfo; }
            set { _TGInfo = value; }
        }

        /// <summary>
        /// WebServiceに渡すデータに変換する。
        /// </summary>
        /// <returns></returns>
        public object ConvertToWebIF()
        {
            WebServiceIF.cIISWUpdateInfo ret = new WebServiceIF.cIISWUpdateInfo();
            // The enum cast maps by numeric value, so both enums need matching numbering.
            ret.Type = (WebServiceIF.eIISWType)this.Type;
            // TGInfo must not be null here, since its Length is read directly and a null array
            // throws NullReferenceException. An empty array produces an empty web array.
            ret.TGInfo = new WebServiceIF.cIISWTGInfo[this.TGInfo.Length];
            for (int i = 0; i < this.TGInfo.Length; i++)
            {
                ret.TGInfo[i] = (WebServiceIF.cIISWTGInfo)this.TGInfo[i].ConvertToWebIF();
            }
            return ret;
        }

        /// <summary>
        /// WebServiceから返された内容を格納する。
        /// </summary>
        /// <param name="objWebIF"></param>
        public void SetFromWebIF(object objWebIF)
        {
            WebServiceIF.cIISWUpdateInfo data = (WebServiceIF.cIISWUpdateInfo)objWebIF;
            this.Type = (enumIISWType)data.Type;
            // data.TGInfo must also be non-null; every element is rebuilt as a new clsIISWTGInfo.
            this.TGInfo = new clsIISWTGInfo[data.TGInfo.Length];
            for (int i = 0; i < data.TGInfo.Length; i++)
            {
                this.TGInfo[i] = new clsIISWTGInfo();
                this.TGInfo[i].SetFromWebIF(data.TGInfo[i]);
            }
        }


        #region ICSRCTask メンバ

        /// <summary>
        /// 必須項目チェックをする。
        /// </summary>
        /// <returns>チェック結果。OK->True NG->例外をスローするのでありえない</returns>
        public bool CheckInputItemForCreate()
        {
            // Create checks only the type; the TG entries are not inspected.
            CheckValueRange();
            return true;
        }

        /// <summary>
        /// 必須項目チェックをする。
        /// </summary>
        /// <returns>チェック結果。OK->True NG->例外をスローするのでありえない</returns>
        public bool CheckInputItemForSet()
        {
            // Each TG entry's Set rules run before the type test, so a bad RomID in an entry is
            // reported ahead of an invalid Type. A null TGInfo or a null entry throws
            // NullReferenceException.
            for (int i = 0; i < this.TGInfo.Length; i++)
            {
                this.TGInfo[i].CheckInputItemForSet();
            }
            CheckValueRange();
            return true;
        }

        /// <summary>
        /// チェックすべき値の範囲のチェックをする。
        /// </summary>
        /// <returns>チェック結果。OK->True NG->例外をスローするのでありえない</returns>
        public bool CheckValueRange()
        {
            // NOTSELECTED and NotSupported are rejected; any other enumIISWType value passes.
            if (this.Type == enumIISWType.NOTSELECTED || this.Type == enumIISWType.NotSupported) { throw new Common.BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".Type"); }
            return true;
        }

        #endregion
    }
}
