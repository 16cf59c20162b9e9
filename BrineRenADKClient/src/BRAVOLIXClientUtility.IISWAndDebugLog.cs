/*
 * Client-side wrappers pass DIP switch, software switch, IISW ROM version and parameter, IISW job,
 * debug log, remote history and DCA job requests to the web service held in gWebService. Most
 * methods follow the same path: reject bad arguments before the try, have client objects check
 * themselves with CheckInputItemForSet, convert them with ConvertToWebIF, call the service, then
 * copy any reply into new client objects through SetFromWebIF. Failures inside the try are written
 * by LogController.WriteExceptionLogFile together with gAdkLoginInfo and the arguments, then
 * handed to gExCtrl.ConvertSoapToBRAVOLIX. Convenience overloads build search terms, paging values
 * or one-element arrays and call a fuller overload. Array getters turn a null or empty reply into
 * null rather than an empty array.
 */
namespace BrineRen.ADK.Client
{
    using System;
    using System.Collections.Generic;
    using System.Security.Principal;
    using System.Web.Services.Protocols;
    using BrineRen.ADK.Common;
    using BrineRen.ADK.Client.WebServiceIF;

    public partial class BRAVOLIXClientUtility
    {
        /// <summary>
        /// KIP要求機器指定のディップスイッチ情報を直接取得する。
        /// </summary>
        /// <param name="TargetDevice">[I ]対象機器指定</param>
        /// <param name="Commands">[I ]取得要求機器指定</param>
        /// <returns>ディップスイッチ情報</returns>
        public clsDipSWData[] KmGetDeviceDipSwitchData(clsTargetDevice TargetDevice, string[] Commands)
        {
            // パラメータチェック
            if (TargetDevice == null) throw new ADK.Common.BRAVOLIX_ParameterException(global::BrineRen.ADK.Client.Properties.Resources.ParamException01);

            // Commands may be null, and null is sent to the service unchanged. A non-null array
            // must hold 1 to 100 entries, so an empty array is rejected while null is not.
            if (Commands != null)
            {
                // The length test covers the whole array; the loop below then checks each entry on
                // its own.
                if (Commands.Length < 1 || Commands.Length > 100) throw new ADK.Common.BRAVOLIX_ParameterException(global::BrineRen.ADK.Client.Properties.Resources.ParamException02);
                for (int i = 0; i < Commands.Length; i++)
                {
                    // Each command must be 2 to 1024 characters long. For example, "A" fails
                    // because its length of 1 meets the <= 1 test, while "AB" passes. The error
                    // message joins two resource strings.
                    if (Commands[i].Length <= 1 || Commands[i].Length > 1024) throw new ADK.Common.BRAVOLIX_ParameterException(global::BrineRen.ADK.Client.Properties.Resources.ParamException02 + global::BrineRen.ADK.Client.Properties.Resources.ParamException03);
                }
            }

            clsDipSWData[] dipSWData = null;

            // The argument checks above run outside the try, so a parameter exception reaches the
            // caller without being logged. Failures from here on are logged and then converted.
            try
            {
                // The target device checks its own fields before it is converted to the web
                // interface type that the service expects.
                TargetDevice.CheckInputItemForSet();
                cTargetDevice webTargetDevice = (cTargetDevice)TargetDevice.ConvertToWebIF();
                cDipSWData[] webDipSWData = this.gWebService.KmGetDeviceDipSwitchData(webTargetDevice, Commands);
                // A null or empty reply becomes null, not an empty array, so callers must test for
                // null before reading Length.
                if (webDipSWData == null || webDipSWData.Length == 0)
                {
                    return null;
                }

                if (webDipSWData.Length != 0)
                {
                    // Each web item is copied into a fresh client object in index order, so
                    // dipSWData[i] matches webDipSWData[i].
                    dipSWData = new clsDipSWData[webDipSWData.Length];
                    for (int i = 0; i < webDipSWData.Length; i++)
                    {
                        dipSWData[i] = new clsDipSWData();
                        dipSWData[i].SetFromWebIF(webDipSWData[i]);
                    }
                }
                else
                {
                    dipSWData = null;
                }
            }
            catch (System.Exception ex)
            {
                // The log entry records the login info, the target and the commands before the
                // exception goes to the conversion. If that conversion returns instead of
                // throwing, the method returns whatever dipSWData held at the time of failure.
                // That is null when the service call itself failed.
                LogController.WriteExceptionLogFile("KmGetDeviceDipSwitchData", ex, this.gAdkLoginInfo, TargetDevice, Commands);
                this.gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
            return dipSWData;
        }

        /// <summary>
        /// KIP要求機器指定のディップスイッチ情報の設定を要求する。
        /// </summary>
        /// <param name="TargetDevice">[I ]対象機器指定</param>
        /// <param name="DipSWDataInp">[I ]設定値</param>
        /// <returns>ジョブID</returns>
        public string KmReqDeviceDipSwitchData(clsTargetDevice TargetDevice, clsDipSWData DipSWDataInp)
        {
            string jobId = null;
            // The single entry is wrapped in a one-element array, so the array overload does all
            // the validation, conversion and the service call.
            clsDipSWData[] dipSWDataInp = new clsDipSWData[1];
            dipSWDataInp[0] = DipSWDataInp;

            try
            {
                jobId = this.KmReqDeviceDipSwitchData(TargetDevice, dipSWDataInp);
                // A null job id is turned into a database exception here. Because this happens
                // inside the try, it is logged and converted like a service failure instead of
                // being returned.
                if (jobId == null)
                {
                    throw new ADK.Common.BRAVOLIX_DatabaseException(global::BrineRen.ADK.Client.Properties.Resources.DatabaseException03);
                }
            }
            catch (System.Exception ex)
            {
                // The array overload raises its parameter exceptions before its own try. Those
                // exceptions are caught here, so they are logged and converted at this level.
                LogController.WriteExceptionLogFile("KmReqDeviceDipSwitchData", ex, gAdkLoginInfo, TargetDevice, DipSWDataInp);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
            return jobId;
        }

        /// <summary>
        /// KIP要求機器指定のディップスイッチ情報の設定を要求する。
        /// </summary>
        /// <param name="TargetDevice">[I ]対象機器指定</param>
        /// <param name="DipSWDataInp">[I ]設定値</param>
        /// <returns>ジョブID</returns>
        public string KmReqDeviceDipSwitchData(clsTargetDevice TargetDevice, clsDipSWData[] DipSWDataInp)
        {
            // パラメータチェック
            if ((TargetDevice == null) || (DipSWDataInp == null)) throw new ADK.Common.BRAVOLIX_ParameterException(global::BrineRen.ADK.Client.Properties.Resources.ParamException01);
            // The batch must hold 1 to 100 entries. A null target or a null array is rejected
            // first, with the general parameter message.
            if ((DipSWDataInp.Length < 1) || (DipSWDataInp.Length > 100)) throw new ADK.Common.BRAVOLIX_ParameterException(global::BrineRen.ADK.Client.Properties.Resources.ParamException02);

            string jobId = null;

            try
            {
                // Every entry and then the target device are checked before any conversion. One
                // invalid entry therefore stops the whole request before the service is contacted.
                for (int i = 0; i < DipSWDataInp.Length; i++)
                {
                    DipSWDataInp[i].CheckInputItemForSet();
                }
                TargetDevice.CheckInputItemForSet();

                // Web IF 用に変換
                cDipSWData[] webDipSWData = new cDipSWData[DipSWDataInp.Length];
                // Conversion keeps the input order. The cast relies on ConvertToWebIF returning a
                // cDipSWData for each clsDipSWData.
                for (int i = 0; i < DipSWDataInp.Length; i++)
                {
                    webDipSWData[i] = (cDipSWData)DipSWDataInp[i].ConvertToWebIF();
                }
                cTargetDevice webTargetDevice = (cTargetDevice)TargetDevice.ConvertToWebIF();

                // The service returns one job id for the whole batch, not one per entry.
                jobId = this.gWebService.KmReqDeviceDipSwitchData(webTargetDevice, webDipSWData);
            }
            catch (System.Exception ex)
            {
                LogController.WriteExceptionLogFile("KmReqDeviceDipSwitchData", ex, gAdkLoginInfo, TargetDevice, DipSWDataInp);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
            return jobId;
        }

        #region KmGetSoftSWInfo

        /// <summary>
        /// ソフトウェアスイッチユーティリティ情報を取得する。
        /// </summary>
        /// <param name="nSoftSWType">[I ]検索するソフトウェアスイッチの種類</param>
        /// <returns>ソフトウェアスイッチ情報</returns>
        public clsSoftSWInfo[] KmGetSoftSWInfo(int nSoftSWType)
        {
            clsSoftSWInfo[] softSWInfo = null;

            try
            {
                // The switch type goes to the service without any range check. The reply is mapped
                // like the other getters, so a null or empty reply gives null.
                cSoftSWInfo[] webSoftSWInfo = this.gWebService.KmGetSoftSWInfo(nSoftSWType);
                if (webSoftSWInfo == null || webSoftSWInfo.Length == 0)
                {
                    return null;
                }

                if (webSoftSWInfo.Length != 0)
                {
                    softSWInfo = new clsSoftSWInfo[webSoftSWInfo.Length];
                    for (int i = 0; i < webSoftSWInfo.Length; i++)
                    {
                        softSWInfo[i] = new clsSoftSWInfo();
                        softSWInfo[i].SetFromWebIF(webSoftSWInfo[i]);
                    }
                }
            }
            catch (System.Exception ex)
            {
                LogController.WriteExceptionLogFile("KmGetSoftSWInfo", ex, gAdkLoginInfo, nSoftSWType);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
            return softSWInfo;
        }

        #endregion
     #region KmGetIISWRomVersionsList

        /// <summary>
        /// 指定した商品コードのLarge IISW RomVersion部品情報を取得する。
        /// </summary>
        /// <param name="ProductID">[I	]商品コード</param>
        /// <returns>LargeIISW向けRomVersion部品情報リスト</returns>
        public clsIISWRomVersionInfo[] KmGetIISWRomVersionsList(string ProductID)
        {
            //引数のチェック
            if (ProductID == null) throw new BrineRen.ADK.Common.BRAVOLIX_ParameterException(BrineRen.ADK.Client.Properties.Resources.ParamException01);
            // Product codes must be 1 to 15 characters long, and the empty string fails the <= 0
            // test. These checks sit before the try, so they are not logged.
            if ((ProductID.Length <= 0) || (ProductID.Length > 15)) throw new BrineRen.ADK.Common.BRAVOLIX_ParameterException(BrineRen.ADK.Client.Properties.Resources.ParamException02);

            clsIISWRomVersionInfo[] result = null;
            try
            {
                // A single search term is built: ProductID equal to the given code. It uses
                // NOTSELECTED as the connector because there is no earlier term to join.
                clsDeviceSearch[] search = new clsDeviceSearch[1];
                search[0] = new clsDeviceSearch(enumConnector.NOTSELECTED, enumDeviceField.ProductID, enumStringSign.Equal, ProductID);
                // The request asks for at most 1000 rows from index 0, with no sort. The list
                // overload logs its own failures; if its conversion rethrows, the exception is
                // logged again here under the same name.
                result = this.KmGetIISWRomVersionsList(search, 0, 1000, null);
            }
            catch (System.Exception ex)
            {
                BrineRen.ADK.Common.LogController.WriteExceptionLogFile("KmGetIISWRomVersionsList", ex, this.gAdkLoginInfo, ProductID);
                this.gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
            return result;


        }
        /// <summary>
        /// 指定機器のLarge IISW ROM Version情報を取得する。
        /// </summary>
        /// <param name="TargetDevice">[I	]対象デバイス</param>
        /// <returns>機器情報</returns>
        public clsIISWRomVersionInfo KmGetIISWRomVersionsList(clsTargetDevice TargetDevice)
        {
            // パラメータチェック
            if (TargetDevice == null) throw new BrineRen.ADK.Common.BRAVOLIX_ParameterException(BrineRen.ADK.Client.Properties.Resources.ParamException01);

            clsIISWRomVersionInfo[] result = null;
            try
            {
                clsDeviceSearch[] search = new clsDeviceSearch[1];
                // The lookup uses DeviceID alone; no other field of the target device becomes part
                // of the search.
                search[0] = new clsDeviceSearch(enumConnector.NOTSELECTED, enumDeviceField.DeviceID, enumStringSign.Equal, TargetDevice.DeviceID);
                result = this.KmGetIISWRomVersionsList(search, 0, 1000, null);
            }
            catch (System.Exception ex)
            {
                BrineRen.ADK.Common.LogController.WriteExceptionLogFile("KmGetIISWRomVersionsList", ex, this.gAdkLoginInfo, TargetDevice);
                this.gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            // Only the first matching row is returned, and a null or empty result gives null. This
            // check follows the catch, so it also covers a failed call whose conversion returned.
            if (result == null || result.Length == 0) return null;
            return result[0];
        }
        /// <summary>
        /// Large IISW ROM Versionデータを取得する。
        /// </summary>
        /// <param name="Search">[I	]検索条件</param>
        /// <param name="StartIndex">[I	]検索開始位置</param>
        /// <param name="Num">[I	]取得件数</param>
        /// <param name="Sort">[I	]ソート条件</param>
        /// <returns>LargeIISW向けRomVersion部品情報リスト</returns>
        public clsIISWRomVersionInfo[] KmGetIISWRomVersionsList(clsDeviceSearch[] Search, uint StartIndex, uint Num, clsDeviceSort[] Sort)
        {
            //引数のチェック
            if (StartIndex > 999999 || Num > 1000)
            {
                // StartIndex may be 0 to 999999 and Num 0 to 1000. For example, Num 1000 passes
                // and 1001 is rejected, with a different resource message from the null and length
                // errors.
                throw new BrineRen.ADK.Common.BRAVOLIX_ParameterException(BrineRen.ADK.Client.Properties.Resources.ParamException04);
            }

            clsIISWRomVersionInfo[] result = null;
            try
            {
                // ConditionHelper packs the search terms, paging values and sort into the single
                // conditions object the service takes. Search and Sort reach it as given,
                // including the null sort passed by the convenience overloads.
                cConditions webCond = ConditionHelper.CreateGetInfoListConditions(Search, StartIndex, Num, Sort);
                cIISWRomVersionInfo[] webInfos = this.gWebService.KmGetIISWRomVersionsList(webCond);
                if (webInfos == null || webInfos.Length == 0)
                {
                    return null;
                }

                if (webInfos.Length != 0)
                {
                    result = new clsIISWRomVersionInfo[webInfos.Length];
                    for (int i = 0; i < webInfos.Length; i++)
                    {
                        // Each reply item is copied into a new client object in the same order as
                        // the service returned it.
                        result[i] = new clsIISWRomVersionInfo();
                        result[i].SetFromWebIF(webInfos[i]);
                    }
                }
                else
                {
                    result = null;
                }
            }
            catch (System.Exception ex)
            {
                // The log entry holds all four query arguments next to the login info.
                BrineRen.ADK.Common.LogController.WriteExceptionLogFile("KmGetIISWRomVersionsList", ex, this.gAdkLoginInfo, Search, StartIndex, Num, Sort);
                this.gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
            return result;

        }
        #endregion

        #region KmGetIISWParameterList

        /// <summary>
		/// 指定した商品コードのLarge IISWパラメータを取得する。
		/// </summary>
		/// <param name="ProductID">[I	]商品コード</param>
		/// <returns>LargeIISW向けパラメータ部品情報リスト</returns>
		public clsIISWParameterList[] KmGetIISWParameterList(string ProductID)
		{
			//引数のチェック
			if (ProductID == null)										throw new BrineRen.ADK.Common.BRAVOLIX_ParameterException(BrineRen.ADK.Client.Properties.Resources.ParamException01);
			// The same code rule applies as for the ROM version lookup: 1 to 15 characters,
			// checked before the try.
			if ((ProductID.Length <= 0)||(ProductID.Length > 15))		throw new BrineRen.ADK.Common.BRAVOLIX_ParameterException(BrineRen.ADK.Client.Properties.Resources.ParamException02);

			clsIISWParameterList[] result = null;
			try
			{
                // This overload sends null in place of a conditions object. The paging overload
                // below builds one with StartIndex and Num.
                cIISWParameterList[] webInfos = this.gWebService.KmGetIISWParameterList( ProductID, null );
                if ( webInfos == null || webInfos.Length == 0 )
                {
                    return null;
                }

                // The mapping matches the other getters: a new client object per reply item, in
                // order, and null when the reply is null or empty.
                if ( webInfos.Length != 0 )
				{
					result = new clsIISWParameterList[webInfos.Length];
					for(int i = 0; i < webInfos.Length; i++)
					{
						result[i] = new clsIISWParameterList();
						result[i].SetFromWebIF(webInfos[i]);
					}
				}
                else
                {
                    result = null;
                }
            }
			catch (System.Exception ex)
			{
				BrineRen.ADK.Common.LogController.WriteExceptionLogFile("KmGetIISWParameterList", ex, this.gAdkLoginInfo, ProductID);
				this.gExCtrl.ConvertSoapToBRAVOLIX(ex);
			}
			return result;
		}


		/// <summary>
		/// 指定した商品コードのLarge IISWパラメータを取得する。
		/// </summary>
		/// <param name="ProductID">[I	]商品コード</param>
		/// <param name="StartIndex">[I	]取得開始位置</param>
		/// <param name="Num">[I	]取得件数</param>
		/// <returns>LargeIISW向けパラメータ部品情報リスト</returns>
		public clsIISWParameterList[] KmGetIISWParameterList(string ProductID, uint StartIndex, uint Num)
		{
			//引数のチェック
			if (ProductID == null)										throw new BrineRen.ADK.Common.BRAVOLIX_ParameterException(BrineRen.ADK.Client.Properties.Resources.ParamException01);
			if ((ProductID.Length <= 0) || (ProductID.Length > 15))		throw new BrineRen.ADK.Common.BRAVOLIX_ParameterException(BrineRen.ADK.Client.Properties.Resources.ParamException02);
			// Num above 1000 is rejected. StartIndex gets no range check here; its value is
			// adjusted when it is copied into the conditions object.
			if (Num > 1000)												throw new BrineRen.ADK.Common.BRAVOLIX_ParameterException(BrineRen.ADK.Client.Properties.Resources.ParamException04);

			clsIISWParameterList[] result = null;
			try
			{
				// Search and Sorts stay null because the product code travels as its own service
				// argument. Only the paging fields are filled.
				cConditions _cond = new cConditions();
				_cond.Search = null;
				_cond.Sorts = null;
				// The uint is cast to int, so values above int.MaxValue wrap to negative and fall
				// back to 0. For example, StartIndex 3000000000 casts to -1294967296, so the
				// request starts at index 0.
				if ((int)StartIndex >= 0) _cond.StartIndex = (int)StartIndex; else _cond.StartIndex = 0;
				// Num is at most 1000 by this point, so the cast cannot go negative. Only 0 is
				// replaced: Num 0 asks for 1000 rows, while Num 50 asks for 50.
				if ((int)Num > 0) _cond.Num = (int)Num; else _cond.Num = 1000;

                cIISWParameterList[] webInfos = this.gWebService.KmGetIISWParameterList( ProductID, _cond );
                if ( webInfos == null || webInfos.Length == 0 )
                {
                    return null;
                }

                if ( webInfos.Length != 0 )
				{
					result = new clsIISWParameterList[webInfos.Length];
					for(int i = 0; i < webInfos.Length; i++)
					{
						result[i] = new clsIISWParameterList();
						result[i].SetFromWebIF(webInfos[i]);
					}
				}
                else
                {
                    result = null;
                }
            }
			catch (System.Exception ex)
			{
				// Unlike the first overload, this log entry also records the paging values.
				BrineRen.ADK.Common.LogController.WriteExceptionLogFile("KmGetIISWParameterList", ex, this.gAdkLoginInfo, ProductID, StartIndex, Num);
				this.gExCtrl.ConvertSoapToBRAVOLIX(ex);
			}
			return result;
		}

        #endregion

        #region KmReqIISWPGServerSetting

        /// <summary>
        /// PrintGuard設定配信リクエストを実行する。
        /// </summary>
        /// <param name="IISWJobID">[I ]Larg IISW操作で生成したジョブID</param>
        /// <param name="ServerInfo">[I ]PrintGuardサーバー設定情報</param>
        /// <returns>配信結果 </returns>
        public string[] KmReqIISWPGServerSetting( string IISWJobID, clsPGServerInfo ServerInfo )
        {
            //引数のチェック
            if ( ServerInfo == null) throw new BrineRen.ADK.Common.BRAVOLIX_ParameterException(BrineRen.ADK.Client.Properties.Resources.ParamException01);

            string[] result = null;

            try
            {
                // Only ServerInfo is checked for null. IISWJobID goes to the service as given, and
                // ServerInfo is converted without a CheckInputItemForSet call.
                cPGServerInfo webAdkPGServerInfo = (cPGServerInfo)ServerInfo.ConvertToWebIF();
                // The service's string array is returned as is. If the conversion in the catch
                // returns rather than throws, the caller gets null.
                result = this.gWebService.KmReqIISWPGServerSetting( IISWJobID, webAdkPGServerInfo );
            }
            catch (System.Exception ex)
            {
                BrineRen.ADK.Common.LogController.WriteExceptionLogFile("KmReqIISWPGServerSetting", ex, this.gAdkLoginInfo, ServerInfo);
                this.gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
            return result;
        }

        #endregion

        #region KmReqIISWStopJob

        /// <summary>
        /// ジョブID指定でLarg IISWの動作停止を行う。
        /// </summary>
        /// <param name="IISWJobID">[I ]Larg IISW操作で生成したジョブID</param>
        /// <returns>ジョブID</returns>
        public string KmReqStopIISWJob( string IISWJobID ) 
        {
            // パラメータチェック
            if ( string.IsNullOrEmpty(IISWJobID)) throw new ADK.Common.BRAVOLIX_ParameterException(global::BrineRen.ADK.Client.Properties.Resources.ParamException01);

            // The result defaults to the empty string rather than null. A failed call whose
            // conversion returns therefore gives "" to the caller.
            string resultJobID = string.Empty;

            try
            {
                resultJobID = this.gWebService.KmReqStopIISWJob( IISWJobID );
            }
            catch (System.Exception ex)
            {
                LogController.WriteExceptionLogFile("KmReqStopIISWJob", ex, gAdkLoginInfo, IISWJobID);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
            return resultJobID;
        }

        #endregion
        #region KmReqIISWExecutionTime

        /// <summary>
        /// 予約実行指定時刻の更新を行う。
        /// </summary>
        /// <param name="IISWJobID">[I ]Larg IISW操作で生成したジョブID</param>
        /// <param name="ExecutionTime">[I ]実行日時</param>
        /// <param name="Enable">[I ]予約有効設定</param>
        /// <returns>ジョブID</returns>
        public string KmReqIISWExecutionTime( string IISWJobID, DateTime ExecutionTime, bool Enable )
        {
            // パラメータチェック
            if ( string.IsNullOrEmpty(IISWJobID)) throw new BrineRen.ADK.Common.BRAVOLIX_ParameterException(BrineRen.ADK.Client.Properties.Resources.ParamException01);
            // Only the job id is checked, for null or empty. ExecutionTime and Enable go to the
            // service unchanged, and the job id the service returns is passed back.
            string resultJobID = string.Empty;

            try
            {
                resultJobID = this.gWebService.KmReqIISWExecutionTime( IISWJobID, ExecutionTime, Enable );
            }
            catch (System.Exception ex)
            {
                LogController.WriteExceptionLogFile("KmReqIISWExecutionTime", ex, this.gAdkLoginInfo, IISWJobID);
                this.gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
            return resultJobID;
        }

        #endregion
        #region KmReqIISWFWDownload

        /// <summary>
        /// LargeIISWファームウェアダウンロードを行う。
        /// </summary>
        /// <param name="IISWJobID">[I ]LargeIISW操作で生成したジョブID</param>
        /// <param name="FWFileName">[I ]内蔵メモリにダウンロードするファームウェアファイル名</param>
        /// <returns>ジョブID</returns>
        public string KmReqIISWFWDownload( string IISWJobID, string FWFileName )
        {
            // パラメータチェック
            if ( string.IsNullOrEmpty(IISWJobID)) throw new BrineRen.ADK.Common.BRAVOLIX_ParameterException(BrineRen.ADK.Client.Properties.Resources.ParamException01);

           // FWFileName is passed through without checks. As with the other job calls, the result
           // starts as the empty string, so a failure whose conversion returns yields "".
           string resultJobID = string.Empty;
           try
           {
               resultJobID = this.gWebService.KmReqIISWFWDownload( IISWJobID, FWFileName );
           }
            catch (System.Exception ex)
            {
                LogController.WriteExceptionLogFile("KmReqIISWFWDownload", ex, this.gAdkLoginInfo, IISWJobID);
                this.gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
            return resultJobID;
        }

        #endregion

        #region KmReqIISWExecution
        /// <summary>
        /// LargeIISWファームウェア更新を行う。
        /// </summary>
        /// <param name="IISWJobID">[I ]LargeIISW操作で生成したジョブID</param>
        /// <param name="UpdateInfo">[I ]更新情報</param>
        /// <returns>ジョブID</returns>
        public string KmReqIISWExecution( string IISWJobID, clsIISWUpdateInfo UpdateInfo )
        {
            //引数のチェック
            if ( UpdateInfo == null) throw new BrineRen.ADK.Common.BRAVOLIX_ParameterException(BrineRen.ADK.Client.Properties.Resources.ParamException01);

            string result = null;
            try
            {
                // UpdateInfo checks itself inside the try, so its validation errors are logged and
                // converted rather than thrown straight to the caller. IISWJobID is sent as given.
                UpdateInfo.CheckInputItemForSet();
                cIISWUpdateInfo webCIISWUpdateInfo = (cIISWUpdateInfo)UpdateInfo.ConvertToWebIF();
                result = this.gWebService.KmReqIISWExecution( IISWJobID, webCIISWUpdateInfo );
            }
            catch (System.Exception ex)
            {
                // The log stores UpdateInfo.ToString() instead of the object itself; the job id is
                // not included.
                BrineRen.ADK.Common.LogController.WriteExceptionLogFile("KmReqIISWExecution", ex, this.gAdkLoginInfo, UpdateInfo.ToString());
                this.gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
            return result;
        }

        /// <summary>
        /// LargeIISWファームウェア更新を行う。
        /// </summary>
        /// <param name="IISWJobID">[I ]LargeIISW操作で生成したジョブID</param>
        /// <param name="UpdateInfo">[I ]更新情報</param>
        /// <param name="ImmediatelyFlag">[I ]即時実行指定</param>
        /// <returns>ジョブID</returns>
        public string KmReqIISWExecution(string IISWJobID, clsIISWUpdateInfo UpdateInfo, bool ImmediatelyFlag)
        {
            //引数のチェック
            if (UpdateInfo == null) throw new BrineRen.ADK.Common.BRAVOLIX_ParameterException(BrineRen.ADK.Client.Properties.Resources.ParamException01);

            string result = null;
            try
            {
                UpdateInfo.CheckInputItemForSet();
                cIISWUpdateInfo webCIISWUpdateInfo = (cIISWUpdateInfo)UpdateInfo.ConvertToWebIF();
                // This overload follows the same steps as the two-argument one, but the request
                // goes to the EX270 service method, which also takes ImmediatelyFlag.
                result = this.gWebService.KmReqIISWExecutionEX270(IISWJobID, webCIISWUpdateInfo, ImmediatelyFlag);
            }
            catch (System.Exception ex)
            {
                BrineRen.ADK.Common.LogController.WriteExceptionLogFile("KmReqIISWExecution", ex, this.gAdkLoginInfo, UpdateInfo.ToString());
                this.gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
            return result;
        }

        #endregion
        #region KmReqDebugLogSettingInfo

        /// <summary>
        /// ログ収集ツール設定を登録要求する
        /// </summary>
        /// <param name="TargetDevice">[I ]対象機器指定</param>
        /// <param name="SettingInfo">[I ]入力情報</param>
        /// <returns>ジョブID</returns>
        public string[] KmReqDebugLogSettingInfo(clsTargetDevice TargetDevice, clsDebugLogSettingList[] SettingInfo)
        {
            // パラメータチェック
            if ((TargetDevice == null) || (SettingInfo == null))
            {
                throw new ADK.Common.BRAVOLIX_ParameterException(global::BrineRen.ADK.Client.Properties.Resources.ParamException01);
            }
            // One to three settings are accepted, so arrays of 0 or 4 entries are rejected before
            // the try.
            if ((SettingInfo.Length < 1) || (SettingInfo.Length > 3))
            {
                throw new ADK.Common.BRAVOLIX_ParameterException(global::BrineRen.ADK.Client.Properties.Resources.ParamException02);
            }

            // The result starts as an array of nulls the same size as the input. If the service
            // call fails and the conversion returns, the caller receives that null-filled array.
            string[] result = new string[SettingInfo.Length];
            try
            {
                // The device and every setting are validated before any conversion. One bad
                // setting stops the request before the service is called.
                TargetDevice.CheckInputItemForSet();
                for (int i = 0; i < SettingInfo.Length; i++)
                {
                    SettingInfo[i].CheckInputItemForSet();
                }

                // Web IF 用に変換
                cTargetDevice webTargetDevice = (cTargetDevice)TargetDevice.ConvertToWebIF();
                cDebugLogSettingList[] webdebugLogSettingList = new cDebugLogSettingList[SettingInfo.Length];
                for (int i = 0; i < SettingInfo.Length; i++)
                {
                    // Conversion keeps the settings in input order, and the device and all
                    // settings go to the service in one call.
                    webdebugLogSettingList[i] = (cDebugLogSettingList)SettingInfo[i].ConvertToWebIF();
                }

                // The service's array replaces the placeholder, so its length may differ from
                // SettingInfo.Length.
                result = this.gWebService.KmReqDebugLogSettingInfo(webTargetDevice, webdebugLogSettingList);
            }
            catch (Exception ex)
            {
                LogController.WriteExceptionLogFile("KmReqDebugLogSettingInfo", ex, this.gAdkLoginInfo, TargetDevice, SettingInfo);
                this.gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
            return result;
        }

        #endregion

        #region KmReqDebugLogStart
        /// <summary>
        /// ログ収集ツールによるログ採取を開始する
        /// </summary>
        /// <param name="TargetDevice">[I ]対象機器指定</param>
        /// <returns>JOB ID</returns>
        public string KmReqDebugLogStart(clsTargetDevice TargetDevice)
        {
            // パラメータチェック
            if (TargetDevice == null) throw new BrineRen.ADK.Common.BRAVOLIX_ParameterException(BrineRen.ADK.Client.Properties.Resources.ParamException01);

            // The result defaults to the empty string, so a failed call whose conversion returns
            // yields "" instead of null.
            string result = string.Empty;

            try
            {
                TargetDevice.CheckInputItemForSet();

                // Web IF 用に変換
                cTargetDevice webCTargetDevice = (cTargetDevice)TargetDevice.ConvertToWebIF();

                // The service takes an array of devices, so the single target is wrapped in a
                // one-element array. Only the first returned id is kept; a null or empty reply
                // leaves "".
                string[] webresult = gWebService.KmReqDebugLogStart(new cTargetDevice[] { webCTargetDevice });
                if (webresult != null && webresult.Length != 0)
                {
                    result = webresult[0];
                }                
            }
            catch (Exception ex)
            {
                LogController.WriteExceptionLogFile("KmReqDebugLogStart", ex, gAdkLoginInfo, TargetDevice);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
            return result;
        }

        /// <summary>
        /// ログ履歴の種別ごとにログを保存する 履歴がない場合は通常のログを取得する。
        /// </summary>
        /// <param name="TargetDevice">対象機器指定</param>
        /// <param name="enumLogHistoryType">ログ履歴種別</param>
        public string KmReqDebugLogStartEx( clsTargetDevice TargetDevice ,eDebugLogHistoryType enumLogHistoryType)
        {
            // パラメータチェック
            if ( TargetDevice == null ) throw new BrineRen.ADK.Common.BRAVOLIX_ParameterException( BrineRen.ADK.Client.Properties.Resources.ParamException01 );

            string result = string.Empty;

            try
            {
                TargetDevice.CheckInputItemForSet();

                // Web IF 用に変換
                cTargetDevice webCTargetDevice = (cTargetDevice)TargetDevice.ConvertToWebIF();

                // This follows the same flow as KmReqDebugLogStart. The history type is passed
                // unchanged to the Ex service method, and only the first returned id is used.
                string[] webresult = gWebService.KmReqDebugLogStartEx( new cTargetDevice[] { webCTargetDevice }, enumLogHistoryType );
                if ( webresult != null && webresult.Length != 0 )
                {
                    result = webresult[0];
                }
            }
            catch ( Exception ex )
            {
                LogController.WriteExceptionLogFile( "KmReqDebugLogStartEx", ex, gAdkLoginInfo, TargetDevice );
                gExCtrl.ConvertSoapToBRAVOLIX( ex );
            }
            return result;
        }

        #endregion

        #region KmGetDebugLogSettingInfo

        /// <summary>
        /// ログ収集ツール用の設定情報を取得します。
        /// </summary>
        /// <param name="TargetDevice">[I ]対象機器指定</param>
        /// <returns>ログ収集ツール設定一覧</returns>
        public clsDebugLogSettingList[] KmGetDebugLogSettingInfo(clsTargetDevice TargetDevice)
        {
            clsDebugLogSettingList[] debugLogSettingList = null;

            try
            {
                // Passing null for DataType makes the second overload send no data-type filter. A
                // parameter exception from it, such as a null target, is caught here, logged and
                // converted.
                debugLogSettingList = this.KmGetDebugLogSettingInfo(TargetDevice, null);
            }
            catch (System.Exception ex)
            {
                LogController.WriteExceptionLogFile("KmGetDebugLogSettingInfo", ex, this.gAdkLoginInfo, TargetDevice);
                this.gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
            return debugLogSettingList;
        }

        /// <summary>
        /// ログ収集ツール用の設定情報を取得します。
        /// </summary>
        /// <param name="TargetDevice">[I ]対象機器指定</param>
        /// <param name="DataType">[I ]取得データ種別</param>
        /// <returns>ログ収集ツール設定一覧</returns>
        public clsDebugLogSettingList[] KmGetDebugLogSettingInfo(clsTargetDevice TargetDevice, enumDebugLogSetInfoDiv[] DataType)
        {
            // パラメータチェック
            if (TargetDevice == null)
            {
                throw new ADK.Common.BRAVOLIX_ParameterException(global::BrineRen.ADK.Client.Properties.Resources.ParamException01);
            }
            if (DataType != null)
            {
                // At most three data types may be given. A null array skips these checks entirely,
                // and an empty array passes them.
                if (DataType.Length > 3)
                {
                    throw new ADK.Common.BRAVOLIX_ParameterException(global::BrineRen.ADK.Client.Properties.Resources.ParamException02);
                }
                for (int i = 0; i < DataType.Length; i++)
                {
                    // NOTSELECTED, which is 0, is not a valid data type and is rejected.
                    if (DataType[i] == enumDebugLogSetInfoDiv.NOTSELECTED) //0は設定NG
                    {
                        throw new ADK.Common.BRAVOLIX_ParameterException(global::BrineRen.ADK.Client.Properties.Resources.ParamException02);
                    }
                }
            }

            // Results are collected in a list so that an empty reply and a failed call both end as
            // null at the bottom.
            List<clsDebugLogSettingList> lResult = new System.Collections.Generic.List<clsDebugLogSettingList>();
            try
            {
                // Target validation runs inside the try, so its errors are logged together with
                // DataType.
                TargetDevice.CheckInputItemForSet();

                // Web IF 用に変換
                cTargetDevice webTargetDevice = (cTargetDevice)TargetDevice.ConvertToWebIF();
                if (DataType == null)
                {
                    // Null is swapped for an empty array so the copy loop below needs no null
                    // check.
                    DataType = new enumDebugLogSetInfoDiv[0];
                }
                eDebugLogSetInfoDiv[] webDataType = new eDebugLogSetInfoDiv[DataType.Length];
                for (int i = 0; i < DataType.Length; i++)
                {
                    // Each value is cast by its number. The client and web enum types must
                    // therefore keep the same numeric value for the same kind.
                    webDataType[i] = (eDebugLogSetInfoDiv)DataType[i];
                }
                // An empty array, whether passed in or made from null above, is sent as null, so
                // the service sees the same request in both cases.
                if (webDataType.Length == 0) webDataType = null;

                cDebugLogSettingList[] webCLogSetting = gWebService.KmGetDebugLogSettingInfo(webTargetDevice, webDataType);
                // A null reply returns null at once. An empty reply runs no loop iterations and
                // becomes null at the end.
                if (webCLogSetting == null)
                {
                    return null;
                }
                for (int i = 0; i < webCLogSetting.Length; i++)
                {
                    clsDebugLogSettingList oList = new clsDebugLogSettingList();
                    oList.SetFromWebIF(webCLogSetting[i]);
                    // Each reply item becomes a new client object, appended in the order the
                    // service returned it.
                    lResult.Add(oList);
                }
            }
            catch (System.Exception ex)
            {
                LogController.WriteExceptionLogFile("KmGetDebugLogSettingInfo", ex, this.gAdkLoginInfo, TargetDevice, DataType);
                this.gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
            // This covers both the empty reply and a failed call whose conversion returned, since
            // lResult stays empty in both cases.
            if (lResult.Count <= 0) return null;
            return lResult.ToArray() ;
        }
        #endregion
        #region KmGetRemoteTroubleResetInfoList

        /// <summary>
        /// リモート異常履歴情報取得リクエスト
        /// </summary>
        /// <param name="TargetDevice">[I ]対象機器指定</param>
        /// <param name="DateRange">[I ]期間指定情報</param>
        ///  <param name="TargetDate">[I ]対象日付区分(デフォルト：0)</param>
        /// <param name="StartIndex">[I ]検索開始位置</param>
        /// <param name="Num">[I ]取得件数</param>
        /// <param name="Sort">[I ]ソート条件</param>
        /// <returns>リモート異常履歴情報一覧</returns>  
        public clsRemoteTroubleResetInfoList KmGetRemoteTroubleResetInfoList(clsTargetDevice TargetDevice, clsDateRange DateRange,
                                                                enumRemoteTroubleResetTargetDate TargetDate,
                                                                uint StartIndex, uint Num, clsRemoteTroubleResetSort[] Sort)
        {
            // パラメータチェック
            if (TargetDevice == null) throw new ADK.Common.BRAVOLIX_ParameterException(global::BrineRen.ADK.Client.Properties.Resources.ParamException01);
            // Target validation, the range check and building the conditions all run before the
            // try. Their exceptions therefore reach the caller without being logged by this
            // method.
            TargetDevice.CheckInputItemForSet();
            // The paging limits match the other list queries: StartIndex up to 999999 and Num up
            // to 1000.
            if (StartIndex > 999999 || Num > 1000)
            {
                throw new ADK.Common.BRAVOLIX_ParameterException(global::BrineRen.ADK.Client.Properties.Resources.ParamException04);
            }

            // Web IF 用に変換
            cRemoteTroubleResetConditions webCondition = ConditionHelper.CreateRemoteTroubleResetConditions(
                                                    TargetDevice, DateRange, TargetDate,
                                                    StartIndex, Num, Sort);
            // TargetDate and DateRange have already been folded into webCondition by
            // ConditionHelper; the service receives only that object.
            clsRemoteTroubleResetInfoList clsResult = null;

            try
            {
                cRemoteTroubleResetInfoList dataList = gWebService.KmGetRemoteTroubleResetInfoList(webCondition);
                // The reply is a single list object rather than an array. Null maps to null;
                // anything else is copied into a new client object.
                if (dataList != null)
                {
                    clsResult = new clsRemoteTroubleResetInfoList();
                    clsResult.SetFromWebIF(dataList);
                }
            }
            catch (Exception ex)
            {
                LogController.WriteExceptionLogFile("KmGetRemoteTroubleResetInfoList", ex, gAdkLoginInfo,
                                                    TargetDevice, DateRange, StartIndex, Num, Sort);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
            return clsResult;
        }
        #endregion
        #region KmGetRemotePanelStartInfoList
        /// <summary>
        /// リモート開始履歴情報を取得要求する。
        /// </summary>
        /// <param name="TargetDevice">[I ]対象機器指定</param>
        /// <param name="DateRange">[I ]期間指定情報</param>
        /// <param name="TargetDate">[I ]対象日付区分(デフォルト：0)</param>
        /// <param name="StartIndex">[I ]検索開始位置</param>
        /// <param name="Num">[I ]取得件数</param>
        /// <param name="Sort">[I ]ソート条件</param>
        /// <returns>リモート開始履歴情報</returns>
        public clsRemotePanelStartInfoList KmGetRemotePanelStartInfoList(clsTargetDevice TargetDevice, clsDateRange DateRange,
                                                                enumRemotePanelStartTargetDate TargetDate,
                                                                uint StartIndex, uint Num, clsRemotePanelStartSort[] Sort)
        {
            // パラメータチェック
            if (TargetDevice == null) throw new ADK.Common.BRAVOLIX_ParameterException(global::BrineRen.ADK.Client.Properties.Resources.ParamException01);
            // As in the trouble-reset query, validation, the range check and condition building
            // come before the try.
            TargetDevice.CheckInputItemForSet();
            if (StartIndex > 999999 || Num > 1000)
            {
                throw new ADK.Common.BRAVOLIX_ParameterException(global::BrineRen.ADK.Client.Properties.Resources.ParamException04);
            }

            // Web IF 用に変換
            cRemotePanelStartConditions webCondition = ConditionHelper.CreateRemotePanelStartConditions(
                                                    TargetDevice, DateRange, TargetDate,
                                                    StartIndex, Num, Sort);
            clsRemotePanelStartInfoList clsResult = null;

            try
            {
                // The conditions are built by CreateRemotePanelStartConditions and sent to the
                // EX282 service method. A null reply yields null.
                cRemotePanelStartInfoList dataList = gWebService.KmGetRemotePanelStartInfoListEX282(webCondition);
                if (dataList != null)
                {
                    clsResult = new clsRemotePanelStartInfoList();
                    clsResult.SetFromWebIF(dataList);
                }
            }
            catch (Exception ex)
            {
                LogController.WriteExceptionLogFile("KmGetRemoteTroubleResetInfoList", ex, gAdkLoginInfo,
                                                    TargetDevice, DateRange, StartIndex, Num, Sort);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
            return clsResult;
        }
        #endregion
        #region KmGetDCACoreJob

        /// <summary>
        /// DCA処理用ジョブを取得する。
        /// </summary>
        /// <returns>DCA処理用ジョブ</returns>
        public clsDCACoreJob[] KmGetDCACoreJob()
        {
            try
            {
                // This overload asks for up to 1000 jobs from index 0, with no search terms and no
                // sort.
                return this.KmGetDCACoreJob(null, 0, 1000, null);
            }
            catch (System.Exception ex)
            {
                BrineRen.ADK.Common.LogController.WriteExceptionLogFile("KmGetDCACoreJob", ex, this.gAdkLoginInfo, string.Empty);
                this.gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
            // This line is reached only when the catch runs and the conversion returns, because
            // the success path returns inside the try.
            return null;
        }
        /// <summary>
        /// DCA固有情報情報を指定して、DCA処理用ジョブを取得する。
        /// </summary>
        /// <param name="DCAID">[I ]DCA固有情報情報</param>
        /// <returns>DCA処理用ジョブ</returns>
        public clsDCACoreJob[] KmGetDCACoreJob(clsDCAID DCAID)
        {
            //引数のチェック
            if (DCAID == null)
            {
                throw new ADK.Common.BRAVOLIX_ParameterException(global::BrineRen.ADK.Client.Properties.Resources.ParamException01);
            }            
            try
            {
                // DCAID checks itself first. Its ID then becomes a single equality term on the
                // DCAID field, marked with the AND connector.
                DCAID.CheckInputItemForSet();

                List<clsDCACoreJobInfoSearch> srchconds = new List<clsDCACoreJobInfoSearch>();

                //DCAID
                clsDCACoreJobInfoSearch srchcond = new clsDCACoreJobInfoSearch(enumConnector.AND, enumDCACoreJobInfoField.DCAID, enumStringSign.Equal, DCAID.ID);
                srchconds.Add(srchcond);
                
                // Paging matches the no-argument overload: the first 1000 jobs from index 0, no
                // sort.
                return this.KmGetDCACoreJob(srchconds.ToArray(), 0, 1000, null);
            }
            catch (System.Exception ex)
            {
                BrineRen.ADK.Common.LogController.WriteExceptionLogFile("KmGetDCACoreJob", ex, this.gAdkLoginInfo, DCAID);
                this.gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
            return null;
        }
        /// <summary>
        /// 対象機器指定で、DCA処理用ジョブを取得する。
        /// </summary>
        /// <param name="TargetDevice">[I ]対象機器指定</param>
        /// <returns>DCA処理用ジョブ</returns>
        public clsDCACoreJob[] KmGetDCACoreJob(clsTargetDevice TargetDevice)
        {
            //引数のチェック
            if (TargetDevice == null)
            {
                throw new ADK.Common.BRAVOLIX_ParameterException(global::BrineRen.ADK.Client.Properties.Resources.ParamException01);
            }
            try
            {
                // Two equality terms, CenterID and DeviceID, are taken from the target and both
                // marked with the AND connector. The target itself gets no CheckInputItemForSet
                // call.
                List<clsDCACoreJobInfoSearch> srchconds = new List<clsDCACoreJobInfoSearch>();

                //CenterID
                clsDCACoreJobInfoSearch srchcond = new clsDCACoreJobInfoSearch(enumConnector.AND, enumDCACoreJobInfoField.CenterID, enumStringSign.Equal, TargetDevice.CenterID);
                srchconds.Add(srchcond);

                //DeviceID
                srchcond = new clsDCACoreJobInfoSearch(enumConnector.AND, enumDCACoreJobInfoField.DeviceID, enumStringSign.Equal, TargetDevice.DeviceID);
                srchconds.Add(srchcond);

                // The request uses the same 1000-row, index-0, unsorted paging as the other DCA
                // overloads.
                return this.KmGetDCACoreJob(srchconds.ToArray(), 0, 1000, null);
            }
            catch (System.Exception ex)
            {
                BrineRen.ADK.Common.LogController.WriteExceptionLogFile("KmGetDCACoreJob", ex, this.gAdkLoginInfo, TargetDevice);
                this.gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
            // Only the catch path gets here, and it returns null when the conversion does not
            // throw.
            return null;
        }
        #endregion
    }
}
