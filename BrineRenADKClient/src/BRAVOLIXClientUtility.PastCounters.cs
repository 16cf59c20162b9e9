/*
 * Client-side wrappers that check arguments, convert device descriptors to the web-service
 * interface type, call the matching gWebService operation and turn the replies into client types.
 * Each public method follows the same path. Argument limits are checked outside the try block, so
 * BRAVOLIX_ParameterException reaches the caller directly. CheckInputItemForSet and ConvertToWebIF
 * then run for each device, the service is called, and the reply is converted with SetFromWebIF or
 * copied field by field. Failures inside the try are logged with gAdkLoginInfo and the arguments,
 * then handed to gExCtrl.ConvertSoapToBRAVOLIX; batch overloads make one service call per device
 * and keep results index-aligned with the input.
 */
namespace BrineRen.ADK.Client {
	using System;
	using System.Xml.Serialization;
	using System.IO;
	using System.Web;
	using System.Web.Services;
	using System.Web.Services.Protocols;
	using BrineRen.ADK.Client.WebServiceIF;
	using BrineRen.ADK.Common;
	using BrineRen.ADK.Client.Properties;

	/// <summary>
	/// BRAVOLIXClientUtilityクラス
	/// </summary>
	public partial class BRAVOLIXClientUtility{

        /// <summary>
        /// (非推奨)トラブル解消状況の取得
        /// </summary>
        /// <param name="TargetDevices">対象機器</param>
        /// <returns>カウンタ情報の配列</returns>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_ParameterException">BrineRen.ADK.Common.BRAVOLIX_ParameterException</exception>
        public clsCounterInfo[] KmGetLatestTroubleReliefStatus(
			clsTargetDevice[] TargetDevices
			){
			#region パラメータチェック
			// A null array is rejected before anything is allocated. The check sits outside the
			// try, so this parameter exception is not logged or converted by this method.
			if(TargetDevices == null){
				throw new BRAVOLIX_ParameterException(Resources.ParamException01);
			}	
			// Between 1 and 1000 devices are accepted. An empty array fails here, and so does an
			// array of 1001.
			if((TargetDevices.Length < 1)||(TargetDevices.Length > 1000)){
				throw new BRAVOLIX_ParameterException(Resources.ParamException02);
			}
			#endregion
			// There is one slot per input device, so ret[i] always answers TargetDevices[i]. Slots
			// the loop does not reach stay null.
			clsCounterInfo[] ret = new clsCounterInfo[TargetDevices.Length];		//戻り値
			try {
				#region パラメータ内容チェック
				// Every device is checked before any service call. An invalid entry anywhere in
				// the array therefore stops the batch before a single request is sent. A null
				// element raises an exception inside the try and takes the catch path.
				for (int i = 0; i < TargetDevices.Length; i++){
					TargetDevices[i].CheckInputItemForSet();
				}
				#endregion
				#region WebService実行
				for (int i = 0; i < TargetDevices.Length; i++) {
					// Each device is converted and sent on its own, so a batch of N devices
					// becomes N separate service calls made in array order.
					cTargetDevice webTargetDevice = (cTargetDevice)TargetDevices[i].ConvertToWebIF();
					cCounterInfo rtnWeb = gWebService.KmGetLatestTroubleReliefStatus(webTargetDevice);
					// A null reply for one device leaves a null at that index instead of failing
					// the whole batch.
					if (rtnWeb == null) {
						ret[i] = null;
					} else {
						ret[i] = new clsCounterInfo();
						// SetFromWebIF fills the new client object from this device's reply.
						ret[i].SetFromWebIF(rtnWeb);
					}
				}
				#endregion
			} catch (Exception ex) {
				// The whole device array is logged, because the index of the failing device is not
				// recorded.
				LogController.WriteExceptionLogFile("KmGetLatestTroubleReliefStatus", ex, this.gAdkLoginInfo, TargetDevices);
				// If this call returns normally, execution falls through to the return. The caller
				// then gets ret with only the slots filled before the failure.
				gExCtrl.ConvertSoapToBRAVOLIX(ex);
			}
			return ret;
		}

        /// <summary>
        /// 最新生産終了/部品寿命終了設定情報の取得
        /// </summary>
        /// <param name="TargetDevice">対象機器</param>
        /// <returns>カウンタ情報</returns>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_ParameterException">BrineRen.ADK.Common.BRAVOLIX_ParameterException</exception>
        public clsCounterInfo KmGetLatestPartsLifeStopSettingDispInfo(
			clsTargetDevice TargetDevice
			){
			// Stays null if the delegated call ends in an exception that this catch absorbs.
			clsCounterInfo[] ret = null;	//戻り値
			try {
				// Wraps the single device in a one-element array so the batch overload does the
				// checking, conversion and service call.
				clsTargetDevice[] targetDevices = new clsTargetDevice[1];
				targetDevices[0] = TargetDevice;
				// A null TargetDevice does not trip the batch overload's array null check, because
				// the array itself is not null. It fails later, when CheckInputItemForSet is
				// called on the element inside that overload's try.
				ret = KmGetLatestPartsLifeStopSettingDispInfo(targetDevices);
			} catch (Exception ex) {
				// Logged under the single-device context. The batch overload has already logged
				// with the array if the failure came from inside it.
				LogController.WriteExceptionLogFile("KmGetLatestPartsLifeStopSettingDispInfo", ex, this.gAdkLoginInfo, TargetDevice);
				gExCtrl.ConvertSoapToBRAVOLIX(ex);
			}
			// Index 0 is the only slot. It holds null when the service returned null for this
			// device.
			return ret[0];
		}

        /// <summary>
        /// 最新生産終了/部品寿命終了設定情報の取得
        /// </summary>
        /// <param name="TargetDevices">対象機器</param>
        /// <returns>カウンタ情報の配列</returns>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_ParameterException">BrineRen.ADK.Common.BRAVOLIX_ParameterException</exception>
        public clsCounterInfo[] KmGetLatestPartsLifeStopSettingDispInfo(
			clsTargetDevice[] TargetDevices
			){
			#region パラメータチェック
			// Same limits as the other batch method: a non-null array of 1 to 1000 devices.
			if(TargetDevices == null){
				throw new BRAVOLIX_ParameterException(Resources.ParamException01);
			}	
			// Out-of-range counts report ParamException02, and a null array reports
			// ParamException01.
			if((TargetDevices.Length < 1)||(TargetDevices.Length > 1000)){
				throw new BRAVOLIX_ParameterException(Resources.ParamException02);
			}
			#endregion
			// Index-aligned with TargetDevices; unfilled slots stay null.
			clsCounterInfo[] ret = new clsCounterInfo[TargetDevices.Length];		//戻り値
			try {
				#region パラメータ内容チェック
				// All devices are checked before the first request, so no partial batch is sent
				// for invalid input.
				for (int i = 0; i < TargetDevices.Length; i++){
					TargetDevices[i].CheckInputItemForSet();
				}
				#endregion
				#region WebService実行
				for (int i = 0; i < TargetDevices.Length; i++) {
					// Converts device i to the interface type and sends it as a separate request.
					cTargetDevice webTargetDevice = (cTargetDevice)TargetDevices[i].ConvertToWebIF();
					cCounterInfo rtnWeb = gWebService.KmGetLatestPartsLifeStopSettingDispInfo(webTargetDevice);
					// A device with no reply gets a null slot; the other devices are unaffected.
					if (rtnWeb == null) {
						ret[i] = null;
					} else {
						ret[i] = new clsCounterInfo();
						ret[i].SetFromWebIF(rtnWeb);
					}
				}
				#endregion
			} catch (Exception ex) {
				// Logs the full input array together with the login info.
				LogController.WriteExceptionLogFile("KmGetLatestPartsLifeStopSettingDispInfo", ex, this.gAdkLoginInfo, TargetDevices);
				gExCtrl.ConvertSoapToBRAVOLIX(ex);
			}
			// Either fully filled or, after a caught failure, filled only up to the failing
			// device.
			return ret;
		}

        /// <summary>
        /// 最新EKCカウンターのCSVデータを取得
        /// </summary>
        /// <param name="TargetDevice">対象機器</param>
        /// <param name="FilePath">出力ファイルパス</param>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_ParameterException">BrineRen.ADK.Common.BRAVOLIX_ParameterException</exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_CommandNotAllowedException">BrineRen.ADK.Common.BRAVOLIX_CommandNotAllowedException</exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_AuthenticationException">BrineRen.ADK.Common.BRAVOLIX_AuthenticationException</exception>
        public void KmGetLatestEkcCsv(
			clsTargetDevice TargetDevice, 
			string FilePath
			){
			#region パラメータチェック
			// Both arguments are required. FilePath names a directory; the file name inside it is
			// built from DeviceID below.
			if((TargetDevice == null)|| (FilePath == null)){
				throw new BRAVOLIX_ParameterException(Resources.ParamException01);
			}	
			// FilePath must be 1 to 256 characters. The limit applies to the directory string
			// alone, before the separator, device ID and extension are appended.
			if((FilePath.Length <= 0)|| (FilePath.Length > 256)){
				throw new BRAVOLIX_ParameterException(Resources.ParamException02);
			}
			#endregion
			// Declared outside the try so the finally block can close it on every path.
			System.IO.FileStream fStream = null;
			try {
				#region パラメータ内容チェック
				// Only one device, so checking and the call are not looped.
				TargetDevice.CheckInputItemForSet();
				#endregion
				#region WebService実行
				cTargetDevice webTargetDevice = (cTargetDevice)TargetDevice.ConvertToWebIF();
				// The byte count comes from a separate GetEkcCsvLen request made before the data
				// itself is fetched.
				int len = gWebService.GetEkcCsvLen(webTargetDevice);//CSVを格納するために必要なサイズを取得
				Byte[] ret = new Byte[len];
				// The array returned here replaces the one allocated on the previous line.
				ret = gWebService.KmGetLatestEkcCsv(webTargetDevice);
				// Example: FilePath C:\out and DeviceID 123 give C:\out\123.csv. A FilePath that
				// already ends in a backslash yields a doubled separator.
				string FullPath = FilePath + @"\" + TargetDevice.DeviceID + ".csv";
				// FileMode.Create replaces any existing file of that name, so repeated calls for
				// one device overwrite the earlier output.
				fStream = new System.IO.FileStream(FullPath, System.IO.FileMode.Create, System.IO.FileAccess.ReadWrite);
				if(fStream == null){
					throw new BRAVOLIX_ParameterException(Resources.UploadMessage04 + FullPath);
				}
				// Writes exactly len bytes from offset 0, so the length from GetEkcCsvLen decides
				// how much of the returned array reaches the file.
				fStream.Write(ret, 0, len);
				#endregion
			} catch (Exception ex) {
				// Service, conversion and file-system errors all end here, logged with both the
				// device and the directory.
				LogController.WriteExceptionLogFile("KmGetLatestEkcCsv", ex, this.gAdkLoginInfo, TargetDevice, FilePath);
				gExCtrl.ConvertSoapToBRAVOLIX(ex);
			}finally{
				// Runs whether or not the write succeeded, so the file handle is released even
				// after a caught exception.
				if(fStream != null)	fStream.Close();
			}
		}

        /// <summary>
        /// 最新EKCカウンターのXMLデータを取得
        /// </summary>
        /// <param name="TargetDevice">対象機器</param>
        /// <param name="FilePath">出力ファイルパス</param>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_ParameterException">BrineRen.ADK.Common.BRAVOLIX_ParameterException</exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_CommandNotAllowedException">BrineRen.ADK.Common.BRAVOLIX_CommandNotAllowedException</exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_AuthenticationException">BrineRen.ADK.Common.BRAVOLIX_AuthenticationException</exception>
        public void KmGetLatestEkcXml(
			clsTargetDevice TargetDevice, 
			string FilePath
			){
			#region パラメータチェック
			// Same contract as the CSV method: a device and a target directory, both required.
			if((TargetDevice == null)|| (FilePath == null)){
				throw new BRAVOLIX_ParameterException(Resources.ParamException01);
			}	
			// FilePath length 1 to 256, counted before the file name is appended.
			if((FilePath.Length <= 0)|| (FilePath.Length > 256)){
				throw new BRAVOLIX_ParameterException(Resources.ParamException02);
			}
			#endregion
			// Kept outside the try so finally can close it.
			System.IO.FileStream fStream = null;
			try {
				#region パラメータ内容チェック
				// The device is checked before any request is made.
				TargetDevice.CheckInputItemForSet();
				#endregion
				#region WebService実行
				cTargetDevice webTargetDevice = (cTargetDevice)TargetDevice.ConvertToWebIF();
				// The size comes from GetEkcXmlLen, a request separate from the data fetch that
				// follows.
				int len = gWebService.GetEkcXmlLen(webTargetDevice);//XMLを格納するために必要なサイズを取得
				Byte[] ret = new Byte[len];
				// The fetched array replaces the pre-allocated one.
				ret = gWebService.KmGetLatestEkcXml(webTargetDevice);
				// Same naming rule as the CSV method, with an .xml extension: directory,
				// backslash, DeviceID, extension.
				string FullPath = FilePath + @"\" + TargetDevice.DeviceID +".xml";
				// FileMode.Create overwrites an earlier file for the same device.
				fStream = new System.IO.FileStream(FullPath, System.IO.FileMode.Create, System.IO.FileAccess.ReadWrite);
				if(fStream == null){
					throw new BRAVOLIX_ParameterException(Resources.UploadMessage04 + FullPath);
				}
				// len bytes are written, taken from the size request and not from the length of
				// ret.
				fStream.Write(ret, 0, len);
				#endregion
			} catch (Exception ex) {
				// Logged with the device and the directory.
				LogController.WriteExceptionLogFile("KmGetLatestEkcXml", ex, this.gAdkLoginInfo, TargetDevice, FilePath);
				gExCtrl.ConvertSoapToBRAVOLIX(ex);
			}finally{
				// Always closes the stream if it was opened.
				if(fStream != null)	fStream.Close();
			}
		}

        /// <summary>
        /// 最新仮設定データの取得
        /// </summary>
        /// <param name="TargetDevice">対象機器</param>
        /// <param name="Command">コマンド</param>
        /// <returns>仮設定データリスト</returns>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_ParameterException">BrineRen.ADK.Common.BRAVOLIX_ParameterException</exception>
        public clsDipSWDataList KmGetLatestTempData(
			clsTargetDevice TargetDevice, 
			string Command
			){
			#region パラメータチェック
			// Command is passed to the service unchanged; only null and length are checked here.
			if((TargetDevice == null)||(Command == null)){
				throw new BRAVOLIX_ParameterException(Resources.ParamException01);
			}	
			// Command must hold 1 to 1024 characters.
			if((Command.Length <= 0)||(Command.Length > 1024)){
				throw new BRAVOLIX_ParameterException(Resources.ParamException02);
			}
			#endregion
			// Stays null unless the service returns at least one entry.
			clsDipSWDataList ret = null;		//戻り値
			try {
				#region パラメータ内容チェック
				// A failure here is caught below like any service error.
				TargetDevice.CheckInputItemForSet();
				#endregion
				#region WebService実行
				cTargetDevice webTargetDevice = (cTargetDevice)TargetDevice.ConvertToWebIF();
				cDipSWData[] rtnWeb = gWebService.KmGetLatestTempData(webTargetDevice, Command);
				// Null and empty replies are both turned into null, so the caller never receives a
				// list with zero DipSW entries.
				if (rtnWeb == null || rtnWeb.Length == 0) {
					ret = null;
				} else {		
					ret = new clsDipSWDataList();
					// CenterID and DeviceID come from the request device, not from the reply,
					// which supplies only the per-entry fields.
					ret.CenterID = TargetDevice.CenterID;
					ret.DeviceID = TargetDevice.DeviceID;
					//仮設定データの取得
					ret.DipSW = new clsDipSWData[rtnWeb.Length];
					// Copies Command, Parameter and Value for each reply entry, keeping the
					// reply's order.
					for (int i = 0; i < rtnWeb.Length; i++) {
						ret.DipSW[i] = new clsDipSWData();
						ret.DipSW[i].Command		= rtnWeb[i].Command;
						ret.DipSW[i].Parameter	= rtnWeb[i].Parameter;
						ret.DipSW[i].Value		= rtnWeb[i].Value;
					}
				}
				#endregion
			} catch (Exception ex) {
				// Logs the device and the command that were sent.
				LogController.WriteExceptionLogFile("KmGetLatestTempData", ex, this.gAdkLoginInfo, TargetDevice, Command);
				gExCtrl.ConvertSoapToBRAVOLIX(ex);
			}
			// Null covers no data as well as a caught failure, so the caller cannot tell the two
			// apart by the return value.
			return ret;
		}

        /// <summary>
        /// 最新仮設定データの取得
        /// </summary>
        /// <param name="TargetDevices">対象機器</param>
        /// <param name="Command">コマンド</param>
        /// <returns>仮設定データリストの配列</returns>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_ParameterException">BrineRen.ADK.Common.BRAVOLIX_ParameterException</exception>
        public clsDipSWDataList[] KmGetLatestTempData(
			clsTargetDevice[] TargetDevices, 
			string Command
			){
			#region パラメータチェック
			// Either argument being null reports ParamException01.
			if((TargetDevices == null)||(Command == null)){
				throw new BRAVOLIX_ParameterException(Resources.ParamException01);
			}	
			// Device count must be 1 to 1000.
			if((TargetDevices.Length < 1)||(TargetDevices.Length > 1000)){
				throw new BRAVOLIX_ParameterException(Resources.ParamException02);
			}
			// Command length must be 1 to 1024. The same ParamException02 is used for this and for
			// the device count.
			if((Command.Length <= 0)||(Command.Length > 1024)){
				throw new BRAVOLIX_ParameterException(Resources.ParamException02);
			}
			#endregion
			// One result per input device, at the same index.
			clsDipSWDataList[] ret = new clsDipSWDataList[TargetDevices.Length];		//戻り値
			try {
				#region パラメータ内容チェック
				// Every device is checked first, so an invalid entry stops the whole batch before
				// any request.
				for (int i = 0; i < TargetDevices.Length; i++){
					TargetDevices[i].CheckInputItemForSet();
				}
				#endregion
				#region WebService実行
				for (int i = 0; i < TargetDevices.Length; i++) {
					cTargetDevice webTargetDevice = (cTargetDevice)TargetDevices[i].ConvertToWebIF();
					// The same Command goes with every device, in one request per device.
					cDipSWData[] rtnWeb = gWebService.KmGetLatestTempData(webTargetDevice, Command);
					// A device with no temp data gets a null slot while the others are still
					// filled.
					if (rtnWeb == null || rtnWeb.Length == 0) {
						ret[i] = null;
					} else {		
						ret[i] = new clsDipSWDataList();
						// Identity is copied from TargetDevices[i], the request entry at the same
						// index.
						ret[i].CenterID = TargetDevices[i].CenterID;
						ret[i].DeviceID = TargetDevices[i].DeviceID;
						//仮設定データの取得
						ret[i].DipSW = new clsDipSWData[rtnWeb.Length];
						// Index j walks the reply of device i; each entry becomes a new
						// clsDipSWData.
						for (int j = 0; j < rtnWeb.Length; j++) {
							ret[i].DipSW[j] = new clsDipSWData();
							ret[i].DipSW[j].Command		= rtnWeb[j].Command;
							ret[i].DipSW[j].Parameter	= rtnWeb[j].Parameter;
							ret[i].DipSW[j].Value		= rtnWeb[j].Value;
						}
					}
				}
				#endregion
			} catch (Exception ex) {
				// Logs the full array and the command.
				LogController.WriteExceptionLogFile("KmGetLatestTempData", ex, this.gAdkLoginInfo, TargetDevices, Command);
				gExCtrl.ConvertSoapToBRAVOLIX(ex);
			}
			// After a caught failure, slots from the failing device onward are null.
			return ret;
		}
	
        /// <summary>
        /// ジャムカウンタ情報の取得
        /// </summary>
        /// <param name="TargetDevice">対象機器</param>
        /// <returns>カウンタ情報の配列</returns>
        public clsCounterInfo[] KmGetPastJamCounter(
			clsTargetDevice TargetDevice
			){
			// Stays null if the delegated call ends in a caught exception.
			clsCounterInfo[] ret = null;		//戻り値
			try {
				// DateTime.MinValue to DateTime.MaxValue spans every representable date, so no
				// record is excluded by date.
				clsDateRange dateRange =  new clsDateRange(DateTime.MinValue,DateTime.MaxValue);
				// Start 0, count 1000 and no sort: at most the first 1000 records, the largest Num
				// the full overload accepts.
				ret = KmGetPastJamCounter(TargetDevice, dateRange, 0, 1000, null);
			} catch (Exception ex) {
				// Parameter exceptions from the full overload are thrown outside its try, so they
				// arrive here and are logged under this method's name.
				LogController.WriteExceptionLogFile("KmGetPastJamCounter", ex, this.gAdkLoginInfo, TargetDevice);
				gExCtrl.ConvertSoapToBRAVOLIX(ex);
			}
			return ret;
		}

        /// <summary>
        /// ジャムカウンタ情報の取得
        /// </summary>
        /// <param name="TargetDevice">対象機器</param>
        /// <param name="DateRange">日付範囲</param>
        /// <param name="StartIndex">始点</param>
        /// <param name="Num">取得数</param>
        /// <param name="Sort">ソート範囲</param>
        /// <returns>カウンタ情報の配列</returns>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_ParameterException">BrineRen.ADK.Common.BRAVOLIX_ParameterException</exception>
        public clsCounterInfo[] KmGetPastJamCounter(
			clsTargetDevice TargetDevice, 
			clsDateRange DateRange, 
			uint StartIndex, 
			uint Num, 
			clsCounterInfoSort[] Sort
			)
		{
			#region パラメータチェック
			// Only TargetDevice is checked for null; DateRange and Sort go to
			// ConditionHelper.CreateHistoryConditions as they are.
			if(TargetDevice == null){
				throw new BRAVOLIX_ParameterException(Resources.ParamException01);
			}
			// StartIndex may run from 0 to 999999 and Num from 0 to 1000. Both are uint, so
			// neither can be negative, and Num 0 passes.
			if(StartIndex > 999999 || Num > 1000){
				throw new BRAVOLIX_ParameterException(Resources.ParamException04);
			}
			#endregion

			// Stays null on the empty-reply path and after a caught failure.
			clsCounterInfo[] ret = null;		//戻り値

			try{
				#region パラメータ内容チェック
				// The device is checked before the history conditions are built.
				TargetDevice.CheckInputItemForSet();
				#endregion
				#region WebService実行
				//機器ＩＤ
				cTargetDevice webTargetDevice 
					= (cTargetDevice)TargetDevice.ConvertToWebIF();
				//履歴検索条件
				cHistoryConditions historyConditions
					= ConditionHelper.CreateHistoryConditions(
						DateRange, StartIndex, Num, Sort
						);
				//実行
				cCounterInfo[] rtnWeb = gWebService.KmGetPastJamCounter(
					webTargetDevice,
					historyConditions
					);
				//戻り値の設定
				if(rtnWeb == null || rtnWeb.Length == 0){
					// Null and empty replies both give null rather than an empty array. Returning
					// inside the try does not pass through the catch.
					return null;
				}
				
				// One client object per reply entry, in the order the service sent them.
				ret = new clsCounterInfo[rtnWeb.Length];
				for(int i=0; i<rtnWeb.Length; ++i){
					ret[i] = new clsCounterInfo();
					ret[i].SetFromWebIF(rtnWeb[i]);
				}			
				#endregion

			} catch (Exception ex) {
				// Every argument is logged, including paging and sort, so the entry records the
				// complete query.
				LogController.WriteExceptionLogFile("KmGetPastJamCounter", ex, this.gAdkLoginInfo, TargetDevice, DateRange, StartIndex, Num, Sort);
				gExCtrl.ConvertSoapToBRAVOLIX(ex);
			}

			// Holds the converted records, or null after a caught failure.
			return ret;
		}
	
		/// <summary>
		/// ワーニングカウンター情報の取得
		/// </summary>
		/// <param name="TargetDevice">対象機器</param>
		/// <returns>カウンタ情報の配列</returns>
		public clsCounterInfo[] KmGetPastWarningCounter(
			clsTargetDevice TargetDevice
			){
			// Null unless the full overload returns a result.
			clsCounterInfo[] ret = null;		//戻り値
			try {
				// The widest possible date range, so dates filter nothing.
				clsDateRange dateRange =  new clsDateRange(DateTime.MinValue,DateTime.MaxValue);
				// Delegates with start 0, up to 1000 records and no sort.
				ret = KmGetPastWarningCounter(TargetDevice, dateRange, 0, 1000, null);
			} catch (Exception ex) {
				// Parameter exceptions from the full overload's checks land here and are logged
				// under this name.
				LogController.WriteExceptionLogFile("KmGetPastWarningCounter", ex, this.gAdkLoginInfo, TargetDevice);
				gExCtrl.ConvertSoapToBRAVOLIX(ex);
			}
			return ret;
		}

        /// <summary>
        /// ワーニングカウンタ情報の取得
        /// </summary>
        /// <param name="TargetDevice">対象機器</param>
        /// <param name="DateRange">日付範囲</param>
        /// <param name="StartIndex">始点</param>
        /// <param name="Num">取得数</param>
        /// <param name="Sort">ソート範囲</param>
        /// <returns>カウンタ情報の配列</returns>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_ParameterException">BrineRen.ADK.Common.BRAVOLIX_ParameterException</exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_CommandNotAllowedException">BrineRen.ADK.Common.BRAVOLIX_CommandNotAllowedException</exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_AuthenticationException">BrineRen.ADK.Common.BRAVOLIX_AuthenticationException</exception>
        public clsCounterInfo[] KmGetPastWarningCounter(
			clsTargetDevice TargetDevice, 
			clsDateRange DateRange, 
			uint StartIndex, 
			uint Num, 
			clsCounterInfoSort[] Sort
			)
		{
			#region パラメータチェック
			// DateRange and Sort are not checked for null here.
			if(TargetDevice == null){
				throw new BRAVOLIX_ParameterException(Resources.ParamException01);
			}
			// Same paging limits: StartIndex up to 999999, Num up to 1000.
			if(StartIndex > 999999 || Num > 1000){
				throw new BRAVOLIX_ParameterException(Resources.ParamException04);
			}
			#endregion

			// Remains null when the service has no warning records.
			clsCounterInfo[] ret = null;		//戻り値

			try{
				#region パラメータ内容チェック
				// The device is checked before the service call.
				TargetDevice.CheckInputItemForSet();
				#endregion
				#region WebService実行
				//機器ＩＤ
				cTargetDevice webTargetDevice 
					= (cTargetDevice)TargetDevice.ConvertToWebIF();
				//履歴検索条件
				cHistoryConditions historyConditions
					= ConditionHelper.CreateHistoryConditions(
						DateRange, StartIndex, Num, Sort
						);
				//実行
				cCounterInfo[] rtnWeb = gWebService.KmGetPastWarningCounter(
					webTargetDevice,
					historyConditions
					);
				//戻り値の設定
				if(rtnWeb == null || rtnWeb.Length == 0){
					// An empty reply gives null, not a zero-length array.
					return null;
				}

				// Sized to the reply, which may be shorter than Num.
				ret = new clsCounterInfo[rtnWeb.Length];
				for(int i=0; i<rtnWeb.Length; ++i){
					ret[i] = new clsCounterInfo();
					ret[i].SetFromWebIF(rtnWeb[i]);
				}			
				#endregion

			} catch (Exception ex) {
				// Logs the device, the range, paging and sort.
				LogController.WriteExceptionLogFile("KmGetPastWarningCounter", ex, this.gAdkLoginInfo, TargetDevice, DateRange, StartIndex, Num, Sort);
				gExCtrl.ConvertSoapToBRAVOLIX(ex);
			}
	
			// The converted records, or null after a caught failure.
			return ret;
		}
	
		/// <summary>
		/// 機種故障カウンタ情報の取得
		/// </summary>
		/// <param name="TargetDevice">対象機器</param>
		/// <returns>カウンタ情報の配列</returns>
		public clsCounterInfo[] KmGetPastCTroubleCounter(
			clsTargetDevice TargetDevice
			){
			// Null unless the full overload returns a result.
			clsCounterInfo[] ret = null;		//戻り値
			try {
				// Full date range; paging alone limits the result.
				clsDateRange dateRange =  new clsDateRange(DateTime.MinValue,DateTime.MaxValue);
				// First 1000 records at most, unsorted by request.
				ret = KmGetPastCTroubleCounter(TargetDevice, dateRange, 0, 1000, null);
			} catch (Exception ex) {
				// Logged under the short overload's name.
				LogController.WriteExceptionLogFile("KmGetPastCTroubleCounter", ex, this.gAdkLoginInfo, TargetDevice);
				gExCtrl.ConvertSoapToBRAVOLIX(ex);
			}
			return ret;
		}
	
        /// <summary>
        /// 機種故障カウンタ情報の取得
        /// </summary>
        /// <param name="TargetDevice">対象機器</param>
        /// <param name="DateRange">日付範囲</param>
        /// <param name="StartIndex">始点</param>
        /// <param name="Num">取得数</param>
        /// <param name="Sort">ソート範囲</param>
        /// <returns>カウンタ情報の配列</returns>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_ParameterException">BrineRen.ADK.Common.BRAVOLIX_ParameterException</exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_CommandNotAllowedException">BrineRen.ADK.Common.BRAVOLIX_CommandNotAllowedException</exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_AuthenticationException">BrineRen.ADK.Common.BRAVOLIX_AuthenticationException</exception>
        public clsCounterInfo[] KmGetPastCTroubleCounter(
			clsTargetDevice TargetDevice, 
			clsDateRange DateRange, 
			uint StartIndex, 
			uint Num, 
			clsCounterInfoSort[] Sort
			)
		{
			#region パラメータチェック
			// Only the device is required.
			if(TargetDevice == null){
				throw new BRAVOLIX_ParameterException(Resources.ParamException01);
			}
			// Out-of-range paging reports ParamException04.
			if(StartIndex > 999999 || Num > 1000){
				throw new BRAVOLIX_ParameterException(Resources.ParamException04);
			}
			#endregion

			// Null on empty reply or caught failure.
			clsCounterInfo[] ret = null;		//戻り値

			try{
				#region パラメータ内容チェック
				// A device that fails its check never reaches the service.
				TargetDevice.CheckInputItemForSet();
				#endregion
				#region WebService実行
				//機器ＩＤ
				cTargetDevice webTargetDevice 
					= (cTargetDevice)TargetDevice.ConvertToWebIF();
				//履歴検索条件
				cHistoryConditions historyConditions
					= ConditionHelper.CreateHistoryConditions(
						DateRange, StartIndex, Num, Sort
						);
				//実行
				cCounterInfo[] rtnWeb = gWebService.KmGetPastCTroubleCounter(
					webTargetDevice,
					historyConditions
					);
				//戻り値の設定
				if(rtnWeb == null || rtnWeb.Length == 0){
					// Exits early for null or empty replies.
					return null;
				}
				
				// One client object per reply entry.
				ret = new clsCounterInfo[rtnWeb.Length];
				for(int i=0; i<rtnWeb.Length; ++i){
					ret[i] = new clsCounterInfo();
					ret[i].SetFromWebIF(rtnWeb[i]);
				}			
				#endregion

			} catch (Exception ex) {
				// Logs all query arguments.
				LogController.WriteExceptionLogFile("KmGetPastCTroubleCounter", ex, this.gAdkLoginInfo, TargetDevice, DateRange, StartIndex, Num, Sort);
				gExCtrl.ConvertSoapToBRAVOLIX(ex);
			}

			// Returned after the catch as well, as null if the failure came before conversion.
			return ret;
		}
	
        /// <summary>
        /// 機種故障カウンタ（EX2101用）情報の取得
        /// </summary>
        /// <param name="TargetDevice">対象機器</param>
        /// <returns>カウンタ情報の配列</returns>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_ParameterException">BrineRen.ADK.Common.BRAVOLIX_ParameterException</exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_CommandNotAllowedException">BrineRen.ADK.Common.BRAVOLIX_CommandNotAllowedException</exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_AuthenticationException">BrineRen.ADK.Common.BRAVOLIX_AuthenticationException</exception>
        public clsCounterInfo[] KmGetPastCTroubleCounterEX2101(
           clsTargetDevice TargetDevice
           )
        {

            // Null unless the full EX2101 overload returns a result.
            clsCounterInfo[] ret = null;		//戻り値
            try {
               // Full date range.
               clsDateRange dateRange =  new clsDateRange(DateTime.MinValue,DateTime.MaxValue);
               // Delegates to the EX2101 overload with start 0 and count 1000, not to
               // KmGetPastCTroubleCounter.
               ret = KmGetPastCTroubleCounterEX2101(TargetDevice, dateRange, 0, 1000, null);
            } catch (Exception ex) {
               // Also receives parameter exceptions raised outside the full overload's try.
               LogController.WriteExceptionLogFile("KmGetPastCTroubleCounterEX2101", ex, this.gAdkLoginInfo, TargetDevice);
               gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
            return ret;
        }

        /// <summary>
        /// 機種故障カウンタ（EX2101用）情報の取得
        /// </summary>
        /// <param name="TargetDevice">対象機器</param>
        /// <param name="DateRange">日付範囲</param>
        /// <param name="StartIndex">始点</param>
        /// <param name="Num">取得数</param>
        /// <param name="Sort">ソート範囲</param>
        /// <returns>カウンタ情報の配列</returns>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_ParameterException">BrineRen.ADK.Common.BRAVOLIX_ParameterException</exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_CommandNotAllowedException">BrineRen.ADK.Common.BRAVOLIX_CommandNotAllowedException</exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_AuthenticationException">BrineRen.ADK.Common.BRAVOLIX_AuthenticationException</exception>
        public clsCounterInfo[] KmGetPastCTroubleCounterEX2101(
           clsTargetDevice TargetDevice, 
           clsDateRange DateRange, 
           uint StartIndex, 
           uint Num, 
           clsCounterInfoSort[] Sort
           )
        {
            #region パラメータチェック
            // Same checks as the other history queries.
            if(TargetDevice == null){
               throw new BRAVOLIX_ParameterException(Resources.ParamException01);
            }
            // StartIndex at most 999999, Num at most 1000.
            if(StartIndex > 999999 || Num > 1000){
               throw new BRAVOLIX_ParameterException(Resources.ParamException04);
            }
            #endregion

            // Null until conversion starts.
            clsCounterInfo[] ret = null;		//戻り値

            try{
               #region パラメータ内容チェック
               // The device is checked first.
               TargetDevice.CheckInputItemForSet();
               #endregion
               #region WebService実行
               //機器ＩＤ
               cTargetDevice webTargetDevice 
                  = (cTargetDevice)TargetDevice.ConvertToWebIF();
               //履歴検索条件
               cHistoryConditions historyConditions
                  = ConditionHelper.CreateHistoryConditions(
                  DateRange, StartIndex, Num, Sort
                  );
               //実行
               cCounterInfo[] rtnWeb = gWebService.KmGetPastCTroubleCounterEX2101(
                  webTargetDevice,
                  historyConditions
                  );
               //戻り値の設定
               if(rtnWeb == null || rtnWeb.Length == 0){
                  // Null for null or empty replies.
                  return null;
               }

               // The conversion matches the other counter queries; only the service operation
               // differs.
               ret = new clsCounterInfo[rtnWeb.Length];
               for(int i=0; i<rtnWeb.Length; ++i){
                  ret[i] = new clsCounterInfo();
                  ret[i].SetFromWebIF(rtnWeb[i]);
               }			
               #endregion

            } catch (Exception ex) {
               // Logged under the EX2101 name with every argument.
               LogController.WriteExceptionLogFile("KmGetPastCTroubleCounterEX2101", ex, this.gAdkLoginInfo, TargetDevice, DateRange, StartIndex, Num, Sort);
               gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            // The converted records or null.
            return ret;
        }

        /// <summary>
        /// エラーカウンタ情報の取得
        /// </summary>
        /// <param name="TargetDevice">対象機器</param>
        /// <returns>カウンタ情報の配列</returns>
        public clsCounterInfo[] KmGetPastErrorCounter(
        clsTargetDevice TargetDevice
		){
			// Null unless the full overload returns a result.
			clsCounterInfo[] ret = null;		//戻り値
			try {
				// Full date range.
				clsDateRange dateRange =  new clsDateRange(DateTime.MinValue,DateTime.MaxValue);
				// Start 0, up to 1000 records, no sort.
				ret = KmGetPastErrorCounter(TargetDevice, dateRange, 0, 1000, null);
			} catch (Exception ex) {
				// Logged under this overload's name.
				LogController.WriteExceptionLogFile("KmGetPastErrorCounter", ex, this.gAdkLoginInfo, TargetDevice);
				gExCtrl.ConvertSoapToBRAVOLIX(ex);
			}
			return ret;
		}

        /// <summary>
        /// エラーカウンタ情報の取得
        /// </summary>
        /// <param name="TargetDevice">対象機器</param>
        /// <param name="DateRange">日付範囲</param>
        /// <param name="StartIndex">始点</param>
        /// <param name="Num">取得数</param>
        /// <param name="Sort">ソート範囲</param>
        /// <returns>カウンタ情報の配列</returns>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_ParameterException">BrineRen.ADK.Common.BRAVOLIX_ParameterException</exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_CommandNotAllowedException">BrineRen.ADK.Common.BRAVOLIX_CommandNotAllowedException</exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_AuthenticationException">BrineRen.ADK.Common.BRAVOLIX_AuthenticationException</exception>
        public clsCounterInfo[] KmGetPastErrorCounter(
        clsTargetDevice TargetDevice, 
		clsDateRange DateRange, 
		uint StartIndex, 
		uint Num, 
		clsCounterInfoSort[] Sort
		){
			#region パラメータチェック
			// Only the device is required.
			if(TargetDevice == null){
				throw new BRAVOLIX_ParameterException(Resources.ParamException01);
			}
			// Paging limits are checked before the try.
			if(StartIndex > 999999 || Num > 1000){
				throw new BRAVOLIX_ParameterException(Resources.ParamException04);
			}
			#endregion

			// Stays null when nothing is returned.
			clsCounterInfo[] ret = null;		//戻り値

			try{
				#region パラメータ内容チェック
				// The device is checked before the call.
				TargetDevice.CheckInputItemForSet();
				#endregion
				#region WebService実行
				//機器ＩＤ
				cTargetDevice webTargetDevice 
					= (cTargetDevice)TargetDevice.ConvertToWebIF();
				//履歴検索条件
				cHistoryConditions historyConditions
					= ConditionHelper.CreateHistoryConditions(
						DateRange, StartIndex, Num, Sort
						);
				//実行
				cCounterInfo[] rtnWeb = gWebService.KmGetPastErrorCounter(
					webTargetDevice,
					historyConditions
					);
				//戻り値の設定
				if(rtnWeb == null || rtnWeb.Length == 0){
					// Null or empty reply returns null.
					return null;
				}

				// Reply order is kept.
				ret = new clsCounterInfo[rtnWeb.Length];
				for(int i=0; i<rtnWeb.Length; ++i){
					ret[i] = new clsCounterInfo();
					ret[i].SetFromWebIF(rtnWeb[i]);
				}			
				#endregion

			} catch (Exception ex) {
				// Logs the full query.
				LogController.WriteExceptionLogFile("KmGetPastErrorCounter", ex, this.gAdkLoginInfo, TargetDevice, DateRange, StartIndex, Num, Sort);
				gExCtrl.ConvertSoapToBRAVOLIX(ex);
			}

			// The converted records or null.
			return ret;
		}
	
        /// <summary>
        /// 日当りジャムカウンタ情報の取得
        /// </summary>
        /// <param name="TargetDevice">対象機器</param>
        /// <returns>カウンタ情報の配列</returns>
        public clsCounterInfo[] KmGetPastDailyJamCounter(
			clsTargetDevice TargetDevice
			){
			// Null unless the full overload returns a result.
			clsCounterInfo[] ret = null;		//戻り値
			try {
				// Full date range.
				clsDateRange dateRange =  new clsDateRange(DateTime.MinValue,DateTime.MaxValue);
				// First 1000 daily records at most.
				ret = KmGetPastDailyJamCounter(TargetDevice, dateRange, 0, 1000, null);
			} catch (Exception ex) {
				// Logged under this overload's name.
				LogController.WriteExceptionLogFile("KmGetPastDailyJamCounter", ex, this.gAdkLoginInfo, TargetDevice);
				gExCtrl.ConvertSoapToBRAVOLIX(ex);
			}
			return ret;
		}

        /// <summary>
        /// 日当りジャムカウンタ情報の取得
        /// </summary>
        /// <param name="TargetDevice">対象機器</param>
        /// <param name="DateRange">日付範囲</param>
        /// <param name="StartIndex">始点</param>
        /// <param name="Num">取得数</param>
        /// <param name="Sort">ソート範囲</param>
        /// <returns>カウンタ情報の配列</returns>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_ParameterException">BrineRen.ADK.Common.BRAVOLIX_ParameterException</exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_CommandNotAllowedException">BrineRen.ADK.Common.BRAVOLIX_CommandNotAllowedException</exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_AuthenticationException">BrineRen.ADK.Common.BRAVOLIX_AuthenticationException</exception>
        public clsCounterInfo[] KmGetPastDailyJamCounter(
			clsTargetDevice TargetDevice, 
			clsDateRange DateRange, 
			uint StartIndex, 
			uint Num, 
			clsCounterInfoSort[] Sort
			)
		{
			#region パラメータチェック
			// Only the device is required.
			if(TargetDevice == null){
				throw new BRAVOLIX_ParameterException(Resources.ParamException01);
			}
			// Same paging bounds.
			if(StartIndex > 999999 || Num > 1000){
				throw new BRAVOLIX_ParameterException(Resources.ParamException04);
			}
			#endregion

			// Null until records are converted.
			clsCounterInfo[] ret = null;		//戻り値

			try{
				#region パラメータ内容チェック
				// The device is checked first.
				TargetDevice.CheckInputItemForSet();
				#endregion
				#region WebService実行
				//機器ＩＤ
				cTargetDevice webTargetDevice 
					= (cTargetDevice)TargetDevice.ConvertToWebIF();
				//履歴検索条件
				cHistoryConditions historyConditions
					= ConditionHelper.CreateHistoryConditions(
						DateRange, StartIndex, Num, Sort
						);
				//実行
				cCounterInfo[] rtnWeb = gWebService.KmGetPastDailyJamCounter(
					webTargetDevice,
					historyConditions
					);
				//戻り値の設定
				if(rtnWeb == null || rtnWeb.Length == 0){
					// Empty results give null.
					return null;
				}

				// One client object per reply entry.
				ret = new clsCounterInfo[rtnWeb.Length];
				for(int i=0; i<rtnWeb.Length; ++i){
					ret[i] = new clsCounterInfo();
					ret[i].SetFromWebIF(rtnWeb[i]);
				}			
				#endregion

			} catch (Exception ex) {
				// Logs every argument.
				LogController.WriteExceptionLogFile("KmGetPastDailyJamCounter", ex, this.gAdkLoginInfo, TargetDevice, DateRange, StartIndex, Num, Sort);
				gExCtrl.ConvertSoapToBRAVOLIX(ex);
			}
	
			// The converted records or null.
			return ret;
		}
	
		/// <summary>
		/// サイズカウンタ情報の取得
		/// </summary>
		/// <param name="TargetDevice">対象機器</param>
		/// <returns>カウンタ情報の配列</returns>
		public clsCounterInfo[] KmGetPastSizeCounter(
			clsTargetDevice TargetDevice
			){
			// Null unless the full overload returns a result.
			clsCounterInfo[] ret = null;		//戻り値
			try {
				// Full date range.
				clsDateRange dateRange =  new clsDateRange(DateTime.MinValue,DateTime.MaxValue);
				// Start 0, count 1000, no sort.
				ret = KmGetPastSizeCounter(TargetDevice, dateRange, 0, 1000, null);
			} catch (Exception ex) {
				// Logged under this overload's name.
				LogController.WriteExceptionLogFile("KmGetPastSizeCounter", ex, this.gAdkLoginInfo, TargetDevice);
				gExCtrl.ConvertSoapToBRAVOLIX(ex);
			}
			return ret;
		}

        /// <summary>
        /// サイズカウンタ情報の取得
        /// </summary>
        /// <param name="TargetDevice">対象機器</param>
        /// <param name="DateRange">日付範囲</param>
        /// <param name="StartIndex">始点</param>
        /// <param name="Num">取得数</param>
        /// <param name="Sort">ソート範囲</param>
        /// <returns>カウンタ情報の配列</returns>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_ParameterException">BrineRen.ADK.Common.BRAVOLIX_ParameterException</exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_CommandNotAllowedException">BrineRen.ADK.Common.BRAVOLIX_CommandNotAllowedException</exception>
        /// <exception cref="BrineRen.ADK.Common.BRAVOLIX_AuthenticationException">BrineRen.ADK.Common.BRAVOLIX_AuthenticationException</exception>
        public clsCounterInfo[] KmGetPastSizeCounter(
			clsTargetDevice TargetDevice, 
			clsDateRange DateRange, 
			uint StartIndex, 
			uint Num, 
			clsCounterInfoSort[] Sort
			)
		{
			#region パラメータチェック
			// Only the device is required.
			if(TargetDevice == null){
				throw new BRAVOLIX_ParameterException(Resources.ParamException01);
			}
			// Paging limits.
			if(StartIndex > 999999 || Num > 1000){
				throw new BRAVOLIX_ParameterException(Resources.ParamException04);
			}
			#endregion

			// Null until records are converted.
			clsCounterInfo[] ret = null;		//戻り値

			try{
				#region パラメータ内容チェック
				// The device is checked first.
				TargetDevice.CheckInputItemForSet();
				#endregion
				#region WebService実行
				//機器ＩＤ
				cTargetDevice webTargetDevice 
					= (cTargetDevice)TargetDevice.ConvertToWebIF();
				//履歴検索条件
				cHistoryConditions historyConditions
					= ConditionHelper.CreateHistoryConditions(
						DateRange, StartIndex, Num, Sort
						);
				//実行
				cCounterInfo[] rtnWeb = gWebService.KmGetPastSizeCounter(
					webTargetDevice,
					historyConditions
					);
				//戻り値の設定
				if(rtnWeb == null || rtnWeb.Length == 0){
					// Null for an empty reply.
					return null;
				}

				// Reply-order conversion.
				ret = new clsCounterInfo[rtnWeb.Length];
				for(int i=0; i<rtnWeb.Length; ++i){
					ret[i] = new clsCounterInfo();
					ret[i].SetFromWebIF(rtnWeb[i]);
				}			
				#endregion

			} catch (Exception ex) {
				// Logs the full query.
				LogController.WriteExceptionLogFile("KmGetPastSizeCounter", ex, this.gAdkLoginInfo, TargetDevice, DateRange, StartIndex, Num, Sort);
				gExCtrl.ConvertSoapToBRAVOLIX(ex);
			}
	
			// The converted records or null.
			return ret;
		}
	
        /// <summary>
        /// トータルカウンタ情報の取得
        /// </summary>
        /// <param name="TargetDevice">対象機器</param>
        /// <returns>カウンタ情報の配列</returns>
        public clsTotalCounterInfo[] KmGetPastTotalCounter(
			clsTargetDevice TargetDevice
		){
			// The element type is clsTotalCounterInfo rather than clsCounterInfo; otherwise it
			// delegates like the other single-argument history methods.
			clsTotalCounterInfo[] ret = null;		//戻り値
			try {
				// Full date range, so only paging limits the result.
				clsDateRange dateRange =  new clsDateRange(DateTime.MinValue,DateTime.MaxValue);
				// Start 0, count 1000, no sort, passed to the five-argument KmGetPastTotalCounter.
				ret = KmGetPastTotalCounter(TargetDevice, dateRange, 0, 1000, null);
			} catch (Exception ex) {
				// Logged under this method's name with the device only.
				LogController.WriteExceptionLogFile("KmGetPastTotalCounter", ex, this.gAdkLoginInfo, TargetDevice);
				gExCtrl.ConvertSoapToBRAVOLIX(ex);
			}
			// Null if the delegated call produced nothing or ended in a caught exception.
			return ret;
		}
	}
}
