/*
 * Adds the end notification time and three fixed-length code strings to the EX280 remote panel
 * result. Each method hides its EX280 counterpart and calls it first, so one call runs the copying
 * or checking of all three levels in order. Because the class lists ICSRCTask again, calls made
 * through the interface reach these versions. End_Datetime is copied but never validated.
 */
using BrineRen.ADK.Client.WebServiceIF;
using System;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// 遠隔パネル起動結果情報EX282を扱うクラスです
    /// </summary>
    [Serializable()]
    public class clsRemotePanelStartInfoEX282 : clsRemotePanelStartInfoEX280, ICSRCTask
    {
        /// <summary>
        /// 終了通知日時
        /// </summary>
        private DateTime _End_Datetime;

        /// <summary>
        /// 終了通知結果
        /// </summary>
        private string _End_Result;

        /// <summary>
        /// ネットワークエラーコード
        /// </summary>
        private string _Network_Error_Code;

        /// <summary>
        /// ステータスコード
        /// </summary>
        private string _Status_Code;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public clsRemotePanelStartInfoEX282()
        {
        }

        /// <summary>終了通知日時を設定/取得する</summary>
        public DateTime End_Datetime
        {
            set { _End_Datetime = value; }
            get { return _End_Datetime; }
        }

        /// <summary>終了通知結果を設定/取得する</summary>
        public string End_Result
        {
            set { _End_Result = value; }
            get { return _End_Result; }
        }

        /// <summary>ネットワークエラーコードを設定/取得する</summary>
        public string Network_Error_Code
        {
            set { _Network_Error_Code = value; }
            get { return _Network_Error_Code; }
        }

        /// <summary>ステータスコードを設定/取得する</summary>
        public string Status_Code
        {
            set { _Status_Code = value; }
            get { return _Status_Code; }
        }

        /// <summary>
        /// WebIF型への変換は行わない
        /// </summary>
        /// <returns>常にnull</returns>
        new public object ConvertToWebIF()
        {
            // Like its base classes, this type is never converted back into a web service object.
            return null;
        }

        /// <summary>
        /// cRemotePanelStartInfoEX282をセットする
        /// </summary>
        /// <param name="objWebIF">cRemotePanelStartInfoEX282情報(object型)</param>
        new public void SetFromWebIF(object objWebIF)
        {
            // The base chain copies the shared fields and the PIN before the new fields are read
            // from the EX282-typed argument.
            base.SetFromWebIF(objWebIF);
            cRemotePanelStartInfoEX282 remotePanelStartInfo = (cRemotePanelStartInfoEX282)objWebIF;

            this.End_Datetime = remotePanelStartInfo.End_Datetime;
            this.End_Result = remotePanelStartInfo.End_Result;
            this.Network_Error_Code = remotePanelStartInfo.Network_Error_Code;
            this.Status_Code = remotePanelStartInfo.Status_Code;
        }

        /// <summary>
        /// 登録時の必須チェックを行う
        /// </summary>
        /// <returns></returns>
        public new bool CheckInputItemForCreate()
        {
            // EX280's create check and then this class's CheckValueRange both reach the lower
            // range checks, so those checks run more than once.
            base.CheckInputItemForCreate();

            //共通の値域チェック
            CheckValueRange();

            return true;
        }
        /// <summary>
        /// 更新時の必須チェックを行う
        /// </summary>
        /// <returns></returns>
        public new bool CheckInputItemForSet()
        {
            // The update path first requires the base fields, then runs every range rule from the
            // base class down to this one.
            base.CheckInputItemForSet();

            //共通の値域チェック
            CheckValueRange();

            return true;
        }

        /// <summary>
        /// 値域チェックを行う(ex282)
        /// </summary>
        /// <returns></returns>
        new public bool CheckValueRange()
        {
            // The inherited ID and PIN checks run first, so their errors take precedence over the
            // code-length errors.
            base.CheckValueRange();

            // End_Result must be exactly 8 characters, Network_Error_Code 10 and Status_Code 3. A
            // null value means the end notice has not arrived yet and is not checked.
            if (End_Result != null && End_Result.Length != 8)
            {
                throw new Common.BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04 + this.GetType().Name + ".End_Result");
            }

            // An empty string is not null, so an empty code fails the exact-length check.
            if (Network_Error_Code != null && Network_Error_Code.Length != 10)
            {
                throw new Common.BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04 + this.GetType().Name + ".Network_Error_Code");
            }

            if (Status_Code != null && Status_Code.Length != 3)
            {
                throw new Common.BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04 + this.GetType().Name + ".Status_Code");
            }

            return true;
        }
    }
}
