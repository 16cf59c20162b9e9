using System;
using BrineRen.ADK.Common;
using BrineRen.ADK.Client.Properties;
using WebIF = BrineRen.ADK.Client.WebServiceIF;
using BRAVOLIX_WebIF = BrineRen.ADK.Client.WebServiceIF;


namespace BrineRen.ADK.Client
{
	#region クラス定義 残量データ
	/// <summary>
	/// クラス定義 残量データ
	/// </summary>
    [Serializable()]
    public class clsGasGageInfo : ICSRCTask
    {
        #region フィールド定義
        /// <summary>
        /// 受信日時
        /// </summary>
        private DateTime _ReceivedDate;
        /// <summary>
        /// 受信通知日時
        /// </summary>
        private DateTime _ComServerDate;
        /// <summary>
        /// 機器設定日時
        /// </summary>
        private DateTime _MachineDate;
        /// <summary>
        /// 総印刷枚数
        /// </summary>
        private int _TotalCount;
        /// <summary>
        /// 印刷済枚数
        /// </summary>
        private int _PrintCount;
        /// <summary>
        /// Y(イエロー)残量(%)
        /// </summary>
        private int _YellowGage;
        /// <summary>
        /// M(マゼンタ)残量(%)
        /// </summary>
        private int _MagentaGage;
        /// <summary>
        /// C(シアン)残量(%)
        /// </summary>
        private int _CyanGage;
        /// <summary>
        /// K(ブラック)残量(%)
        /// </summary>
        private int _BlackGage;
        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public clsGasGageInfo()
        {
            // Counts and gauges start at -1, meaning unset, and CheckValueRange rejects -1 for the
            // counts, so both counts must be assigned before validation passes.
            _TotalCount = -1;
            _PrintCount = -1;
            _YellowGage = -1;
            _MagentaGage = -1;
            _CyanGage = -1;
            _BlackGage = -1;

        }
        #endregion

		#region プロパティ
		/// <summary>
		/// 受信日時
		/// </summary>
		public DateTime ReceivedDate
		{
			get { return _ReceivedDate; }
			set { _ReceivedDate = value; }
		}
		/// <summary>
		/// 受信通知日時
		/// </summary>
		public DateTime ComServerDate
		{
			get { return _ComServerDate; }
			set { _ComServerDate = value; }
		}
		/// <summary>
		/// 機器設定日時
		/// </summary>
		public DateTime MachineDate
		{
			get { return _MachineDate; }
			set { _MachineDate = value; }
		}
		/// <summary>
		/// 総印刷枚数
		/// </summary>
		public int TotalCount
		{
			get { return _TotalCount; }
			set { _TotalCount = value; }
		}
		/// <summary>
		/// 印刷済枚数
		/// </summary>
		public int PrintCount
		{
			get { return _PrintCount; }
			set { _PrintCount = value; }
		}
		/// <summary>
		/// Y(イエロー)残量(%)
		/// </summary>
		/// <remarks>
		/// 未設定の場合は、-1をセットする。
		/// </remarks>
		public int YellowGage
		{
			get { return _YellowGage; }
			set { _YellowGage = value; }
		}
		/// <summary>
		/// M(マゼンタ)残量(%)
		/// </summary>
		/// <remarks>
		/// 未設定の場合は、-1をセットする。
		/// </remarks>
		public int MagentaGage
		{
			get { return _MagentaGage; }
			set { _MagentaGage = value; }
		}
		/// <summary>
		/// C(シアン)残量(%)
		/// </summary>
		/// <remarks>
		/// 未設定の場合は、-1をセットする。
		/// </remarks>
		public int CyanGage
		{
			get { return _CyanGage; }
			set { _CyanGage = value; }
		}
		/// <summary>
		/// K(ブラック)残量(%)
		/// </summary>
		/// <remarks>
		/// 未設定の場合は、-1をセットする。
		/// </remarks>
		public int BlackGage
		{
			get { return _BlackGage; }
			set { _BlackGage = value; }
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
            // The dates are copied as they are; a date that was never set stays DateTime.MinValue
            // in the web object.
            BRAVOLIX_WebIF.cGasGageInfo obj = new BRAVOLIX_WebIF.cGasGageInfo()
            {
                ReceivedDate = this.ReceivedDate,
                ComServerDate = this.ComServerDate,
                MachineDate = this.MachineDate,
                TotalCount = this.TotalCount,
                PrintCount = this.PrintCount,
                YellowGage = this.YellowGage,
                MagentaGage = this.MagentaGage,
                CyanGage = this.CyanGage,
                BlackGage = this.BlackGage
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
            // A direct cast, so a value of the wrong web type throws InvalidCastException.
            BRAVOLIX_WebIF.cGasGageInfo objGasGage = (BRAVOLIX_WebIF.cGasGageInfo)objWebIF;

            this.ReceivedDate = objGasGage.ReceivedDate;
            this.ComServerDate = objGasGage.ComServerDate;
            this.MachineDate = objGasGage.MachineDate;
            this.TotalCount = objGasGage.TotalCount;
            this.PrintCount = objGasGage.PrintCount;
            this.YellowGage = objGasGage.YellowGage;
            this.MagentaGage = objGasGage.MagentaGage;
            this.CyanGage = objGasGage.CyanGage;
            this.BlackGage = objGasGage.BlackGage;
        }

		#endregion
        /// <summary>
        /// 残量データ新規登録用データ事前チェック
        /// </summary>
        /// <returns>TRUE:事前チェックOK,FALSE:事前チェックNG</returns>
        /// <exception cref="BRAVOLIX_ParameterException">作成姿勢不正の例外</exception>
        public bool CheckInputItemForCreate()
        {
            //範囲チェック
            this.CheckValueRange();

            return true;
        }

        /// <summary>
        /// 残量データ編集用データ事前チェック
        /// </summary>
        /// <returns>TRUE:事前チェックOK,FALSE:事前チェックNG</returns>
        /// <exception cref="BRAVOLIX_ParameterException">作成姿勢不正の例外</exception>
        public bool CheckInputItemForSet()
        {
            //受信日時
            if (this.ReceivedDate == DateTime.MinValue)
            {
                // All three date checks throw the same message without a property name, so the
                // exception does not say which date is missing.
                throw new BRAVOLIX_ParameterException(Resources.ParamException05 + this.GetType().Name);
            }

            //受信通知日時
            if (this.ComServerDate == DateTime.MinValue)
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException05 + this.GetType().Name);
            }

            //機器通知日時
            if (this.MachineDate == DateTime.MinValue)
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException05 + this.GetType().Name);
            }

            //範囲チェック
            this.CheckValueRange();

            return true;
        }

        /// <summary>
        /// 範囲チェック
        /// </summary>
        /// <returns>TRUE:範囲OK</returns>
        /// <exception cref="BRAVOLIX_ParameterException">受信データの範囲が不正</exception>
        public bool CheckValueRange()
        {
            //総印刷枚数
            if (TotalCount < (int)enumNumber.Zero ||
                TotalCount > 99999999)
            {
                // Both counts are checked separately against 0 to 99999999; nothing here requires
                // PrintCount to be no greater than TotalCount.
                throw new BRAVOLIX_ParameterException(Resources.ParamException04 + this.GetType().Name + ".TotalCount");
            }

            //印刷済枚数
            if (PrintCount < (int)enumNumber.Zero ||
                PrintCount > 99999999)
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException04 + this.GetType().Name + ".PrintCount");
            }

            //Y(イエロー)残量
            if (YellowGage < -1 || YellowGage > 100)
            {
                // Each gauge is a percentage from 0 to 100 inclusive, or the documented unset
                // value of -1.
                throw new BRAVOLIX_ParameterException(Resources.ParamException04 + this.GetType().Name + ".YellowGage");
            }

            //M(マゼンタ)残量
            if (MagentaGage < -1 || MagentaGage > 100)
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException04 + this.GetType().Name + ".MagentaGage");
            }

            //C(シアン)残量
            if (CyanGage < -1 || CyanGage > 100)
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException04 + this.GetType().Name + ".CyanGage");
            }

            //K(ブラック)残量
            if (BlackGage < -1 || BlackGage > 100)
            {
                throw new BRAVOLIX_ParameterException(Resources.ParamException04 + this.GetType().Name + ".BlackGage");
            }
            return true;
        }
        #endregion
    }
	#endregion
}
