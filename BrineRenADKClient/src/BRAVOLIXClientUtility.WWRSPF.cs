/*
 * Sends device registration, device lookups, consign-info sync and server-list requests to the web
 * service for the partial BRAVOLIXClientUtility class. Each public method first checks its
 * arguments and throws BRAVOLIX_ParameterException straight to the caller for a bad one. Inside a
 * try block it then converts client-side cls objects to web-interface c objects, calls
 * gWebService, and copies the reply back into cls objects with SetFromWebIF. Any exception raised
 * inside that try block, including parameter and database exceptions thrown there, is logged
 * through LogController with the login info and arguments, then handed to
 * gExCtrl.ConvertSoapToBRAVOLIX. Single-item and default-argument overloads wrap the array or full
 * overloads, and lookups by serial number send at most 40 serials per service call.
 */
using System;
using System.Collections.Generic;
using BrineRen.ADK.Client.WebServiceIF;
using BrineRen.ADK.Common;
using System.Web.Services.Protocols;
using BrineRen.ADK.Client.Properties;

namespace BrineRen.ADK.Client
{
	/// <summary>
	/// このクラスはクラス名の「取得」「登録」「更新」「削除」の接頭辞を取りました。
	/// これらはハンドリングの必要からWebサービス側のメソッド名に含まれているものであり、B2B-ADKの外部公開API名には不要なものであるためです。
	/// </summary>
	public partial class BRAVOLIXClientUtility
	{
		#region クラスメンバ関数

		/// <summary>
		/// アクティベートWWRSPF一定期間のみ（機器情報の登録処理）
		/// </summary>
		/// <param name="DeviceInfo">機器情報の配列</param>
		/// <returns>各情報に対するIDの配列。</returns>
		/// <remarks>
		/// この処理はAES128_HMAC128のみをサポートしていることに注意してください。
		/// </remarks>
		public String[] KmActivateWWRSPFTempDevice(clsDeviceInfo[] DeviceInfo)
		{
			// A null array is rejected before the try block, so this exception reaches the caller
			// directly and is not logged.
			if (DeviceInfo == null)
			{
				throw new BRAVOLIX_ParameterException(Resources.ParamException01);
			}
			// The batch must hold 1 to 1000 devices; an empty array or one with 1001 entries fails
			// here.
			if (DeviceInfo.Length < 1 || DeviceInfo.Length > 1000)
			{
				throw new BRAVOLIX_ParameterException(Resources.ParamException02);
			}
			// Each device is checked against the fields its CommType needs: EMAIL needs a
			// DeviceEmail, EMAIL and EMAIL_RO need an Encryption, the phone-based types need a
			// DevicePhoneNumber, the HTTP and PRODUCT_AUTH types need an Encryption, and DCA_ONLY
			// needs the clsDeviceInfoEX271 type. NOTSELECTED, MICHIGAN_NC and any type not listed
			// pass unchecked, and the first failing device stops the whole batch.
			for (int Index = 0; Index < DeviceInfo.Length; Index++)
			{
				if (DeviceInfo[Index].CommType == enumCommType.NOTSELECTED ||
					DeviceInfo[Index].CommType == enumCommType.MICHIGAN_NC)
				{
					// 通知先の入力は不要
				}
				else if (DeviceInfo[Index].CommType == enumCommType.EMAIL || DeviceInfo[Index].CommType == enumCommType.EMAIL_RO)
				{
					//メールアドレス入力不要 2009-11-25
					//メール
					if (DeviceInfo[Index].CommType == enumCommType.EMAIL)
					{
						// Only EMAIL needs an address; EMAIL_RO skips this check but still needs
						// an encryption below.
						if (string.IsNullOrEmpty(DeviceInfo[Index].DeviceEmail))
						{
							throw new BRAVOLIX_ParameterException(Resources.ParamException02);
						}
					}
					//暗号化（メールの場合は暗号化方式は1つのみ) 2009-11-26
					if (DeviceInfo[Index].Encryption == enumEncryption.NOTSELECTED)
					{
						throw new BRAVOLIX_ParameterException(Resources.ParamException02);
					}
				}
				else if (DeviceInfo[Index].CommType == enumCommType.DATA || DeviceInfo[Index].CommType == enumCommType.FAX ||
					DeviceInfo[Index].CommType == enumCommType.MOBILE ||
					DeviceInfo[Index].CommType == enumCommType.GPRS_FR || DeviceInfo[Index].CommType == enumCommType.GPRS_BEU)
				{
					// An empty string fails the same way as null.
					if (string.IsNullOrEmpty(DeviceInfo[Index].DevicePhoneNumber))		//NULLだったら
					{
						throw new BRAVOLIX_ParameterException(Resources.ParamException02);
					}
				}
				else if (DeviceInfo[Index].CommType == enumCommType.HTTP || DeviceInfo[Index].CommType == enumCommType.HTTP_RO ||
					DeviceInfo[Index].CommType == enumCommType.PRODUCT_AUTH || DeviceInfo[Index].CommType == enumCommType.PRODUCT_AUTH_RO)
				{
					//暗号化 2009-11-25
					if (DeviceInfo[Index].Encryption == enumEncryption.NOTSELECTED)
					{
						throw new BRAVOLIX_ParameterException(Resources.ParamException02);
					}
				}
				else if (DeviceInfo[Index].CommType == enumCommType.DCA_ONLY)
				{
					// 通知チャネル追加	2013-07-19
					if (!(DeviceInfo[Index] is clsDeviceInfoEX271))
					{
						// DCA_ONLY is accepted only when the object is a clsDeviceInfoEX271,
						// whatever fields it carries.
						throw new BRAVOLIX_ParameterException(Resources.ParamException02);
					}
				}
			}

			//「IDの配列」
			String[] AryResult = new String[DeviceInfo.Length];
			// From here on, failures are logged and passed to gExCtrl instead of reaching the
			// caller directly.
			try
			{
				// IIRAPI用（B2Bの処理の不足を補う）
				cDeviceInfo[] AryDeviceInfo = new cDeviceInfo[DeviceInfo.Length];
				// Count is the slot in AryDeviceInfo, so the web-interface array keeps the
				// caller's order and length.
				int Count = 0;
				foreach (var eachInfo in DeviceInfo)
				{
					// clsDeviceInfoEX2101 is tested first, and every other entry is cast to
					// clsDeviceInfoEX2100. An entry that is not a clsDeviceInfoEX2100 raises an
					// InvalidCastException, which the catch below handles.
					if (eachInfo is clsDeviceInfoEX2101)
					{
						((clsDeviceInfoEX2101)eachInfo).CheckInputItemForCreate();
						// Each device runs its own CheckInputItemForCreate before conversion, so a
						// field error on any device stops the batch before the service is called.
						AryDeviceInfo[Count] = (cDeviceInfo)((clsDeviceInfoEX2101)eachInfo).ConvertToWebIF();
					}
					else
					{
						((clsDeviceInfoEX2100)eachInfo).CheckInputItemForCreate();
						AryDeviceInfo[Count] = (cDeviceInfo)((clsDeviceInfoEX2100)eachInfo).ConvertToWebIF();
					}
					Count++;
				}

				// The whole batch goes to the service in one call, and the reply holds the IDs for
				// the devices.
				String[] AryServerResult = gWebService.KmActivateWWRSPFTempDevice(AryDeviceInfo);
				// A null reply is treated as a database failure; it is raised inside the try, so
				// it is logged and passed to gExCtrl like any other error.
				if (AryServerResult == null)
				{
					throw new BRAVOLIX_DatabaseException(Resources.DatabaseException01);
				}
				else
				{
					// The server's array replaces the pre-sized one, so the result length is
					// whatever the server returned.
					AryResult = AryServerResult;
				}
			}
			catch (Exception exp)
			{
				//ログ出力
				LogController.WriteExceptionLogFile("KmActivateWWRSPFTempDevice", exp, gAdkLoginInfo, DeviceInfo);
				//例外管理処理
				gExCtrl.ConvertSoapToBRAVOLIX(exp);
			}
			// If ConvertSoapToBRAVOLIX returns without throwing, the caller gets the pre-sized array
			// with all entries null.
			return AryResult;
		}

		/// <summary>
		/// アクティベートWWRSPF一定期間のみ（機器情報の登録処理）1件用
		/// </summary>
		/// <param name="DeviceInfo">機器情報x</param>
		/// <returns>結果文字列</returns>
		/// <remarks>
		/// この処理はAES128_HMAC128のみをサポートしていることに注意してください。
		/// </remarks>
		public String KmActivateWWRSPFTempDeviceAsync(clsDeviceInfo DeviceInfo)
		{
			// Pre-sized with one null slot so that AryResult[0] can still be read when the array
			// call yields null.
			String[] AryResult = new String[1];
			try
			{
				clsDeviceInfo[] AryDeviceInfo = new clsDeviceInfo[1];
				AryDeviceInfo[0] = DeviceInfo;
				// The ?? keeps the one-slot array when the array overload returns null, so a null
				// reply gives a null string and no exception at the return. Parameter exceptions
				// thrown by the array overload before its own try land in this catch.
				AryResult = KmActivateWWRSPFTempDeviceAsync(AryDeviceInfo) ?? AryResult;
			}
			catch (Exception exp)
			{
				//ログ出力
				LogController.WriteExceptionLogFile("KmActivateWWRSPFTempDeviceAsync", exp, gAdkLoginInfo, DeviceInfo);
				//例外管理処理
				gExCtrl.ConvertSoapToBRAVOLIX(exp);
			}
			// Only the first ID is returned, matching the single device sent.
			return AryResult[0];
		}

		/// <summary>
		///  アクティベートWWRSPF一定期間のみ（機器情報の登録処理）（同期）
		/// </summary>
		/// <param name="DeviceInfo">機器情報x</param>
		/// <returns>各情報に対するIDの配列。</returns>
		/// <remarks>
		/// この処理はAES128_HMAC128のみをサポートしていることに注意してください。
		/// </remarks>
		public String[] KmActivateWWRSPFTempDeviceAsync(clsDeviceInfo[] DeviceInfo)
		{
			// As in KmActivateWWRSPFTempDevice, a null array is rejected outside the try and is
			// not logged.
			if (DeviceInfo == null)
			{
				throw new BRAVOLIX_ParameterException(Resources.ParamException01);
			}
			// The batch must hold 1 to 1000 devices.
			if (DeviceInfo.Length < 1 || DeviceInfo.Length > 1000)
			{
				throw new BRAVOLIX_ParameterException(Resources.ParamException02);
			}

			// Same per-CommType rules as KmActivateWWRSPFTempDevice; a change to either list needs
			// the same change in the other.
			for (int Index = 0; Index < DeviceInfo.Length; Index++)
			{
				if (DeviceInfo[Index].CommType == enumCommType.NOTSELECTED ||
					DeviceInfo[Index].CommType == enumCommType.MICHIGAN_NC)
				{
					// 通知先の入力は不要
				}
				else if (DeviceInfo[Index].CommType == enumCommType.EMAIL || DeviceInfo[Index].CommType == enumCommType.EMAIL_RO)
				{
					//メールアドレス入力不要 2009-11-25
					//メール
					if (DeviceInfo[Index].CommType == enumCommType.EMAIL)
					{
						if (string.IsNullOrEmpty(DeviceInfo[Index].DeviceEmail))
						{
							throw new BRAVOLIX_ParameterException(Resources.ParamException02);
						}
					}
					//暗号化（メールの場合は暗号化方式は1つのみ) 2009-11-26
					if (DeviceInfo[Index].Encryption == enumEncryption.NOTSELECTED)
					{
						throw new BRAVOLIX_ParameterException(Resources.ParamException02);
					}
				}
				else if (DeviceInfo[Index].CommType == enumCommType.DATA || DeviceInfo[Index].CommType == enumCommType.FAX ||
					DeviceInfo[Index].CommType == enumCommType.MOBILE ||
					DeviceInfo[Index].CommType == enumCommType.GPRS_FR || DeviceInfo[Index].CommType == enumCommType.GPRS_BEU)
				{
					if (string.IsNullOrEmpty(DeviceInfo[Index].DevicePhoneNumber))		//NULLだったら
					{
						throw new BRAVOLIX_ParameterException(Resources.ParamException02);
					}
				}
				else if (DeviceInfo[Index].CommType == enumCommType.HTTP || DeviceInfo[Index].CommType == enumCommType.HTTP_RO ||
					DeviceInfo[Index].CommType == enumCommType.PRODUCT_AUTH || DeviceInfo[Index].CommType == enumCommType.PRODUCT_AUTH_RO)
				{
					//暗号化 2009-11-25
					if (DeviceInfo[Index].Encryption == enumEncryption.NOTSELECTED)
					{
						throw new BRAVOLIX_ParameterException(Resources.ParamException02);
					}
				}
				else if (DeviceInfo[Index].CommType == enumCommType.DCA_ONLY)
				{
					// 通知チャネル追加	2013-07-19
					if (!(DeviceInfo[Index] is clsDeviceInfoEX271))
					{
						throw new BRAVOLIX_ParameterException(Resources.ParamException02);
					}
				}
			}

			//「IDの配列」
			String[] AryResult = new String[DeviceInfo.Length];
			try
			{
				// IIRAPI用（B2Bの処理の不足を補う）
				cDeviceInfo[] AryDeviceInfo = new cDeviceInfo[DeviceInfo.Length];
				int Count = 0;
				foreach (var eachInfo in DeviceInfo)
				{
					// Same conversion as KmActivateWWRSPFTempDevice: EX2101 is tested first, and
					// every other entry is cast to EX2100.
					if (eachInfo is clsDeviceInfoEX2101)
					{
						((clsDeviceInfoEX2101)eachInfo).CheckInputItemForCreate();
						AryDeviceInfo[Count] = (cDeviceInfo)((clsDeviceInfoEX2101)eachInfo).ConvertToWebIF();
					}
					else
					{
						((clsDeviceInfoEX2100)eachInfo).CheckInputItemForCreate();
						AryDeviceInfo[Count] = (cDeviceInfo)((clsDeviceInfoEX2100)eachInfo).ConvertToWebIF();
					}
					Count++;
				}

				// Unlike KmActivateWWRSPFTempDevice, a null reply is not turned into a database
				// exception; it is returned to the caller as null.
				AryResult = gWebService.KmActivateWWRSPFTempDeviceAsynchronize(AryDeviceInfo);
			}
			catch (Exception exp)
			{
				//ログ出力
				LogController.WriteExceptionLogFile("KmActivateWWRSPFTempDeviceAsync", exp, gAdkLoginInfo, DeviceInfo);
				//例外管理処理
				gExCtrl.ConvertSoapToBRAVOLIX(exp);
			}
			return AryResult;
		}

		/// <summary>
		/// 一定期間WWRSPF装置情報を取得します。
		/// </summary>
		/// <param name="sSerialNum">シリアル番号</param>
		/// <returns>取得したデータ</returns>
		public clsWWRSPFTempDeviceInfo KmGetWWRSPFTempDeviceInfo(String sSerialNum)
		{
			// Stays null if the array lookup fails and gExCtrl returns without throwing, and the
			// check below then gives a null result.
			clsWWRSPFTempDeviceInfo[] AryResult = null;
			try
			{
				String[] sArySerialNum = new String[1];
				sArySerialNum[0] = sSerialNum;
				// The array overload validates the serial (non-null, 1 to 13 characters), so a bad
				// value raises there and is caught here.
				AryResult = this.KmGetWWRSPFTempDeviceInfo(sArySerialNum);
			}
			catch (Exception exp)
			{
				//ログ出力
				LogController.WriteExceptionLogFile("KmGetWWRSPFTempDeviceInfo", exp, gAdkLoginInfo, sSerialNum);
				//例外管理処理
				gExCtrl.ConvertSoapToBRAVOLIX(exp);
			}
			// A serial number with no record gives an empty array, and then null.
			if (AryResult == null || AryResult.Length == 0)
			{
				return null;
			}
			// Only the first record is returned, even if the server sent more than one.
			return AryResult[0];
		}

		/// <summary>
		/// 一定期間WWRSPF装置情報を取得します。
		/// </summary>
		/// <param name="sArySerialNum">シリアル番号の配列</param>
		/// <returns>取得したデータ</returns>
		public clsWWRSPFTempDeviceInfo[] KmGetWWRSPFTempDeviceInfo(String[] sArySerialNum)
		{
			// Null is rejected outside the try and is not logged.
			if (sArySerialNum == null)
			{
				throw new BRAVOLIX_ParameterException(Resources.ParamException01);
			}
			// Between 1 and 1000 serial numbers per call.
			if (sArySerialNum.Length < 1 || sArySerialNum.Length > 1000)
			{
				throw new BRAVOLIX_ParameterException(Resources.ParamException02);
			}

			clsWWRSPFTempDeviceInfo[] AryResult = null;
			// Holds the validated serials in input order; paging below slices it by offset with
			// CopyTo.
			List<String> LstSerialNum = new List<String>();
			try
			{
				List<cWWRSPFTempDeviceInfoList> LstRetWWRSPFTempDeviceInfoList = new List<cWWRSPFTempDeviceInfoList>();

				cWWRSPFTempDeviceInfoList RetWWRSPFTempDeviceInfoList = null;
				for (int Count = 0; Count < sArySerialNum.Length; Count++)
				{
					// A null serial stops the whole lookup with ParamException05, whose message
					// gets this object's type name appended.
					if (sArySerialNum[Count] != null)
					{
						//機器IDの入力チェック
						if (sArySerialNum[Count].Length < 1 || sArySerialNum[Count].Length > 13)
						{
							throw new BRAVOLIX_ParameterException(Resources.ParamException04 + this.GetType().Name + ".SerialNumber");
						}

						LstSerialNum.Add(sArySerialNum[Count]);
					}
					else
					{
						throw new BRAVOLIX_ParameterException(Resources.ParamException05 + this.GetType().Name);
					}
				}

				if (LstSerialNum.Count > 0)
				{
					// MaxPage rounds up by always adding one page, and the break below drops a
					// page that would be empty. With 85 serials, MaxPage is 3 and the pages take
					// 40, 40 and 5. With 80, MaxPage is also 3, and page 2 has JoinNum 0 and
					// breaks. sArySerialNum and LstSerialNum have the same length here because
					// null serials have already thrown.
					int MaxPage = (sArySerialNum.Length / 40) + 1;	//Webの制限1回40件
					//まとめて送信
					for (int Page = 0; Page < MaxPage; Page++)
					{
						// Serials left after the earlier pages, capped at 40 below.
						int JoinNum = LstSerialNum.Count - (Page * 40);
						if (JoinNum == 0)
						{
							// Reached only when the count is an exact multiple of 40, since
							// MaxPage then counts one page more than the data fills.
							break;
						}
						if (JoinNum > 40)
						{
							JoinNum = 40;
						}

						String[] JoinSerialNum = new String[JoinNum];
						// Copies the slice starting at Page * 40; for example, page 1 copies list
						// indices 40 through 79.
						LstSerialNum.CopyTo(Page * 40, JoinSerialNum, 0, JoinSerialNum.Length);

						cConditions GetInfoVParamCond = ConditionHelper.CreateGetInfoConditions(JoinSerialNum, 1);

						// One service call per page of up to 40 serials.
						RetWWRSPFTempDeviceInfoList = gWebService.KmGetWWRSPFTempDeviceInfo(GetInfoVParamCond);
						// A null reply or null Data on any page aborts the whole lookup with a
						// database exception, and pages already fetched are discarded.
						if (RetWWRSPFTempDeviceInfoList == null || RetWWRSPFTempDeviceInfoList.Data == null)
						{
							throw new BRAVOLIX_DatabaseException(Resources.DatabaseException02);
						}

						LstRetWWRSPFTempDeviceInfoList.Add(RetWWRSPFTempDeviceInfoList);
					}
				}

				List<clsWWRSPFTempDeviceInfo> LstWWRSPFTempDeviceInfo = new List<clsWWRSPFTempDeviceInfo>();
				clsWWRSPFTempDeviceInfo WWRSPFTempDeviceInfo = null;
				//各リストの情報を統合する。
				for (int AddDataList = 0; AddDataList < LstRetWWRSPFTempDeviceInfoList.Count; AddDataList++)
				{
					for (int AddDataListCount = 0; AddDataListCount < LstRetWWRSPFTempDeviceInfoList[AddDataList].Data.Length; AddDataListCount++)
					{
						WWRSPFTempDeviceInfo = new clsWWRSPFTempDeviceInfo();
						WWRSPFTempDeviceInfo.SetFromWebIF(
							LstRetWWRSPFTempDeviceInfoList[AddDataList].Data[AddDataListCount]
							);
						LstWWRSPFTempDeviceInfo.Add(WWRSPFTempDeviceInfo);
					}
				}
				// An empty array, not null, when no records came back.
				AryResult = LstWWRSPFTempDeviceInfo.ToArray();

			}
			catch (Exception exp)
			{
				//ログ出力
				LogController.WriteExceptionLogFile("KmGetWWRSPFTempDeviceInfo", exp, gAdkLoginInfo, sArySerialNum);
				//例外管理処理
				gExCtrl.ConvertSoapToBRAVOLIX(exp);
			}
			return AryResult;
		}

		/// <summary>
		/// 一定期間WWRSPF装置情報一覧を取得します。
		/// </summary>
		/// <returns>取得した一定期間WWRSPF装置情報一覧</returns>
		public clsWWRSPFTempDeviceInfoList KmGetWWRSPFTempDeviceInfoList()
		{
			clsWWRSPFTempDeviceInfoList RetInfo = null;
			try
			{
				// Calls the full overload with no search or sort, starting at index 0 and asking
				// for 1000 records, the largest Num it accepts. The casts give the null arguments
				// their array types.
				RetInfo = KmGetWWRSPFTempDeviceInfoList((clsWWRSPFTempDeviceSearch[])null, 0, 1000, (clsWWRSPFTempDeviceSort[])null);
			}
			catch (Exception exp)
			{
				//ログ出力
				LogController.WriteExceptionLogFile("KmGetWWRSPFTempDeviceInfoList", exp, gAdkLoginInfo, null);
				//例外管理処理
				gExCtrl.ConvertSoapToBRAVOLIX(exp);
			}
			return RetInfo;
		}

		/// <summary>
		/// 一定期間WWRSPF装置情報一覧を取得します。
		/// </summary>
		/// <param name="Search">検索条件</param>
		/// <param name="StartIndex">一覧の取得を開始するインデックス</param>
		/// <param name="Num">一覧で取得するインデックスの数</param>
		/// <param name="Sort">ソート情報</param>
		/// <returns>取得した一定期間WWRSPF装置情報一覧</returns>
		public clsWWRSPFTempDeviceInfoList KmGetWWRSPFTempDeviceInfoList(
			clsWWRSPFTempDeviceSearch[] Search,
			uint StartIndex,
			uint Num,
			clsWWRSPFTempDeviceSort[] Sort
		)
		{
			//引数チェック
			if (StartIndex > 999999 || Num > 1000)
			{
				throw new BRAVOLIX_ParameterException(Resources.ParamException04);
			}

			// Created up front but filled only when the server reports hits.
			clsWWRSPFTempDeviceInfoList RetInfo = new clsWWRSPFTempDeviceInfoList();
			try
			{
				cWWRSPFTempDeviceInfoList RetWWRSPFTempDeviceInfoList = null;
				cWWRSPFTempDeviceInfo GetWWRSPFTempDeviceInfo;

				//検索条件作成処理
				cConditions SearXConditions = ConditionHelper.CreateGetInfoListConditions(Search, StartIndex, Num, Sort);

				//サーバーアクセスメソッドの呼び出し
				RetWWRSPFTempDeviceInfoList = gWebService.KmGetWWRSPFTempDeviceInfo(SearXConditions);
				// A null reply returns null from inside the try, without logging.
				if (RetWWRSPFTempDeviceInfoList == null)
				{
					return null;
				}

				//WebIFのクラスからclsのクラスに転記
				if (RetWWRSPFTempDeviceInfoList.NumHit > 0)
				{
					// NumHit and NumGet are copied as reported, and Data is sized by NumGet. The
					// loop reads that many entries from the reply's Data.
					RetInfo.NumHit = RetWWRSPFTempDeviceInfoList.NumHit;
					RetInfo.NumGet = RetWWRSPFTempDeviceInfoList.NumGet;
					RetInfo.Data = new clsWWRSPFTempDeviceInfo[RetWWRSPFTempDeviceInfoList.NumGet];
					for (int Count = 0; Count < RetWWRSPFTempDeviceInfoList.NumGet; Count++)
					{
						GetWWRSPFTempDeviceInfo = RetWWRSPFTempDeviceInfoList.Data[Count];
						RetInfo.Data[Count] = new clsWWRSPFTempDeviceInfo();
						RetInfo.Data[Count].SetFromWebIF(GetWWRSPFTempDeviceInfo);
					}
				}
				else
				{
					// Zero hits gives null, not an empty list object, so callers must test for
					// null.
					RetInfo = null;
				}
			}
			catch (Exception exp)
			{
				//ログ出力
				LogController.WriteExceptionLogFile("KmGetWWRSPFTempDeviceInfoList", exp, gAdkLoginInfo, Search, StartIndex, Num, Sort);
				//例外管理処理
				gExCtrl.ConvertSoapToBRAVOLIX(exp);
			}
			return RetInfo;
		}


		/// <summary>
		/// 一定期間WWRSPF装置情報（表示用）を取得します。
		/// </summary>
		/// <param name="sSerialNumber">シリアル番号</param>
		/// <param name="TargetFields">表示情報フィールド</param>
		/// <returns>情報</returns>
		public clsWWRSPFTempDeviceDispInfo KmGetWWRSPFTempDeviceDispInfo(String sSerialNumber, enumWWRSPFTempDeviceDispField[] TargetFields)
		{
			// Stays null on failure, giving a null result below.
			clsWWRSPFTempDeviceDispInfo[] oRetInfo = null;
			try
			{
				String[] sArySerialNum = new String[1];
				sArySerialNum[0] = sSerialNumber;
				// TargetFields is passed through unchanged; the array overload validates it and
				// the serial.
				oRetInfo = this.KmGetWWRSPFTempDeviceDispInfo(sArySerialNum, TargetFields);
			}
			catch (Exception exp)
			{
				//ログ出力
				LogController.WriteExceptionLogFile("KmGetWWRSPFTempDeviceDispInfo", exp, gAdkLoginInfo, sSerialNumber, TargetFields);
				//例外管理処理
				gExCtrl.ConvertSoapToBRAVOLIX(exp);
			}
			if (oRetInfo == null || oRetInfo.Length == 0)
			{
				return null;
			}
			// Only the first record is returned.
			return oRetInfo[0];
		}


		/// <summary>
		/// 一定期間WWRSPF装置情報（表示用）を取得します。
		/// </summary>
		/// <param name="sArySerialNum">シリアル番号の配列</param>
		/// <param name="TargetFields">表示情報フィールド</param>
		/// <returns>情報の配列</returns>
		public clsWWRSPFTempDeviceDispInfo[] KmGetWWRSPFTempDeviceDispInfo(String[] sArySerialNum, enumWWRSPFTempDeviceDispField[] TargetFields)
		{
			// Null serial array rejected outside the try and not logged.
			if (sArySerialNum == null)
			{
				throw new BRAVOLIX_ParameterException(Resources.ParamException01);
			}
			if (sArySerialNum.Length < 1 || sArySerialNum.Length > 1000)
			{
				throw new BRAVOLIX_ParameterException(Resources.ParamException02);
			}
			// TargetFields must hold 1 to 1000 fields. Its Length is read with no null test, so
			// unlike the list overloads this method needs a non-null TargetFields.
			if (TargetFields.Length < 1 || TargetFields.Length > 1000)
			{
				throw new BRAVOLIX_ParameterException(Resources.ParamException02);
			}

			clsWWRSPFTempDeviceDispInfo[] RetInfo = null;
			try
			{
				// 機器一覧を抽出
				List<String> LstSerialNum = new List<String>();
				// Same serial validation as KmGetWWRSPFTempDeviceInfo: non-null and 1 to 13
				// characters each, or the whole lookup fails.
				for (int Count = 0; Count < sArySerialNum.Length; Count++)
				{
					if (sArySerialNum[Count] != null)
					{
						//機器IDの入力チェック
						if (sArySerialNum[Count].Length < 1 || sArySerialNum[Count].Length > 13)
						{
							throw new BRAVOLIX_ParameterException(Resources.ParamException04 + this.GetType().Name + ".SerialNumber");
						}

						LstSerialNum.Add(sArySerialNum[Count]);
					}
					else
					{
						throw new BRAVOLIX_ParameterException(Resources.ParamException05 + this.GetType().Name);
					}
				}

				//取得対象フィールド取得処理
				//参照元列挙体から参照先列挙体にコピーする
				//参照先列挙体は整数型であり意味のある文字列ではないので、参照元列挙体に意味を持たせて管理する
				eWWRSPFTempDeviceDispField[] CopyData = new eWWRSPFTempDeviceDispField[TargetFields.Length];
				for (int Count = 0; Count < TargetFields.Length; Count++)
				{
					// The cast converts by underlying integer value, so each
					// enumWWRSPFTempDeviceDispField member must have the same numeric value as its
					// eWWRSPFTempDeviceDispField counterpart.
					CopyData[Count] = (eWWRSPFTempDeviceDispField)TargetFields[Count];
				}

				List<cWWRSPFTempDeviceDispInfoList> LstRetWWRSPFTempDeviceDispInfoList = new List<cWWRSPFTempDeviceDispInfoList>();

				cWWRSPFTempDeviceDispInfoList RetWWRSPFTempDeviceDispInfoList = null;
				if (LstSerialNum.Count > 0)
				{
					//まず一覧を作表それの要素分繰り返す
					int MaxPage = (sArySerialNum.Length / 40) + 1;	//Webの制限1回40件
																	//まとめて送信
					for (int Page = 0; Page < MaxPage; Page++)
					{
						int JoinNum = LstSerialNum.Count - (Page * 40);
						if (JoinNum == 0)
						{
							break;
						}
						if (JoinNum > 40)
						{
							JoinNum = 40;
						}

						String[] JoinSerialNum = new String[JoinNum];
						LstSerialNum.CopyTo(Page * 40, JoinSerialNum, 0, JoinSerialNum.Length);

						cConditions GetDispInfoVParamCond = ConditionHelper.CreateGetInfoConditions(JoinSerialNum, 1);

						// The same converted field list CopyData is sent with every page.
						RetWWRSPFTempDeviceDispInfoList = gWebService.KmGetWWRSPFTempDeviceDispInfo(GetDispInfoVParamCond, CopyData);
						// A null reply or null Data on any page aborts the whole lookup and
						// discards pages already fetched.
						if (RetWWRSPFTempDeviceDispInfoList == null || RetWWRSPFTempDeviceDispInfoList.Data == null)
						{
							throw new BRAVOLIX_DatabaseException(Resources.DatabaseException02);
						}

						LstRetWWRSPFTempDeviceDispInfoList.Add(RetWWRSPFTempDeviceDispInfoList);
					}
				}

				List<clsWWRSPFTempDeviceDispInfo> LstWWRSPFTempDeviceDispInfo = new List<clsWWRSPFTempDeviceDispInfo>();
				clsWWRSPFTempDeviceDispInfo WWRSPFTempDeviceDispInfo = null;
				//各リストの情報を統合する。
				for (int AddDataList = 0; AddDataList < LstRetWWRSPFTempDeviceDispInfoList.Count; AddDataList++)
				{
					for (int DataListCount = 0; DataListCount < LstRetWWRSPFTempDeviceDispInfoList[AddDataList].Data.Length; DataListCount++)
					{
						WWRSPFTempDeviceDispInfo = new clsWWRSPFTempDeviceDispInfo();
						WWRSPFTempDeviceDispInfo.SetFromWebIF(
							LstRetWWRSPFTempDeviceDispInfoList[AddDataList].Data[DataListCount]
							);
						LstWWRSPFTempDeviceDispInfo.Add(WWRSPFTempDeviceDispInfo);
					}
				}

				//WebIFのクラスからclsのクラスに転記
				RetInfo = LstWWRSPFTempDeviceDispInfo.ToArray();

			}
			catch (Exception exp)
			{
				//ログ出力
				LogController.WriteExceptionLogFile("KmGetWWRSPFTempDeviceDispInfo", exp, gAdkLoginInfo, sArySerialNum, TargetFields);
				//例外管理処理
				gExCtrl.ConvertSoapToBRAVOLIX(exp);
			}
			return RetInfo;
		}


		/// <summary>
		/// IDリスト（一定期間WWRSPF装置）（表示用）を取得します。
		/// </summary>
		/// <param name="TargetFields">表示情報フィールド</param>
		/// <returns>情報の配列</returns>
		public clsWWRSPFTempDeviceDispInfoList KmGetWWRSPFTempDeviceDispInfoList(enumWWRSPFTempDeviceDispField[] TargetFields)
		{
			clsWWRSPFTempDeviceDispInfoList RetInfo = null;
			try
			{
				// Full overload with no search or sort, index 0 and 1000 records; TargetFields is
				// passed through and may be null there.
				RetInfo = KmGetWWRSPFTempDeviceDispInfoList((clsWWRSPFTempDeviceDispSearch[])null, 0, 1000, (clsWWRSPFTempDeviceDispSort[])null, TargetFields);
			}
			catch (Exception exp)
			{
				//ログ出力
				LogController.WriteExceptionLogFile("KmGetWWRSPFTempDeviceDispInfoList", exp, gAdkLoginInfo, TargetFields);
				//例外管理処理
				gExCtrl.ConvertSoapToBRAVOLIX(exp);
			}

			return RetInfo;
		}


		/// <summary>
		/// 一定期間WWRSPF装置情報一覧（表示用）を取得します。
		/// </summary>
		/// <param name="Search">検索条件</param>
		/// <param name="StartIndex">一覧の取得を開始するインデックス</param>
		/// <param name="Num">一覧で取得するインデックスの数</param>
		/// <param name="Sort">ソート情報</param>
		/// <param name="TargetFields">表示情報フィールド</param>
		public clsWWRSPFTempDeviceDispInfoList KmGetWWRSPFTempDeviceDispInfoList(
			clsWWRSPFTempDeviceDispSearch[] Search,
			uint StartIndex,
			uint Num,
			clsWWRSPFTempDeviceDispSort[] Sort,
			enumWWRSPFTempDeviceDispField[] TargetFields)
		{
			//引数チェック
			if (StartIndex > 999999 || Num > 1000)
			{
				// StartIndex at most 999999 and Num at most 1000, checked before the try, so this
				// error is not logged.
				throw new BRAVOLIX_ParameterException(Resources.ParamException04);
			}


			clsWWRSPFTempDeviceDispInfoList RetInfo = new clsWWRSPFTempDeviceDispInfoList();
			try
			{
				cWWRSPFTempDeviceDispInfoList RetWWRSPFTempDeviceDispInfoList = null;
				cWWRSPFTempDeviceDispInfo GetWWRSPFTempDeviceDispInfo;

				//列挙体変換処理　他の言語から呼び出す場合はこちらが標準入力かと、
				eWWRSPFTempDeviceDispField[] CopyData = null;
				// A null TargetFields is not rejected; it goes to the service as a null CopyData.
				if (TargetFields != null)
				{
					CopyData = new eWWRSPFTempDeviceDispField[TargetFields.Length];
					for (int Count = 0; Count < TargetFields.Length; Count++)
					{
						CopyData[Count] = (eWWRSPFTempDeviceDispField)TargetFields[Count];
					}
				}

				//検索条件作成処理
				cConditions SearXConditions = ConditionHelper.CreateGetInfoListConditions(Search, StartIndex, Num, Sort);

				//サーバーアクセスメソッドの呼び出し
				RetWWRSPFTempDeviceDispInfoList = gWebService.KmGetWWRSPFTempDeviceDispInfo(SearXConditions, CopyData);
				// A null reply returns null from inside the try, without logging.
				if (RetWWRSPFTempDeviceDispInfoList == null)
				{
					return null;
				}

				//WebIFのクラスからclsのクラスに転記
				if (RetWWRSPFTempDeviceDispInfoList.NumHit > 0)
				{
					// Data is sized by NumGet, and the loop reads that many entries from the
					// reply.
					RetInfo.NumHit = RetWWRSPFTempDeviceDispInfoList.NumHit;
					RetInfo.NumGet = RetWWRSPFTempDeviceDispInfoList.NumGet;
					RetInfo.Data = new clsWWRSPFTempDeviceDispInfo[RetWWRSPFTempDeviceDispInfoList.NumGet];
					for (int Count = 0; Count < RetWWRSPFTempDeviceDispInfoList.NumGet; Count++)
					{
						GetWWRSPFTempDeviceDispInfo = RetWWRSPFTempDeviceDispInfoList.Data[Count];
						RetInfo.Data[Count] = new clsWWRSPFTempDeviceDispInfo();
						RetInfo.Data[Count].SetFromWebIF(GetWWRSPFTempDeviceDispInfo);
					}
				}
				else
				{
					// Zero hits gives null rather than an empty list object.
					RetInfo = null;
				}
			}
			catch (Exception exp)
			{
				//ログ出力
				LogController.WriteExceptionLogFile("KmGetWWRSPFTempDeviceDispInfoList", exp, gAdkLoginInfo, Search, StartIndex, Num, Sort);
				//例外管理処理
				gExCtrl.ConvertSoapToBRAVOLIX(exp);
			}

			return RetInfo;
		}

		/// <summary>
		/// 一定期間WWRSPF装置情報一覧（表示用）を取得します。
		/// </summary>
		/// <param name="MetaSearch">固定検索用の文字列</param>
		/// <param name="MetaTargetFields">固定検索用の検索フィールド</param>	
		/// <param name="Search">検索条件</param>
		/// <param name="StartIndex">一覧の取得を開始するインデックス</param>
		/// <param name="Num">一覧で取得するインデックスの数</param>
		/// <param name="Sort">ソート情報</param>
		/// <param name="TargetFields">表示情報フィールド</param>
		public clsWWRSPFTempDeviceDispInfoList KmGetWWRSPFTempDeviceDispInfoList(
			String MetaSearch,
			enumMetaSearchWWRSPFTempDeviceField[] MetaTargetFields,
			clsWWRSPFTempDeviceDispSearch[] Search,
			uint StartIndex,
			uint Num,
			clsWWRSPFTempDeviceDispSort[] Sort,
			enumWWRSPFTempDeviceDispField[] TargetFields)
		{
			//引数チェック
			if (StartIndex > 999999 || Num > 1000)
			{
				// The range check on StartIndex and Num runs before the MetaSearch check.
				throw new BRAVOLIX_ParameterException(Resources.ParamException04);
			}
			// MetaSearch must be non-empty, and it fails with the same message as the range check.
			if (String.IsNullOrEmpty(MetaSearch))
			{
				throw new BRAVOLIX_ParameterException(Resources.ParamException04);
			}




			// MetaTargetFields is not checked here; it goes unchanged to ConditionHelper together
			// with MetaSearch, Search and Sort.
			clsWWRSPFTempDeviceDispInfoList RetInfo = new clsWWRSPFTempDeviceDispInfoList();
			try
			{
				cWWRSPFTempDeviceDispInfoList RetWWRSPFTempDeviceDispInfoList = null;
				cWWRSPFTempDeviceDispInfo GetWWRSPFTempDeviceDispInfo;

				//列挙体変換処理　他の言語から呼び出す場合はこちらが標準入力かと、
				eWWRSPFTempDeviceDispField[] CopyData = null;
				// Fields are converted by integer value as in the other overloads, and a null
				// TargetFields stays null.
				if (TargetFields != null)
				{
					CopyData = new eWWRSPFTempDeviceDispField[TargetFields.Length];
					for (int Count = 0; Count < TargetFields.Length; Count++)
					{
						CopyData[Count] = (eWWRSPFTempDeviceDispField)TargetFields[Count];
					}
				}

				//検索条件作成処理
				cConditions SearXConditions = ConditionHelper.CreateGetWWRSPFTempDeviceInfoListMetaSearchConditions(
					MetaSearch,
					MetaTargetFields,
					Search,
					StartIndex,
					Num,
					Sort
				);

				//サーバーアクセスメソッドの呼び出し
				RetWWRSPFTempDeviceDispInfoList = gWebService.KmGetWWRSPFTempDeviceDispInfo(SearXConditions, CopyData);
				if (RetWWRSPFTempDeviceDispInfoList == null)
				{
					// A null reply returns null without logging.
					return null;
				}

				//WebIFのクラスからclsのクラスに転記
				if (RetWWRSPFTempDeviceDispInfoList.NumHit > 0)
				{
					// Copying works the same as in the overload without meta search: counts as
					// reported and Data sized by NumGet.
					RetInfo.NumHit = RetWWRSPFTempDeviceDispInfoList.NumHit;
					RetInfo.NumGet = RetWWRSPFTempDeviceDispInfoList.NumGet;
					RetInfo.Data = new clsWWRSPFTempDeviceDispInfo[RetWWRSPFTempDeviceDispInfoList.NumGet];
					for (int Count = 0; Count < RetWWRSPFTempDeviceDispInfoList.NumGet; Count++)
					{
						GetWWRSPFTempDeviceDispInfo = RetWWRSPFTempDeviceDispInfoList.Data[Count];
						RetInfo.Data[Count] = new clsWWRSPFTempDeviceDispInfo();
						RetInfo.Data[Count].SetFromWebIF(GetWWRSPFTempDeviceDispInfo);
					}
				}
				else
				{
					// Zero hits gives null rather than an empty list object.
					RetInfo = null;
				}
			}
			catch (Exception exp)
			{
				//ログ出力
				LogController.WriteExceptionLogFile("KmGetWWRSPFTempDeviceDispInfoList", exp, gAdkLoginInfo, MetaSearch, Search, StartIndex, Num, Sort);
				//例外管理処理
				gExCtrl.ConvertSoapToBRAVOLIX(exp);
			}

			return RetInfo;
		}

		/// <summary>
		///  対象機器WWRSPFの集配信情報の反映（機器情報の反映処理）（同期）
		/// </summary>
		/// <param name="DeviceID">対象対象機器WWRSPF</param>
		/// <remarks>
		/// この処理は反映性能向上のため取得APIで通知先情報を取得したタイミングで反映は行いません。SyncWWRSPFConsignInfo APIを投入したタイミングで反映を行います。
		/// </remarks>
		public void KmSyncWWRSPFConsignInfo(clsTargetDevice[] DeviceID)
		{
			// Null is rejected outside the try. An empty array passes, collects no targets, and
			// the service is then called with a null array rather than an empty one.
			if (DeviceID == null)
			{
				throw new BRAVOLIX_ParameterException(Resources.ParamException01);
			}

			try
			{
				// IIRAPI用（B2Bの処理の不足を補う）
				List<cTargetDevice> AryEachTargetDevice = new List<cTargetDevice>();
				if (DeviceID != null)
				{
					for (int i = 0; i < DeviceID.Length; i++)
					{
						// Each target runs CheckInputItemForSet before conversion, so one failing
						// target stops the call before anything is sent.
						DeviceID[i].CheckInputItemForSet();
						AryEachTargetDevice.Add((cTargetDevice)DeviceID[i].ConvertToWebIF());
					}
				}

				cTargetDevice[] AryTargetDevice = null;
				// An empty list is sent as null, not as an empty array.
				if (AryEachTargetDevice.Count > 0)
				{
					AryTargetDevice = AryEachTargetDevice.ToArray();
				}

				// One service call for all targets. The method returns nothing, so failures
				// surface only through gExCtrl.
				gWebService.KmSyncWWRSPFConsignInfo(AryTargetDevice);
			}
			catch (Exception exp)
			{
				//ログ出力
				LogController.WriteExceptionLogFile("KmSyncWWRSPFConsignInfo", exp, gAdkLoginInfo, DeviceID);
				//例外管理処理
				gExCtrl.ConvertSoapToBRAVOLIX(exp);
			}
		}

		/// <summary>
		/// 配置可能サーバー情報一覧を取得します。
		/// </summary>
		/// <param name="serverType">サーバー種類（IIR/HTTP/MFTIPRA or All）</param>
		/// <returns>取得した配置可能サーバー情報一覧</returns>
		/// <remarks>
		/// V5.4.1 体外向け一覧機能で追加
		/// </remarks>
		public clsWWRSPFServerInfoList KmGetWWRSPFServerInfoList(enumWWRSPFServerType? serverType)
		{
			clsWWRSPFServerInfoList retData = null;
			// Declared outside the try and left null when no type is given.
			eWWRSPFServerType? webServerType = null;
			try
			{
				cWWRSPFServerInfoList webRet = null;

				// A null serverType goes to the service as null, and a value is converted to
				// eWWRSPFServerType by its integer value.
				if (serverType != null)
				{
					webServerType = (eWWRSPFServerType)serverType;
				}
				webRet = gWebService.KmGetWWRSPFServerInfoList(webServerType);
				// A null reply, null Data or empty Data gives a null result rather than an empty
				// list object.
				if (webRet != null && webRet.Data != null && webRet.Data.Length > 0)
				{
					retData = new clsWWRSPFServerInfoList();
					retData.Data = new clsWWRSPFServerInfo[webRet.Data.Length];
					for (int i = 0; i < webRet.Data.Length; i++)
					{
						// A null entry in the reply leaves null at the same index, so positions
						// match the server's order.
						if (webRet.Data[i] != null)
						{
							clsWWRSPFServerInfo serverInfo = new clsWWRSPFServerInfo();
							serverInfo.SetFromWebIF(webRet.Data[i]);
							retData.Data[i] = serverInfo;
						}
					}
				}
			}
			catch (Exception exp)
			{
				//ログ出力
				LogController.WriteExceptionLogFile("KmGetWWRSPFServerInfoList", exp, gAdkLoginInfo, retData);
				//例外管理処理
				gExCtrl.ConvertSoapToBRAVOLIX(exp);
			}

			// Null when the call failed or the server returned no servers.
			return retData;
		}

		#endregion
	}
}
