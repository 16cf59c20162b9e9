/*
 * Client-side wrappers around a SOAP web service that read and write third-party product info,
 * product info, device status and COM server status, and read system job status. Each array method
 * checks counts or paging ranges, converts client objects to web-interface objects through
 * ConvertToWebIF or ConditionHelper, calls the shared gWebService, and converts replies back with
 * SetFromWebIF. Failures inside each try block are logged through LogController with gAdkLoginInfo
 * and the call's arguments, then handed to gExCtrl.ConvertSoapToBRAVOLIX. Single-value overloads
 * wrap their argument in a one-element array and delegate to the array overload. Argument-free
 * list overloads request the first 1000 records. Keyed status lookups are split into batches of 40
 * or 20 per service call.
 */
using System;
using System.Collections.Generic;
using System.Web.Services.Protocols;
using System.Diagnostics.CodeAnalysis;
using BrineRen.ADK.Common;
using BrineRen.ADK.Client.WebServiceIF;
using BrineRen.ADK.Client.Properties;
using System.Xml.Serialization;
using System.Runtime.Serialization.Formatters.Soap;
using System.Security.Cryptography.X509Certificates;

namespace BrineRen.ADK.Client {
	/// <summary>
	/// Client-ADK用のUtilityクラス。
	/// </summary>
	public partial class BRAVOLIXClientUtility {
		/// <summary>
		/// 	サードパーティ製品情報を取得します。
		/// </summary>
		/// 	<value>
		/// 指定した製品ID、データ取得範囲の条件にマッチしたサードパーティ製品情報を取得します。
		/// 製品IDが指定されていない場合は全サードパーティ製品情報を取得します。
		/// </value>
		/// <param name="Search">Search条件。サードパーティ製品の製品IDを指定してください。</param>
		/// 		<param name="DateRange">サードパーティ情報データの取得範囲。</param>
		/// 		<param name="StartIndex">取得するサードパーティ情報データのIndex。</param>
		/// 		<param name="Num">取得するデータ数。</param>
		/// 		<param name="bIncludeOID">ConfigItemID、ProductID、AdminPortを取得するかどうか。</param>
		/// <returns>
		/// 指定した条件にマッチしたサードパーティ製品情報リスト
		/// </returns>
		public clsThirdProductInfoList KmGetThirdProductInfoList(clsProductInfoSearch[] Search, clsDateRange DateRange, uint StartIndex, uint Num, bool bIncludeOID) {
			// This check is outside the try block, so a range error reaches the caller directly as
			// BRAVOLIX_ParameterException without being logged. StartIndex may be at most 999999 and
			// Num at most 1000. Num 0 is not rejected here.
			if ((StartIndex > 999999) || (Num > 1000)) {
				throw new BRAVOLIX_ParameterException(Resources.ParamException04);
			}

			clsThirdProductInfoList retVal = null;

			try {
				cThirdProductInfoList aWebIF = null;
				// A fresh list is created before the call. If ConvertSoapToBRAVOLIX returns after
				// a failure, the caller gets this list unfilled, or null if the failure came
				// earlier.
				retVal = new clsThirdProductInfoList();

				// 引数をWebIF型へ変換
				cConditionsEX2100R1 gConds = ConditionHelper.CreateGetInfoListConditions(Search,StartIndex,Num,null,DateRange);

				// WebIF呼び出し
				aWebIF = gWebService.KmGetThirdProductInfoList(gConds,bIncludeOID);

				// A null reply ends the method with null from inside the try, before any field of
				// retVal is set.
				if (aWebIF == null) {
					return null;
				}

				// NumHit counts all matches and NumGet counts the entries in this reply. Both the
				// Data array and the loop use NumGet, so aWebIF.Data must hold at least NumGet
				// elements.
				if (aWebIF.NumHit > 0) {
					retVal.NumHit = aWebIF.NumHit;
					retVal.NumGet = aWebIF.NumGet;
					retVal.Data = new clsThirdProductInfo[aWebIF.NumGet];
					for (int i = 0; i < aWebIF.NumGet; i++) {
						// 結果をUV4.0型へ変換
						cThirdProductInfo aThirdProductInfo = aWebIF.Data[i];
						retVal.Data[i] = new clsThirdProductInfo();
						retVal.Data[i].SetFromWebIF(aThirdProductInfo);
					}
				} else {
					// No hits gives null, not an empty list, so callers must test for null before
					// reading NumHit or Data.
					retVal = null;
				}
			}
			catch (Exception ex) {
				LogController.WriteExceptionLogFile("KmGetThirdProductInfoList", ex, gAdkLoginInfo, DateRange, StartIndex, Num, bIncludeOID);
				// Conversion errors end up here too, such as a failure in ConditionHelper or
				// SetFromWebIF.
				gExCtrl.ConvertSoapToBRAVOLIX(ex);
			}

			return retVal;
		}

		/// <summary>
		/// 	サードパーティ製品情報を登録します。
		/// </summary>
		/// 	<value>
		/// 各ステータスを上書きして更新の場合、サードパーティ製品情報の各値をSetしてください。
		/// 但し、GetでOIDを取得するかどうかで、更新方法が異なります。
		/// </value>
		/// <param name="ThirdProductInfo">サードパーティ製品情報</param>
		/// <returns>
		/// 更新結果(OID)
		/// </returns>
		public string[] KmSetThirdProductInfo(clsThirdProductInfo[] ThirdProductInfo) {
			// A null array is rejected before the try, so this exception reaches the caller
			// without being logged.
			if (ThirdProductInfo == null) {
				throw new BRAVOLIX_ParameterException(Resources.ParamException01);
			}

			// Between 1 and 1000 items are accepted. An empty array fails here just as one with
			// 1001 items does.
			if (ThirdProductInfo.Length < 1 || ThirdProductInfo.Length > 1000) {
				throw new BRAVOLIX_ParameterException(Resources.ParamException02);
			}

			try {
				cThirdProductInfo[] aWebIF = new cThirdProductInfo[ThirdProductInfo.Length];
				int j = 0;

				// Each item is validated and converted in input order, and the service is called
				// only after the loop. The first invalid item therefore stops the whole batch, and
				// nothing is sent.
				foreach(clsThirdProductInfo aThirdProductInfo in ThirdProductInfo) {
					aThirdProductInfo.CheckInputItemForSet();
					aWebIF[j] = (cThirdProductInfo)aThirdProductInfo.ConvertToWebIF();
					j++;
				}

				// The server's result array is returned as it comes back, with no check against
				// the number of items sent.
				return gWebService.KmSetThirdProductInfo(aWebIF);
			}
			catch(Exception ex) {
				LogController.WriteExceptionLogFile("KmSetThirdProductInfo", ex, gAdkLoginInfo, (object)null);
				gExCtrl.ConvertSoapToBRAVOLIX(ex);
			}

			// This line is reached only when ConvertSoapToBRAVOLIX returns without throwing. The
			// caller then gets null instead of OIDs.
			return null;
		}

		/// <summary>
		/// KmGetProductInfoList
		/// </summary>
		/// <returns></returns>
		public clsProductInfoList KmGetProductInfoList() {
			clsProductInfoList retVal = null;

			try {
				// Defaults are no search, StartIndex 0, Num 1000 and no sort, so at most the first
				// 1000 records come back, and null when nothing matches. Parameter exceptions that
				// the overload raises before its own try are caught, logged and converted here.
				retVal = KmGetProductInfoList(null, 0, 1000, null);
			}
			catch (Exception ex) {
				LogController.WriteExceptionLogFile("KmGetProductInfoList", ex, gAdkLoginInfo, (object)null);
				gExCtrl.ConvertSoapToBRAVOLIX(ex);
			}

			return retVal;
		}

		/// <summary>
		/// 商品情報を取得します。
		/// </summary>
		/// <param name="Search">Search条件。</param>
		/// <param name="StartIndex">取得開始件数：0以上の数値</param>
		/// <param name="Num">取得件数：1～1000の数値</param>
		/// <param name="Sort">Sort条件。</param>
		/// <returns>商品情報リスト</returns>
		public clsProductInfoList KmGetProductInfoList(clsProductInfoSearch[] Search, uint StartIndex, uint Num, clsProductInfoSort[] Sort) {
			// Same paging limits as the third-party getter: StartIndex up to 999999 and Num up to
			// 1000, checked before the try and so not logged.
			if (StartIndex > 999999 || Num > 1000) {
				throw new BRAVOLIX_ParameterException(Resources.ParamException04);
			}

			clsProductInfoList retVal = new clsProductInfoList();

			try {
				cProductInfoListEX250 aWebIF = null;

				// 引数をWebIF型へ変換
				cConditions gConds = ConditionHelper.CreateGetInfoListConditions(Search, StartIndex, Num, Sort);

				// WebIF呼び出し
				aWebIF = gWebService.KmGetProductInfoEX2110(gAdkLoginInfo.Language, gConds, null);

				if (aWebIF == null) {
					return null;
				}

				// 結果をUV4.0型へ変換
				if (aWebIF.NumHit > 0) {
					retVal.NumHit = aWebIF.NumHit;
					retVal.NumGet = aWebIF.NumGet;
					retVal.Data = new clsProductInfoEX2110[aWebIF.NumGet];

					for (int i = 0; i < aWebIF.NumGet; i++) {
						// Each entry is cast to cProductInfoEX2110. An entry of another runtime
						// type raises InvalidCastException, which the catch below handles.
						cProductInfoEX2110 aResult = (cProductInfoEX2110)aWebIF.Data[i];
						retVal.Data[i] = new clsProductInfoEX2110();
						((clsProductInfoEX2110)retVal.Data[i]).SetFromWebIF(aResult);
					}

				} else {
					retVal = null;	// 該当データ無し
				}
			}
			catch (Exception ex) {
				LogController.WriteExceptionLogFile("KmGetProductInfoList", ex, gAdkLoginInfo, Search, StartIndex, Num, Sort);
				gExCtrl.ConvertSoapToBRAVOLIX(ex);
			}

			return retVal;
		}

		/// <summary>
		/// KmSetDeviceStatus
		/// </summary>
		/// <param name="DeviceStatus"></param>
		public void KmSetDeviceStatus(clsDeviceStatus DeviceStatus) {
			try {
				// Wrapping the single status in a one-element array means the 1–1000 count rule
				// and per-item validation of the array overload apply. A null DeviceStatus becomes
				// an array holding null and so passes the null-array check.
				clsDeviceStatus[] DeviceStatuses = new clsDeviceStatus[1];

				DeviceStatuses[0] = DeviceStatus;

				this.KmSetDeviceStatus(DeviceStatuses);
			}
			catch(Exception ex) {
				LogController.WriteExceptionLogFile("KmSetDeviceStatus", ex, gAdkLoginInfo, DeviceStatus);
				gExCtrl.ConvertSoapToBRAVOLIX(ex);
			}
		}

		/// <summary>
		/// 機器ステータスを登録します。
		/// </summary>
		/// 	<list type="bullet">
		/// 		<item>
		/// 			<description>Supported Protocol Version : 2.7</description>
		/// 		</item>
		/// 		<item>
		/// 			<description>Supported Device Class : PDU</description>
		/// 		</item>
		/// 	</list>
		/// <param name="DeviceStatus">登録する機器ステータス。</param>
		public void KmSetDeviceStatus(clsDeviceStatus[] DeviceStatus) {
			if (DeviceStatus == null) {
				throw new BRAVOLIX_ParameterException(Resources.ParamException01);
			}

			// Accepts 1 to 1000 statuses. Null or out-of-range arrays fail before the try and are
			// not logged.
			if (DeviceStatus.Length < 1 || DeviceStatus.Length > 1000) {
				throw new BRAVOLIX_ParameterException(Resources.ParamException02);
			}

			try {
				// Outgoing web-interface array, one slot per input status, filled at index i in
				// input order.
				cDeviceStatus[] retVal = new cDeviceStatus[DeviceStatus.Length];
				int i = 0;

				foreach (clsDeviceStatus aDeviceStatus in DeviceStatus) {
					aDeviceStatus.CheckInputItemForSet();

					// The type tests run in this order and the first match wins, so a type passing
					// several tests takes the earliest branch. Only the EX280 and EX271 branches
					// cast to their own web-interface type; the rest cast to cDeviceStatus. A
					// mismatching ConvertToWebIF result throws InvalidCastException inside the
					// try.
					if (aDeviceStatus is clsDeviceStatusEX280) {
						retVal[i] = (cDeviceStatusEX280)((clsDeviceStatusEX280)aDeviceStatus).ConvertToWebIF();
					} else if (aDeviceStatus is clsDeviceStatusEX271) {
						retVal[i] = (cDeviceStatusEX271)((clsDeviceStatusEX271)aDeviceStatus).ConvertToWebIF();
					} else if (aDeviceStatus is clsDeviceStatusEX270) {
						retVal[i] = (cDeviceStatus)((clsDeviceStatusEX270)aDeviceStatus).ConvertToWebIF();
					} else if (aDeviceStatus is clsDeviceStatusEX262SR1) {
						retVal[i] = (cDeviceStatus)((clsDeviceStatusEX262SR1)aDeviceStatus).ConvertToWebIF();
					} else {
						retVal[i] = (cDeviceStatus)aDeviceStatus.ConvertToWebIF();
					}
					i++;
				}

				// One service call sends the whole batch, and only after every item has been
				// validated and converted.
				this.gWebService.KmSetDeviceStatus(retVal);
			} catch (Exception ex) {
				LogController.WriteExceptionLogFile("KmSetDeviceStatus", ex, gAdkLoginInfo, DeviceStatus);
				this.gExCtrl.ConvertSoapToBRAVOLIX(ex);
			}
		}

		/// <summary>
		/// busy/ready復旧の自動通知要求型を指定した機器ステータスを登録します。
		/// 新しいサーバADKを利用した場合、Pre-BusyPreRecoverを指定しても、
		/// PrepareBusyPrepareRecoverを指定した場合と同等の動作となります。
		/// </summary>
		/// 	<list type="bullet">
		/// 		<item>
		/// 			<description>Supported Protocol Version : 2.7</description>
		/// 		</item>
		/// 		<item>
		/// 			<description>Supported Device Class : PDU</description>
		/// 		</item>
		/// 	</list>
		/// <param name="DeviceStatus">登録する機器ステータス。</param>
		/// <param name="FlgAllRecoverWarning">警告エラー画面情報の継続インシデントを復旧通知。</param>	
		/// <param name="FlgAllRecoverTrouble">障害エラー画面情報の継続インシデントを復旧通知。</param>	
		public void KmSetDeviceStatus(clsDeviceStatus[] DeviceStatus, bool FlgAllRecoverWarning, bool FlgAllRecoverTrouble) {
			if (DeviceStatus == null) {
				throw new BRAVOLIX_ParameterException(Resources.ParamException01);
			}

			if (DeviceStatus.Length < 1 || DeviceStatus.Length > 1000) {
				throw new BRAVOLIX_ParameterException(Resources.ParamException02);
			}

			try {
				// Validation and conversion are the same as in the single-argument array overload.
				// Only the service method differs.
				cDeviceStatus[] retVal = new cDeviceStatus[DeviceStatus.Length];
				int i = 0;

				foreach (clsDeviceStatus aDeviceStatus in DeviceStatus) {
					aDeviceStatus.CheckInputItemForSet();

					if (aDeviceStatus is clsDeviceStatusEX280) {
						retVal[i] = (cDeviceStatusEX280)((clsDeviceStatusEX280)aDeviceStatus).ConvertToWebIF();
					} else if (aDeviceStatus is clsDeviceStatusEX271) {
						retVal[i] = (cDeviceStatusEX271)((clsDeviceStatusEX271)aDeviceStatus).ConvertToWebIF();
					} else if (aDeviceStatus is clsDeviceStatusEX270) {
						retVal[i] = (cDeviceStatus)((clsDeviceStatusEX270)aDeviceStatus).ConvertToWebIF();
					} else if (aDeviceStatus is clsDeviceStatusEX262SR1) {
						retVal[i] = (cDeviceStatus)((clsDeviceStatusEX262SR1)aDeviceStatus).ConvertToWebIF();
					} else {
						retVal[i] = (cDeviceStatus)aDeviceStatus.ConvertToWebIF();
					}
					i++;
				}

				// The two flags are passed through unchanged to KmSetDeviceStatusEX250 with the
				// converted batch.
				this.gWebService.KmSetDeviceStatusEX250(retVal, FlgAllRecoverWarning, FlgAllRecoverTrouble);
			} catch (Exception ex) {
				LogController.WriteExceptionLogFile("KmSetDeviceStatus", ex, gAdkLoginInfo, DeviceStatus);
				this.gExCtrl.ConvertSoapToBRAVOLIX(ex);
			}
		}

		/// <summary>
		/// KmGetDeviceStatus
		/// </summary>
		/// <param name="TargetDevice"></param>
		/// <returns></returns>
		public clsDeviceStatus KmGetDeviceStatus(clsTargetDevice TargetDevice) {
			clsDeviceStatus[] RetDeviceStatuses = null;

			try {
				// Wraps the single target in a one-element array and forwards it to the array
				// overload.
				clsTargetDevice[] TargetDevices = new clsTargetDevice[1];

				TargetDevices[0] = TargetDevice;

				RetDeviceStatuses = KmGetDeviceStatus(TargetDevices);
			}
			catch (Exception ex) {
				LogController.WriteExceptionLogFile("KmGetDeviceStatus", ex, gAdkLoginInfo, TargetDevice);
				gExCtrl.ConvertSoapToBRAVOLIX(ex);
			}
			// A device with no status record gives an empty array, and then null.
			if (RetDeviceStatuses == null || RetDeviceStatuses.Length == 0) {
				return null;
			}
			// Only the first status is returned, even if the server sent several for this target.
			return RetDeviceStatuses[0];
		}

		/// <summary>
		/// 機器ステータスを取得します。
		/// </summary>
		/// 	<list type="bullet">
		/// 		<item>
		/// 			<description>Supported Protocol Version : 2.7</description>
		/// 		</item>
		/// 		<item>
		/// 			<description>Supported Device Class : Network Device</description>
		/// 		</item>
		/// 	</list>
		/// <param name="TargetDevices">機器ステータス取得対象機器を指定します。</param>
		/// <returns>機器ステータス</returns>
		public clsDeviceStatus[] KmGetDeviceStatus(clsTargetDevice[] TargetDevices) {
			// Null or out-of-range target arrays (1–1000 allowed) fail before the try and are not
			// logged.
			if (TargetDevices == null) {
				throw new BRAVOLIX_ParameterException(Resources.ParamException01);
			}
			if (TargetDevices.Length < 1 || TargetDevices.Length > 1000) {
				throw new BRAVOLIX_ParameterException(Resources.ParamException02);
			}

			clsDeviceStatus[] retVal = null;

			try {
				// Targets are split into two groups that are looked up separately: ERPIDs and
				// targets without one.
				List<string> ERPIDs = new List<string>();
				List<clsTargetDevice> DeviceTypes = new List<clsTargetDevice>();

				for (int i = 0; i < TargetDevices.Length; i++) {
					// Each target is validated first. A non-empty ERPID sends it to the ERPID
					// lookup, and any other target goes to the device-type lookup with its whole
					// object.
					TargetDevices[i].CheckInputItemForSet();

					if (!string.IsNullOrEmpty(TargetDevices[i].ERPID)) {
						ERPIDs.Add(TargetDevices[i].ERPID);
					} else {
						DeviceTypes.Add(TargetDevices[i]);
					}
				}

				List<cDeviceStatusList> aWebIFList = new List<cDeviceStatusList>();
				cDeviceStatusList aWebIF = null;

				if (ERPIDs.Count > 0) {
					// Up to 40 ERPIDs go in each call, with i set to Count/40 + 1. With 85 IDs, i
					// is 3 and the sizes are 40, 40 and 5. With 80 IDs, i is also 3, but the third
					// pass gets size 0 and breaks, so an exact multiple makes no empty call.
					for (int i = (ERPIDs.Count / 40) + 1, j = 0; j < i; j++) {
						int size = ERPIDs.Count - (j * 40);

						if (size == 0) {
							break;
						}

						if (size > 40) {
							size = 40;
						}

						string[] ERPIDsChunk = new string[size];
						// Copies size entries starting at j*40. For example, pass j=2 of 85 IDs
						// copies entries 80 to 84.
						ERPIDs.CopyTo(j * 40, ERPIDsChunk, 0, ERPIDsChunk.Length);

						// 引数をWebIF型へ変換
						cConditions aWebIFConds = ConditionHelper.CreateGetInfoConditions(ERPIDsChunk, 23);

						// WebIF呼び出し
						aWebIF = gWebService.KmGetDeviceStatusEX271(aWebIFConds);

						// A null reply or null Data aborts the whole call. Replies from earlier
						// batches are dropped, because retVal is assigned only at the end.
						if (aWebIF == null || aWebIF.Data == null) {
							throw new BRAVOLIX_DatabaseException(Resources.DatabaseException02);
						}

						aWebIFList.Add(aWebIF);
					}
				}

				if (DeviceTypes.Count > 0) {
					// Device-type targets use batches of 20 with the same count formula. For 20
					// targets, i is 2: one call of 20, then size 0 and break.
					for (int i = (DeviceTypes.Count / 20) + 1, j = 0; j < i; j++) {
						int size = DeviceTypes.Count - (j * 20);

						if (size == 0) {
							break;
						}

						if (size > 20) {
							size = 20;
						}

						clsTargetDevice[] DeviceTypesChunk = new clsTargetDevice[size];
						DeviceTypes.CopyTo(j * 20, DeviceTypesChunk, 0, DeviceTypesChunk.Length);

						// 引数をWebIF型へ変換
						cConditions aWebIFConds = ConditionHelper.CreateGetDeviceInfoConditions(DeviceTypesChunk, 1, 2);

						// WebIF呼び出し
						aWebIF = gWebService.KmGetDeviceStatusEX271(aWebIFConds);

						if (aWebIF == null || aWebIF.Data == null) {
							throw new BRAVOLIX_DatabaseException(Resources.DatabaseException02);
						}

						aWebIFList.Add(aWebIF);
					}
				}

				// Results are flattened in batch order, with every ERPID batch before any
				// device-type batch. With mixed input, the output order differs from
				// TargetDevices, and the count is whatever the server returned rather than one per
				// target.
				List<clsDeviceStatus> retValList = new List<clsDeviceStatus>();
				clsDeviceStatus aResult = null;

				// 結果をUV4.0型へ変換
				for (int i = 0; i < aWebIFList.Count; i++) {
					for (int j = 0; j < aWebIFList[i].Data.Length; j++) {
						// Every entry is rebuilt as a clsDeviceStatusEX271, whatever web-interface
						// type the server sent.
						aResult = new clsDeviceStatusEX271();
						((clsDeviceStatusEX271)aResult).SetFromWebIF(aWebIFList[i].Data[j]);
						retValList.Add(aResult);
					}
				}

				retVal = retValList.ToArray();
			}
			catch (Exception ex) {
				LogController.WriteExceptionLogFile("KmGetDeviceStatus", ex, gAdkLoginInfo, TargetDevices);
				gExCtrl.ConvertSoapToBRAVOLIX(ex);
			}

			return retVal;
		}

		/// <summary>
		/// 機器ステータス情報(集合)を取得します。
		/// </summary>
		/// 	<list type="bullet">
		/// 		<item>
		/// 			<description>Supported Protocol Version : 2.7</description>
		/// 		</item>
		/// 		<item>
		/// 			<description>Supported Device Class : PDU</description>
		/// 		</item>
		/// 	</list>
		/// <returns>機器ステータス情報(集合)</returns>
		public clsDeviceStatusList KmGetDeviceStatusList() {
			clsDeviceStatusList retVal = null;

			try {
				// Same defaults as the product list wrapper: no search, StartIndex 0, Num 1000, no
				// sort.
				retVal = KmGetDeviceStatusList(null, 0, 1000, null);
			}
			catch (Exception ex) {
				LogController.WriteExceptionLogFile("KmGetDeviceStatusList", ex, gAdkLoginInfo, (object)null);
				gExCtrl.ConvertSoapToBRAVOLIX(ex);
			}

			return retVal;
		}

		/// <summary>
		/// KmGetDeviceStatusList
		/// </summary>
		/// <param name="Search"></param>
		/// <param name="StartIndex"></param>
		/// <param name="Num"></param>
		/// <param name="Sort"></param>
		/// <returns></returns>
		[SuppressMessage("Microsoft.Design", "CA1062:ApiDevelopmentRules")]
		public clsDeviceStatusList KmGetDeviceStatusList(clsDeviceStatusSearch[] Search, uint StartIndex, uint Num, clsDeviceStatusSort[] Sort) {
			// Paging limits are StartIndex up to 999999 and Num up to 1000, checked before the
			// try.
			if (StartIndex > 999999 || Num > 1000) {
				throw new BRAVOLIX_ParameterException(Resources.ParamException04);
			}

			clsDeviceStatusList retVal = new clsDeviceStatusList();

			try {
				cDeviceStatusList aWebIF = null;

				// 引数をWebIF型へ変換
				cConditions gConds = ConditionHelper.CreateGetInfoListConditions(Search, StartIndex, Num, Sort);

				// WebIF呼び出し
				aWebIF = gWebService.KmGetDeviceStatusEX271(gConds);

				// The same KmGetDeviceStatusEX271 service that serves keyed lookups answers this
				// paged query, here driven by search and sort conditions.
				if (aWebIF == null) {
					return null;
				}

				// 結果をUV4.0型へ変換
				if (aWebIF.NumHit > 0) {
					retVal.NumHit = aWebIF.NumHit;
					retVal.NumGet = aWebIF.NumGet;
					retVal.Data = new clsDeviceStatusEX271[aWebIF.NumGet];

					// NumGet sets both the array length and the loop count. Each entry is read as
					// cDeviceStatus and stored as clsDeviceStatusEX271.
					for (int i = 0; i < aWebIF.NumGet; i++) {
						cDeviceStatus aResult = aWebIF.Data[i];
						retVal.Data[i] = new clsDeviceStatusEX271();
						((clsDeviceStatusEX271)retVal.Data[i]).SetFromWebIF(aResult);
					}

				} else {
					// The null here covers NumHit 0. A null reply also returns null, earlier.
					retVal = null;	// 該当データ無し
				}

			}
			catch (Exception ex) {
				LogController.WriteExceptionLogFile("KmGetDeviceStatusList", ex, gAdkLoginInfo, Search, StartIndex, Num, Sort);
				gExCtrl.ConvertSoapToBRAVOLIX(ex);
			}

			return retVal;
		}

		/// <summary>
		/// KmSetComServerStatus
		/// </summary>
		/// <param name="ComServerStatus"></param>
		public void KmSetComServerStatus(clsComServerStatus ComServerStatus) {
			try {
				// Wraps the single status in a one-element array so the array overload's count
				// check and validation apply.
				clsComServerStatus[] ComServerStatuses = new clsComServerStatus[1];

				ComServerStatuses[0] = ComServerStatus;

				KmSetComServerStatus(ComServerStatuses);
			}
			catch(Exception ex) {
				LogController.WriteExceptionLogFile("KmSetComServerStatus", ex, gAdkLoginInfo, ComServerStatus);
				gExCtrl.ConvertSoapToBRAVOLIX(ex);
			}
		}

		/// <summary>
		/// COMサーバステータスを登録します。
		/// </summary>
		/// 	<list type="bullet">
		/// 		<item>
		/// 			<description>Supported Protocol Version : 2.4</description>
		/// 		</item>
		/// 	</list>
		/// <param name="ComServerStatus">登録するCOMサーバステータス。</param>
		[SuppressMessage("Microsoft.Design", "CA1062:ApiDevelopmentRules")]
		public void KmSetComServerStatus(clsComServerStatus[] ComServerStatus) {
			if (ComServerStatus == null) {
				throw new BRAVOLIX_ParameterException(Resources.ParamException01);
			}

			if (ComServerStatus.Length < 1 || ComServerStatus.Length > 1000) {
				throw new BRAVOLIX_ParameterException(Resources.ParamException02);
			}

			try {
				cComServerStatus[] aWebIF = new cComServerStatus[ComServerStatus.Length];
				int j = 0;

				foreach (clsComServerStatus aComServerStatus in ComServerStatus) {
					// This is an exact type comparison, unlike the is tests used for device
					// statuses. A subclass of clsComServerStatusEX270 takes the else branch and is
					// validated and converted as a plain clsComServerStatus.
					if (aComServerStatus.GetType() == typeof(clsComServerStatusEX270)) {
						((clsComServerStatusEX270)aComServerStatus).CheckInputItemForSet();
						aWebIF[j] = (cComServerStatusEX270)((clsComServerStatusEX270)aComServerStatus).ConvertToWebIF();
					} else {
						aComServerStatus.CheckInputItemForSet();
						aWebIF[j] = (cComServerStatus)aComServerStatus.ConvertToWebIF();
					}
					j++;
				}

				// The batch is sent in one call after every item has been validated and converted,
				// so one bad item means nothing is sent.
				this.gWebService.KmSetComServerStatus(aWebIF);
			}
			catch(Exception ex) {
				LogController.WriteExceptionLogFile("KmSetComServerStatus", ex, gAdkLoginInfo, ComServerStatus);
				this.gExCtrl.ConvertSoapToBRAVOLIX(ex);
			}
		}

		/// <summary>
		/// KmGetComServerStatus
		/// </summary>
		/// <param name="ComServerID"></param>
		/// <returns></returns>
		public clsComServerStatus KmGetComServerStatus(string ComServerID) {
			clsComServerStatus[] RetComServerStatuses = null;

			try {
				// Wraps the single ID in a one-element array for the array overload.
				string[] ComServerIDs = new string[1];

				ComServerIDs[0] = ComServerID;

				RetComServerStatuses = KmGetComServerStatus(ComServerIDs);
			}
			catch (Exception ex) {
				LogController.WriteExceptionLogFile("KmGetComServerStatus", ex, gAdkLoginInfo, ComServerID);
				gExCtrl.ConvertSoapToBRAVOLIX(ex);
			}

			// Returns the status for the single requested ID, which the array overload's count
			// checks keep at index 0.
			return RetComServerStatuses[0];
		}

		/// <summary>
		/// COMサーバステータスを取得します。
		/// </summary>
		/// 	<list type="bullet">
		/// 		<item>
		/// 			<description>Supported Protocol Version : 2.4</description>
		/// 		</item>
		/// 	</list>
		/// <param name="ComServerID">COMサーバステータス取得対象機器のID。</param>
		[SuppressMessage("Microsoft.Design", "CA1062:ApiDevelopmentRules")]
		public clsComServerStatus[] KmGetComServerStatus(string[] ComServerID) {
			if (ComServerID == null) {
				throw new BRAVOLIX_ParameterException(Resources.ParamException01);
			}

			if (ComServerID.Length < 1 || ComServerID.Length > 1000) {
				throw new BRAVOLIX_ParameterException(Resources.ParamException02);
			}

			// Each ID must be 1 to 15 characters long. The check runs before the try, so a
			// rejected ID reaches the caller unlogged.
			for (int i = 0; i < ComServerID.Length; i++) {
				if (ComServerID[i].Length < 1 || ComServerID[i].Length > 15) {
					throw new BRAVOLIX_ParameterException(Resources.ParamException02 + Resources.ParamException03);
				}
			}

			clsComServerStatusEX270[] retVal = null;

			try {
				List<cComServerStatusList> aWebIFList = new List<cComServerStatusList>();
				cComServerStatusList aWebIF = null;

				// IDs go in batches of 40 with the same formula as the ERPID lookup. For 41 IDs, i
				// is 2 and the sizes are 40 and 1.
				for (int i = (ComServerID.Length / 40) + 1, j = 0; j < i; j++) {
					int size = ComServerID.Length - (j * 40);

					if (size == 0) {
						break;
					}

					if (size > 40) {
						size = 40;
					}

					string[] ComServerIDsChunk = new string[size];
					Array.Copy(ComServerID, j * 40, ComServerIDsChunk, 0, ComServerIDsChunk.Length);

					// 引数をWebIF型へ変換
					cConditions aWebIFConds = ConditionHelper.CreateGetInfoConditions(ComServerIDsChunk, 2);

					// WebIF呼び出し
					aWebIF = this.gWebService.KmGetComServerStatusEX270(aWebIFConds);

					// Each batch must return exactly one status per ID sent. A missing or extra
					// entry fails the whole call with a database exception.
					if (aWebIF == null || aWebIF.Data == null || aWebIF.Data.Length != ComServerIDsChunk.Length) {
						throw new BRAVOLIX_DatabaseException(Resources.DatabaseException02);
					}

					aWebIFList.Add(aWebIF);
				}

				List<clsComServerStatusEX270> retValList = new List<clsComServerStatusEX270>();
				clsComServerStatusEX270 aResult = null;

				// 結果をUV4.0型へ変換
				for (int i = 0; i < aWebIFList.Count; i++) {
					for (int j = 0; j < aWebIFList[i].Data.Length; j++) {
						aResult = new clsComServerStatusEX270();
						aResult.SetFromWebIF(aWebIFList[i].Data[j]);
						retValList.Add(aResult);
					}
				}

				// The flattened total must equal the number of requested IDs. Results keep request
				// order because the batches are processed in order.
				if (retValList.Count != ComServerID.Length) {
					throw new BRAVOLIX_ParameterException(Resources.ParamException02 + Resources.ParamException03);
				}

				retVal = retValList.ToArray();
			}
			catch (Exception ex) {
				LogController.WriteExceptionLogFile("KmGetComServerStatus", ex, gAdkLoginInfo, ComServerID);
				gExCtrl.ConvertSoapToBRAVOLIX(ex);
			}

			return retVal;
		}

		/// <summary>
		/// COMサーバステータスタスク情報を取得します。
		/// </summary>
		/// 	<list type="bullet">
		/// 		<item>
		/// 			<description>Supported Protocol Version : 2.4</description>
		/// 		</item>
		/// 		<item>
		/// 			<description>Supported Device Class : Common</description>
		/// 		</item>
		/// 	</list>
		/// <returns>COMサーバステータスタスク情報(集合)</returns>
		public clsComServerStatusList KmGetComServerStatusList() {
			clsComServerStatusList retVal = null;

			try {
				// Requests the first 1000 COM server statuses with no search and no sort.
				retVal = KmGetComServerStatusList(null, 0, 1000, null);
			}
			catch (Exception ex) {
				LogController.WriteExceptionLogFile("KmGetComServerStatusList", ex, gAdkLoginInfo, (object)null);
				gExCtrl.ConvertSoapToBRAVOLIX(ex);
			}

			return retVal;
		}

		/// <summary>
		/// KmGetComServerStatusList
		/// </summary>
		/// <param name="Search"></param>
		/// <param name="StartIndex"></param>
		/// <param name="Num"></param>
		/// <param name="Sort"></param>
		/// <returns></returns>
		[SuppressMessage("Microsoft.Design", "CA1062:ApiDevelopmentRules")]
		public clsComServerStatusList KmGetComServerStatusList(clsComServerStatusSearch[] Search, uint StartIndex, uint Num, clsComServerStatusSort[] Sort) {
			// Paging limits are StartIndex up to 999999 and Num up to 1000, checked before the try
			// and so not logged.
			if (StartIndex > 999999 || Num > 1000) {
				throw new BRAVOLIX_ParameterException(Resources.ParamException04);
			}

			clsComServerStatusList retVal = new clsComServerStatusList();

			try {
				cComServerStatusList aWebIF = null;

				// 引数をWebIF型へ変換
				cConditions gConds = ConditionHelper.CreateGetInfoListConditions(Search, StartIndex, Num, Sort);

				// WebIF呼び出し
				aWebIF = gWebService.KmGetComServerStatusEX270(gConds);

				// A null reply returns null, and so does NumHit 0 further down.
				if (aWebIF == null) {
					return null;
				}

				// 結果をUV4.0型へ変換
				if (aWebIF.NumHit > 0) {
					retVal.NumHit = aWebIF.NumHit;
					retVal.NumGet = aWebIF.NumGet;
					retVal.Data = new clsComServerStatusEX270[aWebIF.NumGet];

					for (int i = 0; i < aWebIF.NumGet; i++) {
						// Each entry is cast to cComServerStatusEX270. An entry of another runtime
						// type raises InvalidCastException, which is handled by the catch below.
						cComServerStatusEX270 aResult = (cComServerStatusEX270)aWebIF.Data[i];
						retVal.Data[i] = new clsComServerStatusEX270();
						((clsComServerStatusEX270)retVal.Data[i]).SetFromWebIF(aResult);
					}
				} else {
					retVal = null;	// 該当データ無し
				}
			}
			catch (Exception ex) {
				LogController.WriteExceptionLogFile("KmGetComServerStatusList", ex, gAdkLoginInfo, Search, StartIndex, Num, Sort);
				gExCtrl.ConvertSoapToBRAVOLIX(ex);
			}

			return retVal;
		}

		/// <summary>
		/// KmGetSysJobStatus
		/// </summary>
		/// <param name="SysJobID"></param>
		/// <returns></returns>
		public clsSysJobInfo KmGetSysJobStatus(string SysJobID) {
			clsSysJobInfo[] RetSysJobInfos = null;
			try {
				// Wraps the single job ID in a one-element array for the array overload.
				string[] SysJobIDs = new string[1];

				SysJobIDs[0] = SysJobID;

				RetSysJobInfos = KmGetSysJobStatus(SysJobIDs);

			}
			catch (Exception ex) {
				LogController.WriteExceptionLogFile("KmGetSysJobStatus", ex, gAdkLoginInfo, SysJobID);
				gExCtrl.ConvertSoapToBRAVOLIX(ex);
			}

			// Returns the first entry of the overload's result for the single requested ID.
			return RetSysJobInfos[0];
		}
	}
}
