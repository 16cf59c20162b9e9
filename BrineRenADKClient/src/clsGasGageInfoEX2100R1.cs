/*
 * Extends the EX2100 gauge record with four supply entries, one per ink colour, held directly as
 * web-service cSupplyEntityInfo objects rather than as converted client types. Conversion to
 * cGasGageInfoEX2100R1 lists every field, including the four entries. The reverse direction lets
 * the EX2100 version copy the inherited fields and unit, then reads the entries. Validation adds
 * nothing: each check reaches the EX2100 and base checks, so the supply entries are never tested.
 */
using System;
using BrineRen.ADK.Common;
using BrineRen.ADK.Client.Properties;
using WebIF = BrineRen.ADK.Client.WebServiceIF;
using BRAVOLIX_WebIF = BrineRen.ADK.Client.WebServiceIF;


namespace BrineRen.ADK.Client
{
	#region クラス定義 残量データ(EX2100R1対応)
	/// <summary>
	/// クラス定義 残量データ(EX2100R1対応)
	/// </summary>
	[Serializable()]
    public class clsGasGageInfoEX2100R1 : clsGasGageInfoEX2100, ICSRCTask
    {
		#region フィールド定義
		/// <summary>
		/// 加熱ユニット消費量情報
		/// </summary>
        private BRAVOLIX_WebIF.cSupplyEntityInfo _SupplyEntityInfoBlackGage;
        
        /// <summary>
        /// 加熱ユニット消費量情報
        /// </summary>
        private BRAVOLIX_WebIF.cSupplyEntityInfo _SupplyEntityInfoCyanGage;

        /// <summary>
        /// 加熱ユニット消費量情報
        /// </summary>
        private BRAVOLIX_WebIF.cSupplyEntityInfo _SupplyEntityInfoMagentaGage;

        /// <summary>
        /// 加熱ユニット消費量情報
        /// </summary>
        private BRAVOLIX_WebIF.cSupplyEntityInfo _SupplyEntityInfoYellowGage;

        #endregion

		#region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public clsGasGageInfoEX2100R1()
        {
            // Each colour gets its own empty entry, so all four properties hold an object from
            // construction until SetFromWebIF or a setter replaces it.
            this._SupplyEntityInfoBlackGage = new BRAVOLIX_WebIF.cSupplyEntityInfo();
            this._SupplyEntityInfoCyanGage = new BRAVOLIX_WebIF.cSupplyEntityInfo();
            this._SupplyEntityInfoMagentaGage = new BRAVOLIX_WebIF.cSupplyEntityInfo();
            this._SupplyEntityInfoYellowGage = new BRAVOLIX_WebIF.cSupplyEntityInfo();
        }
        #endregion

        #region プロパティ


        /// <summary>
		///ブラックインク消量情報
		///BlackGageのSerial情報へのアクセス
		/// </summary>
        public BRAVOLIX_WebIF.cSupplyEntityInfo BlackEntityInfo
        {
			// Any value, including null, is stored as given, and no check method looks at these
			// entries.
			get{ return _SupplyEntityInfoBlackGage; }
			set{ _SupplyEntityInfoBlackGage = value; }
        }

		/// <summary>
		/// シアンインク消量情報
		/// CyanGageのSerial情報へのアクセス
		/// </summary>
        public BRAVOLIX_WebIF.cSupplyEntityInfo CyanEntityInfo
        {
			get{ return _SupplyEntityInfoCyanGage; }
			set{ _SupplyEntityInfoCyanGage = value; }
        }

		/// <summary>
		/// マゼンタインク消量情報
		/// MagentaGageのSerial情報へのアクセス
		/// </summary>
        public BRAVOLIX_WebIF.cSupplyEntityInfo MagentaEntityInfo
        {
			get{ return _SupplyEntityInfoMagentaGage; }
			set{ _SupplyEntityInfoMagentaGage = value; }
        }

		/// <summary>
		/// イエローインク消量情報
		/// YellowGageのSerial情報へのアクセス
		/// </summary>
        public BRAVOLIX_WebIF.cSupplyEntityInfo YellowEntityInfo
        {
			get{ return _SupplyEntityInfoYellowGage; }
			set{ _SupplyEntityInfoYellowGage = value; }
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
            // Built from scratch rather than from the EX2100 conversion, so a field added to the
            // parent's mapping must also be added here. The four entry properties are assigned as
            // they are, without any conversion.
            BRAVOLIX_WebIF.cGasGageInfoEX2100R1 obj = new BRAVOLIX_WebIF.cGasGageInfoEX2100R1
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
                Unit = (WebIF.eCounterUnit)this.Unit,
                BlackEntityInfo = this.BlackEntityInfo,
                CyanEntityInfo = this.CyanEntityInfo,
                MagentaEntityInfo = this.MagentaEntityInfo,
                YellowEntityInfo = this.YellowEntityInfo
            };
            return obj;
        }

        /// <summary>
        /// Web IF データ変換メソッド
        /// </summary>
        /// <param name="objWebIF">別クラスにあるデータ元</param>
        /// <returns>変換後のクラス</returns>
        public new void SetFromWebIF(object objWebIF)
        {
            // The EX2100 version casts the same argument to cGasGageInfoEX2100 and copies the
            // dates, counts, gauges and unit, which keeps the inherited mapping in one place.
            base.SetFromWebIF(objWebIF);

            // A second cast, this time to the R1 web type. An argument of any other type throws
            // InvalidCastException here if the first cast did not already throw.
            BRAVOLIX_WebIF.cGasGageInfoEX2100R1 obj = (BRAVOLIX_WebIF.cGasGageInfoEX2100R1)objWebIF;
			this.BlackEntityInfo = obj.BlackEntityInfo;
			this.CyanEntityInfo = obj.CyanEntityInfo;
			this.MagentaEntityInfo = obj.MagentaEntityInfo;
			this.YellowEntityInfo = obj.YellowEntityInfo;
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
            // Runs the EX2100 and base creation checks. The following range check repeats the same
            // base ranges and adds no rule for the supply entries.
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
            // Through the base Set check, a missing date fails before any range is tested.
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
			//基底クラスの中についてもチェックが行われます
			base.CheckValueRange();
            // Returns true only after every inherited range has passed, since any failure throws.
            return true;
		}
		#endregion
		#endregion
	}
	#endregion
}
