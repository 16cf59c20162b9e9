/*
 * Alert record that extends the clsAlertDataEX271SR1 fields with the time its counters were
 * obtained, and maps that full set to and from the cAlertDataEX283 web-service object.
 * SetFromWebIF lets the base chain fill the inherited fields before it reads the extra date. The
 * input checks chain to the base checks and add no limit of their own. The counter date has no
 * public setter, so after construction only SetFromWebIF changes it.
 */
using System;
using BrineRen.ADK.Common;
using BrineRen.ADK.Client.WebServiceIF;

namespace BrineRen.ADK.Client
{

    /// <summary>
    /// アラートデータ（EX2.8.3対応）
    /// </summary>
    [Serializable]
    public class clsAlerDataEX283 : clsAlertDataEX271SR1, ICSRCTask
    {

        #region "内部変数"

        /// <summary>
        /// カウンタ取得時刻
        /// </summary>
        private DateTime _CounterRevicedDate;

        #endregion

        #region "コンストラクタ"

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public clsAlerDataEX283()
            : base()
        {
            // MinValue marks a counter time that has not been received; a new object sent through
            // ConvertToWebIF carries this value.
            this._CounterRevicedDate = DateTime.MinValue;
        }

        #endregion

        #region "プロパティ"

        /// <summary>
        /// カウンタ取得時刻
        /// </summary>
        public DateTime CounterRevicedDate
        {
            get { return _CounterRevicedDate; }
        }
        #endregion



        #region "内部関数"

        /// <summary>
        /// WebServiceIFとの型変換用関数 WebServiceIFのConvertToOuterIF、WebServiceIFのInnerには使わない
        /// </summary>
        /// <returns>WebServiceIFのインスタンス：object型にしておかないと、引数に親子関係が入ったときに、コンパイルエラーになってしまう。</returns>
        public new object ConvertToWebIF()
        {
            // All twelve fields are copied here rather than through the base conversion, because
            // each level builds its own web type; a field added to a base class must also be added
            // to this list or it is not sent.
            return new cAlertDataEX283()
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
                DCAAlertCode = this.DCAAlertCode,
                CounterRevicedDate = this.CounterRevicedDate,
            };

        }

        /// <summary>
        /// WebServiceIFの値で初期化するための関数
        /// </summary>
        /// <param name="objWebIF"></param>
        public new void SetFromWebIF(object objWebIF)
        {
            // The base call casts objWebIF to cAlertDataEX271SR1 and, through its own base, to
            // cAlertDataEX250, so the object must cast to each of these as well as to
            // cAlertDataEX283; a failed cast throws InvalidCastException and leaves the fields
            // copied so far in place.
            base.SetFromWebIF(objWebIF);
            cAlertDataEX283 oAlertData = (cAlertDataEX283)objWebIF;
            // Written to the field directly because the property is read-only.
            this._CounterRevicedDate = oAlertData.CounterRevicedDate;
        }

        #endregion

        #region "ADK 内部関数"


        /// <summary>
        /// 新規登録(Insert処理)前の入力値チェック
        /// 入力不正値があれば例外発行 値範囲チェック、禁則文字チェックの集合
        /// </summary>
        /// <returns>[True=問題なし]</returns>
        public new bool CheckInputItemForCreate()
        {
            // The base check already runs the Code, Name, count and DCAAlertCode limits;
            // CheckValueRange below runs them again, and any out-of-range value throws
            // BRAVOLIX_ParameterException before true is returned.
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
            // Adds no limit of its own and forwards to the clsAlertDataEX271SR1 checks, which
            // either return true or throw.
            return base.CheckValueRange();
        }


        #endregion



    }
}
