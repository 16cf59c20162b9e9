/*
 * Extends the product identity with a Manufacture string and exchanges all three values with the
 * web-service type cProductIDEX2100. Its methods have the same signatures as clsProductID's
 * non-virtual ones and so hide them. Calls through a clsProductID-typed reference run the base
 * versions. Calls through this type, or through ICSRCTask, which the class lists again, run these.
 * The checks repeat the base rules for ID and Name and set no rule for Manufacture.
 */
using BrineRen.ADK.Common;
using System;

// EX2100専用製品の一意情報を保持する構造体
namespace BrineRen.ADK.Client
{
    // ICSRCTaskの実装クラス
    // ClientProxy: clsSetupDef, 【使用1】ClientProxy.gp_common.NOTIFYDATA
    [Serializable]
    public class clsProductIDEX2100 : clsProductID, ICSRCTask
    {

        /* DB:CNT10MST */
        // 製品の一意情報ID (様式300 __製品情報)
        // ※WebUI開発仕様ではID
        // clsProductIDに記載

        // 製品の一意情報Name (様式300 __製品情報)
        // ※WebUI開発仕様ではName
        // clsProductIDに記載

        /* DB:CNT10MST */
        // 製品タイプManufacture (様式300-1 __EX2100専用機情報)
        private String _Manufacture;

        // コンストラクタ
        public clsProductIDEX2100()
        {
            // Manufacture starts as an empty string rather than null, so ConvertToWebIF sends ""
            // unless it has been assigned.
            _Manufacture = string.Empty;
        }

        /* DB:CNT10MST */
        // ID: clsProductIDに記載

        // Name: clsProductIDに記載

        public String Manufacture
        {
            get { return _Manufacture; }
            set { _Manufacture = value; }
        }
        // クラスの値をWebIF用クラスにConvertして返す
        public object ConvertToWebIF()
        {
            // Builds the EX2100 web type rather than cProductID. Calling through a clsProductID
            // variable would instead run the base method and produce a cProductID without
            // Manufacture.
            BrineRen.ADK.Client.WebServiceIF.cProductIDEX2100 EX2100ProdID1 = new BrineRen.ADK.Client.WebServiceIF.cProductIDEX2100();

            /* DB:CNT10MST */
            EX2100ProdID1.ID = this.ID;
            EX2100ProdID1.Name = this.Name;
            EX2100ProdID1.Manufacture = this.Manufacture;

            return EX2100ProdID1;  // WebIF用に値を返す

        }
        // WebIF使用時:アクセス用インスタンスのセットを行う
        public void SetFromWebIF(object objWebIF)
        {
            // The cast requires a cProductIDEX2100. All three properties are overwritten, so a
            // null Manufacture from the web object replaces the empty-string default.
            BrineRen.ADK.Client.WebServiceIF.cProductIDEX2100 WebIF1 = (BrineRen.ADK.Client.WebServiceIF.cProductIDEX2100)objWebIF;

            /* DB:CNT10MST */
            this.ID = WebIF1.ID;
            this.Name = WebIF1.Name;
            this.Manufacture = WebIF1.Manufacture;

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
                // The error text uses GetType().Name, so it reads clsProductIDEX2100, or a further
                // subclass name.
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException05 + this.GetType().Name);
            }

            // 値設定チェック
            CheckValueRange();

            return (true);
        }
        // 値設定チェック
        public bool CheckValueRange()
        {
            // DB:MCNTMST
            // 値指定されていた場合のみ入力チェックを行う
            // IDはキーのため設定されていないとエラー
            if ((ID != null))
            {
                // These are the same 1 to 10 and 1 to 50 limits as in clsProductID, and
                // Manufacture has no length rule.
                if ((ID.Length < 1) || (ID.Length > 10))
                {
                    // 製品の一意情報IDの入力文字列が範囲外です。
                    throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".ID");
                }
            }
            if ((Name != null))
            {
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
