/*
 * Holds an environment reading attached to a communication history entry, made of a flag, humidity
 * and temperature, and converts it to and from cEnvironmentHistory. All three start at -1, and
 * CheckValueRange rejects negatives, so every value must be set before either validation entry
 * point is called. Each check throws BRAVOLIX_ParameterException naming the field.
 */
using System;
using BrineRen.ADK.Client.WebServiceIF;

namespace BrineRen.ADK.Client
{

	/// <summary>
	/// 環境情報を含む通信履歴情報
	/// </summary>
	[Serializable]
	public class clsEnvironmentHistory : ICSRCTask {

		private int _nFlg;
		private int _nHumidity;
		private int _nTemperature;

		/// <summary>
		/// <para>コンストラクタ</para>
		/// </summary>
		public clsEnvironmentHistory ()
		{
			// -1 marks not set and fails validation.
			_nFlg			= -1;
			_nHumidity		= -1;
			_nTemperature	= -1;
		}

		/// <summary>
		/// Validation allows only 0 or 1.
		/// </summary>
		public int Flg {
			get { return this._nFlg; }
			set { this._nFlg = value; }
		}

		/// <summary>
		/// Validation allows 0 to 100.
		/// </summary>
		public int Humidity {
			get { return this._nHumidity; }
			set { this._nHumidity = value; }
		}

		/// <summary>
		/// Validation allows 0 to 63.
		/// </summary>
		public int Temperature {
			get { return this._nTemperature; }
			set { this._nTemperature = value; }
		}

		/// <summary>
		/// WebServiceで使用するクラスに変換します。
		/// </summary>
		/// <returns>変換後のクラス</returns>
		public object ConvertToWebIF()
		{

			return new cEnvironmentHistory() {
				// メンバ変数の取得

				Flg				= this.Flg ,
				Humidity		= this.Humidity ,
				Temperature		= this.Temperature
			};
		}


		/// <summary>
		/// WebServiceで使用するクラスから取得した情報をセットします。
		/// </summary>
		/// <param name="objWebIF">WebServiceで使用するクラス</param>
		public void SetFromWebIF(object objWebIF)
		{

			// A wrong argument type throws InvalidCastException before any field changes.
			cEnvironmentHistory csEnvironmentHistory = (cEnvironmentHistory)objWebIF;
			this.Flg				= csEnvironmentHistory.Flg;
			this.Humidity			= csEnvironmentHistory.Humidity;
			this.Temperature		= csEnvironmentHistory.Temperature;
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

			// 基礎値の設定
			CheckValueRange();
			return true;

		}

		/// <summary>
		/// バリデーションチェック
		/// 指定した対象オブジェクトが、設定指示として作成・利用の妥当性を確認する
		/// </summary>
		/// <returns>妥当性をチェックできた場合は、true</returns>
		public bool CheckInputItemForSet()
		{

			// 基礎値の設定
			CheckValueRange();
			return true;
		}

		/// <summary>
		/// バリデーションチェック
		/// リミット値の設定
		/// </summary>
		/// <returns>成功の場合は、true</returns>
		public bool CheckValueRange()
		{

			// 入力値チェック
			if ( Flg > 1 ) {
				// The upper and lower bounds are tested separately but throw the same message,
				// e.g. Flg 2 and Flg -1 both name .Flg.
				throw new ADK.Common.BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04 + this.GetType().Name + ".Flg");
			} else if ( Flg < 0 ) {
				throw new ADK.Common.BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04 + this.GetType().Name + ".Flg");
			}

			if ( Humidity > 100 ) {
				throw new ADK.Common.BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04 + this.GetType().Name + ".Humidity");
			} else if ( Humidity < 0 ) {
				throw new ADK.Common.BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04 + this.GetType().Name + ".Humidity");
			}

			// Temperature 63 passes and 64 throws; negatives throw too, so a -1 left from the
			// constructor fails here.
			if ( Temperature > 63 ) {
				throw new ADK.Common.BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04 + this.GetType().Name + ".Temperature");
			} else if ( Temperature < 0 ) {
				throw new ADK.Common.BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04 + this.GetType().Name + ".Temperature");
			}
			return true;
		}
	}
}
