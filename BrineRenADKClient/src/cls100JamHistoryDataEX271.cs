/*
 * Extends the jam history record with paper type and basis weight, each a code plus its text, and
 * converts to and from c100JamHistoryDataEX271. Its methods are declared without override, so they
 * hide the base ones: a call through a cls100JamHistoryData variable runs the base version and
 * skips the paper fields. ConvertToWebIF and SetFromWebIF copy the nine base fields and the four
 * new ones explicitly instead of calling the base. Validation checks the paper fields, then the
 * base ranges, throwing BRAVOLIX_ParameterException on the first field out of range.
 */
using System;
using BrineRen.ADK.Client.WebServiceIF;

namespace BrineRen.ADK.Client
{

	/// <summary>
	/// 271-283用ジャム履歴データクラス
	/// 100機種で使うジャム履歴データクラス
	/// 以下EX271
	/// </summary>
	[Serializable]
	public class cls100JamHistoryDataEX271 : cls100JamHistoryData, ICSRCTask {

		// =============================
		//   フィールド
		// =============================
		private Int16 _PaperType;
		private String _PaperTypeName;
		private Int16 _PaperBasisWeight;
		private String _PaperBasisWeightName;

		// =============================
		//   コンストラクタ
		// =============================
		public cls100JamHistoryDataEX271() {
			// -1 is the not-set marker that CheckValueRange lets through for both codes; the names
			// start empty, which their checks also pass.
			_PaperType				= -1;
			_PaperTypeName			= String.Empty;
			_PaperBasisWeight		= -1;
			_PaperBasisWeightName	= String.Empty;
		}

		// =============================
		//   プロパティ
		// =============================
		/// <summary>
		///     用紙種類
		/// </summary>
		public Int16 PaperType {
			get{ return this._PaperType; }
			set{ this._PaperType = value;}
		}

		/// <summary>
		///     用紙種類項目(テキスト)
		/// </summary>
		public String PaperTypeName {
			get{ return this._PaperTypeName; }
			set{ this._PaperTypeName = value;}
		}

		/// <summary>
		///     用紙坪量
		/// </summary>
		public Int16 PaperBasisWeight {
			get{ return this._PaperBasisWeight; }
			set{ this._PaperBasisWeight = value;}
		}

		/// <summary>
		///     用紙坪量項目(テキスト)
		/// </summary>
		public String PaperBasisWeightName {
			get{ return this._PaperBasisWeightName; }
			set{ this._PaperBasisWeightName = value; }
		}

		/// <summary>
		/// WebServiceで使用するクラスに変換します。
		/// </summary>
		/// <returns>変換後のクラス</returns>
		public object ConvertToWebIF()
		{
			return new c100JamHistoryDataEX271() {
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
			};
		}


		/// <summary>
		/// WebServiceで使用するクラスから取得した情報をセットします。
		/// </summary>
		/// <param name="objWebIF">WebServiceで使用するクラス</param>
		public void SetFromWebIF(object objWebIF)
		{

			// An argument that is not a c100JamHistoryDataEX271 throws InvalidCastException before
			// any field changes.
			c100JamHistoryDataEX271 csJamHistoryData = (c100JamHistoryDataEX271)objWebIF;
			this.Date					= csJamHistoryData.Date;
			this.JamCode				= csJamHistoryData.JamCode;
			this.Message				= csJamHistoryData.Message;
			this.TC						= csJamHistoryData.TC;
			this.Tray					= csJamHistoryData.Tray;
			this.Size					= csJamHistoryData.Size;
			this.MR						= csJamHistoryData.MR;
			this.TrayName				= csJamHistoryData.TrayName;
			this.SizeName				= csJamHistoryData.SizeName;

			// The paper fields are set after the base fields; each setter only stores its value,
			// so the order has no effect.
			this.PaperType				= csJamHistoryData.PaperType;
			this.PaperTypeName			= csJamHistoryData.PaperTypeName;
			this.PaperBasisWeight		= csJamHistoryData.PaperBasisWeight;
			this.PaperBasisWeightName	= csJamHistoryData.PaperBasisWeightName;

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
			// The base method calls its own CheckValueRange, not this one, since the method is not
			// virtual; the next call adds the paper checks and then re-runs the base ranges, so
			// base fields are checked twice on this path.
			base.CheckInputItemForCreate();

			// 基礎値の設定
			this.CheckValueRange();
			return true;

		}

		/// <summary>
		/// バリデーションチェック
		/// 指定した対象オブジェクトが、設定指示として作成・利用の妥当性を確認する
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

			#region 入力制限チェック

			// -1 skips the check; any other value must be 0 to 255, so -2 or 256 throws.
			if ( this.PaperType != -1 ) { 
				if ( this.PaperType < 0 || this.PaperType > 255 ) { 
                    throw new ADK.Common.BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04 + this.GetType().Name + ".PaperType"); 
                } 
            }

			// Null or empty passes; a PaperTypeName longer than 256 characters throws.
			if ( !String.IsNullOrEmpty(this.PaperTypeName) && this.PaperTypeName.Length > 256 ) {
                throw new ADK.Common.BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04 + this.GetType().Name + ".PaperTypeName"); 
            } 

			// Same rule as PaperType: -1 means not set, otherwise 0 to 255.
			if ( this.PaperBasisWeight != -1 ) { 
				if ( this.PaperBasisWeight < 0 || this.PaperBasisWeight > 255 ) { 
                    throw new ADK.Common.BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04 + this.GetType().Name + ".PaperBasisWeight"); 
                } 
            }

			if ( !String.IsNullOrEmpty(this.PaperBasisWeightName) && this.PaperBasisWeightName.Length > 256 ) {
                throw new ADK.Common.BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04 + this.GetType().Name + ".PaperBasisWeightName"); 
            }

			#endregion //入力制限チェック

			// Paper fields are checked first, so when a paper field and a base field are both out
			// of range, the exception names the paper field.
			base.CheckValueRange();
			return true;
		}
	}
}
