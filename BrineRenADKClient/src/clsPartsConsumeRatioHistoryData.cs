/*
 * Holds one read of consumable usage, a read time, total and print counters, and an array of
 * clsPartsConsumeRatio entries. It maps this to and from
 * WebServiceIF.cPartsConsumeRatioHistoryData. Validation checks only the two counters, requiring
 * each to be between 0 and 99999999 on both create and set. Entries always go through the base
 * clsPartsConsumeRatio methods. clsPartsConsumeRatioHistoryDataEX2100 hides these methods to keep
 * EX2100R1 entries intact.
 */
using System;

using BrineRen.ADK.Common;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// 消耗品消費率の取得クラスを表します。
    /// </summary>
    [Serializable()]
    public class clsPartsConsumeRatioHistoryData : ICSRCTask
    {
        #region "コンストラクタ"
        /// <summary>
        /// 消耗品消費状況の取得クラスのインスタンスを初期化します。
        /// </summary>
        public clsPartsConsumeRatioHistoryData()
        {
            // Unlike the EX251SR1 sensor class, this class does not skip -1: the range check
            // rejects it, so both counters must be set before validation passes.
            _TotalCount = -1;
            _PrintCount = -1;
            _PartsData = null;
            // The read time starts at MinValue, and no method here checks it.
            _RetrieveTime = System.DateTime.MinValue;
        }      
        #endregion

        #region "メンバ変数"
        private DateTime _RetrieveTime;             //読取日時
        private clsPartsConsumeRatio[] _PartsData;  //消耗品カウンタ情報の配列
        private int _TotalCount ;                   //トータルカウンター値
        private int _PrintCount;                    //プリントカウンター値
        #endregion

        #region "プロパティ"

        /// <summary>
        /// 読取日時を取得・設定します。
        /// </summary>
        /// <value>読取日時。</value>
        public DateTime RetrieveTime
        {
            get
            {
                return _RetrieveTime;
            }
            set
            {
                _RetrieveTime = value;
            }
        }

        /// <summary>
        /// 消耗品カウンタ情報の配列を取得・設定します。
        /// </summary>
        /// <value>消耗品カウンタ情報の配列。</value>
        public clsPartsConsumeRatio[] PartsData
        {
            get
            {
                return _PartsData;
            }
            set
            {
                _PartsData = value;
            }
        }
 
        /// <summary>
        /// トータルカウンター値を取得・設定します。
        /// </summary>
        /// <value>トータルカウンタ情報。</value>
        public int TotalCount
        {
            get
            {
                return _TotalCount;
            }
            set
            {
                _TotalCount = value;
            }
        }

        /// <summary>
        /// プリントカウンター値を取得・設定します。
        /// </summary>
        /// <value>プリントカウンタ情報。</value>
        public int PrintCount
        {
            get
            {
                return _PrintCount;
            }
            set
            {
                _PrintCount = value;
            }
        }
        #endregion

        #region ICSRCTaskメンバ

        /// <summary>
        /// 継承元のアセンブリのクラスから値をコピーして設定します。
        /// </summary>
        /// <returns>継承元のアセンブリのクラスのインスタンス。</returns>
        public object ConvertToWebIF()
        {
            BrineRen.ADK.Client.WebServiceIF.cPartsConsumeRatioHistoryData objWeb
                = new BrineRen.ADK.Client.WebServiceIF.cPartsConsumeRatioHistoryData();
            // Scalars are copied unconditionally, including the -1 and MinValue defaults.
            objWeb.RetrieveTime = this.RetrieveTime;
            objWeb.TotalCount = this.TotalCount;
            objWeb.PrintCount = this.PrintCount;
            if (this.PartsData != null)
            {
                objWeb.PartsData = new BrineRen.ADK.Client.WebServiceIF.cPartsConsumeRatio[this.PartsData.Length];
                for (int i = 0; i < this.PartsData.Length; i++)
                {
                    // PartsData[i] is typed clsPartsConsumeRatio and the method is not virtual. An
                    // EX2100R1 entry therefore still runs the base conversion and produces a plain
                    // cPartsConsumeRatio without its supply info.
                    objWeb.PartsData[i]
                        = (BrineRen.ADK.Client.WebServiceIF.cPartsConsumeRatio)this.PartsData[i].ConvertToWebIF();
                }
            }
            return objWeb;
        }

        /// <summary>
        /// 継承元のアセンブリのクラスのインスタンスから値をコピーします。
        /// </summary>
        /// <param name="objWebIF">継承元のアセンブリのクラスのインスタンス。</param>
        public void SetFromWebIF(object objWebIF)
        {
            BrineRen.ADK.Client.WebServiceIF.cPartsConsumeRatioHistoryData objWeb
                = (BrineRen.ADK.Client.WebServiceIF.cPartsConsumeRatioHistoryData)objWebIF;
            this.RetrieveTime = objWeb.RetrieveTime;
            this.TotalCount = objWeb.TotalCount;
            this.PrintCount = objWeb.PrintCount;
            // A null web array keeps the existing PartsData.
            if (objWeb.PartsData != null)
            {
                this.PartsData = new BrineRen.ADK.Client.clsPartsConsumeRatio[objWeb.PartsData.Length];
                for (int i = 0; i < objWeb.PartsData.Length; i++)
                {
                    // Every entry becomes a plain clsPartsConsumeRatio, so fields that only the
                    // EX2100R1 web type carries are not copied here.
                    this.PartsData[i] = new BrineRen.ADK.Client.clsPartsConsumeRatio();
                    this.PartsData[i].SetFromWebIF(objWeb.PartsData[i]);
                }
            }
        }
        #endregion

        #region ICSRCTaskメンバ

        /// <summary>
        /// WebMethodに渡す引数値をチェックします。
        /// </summary>
        /// <returns>引数値が有効であるかを示す値。True：有効。</returns>
        /// <exception cref="BRAVOLIX_ParameterException">プロパティに指定する引数が正しくない時にスローされえます。</exception>
        public bool CheckInputItemForCreate()
        {
            // Create and set share one rule set.
            this.CheckValueRange();
            return true;
        }

        /// <summary>
        /// WebMethodに渡す引数値をチェックします。
        /// </summary>
        /// <returns>引数値が有効であるかを示す値。True：有効。</returns>
        /// <exception cref="BRAVOLIX_ParameterException">プロパティに指定する引数が正しくない時にスローされえます。</exception>
        public bool CheckInputItemForSet()
        {
            this.CheckValueRange();
            return true;
        }
        #endregion
        /// <summary>
        /// クラス内のPublicプロパティ（入力値）をチェックし規定範囲範囲外アクセスのパラメータ例外エラーを生成します
        /// </summary>
        /// <returns>引数値が有効であるかを示す値。True：有効。</returns>
        public bool CheckValueRange()
        {
            // Example: 0 and 99999999 pass, while 100000000 and the default -1 throw. The
            // PartsData entries and RetrieveTime are not checked.
            if ((this.TotalCount < 0)
                || (this.TotalCount > 99999999))
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".TotalCount");
            }
            if ((this.PrintCount < 0)
                || (this.PrintCount > 99999999))
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".PrintCount");
            }
            return true;
        }
    }
}
