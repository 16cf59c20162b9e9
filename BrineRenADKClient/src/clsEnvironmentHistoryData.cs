/*
 * Holds a read time and an array of clsEnvironmentHistory entries, converts both to and from
 * WebServiceIF.cEnvironmentHistoryData, and validates them before a web call. DateTime.MinValue is
 * the "not set" marker for RetrieveTime. The set path rejects it explicitly and the range check
 * rejects it on both paths, so a valid object needs a real read time.
 */
using System;
using BrineRen.ADK.Common;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// 環境情報の取得クラスを表します。
    /// </summary>
    [Serializable()]
    public class clsEnvironmentHistoryData : ICSRCTask
    {
        #region "コンストラクタ"
        /// <summary>
        /// 環境情報の取得クラスのインスタンスを初期化します。
        /// </summary>
        public clsEnvironmentHistoryData()
        {
            // MinValue marks the read time as unset; validation refuses the object until it is
            // replaced.
            _dateRetrieveTime = DateTime.MinValue;
            _aryEnvironmentHistory = null;
        }
        #endregion

        #region "メンバ変数"
        private DateTime _dateRetrieveTime          //読取日時
;
        private clsEnvironmentHistory[] _aryEnvironmentHistory;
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
                return _dateRetrieveTime;
            }
            set
            {
                _dateRetrieveTime = value;
            }
        }

        /// <summary>
        /// 環境情報の配列を取得・設定します。
        /// </summary>
        /// <value>環境情報の配列。</value>
        public clsEnvironmentHistory[] EnvironmentHistory
        {
            get
            {
                return _aryEnvironmentHistory;
            }
            set
            {
                _aryEnvironmentHistory = value;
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
            BrineRen.ADK.Client.WebServiceIF.cEnvironmentHistoryData objWeb = new BrineRen.ADK.Client.WebServiceIF.cEnvironmentHistoryData();
            // RetrieveTime is copied even when unset, so MinValue reaches the web object if
            // ConvertToWebIF is called without validating first.
            objWeb.RetrieveTime = this.RetrieveTime;
            if (EnvironmentHistory != null)
            {
                // The history array is rebuilt slot for slot; a null client array leaves the web
                // array unassigned.
                objWeb.EnvironmentHistory = new WebServiceIF.cEnvironmentHistory[EnvironmentHistory.Length];
                for (int i = 0; i < EnvironmentHistory.Length; i++)
                {
                    objWeb.EnvironmentHistory[i] = (WebServiceIF.cEnvironmentHistory)EnvironmentHistory[i].ConvertToWebIF();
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
            BrineRen.ADK.Client.WebServiceIF.cEnvironmentHistoryData objWeb = (BrineRen.ADK.Client.WebServiceIF.cEnvironmentHistoryData)objWebIF;
            this.RetrieveTime = objWeb.RetrieveTime;
            // A null web array leaves the existing EnvironmentHistory unchanged instead of
            // clearing it.
            if (objWeb.EnvironmentHistory != null)
            {
                EnvironmentHistory = new clsEnvironmentHistory[objWeb.EnvironmentHistory.Length];
                for (int i = 0; i < EnvironmentHistory.Length; i++)
                {
                    EnvironmentHistory[i] = new clsEnvironmentHistory();
                    EnvironmentHistory[i].SetFromWebIF(objWeb.EnvironmentHistory[i]);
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
            // Creation adds no required-field rule of its own. CheckValueRange still rejects an
            // unset RetrieveTime, using the ParamException04 message.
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
            // Checked before CheckValueRange so an unset read time on the set path reports the
            // ParamException05 message, which names only the class. Otherwise it would get the
            // range message naming RetrieveTime.
            if (this.RetrieveTime == DateTime.MinValue)
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException05 + this.GetType().Name);
            }
            this.CheckValueRange();
            return true;
        }
        #endregion

        #region "内部メソッド"
        /// <summary>
        /// クラス内のPublicプロパティ（入力値）をチェックし規定範囲範囲外アクセスのパラメータ例外エラーを生成します
        /// </summary>
        /// <returns>引数値が有効であるかを示す値。True：有効。</returns>
        public bool CheckValueRange()
        {
            // The bounds are exclusive: exactly MinValue or MaxValue fails, and any time strictly
            // between them passes.
            if ((this.RetrieveTime <= DateTime.MinValue) || (this.RetrieveTime >= DateTime.MaxValue))
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".RetrieveTime");
            }
            if (EnvironmentHistory != null)
            {
                for (int i = 0; i < EnvironmentHistory.Length; i++)
                {
                    // Each entry runs its own check, and its result is ignored; a null entry
                    // throws NullReferenceException.
                    this.EnvironmentHistory[i].CheckValueRange();
                }
            }
            return true;
        }
        #endregion
    }
}
