/*
 * Adds main and sub scan sizes to the EX271 jam record and converts to and from
 * c100JamHistoryDataEX283, copying all fifteen fields by hand. Validation adds nothing of its own:
 * CheckValueRange only calls the EX271 checks, so the scan sizes take any Int32 value, including
 * the -1 the constructor sets. As in EX271, the methods hide rather than override, so callers must
 * hold an EX283-typed reference to reach them.
 */
using System;
using BrineRen.ADK.Client.WebServiceIF;

namespace BrineRen.ADK.Client
{

	/// <summary>
	/// 100機種で使う、主走査・副走査サイズを追加したジャム履歴データクラス
	/// 以下EX283
	/// </summary>
	[Serializable]
	public class cls100JamHistoryDataEX283 : cls100JamHistoryDataEX271, ICSRCTask {

		// =============================
		//   フィールド
		// =============================
		private Int32 _MainScanSize;
		private Int32 _SubScanSize;

		// =============================
		//   コンストラクタ
		// =============================
		public cls100JamHistoryDataEX283() {
			// -1 marks not set; no check reads these two values.
			_MainScanSize		= -1;
			_SubScanSize		= -1;
		}

		#region プロパティ
		/// <summary>
		///     主走査サイズ(mm)
		/// </summary>
		public Int32 MainScanSize {
			get{ return this._MainScanSize; }
			set{ this._MainScanSize = value;}
		}

		/// <summary>
		///     副走査サイズ(mm)
		/// </summary>
		public Int32 SubScanSize {
			get{ return this._SubScanSize; }
			set{ this._SubScanSize = value; }
		}
		#endregion // プロパティ

		/// <summary>
		/// WebServiceで使用するクラスに変換します。
		/// </summary>
		/// <returns>変換後のクラス</returns>
		public object ConvertToWebIF()
		{
			// Copies every field from both base levels plus the two scan sizes; the base
			// conversions are not called, so a field added to a base class has to be listed here
			// as well.
			return new c100JamHistoryDataEX283() {
				// メンバ変数の取得
				Date					= this.Date,
				JamCode					= this.JamCode,
				Message					= this.Message,
				TC						= this.TC,
				Tray					= this.Tray,
				Size					= this.Size,
				MR						= this.MR,
				TrayName				= this.TrayName,
				SizeName				= this.SizeName,
				PaperType				= this.PaperType,
				PaperTypeName			= this.PaperTypeName,
				PaperBasisWeight		= this.PaperBasisWeight,
				PaperBasisWeightName	= this.PaperBasisWeightName,
				MainScanSize			= this.MainScanSize,
				SubScanSize				= this.SubScanSize
			};
		}


		/// <summary>
		/// WebServiceで使用するクラスから取得した情報をセットします。
		/// </summary>
		/// <param name="objWebIF">WebServiceで使用するクラス</param>
		public void SetFromWebIF(object objWebIF)
		{
			// An argument that is not a c100JamHistoryDataEX283 throws InvalidCastException before
			// any field changes.
			c100JamHistoryDataEX283 csJamHistoryData = (c100JamHistoryDataEX283)objWebIF;
            this.Date = csJamHistoryData.Date;
            this.JamCode = csJamHistoryData.JamCode;
            this.Message = csJamHistoryData.Message;
            this.TC = csJamHistoryData.TC;
            this.Tray = csJamHistoryData.Tray;
            this.Size = csJamHistoryData.Size;
            this.MR = csJamHistoryData.MR;
            this.TrayName = csJamHistoryData.TrayName;
            this.SizeName = csJamHistoryData.SizeName;
            this.PaperType = csJamHistoryData.PaperType;
            this.PaperTypeName = csJamHistoryData.PaperTypeName;
            this.PaperBasisWeight = csJamHistoryData.PaperBasisWeight;
            this.PaperBasisWeightName = csJamHistoryData.PaperBasisWeightName;
            this.MainScanSize = csJamHistoryData.MainScanSize;
            this.SubScanSize = csJamHistoryData.SubScanSize;
		}

		// =====================================
		//  ICSRCTask メンバー 
		// =====================================

		/// <summary>
		/// バリデーションチェック
		/// 指定した対象オブジェクトが、作成指示として作成・利用の妥当性を確認する
		/// </summary>
		/// <returns> 妥当性をチェックできた場合は、true</returns>
		public bool CheckInputItemForCreate()
		{
			// Runs the EX271 create check, which already covers the paper and first-level ranges,
			// then this class's CheckValueRange, which runs them again.
			base.CheckInputItemForCreate();

			// 基礎値の設定
			this.CheckValueRange();
			return true;
		}

		/// <summary>
		/// <para>[バリデーションチェック]</para>
		/// <para>指定した対象オブジェクトが、設定指示として作成・利用の妥当性を確認する</para>
		/// </summary>
		/// <returns>妥当性をチェックできた場合は、true</returns>
		public bool CheckInputItemForSet()
		{
			base.CheckInputItemForSet();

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
			// Delegates wholly to EX271, which checks the paper fields and then the first-level
			// ranges.
			base.CheckValueRange();
			return true;
		}

	}
}
