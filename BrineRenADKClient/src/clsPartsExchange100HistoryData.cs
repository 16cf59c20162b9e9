/*
 * Holds one consumable part exchange record for the 100 models and converts it to and from
 * cPartsExchange100HistoryData by copying all eight fields. The constructor marks every number
 * with -1, the name with null and the date with DateTime.MinValue. CheckValueRange returns true
 * without checks, so both validation entry points accept any values, the markers included.
 */
using System;
using BrineRen.ADK.Client.WebServiceIF;

namespace BrineRen.ADK.Client
{

	/// <summary>
	/// 消耗品交換履歴(100機種)情報
	/// </summary>
	[Serializable]
	public class clsPartsExchange100HistoryData : ICSRCTask {
		private Int32 _ItemNo;
		private Int16 _PartsNo;
		private String _PartsName;
		private Int32 _PartsCounter;
		private Int32 _PartsLimit;
		private short _ExchangeCount;
		private DateTime _ExchangeDate;
		/// <summary>
		/// sbyte holds -128 to 127; the constructor sets -1 here as its not-set marker.
		/// </summary>
		private sbyte _ORUTarget;

		public clsPartsExchange100HistoryData ()
		{
			// Every numeric field uses -1 for not set, including the Int16, short and sbyte ones.
			this._ItemNo			= -1;
			this._PartsNo			= -1;
			this._PartsName			= null;
			this._PartsCounter		= -1;
			this._PartsLimit		= -1;
			this._ExchangeCount		= -1;
			this._ExchangeDate		= DateTime.MinValue;
			this._ORUTarget			= -1;
		}

		/// <summary> 部品交換機種別ID を取得/設定します。 </summary>
		public Int32 ItemNo {
			get{ return this._ItemNo; }
			set{ this._ItemNo = value;}
		}

		/// <summary> 消耗品番号 を取得/設定します。 </summary>
		public Int16 PartsNo {
			get{ return this._PartsNo; }
			set{ this._PartsNo = value;}
		}

		/// <summary> 消耗品名 を取得/設定します。 </summary>
		public String PartsName {
			get{ return this._PartsName; }
			set{ this._PartsName = value;}
		}

		/// <summary> 消耗品カウンタ を取得/設定します。 </summary>
		public Int32 PartsCounter {
			get{ return this._PartsCounter; }
			set{ this._PartsCounter = value;}
		}

		/// <summary> 消耗品リミット を取得/設定します。 </summary>
		public Int32 PartsLimit {
			get{ return this._PartsLimit; }
			set{ this._PartsLimit = value;}
		}

		/// <summary> 消耗品交換回数 を取得/設定します。 </summary>
		public short ExchangeCount {
			get{ return this._ExchangeCount; }
			set{ this._ExchangeCount = value;}
		}

		/// <summary> 消耗品交換日時 を取得/設定します。 </summary>
		public DateTime ExchangeDate {
			get{ return this._ExchangeDate; }
			set{ this._ExchangeDate = value;}
		}

		/// <summary> ORU交換対象 を取得/設定します。 </summary>
		public sbyte ORUTarget {
			get{ return this._ORUTarget; }
			set{ this._ORUTarget = value;}
		}


		/// <summary>
		/// WebServiceで使用するクラスに変換します。
		/// </summary>
		/// <returns>変換後のクラス</returns>
		public object ConvertToWebIF()
		{
			// Fields are copied as is, so the web object gets -1 and null wherever nothing was
			// set.
			return new cPartsExchange100HistoryData () {
				// メンバ変数の取得
				ItemNo					= this.ItemNo ,
				PartsNo					= this.PartsNo ,
				PartsName				= this.PartsName ,
				PartsCounter			= this.PartsCounter ,
				PartsLimit				= this.PartsLimit ,
				ExchangeCount			= this.ExchangeCount ,
				ExchangeDate			= this.ExchangeDate ,
				ORUTarget				= this.ORUTarget
			};
		}


		/// <summary>
		/// WebServiceで使用するクラスから取得した情報をセットします。
		/// </summary>
		/// <param name="objWebIF">WebServiceで使用するクラス</param>
		public void SetFromWebIF(object objWebIF)
		{
			// A wrong argument type throws InvalidCastException; null throws
			// NullReferenceException on the next line.
			cPartsExchange100HistoryData csPartsExchangeHistoryData = (cPartsExchange100HistoryData)objWebIF;
			this.ItemNo = csPartsExchangeHistoryData.ItemNo;
			this.PartsNo = csPartsExchangeHistoryData.PartsNo;
			this.PartsName = csPartsExchangeHistoryData.PartsName;
			this.PartsCounter = csPartsExchangeHistoryData.PartsCounter;
			this.PartsLimit = csPartsExchangeHistoryData.PartsLimit;
			this.ExchangeCount = csPartsExchangeHistoryData.ExchangeCount;
			this.ExchangeDate = csPartsExchangeHistoryData.ExchangeDate;
			this.ORUTarget = csPartsExchangeHistoryData.ORUTarget;
		}

		// =====================================
		//  ICSRCTask メンバー 
		// =====================================

        /// <summary>
        /// <para>[バリデーションチェック]</para>
        /// <para>指定した対象オブジェクトが、作成指示として作成・利用の妥当性を確認する</para>
        /// </summary>
        /// <returns>妥当性をチェックできた場合は、true</returns>
        public bool CheckInputItemForCreate() {
            // 基礎値の設定
            this.CheckValueRange();
            return true;
        }

        /// <summary>
        /// <para>[バリデーションチェック]</para>
        /// <para>指定した対象オブジェクトが、設定指示として作成・利用の妥当性を確認する</para>
        /// </summary>
        /// <returns>妥当性をチェックできた場合は、true</returns>
        public bool CheckInputItemForSet() {
            // 基礎値の設定
            this.CheckValueRange();
            return true;
        }
		/// <summary>
		/// <para>[バリデーションチェック]</para>
		/// <para>リミット値の設定</para>
		/// </summary>
		/// <returns>成功の場合は、true</returns>
		public Boolean CheckValueRange()
		{
			// No limits apply, so any combination of values passes.
			return true;
		}
	}
}
