/*
 * Holds a device's PdM score records, keyed by two L2L ID strings, and maps them to and from
 * WebServiceIF.cPdMScoreInfo. Both input checks first require CenterID and DeviceID to be
 * non-blank, then run the matching check on each non-null Data entry, and finish with
 * CheckValueRange for the ID lengths. A required-field failure uses ParamException05 and a length
 * failure uses ParamException04.
 */
using System;
using BrineRen.ADK.Common;


namespace BrineRen.ADK.Client
{
    /// <summary>
    /// PdMスコア情報
    /// </summary>
    [Serializable]
    public class clsPdMScoreInfo : ICSRCTask
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public clsPdMScoreInfo()
        {
            // Data starts null. The two IDs are auto-properties and also start null, which both
            // input checks reject.
            Data = null;
        }

        /// <summary>
        /// BRAVOLIX 通信サーバに割り振られているL2L ID
        /// </summary>
        public string CenterID
        {
            get;
            set;
        }
        /// <summary>
        /// デバイスを一意に識別するためのL2L ID
        /// </summary>
        public string DeviceID
        {
            get;
            set;
        }
        /// <summary>
        /// PDMスコアデータ
        /// </summary>
        public clsPdMScoreData[] Data
        {
            get;
            set;
        }

        /// <summary>
        /// WebAPIを呼び出す際のパラメータに使用するオブジェクトにデータをセットして返す
        /// </summary>
        /// <returns>WebAPIを呼び出す際のパラメータに使用するオブジェクト</returns>
        public object ConvertToWebIF()
        {
            WebServiceIF.cPdMScoreInfo webIfObj = new WebServiceIF.cPdMScoreInfo();

            webIfObj.CenterID = this.CenterID;
            webIfObj.DeviceID = this.DeviceID;
            if (this.Data != null)
            {
                // A null entry leaves a null slot at the same index, so positions in the service
                // array match those in the local one.
                webIfObj.Data = new WebServiceIF.cPdMScoreData[this.Data.Length];
                for (int iCnt = 0; iCnt < webIfObj.Data.Length; iCnt++)
                {
                    if (this.Data[iCnt] != null)
                    {
                        webIfObj.Data[iCnt] = (WebServiceIF.cPdMScoreData)Data[iCnt].ConvertToWebIF();
                    }
                }
            }
            return webIfObj;
        }

        /// <summary>
        /// WebAPIを呼び出した結果として受け取ったオブジェクトからデータをセットする
        /// </summary>
        /// <param name="objWebIF">WebAPIの戻り値に使用するオブジェクト</param>
        public void SetFromWebIF(object objWebIF)
        {
            WebServiceIF.cPdMScoreInfo webIfObj = (WebServiceIF.cPdMScoreInfo)objWebIF;

            this.CenterID = webIfObj.CenterID;
            this.DeviceID = webIfObj.DeviceID;
            // When the response has no Data, the current Data array is kept rather than cleared.
            if (webIfObj.Data != null)
            {
                // The array is rebuilt at the received length, with a new object filled for each
                // index.
                this.Data = new clsPdMScoreData[webIfObj.Data.Length];
                for (int iCnt = 0; iCnt < this.Data.Length; iCnt++)
                {
                    this.Data[iCnt] = new clsPdMScoreData();
                    this.Data[iCnt].SetFromWebIF(webIfObj.Data[iCnt]);
                }
            }
        }

        /// <summary>
        /// インスタンスのパブリックプロパティの必須チェック、値のセットが適切かどうかを確認する（登録用メソッドで使用する）。合わせて値の範囲を確認する。
        /// </summary>
        /// <returns>チェック結果</returns>
        public bool CheckInputItemForCreate()
        {
            // null、もしくは空白（空白文字やタブ文字のみのものも含む）の場合はエラー
            if (string.IsNullOrWhiteSpace(CenterID))
            {
                // The message names the missing property and ends in ".CenterID".
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException05 + this.GetType().Name + ".CenterID");
            }
            // null、もしくは空白（空白文字やタブ文字のみのものも含む）の場合はエラー
            if (string.IsNullOrWhiteSpace(DeviceID))
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException05 + this.GetType().Name + ".DeviceID");
            }
            // Null entries are skipped. The first entry that fails throws and stops the loop
            // before CheckValueRange runs.
            if (Data != null && Data.Length != 0)
            {
                for (int iCnt = 0; iCnt < Data.Length; iCnt++)
                {
                    if (Data[iCnt] != null)
                    {
                        Data[iCnt].CheckInputItemForCreate();
                    }
                }
            }
            // The length limits run last, after the required-field and child checks.
            return (CheckValueRange()); // CheckOK：true
        }

        /// <summary>
        /// インスタンスのパブリックプロパティの設定が必須のプロパティのナルチェック、値のセットが適切かどうかを確認する（設定系のメソッドで使用する）。合わせて値の範囲を確認する。
        /// </summary>
        /// <returns>チェック結果</returns>
        public bool CheckInputItemForSet()
        {
            // null、もしくは空白（空白文字やタブ文字のみのものも含む）の場合はエラー
            if (string.IsNullOrWhiteSpace(CenterID))
            {
                // Here the message carries only the class name, not the property, so a blank
                // CenterID and a blank DeviceID produce the same text.
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException05 + this.GetType().Name);
            }
            // null、もしくは空白（空白文字やタブ文字のみのものも含む）の場合はエラー
            if (string.IsNullOrWhiteSpace(DeviceID))
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException05 + this.GetType().Name);
            }
            if (Data != null && Data.Length != 0)
            {
                for (int iCnt = 0; iCnt < Data.Length; iCnt++)
                {
                    if (Data[iCnt] != null)
                    {
                        // Entries get their Set check rather than their Create check, so each
                        // child applies the rules it uses for updates.
                        Data[iCnt].CheckInputItemForSet();
                    }
                }
            }
            return (CheckValueRange()); // CheckOK：true
        }

        /// <summary>
        /// プロパティの値の範囲を確認する
        /// </summary>
        /// <returns>チェック結果</returns>
        public bool CheckValueRange()
        {
            // Blank IDs are left to the required-field checks. A 15-character CenterID passes and
            // a 16-character one throws.
            if (!(string.IsNullOrWhiteSpace(CenterID))  && CenterID.Length > 15)
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".CenterID");
            }
            // DeviceID allows up to 42 characters, so a 43-character ID throws with a message
            // ending in ".DeviceID".
            if (!(string.IsNullOrWhiteSpace(DeviceID)) && DeviceID.Length > 42)
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".DeviceID");
            }
            // When this method is called on its own, blank IDs pass, because it checks only
            // length.
            return true; // チェックOKの場合はtrueを返す
        }
    }
}
