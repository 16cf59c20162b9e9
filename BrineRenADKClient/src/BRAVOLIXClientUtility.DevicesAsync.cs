/*
 * Converts the client's device and terminal objects to web-service request types, calls the
 * matching operation on gWebService, and converts the replies back for the caller. Each array
 * method first checks its arguments outside any try block. It then converts each item, calls the
 * service, and on any exception logs it with gAdkLoginInfo and the arguments before handing it to
 * gExCtrl.ConvertSoapToBRAVOLIX. Each single-item overload wraps its argument in a one-element
 * array and delegates to the array overload of the same name. The "Set" variants return nothing,
 * while the "Create" variants return the service's string array.
 */
using System;

using BrineRen.ADK.Common;
using BrineRen.ADK.Client.WebServiceIF;

namespace BrineRen.ADK.Client {
	/// <summary>
	/// BRAVOLIXClientUtilityクラス
	/// CSRCシステムの通信を行うライブラリモジュール
	/// </summary>
	public partial class BRAVOLIXClientUtility {	 		

		#region ADK ver2.83対応
		/// <summary>
		/// 端末情報一覧(cSEInfoListEx283)の取得を行います。
		/// </summary>
		/// <param name="Search">検索条件</param>
		/// <param name="StartIndex">取得範囲の開始位置</param>
		/// <param name="Num">取得件数</param>
		/// <param name="Sort">ソート順</param>
		/// <param name="IsShowDeviceCount">デバイス数表記する</param>
		/// <returns>Returns 端末の情報群</returns>
		public clsSEInfoListEx283 KmGetSEInfoListEx283(clsSEDispSearch[] Search, uint StartIndex, uint Num, clsSEDispSort[] Sort, bool IsShowDeviceCount)
		{
			// Bounds the page window before any work is done: StartIndex may be 0..999999 and Num
			// 0..1000, so StartIndex 1000000 or Num 1001 throws at once. Because this check sits
			// outside the try, the parameter exception reaches the caller without being logged or
			// converted.
			if ((StartIndex > 999999) || (Num > 1000))
			{
				// パラメータ例外
				throw new BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException04);
			}

			// Allocated up front so that a successful reply only needs its fields filled in; every
			// "no result" path below replaces it with null.
			clsSEInfoListEx283	BRAVOLIXRet = new clsSEInfoListEx283();		// CSRCの返却値

			try
			{
				cSEInfoListEx283 WebRet = null;				// Webサービスの返却値

				cSEInfoEx283	ele;				// 端末情報
				
				//検索とソートの条件を作る
				cConditions cond = ConditionHelper.CreateGetInfoListConditions(
					Search, StartIndex, Num, Sort );

				// SdkクラスにCSRCのWebサービスへアクセスを依頼する
				WebRet = gWebService.KmGetSEInfoEx283(cond, IsShowDeviceCount);

				// A null reply and a reply with NumHit 0 both give the caller null, not an empty
				// list, so callers must null-check before reading Data.
				if (WebRet != null)
				{
					// 通信成功
					if (WebRet.NumHit > 0)
					{
						// 該当端末有り
						BRAVOLIXRet.NumHit = WebRet.NumHit;				// ヒット数
						// NumHit is the total match count and NumGet the number returned in this
						// page. With NumHit 250, StartIndex 0 and Num 100, the reply would carry
						// 100 entries while NumHit stays 250.
						BRAVOLIXRet.NumGet = WebRet.NumGet;				// 取得数
						// The array is sized from NumGet, not NumHit, so its length matches the
						// entries actually delivered in WebRet.Data.
						BRAVOLIXRet.Data = new clsSEInfoEx283[WebRet.NumGet];		// 端末情報
						// Reads WebRet.Data[0] through Data[NumGet-1], so it relies on the reply's
						// Data holding at least NumGet entries.
						for (int i = 0; i < WebRet.NumGet; i++)
						{
							// 端末データの設定
							ele = WebRet.Data[i];

							// 取得した情報群を設定する
							BRAVOLIXRet.Data[i] = new clsSEInfoEx283();
							// Each web-service entry is wrapped in a new client object that copies
							// its fields through SetFromWebIF, so the returned list has one client
							// object per delivered entry.
							BRAVOLIXRet.Data[i].SetFromWebIF(ele);							
						}
					}
					else
					{
						// 該当端末無し
						BRAVOLIXRet = null;
					}
				}
				else
				{
					BRAVOLIXRet = null;
				}
			}
			catch (Exception ex)
			{
				// ログの取得
				LogController.WriteExceptionLogFile("KmGetSEInfoListEx283", ex, gAdkLoginInfo, Search, StartIndex, Num, Sort, IsShowDeviceCount);//ログ
				// If the conversion returns without throwing, the method falls through and returns
				// whatever BRAVOLIXRet held at that point.
				gExCtrl.ConvertSoapToBRAVOLIX(ex);								// 例外をCSRCの例外に変換					
			}

			// 取得した端末情報一覧を返す
			return BRAVOLIXRet;
		}
		#endregion ADK ver2.83対応
	 	
		#region ADK2.7対応
		/// <summary>
		/// デバイス情報の登録を行います。
		/// </summary>
		/// <param name="DeviceInfo">デバイス情報</param>
		public string KmCreateDeviceInfoAsync(clsDeviceInfo DeviceInfo)
		{
			// A one-slot holder whose element starts as null; it stays null unless the array call
			// returns a non-empty result, so null is the return value for a null or empty reply.
			string[] voucher = new string[1];
			
			try
			{
				clsDeviceInfo[] DeviceInfos = new clsDeviceInfo[1];
				DeviceInfos[0] = DeviceInfo;
				// Delegates to the array overload. Its parameter checks run inside this try, so a
				// null or invalid DeviceInfo is caught here, logged under this method's name and
				// passed to the converter instead of propagating directly.
				string[] result = KmCreateDeviceInfoAsync(DeviceInfos);
				// Only the first returned string is kept, since exactly one item was sent.
				if (result != null && result.Length > 0)
				{
					voucher[0] = result[0];
				}
			}
			catch (Exception ex)
			{
				// ログの取得
				LogController.WriteExceptionLogFile("KmCreateDeviceInfoAsync", ex, gAdkLoginInfo, DeviceInfo);//ログ
				// If this call returns instead of throwing, execution continues to the return
				// below with voucher[0] still null.
				gExCtrl.ConvertSoapToBRAVOLIX(ex);						// 例外をCSRCの例外に変換			
			}
			return voucher[0];
		}
		#endregion ADK2.7対応

		#region ADK ver2.83対応
		/// <summary>
		/// デバイス情報の登録を行います。
		/// </summary>
		/// <param name="DeviceInfo">デバイス情報</param>
		/// <returns>受け付け結果通知</returns>
		public string[] KmCreateDeviceInfoAsync(clsDeviceInfo[] DeviceInfo)
		{
			// A null array and an array length outside 1..1000 raise different parameter messages
			// (ParamException01 vs ParamException02), which lets callers tell a missing argument
			// from a bad size.
			if (DeviceInfo == null)
			{
				throw new BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException01);
			}
			if ((DeviceInfo.Length < 1 || DeviceInfo.Length > 1000))
			{
				throw new BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException02);
			}
			// Pre-send checks on the communication type: EMAIL needs a non-empty DeviceEmail,
			// DATA, FAX and MOBILE need a non-empty DevicePhoneNumber, and every other CommType
			// passes unchecked. The first failing item stops the whole batch, so none are sent.
			for (int i = 0; i < DeviceInfo.Length; i++)
			{
				if (DeviceInfo[i].CommType == enumCommType.EMAIL)
				{
					if (String.IsNullOrEmpty(DeviceInfo[i].DeviceEmail))
					{
						throw new BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException02);
					}
				}
				else if (DeviceInfo[i].CommType == enumCommType.DATA || DeviceInfo[i].CommType == enumCommType.FAX || DeviceInfo[i].CommType == enumCommType.MOBILE)
				{
					if (String.IsNullOrEmpty(DeviceInfo[i].DevicePhoneNumber))
					{
						throw new BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException02);
					}
				}
			}

			string[] BRAVOLIXRet;						// CSRCの返却値
			
			// Pre-sized to the input length. If the service call below fails and the conversion
			// returns, the caller gets an array of DeviceInfo.Length nulls. On success the
			// service's own array replaces it, whatever length the service returns.
			BRAVOLIXRet = new string[DeviceInfo.Length];

			try
			{			
				cDeviceInfo[] WebReqDeviceInfo;		// Webサービスのデバイス情報

				WebReqDeviceInfo = new cDeviceInfo[DeviceInfo.Length];     
				// Separate counter so that request slot k always holds the conversion of
				// DeviceInfo[k], keeping the request in input order.
				int i = 0;
				foreach (clsDeviceInfo Info in DeviceInfo)
				{
					// The first matching "is" test wins. If any listed class derives from another
					// listed class, the derived one must stay above its base, or its items would
					// be validated and converted by the base's methods. Each branch runs the
					// type's create-time input check before converting, so a failing check aborts
					// the batch before anything is sent.
					if (Info is clsDeviceInfoEX2101)
					{
						((clsDeviceInfoEX2101)Info).CheckInputItemForCreate();
						WebReqDeviceInfo[i] = (cDeviceInfo)((clsDeviceInfoEX2101)Info).ConvertToWebIF();
					}
					else if (Info is clsDeviceInfoEX2100R1)
					{
						((clsDeviceInfoEX2100R1)Info).CheckInputItemForCreate();
						WebReqDeviceInfo[i] = (cDeviceInfo)((clsDeviceInfoEX2100R1)Info).ConvertToWebIF();
					}
					else if (Info is clsDeviceInfoEX2100)
					{
						((clsDeviceInfoEX2100)Info).CheckInputItemForCreate();
						WebReqDeviceInfo[i] = (cDeviceInfo)((clsDeviceInfoEX2100)Info).ConvertToWebIF();
					}
					else if (Info is clsDeviceInfoEX29)
					{
						((clsDeviceInfoEX29)Info).CheckInputItemForCreate();
						WebReqDeviceInfo[i] = (cDeviceInfo)((clsDeviceInfoEX29)Info).ConvertToWebIF();
					}
					else if (Info is clsDeviceInfoEX283R2)
					{
						((clsDeviceInfoEX283R2)Info).CheckInputItemForCreate();
						WebReqDeviceInfo[i] = (cDeviceInfo)((clsDeviceInfoEX283R2)Info).ConvertToWebIF();
					}
					else if (Info is clsDeviceInfoEX281)
					{
						((clsDeviceInfoEX281)Info).CheckInputItemForCreate();
						WebReqDeviceInfo[i] = (cDeviceInfo)((clsDeviceInfoEX281)Info).ConvertToWebIF();
					}
					else if (Info is clsDeviceInfoEX271)
					{
						((clsDeviceInfoEX271)Info).CheckInputItemForCreate();
						WebReqDeviceInfo[i] = (cDeviceInfo)((clsDeviceInfoEX271)Info).ConvertToWebIF();
					}
					else if (Info is clsDeviceInfoEX260)
					{
						((clsDeviceInfoEX260)Info).CheckInputItemForCreate();
						WebReqDeviceInfo[i] = (cDeviceInfo)((clsDeviceInfoEX260)Info).ConvertToWebIF();
					}
					else
					{
						Info.CheckInputItemForCreate();
						// Any type not tested above is checked and converted through the
						// clsDeviceInfo reference. The cast to cDeviceInfo assumes ConvertToWebIF
						// returns that type; a failed cast is caught below like any other error.
						WebReqDeviceInfo[i] = (cDeviceInfo)Info.ConvertToWebIF();
					}
					
					// Advanced after the branch chain so every path writes exactly one slot.
					i++;
				}
				// SdkクラスにCSRCのWebサービスへアクセスを依頼する
				BRAVOLIXRet = gWebService.KmCreateDeviceInfoAsync(
						WebReqDeviceInfo);				
			}
			catch (Exception ex)
			{
				// ログの取得
				LogController.WriteExceptionLogFile("KmCreateDeviceInfoAsync", ex, gAdkLoginInfo, DeviceInfo);//ログ
				// Every item has been checked and converted before the single batch call above, so
				// a failure here means either a conversion error or a failure of the service call
				// itself.
				gExCtrl.ConvertSoapToBRAVOLIX(ex);						// 例外をCSRCの例外に変換			
			}
			
			return BRAVOLIXRet;
		}
		#endregion ADK ver2.83対応


		#region ADK2.7対応
		/// <summary>
		/// デバイス情報の登録を行います。(機能拡張用)
		/// </summary>
		/// <param name="DeviceInfo">デバイス情報</param>
		public string KmCreateDeviceInfoEX270Async(clsDeviceInfo DeviceInfo)
		{
			// Same single-item pattern as KmCreateDeviceInfoAsync: voucher[0] is returned, and it
			// stays null when the array call returns null or an empty array.
			string[] voucher = new string[1];

			try
			{
				clsDeviceInfo[] DeviceInfos = new clsDeviceInfo[1];
				DeviceInfos[0] = DeviceInfo;
				// Routes to the extended array overload, whose stricter CommType and Encryption
				// rules therefore also apply to this single item.
				string[] result = KmCreateDeviceInfoEX270Async(DeviceInfos);
				if (result != null && result.Length > 0)
				{
					voucher[0] = result[0];
				}
			}
			catch (Exception ex)
			{
				// ログの取得
				LogController.WriteExceptionLogFile("KmCreateDeviceInfoEX270Async", ex, gAdkLoginInfo, DeviceInfo);//ログ
				gExCtrl.ConvertSoapToBRAVOLIX(ex);						// 例外をCSRCの例外に変換			
			}
			return voucher[0];
		}
		#endregion ADK2.7対応

		#region ADK ver2.83対応
		/// <summary>
		/// デバイス情報の登録を行います。(機能拡張用)
		/// </summary>
		/// <param name="DeviceInfo">デバイス情報</param>
		/// <returns>受付番号</returns>
		public string[] KmCreateDeviceInfoEX270Async(clsDeviceInfo[] DeviceInfo)
		{
			// Same argument rules as the basic create: null gives ParamException01, and a length
			// outside 1..1000 gives ParamException02.
			if (DeviceInfo == null)
			{
				throw new BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException01);
			}
			if ((DeviceInfo.Length < 1 || DeviceInfo.Length > 1000))
			{
				throw new BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException02);
			}
			// Extends the basic create checks to more CommTypes. GPRS_FR and GPRS_BEU join the
			// types that need a phone number, HTTP and PRODUCT_AUTH types need an encryption
			// setting, and DCA_ONLY is restricted by item class.
			for (int i = 0; i < DeviceInfo.Length; i++)
			{
				// NOTSELECTED and MICHIGAN_NC skip every communication check in the extended overloads.
				if (DeviceInfo[i].CommType != enumCommType.NOTSELECTED && DeviceInfo[i].CommType != enumCommType.MICHIGAN_NC)
				{
					// EMAIL_RO needs no address, but both EMAIL and EMAIL_RO require an encryption
					// setting other than NOTSELECTED.
					if (DeviceInfo[i].CommType == enumCommType.EMAIL || DeviceInfo[i].CommType == enumCommType.EMAIL_RO)
					{
						if ((DeviceInfo[i].CommType == enumCommType.EMAIL) && String.IsNullOrEmpty(DeviceInfo[i].DeviceEmail))
						{
							throw new BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException02);
						}
						if (DeviceInfo[i].Encryption == enumEncryption.NOTSELECTED)
						{
							throw new BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException02);
						}
					}
					else if (DeviceInfo[i].CommType == enumCommType.DATA || DeviceInfo[i].CommType == enumCommType.FAX || DeviceInfo[i].CommType == enumCommType.MOBILE
							 || DeviceInfo[i].CommType == enumCommType.GPRS_FR || DeviceInfo[i].CommType == enumCommType.GPRS_BEU)
					{
						// Example: an item with CommType GPRS_FR and a null or empty
						// DevicePhoneNumber is rejected here before any conversion runs.
						if (String.IsNullOrEmpty(DeviceInfo[i].DevicePhoneNumber))
						{
							throw new BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException02);
						}
					}
					else if (DeviceInfo[i].CommType == enumCommType.HTTP || DeviceInfo[i].CommType == enumCommType.HTTP_RO
							 || DeviceInfo[i].CommType == enumCommType.PRODUCT_AUTH || DeviceInfo[i].CommType == enumCommType.PRODUCT_AUTH_RO)
					{
						// HTTP, PRODUCT_AUTH and their RO variants must not use Encryption NOTSELECTED.
						if (DeviceInfo[i].Encryption == enumEncryption.NOTSELECTED)
						{
							throw new BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException02);
						}
					}
					else if (DeviceInfo[i].CommType == enumCommType.DCA_ONLY && !(DeviceInfo[i] is clsDeviceInfoEX271))
					{
						// DCA_ONLY is accepted only when the item's runtime type passes "is
						// clsDeviceInfoEX271"; a plain clsDeviceInfo with DCA_ONLY throws
						// ParamException02.
						throw new BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException02);
					}
				}
			}

			string[] BRAVOLIXRet;						// CSRCの返却値
			// As in the basic create, a failed call whose exception is converted without throwing
			// leaves the caller with an array of DeviceInfo.Length nulls.
			BRAVOLIXRet = new string[DeviceInfo.Length];
			try
			{
				cDeviceInfo[] WebReqDeviceInfo;				// Webサービスのデバイス情報
				WebReqDeviceInfo = new cDeviceInfo[DeviceInfo.Length];
				int i = 0;
				// Uses the same type-dispatch order and create-time checks as
				// KmCreateDeviceInfoAsync. Only the service operation called afterwards differs.
				foreach (clsDeviceInfo Info in DeviceInfo)
				{
					if (Info is clsDeviceInfoEX2101)
					{
						((clsDeviceInfoEX2101)Info).CheckInputItemForCreate();
						WebReqDeviceInfo[i] = (cDeviceInfo)((clsDeviceInfoEX2101)Info).ConvertToWebIF();
					}
					else if (Info is clsDeviceInfoEX2100R1)
					{
						((clsDeviceInfoEX2100R1)Info).CheckInputItemForCreate();
						WebReqDeviceInfo[i] = (cDeviceInfo)((clsDeviceInfoEX2100R1)Info).ConvertToWebIF();
					}
					else if (Info is clsDeviceInfoEX2100)
					{
						((clsDeviceInfoEX2100)Info).CheckInputItemForCreate();
						WebReqDeviceInfo[i] = (cDeviceInfo)((clsDeviceInfoEX2100)Info).ConvertToWebIF();
					}
					else if (Info is clsDeviceInfoEX29)
					{
						((clsDeviceInfoEX29)Info).CheckInputItemForCreate();
						WebReqDeviceInfo[i] = (cDeviceInfo)((clsDeviceInfoEX29)Info).ConvertToWebIF();
					}
					else if (Info is clsDeviceInfoEX283R2)
					{
						((clsDeviceInfoEX283R2)Info).CheckInputItemForCreate();
						WebReqDeviceInfo[i] = (cDeviceInfo)((clsDeviceInfoEX283R2)Info).ConvertToWebIF();
					}
					else if (Info is clsDeviceInfoEX281)
					{
						((clsDeviceInfoEX281)Info).CheckInputItemForCreate();
						WebReqDeviceInfo[i] = (cDeviceInfo)((clsDeviceInfoEX281)Info).ConvertToWebIF();
					}
					else if (Info is clsDeviceInfoEX271)
					{
						((clsDeviceInfoEX271)Info).CheckInputItemForCreate();
						WebReqDeviceInfo[i] = (cDeviceInfo)((clsDeviceInfoEX271)Info).ConvertToWebIF();
					}
					else if (Info is clsDeviceInfoEX260)
					{
						((clsDeviceInfoEX260)Info).CheckInputItemForCreate();
						WebReqDeviceInfo[i] = (cDeviceInfo)((clsDeviceInfoEX260)Info).ConvertToWebIF();
					}
					else
					{
						Info.CheckInputItemForCreate();
						WebReqDeviceInfo[i] = (cDeviceInfo)Info.ConvertToWebIF();
					}
					i++;
				}
				    
				// SdkクラスにCSRCのWebサービスへアクセスを依頼する
				BRAVOLIXRet = gWebService.KmCreateDeviceInfoEX270Async(
							  WebReqDeviceInfo);
			}
			catch (Exception ex)
			{
				// ログの取得
				LogController.WriteExceptionLogFile("KmCreateDeviceInfoEX270Async", ex, gAdkLoginInfo, DeviceInfo);//ログ
				gExCtrl.ConvertSoapToBRAVOLIX(ex);						// 例外をCSRCの例外に変換			
			}

			// On success this is the array returned by KmCreateDeviceInfoEX270Async on the
			// service; its elements are the strings the service returned for the request.
			return BRAVOLIXRet;
		}
		#endregion ADK ver2.83対応

		#region ADK2.7対応
		/// <summary>
		/// デバイス情報の更新を行います。
		/// </summary>
		/// <param name="DeviceInfo">デバイス情報</param>
		public void KmSetDeviceInfoAsync(clsDeviceInfo DeviceInfo)
		{
			try
			{
				// Wraps the item so the array overload's validation and conversion apply.
				// Parameter exceptions thrown there are caught by this method's handler and logged
				// under this method's name.
				clsDeviceInfo[] DeviceInfos = new clsDeviceInfo[1];
				DeviceInfos[0] = DeviceInfo;
				// Nothing is returned; the update's outcome is reported to the caller only through
				// exceptions.
				KmSetDeviceInfoAsync(DeviceInfos);
								
			}
			catch (Exception ex)
			{
				// ログの取得
				LogController.WriteExceptionLogFile("KmSetDeviceInfoAsync", ex, gAdkLoginInfo, DeviceInfo);//ログ
				gExCtrl.ConvertSoapToBRAVOLIX(ex);						// 例外をCSRCの例外に変換			
			}
		}
		#endregion ADK2.7対応
		#region ADK ver2.83対応
		/// <summary>
		/// デバイス情報の更新を行います。
		/// </summary>
		/// <returns>なし</returns>
		/// <param name="DeviceInfo">デバイス情報</param>
		public void KmSetDeviceInfoAsync(clsDeviceInfo[] DeviceInfo)
		{
			// Same argument rules as the create methods: null gives ParamException01, and a length
			// outside 1..1000 gives ParamException02.
			if (DeviceInfo == null)
			{
				throw new BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException01);
			}
			if ((DeviceInfo.Length < 1 || DeviceInfo.Length > 1000))
			{
				throw new BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException02);
			}
			// Uses the same email and phone-number checks as the basic create, so other CommTypes,
			// including the extended ones, pass through without a pre-send check.
			for (int i = 0; i < DeviceInfo.Length; i++)
			{
				if (DeviceInfo[i].CommType == enumCommType.EMAIL)
				{
					if (String.IsNullOrEmpty(DeviceInfo[i].DeviceEmail))
					{
						throw new BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException02);
					}
				}
				else if (DeviceInfo[i].CommType == enumCommType.DATA || DeviceInfo[i].CommType == enumCommType.FAX || DeviceInfo[i].CommType == enumCommType.MOBILE)
				{
					if (String.IsNullOrEmpty(DeviceInfo[i].DevicePhoneNumber))
					{
						throw new BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException02);
					}
				}
			}
			
			try
			{
				cDeviceInfo[] WebReqDeviceInfo;			// Webサービスのデバイス情報
				WebReqDeviceInfo = new cDeviceInfo[DeviceInfo.Length];
				int i = 0;
				// Calls the set-time input check (CheckInputItemForSet) instead of the create-time
				// one. The chain has no branches for clsDeviceInfoEX271 or clsDeviceInfoEX260, so
				// such items reach the final else.
				foreach (clsDeviceInfo Info in DeviceInfo)
				{
					if (Info is clsDeviceInfoEX2101)
					{
						((clsDeviceInfoEX2101)Info).CheckInputItemForSet();
						WebReqDeviceInfo[i] = (cDeviceInfo)((clsDeviceInfoEX2101)Info).ConvertToWebIF();
					}
					else if (Info is clsDeviceInfoEX2100R1)
					{
						((clsDeviceInfoEX2100R1)Info).CheckInputItemForSet();
						WebReqDeviceInfo[i] = (cDeviceInfo)((clsDeviceInfoEX2100R1)Info).ConvertToWebIF();
					}
					else if (Info is clsDeviceInfoEX2100)
					{
						((clsDeviceInfoEX2100)Info).CheckInputItemForSet();
						WebReqDeviceInfo[i] = (cDeviceInfo)((clsDeviceInfoEX2100)Info).ConvertToWebIF();
					}
					else if (Info is clsDeviceInfoEX29)
					{
						((clsDeviceInfoEX29)Info).CheckInputItemForSet();
						WebReqDeviceInfo[i] = (cDeviceInfo)((clsDeviceInfoEX29)Info).ConvertToWebIF();
					}
					else if (Info is clsDeviceInfoEX283R2)
					{
						((clsDeviceInfoEX283R2)Info).CheckInputItemForSet();
						WebReqDeviceInfo[i] = (cDeviceInfo)((clsDeviceInfoEX283R2)Info).ConvertToWebIF();
					}
					else if (Info is clsDeviceInfoEX281)
					{
						((clsDeviceInfoEX281)Info).CheckInputItemForSet();
						WebReqDeviceInfo[i] = (cDeviceInfo)((clsDeviceInfoEX281)Info).ConvertToWebIF();
					}
					else
					{
						// Covers every type not tested above, including clsDeviceInfoEX271 and
						// clsDeviceInfoEX260 in this method, by calling through the clsDeviceInfo
						// reference.
						Info.CheckInputItemForSet();
						WebReqDeviceInfo[i] = (cDeviceInfo)Info.ConvertToWebIF();
					}
					i++;
				}
				// SdkクラスにCSRCのWebサービスへアクセスを依頼する
				gWebService.KmSetDeviceInfoAsync(
							WebReqDeviceInfo);
			}
			catch (Exception ex)
			{
				// ログの取得
				LogController.WriteExceptionLogFile("KmSetDeviceInfoAsync", ex, gAdkLoginInfo, DeviceInfo);//ログ
				// The service call has no return value, so a failure surfaces only through the
				// converted exception; if the conversion returns, the caller sees a normal return.
				gExCtrl.ConvertSoapToBRAVOLIX(ex);						// 例外をCSRCの例外に変換			
			}
		}
		#endregion ADK ver2.83対応

		#region ADK2.7対応
		/// <summary>
		/// デバイス情報の更新を行います。(機能拡張用)
		/// </summary>
		/// <param name="DeviceInfo">デバイス情報</param>
		public void KmSetDeviceInfoEX270Async(clsDeviceInfo DeviceInfo)
		{
			try
			{
				clsDeviceInfo[] DeviceInfos = new clsDeviceInfo[1];
				DeviceInfos[0] = DeviceInfo;
				// Delegates to the extended array overload, so the extended CommType rules
				// validate this single item.
				KmSetDeviceInfoEX270Async(DeviceInfos);

			}
			catch (Exception ex)
			{
				// ログの取得
				LogController.WriteExceptionLogFile("KmSetDeviceInfoEX270Async", ex, gAdkLoginInfo, DeviceInfo);//ログ
				gExCtrl.ConvertSoapToBRAVOLIX(ex);						// 例外をCSRCの例外に変換			
			}
		}
		#endregion ADK2.7対応

		#region ADK ver2.83対応
		/// <summary>
		/// デバイス情報の更新を行います。(機能拡張用)
		/// </summary>
		/// <returns>なし</returns>
		/// <param name="DeviceInfo">デバイス情報</param>
		public void KmSetDeviceInfoEX270Async(clsDeviceInfo[] DeviceInfo)
		{
			if (DeviceInfo == null)
			{
				throw new BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException01);
			}
			if ((DeviceInfo.Length < 1 || DeviceInfo.Length > 1000))
			{
				throw new BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException02);
			}
			for (int i = 0; i < DeviceInfo.Length; i++)
			{
				// Same rules as the extended create except DCA_ONLY. Here DCA_ONLY falls through
				// every branch and is accepted for any item class.
				if (DeviceInfo[i].CommType != enumCommType.NOTSELECTED && DeviceInfo[i].CommType != enumCommType.MICHIGAN_NC)
				{
					if (DeviceInfo[i].CommType == enumCommType.EMAIL || DeviceInfo[i].CommType == enumCommType.EMAIL_RO)
					{
						if ((DeviceInfo[i].CommType == enumCommType.EMAIL) && String.IsNullOrEmpty(DeviceInfo[i].DeviceEmail))
						{
							throw new BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException02);
						}
						if (DeviceInfo[i].Encryption == enumEncryption.NOTSELECTED)
						{
							throw new BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException02);
						}
					}
					else if (DeviceInfo[i].CommType == enumCommType.DATA || DeviceInfo[i].CommType == enumCommType.FAX || DeviceInfo[i].CommType == enumCommType.MOBILE
							 || DeviceInfo[i].CommType == enumCommType.GPRS_FR || DeviceInfo[i].CommType == enumCommType.GPRS_BEU)
					{
						if (String.IsNullOrEmpty(DeviceInfo[i].DevicePhoneNumber))
						{
							throw new BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException02);
						}
					}
					else if (DeviceInfo[i].CommType == enumCommType.HTTP || DeviceInfo[i].CommType == enumCommType.HTTP_RO
							 || DeviceInfo[i].CommType == enumCommType.PRODUCT_AUTH || DeviceInfo[i].CommType == enumCommType.PRODUCT_AUTH_RO)
					{
						// For example, an HTTP_RO item with Encryption NOTSELECTED is rejected
						// before conversion.
						if (DeviceInfo[i].Encryption == enumEncryption.NOTSELECTED)
						{
							throw new BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException02);
						}
					}
				}
			}

			try
			{
				cDeviceInfo[] WebReqDeviceInfo;					// Webサービスのデバイス情報
				WebReqDeviceInfo = new cDeviceInfo[DeviceInfo.Length];
				int i = 0;
				// Uses the same set-time dispatch as KmSetDeviceInfoAsync, including the
				// fall-through for types without their own branch.
				foreach (clsDeviceInfo Info in DeviceInfo)
				{
					if (Info is clsDeviceInfoEX2101)
					{
						((clsDeviceInfoEX2101)Info).CheckInputItemForSet();
						WebReqDeviceInfo[i] = (cDeviceInfo)((clsDeviceInfoEX2101)Info).ConvertToWebIF();
					}
					else if (Info is clsDeviceInfoEX2100R1)
					{
						((clsDeviceInfoEX2100R1)Info).CheckInputItemForSet();
						WebReqDeviceInfo[i] = (cDeviceInfo)((clsDeviceInfoEX2100R1)Info).ConvertToWebIF();
					}
					else if (Info is clsDeviceInfoEX2100)
					{
						((clsDeviceInfoEX2100)Info).CheckInputItemForSet();
						WebReqDeviceInfo[i] = (cDeviceInfo)((clsDeviceInfoEX2100)Info).ConvertToWebIF();
					}
					else if (Info is clsDeviceInfoEX29)
					{
						((clsDeviceInfoEX29)Info).CheckInputItemForSet();
						WebReqDeviceInfo[i] = (cDeviceInfo)((clsDeviceInfoEX29)Info).ConvertToWebIF();
					}
					else if (Info is clsDeviceInfoEX283R2)
					{
						((clsDeviceInfoEX283R2)Info).CheckInputItemForSet();
						WebReqDeviceInfo[i] = (cDeviceInfo)((clsDeviceInfoEX283R2)Info).ConvertToWebIF();
					}
					else if (Info is clsDeviceInfoEX281)
					{
						((clsDeviceInfoEX281)Info).CheckInputItemForSet();
						WebReqDeviceInfo[i] = (cDeviceInfo)((clsDeviceInfoEX281)Info).ConvertToWebIF();
					}
					else
					{
						// Items of any type not listed above are checked and converted through the
						// base reference before the cast to cDeviceInfo.
						Info.CheckInputItemForSet();
						WebReqDeviceInfo[i] = (cDeviceInfo)Info.ConvertToWebIF();
					}
					i++;
				}    
				
				// SdkクラスにCSRCのWebサービスへアクセスを依頼する
				gWebService.KmSetDeviceInfoEX270Async(
							WebReqDeviceInfo);
			}
			catch (Exception ex)
			{
				// ログの取得
				LogController.WriteExceptionLogFile("KmSetDeviceInfoEX270Async", ex, gAdkLoginInfo, DeviceInfo);//ログ
				gExCtrl.ConvertSoapToBRAVOLIX(ex);						// 例外をCSRCの例外に変換			
			}
		}
		#endregion ADK ver2.83対応

		#region ADK2.7対応
		/// <summary>
		/// デバイス情報の更新を行います。(拡張署名_DCA対応版)
		/// </summary>
		/// <param name="DeviceInfo">デバイス情報</param>
		/// <param name="KeepHistoryData">更新するDCACtrlIDがデバイスに登録されているものと異なる場合に古いデータを削除せずに履歴として残すかどうか</param>
		public void KmSetDeviceInfoEX271Async(clsDeviceInfoEX271 DeviceInfo, bool KeepHistoryData)
		{
			try
			{
				// The array is typed clsDeviceInfoEX271, so this wrapper resolves to the EX271
				// array overload rather than the clsDeviceInfo[] ones.
				clsDeviceInfoEX271[] DeviceInfos = new clsDeviceInfoEX271[1];
				DeviceInfos[0] = DeviceInfo;

				// NOTE:	↓の DeviceInfos、KeepHistoryData のパラメータ順間違ってない
				KmSetDeviceInfoEX271Async(DeviceInfos, KeepHistoryData);
			}
			catch (Exception ex)
			{
				// ログの取得
				LogController.WriteExceptionLogFile("KmSetDeviceInfoEX271", ex, gAdkLoginInfo, DeviceInfo);//ログ
				// Logged under "KmSetDeviceInfoEX271", while the array overload logs under the
				// name ending in "Async".
				gExCtrl.ConvertSoapToBRAVOLIX(ex);						// 例外をCSRCの例外に変換			
			}
		}
		#endregion ADK2.7対応

		#region ADK ver2.83対応
		/// <summary>
		/// デバイス情報の更新を行います。(拡張署名_DCA対応版)
		/// </summary>
		/// <returns>なし</returns>
		/// <param name="DeviceInfo">デバイス情報</param>
		/// <param name="KeepHistoryData">更新するDCACtrlIDがデバイスに登録されているものと異なる場合に古いデータを削除せずに履歴として残すかどうか</param>
		public void KmSetDeviceInfoEX271Async(clsDeviceInfoEX271[] DeviceInfo, bool KeepHistoryData)
		{
			// Same null and 1..1000 length rules as the other array methods. Because the element
			// type is clsDeviceInfoEX271, every item carries DCAInfo.
			if (DeviceInfo == null)
			{
				throw new BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException01);
			}
			if ((DeviceInfo.Length < 1 || DeviceInfo.Length > 1000))
			{
				throw new BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException02);
			}
			for (int i = 0; i < DeviceInfo.Length; i++)
			{
				// Applies the extended rules and adds one more: a DCA_ONLY item must carry a
				// non-null DCAInfo.
				if (DeviceInfo[i].CommType != enumCommType.NOTSELECTED && DeviceInfo[i].CommType != enumCommType.MICHIGAN_NC)
				{
					if (DeviceInfo[i].CommType == enumCommType.EMAIL || DeviceInfo[i].CommType == enumCommType.EMAIL_RO)
					{
						if ((DeviceInfo[i].CommType == enumCommType.EMAIL) && String.IsNullOrEmpty(DeviceInfo[i].DeviceEmail))
						{
							throw new BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException02);
						}
						if (DeviceInfo[i].Encryption == enumEncryption.NOTSELECTED)
						{
							throw new BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException02);
						}
					}
					else if (DeviceInfo[i].CommType == enumCommType.DATA || DeviceInfo[i].CommType == enumCommType.FAX || DeviceInfo[i].CommType == enumCommType.MOBILE
							 || DeviceInfo[i].CommType == enumCommType.GPRS_FR || DeviceInfo[i].CommType == enumCommType.GPRS_BEU)
					{
						if (String.IsNullOrEmpty(DeviceInfo[i].DevicePhoneNumber))
						{
							throw new BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException02);
						}
					}
					else if (DeviceInfo[i].CommType == enumCommType.HTTP || DeviceInfo[i].CommType == enumCommType.HTTP_RO
							 || DeviceInfo[i].CommType == enumCommType.PRODUCT_AUTH || DeviceInfo[i].CommType == enumCommType.PRODUCT_AUTH_RO)
					{
						if (DeviceInfo[i].Encryption == enumEncryption.NOTSELECTED)
						{
							throw new BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException02);
						}
					}
					else if (DeviceInfo[i].CommType == enumCommType.DCA_ONLY)
					{
						if (DeviceInfo[i] != null)
						{
							// Only the DCA_ONLY type reaches this check; items with other
							// CommTypes may leave DCAInfo null.
							if (DeviceInfo[i].DCAInfo == null)
							{
								throw new BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException02);
							}
						}
						else
						{
							throw new BRAVOLIX_ParameterException(Client.Properties.Resources.ParamException02);
						}
					}
				}
			}

			try
			{
				cDeviceInfoEX271[] WebReqDeviceInfo;			// Webサービスのデバイス情報
				// Built as cDeviceInfoEX271 rather than cDeviceInfo, matching the service
				// operation that also receives KeepHistoryData.
				WebReqDeviceInfo = new cDeviceInfoEX271[DeviceInfo.Length];
				int i = 0;
				// Dispatch mirrors the other set methods, but each converted object is cast to
				// cDeviceInfoEX271, so ConvertToWebIF must return that request type for each
				// item's class.
				foreach (clsDeviceInfoEX271 Info in DeviceInfo)
				{
					if (Info is clsDeviceInfoEX2101)
					{
						((clsDeviceInfoEX2101)Info).CheckInputItemForSet();
						WebReqDeviceInfo[i] = (cDeviceInfoEX271)((clsDeviceInfoEX2101)Info).ConvertToWebIF();
					}
					else if (Info is clsDeviceInfoEX2100R1)
					{
						((clsDeviceInfoEX2100R1)Info).CheckInputItemForSet();
						WebReqDeviceInfo[i] = (cDeviceInfoEX271)((clsDeviceInfoEX2100R1)Info).ConvertToWebIF();
					}
					else if (Info is clsDeviceInfoEX2100)
					{
						((clsDeviceInfoEX2100)Info).CheckInputItemForSet();
						WebReqDeviceInfo[i] = (cDeviceInfoEX271)((clsDeviceInfoEX2100)Info).ConvertToWebIF();
					}
					else if (Info is clsDeviceInfoEX29)
					{
						((clsDeviceInfoEX29)Info).CheckInputItemForSet();
						WebReqDeviceInfo[i] = (cDeviceInfoEX271)((clsDeviceInfoEX29)Info).ConvertToWebIF();
					}
					else if (Info is clsDeviceInfoEX283R2)
					{
						((clsDeviceInfoEX283R2)Info).CheckInputItemForSet();
						WebReqDeviceInfo[i] = (cDeviceInfoEX271)((clsDeviceInfoEX283R2)Info).ConvertToWebIF();
					}
					else if (Info is clsDeviceInfoEX281)
					{
						((clsDeviceInfoEX281)Info).CheckInputItemForSet();
						WebReqDeviceInfo[i] = (cDeviceInfoEX271)((clsDeviceInfoEX281)Info).ConvertToWebIF();
					}
					else
					{
						Info.CheckInputItemForSet();
						// Items without their own branch, including plain clsDeviceInfoEX271, are
						// checked and converted through the clsDeviceInfoEX271 reference.
						WebReqDeviceInfo[i] = (cDeviceInfoEX271)Info.ConvertToWebIF();
					}
					i++;
				}
				// SdkクラスにCSRCのWebサービスへアクセスを依頼する
				gWebService.KmSetDeviceInfoEX271Async(
							WebReqDeviceInfo, KeepHistoryData);
			}
			catch (Exception ex)
			{
				// ログの取得
				LogController.WriteExceptionLogFile("KmSetDeviceInfoEX271Async", ex, gAdkLoginInfo, DeviceInfo);//ログ
				// KeepHistoryData reaches the service only if conversion of every item succeeded;
				// any failure before the call logs and converts the exception without sending
				// anything.
				gExCtrl.ConvertSoapToBRAVOLIX(ex);						// 例外をCSRCの例外に変換			
			}
		}		

		#endregion ADK ver2.83対応

	 }
 }
