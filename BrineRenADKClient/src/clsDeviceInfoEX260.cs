/*
 * Extends the device record with a Segment string and carries it through the web-service
 * conversion and the validation chain. Its methods hide the clsDeviceInfo methods rather than
 * override them, so which version runs depends on the static type of the reference used.
 * ConvertToWebIF copies every field itself into a cDeviceInfoEX260, while SetFromWebIF lets the
 * base fill the shared fields and then adds Segment. The checks call the base versions first and
 * then CheckValueRange, which adds the Segment length rule on top of the base rules.
 */
using System;
using BrineRen.ADK.Common;
using BrineRen.ADK.Client.WebServiceIF;
using BrineRen.ADK.Client.Properties;

namespace BrineRen.ADK.Client
{
	/// <summary>管理端末情報(拡張)</summary>
	[Serializable]
	public class clsDeviceInfoEX260 : clsDeviceInfo, ICSRCTask
	{
		#region コンストラクタ
		/// <summary>コンストラクタ</summary>
		public clsDeviceInfoEX260():base()
		{
			// Null means no segment; CheckValueRange skips null and empty values alike.
			_Segment			= null;
		}

		/// <summary>コンストラクタ</summary>
		/// <param name="id">端末ID</param>
		/// <param name="center">接続センター</param>
		/// <param name="comserver">通信サーバ</param>
		/// <param name="customer">お客様</param>
		/// <param name="productID">商品コード</param>
		public clsDeviceInfoEX260(string id, clsCenterID center, clsComServerID comserver, 
							clsCustomerID customer, string productID) : base(id, center, comserver, customer, productID)
		{
			_Segment			= null; 
		}

		/// <summary>コンストラクタ</summary>
		/// <param name="id">端末ID</param>
		/// <param name="center">接続センター</param>
		/// <param name="comserver">通信サーバ</param>
		/// <param name="customer">お客様</param>
		/// <param name="deviceType">機械コード</param>
		public clsDeviceInfoEX260(string id, clsCenterID center, clsComServerID comserver, 
							clsCustomerID customer, int deviceType) : base(id, center, comserver, customer, deviceType)
		{
			_Segment			= null; 
		}
		#endregion
		
		#region プロパティ定義
		/// <summary>セグメント</summary>
		private string _Segment;
		public string Segment
		{
			get{return _Segment;}
			set{_Segment = value;}
		}

		#endregion

		#region ICSRCTask メンバ
		/// <summary>
		/// WebサービスIF用オブジェクトに変換する
		/// </summary>
		/// <returns>変換されたオブジェクトを返す</returns>
		public new object ConvertToWebIF()
		{
			//１つ下の継承クラスの値了解
			cDeviceInfoEX260 webIF	= new cDeviceInfoEX260();
			// The whole target is built here instead of reusing base.ConvertToWebIF. A field added
			// to clsDeviceInfo therefore has to be copied in both methods.
			webIF.Name				= base.Name;
			webIF.RegisterDate		= base.RegisterDate;
			webIF.RegisterUserID	= base.RegisterUserID;
			webIF.UpdateDate		= base.UpdateDate;
			webIF.UpdateUserID		= base.UpdateUserID;
			webIF.ERPID				= base.ERPID;
			webIF.Memo				= base.Memo;

			//自クラスの値の設定
			webIF.ID				= this.ID;
			webIF.ProductID			= this.ProductID;
			webIF.PartsNumber		= this.PartsNumber;
			webIF.SerialNumber		= this.SerialNumber;
			webIF.ControllerID		= this.ControllerID;
			webIF.PHSSerialNumber	= this.PHSSerialNumber;
			webIF.ClosingDay		= this.ClosingDay;
			webIF.ModemName			= this.ModemName;
			webIF.MountDate			= this.MountDate;
			webIF.MountArea			= this.MountArea;
			webIF.DeviceType		= this.DeviceType;
			webIF.FirstInitConnectionDate = this.FirstInitConnectionDate;
			webIF.LatestReceiveDate	= this.LatestReceiveDate;
			webIF.LatestTotalCount	= this.LatestTotalCount;
			webIF.LatestTotalPrint	= this.LatestTotalPrint;
			webIF.CommType			= (eCommType)this.CommType;
			webIF.DevicePhoneNumber = this.DevicePhoneNumber;
			webIF.DeviceEmail		= this.DeviceEmail;
			webIF.Encryption		= (eEncryption)this.Encryption;
			// Segment is the only value this class adds to the copy.
			webIF.Segment			= this.Segment;

			if (this.Center != null)
			{
				webIF.Center		= (cCenterID)this.Center.ConvertToWebIF();
			}
			
			if (this.ComServer != null)
			{
				webIF.ComServer		= (cComServerID)this.ComServer.ConvertToWebIF();
			}

			if (this.Customer != null)
			{
				webIF.Customer		= (cCustomerID)this.Customer.ConvertToWebIF();
			}

			if (this.CustomerDepartment != null)
			{
				webIF.CustomerDepartment = (cDepartmentID)this.CustomerDepartment.ConvertToWebIF();
			}
			
			if (this.SalesOffice != null)
			{
				webIF.SalesOffice	= (cOfficeID)this.SalesOffice.ConvertToWebIF();
			}

			if (this.ServiceOffice != null)
			{
				webIF.ServiceOffice	= (cOfficeID)this.ServiceOffice.ConvertToWebIF();
			}

			if (this.SE != null)
			{
				webIF.SE			= (cSEID)this.SE.ConvertToWebIF();
			}
			
			if (this.Choices != null)
			{
				int	lngBound		= this.Choices.GetLength(0);
				webIF.Choices		= new cChoiceInfo[lngBound];
				for (int intCnt=0; intCnt<lngBound; intCnt++)
				{
					webIF.Choices[intCnt] = (cChoiceInfo)this.Choices[intCnt].ConvertToWebIF();
				}
			}

			return webIF;
		}

		/// <summary>
		/// WebサービスIF用オブジェクトから値をセットする
		/// </summary>
		/// <param name="objWebIF">WebサービスIFより受け取ったオブジェクト</param>
		public new void SetFromWebIF(object objWebIF)
		{
			//１つ下の継承クラスの値変換
			base.SetFromWebIF(objWebIF);

			//自クラスの値セット
			cDeviceInfoEX260 webIF	= (cDeviceInfoEX260)objWebIF;
			// base.SetFromWebIF has already cast the same object to cDeviceInfo. So objWebIF must
			// be usable as both cDeviceInfo and cDeviceInfoEX260, or one of the casts throws
			// InvalidCastException.
			this.Segment			= webIF.Segment;
		}


		/// <summary>
		/// データ登録時入力項目のチェック
		/// </summary>
		/// <returns>データ登録時の入力要件が満たされている場合はtrue</returns>
		public new bool CheckInputItemForCreate()
		{
			//基底クラスの親をコール
			base.CheckInputItemForCreate();

			//値妥当性のチェック
			this.CheckValueRange();

			// Inside the base, the CheckValueRange call binds to the hidden clsDeviceInfo version,
			// so base.CheckInputItemForCreate has already applied the base rules. The call just
			// above runs them again through base.CheckValueRange and adds the Segment rule.
			return true;
		}

		/// <summary>
		/// データ更新時入力項目のチェック
		/// </summary>
		/// <returns>データ登録時の入力要件が満たされている場合はtrue</returns>
		public new bool CheckInputItemForSet()
		{
			//基底クラスの親をコール
			base.CheckInputItemForSet();

			//値妥当性のチェック
			this.CheckValueRange();

			// As with create, base.CheckInputItemForSet requires ID and applies the base range
			// rules before the Segment rule is added here.
			return true;
		}
		
		/// <summary>
		/// 値妥当性のチェック
		/// </summary>
		/// <returns>値妥当性のチェック正常であればtrueを返す</returns>
		public new bool CheckValueRange()
		{
			//基底クラスの親をコール
			base.CheckValueRange();

			//値チェック
			if (!string.IsNullOrEmpty(this.Segment))
			{
				// This is reached only for a non-empty Segment, so only lengths above 64 throw.
				// For example, 65 characters fail with a message ending in
				// clsDeviceInfoEX260.Segment.
				if (this.Segment.Length < 1 || this.Segment.Length > 64)
				{
					throw new BRAVOLIX_ParameterException(Resources.ParamException04+this.GetType().Name+".Segment");
				}
			}

			return true;
		}
		#endregion
	}
}
