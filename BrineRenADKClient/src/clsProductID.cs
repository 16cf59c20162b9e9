/*
 * Identifies a product by ID and Name and copies both to and from the web-service type cProductID.
 * CheckInputItemForSet demands both values before CheckValueRange limits ID to 1 to 10 characters
 * and Name to 1 to 50. The Create path applies only those limits, and only to whichever values are
 * set. Failures throw BRAVOLIX_ParameterException whose text includes the runtime type name, so a
 * derived instance reports its own class name.
 */
using BrineRen.ADK.Common;
using System;

// 製品の一意情報を保持する構造体
namespace BrineRen.ADK.Client
{
    // ICSRCTaskの実装クラス
    // ClientProxy: clsSetupDef
    [Serializable]
    public class clsProductID : ICSRCTask
    {
        /* DB:MCNTMST */
        // 製品の一意情報ID (様式300 __製品情報)
        // ※WebUI開発仕様ではID
        private String _ID;
        // 製品の一意情報Name (様式300 __製品情報)
        // ※WebUI開発仕様ではName
        private String _Name;

        public String ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        public String Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        // クラスの値をWebIF用クラスにConvertして返す
        public object ConvertToWebIF()
        {
            BrineRen.ADK.Client.WebServiceIF.cProductID cProdID = new WebServiceIF.cProductID();

            /* DB:MCNTMST */
            cProdID.ID = this.ID;
            cProdID.Name = this.Name;

            return cProdID;  // WebIF用に値を返す
        }
        // WebIF使用時:アクセス用インスタンスのセットを行う
        public void SetFromWebIF(object objWebIF)
        {
            BrineRen.ADK.Client.WebServiceIF.cProductID WebIF1 = (BrineRen.ADK.Client.WebServiceIF.cProductID)objWebIF;

            /* DB:MCNTMST */
            this.ID = WebIF1.ID;
            this.Name = WebIF1.Name;
        }
        // データ登録時のメンバ値チェック
        public bool CheckInputItemForCreate()
        {
            // 値設定チェック
            CheckValueRange();

            return (true);
        }
        // データ設定時のメンバ値チェック
        public bool CheckInputItemForSet()
        {
            /* DB:MCNTMST */
            // IDはキーのため
            if ((ID == null) || (Name == null))
            {
                // Either missing value gives the same message, which does not say whether ID or
                // Name was absent.
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException05 + this.GetType().Name);
            }

            // 値設定チェック
            CheckValueRange();

            return (true);
        }
        // 値設定チェック
        public bool CheckValueRange()
        {
            /* DB:MCNTMST */
            // 値指定されていた場合のみ入力チェックを行う
            // IDはキーのため設定されていないとエラー
            if ((ID != null))
            {
                // For example, a ten-character ID such as "1234567890" passes, while eleven
                // characters or an empty string throw with the suffix .ID.
                if ((ID.Length < 1) || (ID.Length > 10))
                {
                    // 製品の一意情報IDの入力文字列が範囲外です。
                    throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".ID");
                }
            }
            if ((Name != null))
            {
                // Name is limited to 50 characters here, unlike the 160 allowed in the
                // product-list types.
                if ((Name.Length < 1) || (Name.Length > 50))
                {
                    // 製品の一意情報Nameの入力文字列が範囲外です。
                    throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".Name");
                }
            }

            return (true);
        }
    }
}
