/*
 * Holds one jam history record for the 100 models and moves it to and from the web service type
 * c100JamHistoryDataEx. ConvertToWebIF builds a new web object from the properties, and
 * SetFromWebIF casts its argument back and copies every field over. Both validation entry points
 * run the same CheckValueRange, which throws BRAVOLIX_ParameterException naming the first field
 * out of range and otherwise returns true. The constructor fills the numeric fields with -1, which
 * CheckValueRange rejects, so TC, Tray, Size and MR must be set before validating.
 */
using System;
using BrineRen.ADK.Client.WebServiceIF;

namespace BrineRen.ADK.Client
{

	/// <summary>
	/// 100機種で使うジャム履歴データクラス
	/// </summary>
	[Serializable]
	public class cls100JamHistoryData : ICSRCTask {

		private DateTime _Date;
		private String _JamCode;
		private String _Message;
		private int _TC;
		private short _Tray;
		private short _Size;
		private short _MR;
		private String _TrayName;
		private String _SizeName;

		/// <summary>
		/// 初期化
		/// </summary>
		public cls100JamHistoryData() {
			// -1 marks a value as not set; every numeric range below starts at 0, so validating a
			// freshly built object throws at TC.
			_TC			= -1;
			_Tray		= -1;
			_Size		= -1;
			_MR			= -1;
			// The names start empty rather than null, and their checks pass both; JamCode and
			// Message stay null, which their checks skip, but an empty string in either would fail
			// the minimum length of 1.
			_TrayName	= String.Empty;
			_SizeName	= String.Empty;
		}

		#region プロパティ
		/// <summary>
		/// 発生時刻日時
		/// </summary>
		public DateTime Date {
			get { return _Date; }
			set { this._Date = value; }
		}

		/// <summary>
		/// ジャムコード
		/// </summary>
		public String JamCode {
			get { return _JamCode; }
			set { this._JamCode = value; }
		}

		/// <summary>
		/// ジャムメッセージ
		/// </summary>
		public String Message {
			get { return _Message; }
			set { this._Message = value; }
		}

		/// <summary>
		/// トータルカウンタ
		/// </summary>
		public int TC {
			get { return _TC; }
			set { this._TC = value; }
		}

		/// <summary>
		/// ジャム部位トレイ
		/// </summary>
		public short Tray {
			get { return _Tray; }
			set { this._Tray = value; }
		}

		/// <summary>
		/// ジャム部位用紙サイズ
		/// </summary>
		public short Size {
			get { return _Size; }
			set { this._Size = value; }
		}

		/// <summary>
		/// ジャム部位距離
		/// </summary>
		public Int16 MR {
			get { return _MR; }
			set { this._MR = value; }
		}

		/// <summary>
		/// ジャム部位トレイ項目(テキスト)
		/// </summary>
		public String TrayName {
			get { return _TrayName; }
			set { this._TrayName = value; }
		}

		/// <summary>
		/// ジャム部位用紙サイズ項目(テキスト)
		/// </summary>
		public String SizeName {
			get { return _SizeName; }
			set { this._SizeName = value; }
		}
		#endregion // プロパティ

		/// <summary>
		/// WebServiceで使用するクラスに変換します。
		/// </summary>
		/// <returns>変換後のクラス</returns>
		public object ConvertToWebIF()
		{
			// Every field is copied as is, including -1 markers and null strings; no validation
			// runs here.
			return new c100JamHistoryDataEx() {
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
			};
		}


		/// <summary>
		/// WebServiceで使用するクラスから取得した情報をセットします。
		/// </summary>
		/// <param name="objWebIF">WebServiceで使用するクラス</param>
		public void SetFromWebIF(object objWebIF)
		{

            // An argument of another type throws InvalidCastException; a null argument passes the
            // cast and then throws NullReferenceException on the next line.
            c100JamHistoryDataEx csJamHistoryData = (c100JamHistoryDataEx)objWebIF;
            this.Date = csJamHistoryData.Date;
            this.JamCode = csJamHistoryData.JamCode;
            this.Message = csJamHistoryData.Message;
            this.TC = csJamHistoryData.TC;
            this.Tray = csJamHistoryData.Tray;
            this.Size = csJamHistoryData.Size;
            this.MR = csJamHistoryData.MR;
            this.TrayName = csJamHistoryData.TrayName;
            this.SizeName = csJamHistoryData.SizeName;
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
            #region 入力制限チェック

            // Null skips the check; a non-null code must be 1 to 16 characters, so an empty string
            // throws.
            if (this.JamCode != null)
            {
                if (this.JamCode.Length < 1 || this.JamCode.Length > 16)
                {
                    // GetType() returns the runtime type, so for a derived instance the message
                    // names the derived class, e.g. ParamException04 followed by
                    // cls100JamHistoryDataEX271.JamCode.
                    throw new ADK.Common.BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04 + this.GetType().Name + ".JamCode");
                }
            }

            if (this.Message != null)
            {
                if (this.Message.Length < 1 || this.Message.Length > 160)
                {
                    throw new ADK.Common.BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04 + this.GetType().Name + ".Message");
                }
            }

            // TC must be 0 to 99999999 inclusive; 100000000 or the default -1 throws.
            if (this.TC < 0 || this.TC > 99999999)
            {
                throw new ADK.Common.BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04 + this.GetType().Name + ".TC");
            }

            if (this.Tray < 0 || this.Tray > 999)
            {
                throw new ADK.Common.BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04 + this.GetType().Name + ".Tray");
            }

            if (this.Size < 0 || this.Size > 999)
            {
                throw new ADK.Common.BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04 + this.GetType().Name + ".Size");
            }

            // MR allows up to 1000, one more than the 999 allowed for Tray and Size.
            if (this.MR < 0 || this.MR > 1000)
            {
                throw new ADK.Common.BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04 + this.GetType().Name + ".MR");
            }

            // Null or empty passes; only a TrayName longer than 256 characters throws, while
            // SizeName below is limited to 160.
            if (!String.IsNullOrEmpty(this.TrayName) && this.TrayName.Length > 256)
            {
                throw new ADK.Common.BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04 + this.GetType().Name + ".TrayName");
            }

            if (!String.IsNullOrEmpty(this.SizeName) && this.SizeName.Length > 160)
            {
                throw new ADK.Common.BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04 + this.GetType().Name + ".SizeName");
            }
            #endregion //入力制限チェック

            // Reaching this line means every check passed; a failure never returns false, it
            // throws.
            return true;
		}

	}
}
