/*
 * Holds a named block command made of an array of serial command strings, and copies both fields
 * to and from WebServiceIF.cProductBlockCmd. CheckInputItemForCreate applies only the range rules,
 * while CheckInputItemForSet first requires both Name and Details. The range rules skip null
 * fields and throw BRAVOLIX_ParameterException on a bad length or count.
 */
using BrineRen.ADK.Common;
using BrineRen.ADK.Client.Properties;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// 製品毎ブロックコマンド情報クラス
    /// </summary>
    [System.Serializable]
    public class clsProductBlockCmd : ICSRCTask
    {
        /// <summary>項目名</summary>
        private string _Name;
        /// <summary>詳細情報</summary>
        private string[] _Details;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public clsProductBlockCmd()
        {
            
        }

        /// <summary>ブロックコマンドの名称</summary>
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        /// <summary>ブロックコマンド，配列されたシリアルコマンド文字列</summary>
        public string[] Details
        {
            get { return _Details; }
            set { _Details = value; }
        }

        #region メソッド

        /// <summary>
        /// WEBアクセス用IFクラスに変換
        /// </summary>
        /// <returns>WEBアクセス用クラス</returns>
        public object ConvertToWebIF()
        {
            // インスタンス生成
            WebServiceIF.cProductBlockCmd objConvert = new WebServiceIF.cProductBlockCmd();

            // 各プロパティ変換
            objConvert.Name = this.Name;
            // The array is passed over as a whole, with no per-entry conversion.
            objConvert.Details = this.Details;

            // 変換クラス返却
            return objConvert;
        }

        /// <summary>
        /// WebIFクラスから値をセット
        /// </summary>
        /// <param name="objWebIF">設定参照値</param>
        public void SetFromWebIF(object objWebIF)
        {
            // 商品基本情報返却クラス型に明示型変換
            WebServiceIF.cProductBlockCmd objWebService = (WebServiceIF.cProductBlockCmd)objWebIF;

            // 各プロパティ変換
            this.Name = objWebService.Name;
            // If the argument has another type, the cast above throws InvalidCastException before
            // either property changes.
            this.Details = objWebService.Details;
        }

        /// <summary>
        /// 入力項目のチェックを行う
        /// </summary>
        /// <returns>true:入力内容に誤りなし</returns>
        public bool CheckInputItemForCreate()
        {
            // 値範囲チェック
            CheckValueRange();

            return true;
        }

        /// <summary>
        /// 入力項目のチェックを行う
        /// </summary>
        /// <returns>true:入力内容に誤りなし</returns>
        public bool CheckInputItemForSet()
        {
            // 必須入力項目チェック
            if ((this.Name == null) || (this.Details == null))
            {
                // Both Name and Details are required. A single message naming only the type covers
                // either one being null.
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
            // 項目名
            if (this.Name != null)
            {
                // Name, when present, must be 1 to 30 characters.
                if ((this.Name.Length < 1) || (this.Name.Length > 30))
                {
                    throw new BRAVOLIX_ParameterException(Resources.ParamException04 + this.GetType().Name + ".Name");
                }
            }

            // 項目詳細情報
            if (this.Details != null)
            {
                // 序数
                if (this.Details.Length < 1 || this.Details.Length > 128)
                {
                    // Details must hold 1 to 128 entries; an empty array throws.
                    throw new BRAVOLIX_ParameterException(Resources.ParamException04 + this.GetType().Name + ".Details");
                }

                // 中身のバリデーション
                foreach (string strCmdItem in this.Details)
                {
                    // 桁数
                    if (strCmdItem.Length < 1 || strCmdItem.Length > 1000)
                    {
                        // Each entry must be 1 to 1000 characters: a 1001-character command
                        // throws, and so does an empty string.
                        throw new BRAVOLIX_ParameterException(Resources.ParamException04 + this.GetType().Name + ".Details");
                    }
                }
            }

            // OK
            return true;
        }
        #endregion

    }

}
