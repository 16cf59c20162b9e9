/*
 * A JAM-count item: adds a JAM code and a daily threshold to the name and item number of
 * clsProductItems, and copies all four to and from WebServiceIF.cProductJAMItems. Each input check
 * runs the matching clsProductItems check first, so Name and ItemNo are validated before Code and
 * DailyThreshold. The set path also requires Code. Failures throw BRAVOLIX_ParameterException.
 */
using BrineRen.ADK.Common;
using BrineRen.ADK.Client.Properties;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// 商品JAMカウント
    /// </summary>
    [System.Serializable]
    public class clsProductJAMItems : clsProductItems, ICSRCTask
    {
        /// <summary>JAMコード</summary>
        private string _Code;
        /// <summary>日時閾値</summary>
        private int _DailyThreshold;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public clsProductJAMItems()
        {
            // DailyThreshold starts at -1, which CheckValueRange rejects until a value in 0 to
            // 99999999 is assigned.
            _DailyThreshold = -1;
        }

        #region 製品クラス関連メソッド

        /// <summary>ジャムコード</summary>
        public string Code
        {
            get { return _Code; }
            set { _Code = value; }
        }

        /// <summary>集計閾値</summary>
        public int DailyThreshold
        {
            get { return _DailyThreshold; }
            set { _DailyThreshold = value; }
        }
        #endregion

        #region ICSRCTask メンバー

        /// <summary>
        /// WEBアクセス用IFクラスに変換
        /// </summary>
        /// <returns>WEBアクセス用クラス</returns>
        public object ConvertToWebIF()
        {
            // ICSRCTaskのインスタンスを生成
            return new WebServiceIF.cProductJAMItems()
                        {
                            Name = this.Name,
                            ItemNo = this.ItemNo,
                            Code = this.Code,
                            DailyThreshold = this.DailyThreshold
                        };
        }

        /// <summary>
        /// WebIFクラスから値をセット
        /// </summary>
        /// <param name="objWebIF">設定参照値</param>
        public void SetFromWebIF(object objWebIF)
        {
            // 商品JAMクラスの型変換
            WebServiceIF.cProductJAMItems objCast = (WebServiceIF.cProductJAMItems)objWebIF;
            // All four fields are copied here directly rather than through the base SetFromWebIF.
            this.Name = objCast.Name;
            this.ItemNo = objCast.ItemNo;
            this.Code = objCast.Code;
            this.DailyThreshold = objCast.DailyThreshold;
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

            // Reached only when both the base check and the range check pass. Code may still be
            // null on this path.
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

            // 必須項目チェック
            if (this.Code == null)
            {
                // Checked after base.CheckInputItemForSet, so a missing Name is reported before a
                // missing Code. Both messages carry only the type name.
                throw new BRAVOLIX_ParameterException(Resources.ParamException05 + this.GetType().Name);
            }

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
            // JAMコード
            if (this.Code != null)
            {
                // 桁数
                if (this.Code.Length < 1 || this.Code.Length > 8)
                {
                    // Code, when present, must be 1 to 8 characters: an 8-character code passes
                    // and a 9-character code throws.
                    throw new BRAVOLIX_ParameterException(Resources.ParamException04 + this.GetType().Name + ".Code");
                }
            }

            // 日時閾値            
            if (this.DailyThreshold < 0 || this.DailyThreshold > 99999999)
            {
                // DailyThreshold must be 0 to 99999999; the default -1 fails here.
                throw new BRAVOLIX_ParameterException(Resources.ParamException04 + this.GetType().Name + ".DailyThreshold");
            }

            // OK
            return true;
        }

        #endregion

    }

}
