/*
 * Describes one command a product can run (a command code, a numeric parameter and a display name)
 * and converts it to and from the web-service type cProductCmdParams by copying the three fields.
 * Validation throws BRAVOLIX_ParameterException on the first bad value. CheckInputItemForSet
 * requires Command, and both check paths then apply CheckValueRange. There Parameter is checked
 * every time, and the two strings only when they are set.
 */
using BrineRen.ADK.Common;
using System;

// 製品で実行できるコマンドの情報
namespace BrineRen.ADK.Client
{
    // ICSRCTaskの実装クラス
    // ClientProxy: 【使用1】ClientProxy.エンドユーザソフトControl.UCControlConsole.ReflectCmd, 【使用1】ClientProxy.エンドユーザソフトControl.UCControlConsole.SetupComboBox, 【使用1】ClientProxy.エンドユーザソフトControl.UCControlConsole.btnConfirm_Click, 【使用1】ClientProxy.エンドユーザソフトControl.UCControlConsole.ShowParams, 【使用1】ClientProxy.エンドユーザソフトControl.UCControlConsole.GetSelectedParamNo
    [Serializable]
    public class clsProductCmdParams : ICSRCTask
    {
        /* DB:PMDL1 */
        // 製品で実行できるコマンドコードCommand (様式220)
        private String _Command;
        // 製品で実行できるコマンドパラメータParameter (様式220)
        private int _Parameter;
        // 製品で実行できるコマンドパラメータの名称Name (様式220)
        private String _Name;

        // コンストラクタ
        public clsProductCmdParams()
        {
            // -1 lies outside the 0 to 255 range that CheckValueRange enforces, so a new instance
            // fails both check methods until Parameter is assigned.
            _Parameter = -1;
        }
        public String Command
        {
            get { return _Command; }
            set { _Command = value; }
        }

        public int Parameter
        {
            get { return _Parameter; }
            set { _Parameter = value; }
        }

        public String Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        // クラスの値をWebIF用クラスにConvertして返す
        public object ConvertToWebIF()
        {
            // Parameter is copied as it is, including the -1 default, because conversion does no
            // checking.
            BrineRen.ADK.Client.WebServiceIF.cProductCmdParams CmdParam1 = new WebServiceIF.cProductCmdParams();

            /* DB:PMDL1 */
            CmdParam1.Command = this.Command;
            CmdParam1.Parameter = this.Parameter;
            CmdParam1.Name = this.Name;

            return CmdParam1;  // WebIF用に値を返す
        }
        // WebIF使用時:アクセス用インスタンスのセットを行う
        public void SetFromWebIF(object objWebIF)
        {
            BrineRen.ADK.Client.WebServiceIF.cProductCmdParams WebIF1 = (BrineRen.ADK.Client.WebServiceIF.cProductCmdParams)objWebIF;

            /* DB:PMDL1 */
            this.Command = WebIF1.Command;
            this.Parameter = WebIF1.Parameter;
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
            /* DB:PMDL1 */
            // クラスのキーであるCommandが設定されていない場合は、プロパティ名付きの例外を作成し呼び元へリターン
            if ((Command == null))
            {
                // Only Command is required here. A null Name is accepted, and CheckValueRange
                // skips it.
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
            // Parameter
            if (Parameter < 0 || Parameter > 255)
            {
                // 製品で実行できるコマンドパラメータParameterに設定された値が範囲外の場合
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".Parameter");
            }
            // 値指定されていた場合のみ入力チェックを行う
            if ((Command != null))
            {
                // Parameter is tested before this, so an instance with Parameter 300 and a
                // three-letter Command reports .Parameter, not .Command. Command must be one or
                // two characters: "A" and "AB" pass, while "ABC" and "" throw.
                if ((Command.Length < 1) || (Command.Length > 2))
                {
                    // 製品で実行できるコマンドコードCommandの入力文字列が範囲外です。
                    throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".Command");
                }
            }
            if ((Name != null))
            {
                // Name allows 1 to 160 characters, so an empty string throws even though null is
                // accepted.
                if ((Name.Length < 1) || (Name.Length > 160))
                {
                    // 製品で実行できるコマンドパラメータの名称Nameの入力文字列が範囲外です。
                    throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".Name");
                }
            }

            return (true);
        }
    }
}
