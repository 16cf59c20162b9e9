using BrineRen.ADK.Common;
using System;

// アラート発報対象製品の一覧を取得するための製品情報を保持する構造体
namespace BrineRen.ADK.Client
{
    // ICSRCTaskの実装クラス
    // ClientProxy: clsSetupDef
    [Serializable]
    public class clsProductWarningList : clsProductList, ICSRCTask
    {
        // 暫定対応：(new) DB:Site + WarningSettingsグループ --> 【使用1】ClientProxy.エンドユーザソフトControl.ProductAlertControl.LoadAlertData, 【使用2】ClientProxy.エンドユーザソフトControl.ProductAlertControl.SelectChange
        /* DB:「(new) DB:Site + WarningSettingsグループ」用パラメータ */
        private String _Kind;
        /// <summary>
        /// Defaults to false through the constructor, which is also what the value becomes if the
        /// contract omits it.
        /// </summary>
        private Boolean _IsAutoNotification;

        /* DB:PMDL1 */
        // アラート発報対象製品名"(new) Name"にはclsProductListで保持する

        // コンストラクタ
        public clsProductWarningList()
        {
            _IsAutoNotification = false;
        }

        /* DB:「(new) DB:Site + WarningSettingsグループ」用プロパティ */
        public String Kind
        {
            get { return _Kind; }
            set { _Kind = value; }
        }

        public Boolean IsAutoNotification
        {
            get { return _IsAutoNotification; }
            set { _IsAutoNotification = value; }
        }

        /* DB:PMDL1 */
        // Name: アラート発報対象製品名"(new) Name"にはclsProductListで保持する

        // クラスの値をWebIF用クラスにConvertして返す
        public object ConvertToWebIF()
        {
            // This method hides clsProductList.ConvertToWebIF and does not override it. A call
            // made through a clsProductList reference runs the base version and drops Kind and
            // IsAutoNotification.
            BrineRen.ADK.Client.WebServiceIF.cProductWarningList cProdWarnList1 = new WebServiceIF.cProductWarningList();

            /* DB:PMDL1 */
            cProdWarnList1.Name = this.Name;
            cProdWarnList1.Code = this.Code;

            /* DB:「(new) DB:Site + WarningSettingsグループ」用パラメータ */
            cProdWarnList1.Kind = this.Kind;
            cProdWarnList1.IsAutoNotification = this.IsAutoNotification;

            return cProdWarnList1;  // WebIF用に値を返す
        }
        // WebIF使用時:アクセス用インスタンスのセットを行う
        public void SetFromWebIF(object objWebIF)
        {
            // The cast requires the derived contract type cProductWarningList; a plain
            // cProductList throws InvalidCastException.
            BrineRen.ADK.Client.WebServiceIF.cProductWarningList WebIF1 = (BrineRen.ADK.Client.WebServiceIF.cProductWarningList)objWebIF;

            /* DB:PMDL1 */
            this.Name = WebIF1.Name;
            this.Code = WebIF1.Code;

            /* DB:「(new) DB:Site + WarningSettingsグループ」用パラメータ */
            this.Kind = WebIF1.Kind;
            this.IsAutoNotification = WebIF1.IsAutoNotification;
        }
        // データ登録時のメンバ値チェック
        public bool CheckInputItemForCreate()
        {
            // 親クラスの入力項目チェックメソッド
            base.CheckInputItemForCreate();

            // 値設定チェック
            CheckValueRange();

            // This CheckValueRange hides the base one and never calls it, so Name and Code are
            // checked through base.CheckInputItemForCreate above.
            return (true);
        }
        // データ設定時のメンバ値チェック
        public bool CheckInputItemForSet()
        {
            // 値設定チェック
            base.CheckInputItemForSet();

            /* DB:「(new) DB:Site + WarningSettingsグループ」用パラメータ */
            if (Kind == null)
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException05 + this.GetType().Name + ".Kind");
            }

            // 値設定チェック
            CheckValueRange();

            return (true);
        }
        // 値設定チェック
        public bool CheckValueRange()
        {
            /* DB:「(new) DB:Site + WarningSettingsグループ」用パラメータ */
            // 値指定されていた場合のみ入力チェックを行う
            if ((Kind != null))
            {
                // Kind must be 1 to 16 characters when set; null passes here and is rejected only
                // on the Set path.
                if ((Kind.Length < 1) || (Kind.Length > 16))
                {
                    // Kindの入力文字列が範囲外です。
                    throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".Kind");
                }
            }

            return (true);
        }
    }
}
