/*
 * Holds one periodic communication result, made of time, type and result, and converts it to and
 * from cPeriodicCommHistoryData, casting the two enums by number. Only the set path checks
 * anything: CheckInputItemForSet requires all three values to be present, while the create path
 * and CheckValueRange always return true.
 */
using System;
using BrineRen.ADK.Client.WebServiceIF;

namespace BrineRen.ADK.Client
{

	/// <summary>
	/// 定期通信結果履歴情報の取得
	/// </summary>
	[Serializable]
	public class clsPeriodicCommHistoryData : ICSRCTask {
		private DateTime _ExecutionTime;
		private enumPeriodicType _Type;
		private enumResult _Result;

		public clsPeriodicCommHistoryData ()
		{
			// ExecutionTime is not assigned and keeps default(DateTime), which equals
			// DateTime.MinValue and so fails the set check until a time is given.
			this._Type				= enumPeriodicType.NOTSELECTED;
			this._Result			= enumResult.NOTSELECTED;
		}

		/// <summary> 実行時刻 を取得/設定します。 </summary>
		public DateTime ExecutionTime {
			get{ return this._ExecutionTime; }
			set{ this._ExecutionTime = value;}
		}

		/// <summary> 通信種別 を取得/設定します。 </summary>
		public enumPeriodicType Type {
			get{ return this._Type; }
			set{ this._Type = value;}
		}

		/// <summary> 実行結果 を取得/設定します。 </summary>
		public enumResult Result {
			get{ return this._Result; }
			set{ this._Result = value;}
		}


		/// <summary>
		/// WebServiceで使用するクラスに変換します。
		/// </summary>
		/// <returns>変換後のクラス</returns>
		public object ConvertToWebIF()
		{
			// The enums are cast by underlying number, so both enum types must keep the same
			// numbers.
			return new cPeriodicCommHistoryData () {
				// メンバ変数の取得
				ExecutionTime			= this.ExecutionTime ,
				Type					= (ePeriodicType)this.Type ,
				Result					= (eResult)this.Result
			};
		}


		/// <summary>
		/// WebServiceで使用するクラスから取得した情報をセットします。
		/// </summary>
		/// <param name="objWebIF">WebServiceで使用するクラス</param>
		public void SetFromWebIF(object objWebIF)
		{
			// A wrong argument type throws InvalidCastException; the enum casts back accept any
			// number.
			cPeriodicCommHistoryData csPeriodicCommHistoryData = (cPeriodicCommHistoryData)objWebIF;
			this.ExecutionTime = csPeriodicCommHistoryData.ExecutionTime;
			this.Type = (enumPeriodicType)csPeriodicCommHistoryData.Type;
			this.Result = (enumResult)csPeriodicCommHistoryData.Result;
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
			// 入力値チェック
			if (  this.ExecutionTime == DateTime.MinValue 
					|| (int)this.Type == 0
					|| (int)this.Result == 0
				) {
				// Thrown when the time is MinValue or either enum has underlying value 0; this
				// uses ParamException05 and names only the class, not the field.
				throw new ADK.Common.BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException05 + this.GetType().Name);
			}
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
			// No limits apply beyond the presence check in CheckInputItemForSet.
			return true;
		}
	}
}
