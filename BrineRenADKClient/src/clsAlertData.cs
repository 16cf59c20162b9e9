/*
 * Base alert record holding type, code, name and occurrence time, with a two-way mapping to the
 * cAlertData web-service object and length checks on the text fields. ConvertToWebIF and
 * SetFromWebIF copy the four values field by field, casting between enumAlertType and eAlertType.
 * CheckInputItemForCreate and CheckInputItemForSet both run CheckValueRange, which throws
 * BRAVOLIX_ParameterException on a bad value and otherwise returns true. The EX250 and later
 * classes derive from this one and hide these methods with new, so which version runs depends on
 * the declared type of the reference.
 */
using System;
using BrineRen.ADK.Common;
using BrineRen.ADK.Client.WebServiceIF;

namespace BrineRen.ADK.Client
{
    [Serializable]         // ADKユーザーインターフェースアセンブリとクライアント受信アセンブリを通しての当該クラス対応可否を指し示す属性
    public class clsAlertData : ICSRCTask
    {
        private enumAlertType _AlertType;
        private string _Code;
        private string _Name;
        private DateTime _HappenDate;


        public clsAlertData()
        {
            // NOTSELECTED marks an alert type not yet chosen; the strings start empty rather than
            // null, and CheckValueRange skips empty strings.
            this._AlertType = enumAlertType.NOTSELECTED;
            this._Code = string.Empty;
            this._Name = string.Empty;
            this._HappenDate = DateTime.MinValue;
        }


        #region プロパティ生成

        /// <summary>
        /// [取得/設定] 
        /// </summary>
        public enumAlertType AlertType
        {
            get { return _AlertType; }
            set { _AlertType = value; }
        }

        /// <summary>
        /// [取得/設定] 
        /// </summary>
        public string Code
        {
            get { return _Code; }
            set { _Code = value; }
        }

        /// <summary>
        /// [取得/設定] 
        /// </summary>
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        /// <summary>
        /// [取得/設定] 
        /// </summary>
        public DateTime HappenDate
        {
            get { return _HappenDate; }
            set { _HappenDate = value; }
        }
        #endregion


        #region "ADK 内部関数"

        /// <summary>
        /// WebServiceIFとの型変換用関数 WebServiceIFのConvertToOuterIF、WebServiceIFのInnerには使わない
        /// </summary>
        /// <returns>WebServiceIFのインスタンス：object型にしておかないと、引数に親子関係が入ったときに、コンパイルエラーになってしまう。</returns>
        public object ConvertToWebIF()
        {
            // The enum is cast by its underlying value, so enumAlertType and eAlertType members
            // must keep matching numbers.
            return new cAlertData()
            {
                AlertType = (eAlertType) this.AlertType,
                Code = this.Code,
                Name = this.Name,
                HappenDate = this.HappenDate
            };

        }

        /// <summary>
        /// WebServiceIFの値で初期化するための関数
        /// </summary>
        /// <param name="objWebIF"></param>
        public void SetFromWebIF(object objWebIF)
        {
            // A null objWebIF passes the cast and then fails with NullReferenceException on the
            // first read; an object of another type throws InvalidCastException before any field
            // changes.
            cAlertData oAlertData = (cAlertData)objWebIF;
            this.AlertType = (enumAlertType)oAlertData.AlertType;
            this.Code = oAlertData.Code;
            this.Name = oAlertData.Name;
            this.HappenDate = oAlertData.HappenDate;
        }



        /// <summary>
        /// 新規登録(Insert処理)前の入力値チェック
        /// 入力不正値があれば例外発行 値範囲チェック、禁則文字チェックの集合
        /// </summary>
        /// <returns>[True=問題なし]</returns>
        public bool CheckInputItemForCreate()
        {
            CheckValueRange();
            return true;
        }

        /// <summary>
        /// 更新(Update処理)前の入力値チェック
        /// 入力不正値があれば例外発行 値範囲チェック、禁則文字チェックの集合
        /// </summary>
        /// <returns>[True=問題なし]</returns>
        public bool CheckInputItemForSet()
        {
            CheckValueRange();
            return true;
        }


        /// <summary>
        /// 入力値の値域チェック、入力不正値があれば例外発行
        /// テキスト系の切りつめ制御文字の除去、桁数、整数化、小数化などするとき使用
        /// </summary>
        /// <returns>[True=修正あり]値が切りつめられたとき使用</returns>
        public bool CheckValueRange()
        {
            // A null or empty Code skips the check. For example, a 16-character Code on a
            // clsAlertDataEX250 throws with the resource text followed by clsAlertDataEX250.Code,
            // since GetType() names the runtime class.
            if (!String.IsNullOrEmpty(this.Code))
            {
                if (this.Code.Length < 0 || this.Code.Length > 15)
                {
                    throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".Code");
                }
            }
            if (!String.IsNullOrEmpty(this.Name))
            {
                // Name allows up to 256 characters, so 257 throws; a null or empty Name is
                // skipped.
                if (this.Name.Length < 0 || this.Name.Length > 256)
                {
                    throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".Name");
                }
            }
            // Nothing is trimmed or altered here, so the result is true whenever no exception is
            // thrown.
            return true;
        }


        #endregion


    }
}
