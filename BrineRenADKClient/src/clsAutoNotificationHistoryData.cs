/*
 * Holds one automatic notification history entry, with run time, elapsed minutes, notification
 * type, a code, a contact, the result and a detail message, and converts it to and from
 * cAutoNotificationHistoryData. The two enums are cast by underlying number between the client and
 * web service enum types, so both sides must keep the same numeric values. Both validation entry
 * points run CheckValueRange, which throws BRAVOLIX_ParameterException on the first field out of
 * range; AfterMinutes starts at -1, so it must be set before validating.
 */
using System;
using BrineRen.ADK.Client.WebServiceIF;

namespace BrineRen.ADK.Client
{

	/// <summary>
	/// 「クライアント→機器管理間」の自動通知履歴情報取得
	/// </summary>
	[Serializable]
	public class clsAutoNotificationHistoryData : ICSRCTask {
		private DateTime _ExecutionTime;
		private int _AfterMinutes;
		private enumAutoNotifyType _Type;
		private String _Code;
		private String _Contact;
		private enumResult _Result;
		private String _Message;

		public clsAutoNotificationHistoryData ()
		{
			// -1 fails the 0 to 99999 check; the strings stay null, which their checks skip, and
			// ExecutionTime keeps DateTime's default.
			this._AfterMinutes		= -1;
			this._Type				= enumAutoNotifyType.NOTSELECTED;
			this._Result			= enumResult.NOTSELECTED;
		}

		/// <summary> 実行時刻 を取得/設定します。 </summary>
		public DateTime ExecutionTime {
			get{ return this._ExecutionTime; }
			set{ this._ExecutionTime = value;}
		}

		/// <summary> 実行経過時刻 を取得/設定します。 </summary>
		public int AfterMinutes {
			get{ return this._AfterMinutes; }
			set{ this._AfterMinutes = value;}
		}

		/// <summary> 通知種別 を取得/設定します。 </summary>
		public enumAutoNotifyType Type {
			get{ return this._Type; }
			set{ this._Type = value;}
		}

		/// <summary> エラーコードなど を取得/設定します。 </summary>
		public string Code {
			get{ return this._Code; }
			set{ this._Code = value;}
		}

		/// <summary> 連絡先 を取得/設定します。 </summary>
		public string Contact {
			get{ return this._Contact; }
			set{ this._Contact = value;}
		}

		/// <summary> 実行結果 を取得/設定します。 </summary>
		public enumResult Result {
			get{ return this._Result; }
			set{ this._Result = value;}
		}

		/// <summary> 実行結果詳細 を取得/設定します。 </summary>
		public string Message {
			get{ return this._Message; }
			set{ this._Message = value;}
		}


		/// <summary>
		/// WebServiceで使用するクラスに変換します。
		/// </summary>
		/// <returns>変換後のクラス</returns>
		public object ConvertToWebIF()
		{
			// The enum casts convert by number, e.g. a member numbered 2 becomes the web member
			// numbered 2 whatever its name.
			return new cAutoNotificationHistoryData () {
				// メンバ変数の取得
				ExecutionTime			= this.ExecutionTime ,
				AfterMinutes			= this.AfterMinutes ,
				Type					= (eAutoNotifyType)this.Type ,
				Code					= this.Code ,
				Contact					= this.Contact ,
				Result					= (eResult)this.Result ,
				Message					= this.Message
			};
		}


		/// <summary>
		/// WebServiceで使用するクラスから取得した情報をセットします。
		/// </summary>
		/// <param name="objWebIF">WebServiceで使用するクラス</param>
		public void SetFromWebIF(object objWebIF)
		{
			// A wrong argument type throws InvalidCastException; the enum casts back do not check
			// that the number is a defined member.
			cAutoNotificationHistoryData csAutoNotificationHistoryData = (cAutoNotificationHistoryData)objWebIF;
			this.ExecutionTime = csAutoNotificationHistoryData.ExecutionTime;
			this.AfterMinutes = csAutoNotificationHistoryData.AfterMinutes;
			this.Type = (enumAutoNotifyType)csAutoNotificationHistoryData.Type;
			this.Code = csAutoNotificationHistoryData.Code;
			this.Contact = csAutoNotificationHistoryData.Contact;
			this.Result = (enumResult)csAutoNotificationHistoryData.Result;
			this.Message = csAutoNotificationHistoryData.Message;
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
			// 基礎値の設定
			this.CheckValueRange();
			return true;
		}

		/// <summary>
		/// バリデーションチェック
		/// リミット値の設定
		/// </summary>
		/// <returns>成功の場合は、true</returns>
		public Boolean CheckValueRange()
		{
			// 入力値チェック
			if ( this.AfterMinutes < 0 || this.AfterMinutes > 99999 ) {
				// AfterMinutes must be 0 to 99999; the default -1 and 100000 both throw.
				throw new ADK.Common.BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04 + this.GetType().Name + ".AfterMinutes");
			}

			if ( this.Code != null )
			{
				// Length is never negative, so only the 16-character maximum applies here and an
				// empty code passes, unlike Contact, which needs at least one character.
				if ( this.Code.Length < 0 || this.Code.Length > 16 ) {
					throw new ADK.Common.BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04 + this.GetType().Name + ".Code");
				}
			}

			if ( this.Contact != null )
			{
				// A non-null contact must be 1 to 320 characters.
				if ( this.Contact.Length < 1 || this.Contact.Length > 320 ) {
					throw new ADK.Common.BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04 + this.GetType().Name + ".Contact");
				}
			}

			if ( this.Message != null )
			{
				// As with Code, only the 512-character maximum applies; null and empty both pass.
				if ( this.Message.Length < 0 || this.Message.Length > 512 ) {
					throw new ADK.Common.BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04 + this.GetType().Name + ".Message");
				}
			}
			return true;
		}
	}
}
