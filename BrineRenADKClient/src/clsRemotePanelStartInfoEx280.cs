/*
 * Adds a preset PIN value to the remote panel start result. Each member hides the base member with
 * new and calls the base version first, so the shared fields and rules still apply. Because the
 * class lists ICSRCTask again, calls made through the interface reach these versions.
 */
using BrineRen.ADK.Client.WebServiceIF;
using System;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// 遠隔パネル起動結果情報EX280を扱うクラスです
    /// </summary>
    [Serializable()]
    public class clsRemotePanelStartInfoEX280 : clsRemotePanelStartInfo, ICSRCTask
    {
        /// <summary>
        /// PIN事前設定値
        /// </summary>
        private int _PinCode;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public clsRemotePanelStartInfoEX280()
        {
            // -1 marks an unset PIN; the range check lets it pass.
            this._PinCode = -1;
        }

        /// <summary>PIN事前設定値を設定/取得する</summary>
        public int PinCode
        {
            set { _PinCode = value; }
            get { return _PinCode; }
        }

        /// <summary>
        /// WebIF型への変換は行わない
        /// </summary>
        /// <returns>常にnull</returns>
        new public object ConvertToWebIF()
        {
            return null;
        }

        /// <summary>
        /// cRemotePanelStartInfoEX280をセットする
        /// </summary>
        /// <param name="objWebIF">cRemotePanelStartInfoEX280情報(object型)</param>
        new public void SetFromWebIF(object objWebIF)
        {
            // The base method copies the shared fields first; then the argument is cast to the
            // EX280 type to read the PIN.
            base.SetFromWebIF(objWebIF);
            cRemotePanelStartInfoEX280 remotePanelStartInfo = (cRemotePanelStartInfoEX280)objWebIF;

            this.PinCode = remotePanelStartInfo.PinCode;
        }

        /// <summary>
        /// 登録時の必須チェックを行う
        /// </summary>
        /// <returns></returns>
        public new bool CheckInputItemForCreate()
        {
            // The base create check already runs the base range check, and this class's
            // CheckValueRange runs it again before the PIN rule.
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
            base.CheckInputItemForSet();

            //共通の値域チェック
            CheckValueRange();

            return true;
        }

        /// <summary>
        /// 値域チェックを行う(ex280)
        /// </summary>
        /// <returns></returns>
        new public bool CheckValueRange()
        {
            base.CheckValueRange();

            // Only values above 9999 throw: 0, 1234 and 9999 pass, 10000 fails, and negative
            // values, including the -1 marker, are accepted.
            if (PinCode >= 0 && PinCode > 9999)
            {
                throw new Common.BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04 + this.GetType().Name + ".PinCode");
            }
            return true;
        }
    }
}
