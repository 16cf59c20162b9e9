/*
 * Holds one row of a product list, a name and a product code, and copies both to and from the
 * web-service type cProductList. CheckInputItemForSet requires Name. CheckValueRange then limits
 * Name to 1 to 160 characters when present and requires Code on every call, so Code is needed on
 * the Create path too. clsProductWarningList derives from this class and reaches these checks
 * through base calls.
 */
using BrineRen.ADK.Common;
using System;

// 製品総合登録画面等で、一覧表示するための製品リスト情報を保持する構造体
namespace BrineRen.ADK.Client
{
    // ICSRCTaskの実装クラス
    // 下記クラスを継承している個所はDelete禁止
    // ClientProxy: clsSetupDef
    [Serializable]
    public class clsProductList : ICSRCTask
    {
        /* DB:PMDL1 */
        // 製品名Name (様式220)
        private String _Name;
        // 製品コードCode (様式220)
        private String _Code;

        // コンストラクタ
        public clsProductList()
        {
        }
        public String Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        public String Code
        {
            get { return _Code; }
            set { _Code = value; }
        }

        // クラスの値をWebIF用クラスにConvertして返す
        public object ConvertToWebIF()
        {
            BrineRen.ADK.Client.WebServiceIF.cProductList cProd1 = new WebServiceIF.cProductList();

            /* DB:PMDL1 */
            cProd1.Name = this.Name;
            cProd1.Code = this.Code;

            return cProd1;  // WebIF用に値を返す
        }
        // WebIF使用時:アクセス用インスタンスのセットを行う
        public void SetFromWebIF(object objWebIF)
        {
            BrineRen.ADK.Client.WebServiceIF.cProductList WebIF1 = (BrineRen.ADK.Client.WebServiceIF.cProductList)objWebIF;

            /* DB:PMDL1 */
            this.Name = WebIF1.Name;
            this.Code = WebIF1.Code;
        }
        // データ登録時のメンバ値チェック
        public bool CheckInputItemForCreate()
        {
            // 値設定チェック
            CheckValueRange();

            // Never returns false; every failure is reported by throwing BRAVOLIX_ParameterException.
            return (true);
        }
        // データ設定時のメンバ値チェック
        public bool CheckInputItemForSet()
        {                
            /* DB:PMDL1 */
            // Nameはキーの一部のため
            if ((Name == null))
            {
                // A null Code is not caught here. CheckValueRange catches it instead and throws
                // ParamException04 with .Code, not the missing-key message.
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException05 + this.GetType().Name);
            }

            // 値設定チェック
            CheckValueRange();

            return (true);
        }
        // 値設定チェック
        public bool CheckValueRange()
        {
            /* DB:PMDL1 */
            // 値指定されていた場合のみ入力チェックを行う
            // Nameはキーの一部のため
            if ((Name != null))
            {
                // The error text uses the runtime type name, so a clsProductWarningList checked
                // through these base methods reports clsProductWarningList.Name.
                if ((Name.Length < 1) || (Name.Length > 160))
                {
                    // 製品リスト情報Nameの入力文字列が範囲外です。
                    throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".Name");
                }
            }
            // Codeは原則エラーが発生しないため値なしであっても入力チェック対象とする
            if ((Code == null) || (Code.Length < 0) || (Code.Length > 5))
            {
                // 製品リスト情報Codeの入力文字列が範囲外です。
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".Code");
            }

            // Reaching here means Code was non-null with at most five characters: "" and "12345"
            // pass, while "123456" throws.
            return (true);
        }
    }
}
