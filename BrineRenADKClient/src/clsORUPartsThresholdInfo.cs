/*
 * Holds one parts threshold record of four values and converts it to and from the web service
 * cORUPartsThresholdInfo object. Every check method here returns true without looking at any
 * field, so checking these values never fails on this side.
 */
using System;

using BrineRen.ADK.Common;

// TLM用（Web Service）
using WebServiceIF = BrineRen.ADK.Client.WebServiceIF;

namespace BrineRen.ADK.Client
{
	//==========================================================================
	/// <summary>
	/// ORUパーツ閾値情報
	/// </summary>
	[Serializable]
	public class clsORUPartsThresholdInfo : ICSRCTask
	{
		/// <summary>パーツNo</summary>
		private int _PartsNo = -1;
		/// <summary>パーツ名</summary>
		private string _PartsName = string.Empty;
		/// <summary>消耗因子情報閾値（初期値）</summary>
		private int _DefaultLimit = -1;
		/// <summary>消耗因子情報閾値（Offset値）</summary>
		private int _OffsetValue = -1;

		//==========================================================================
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public clsORUPartsThresholdInfo()
		{
		}

		//==========================================================================
		#region プロパティ
		/// <summary>
		/// パーツNoを取得・設定する。
		/// </summary>
		public int PartsNo
		{
			// PartsNo, DefaultLimit and OffsetValue start at -1 and PartsName starts as an empty
			// string. ConvertToWebIF sends whatever is held, so an object that is never filled in
			// sends these starting values.
			get { return this._PartsNo; }
			set { this._PartsNo = value; }
		}

		/// <summary>
		/// パーツ名を取得・設定する。
		/// </summary>
		public string PartsName
		{
			get { return this._PartsName; }
			set { this._PartsName = value; }
		}

		/// <summary>
		/// 消耗因子情報閾値（初期値）を取得・設定する。
		/// </summary>
		public int DefaultLimit
		{
			get { return this._DefaultLimit; }
			set { this._DefaultLimit = value; }
		}

		/// <summary>
		/// 消耗因子情報閾値（Offset値）を取得・設定する。
		/// </summary>
		public int OffsetValue
		{
			get { return this._OffsetValue; }
			set { this._OffsetValue = value; }
		}
		#endregion


		//==========================================================================
		/// <summary>
		/// オブジェクトを、WebServiceに渡すことができるオブジェクトに変換する。
		/// </summary>
		/// <returns>変換後オブジェクト</returns>
		public object ConvertToWebIF()
		{
			// Copies the four values into a new web object, with no check or conversion on the
			// way.
			return new global::BrineRen.ADK.Client.WebServiceIF.cORUPartsThresholdInfo()
			{
				PartsNo = this.PartsNo,
				PartsName = this.PartsName,
				DefaultLimit = this.DefaultLimit,
				OffsetValue = this.OffsetValue
			};
		}

		//==========================================================================
		/// <summary>
		/// WebServiceから受け取ったオブジェクト情報を、オブジェクトにセットする。
		/// </summary>
		/// <param name="objWebIF">WebSerivce向けオブジェクト</param>
		public void SetFromWebIF(object objWebIF)
		{
			// An argument of any other type throws InvalidCastException at this cast. All four
			// values are overwritten with whatever the web object holds.
			WebServiceIF.cORUPartsThresholdInfo objWebObj = (WebServiceIF.cORUPartsThresholdInfo)objWebIF;

			this.PartsNo = objWebObj.PartsNo;
			this.PartsName = objWebObj.PartsName;
			this.DefaultLimit = objWebObj.DefaultLimit;
			this.OffsetValue = objWebObj.OffsetValue;
		}

		//--------------------------------------------------------------------------
		/// <summary>
		/// プロパティ値がAPIインタフェース仕様の入力チェックを行う。(登録用)
		/// </summary>
		/// <returns>true=正常 / false=異常。</returns>
		public bool CheckInputItemForCreate()
		{
			// プロパティ値の範囲チェック
			this.CheckValueRange();

			return true;
		}

		//--------------------------------------------------------------------------
		/// <summary>
		/// プロパティ値がAPIインタフェース仕様の入力チェックを行う。(更新用)
		/// </summary>
		/// <returns>true=正常 / false=異常。</returns>
		public bool CheckInputItemForSet()
		{
			// プロパティ値の範囲チェック
			this.CheckValueRange();

			return true;
		}

		//--------------------------------------------------------------------------
		/// <summary>
		/// プロパティ値がAPIインタフェース仕様の値の範囲をチェックする。
		/// </summary>
		/// <returns>true=正常 / false=異常。</returns>
		public bool CheckValueRange()
		{
			// No range is enforced for any of the four values, so negative numbers and an empty or
			// null name all pass.
			return true;
		}

	}
}
