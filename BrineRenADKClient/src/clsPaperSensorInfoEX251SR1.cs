/*
 * Extends paper sensor info with TotalCount and PrintCount, using -1 as "not supplied", and maps
 * the whole set to WebServiceIF.cPaperSensorInfoEX251SR1. ConvertToWebIF repeats the base field
 * copying because it must build the derived web object. SetFromWebIF lets the base copy the shared
 * fields and then adds the two counters. Validation runs the base rules first, then checks each
 * supplied counter against 0 to 99999999.
 */
using System;

using BrineRen.ADK.Common;

namespace BrineRen.ADK.Client 
{
    /// <summary>
    /// ペーパーセンサ情報クラスを表します。
    /// </summary>
    [Serializable()]
    public class clsPaperSensorInfoEX251SR1 : clsPaperSensorInfo, ICSRCTask
    {
        #region "メンバ変数"
        /// <summary>
        /// -1 is the only value that skips the range check; any other negative value fails it.
        /// </summary>
        private int _TotalCount = -1;               // トータルカウンター値  (e-MPS EX251SRのみ)
        private int _PrintCount = -1;               // プリントカウンター値  (e-MPS EX251SRのみ)
        #endregion

        #region "コンストラクタ"
        /// <summary>
        /// ペーパーセンサ情報クラスのインスタンスを初期化します。
        /// </summary>
        public clsPaperSensorInfoEX251SR1()
        {
        }
        #endregion

        #region "プロパティ"
        /// <summary>
        /// トータルカウンター値  (e-MPS EX251SRのみ) を取得・設定します。
        /// </summary>
        /// <value>トータルカウンター値  (e-MPS EX251SRのみ)。</value>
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
        /// プリントカウンター値  (e-MPS EX251SRのみ)を取得・設定します。
        /// </summary>
        /// <value>プリントカウンター値  (e-MPS EX251SRのみ)。</value>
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
        public new object ConvertToWebIF()
        {
            // Built from scratch instead of calling the base method, because the base creates a
            // plain cPaperSensorInfo that has no counter fields.
            BrineRen.ADK.Client.WebServiceIF.cPaperSensorInfoEX251SR1 objWeb = new BrineRen.ADK.Client.WebServiceIF.cPaperSensorInfoEX251SR1();
            objWeb.ReceivedDate = this.ReceiveDate;
            objWeb.ComServerDate = this.ComServerDate;
            objWeb.MachineDate = this.MachineDate;
            if (SensorData != null)
            {
                objWeb.Data = new WebServiceIF.cCounterData[SensorData.Length];
                for (int i = 0; i < SensorData.Length; i++)
                {
                    objWeb.Data[i] = (WebServiceIF.cCounterData)SensorData[i].ConvertToWebIF();
                }
            }
            // Counters are copied as they are, so -1 reaches the web object when not supplied.
            objWeb.TotalCount = TotalCount;
            objWeb.PrintCount = PrintCount;
            return objWeb;
        }

        /// <summary>
        /// 継承元のアセンブリのクラスのインスタンスから値をコピーします。
        /// </summary>
        /// <param name="objWebIF">継承元のアセンブリのクラスのインスタンス。</param>
        public new void SetFromWebIF(object objWebIF)
        {
            // The base cast to cPaperSensorInfo must succeed for this web object, so it has to be
            // that type or derived from it. Otherwise InvalidCastException is thrown before the
            // counters are read.
            base.SetFromWebIF(objWebIF);

            BrineRen.ADK.Client.WebServiceIF.cPaperSensorInfoEX251SR1 objWeb = 
                                                (BrineRen.ADK.Client.WebServiceIF.cPaperSensorInfoEX251SR1)objWebIF;
            this.TotalCount = objWeb.TotalCount;
            this.PrintCount = objWeb.PrintCount;
        }
        #endregion

        #region ICSRCTaskメンバ

        /// <summary>
        /// WebMethodに渡す引数値をチェックします。
        /// </summary>
        /// <returns>引数値が有効であるかを示す値。True：有効。</returns>
        /// <exception cref="BRAVOLIX_ParameterException">プロパティに指定する引数が正しくない時にスローされえます。</exception>
        public new bool CheckInputItemForCreate()
        {
            // CheckValueRange is not virtual, so the base call runs only the base range check, and
            // the counter checks come from the next line. The sensor entries are therefore checked
            // on both calls.
            base.CheckInputItemForCreate();
            this.CheckValueRange();
            return true;
        }

        /// <summary>
        /// WebMethodに渡す引数値をチェックします。
        /// </summary>
        /// <returns>引数値が有効であるかを示す値。True：有効。</returns>
        /// <exception cref="BRAVOLIX_ParameterException">プロパティに指定する引数が正しくない時にスローされえます。</exception>
        public new bool CheckInputItemForSet()
        {
            // The base set rules reject unset timestamps before the counter ranges are looked at.
            base.CheckInputItemForSet();
            CheckValueRange();

            return true;

        }
        #endregion
        /// <summary>
        /// クラス内のPublicプロパティ（入力値）をチェックし規定範囲範囲外アクセスのパラメータ例外エラーを生成します
        /// </summary>
        /// <returns>引数値が有効であるかを示す値。True：有効。</returns>
        public new bool CheckValueRange()
        {
            // The base check runs first, so sensor entry problems are reported before counter
            // problems.
            base.CheckValueRange();
            //トータルカウンター値  (e-MPS EX251SRのみ)
            //プリントカウンター値  (e-MPS EX251SRのみ)
            if (this.TotalCount != -1)
            {
                // Example: 99999999 passes, while 100000000 and -5 throw; -1 never reaches this
                // test.
                if ((this.TotalCount < 0)
                    || (this.TotalCount > 99999999))
                {
                    throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".TotalCount");
                }
            }
            // PrintCount follows the same rule independently, and both counters can be -1 at once.
            if (this.PrintCount != -1)
            {
                if ((this.PrintCount < 0)
                    || (this.PrintCount > 99999999))
                {
                    throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04 + this.GetType().Name + ".PrintCount");
                }
            }
            return true;
        }
    }
}
