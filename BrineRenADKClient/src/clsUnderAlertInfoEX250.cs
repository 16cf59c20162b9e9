/*
 * Groups EX250-level alerts of one device under a center ID and a device ID, converting to and
 * from cUnderAlertInfoEX250 and validating the IDs and each alert. The alert array is typed to
 * clsAlertDataEX250 but may hold clsAlertDataEX271SR1 or clsAlerDataEX283 objects. Conversion in
 * both directions tests each element's type, so the most specific matching class or web type is
 * used and no fields are lost. The checks are stricter than in clsUnderAlertInfo: the center ID
 * must be exactly five characters, and neither ID may be null or empty.
 */
using System;
using BrineRen.ADK.Common;
using BrineRen.ADK.Client.WebServiceIF;

namespace BrineRen.ADK.Client
{
    [Serializable]         // ADKユーザーインターフェースアセンブリとクライアント受信アセンブリを通しての当該クラス対応可否を指し示す属性
    public class clsUnderAlertInfoEX250 : ICSRCTask
    {
        private string _CenterID;
        private string _DeviceID;
        private clsAlertDataEX250[] _AlertData;


        public clsUnderAlertInfoEX250()
        {
            this._CenterID = string.Empty;
            this._DeviceID = string.Empty;
            // A null array means no alerts, and every method skips it.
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
        public clsAlertDataEX250[] AlertData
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
            cUnderAlertInfoEX250 oUnderAlertInfo = new cUnderAlertInfoEX250();
            oUnderAlertInfo.CenterID = this.CenterID;
            oUnderAlertInfo.DeviceID = this.DeviceID;
            // The web array is created only when AlertData is non-null; otherwise it is left
            // unassigned.
            if (this.AlertData != null)
            {
                oUnderAlertInfo.AlertData = new cAlertDataEX250[this.AlertData.Length];
                for (int i = 0; i < this.AlertData.Length; i++)
                {
                    // clsAlerDataEX283 is tested first because it derives from
                    // clsAlertDataEX271SR1; in the other order, EX283 items would take the
                    // EX271SR1 branch and lose CounterRevicedDate. The casts are needed because
                    // ConvertToWebIF is hidden with new, so a call through the clsAlertDataEX250
                    // reference would build only a cAlertDataEX250.
                    if (this.AlertData[i] is clsAlerDataEX283)
                    {
                        oUnderAlertInfo.AlertData[i] = (cAlertDataEX283)((clsAlerDataEX283)this.AlertData[i]).ConvertToWebIF();
                    }
                    else if (this.AlertData[i] is clsAlertDataEX271SR1)
                    {
                        oUnderAlertInfo.AlertData[i] = (cAlertDataEX271SR1)((clsAlertDataEX271SR1)this.AlertData[i]).ConvertToWebIF();
                    }
                    else
                    {
                        // Plain clsAlertDataEX250 items and any other subclass end here and
                        // convert with the EX250 fields only.
                        oUnderAlertInfo.AlertData[i] = (cAlertDataEX250) this.AlertData[i].ConvertToWebIF();
                    }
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
            cUnderAlertInfoEX250 oUnderAlertInfo = (cUnderAlertInfoEX250)objWebIF;
            this.CenterID = oUnderAlertInfo.CenterID;
            this.DeviceID = oUnderAlertInfo.DeviceID;
            // A null web array leaves this.AlertData as it was.
            if (oUnderAlertInfo.AlertData != null)
            {
                this.AlertData = new clsAlertDataEX250[oUnderAlertInfo.AlertData.Length];
                for (int i = 0; i < oUnderAlertInfo.AlertData.Length; i++)
                {
                    // The EX283 test comes first so those web objects are rebuilt as
                    // clsAlerDataEX283 rather than falling to a later branch; each branch creates
                    // a new client object of the matching level and lets its SetFromWebIF copy the
                    // fields.
                    if (oUnderAlertInfo.AlertData[i] is cAlertDataEX283)
                    {
                        AlertData[i] = new clsAlerDataEX283();
                        ((clsAlerDataEX283)AlertData[i]).SetFromWebIF(oUnderAlertInfo.AlertData[i]);
                    }
                    else if (oUnderAlertInfo.AlertData[i] is cAlertDataEX271SR1)
                    {
                        AlertData[i] = new clsAlertDataEX271SR1();
                        ((clsAlertDataEX271SR1)AlertData[i]).SetFromWebIF(oUnderAlertInfo.AlertData[i]);
                    }
                    else
                    {
                        // Any other web element becomes a clsAlertDataEX250 and must cast to
                        // cAlertDataEX250.
                        this.AlertData[i] = new clsAlertDataEX250();
                        this.AlertData[i].SetFromWebIF(oUnderAlertInfo.AlertData[i]);
                    }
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
            // The null or empty test comes before the Length test, so a null CenterID raises
            // BRAVOLIX_ParameterException rather than a null reference error.
            if (String.IsNullOrEmpty(this.CenterID))
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".CenterID");
            }
            // Exactly five characters are required: a length of 4 or 6 throws, and 5 passes.
            if (this.CenterID.Length != 5)
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".CenterID");
            }
            // DeviceID must be non-null and non-empty, and more than 42 characters throws.
            if (String.IsNullOrEmpty(this.DeviceID))
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".DeviceID");
            }
            if (this.DeviceID.Length > 42 || this.DeviceID.Length <= 0)
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".DeviceID");
            }
            if (this.AlertData != null)
            {
                for (int i = 0; i < this.AlertData.Length; i++)
                {
                    // Each element runs clsAlertDataEX250.CheckValueRange, the version bound to
                    // the array's element type, which covers Code, Name and the two counts.
                    this.AlertData[i].CheckValueRange();
                }
            }

            return true;
        }



        #endregion


    }
}
