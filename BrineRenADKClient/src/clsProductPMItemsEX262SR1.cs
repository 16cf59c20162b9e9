/*
 * Extends the periodic-maintenance item with a second threshold. It maps that threshold, together
 * with the four inherited fields, to WebServiceIF.cProductPMItemsEX262SR1. Its checks call the
 * clsProductPMItems versions first and then test Threshold2, so the inherited rules run before the
 * new one. Failures throw BRAVOLIX_ParameterException.
 */
using BrineRen.ADK.Common;
using BrineRen.ADK.Client.Properties;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// 商品定期点検カウント
    /// </summary>
    [System.Serializable]
    public class clsProductPMItemsEX262SR1 : clsProductPMItems, ICSRCTask
    {
        /// <summary>Threshold2</summary>
        private int _Threshold2;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public clsProductPMItemsEX262SR1()
        {
            // Threshold2 starts at -1, which CheckValueRange rejects until a value in 0 to
            // 99999999 is assigned.
            _Threshold2 = -1;
        }

        /// <summary>メンテナビリティアイテムのカウント値を算出するための閾値2</summary>
        public int Threshold2
        {
            get { return _Threshold2; }
            set { _Threshold2 = value; }
        }

        #region ICSRCTask メンバー

        /// <summary>
        /// WEBアクセス用IFクラスに変換
        /// </summary>
        /// <returns>WEBアクセス用クラス</returns>
        public object ConvertToWebIF()
        {
            // ICSRCTaskのインスタンスを生成
            return new WebServiceIF.cProductPMItemsEX262SR1()
                        {
                            Name = this.Name,
                            ItemNo = this.ItemNo,
                            Threshold = this.Threshold,
                            Magnification = this.Magnification,
                            Threshold2 = this.Threshold2
                        };
        }

        /// <summary>
        /// WebIFクラスから値をセット
        /// </summary>
        /// <param name="objWebIF">設定参照値</param>
        public void SetFromWebIF(object objWebIF)
        {
            // 商品定期点検クラスの型変換
            WebServiceIF.cProductPMItemsEX262SR1 objCast = (WebServiceIF.cProductPMItemsEX262SR1)objWebIF;
            // The cast above runs first, so a wrong type throws before the base call changes
            // anything. The base SetFromWebIF then copies Name, ItemNo, Threshold and
            // Magnification from the same object.
            base.SetFromWebIF(objWebIF);

            this.Threshold2 = objCast.Threshold2;
        }

        /// <summary>
        /// 入力項目のチェックを行う
        /// </summary>
        /// <returns>true:入力内容に誤りなし</returns>
        public bool CheckInputItemForCreate()
        {
            // 親クラスの妥当性チェック
            base.CheckInputItemForCreate();

            // 値範囲チェック
            CheckValueRange();

            // The base create check already runs the clsProductPMItems range rules, and
            // CheckValueRange runs them again before Threshold2. A bad Threshold is therefore
            // reported before a bad Threshold2.
            return true;
        }

        /// <summary>
        /// 入力項目のチェックを行う
        /// </summary>
        /// <returns>true:入力内容に誤りなし</returns>
        public bool CheckInputItemForSet()
        {
            // 親クラスの妥当性チェック
            base.CheckInputItemForSet();

            // 値範囲チェック
            CheckValueRange();

            return true;
        }

        /// <summary>
        /// 入力値の範囲チェックを行う
        /// </summary>
        /// <returns>true:入力内容に誤りなし</returns>
        public bool CheckValueRange()
        {
            // 基底クラスの妥当性チェック
            base.CheckValueRange();

            // 閾値を算出するための値２
            if (this.Threshold2 < 0 || this.Threshold2 > 99999999)
            {
                // Threshold2 must be 0 to 99999999; the default -1 fails here.
                throw new BRAVOLIX_ParameterException(Resources.ParamException04 + this.GetType().Name + ".Threshold2");
            }            

            // OK
            return true;
        }
        #endregion
    }
}
