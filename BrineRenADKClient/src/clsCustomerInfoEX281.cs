using System;
using BrineRen.ADK.Common;

namespace BrineRen.ADK.Client
{
	#region clsCustomerInfoEX281
	/// <summary>
	/// カスタマイズ版顧客エンティティクラス
	/// </summary>
	[Serializable]
	public class clsCustomerInfoEX281 : clsCustomerInfo,ICSRCTask
	{
		#region 変数定義
		/// <summary>機器台数</summary>
		private int _DeviceCount;
		#endregion

		#region コンストラクタ
		/// <summary>
		/// デフォルトコンストラクタ
		/// </summary>
		public clsCustomerInfoEX281() : base()
		{
			// The device count starts at 0 in every constructor.
			this._DeviceCount = 0;
		}
		/// <summary>
		/// 顧客IDを指定するコンストラクタ
		/// </summary>
		/// <param name="id">顧客ID</param>
		public clsCustomerInfoEX281(string id) : base(id)
		{
			this._DeviceCount = 0;
		}
		/// <summary>
		/// 顧客名、顧客読み仮名を指定するコンストラクタ
		/// </summary>
		/// <param name="name">顧客名</param>
		/// <param name="kana">顧客読み仮名</param>
		public clsCustomerInfoEX281(string name,string kana) : base(name,kana)
		{
			this._DeviceCount = 0;
		}
		#endregion

		#region プロパティ
		/// <summary>
		/// 機器台数
		/// </summary>
		public int DeviceCount
		{
			set
			{
				this._DeviceCount= value;
			}
			get
			{
				return this._DeviceCount;
			}
		}
		#endregion

		#region コンバート
		/// <summary>
		/// Web IF用オブジェクトからエンティティクラスのメンバ変数に値を設定するメソッド
		/// </summary>
		/// <param name="objWebIF">Web IF用オブジェクト cCustomerInfoEX281</param>
		public new void SetFromWebIF(object objWebIF)
		{
			//WebIFのオブジェクトからADKのオブジェクトへプロパティをコピー
			base.SetFromWebIF(objWebIF);
			WebServiceIF.cCustomerInfoEX281 objThisWebIF = (WebServiceIF.cCustomerInfoEX281)objWebIF;
			// The count is copied as received, with no range check.
			this.DeviceCount = objThisWebIF.DeviceCount;
		}
		#endregion
	}
	#endregion
}
