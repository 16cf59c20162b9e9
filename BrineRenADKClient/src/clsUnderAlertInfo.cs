/*
 * Groups the basic alerts of one device under a center ID and a device ID, converting to and from
 * cUnderAlertInfo and validating the two IDs and each alert. Alerts are handled through
 * clsAlertData references, so conversion and checking use the clsAlertData versions of each
 * method. SetFromWebIF rebuilds every alert as a plain clsAlertData. Each check either throws
 * BRAVOLIX_ParameterException or lets the next one run, and true is returned only when all pass.
 */
using System;
using BrineRen.ADK.Common;
using BrineRen.ADK.Client.WebServiceIF;

namespace BrineRen.ADK.Client
{
    [Serializable]         // ADKユーザーインターフェースアセンブリとクライアント受信アセンブリを通しての当該クラス対応可否を指し示す属性
    public class clsUnderAlertInfo : ICSRCTask
    {
        private string _CenterID;
        private string _DeviceID;
        private clsAlertData[] _AlertData;


        public clsUnderAlertInfo()
        {
            // The IDs start empty, which passes the CenterID check but fails the DeviceID check
            // until a device ID is set.
            this._CenterID = string.Empty;
            this._DeviceID = string.Empty;
            this._AlertData = null;

        }


        #region プロパティ生成

        /// <summary>
        /// [取得/設定] 
        /// </summary>
        public string CenterID
        {
            get { return _CenterID; }
            set { _CenterID = value; }
        }

        /// <summary>
        /// [取得/設定] 
        /// </summary>
        public string DeviceID
        {
            get { return _DeviceID; }
            set { _DeviceID = value; }
        }

        /// <summary>
        /// [取得/設定] 
        /// </summary>
        public clsAlertData[] AlertData
        {
            get { return _AlertData; }
            set { _AlertData = value; }
        }
        #endregion


        #region "ADK 内部関数"

        /// <summary>
        /// WebServiceIFとの型変換用関数 WebServiceIFのConvertToOuterIF、WebServiceIFのInnerには使わない
        /// </summary>
        /// <returns>WebServiceIFのインスタンス：object型にしておかないと、引数に親子関係が入ったときに、コンパイルエラーになってしまう。</returns>
        public object ConvertToWebIF()
        {
            cUnderAlertInfo oUnderAlertInfo = new cUnderAlertInfo();
            oUnderAlertInfo.CenterID = this.CenterID;
            oUnderAlertInfo.DeviceID = this.DeviceID;
            // When AlertData is null, the web object's array is left unassigned rather than
            // explicitly set to null.
            if (this.AlertData != null)
            {
                oUnderAlertInfo.AlertData = new cAlertData[this.AlertData.Length];
                for (int i = 0; i < this.AlertData.Length; i++)
                {
                    // Each element must be non-null; a derived alert placed in the array is still
                    // converted by clsAlertData.ConvertToWebIF into a cAlertData carrying four
                    // fields.
                    oUnderAlertInfo.AlertData[i] = (cAlertData) this.AlertData[i].ConvertToWebIF();
                }
            }
            return oUnderAlertInfo;

        }

        /// <summary>
        /// WebServiceIFの値で初期化するための関数
        /// </summary>
        /// <param name="objWebIF"></param>
        public void SetFromWebIF(object objWebIF)
        {
            cUnderAlertInfo oUnderAlertInfo = (cUnderAlertInfo)objWebIF;
            this.CenterID = oUnderAlertInfo.CenterID;
            this.DeviceID = oUnderAlertInfo.DeviceID;
            // A null web array leaves this.AlertData unchanged, so a previously held array
            // survives the copy.
            if (oUnderAlertInfo.AlertData != null)
            {
                this.AlertData = new clsAlertData[oUnderAlertInfo.AlertData.Length];
                for (int i = 0; i < oUnderAlertInfo.AlertData.Length; i++)
                {
                    // Each element becomes a plain clsAlertData, whatever web type it came from.
                    this.AlertData[i] = new clsAlertData();
                    this.AlertData[i].SetFromWebIF(oUnderAlertInfo.AlertData[i]);
                }
            }
        }



        /// <summary>
        /// 新規登録(Insert処理)前の入力値チェック
        /// 入力不正値があれば例外発行 値範囲チェック、禁則文字チェックの集合
        /// </summary>
        /// <returns>[True=問題なし]</returns>
        public bool CheckInputItemForCreate()
        {
            CheckValueRange();
            return true;
        }

        /// <summary>
        /// 更新(Update処理)前の入力値チェック
        /// 入力不正値があれば例外発行 値範囲チェック、禁則文字チェックの集合
        /// </summary>
        /// <returns>[True=問題なし]</returns>
        public bool CheckInputItemForSet()
        {
            CheckValueRange();
            return true;
        }


        /// <summary>
        /// 入力値の値域チェック、入力不正値があれば例外発行
        /// テキスト系の切りつめ制御文字の除去、桁数、整数化、小数化などするとき使用
        /// </summary>
        /// <returns>[True=修正あり]値が切りつめられたとき使用</returns>
        public bool CheckValueRange()
        {
            // CenterID may be empty but not null, since Length is read directly; up to 5
            // characters pass, so 6 throws.
            if (this.CenterID.Length > 5)
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".CenterID");
            }
            // DeviceID must be non-null and 1 to 42 characters long. For example, length 0 or 43
            // throws BRAVOLIX_ParameterException.
            if (this.DeviceID.Length >42 || this.DeviceID.Length <= 0)
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".DeviceID");
            }
            if (this.AlertData != null)
            {
                for (int i = 0; i < this.AlertData.Length; i++)
                {
                    // The first alert that fails stops the loop, and its exception reaches the
                    // caller.
                    this.AlertData[i].CheckValueRange();
                }
            }

            return true;
        }



        #endregion


    }
}
