/*
 * A periodic-maintenance count item: adds a threshold and a magnification setting to the
 * clsProductItems name and item number. Magnification is exposed as 1 or 1000 but stored as a
 * bool, and the getter maps the flag back to one of those two numbers. Conversion copies four
 * fields to and from WebServiceIF.cProductPMItems. Both input checks run the matching base check
 * before CheckValueRange.
 */
using BrineRen.ADK.Common;
using BrineRen.ADK.Client.Properties;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// 商品定期点検カウント
    /// </summary>
    [System.Serializable]
    public class clsProductPMItems : clsProductItems, ICSRCTask
    {
        /// <summary>メンテナビリティアイテムのカウント値を算出するための閾値</summary>
        private int _Threshold;
        /// <summary>拡大カウントフラグ</summary>
        private bool _FlgMagnification;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public clsProductPMItems()
        {
            // Threshold starts at -1, which CheckValueRange rejects until a value in 0 to 99999999
            // is set. The flag starts false, which reads as magnification 1.
            _Threshold = -1;
            _FlgMagnification = false;
        }

        /// <summary>メンテナビリティアイテムのカウント値を算出するための閾値</summary>
        public int Threshold
        {
            get { return _Threshold; }
            set { _Threshold = value; }
        }

        /// <summary>拡大カウント（1：非拡大，1000：拡大）</summary>
        public int Magnification
        {
            get
            {
                // フラグから戻す
                if (_FlgMagnification)
                {
                    // The getter can only yield 1000 or 1.
                    return 1000;
                }
                else
                {
                    return 1;
                }
            }
            set
            {
                // フラグをセット
                if (value == 1000)
                {
                    // Only exactly 1000 sets the flag. Any other value clears it, so 500 or 0
                    // assigned here reads back as 1.
                    _FlgMagnification = true;
                }
                else
                {
                    _FlgMagnification = false;
                }
            }
        }

        #region ICSRCTask メンバー

        /// <summary>
        /// WEBアクセス用IFクラスに変換
        /// </summary>
        /// <returns>WEBアクセス用クラス</returns>
        public object ConvertToWebIF()
        {
            // ICSRCTaskのインスタンスを生成
            return new WebServiceIF.cProductPMItems()
                        {
                            Name = this.Name,
                            ItemNo = this.ItemNo,
                            Threshold = this.Threshold,
                            Magnification = this.Magnification
                        };
        }

        /// <summary>
        /// WebIFクラスから値をセット
        /// </summary>
        /// <param name="objWebIF">設定参照値</param>
        public void SetFromWebIF(object objWebIF)
        {
            // 商品定期点検クラスの型変換
            WebServiceIF.cProductPMItems objCast = (WebServiceIF.cProductPMItems)objWebIF;
            this.Name = objCast.Name;
            this.ItemNo = objCast.ItemNo;
            this.Threshold = objCast.Threshold;
            // This assignment goes through the setter, so any web value other than 1000 arrives as
            // 1.
            this.Magnification = objCast.Magnification;
        }

        /// <summary>
        /// 入力項目のチェックを行う
        /// </summary>
        /// <returns>true:入力内容に誤りなし</returns>
        public bool CheckInputItemForCreate()
        {
            // 親クラスの入力項目チェックメソッド
            base.CheckInputItemForCreate();

            // 値範囲チェック
            CheckValueRange();

            // On the create path, clsProductItems checks the Name and ItemNo ranges first, then
            // Threshold and Magnification are checked here.
            return true;
        }

        /// <summary>
        /// 入力項目のチェックを行う
        /// </summary>
        /// <returns>true:入力内容に誤りなし</returns>
        public bool CheckInputItemForSet()
        {
            // 親クラスの入力項目チェックメソッド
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
            // 閾値
            if (this.Threshold < 0 || this.Threshold > 99999999)
            {
                // Threshold must be 0 to 99999999; the constructor's -1 fails here.
                throw new BRAVOLIX_ParameterException(Resources.ParamException04 + this.GetType().Name + ".Threshold");
            }

            // 拡大カウント
            if (this.Magnification != 1 && this.Magnification != 1000)
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException04 + this.GetType().Name + ".Magnification");
            }

            // OK
            return true;
        }

        #endregion
    }

}
