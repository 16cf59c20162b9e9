/*
 * Holds one ink supply's full capacity, remaining percentage and description text, starting at -1,
 * -1 and an empty string. SetFromWebIF fills it from a web-service cSupplyEntityInfo. The check
 * methods accept any values. clsGasGageInfoEX2100R1 stores the web-service cSupplyEntityInfo type
 * directly for its four colour entries rather than this class.
 */
using System;
using BrineRen.ADK.Common;
using BrineRen.ADK.Client.Properties;
using WebIF = BrineRen.ADK.Client.WebServiceIF;
using BRAVOLIX_WebIF = BrineRen.ADK.Client.WebServiceIF;

namespace BrineRen.ADK.Client
{
	#region クラス定義 消量情報
	/// <summary>
	/// クラス定義 消量情報(ブラック、シアン、マゼンタ、イエロー各共通）
	/// ブラックなら、BlackEntityInfo、シアンなら、CyanEntityInfo、
	/// マゼンタなら、MagentaEntityInfo、イエローなら、YellowEntityInfo
	/// </summary>
	[Serializable()]
    public class clsSupplyEntityInfo : ICSRCTask
    {
        #region フィールド定義
        /// <summary>
        /// インク量満量値
        /// </summary>
        private int _SupplyMaxCapacity;

        /// <summary>
        /// インク残量％
        /// </summary>
        private int _SupplyPercentage;

        /// <summary>
        /// 消耗量情報理論値
        /// </summary>
        private string _SupplyDescription;

        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public clsSupplyEntityInfo()
        {
            // A value of -1 in both numbers marks them as not yet received. The description starts
            // as an empty string rather than null.
            _SupplyMaxCapacity = -1;
            _SupplyPercentage = -1;
            _SupplyDescription = string.Empty;
        }
        #endregion

		#region プロパティ
		/// <summary>
		/// インク量満量値
		/// </summary>
		public int SupplyMaxCapacity
		{
			get { return _SupplyMaxCapacity; }
			set { _SupplyMaxCapacity = value; }
		}
		/// <summary>
		/// インク残量％
		/// </summary>
		public int SupplyPercentage
		{
			get { return _SupplyPercentage; }
			set { _SupplyPercentage = value; }
		}
		/// <summary>
		/// 消耗量情報理論値
		/// </summary>
		public string SupplyDescription
		{
			get { return _SupplyDescription; }
			set { _SupplyDescription = value; }
		}


		#endregion

		#region 公開メソッド
		#region クライアントADK−Web IF変換メソッド
        /// <summary>
        /// 未使用
        /// </summary>
        /// <remarks>
        /// clsGasGageInfoEX2100R1クラスで使用しているため、
        /// 戻り値、引数は、渡していない。
        /// </remarks>
        /// <returns>空</returns>
        public object ConvertToWebIF()
		{
			BRAVOLIX_WebIF.cSupplyEntityInfo objGageInfo = new BRAVOLIX_WebIF.cSupplyEntityInfo();

			objGageInfo.SupplyMaxCapacity = _SupplyMaxCapacity;
			objGageInfo.SupplyPercentage = _SupplyPercentage;
			objGageInfo.SupplyDescription = _SupplyDescription;

			return null;
		}

        /// <summary>
		/// 未使用
		/// </summary>
        /// <remarks>
        /// clsGasGageInfoEX2100R1クラスで使用しているため、
        /// 戻り値、引数は、渡していない。
        /// </remarks>
        /// <param name="objWebIF"></param>
        public void SetFromWebIF(object objWebIF)
		{
			// Throws InvalidCastException for an argument of another type. A null argument passes
			// the cast and fails on the first member read.
			BRAVOLIX_WebIF.cSupplyEntityInfo objGageInfo = (BRAVOLIX_WebIF.cSupplyEntityInfo)objWebIF;

			// Copies the three values as received. Nothing here or in the checks limits their
			// ranges, so any capacity or percentage is kept.
			SupplyMaxCapacity	= objGageInfo.SupplyMaxCapacity;
			SupplyPercentage	= objGageInfo.SupplyPercentage;
			SupplyDescription	= objGageInfo.SupplyDescription;
		}

        #endregion

        #region 事前チェック
        /// <summary>
        /// インク量情報新規登録用データ事前チェック
        /// </summary>
        /// <returns>TRUE:事前チェックOK,FALSE:事前チェックNG</returns>
        public bool CheckInputItemForCreate()
        {
            //範囲チェック
            this.CheckValueRange();

            // CheckValueRange tests nothing and returns true, so both check methods pass for any
            // state of the object.
            return true;
        }

        /// <summary>
        /// インク量情報編集用データ事前チェック
        /// </summary>
        /// <returns>TRUE:事前チェックOK,FALSE:事前チェックNG</returns>
        public bool CheckInputItemForSet()
        {
            //範囲チェック
            this.CheckValueRange();

            return true;
        }

        /// <summary>
        /// 範囲チェック
        /// </summary>
        /// <returns>TRUE:範囲OK</returns>
        public bool CheckValueRange()
        {
            return true;
        }
		#endregion
		#endregion
    }
    #endregion
}
