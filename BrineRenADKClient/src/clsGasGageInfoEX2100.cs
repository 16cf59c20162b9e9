/*
 * Adds a counter unit, initialised to NOTSELECTED, to the gauge record. It converts the whole
 * record to and from the web-service cGasGageInfoEX2100, copying every inherited field plus the
 * unit. Its check methods call the base class versions: creation checks the count and gauge
 * ranges, setting also requires the three dates, and the unit itself is never checked. Because the
 * class lists ICSRCTask again, interface calls to matching members reach these declarations rather
 * than the base ones.
 */
using System;
using BrineRen.ADK.Common;
using WebIF = BrineRen.ADK.Client.WebServiceIF;
using BrineRen.ADK.Client.Properties;
using BRAVOLIX_WebIF = BrineRen.ADK.Client.WebServiceIF;

namespace BrineRen.ADK.Client
{
	#region クラス定義 残量データ(EX2100専用)
	/// <summary>
	/// クラス定義 残量データ(EX2100専用)
	/// </summary>
    [Serializable()]
    public class clsGasGageInfoEX2100 : clsGasGageInfo, ICSRCTask
    {
        #region フィールド定義
        /// <summary>
        /// カウンター単位
        /// </summary>
        private enumCounterUnit _Unit;

        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public clsGasGageInfoEX2100()
        {
            // The base constructor has already run at this point and set the counts and gauges to
            // -1; only the unit is set here.
            this._Unit         = enumCounterUnit.NOTSELECTED;
        }
        #endregion

        #region プロパティ
		/// <summary>
		/// カウンター単位
		/// </summary>
		public enumCounterUnit Unit
		{
			get{ return _Unit; }
			set{ _Unit = value; }
		}

		#endregion

		#region 公開メソッド
		#region クライアントADK−Web IF変換メソッド
        /// <summary>
        /// Web IF データ変換メソッド
        /// </summary>
        /// <returns>クラス元データを別クラスに変換し返却</returns>
        public object ConvertToWebIF()
        {
            // Declared without override, so this hides the base method: a call through a
            // clsGasGageInfo variable still builds the base web object, which has no unit. The
            // unit is cast by numeric value, not by name.
            BRAVOLIX_WebIF.cGasGageInfoEX2100 obj = new BRAVOLIX_WebIF.cGasGageInfoEX2100
            {
                ReceivedDate = this.ReceivedDate,
                ComServerDate = this.ComServerDate,
                MachineDate = this.MachineDate,
                TotalCount = this.TotalCount,
                PrintCount = this.PrintCount,
                YellowGage = this.YellowGage,
                MagentaGage = this.MagentaGage,
                CyanGage = this.CyanGage,
                BlackGage = this.BlackGage,
                Unit = (WebIF.eCounterUnit)this.Unit
            };

            return obj;
        }

        /// <summary>
        /// Web IF データ変換メソッド
        /// </summary>
        /// <param name="objWebIF">別クラスにあるデータ元</param>
        /// <returns>変換後のクラス</returns>
        public void SetFromWebIF(object objWebIF)
        {
            BRAVOLIX_WebIF.cGasGageInfoEX2100 obj = (BRAVOLIX_WebIF.cGasGageInfoEX2100)objWebIF;

            this.ReceivedDate = obj.ReceivedDate;
            this.ComServerDate = obj.ComServerDate;
            this.MachineDate = obj.MachineDate;
            this.TotalCount = obj.TotalCount;
            this.PrintCount = obj.PrintCount;
            this.YellowGage = obj.YellowGage;
            this.MagentaGage = obj.MagentaGage;
            this.CyanGage = obj.CyanGage;
            this.BlackGage = obj.BlackGage;
            // Converts the web enum back by its numeric value, so each unit must have the same
            // number in both enum types.
            this.Unit = (enumCounterUnit)obj.Unit;
        }

		#endregion

        #region 事前チェック
        /// <summary>
        /// 残量データ新規登録用データ事前チェック
        /// </summary>
        /// <returns>TRUE:事前チェックOK,FALSE:事前チェックNG</returns>
        /// <exception cref="BRAVOLIX_ParameterException">作成姿勢不正の例外</exception>
        public new bool CheckInputItemForCreate()
        {
            // The base creation check already runs the base range check. The following
            // CheckValueRange call resolves to this class's version, which calls the base range
            // check as well.
            base.CheckInputItemForCreate();

			//範囲チェック
			this.CheckValueRange();

            return true;
        }

        /// <summary>
        /// 残量データ編集用データ事前チェック
        /// </summary>
        /// <returns>TRUE:事前チェックOK,FALSE:事前チェックNG</returns>
        /// <exception cref="BRAVOLIX_ParameterException">作成姿勢不正の例外</exception>
        public new bool CheckInputItemForSet()
        {
            // Throws first if any of the three dates is still DateTime.MinValue, before any range
            // is tested.
            base.CheckInputItemForSet();

            //範囲チェック
            this.CheckValueRange();

            return true;
        }

        /// <summary>
        /// 範囲チェック
        /// </summary>
        /// <returns>TRUE:範囲OK</returns>
        /// <exception cref="BRAVOLIX_ParameterException">受信データの範囲が不正</exception>
        public new bool CheckValueRange()
		{
			// Adds no rule of its own, so Unit accepts any value, including NOTSELECTED.
			base.CheckValueRange();
            return true;
		}
		#endregion
		#endregion
	}
	#endregion
}
