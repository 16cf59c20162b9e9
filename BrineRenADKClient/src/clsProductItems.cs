/*
 * Base item record holding a name and an item number; the JAM, PM, ROM and scoring item types
 * derive from it. ConvertToWebIF and SetFromWebIF copy the two fields to and from
 * WebServiceIF.cProductItems. CheckInputItemForSet requires Name and CheckInputItemForCreate does
 * not. Both then apply CheckValueRange, which throws BRAVOLIX_ParameterException on a bad value.
 */
using BrineRen.ADK.Common;
using BrineRen.ADK.Client.Properties;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// 商品基本情報クラス
    /// </summary>
    [System.Serializable]
    public class clsProductItems : ICSRCTask
    {
        /// <summary>アイテム番号</summary>
        private int _ItemNo;
        /// <summary>項目名</summary>
        private string _Name;
        /// <summary>
        /// コンストラクタ     
        /// </summary>
        public clsProductItems()
        {
            // ItemNo starts at -1, outside the accepted 0 to 99999999 range, so the checks throw
            // until a real number is assigned.
            _ItemNo = -1;            
        }

        /// <summary>項目名</summary>
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        /// <summary>アイテム番号</summary>
        public int ItemNo
        {
            get { return _ItemNo; }
            set { _ItemNo = value; }
        }

        #region メソッド

        /// <summary>
        /// WEBアクセス用IFクラスに変換
        /// </summary>
        /// <returns>WEBアクセス用クラス</returns>
        public object ConvertToWebIF()
        {
            // 商品基本情報クラスを生成
            WebServiceIF.cProductItems objConvert = new WebServiceIF.cProductItems();

            // 各プロパティ変換
            objConvert.Name = this.Name;
            objConvert.ItemNo = this.ItemNo;
                        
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
            WebServiceIF.cProductItems objWebIFItem = (WebServiceIF.cProductItems)objWebIF;

            // 各プロパティ変換            
            this.Name = objWebIFItem.Name;
            // The cast comes first, so a wrong type throws before Name changes.
            this.ItemNo = objWebIFItem.ItemNo;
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
            // 必須項目チェック
            if (this.Name == null)
            {
                // Name is required only on the set path. The message carries the runtime type
                // name, so an instance of a derived class reports its own class.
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
                // Name, when present, must be 1 to 160 characters.
                if (this.Name.Length < 1 || this.Name.Length > 160)
                {
                    throw new BRAVOLIX_ParameterException(Resources.ParamException04 + this.GetType().Name + ".Name");
                }
            }

            // アイテム番号
            if (this.ItemNo < 0 || this.ItemNo > 99999999)
            {
                // ItemNo must be 0 to 99999999. Both the default -1 and 100000000 throw.
                throw new BRAVOLIX_ParameterException(Resources.ParamException04 + this.GetType().Name + ".ItemNo");
            }            

            // OK
            return true;
        }

        #endregion
    }
}
