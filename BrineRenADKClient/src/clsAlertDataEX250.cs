/*
 * Alert record that adds total and colour counts, a recovery time and a server registration time
 * to clsAlertData, mapped to and from cAlertDataEX250. Its conversion methods copy all eight
 * fields themselves instead of calling the base. Its CheckValueRange runs the base text checks
 * before adding the count limits. The create and update checks differ only in name; both call
 * CheckValueRange, which returns true or throws BRAVOLIX_ParameterException.
 */
using System;
using BrineRen.ADK.Common;
using BrineRen.ADK.Client.WebServiceIF;

namespace BrineRen.ADK.Client
{
    [Serializable]         // ADKユーザーインターフェースアセンブリとクライアント受信アセンブリを通しての当該クラス対応可否を指し示す属性
    public class clsAlertDataEX250 : clsAlertData, ICSRCTask
    {
        #region 変数
        private int _TotalCount;
        private int _TotalColorCount;
        private DateTime _RecoverDate;
        private DateTime _ServerRegDate;
        #endregion

        public clsAlertDataEX250() :base()
        {
            // Counts start at -1, below the lower limit of 0 in CheckValueRange, so an object
            // whose counts are never set fails validation; callers must assign both counts before
            // CheckInputItemForCreate or CheckInputItemForSet.
            this._TotalCount = -1;
            this._TotalColorCount = -1;
            this._RecoverDate = DateTime.MinValue;
            this._ServerRegDate = DateTime.MinValue;

        }


        #region プロパティ生成

        /// <summary>
        /// [取得/設定] 
        /// </summary>
        public int TotalCount
        {
            get { return _TotalCount; }
            set { _TotalCount = value; }
        }

        /// <summary>
        /// [取得/設定] 
        /// </summary>
        public int TotalColorCount
        {
            get { return _TotalColorCount; }
            set { _TotalColorCount = value; }
        }

        /// <summary>
        /// [取得/設定] 
        /// </summary>
        public DateTime RecoverDate
        {
            get { return _RecoverDate; }
            set { _RecoverDate = value; }
        }

        /// <summary>
        /// サーバ登録日時
        /// </summary>
        public DateTime ServerRegDate
        {
            get { return _ServerRegDate; }
            set { _ServerRegDate = value; }
        }
        #endregion


        #region "ADK 内部関数"

        /// <summary>
        /// WebServiceIFとの型変換用関数 WebServiceIFのConvertToOuterIF、WebServiceIFのInnerには使わない
        /// </summary>
        /// <returns>WebServiceIFのインスタンス：object型にしておかないと、引数に親子関係が入ったときに、コンパイルエラーになってしまう。</returns>
        public new object ConvertToWebIF()
        {
            // Builds a cAlertDataEX250 even for a derived instance reached through a
            // clsAlertDataEX250 reference, because the method is hidden with new rather than
            // overridden; in that case only these eight fields are sent.
            return new cAlertDataEX250()
            {
                AlertType = (eAlertType)this.AlertType,
                Code = this.Code,
                Name = this.Name,
                HappenDate = this.HappenDate,
                TotalCount = this.TotalCount,
                TotalColorCount = this.TotalColorCount,
                RecoverDate = this.RecoverDate,
                ServerRegDate = this.ServerRegDate
            };

        }

        /// <summary>
        /// WebServiceIFの値で初期化するための関数
        /// </summary>
        /// <param name="objWebIF"></param>
        public new void SetFromWebIF(object objWebIF)
        {
            // Copies every field directly rather than calling base.SetFromWebIF, so any field
            // added to clsAlertData must be copied here as well.
            cAlertDataEX250 oAlertData = (cAlertDataEX250)objWebIF;
            this.AlertType = (enumAlertType)oAlertData.AlertType;
            this.Code = oAlertData.Code;
            this.Name = oAlertData.Name;
            this.HappenDate = oAlertData.HappenDate;
            this.TotalCount = oAlertData.TotalCount;
            this.TotalColorCount = oAlertData.TotalColorCount;
            this.RecoverDate = oAlertData.RecoverDate;
            this.ServerRegDate = oAlertData.ServerRegDate;
        }



        /// <summary>
        /// 新規登録(Insert処理)前の入力値チェック
        /// 入力不正値があれば例外発行 値範囲チェック、禁則文字チェックの集合
        /// </summary>
        /// <returns>[True=問題なし]</returns>
        public new bool CheckInputItemForCreate()
        {
            // Only CheckValueRange is called; the base text checks still run through
            // base.CheckValueRange inside it.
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

            // Both counts must be 0 to 9999999 inclusive; for example 10000000 or the default -1
            // throws, and 0 passes.
            if (this.TotalCount < 0 || this.TotalCount > 9999999)
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".TotalCount");
            }
            if (this.TotalColorCount < 0 || this.TotalColorCount > 9999999)
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".TotalColorCount");
            }
            return true;
        }


        #endregion


    }
}
