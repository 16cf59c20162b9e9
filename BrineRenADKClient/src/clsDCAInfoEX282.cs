using BrineRen.ADK.Common;
using BrineRen.ADK.Client.Properties;
using System;

namespace BrineRen.ADK.Client
{
	/// <summary>DCA 情報 EX2.8.2</summary>
	[Serializable]
	public class clsDCAInfoEX282 : clsDCAInfoEX281, ICSRCTask
	{
		private enumDCAEdition _Edition;

		/// <summary>DCA 情報 EX2.8.2 のデフォルトコンストラクタです。</summary>
		public clsDCAInfoEX282()
		{
			_Edition = enumDCAEdition.NOTSELECTED;
		}
		/// <summary>DCA 情報 EX2.8.2 の基本コンストラクタです。</summary>
		/// <param name="ID">DCA ID(半角英数ハイフン8文字以上15文字以下)</param>
		public clsDCAInfoEX282(string ID):base (ID)
		{
			_Edition = enumDCAEdition.NOTSELECTED;
		}
		/// <summary>DCA 情報 EX2.8.2 の基本コンストラクタです。</summary>
		/// <param name="ID">DCA ID(半角英数ハイフン8文字以上15文字以下)</param>
		/// <param name="Center">センターID</param>
		/// <param name="CheckInterval">DCAのポーリング間隔(分単位)</param>
		/// <param name="Name">DCA名称(最大60桁)</param>
		public clsDCAInfoEX282(string ID, clsCenterID Center, int CheckInterval, string Name):base(ID, Center, CheckInterval, Name) 
		{
			_Edition = enumDCAEdition.NOTSELECTED;
		}

		/// <summary>エディション</summary>
		public enumDCAEdition Edition
		{
			get{return _Edition;}
			set{_Edition = value;}
		}

		/// <summary>DCA情報EX2.8.2型の情報をWeb APIインターフェースに反映します。</summary>
		/// <returns>Web APIインターフェースとしてシリアライズされた状態に変換されます。</returns>
		public override Object ConvertToWebIF()
		{
			// Builds a fresh web object and copies every inherited member itself rather than
			// calling the base conversion, so a member added to a base class must also be copied
			// here.
			BrineRen.ADK.Client.WebServiceIF.cDCAInfoEX282 objWeb = new BrineRen.ADK.Client.WebServiceIF.cDCAInfoEX282();

			//名称
			objWeb.Name = this.Name;

			//登録年月日
			objWeb.RegisterDate = this.RegisterDate;

			//登録者ID
			objWeb.RegisterUserID = this.RegisterUserID;

			//更新年月日
			objWeb.UpdateDate = this.UpdateDate;

			//更新者ID
			objWeb.UpdateUserID = this.UpdateUserID;

			//管理ID
			objWeb.ERPID = this.ERPID;

			//メモ
			objWeb.Memo = this.Memo;

			// IDについて
			objWeb.ID = this.ID;

			// Nested objects are converted only when present. A null member is left unset on the
			// web object instead of being sent as an empty object.
			if (this.Center != null)
			{
				objWeb.Center = (BrineRen.ADK.Client.WebServiceIF.cCenterID)this.Center.ConvertToWebIF();
			}
			objWeb.CheckInterval = this.CheckInterval;
			objWeb.LastAccessTime = this.LastAccessTime;
			if (this.Address != null)
			{
				objWeb.Address = (BrineRen.ADK.Client.WebServiceIF.cAddressInfo)this.Address.ConvertToWebIF();
			}
			if (this.Administrator != null)
			{
				objWeb.Administrator = (BrineRen.ADK.Client.WebServiceIF.cSupportPersonInfo)this.Administrator.ConvertToWebIF();
			}
			if (this.SE != null)
			{
				objWeb.SE = (BrineRen.ADK.Client.WebServiceIF.cSEID)this.SE.ConvertToWebIF();
			}
			objWeb.TimeZone = this.TimeZone;
			
			objWeb.Guid = this.Guid;
			// Enum casts carry the underlying number across, so each client enum member must keep
			// the same value as its web counterpart.
			objWeb.CollaboToolStatus = (BrineRen.ADK.Client.WebServiceIF.eDCAStatus)this.CollaboToolStatus;
			objWeb.DCACommType = (BrineRen.ADK.Client.WebServiceIF.eDCACommType)this.DCACommType;
			objWeb.OverridePossible = this.OverridePossible;
			objWeb.DCAVersion = this.DCAVersion;
			objWeb.PluginVersion = this.PluginVersion;
			// Edition is the only member this level adds to the web payload.
			objWeb.Edition = (BrineRen.ADK.Client.WebServiceIF.eDCAEdition)this.Edition;
			return objWeb;
		}
		/// <summary>Web APIインターフェースで定義している情報をこのインスタンスに反映します。</summary>
		/// <param name="objWebIF">Web APIインターフェース定義である DCA情報EX2.8.2型のデータが渡ります</param>
		public override void SetFromWebIF(Object objWebIF)
		{
			//-- 基本情報の反映
			base.SetFromWebIF(objWebIF);

			//-- Web APIインターフェースの定義に、クライアントアプリ側(ADK側)のデータを反映させる
			BrineRen.ADK.Client.WebServiceIF.cDCAInfoEX282 objWeb
				= (BrineRen.ADK.Client.WebServiceIF.cDCAInfoEX282)objWebIF;

			//-- 基本の次の階層で追加されているメンバの反映
			this.Edition = (enumDCAEdition)objWeb.Edition;
		}

		/// <summary>[Create]用の入力値チェックです。</summary>
		/// <returns>存在しない場合 False を戻します。</returns>
		public new bool CheckInputItemForCreate()
		{
			// The base checks throw BRAVOLIX_ParameterException on bad input rather than returning
			// false, so reaching the return means every check passed.
			base.CheckInputItemForCreate();
			//「値の範囲」について行う検査を実行します。
			CheckValueRange();
			return true;
		}

		/// <summary>[Set]用の入力値チェックです。</summary>
		/// <returns>存在しない場合 False を戻します。</returns>
		public new bool CheckInputItemForSet()
		{
			base.CheckInputItemForSet();
			//「値の範囲」について行う検査を実行します。
			CheckValueRange();
			return true;
		}

		/// <summary>[Create],[Set]共通の基底クラスのメンバ「値の範囲」チェックです。</summary>
		/// <returns>存在しない場合 False を戻します。</returns>
		public new bool CheckValueRange()
		{
			// There are no range rules for Edition, so only the inherited checks apply.
			base.CheckValueRange();
			return true;
		}

	}
}
