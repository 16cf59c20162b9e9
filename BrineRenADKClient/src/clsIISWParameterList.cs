/*
 * Groups a product identifier with an array of clsIISWParameterInfo entries and converts the whole
 * set to and from WebServiceIF.cIISWParameterList. Conversion in either direction hands each
 * element to that entry's own ConvertToWebIF or SetFromWebIF. CheckValueRange likewise checks the
 * array size and then each entry's own ranges.
 */
using System;
using System.Xml.Serialization;

namespace BrineRen.ADK.Client {

    /// <summary>
    /// IISW:パラメータ更新情報のリストを保持するクラス
    /// </summary>
    [Serializable()]
    public class clsIISWParameterList : ICSRCTask
    {
        private string _ProductID;
        /// <summary>
        /// May be null; a non-null array must hold 1 to 256 entries to pass CheckValueRange.
        /// </summary>
        private clsIISWParameterInfo[] _Parameters;

        /// <summary>
        /// コンストラクタ。
        /// </summary>
        public clsIISWParameterList()
        {
        }

        /// <summary>
        /// 製品コード
        /// </summary>
        public string ProductID
        {
            get { return _ProductID; }
            set { _ProductID = value; }
        }

        /// <summary>
        /// パラメータ更新情報
        /// </summary>
        public clsIISWParameterInfo[] Parameters
        {
            get { return _Parameters; }
            set { _Parameters = value; }
        }

        /// <summary>
        /// WebServiceに渡すデータに変換する。
        /// </summary>
        /// <returns></returns>
        public object ConvertToWebIF()
        {
            WebServiceIF.cIISWParameterList ret = new WebServiceIF.cIISWParameterList();
            ret.ProductID = this.ProductID;
            // With null Parameters, the web object's Parameters is left unassigned. Otherwise a
            // new array of the same length is filled in order, and a null element throws
            // NullReferenceException when its ConvertToWebIF is called.
            if (this.Parameters != null)
            {
                // GetLength(0) equals Length for this one-dimensional array.
                int count = this.Parameters.GetLength(0);
                ret.Parameters = new WebServiceIF.cIISWParameterInfo[count];
                for (int i = 0; i < count; i++)
                {
                    ret.Parameters[i] = (WebServiceIF.cIISWParameterInfo)this.Parameters[i].ConvertToWebIF();
                }
            }
            return ret;
        }

        /// <summary>
        /// WebServiceから返された内容を格納する。
        /// </summary>
        /// <param name="objWebIF"></param>
        public void SetFromWebIF(object objWebIF)
        {
            WebServiceIF.cIISWParameterList data = (WebServiceIF.cIISWParameterList)objWebIF;
            this.ProductID = data.ProductID;
            if (data.Parameters != null)
            {
                int count = data.Parameters.GetLength(0);
                this.Parameters = new clsIISWParameterInfo[count];
                for (int i = 0; i < count; i++)
                {
                    // A fresh instance is created for each element, so this list holds no objects
                    // from the web response.
                    this.Parameters[i] = new clsIISWParameterInfo();
                    this.Parameters[i].SetFromWebIF(data.Parameters[i]);
                }
            }
            else
            {
                // A null array from the service replaces any entries this object held before.
                this.Parameters = null;
            }
        }


        #region ICSRCTask メンバ

        /// <summary>
        /// 必須項目チェックするメソッド。
        /// </summary>
        /// <returns>チェックOK/NGの結果</returns>
        public bool CheckInputItemForCreate()
        {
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
            if (this.ProductID != null)
            {
                // A present ProductID needs 1 to 10 characters; null is accepted.
                if (this.ProductID.Length < 1 || this.ProductID.Length > 10) { throw new Common.BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".ProductID"); }
            }
            if (this.Parameters != null)
            {
                // An empty array throws just like one of 257 entries. After the size test each
                // entry's CheckValueRange runs, so an entry whose RequestDate is unset fails the
                // whole list.
                if (this.Parameters.Length < 1 || this.Parameters.Length > 256) { throw new Common.BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".Parameters"); }
                foreach(clsIISWParameterInfo p in this.Parameters)
                {
                    p.CheckValueRange();
                }
            }
            return true;
        }

        #endregion
    }
}
