/*
 * Extends the EX282 consumables history record with the counter unit used at occurrence and at
 * reset, and converts it to and from cCWMHistoryDataEX2100. ConvertToWebIF lists every inherited
 * field by hand plus the two units. SetFromWebIF lets the base fill its part from the same
 * argument first, then copies the reset counts and the units. Validation adds no checks of its
 * own: each entry point runs the base check and then a CheckValueRange that only calls the base
 * range check.
 */
using System;
using BrineRen.ADK.Client.WebServiceIF;

namespace BrineRen.ADK.Client
{

    /// <summary>
    /// レガシーイベント情報(消耗品)<103型以降> 以下EX
    /// </summary>
    [Serializable]
    public class clsCWMHistoryDataEX2100 : clsCWMHistoryDataEX282, ICSRCTask
    {
        private enumCounterUnit _OccurTotalUnit;		// 発生時トータルカウンタ単位
        private enumCounterUnit _ResetTotalUnit;		// リセット時トータル単位

        public clsCWMHistoryDataEX2100 ()
        {
            // NOTSELECTED marks a unit not yet known; no check here rejects it.
            this._OccurTotalUnit = enumCounterUnit.NOTSELECTED;
            this._ResetTotalUnit = enumCounterUnit.NOTSELECTED;
        }

        /// <summary> 発生時トータルカウンタ単位を取得/設定します。 </summary>
        public enumCounterUnit OccurTotalUnit {
            get{ return this._OccurTotalUnit; }
            set{ this._OccurTotalUnit = value;}
        }

        /// <summary> リセット時トータル単位を取得/設定します。 </summary>
        public enumCounterUnit ResetTotalUnit {
            get{ return this._ResetTotalUnit; }
            set{ this._ResetTotalUnit = value;}
        }

		/// <summary>
		/// WebServiceで使用するクラスに変換します。
		/// </summary>
		/// <returns>変換後のクラス</returns>
		public object ConvertToWebIF()
		{
			// The base conversions are not called, so a field added to a base class is missing
			// from the web object until it is listed here; Status and the two units are cast by
			// enum number.
			return new cCWMHistoryDataEX2100 () {
                                    // 基底クラス ClsCCWMHistoryDataのメンバ
                                    AccidentTime = this.AccidentTime ,					// 障害発生時刻
                                    ReceivedTime = this.ReceivedTime ,					// 受信時刻
                                    RecoveryTime = this.RecoveryTime ,					// 回復時刻
                                    TotalCount = this.TotalCount ,						// トータルカウンタ
                                    TotalColorCount = this.TotalColorCount ,			// トータルカラーカウンタ
                                    Code = this.Code ,									// コード
                                    Message = this.Message ,							// メッセージ
                                    Status = (eTroubleStatus)(this.Status ) ,			// ステータス
                                    RecoveryCode = this.RecoveryCode ,					// 対策コード
                                    RecoveryComTime = this.RecoveryComTime ,			// 復旧時刻(通信)
                                    Rank = this.Rank ,									// ランク
                                    DCACode = this.DCACode ,							// DCAコード
                                    ReliefDeviceTime = this.ReliefDeviceTime ,			// 応急処置完了日時(装置)
                                    ReliefReceivedTime = this.ReliefReceivedTime ,		// 応急処置完了日時(クライアント)
                                    ReliefFinishDeviceTime = this.ReliefFinishDeviceTime ,		// 応急処置終了日時(装置)
                                    ReliefFinishReceivedTime = this.ReliefFinishReceivedTime ,	// 応急処置終了日時(クライアント)
                                    PartsName = this.PartsName ,						// 部品名


                                    // クラス機能拡張 clsCCWMHistoryDataEXのメンバ
                                    ResetTotalCount = this.ResetTotalCount ,			// リセット時トータルカウンタ
                                    ResetTotalColorCount = this.ResetTotalColorCount ,	// リセット時トータルカラーカウンタ


                                    // このクラス clsCWMHistoryDataEX2100のメンバ
                                    OccurTotalUnit = (eCounterUnit)this.OccurTotalUnit ,				// 発生時トータル単位
                                    ResetTotalUnit = (eCounterUnit)this.ResetTotalUnit				// リセット時トータル単位
			};
		}


		/// <summary>
		/// WebServiceで使用するクラスから取得した情報をセットします。
		/// </summary>
		/// <param name="objWebIF">WebServiceで使用するクラス</param>
		public void SetFromWebIF(object objWebIF)
		{

			// Runs first so the base fills the inherited fields from objWebIF; the lines below
			// then set the reset counts from the EX2100 object whether or not the base already set
			// them.
			base.SetFromWebIF( objWebIF );
			// A wrong argument type fails either in the base call or here with
			// InvalidCastException.
			cCWMHistoryDataEX2100 csCWMHistoryData = (cCWMHistoryDataEX2100)objWebIF;

            // クラス機能拡張 clsCCWMHistoryDataEXのメンバ
            this.ResetTotalCount = csCWMHistoryData.ResetTotalCount;				// リセット時トータルカウンタ
            this.ResetTotalColorCount = csCWMHistoryData.ResetTotalColorCount;		// リセット時トータルカラーカウンタ


            // このクラス clsCWMHistoryDataEX2100のメンバ
            this.OccurTotalUnit = (enumCounterUnit)csCWMHistoryData.OccurTotalUnit;	// 発生時トータル単位
            this.ResetTotalUnit = (enumCounterUnit)csCWMHistoryData.ResetTotalUnit;	// リセット時トータル単位
            
		}

        /// <summary>
        /// <para>[バリデーションチェック]</para>
        /// <para>指定した対象オブジェクトが、作成指示として作成・利用の妥当性を確認する</para>
        /// </summary>
        /// <returns>妥当性をチェックできた場合は、true</returns>
        public bool CheckInputItemForCreate()
        {
            // 親クラスのチェック処理
            base.CheckInputItemForCreate();

            // 基礎値の設定
            this.CheckValueRange();
            return true;
        }

        /// <summary>
        /// バリデーションチェック
        /// 指定した対象オブジェクトが、設定指示として作成・利用の妥当性を確認する
        /// </summary>
        /// <returns> 妥当性をチェックできた場合は、true</returns>
        public bool CheckInputItemForSet()
        {
            // 親クラスのチェック処理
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
        public bool CheckValueRange()
        {	
            // 親クラスのチェック処理
            base.CheckValueRange();
            // The unit fields are not range checked, so a number outside enumCounterUnit still
            // passes.
            return true;
        }

    }
}
