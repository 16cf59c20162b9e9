/*
 * Holds one firmware update record for the 100 models, with update date, total counter and
 * firmware version text, and converts it to and from cRom100HistoryData. The constructor marks
 * each value as not set with DateTime.MinValue, -1 and null. Both validation entry points call a
 * CheckValueRange that returns true, so those markers pass unchanged.
 */
using System;
using BrineRen.ADK.Client.WebServiceIF;

namespace BrineRen.ADK.Client
{

	/// <summary>
	/// FW更新日、トータルカウンタ、FWバージョン(100機種)情報
	/// </summary>
	[Serializable]
	public class clsRom100HistoryData : ICSRCTask {
		private DateTime _FWUpdateDate;
		private int _TotalCounter;
		private string _RomVersions;

		public clsRom100HistoryData ()
		{
			this._FWUpdateDate		= DateTime.MinValue;
			this._TotalCounter		= -1;
			this._RomVersions		= null;
		}

		/// <summary> FW更新日 を取得/設定します。 </summary>
		public DateTime FWUpdateDate {
			get{ return this._FWUpdateDate; }
			set{ this._FWUpdateDate = value;}
		}

		/// <summary> トータルカウンタ を取得/設定します。 </summary>
		public int TotalCounter {
			get{ return this._TotalCounter; }
			set{ this._TotalCounter = value;}
		}

		/// <summary> FWバージョン を取得/設定します。 </summary>
		public string RomVersions {
			get{ return this._RomVersions; }
			set{ this._RomVersions = value;}
		}


		/// <summary>
		/// WebServiceで使用するクラスに変換します。
		/// </summary>
		/// <returns>変換後のクラス</returns>
		public object ConvertToWebIF()
		{
			// Copies the three fields as is; no validation runs here.
			return new cRom100HistoryData () {
				// メンバ変数の取得
				FWUpdateDate			= this.FWUpdateDate,
				TotalCounter			= this.TotalCounter,
				RomVersions				= this.RomVersions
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
			cRom100HistoryData csRomHistoryData = (cRom100HistoryData)objWebIF;
			this.FWUpdateDate = csRomHistoryData.FWUpdateDate;
			this.TotalCounter = csRomHistoryData.TotalCounter;
			this.RomVersions = csRomHistoryData.RomVersions;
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
			// No limits apply; a -1 counter or a null version passes.
			return true;
		}
	}
}
