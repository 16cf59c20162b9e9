/*
 * Alert record adding a major type, a minor type and a code to the clsAlertDataEX250 fields,
 * mapped to and from cAlertDataEX271SR1. SetFromWebIF lets the base copy the eight inherited
 * fields and then reads the three new ones, while ConvertToWebIF writes all eleven itself. The
 * input checks call the base check and then CheckValueRange. That method runs the base limits
 * again before checking DCAAlertCode, so every limit from clsAlertData down applies.
 */
using System;
using BrineRen.ADK.Common;
using BrineRen.ADK.Client.WebServiceIF;

namespace BrineRen.ADK.Client
{
    [Serializable]         // ADKユーザーインターフェースアセンブリとクライアント受信アセンブリを通しての当該クラス対応可否を指し示す属性
    public class clsAlertDataEX271SR1 : clsAlertDataEX250, ICSRCTask
    {
        #region 変数
        private enumAlertMajorType _DCAAlertMajorType;
        private enumAlertMinorType _DCAAlertMinorType;
        private string _DCAAlertCode;
        #endregion

        public clsAlertDataEX271SR1()
            : base()
        {
            // Unknown types and a null code are the unset state; a null code passes
            // CheckValueRange.
            this._DCAAlertMajorType = enumAlertMajorType.Unknown;
            this._DCAAlertMinorType = enumAlertMinorType.Unknown;
            this._DCAAlertCode = null;
        }


        #region プロパティ生成

        /// <summary>
        /// [取得/設定] 
        /// </summary>
        public enumAlertMajorType DCAAlertMajorType
        {
            get { return _DCAAlertMajorType; }
            set { _DCAAlertMajorType = value; }
        }

        /// <summary>
        /// [取得/設定] 
        /// </summary>
        public enumAlertMinorType DCAAlertMinorType
        {
            get { return _DCAAlertMinorType; }
            set { _DCAAlertMinorType = value; }
        }

        /// <summary>
        /// [取得/設定] 
        /// </summary>
        public string DCAAlertCode
        {
            get { return _DCAAlertCode; }
            set { _DCAAlertCode = value; }
        }
        #endregion


        #region "ADK 内部関数"

        /// <summary>
        /// WebServiceIFとの型変換用関数 WebServiceIFのConvertToOuterIF、WebServiceIFのInnerには使わない
        /// </summary>
        /// <returns>WebServiceIFのインスタンス：object型にしておかないと、引数に親子関係が入ったときに、コンパイルエラーになってしまう。</returns>
        public new object ConvertToWebIF()
        {
            // Enum values are cast by number between the client and web enum types, as in the base
            // classes.
            return new cAlertDataEX271SR1()
            {
                AlertType = (eAlertType)this.AlertType,
                Code = this.Code,
                Name = this.Name,
                HappenDate = this.HappenDate,
                TotalCount = this.TotalCount,
                TotalColorCount = this.TotalColorCount,
                RecoverDate = this.RecoverDate,
                ServerRegDate = this.ServerRegDate,
                DCAAlertMajorType = (eAlertMajorType)this.DCAAlertMajorType,
                DCAAlertMinorType = (eAlertMinorType)this.DCAAlertMinorType,
                DCAAlertCode = this.DCAAlertCode
            };

        }

        /// <summary>
        /// WebServiceIFの値で初期化するための関数
        /// </summary>
        /// <param name="objWebIF"></param>
        public new void SetFromWebIF(object objWebIF)
        {
            // The base runs first and casts objWebIF to cAlertDataEX250; the object must also cast
            // to cAlertDataEX271SR1 on the next line, or InvalidCastException is thrown after the
            // inherited fields have been copied.
            base.SetFromWebIF(objWebIF);
            cAlertDataEX271SR1 oAlertData = (cAlertDataEX271SR1)objWebIF;
            this.DCAAlertMajorType = (enumAlertMajorType)oAlertData.DCAAlertMajorType;
            this.DCAAlertMinorType = (enumAlertMinorType)oAlertData.DCAAlertMinorType;
            this.DCAAlertCode = oAlertData.DCAAlertCode;
        }



        /// <summary>
        /// 新規登録(Insert処理)前の入力値チェック
        /// 入力不正値があれば例外発行 値範囲チェック、禁則文字チェックの集合
        /// </summary>
        /// <returns>[True=問題なし]</returns>
        public new bool CheckInputItemForCreate()
        {
            // The base call checks Code, Name and the counts; the CheckValueRange that follows
            // repeats those and adds DCAAlertCode. The base limits therefore run twice, which
            // changes nothing because the checks only read fields.
            base.CheckInputItemForCreate();
            CheckValueRange();
            return true;
        }

        /// <summary>
        /// 更新(Update処理)前の入力値チェック
        /// 入力不正値があれば例外発行 値範囲チェック、禁則文字チェックの集合
        /// </summary>
        /// <returns>[True=問題なし]</returns>
        public new bool CheckInputItemForSet()
        {
            base.CheckInputItemForSet();
            CheckValueRange();
            return true;
        }


        /// <summary>
        /// 入力値の値域チェック、入力不正値があれば例外発行
        /// テキスト系の切りつめ制御文字の除去、桁数、整数化、小数化などするとき使用
        /// </summary>
        /// <returns>[True=修正あり]値が切りつめられたとき使用</returns>
        public new bool CheckValueRange()
        {
            base.CheckValueRange();
            // A null DCAAlertCode is skipped, and an empty string passes the length test; up to 15
            // characters are allowed, so 16 throws.
            if (this.DCAAlertCode != null && (this.DCAAlertCode.Length < 0 || this.DCAAlertCode.Length > 15))
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".DCAAlertCode");
            }
            return true;
        }


        #endregion


    }
}
