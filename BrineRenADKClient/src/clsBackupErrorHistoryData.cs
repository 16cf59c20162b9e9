/*
 * Holds the date and time a backup error was reported with the fault data, and converts it to and
 * from cBackupErrorHistoryData. The constructor sets the date to DateTime.MinValue, and both
 * validation entry points end in a CheckValueRange that returns true without checks, so an unset
 * date passes.
 */
using System;
using BrineRen.ADK.Client.WebServiceIF;

namespace BrineRen.ADK.Client
{

	/// <summary>
	/// 故障データにバックアップエラーを通知した時の情報
	/// </summary>
	[Serializable]
	public class clsBackupErrorHistoryData : ICSRCTask {
		private DateTime _BackupErrorOccurDateTime;

		/// <summary>
		/// <para>コンストラクタ</para>
		/// </summary>
		public clsBackupErrorHistoryData ()
		{
			this._BackupErrorOccurDateTime = DateTime.MinValue;
		}

		/// <summary> 発生日時 を取得/設定します。 </summary>
		public DateTime BackupErrorOccurDateTime {
			get{ return this._BackupErrorOccurDateTime; }
			set{ this._BackupErrorOccurDateTime = value;}
		}

		/// <summary>
		/// WebServiceで使用するクラスに変換します。
		/// </summary>
		/// <returns>変換後のクラス</returns>
		public object ConvertToWebIF()
		{
			// DateTime is a value type, so the web object receives its own copy of the date.
			return new cBackupErrorHistoryData () {
				// メンバ変数の取得
				BackupErrorOccurDateTime				= this.BackupErrorOccurDateTime
			};
		}


		/// <summary>
		/// WebServiceで使用するクラスから取得した情報をセットします。
		/// </summary>
		/// <param name="objWebIF">WebServiceで使用するクラス</param>
		public void SetFromWebIF(object objWebIF)
		{
			// A null argument passes the cast and throws NullReferenceException on the next line;
			// another type throws InvalidCastException.
			cBackupErrorHistoryData csBackupErrorHistoryData = (cBackupErrorHistoryData)objWebIF;
			this.BackupErrorOccurDateTime = csBackupErrorHistoryData.BackupErrorOccurDateTime;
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
            // No limits apply to this record, so both validation paths return true.
            return true;
        }
	}
}
