/*
 * Describes one consumable item's consumption ratio: item number, name, a ratio, and start and end
 * times. It copies these field for field to and from WebServiceIF.cPartsConsumeRatio. The only
 * validation is that ConsumeRatio lies between 0 and 100 inclusive, applied identically on create
 * and set. clsPartsConsumeRatioEX2100R1 builds on this class and hides these methods with new.
 */
using System;

using BrineRen.ADK.Common;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// カウンタ情報クラスを表します。
    /// </summary>
    [Serializable()]
    public class clsPartsConsumeRatio : ICSRCTask
    {
        #region "コンストラクタ"
        /// <summary>
        /// カウンタ情報クラスのインスタンスを初期化します。
        /// </summary>
        public clsPartsConsumeRatio()
        {
            // Strings start empty rather than null, and conversion copies them unchanged.
            _ItemNo = string.Empty;
            _ItemName = string.Empty;
            // -1 is outside the 0 to 100 range, so a new instance fails validation until
            // ConsumeRatio is given a real value.
            _ConsumeRatio = -1;
            // Start and end times are never checked, so MinValue passes through conversion and
            // validation.
            _StartDate = System.DateTime.MinValue;
            _EndDate = System.DateTime.MinValue;
        }      
        #endregion

        #region "メンバ変数"
        private string _ItemNo;             //アイテム番号
        private string _ItemName;           //カウンタ名称情報
        private int _ConsumeRatio;          //消費率
        private DateTime _StartDate;        //処理開始日時
        private DateTime _EndDate;          //処理終了日時
        #endregion

        #region "プロパティ"
        /// <summary>
        /// アイテム番号を取得・設定します。
        /// </summary>
        /// <value>アイテム番号。</value>
        public string ItemNo
        {
            get
            {
                return _ItemNo;
            }
            set
            {
                _ItemNo = value;
            }
        }

        /// <summary>
        /// カウンタ名称情報を取得・設定します。
        /// </summary>
        /// <value>カウンタ名称情報。</value>
        public string ItemName
        {
            get
            {
                return _ItemName;
            }
            set
            {
                _ItemName = value;
            }
        }

        /// <summary>
        /// 消費率を取得・設定します。
        /// </summary>
        /// <value>消費率。</value>
        public int ConsumeRatio
        {
            get
            {
                return _ConsumeRatio;
            }
            set
            {
                _ConsumeRatio = value;
            }
        }

        /// <summary>
        /// 処理開始日時を取得・設定します。
        /// </summary>
        /// <value>処理開始日時。</value>
        public DateTime StartDate
        {
            get
            {
                return _StartDate;
            }
            set
            {
                _StartDate = value;
            }
        }

        /// <summary>
        /// 処理終了日時を取得・設定します。
        /// </summary>
        /// <value>処理終了日時。</value>
        public DateTime EndDate
        {
            get
            {
                return _EndDate;
            }
            set
            {
                _EndDate = value;
            }
        }
        #endregion

        #region ICSRCTaskメンバ

        /// <summary>
        /// 継承元のアセンブリのクラスから値をコピーして設定します。
        /// </summary>
        /// <returns>継承元のアセンブリのクラスのインスタンス。</returns>
        public object ConvertToWebIF()
        {
            // A plain field copy with no nested objects, so no null checks are needed.
            WebServiceIF.cPartsConsumeRatio objWeb = new BrineRen.ADK.Client.WebServiceIF.cPartsConsumeRatio();
            objWeb.ItemNo = this.ItemNo;
            objWeb.ItemName = this.ItemName;
            objWeb.ConsumeRatio = this.ConsumeRatio;
            objWeb.StartDate = this.StartDate;
            objWeb.EndDate = this.EndDate;

            return objWeb;
        }

        /// <summary>
        /// 継承元のアセンブリのクラスのインスタンスから値をコピーします。
        /// </summary>
        /// <param name="objWebIF">継承元のアセンブリのクラスのインスタンス。</param>
        public void SetFromWebIF(object objWebIF)
        {
            // Throws InvalidCastException for an unrelated type. A type derived from
            // cPartsConsumeRatio passes this cast, but only the shared fields are read.
            WebServiceIF.cPartsConsumeRatio objWeb = (BrineRen.ADK.Client.WebServiceIF.cPartsConsumeRatio)objWebIF;
            this.ItemNo = objWeb.ItemNo;
            this.ItemName = objWeb.ItemName;
            this.ConsumeRatio = objWeb.ConsumeRatio;
            this.StartDate = objWeb.StartDate;
            this.EndDate = objWeb.EndDate;
        }
        #endregion

        #region ICSRCTaskメンバ

        /// <summary>
        /// WebMethodに渡す引数値をチェックします。
        /// </summary>
        /// <returns>引数値が有効であるかを示す値。True：有効。</returns>
        /// <exception cref="BRAVOLIX_ParameterException">プロパティに指定する引数が正しくない時にスローされえます。</exception>
        public bool CheckInputItemForCreate()
        {
            // Create and set use the same rule; nothing is required beyond the ratio range.
            this.CheckValueRange();
            return true;
        }

        /// <summary>
        /// WebMethodに渡す引数値をチェックします。
        /// </summary>
        /// <returns>引数値が有効であるかを示す値。True：有効。</returns>
        /// <exception cref="BRAVOLIX_ParameterException">プロパティに指定する引数が正しくない時にスローされえます。</exception>
        public bool CheckInputItemForSet()
        {
            this.CheckValueRange();
            return true;

        }
        #endregion
        /// <summary>
        /// クラス内のPublicプロパティ（入力値）をチェックし規定範囲範囲外アクセスのパラメータ例外エラーを生成します
        /// </summary>
        /// <returns>引数値が有効であるかを示す値。True：有効。</returns>
        public bool CheckValueRange()
        {
            // Example: 0 and 100 pass, while 101 and the default -1 throw. The message uses the
            // runtime class name, so derived instances report their own name.
            if ((this.ConsumeRatio < 0) || (this.ConsumeRatio > 100))
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".ConsumeRatio");
            }
            return true;
        }
    }
}
