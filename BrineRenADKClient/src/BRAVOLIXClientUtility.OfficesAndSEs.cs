/*
 * Part of BRAVOLIXClientUtility that creates, updates, reads, deletes and lists department, office
 * and Service Engine records through the shared gWebService proxy. Single-item overloads wrap
 * their argument in a one-element array and delegate to the array overload. Array overloads check
 * the array count (1 to 1000) and, where IDs are passed, each ID's length (1 to 15 characters)
 * before any request is made. Lookups by ID go out in chunks of 40 and must return exactly one
 * record per ID. List queries turn search, start, count and sort arguments into a condition object
 * and copy hit counts and records into client-side list types. Each method catches every exception
 * inside its request block, logs it through LogController with gAdkLoginInfo and its arguments,
 * and passes it to gExCtrl.ConvertSoapToBRAVOLIX.
 */
using System.Collections.Generic;
using BrineRen.ADK.Common;
using BrineRen.ADK.Client.WebServiceIF;
using BrineRen.ADK.Client.Properties;

namespace BrineRen.ADK.Client
{
	/// <summary>
	/// リモートメンテナンスシステムに対してリクエストを送信し、情報を取得する
	/// </summary>
	public partial class BRAVOLIXClientUtility
	{
		#region S2A_BRAVOLIX_DEF_BRAVOLIXClientUtility_BRAVOLIXClientUtility (111 w)

		/// <summary>
		/// 配置先組織情報を取得する<para />
		/// <para>デバイスコードが許可されているデバイスコードであるかの確認は行いません。</para>
		/// </summary>
		/// <param name="DepartmentID">操作対象となる事業所の事業所ID</param>
		/// <returns>取得した配置先組織情報</returns>
		/// <exception cref="BRAVOLIX_LoginException">入力値のチェックでエラーが発生した場合</exception>
		/// <exception cref="BRAVOLIX_DatabaseException">DBアクセスが失敗した場合</exception>
		/// <exception cref="BRAVOLIX_ParameterException">入力値のチェックでエラーが発生した場合</exception>
		/// <exception cref="BRAVOLIX_SystemException">リモートメンテナンスシステムの内部エラーが発生した場合</exception>
		/// <exception cref="BRAVOLIX_MaintenanceException">リモートメンテナンスシステムの状態が要件を満たしていない場合</exception>
		/// <exception cref="BRAVOLIX_ConcurrentMaintenanceException">リモートメンテナンスシステムが同時に複数のリクエストを受け付けた場合</exception>
		public clsDepartmentInfo [] KmGetDepartmentInfo(string [] DepartmentID){

			//入力値チェック
			if(DepartmentID == null){
				// A null array is rejected before the try block, so this ParameterException
				// reaches the caller without passing through LogController or the exception
				// converter below.
				throw new BRAVOLIX_ParameterException(Resources.ParamException01);
			}
			// Between 1 and 1000 IDs are accepted; an empty array fails here rather than producing
			// an empty result.
			if(DepartmentID.Length < 1 || DepartmentID.Length > 1000){
				throw new BRAVOLIX_ParameterException(Resources.ParamException02);
			}
			// Each ID must be 1 to 15 characters, and the message joins ParamException02 and
			// ParamException03; the first bad ID stops the call before any request is sent.
			for(int index = 0; index < DepartmentID.Length; index++){
				if(DepartmentID[index].Length < 1 || DepartmentID[index].Length > 15){
					throw new BRAVOLIX_ParameterException(Resources.ParamException02 + Resources.ParamException03);
				}
			}

			//戻り値
			clsDepartmentInfo [] Retobj = null;
			// The chunked requests, the conversion and the final count check all share this one
			// try, so any failure among them is logged with the whole ID array and handed to
			// gExCtrl.ConvertSoapToBRAVOLIX.
			try
			{

				// Holds the raw responses, one per chunk, in request order; they are converted
				// only after every chunk has returned, so a failure in a later chunk leaves
				// nothing half converted.
				List<cDepartmentInfoList> DeptInfoList = new List<cDepartmentInfoList>();
				cDepartmentInfoList work = null;
				cConditions conditions = null;
				{
					// Number of chunk passes, with IDs sent 40 at a time. For 85 IDs this is
					// 85/40+1 = 3 passes sending 40, 40 and 5. For 80 IDs it is also 3, but the
					// third pass finds 0 remaining and breaks.
					int getLoop = ( DepartmentID.Length / 40 ) + 1;
					for(int i = 0; i < getLoop; i++)
					{
						// Counts the IDs not yet sent before this pass. It is zero only when the
						// length is an exact multiple of 40, and anything above 40 is capped to
						// one full chunk.
						int reamins = DepartmentID.Length - (i * 40);
						if( reamins == 0 ) break;
						if( reamins > 40 ) reamins = 40;

						string [] idArray = new string[reamins];

						// Copies the slice that starts at i*40, so the chunks keep the caller's
						// order and the concatenated results line up with the input IDs.
						System.Array.Copy(DepartmentID, (i * 40), idArray, 0, idArray.Length);

						// Builds the request condition from this chunk's IDs. The same web method
						// also serves the list query, which passes conditions built differently.
						conditions = ConditionHelper.CreateGetInfoConditions(idArray, 1);
						work = gWebService.KmGetDepartmentInfo(conditions);
						// Each chunk must come back with exactly one record per ID sent. A missing
						// response, missing data or a count mismatch (for example 39 records for
						// 40 IDs) aborts the whole call with DatabaseException02, even if earlier
						// chunks succeeded.
						if(work == null || work.Data == null || work.Data.Length != idArray.Length )
						{
							throw new BRAVOLIX_DatabaseException(Resources.DatabaseException02);
						}
						DeptInfoList.Add( work );
					}
				}

				// Flattens the chunk responses in order, wrapping each web-interface record into a
				// new clsDepartmentInfo through SetFromWebIF.
				List<clsDepartmentInfo> list = new List<clsDepartmentInfo>();
				clsDepartmentInfo item = null;
				for(int i = 0; i < DeptInfoList.Count; i++){
					for(int j = 0; j < DeptInfoList[i].Data.Length; j++)
					{
						item = new clsDepartmentInfo();
						item.SetFromWebIF(DeptInfoList[i].Data[j]);
						list.Add(item);
					}
				}

				// Compares the total number of converted records with the number of IDs requested.
				// A mismatch is reported as a parameter error with the same message as the per-ID
				// length check.
				if(list.Count != DepartmentID.Length) {
					throw new BRAVOLIX_ParameterException(Resources.ParamException02 + Resources.ParamException03);
				}
				// Retobj is assigned only here, as the last step of the try, so after any caught
				// exception it is still null.
				Retobj = list.ToArray();

			}
			catch(System.Exception ex)
			{
				// Logs under the method name together with the login info and the requested IDs
				// before the exception is converted.
				LogController.WriteExceptionLogFile("KmGetDepartmentInfo", ex, gAdkLoginInfo, (object)DepartmentID);

				// If this conversion call returns normally, execution falls through to the return
				// below with Retobj still null.
				gExCtrl.ConvertSoapToBRAVOLIX(ex);

			}

			// On success the records come back in the same order as the requested IDs.
			return Retobj;


		}

		/// <summary>
		/// 配置先組織を削除する<para />
		/// </summary>
		/// <param name="DepartmentID">操作対象となる事業所の事業所ID</param>
		/// <exception cref="BRAVOLIX_LoginException">入力値のチェックでエラーが発生した場合</exception>
		/// <exception cref="BRAVOLIX_DatabaseException">DBアクセスが失敗した場合</exception>
		/// <exception cref="BRAVOLIX_ParameterException">入力値のチェックでエラーが発生した場合</exception>
		/// <exception cref="BRAVOLIX_SystemException">リモートメンテナンスシステムの内部エラーが発生した場合</exception>
		/// <exception cref="BRAVOLIX_MaintenanceException">リモートメンテナンスシステムの状態が要件を満たしていない場合</exception>
		/// <exception cref="BRAVOLIX_ConcurrentMaintenanceException">リモートメンテナンスシステムが同時に複数のリクエストを受け付けた場合</exception>
		public void KmDeleteDepartmentInfo(string DepartmentID){

			try
			{
				// Wraps the single ID in a one-element array so that the array overload does the
				// validation, the web call and its own logging.
				string [] DepartmentIDList = new string [ 1 ];
				DepartmentIDList[ 0 ]=DepartmentID;
				// An exception from the array overload is logged there with the array, and logged
				// again here under the same method name with the single ID.
				KmDeleteDepartmentInfo(DepartmentIDList);


			}
			catch(System.Exception ex)
			{
				LogController.WriteExceptionLogFile("KmDeleteDepartmentInfo", ex, gAdkLoginInfo, DepartmentID);

				gExCtrl.ConvertSoapToBRAVOLIX(ex);

			}


		}

		/// <summary>
		/// 配置先組織を削除する<para />
		/// </summary>
		/// <param name="DepartmentID">操作対象となる事業所の事業所ID</param>
		/// <exception cref="BRAVOLIX_LoginException">入力値のチェックでエラーが発生した場合</exception>
		/// <exception cref="BRAVOLIX_DatabaseException">DBアクセスが失敗した場合</exception>
		/// <exception cref="BRAVOLIX_ParameterException">入力値のチェックでエラーが発生した場合</exception>
		/// <exception cref="BRAVOLIX_SystemException">リモートメンテナンスシステムの内部エラーが発生した場合</exception>
		/// <exception cref="BRAVOLIX_MaintenanceException">リモートメンテナンスシステムの状態が要件を満たしていない場合</exception>
		/// <exception cref="BRAVOLIX_ConcurrentMaintenanceException">リモートメンテナンスシステムが同時に複数のリクエストを受け付けた場合</exception>
		public void KmDeleteDepartmentInfo(string [] DepartmentID){

			//入力値チェック
            if (DepartmentID == null)
                throw new BRAVOLIX_ParameterException(Resources.ParamException01);
            // Same limits as the lookup: 1 to 1000 IDs, each 1 to 15 characters. All of these
            // checks run before the try, so validation errors are not logged.
            if (DepartmentID.Length < 1 || DepartmentID.Length > 1000)
                throw new BRAVOLIX_ParameterException(Resources.ParamException02);
			for(int index = 0; index < DepartmentID.Length; index++){
				if(DepartmentID[index].Length < 1 || DepartmentID[index].Length > 15){
					throw new BRAVOLIX_ParameterException(Resources.ParamException02 + Resources.ParamException03);
				}
			}

			try
			{
				// Sends every ID in a single request, with no 40-ID chunking and no result to
				// check; success shows only as the absence of an exception.
				gWebService.KmDeleteDepartmentInfo(DepartmentID);

			}
			catch(System.Exception ex)
			{
				// Logs the full ID array that was sent.
				LogController.WriteExceptionLogFile("KmDeleteDepartmentInfo", ex, gAdkLoginInfo, (object)DepartmentID);

				gExCtrl.ConvertSoapToBRAVOLIX(ex);

			}


		}

		/// <summary>
		/// 配置先組織一覧情報を取得する<para />
		/// </summary>
		/// <returns >取得した配置先組織情報</returns>
		/// <exception cref="BRAVOLIX_LoginException">入力値のチェックでエラーが発生した場合</exception>
		/// <exception cref="BRAVOLIX_DatabaseException">DBアクセスが失敗した場合</exception>
		/// <exception cref="BRAVOLIX_ParameterException">入力値のチェックでエラーが発生した場合</exception>
		/// <exception cref="BRAVOLIX_SystemException">リモートメンテナンスシステムの内部エラーが発生した場合</exception>
		/// <exception cref="BRAVOLIX_MaintenanceException">リモートメンテナンスシステムの状態が要件を満たしていない場合</exception>
		/// <exception cref="BRAVOLIX_ConcurrentMaintenanceException">リモートメンテナンスシステムが同時に複数のリクエストを受け付けた場合</exception>
		public clsDepartmentInfoList KmGetDepartmentInfoList(){

			//戻り値
			clsDepartmentInfoList Retobj = null;
			try
			{
				// Uses fixed arguments: no search conditions, start position 0, at most 1000
				// records, no sort. A caller needing another page or a filter must use the
				// four-argument overload.
				Retobj =KmGetDepartmentInfoList(null,0,1000,null);
			}
			catch(System.Exception ex)
			{
				LogController.WriteExceptionLogFile("KmGetDepartmentInfoList", ex, gAdkLoginInfo, (object)null);

				gExCtrl.ConvertSoapToBRAVOLIX(ex);

			}

			// May be null, because the four-argument overload returns null when nothing matches or
			// no response arrives.
			return Retobj;


		}

		/// <summary>
		/// 配置先組織一覧情報を取得する<para />
		/// </summary>
		/// <param name="Search">検索条件情報</param>
		/// <param name="StartIndex">取得開始位置</param>
		/// <param name="Num">レスポンスの最大取得件数</param>
		/// <param name="Sort">ソート条件</param>
		/// <returns >取得した配置先組織情報</returns>
		/// <exception cref="BRAVOLIX_LoginException">入力値のチェックでエラーが発生した場合</exception>
		/// <exception cref="BRAVOLIX_DatabaseException">DBアクセスが失敗した場合</exception>
		/// <exception cref="BRAVOLIX_ParameterException">入力値のチェックでエラーが発生した場合</exception>
		/// <exception cref="BRAVOLIX_SystemException">リモートメンテナンスシステムの内部エラーが発生した場合</exception>
		/// <exception cref="BRAVOLIX_MaintenanceException">リモートメンテナンスシステムの状態が要件を満たしていない場合</exception>
		/// <exception cref="BRAVOLIX_ConcurrentMaintenanceException">リモートメンテナンスシステムが同時に複数のリクエストを受け付けた場合</exception>
		public clsDepartmentInfoList KmGetDepartmentInfoList(clsDepartmentSearch [] Search, uint StartIndex, uint Num, clsDepartmentSort [] Sort){

			//入力値チェック
			if(StartIndex>999999 || Num>1000 )
			{
				// StartIndex may run from 0 to 999999 and Num from 0 to 1000; both are uint, so
				// negative values cannot arrive. This check is outside the try and is not logged.
				throw new BRAVOLIX_ParameterException(Resources.ParamException04);
			}

			//戻り値
			clsDepartmentInfoList Retobj = new clsDepartmentInfoList();

			try
			{
				cDepartmentInfoList WI_clsDepartmentInfoList = null;
				cDepartmentInfo    WI_clsDepartmentInfo;
				cConditions        conditions;

				// Search, StartIndex, Num and Sort become one condition object, which goes to the
				// same gWebService.KmGetDepartmentInfo method used by the ID lookup.
				conditions = ConditionHelper.CreateGetInfoListConditions(Search, StartIndex, Num, Sort);

				WI_clsDepartmentInfoList = gWebService.KmGetDepartmentInfo( conditions );

				// A missing response returns null straight from inside the try, so nothing is
				// logged for this case.
				if( WI_clsDepartmentInfoList is null )
				{
				    return null;
				}
				// Data is copied only when NumHit is positive. NumHit and NumGet are copied
				// unchanged, and NumGet sizes the result array and bounds the loop, so the
				// response's Data must hold at least NumGet entries.
				if(WI_clsDepartmentInfoList.NumHit > 0)
				{
				    Retobj.NumHit = WI_clsDepartmentInfoList.NumHit;
				    Retobj.NumGet = WI_clsDepartmentInfoList.NumGet;

				    Retobj.Data = new clsDepartmentInfo[WI_clsDepartmentInfoList.NumGet];

				    for(int i = 0; i < WI_clsDepartmentInfoList.NumGet;i++)
				    {

					    // Takes the web-interface record at the same position; the client array
					    // keeps the server's order.
					    WI_clsDepartmentInfo = WI_clsDepartmentInfoList.Data[i];

					    Retobj.Data[i] = new clsDepartmentInfo();

					    // 要素にValueの値を格納。
					    Retobj.Data[i].SetFromWebIF(WI_clsDepartmentInfo);
				    }
				}
				else
				{
				    // When NumHit is not positive the caller receives null rather than an empty
				    // list object.
				    Retobj = null;
				}

			}
			catch(System.Exception ex)
			{
				// Logs all four query arguments so that the failing filter and page can be seen in
				// the log.
				LogController.WriteExceptionLogFile("KmGetDepartmentInfoList", ex, gAdkLoginInfo, Search, StartIndex, Num, Sort);

				gExCtrl.ConvertSoapToBRAVOLIX(ex);

			}

			return Retobj;


		}

		/// <summary>
		/// 事業所情報を作成する
		/// </summary>
		/// <param name="OfficeInfo">事業所情報</param>
		/// <returns>作成した事業所情報</returns>
		/// <exception cref="BRAVOLIX_LoginException">入力値のチェックでエラーが発生した場合</exception>
		/// <exception cref="BRAVOLIX_DatabaseException">DBアクセスが失敗した場合</exception>
		/// <exception cref="BRAVOLIX_ParameterException">入力値のチェックでエラーが発生した場合</exception>
		/// <exception cref="BRAVOLIX_SystemException">リモートメンテナンスシステムの内部エラーが発生した場合</exception>
		/// <exception cref="BRAVOLIX_MaintenanceException">リモートメンテナンスシステムの状態が要件を満たしていない場合</exception>
		/// <exception cref="BRAVOLIX_ConcurrentMaintenanceException">リモートメンテナンスシステムが同時に複数のリクエストを受け付けた場合</exception>
		public string KmCreateOfficeInfo(clsOfficeInfo OfficeInfo)
		{

			//戻り値
			string[] Retobj = new string[1];

			// The single-item create returns element 0 of the array overload's result; the
			// one-element array set up above is replaced by that result on success.
			try
			{

				clsOfficeInfo[] OfficeInfoWork = new clsOfficeInfo[1];
				OfficeInfoWork[0] = OfficeInfo;

				// The array overload performs validation, conversion and the web call. Its
				// exceptions are logged there and again here with the single office.
				Retobj = KmCreateOfficeInfo(OfficeInfoWork);

			}
			catch(System.Exception ex)
			{
				LogController.WriteExceptionLogFile("KmCreateOfficeInfo", ex, gAdkLoginInfo, OfficeInfo);

				gExCtrl.ConvertSoapToBRAVOLIX(ex);

			}

			// Returns the first entry of the array the server sent back for this one-item request.
			return Retobj[0];

		}

		/// <summary>
		/// 事業所情報を作成する
		/// </summary>
		/// <param name="OfficeInfo">事業所情報</param>
		/// <returns>作成した事業所情報(複数)</returns>
		/// <exception cref="BRAVOLIX_LoginException">入力値のチェックでエラーが発生した場合</exception>
		/// <exception cref="BRAVOLIX_DatabaseException">DBアクセスが失敗した場合</exception>
		/// <exception cref="BRAVOLIX_ParameterException">入力値のチェックでエラーが発生した場合</exception>
		/// <exception cref="BRAVOLIX_SystemException">リモートメンテナンスシステムの内部エラーが発生した場合</exception>
		/// <exception cref="BRAVOLIX_MaintenanceException">リモートメンテナンスシステムの状態が要件を満たしていない場合</exception>
		/// <exception cref="BRAVOLIX_ConcurrentMaintenanceException">リモートメンテナンスシステムが同時に複数のリクエストを受け付けた場合</exception>
		public string[] KmCreateOfficeInfo(clsOfficeInfo[] OfficeInfo)
		{

			//**入力値チェック
            if (OfficeInfo is null)
                throw new BRAVOLIX_ParameterException(Resources.ParamException01);
            // Accepts 1 to 1000 offices per call. There is no per-item length check here, because
            // each item validates itself in the loop below.
            if (OfficeInfo.Length < 1 || OfficeInfo.Length > 1000)
                throw new BRAVOLIX_ParameterException(Resources.ParamException02);
		 
			//作成した事業所情報格納
			string[] Retobj = new string[OfficeInfo.Length];

			try
			{

				cOfficeInfo[] OfficeInfoList = new cOfficeInfo[OfficeInfo.Length];

                int index = 0;
                // Every item is checked with CheckInputItemForCreate and converted before the
                // single web call, so one invalid office anywhere in the array stops the whole
                // batch with nothing sent.
                foreach (clsOfficeInfo item in OfficeInfo)
                {
                    item.CheckInputItemForCreate();

                    // The result of ConvertToWebIF is cast to cOfficeInfo and stored at the same
                    // position as its input, tracked by the separate index counter.
                    OfficeInfoList[index] = (cOfficeInfo)item.ConvertToWebIF();
                    index++;
                }

				// All offices go in one request with no chunking, and the server answers with the
				// created IDs as strings.
				string[] createdIDs = gWebService.KmCreateOfficeInfo(OfficeInfoList);
				// A null ID array counts as a database failure (DatabaseException01), which the
				// catch below then logs and converts.
				if(createdIDs is null)
				{
					throw new BRAVOLIX_DatabaseException(Resources.DatabaseException01);
				}
				Retobj = createdIDs;
			}
			catch(System.Exception ex)
			{
				LogController.WriteExceptionLogFile("KmCreateOfficeInfo", ex, gAdkLoginInfo, (object)OfficeInfo);
 
				gExCtrl.ConvertSoapToBRAVOLIX(ex);
 
			}
 
			// On success this holds the server's array; if the conversion call returns after a
			// failure, it is the empty pre-sized array.
			return Retobj;
		}

		/// <summary>
		/// 事業所情報を更新する
		/// </summary>
		/// <param name="OfficeInfo">事業所情報</param>
		/// <exception cref="BRAVOLIX_LoginException">入力値のチェックでエラーが発生した場合</exception>
		/// <exception cref="BRAVOLIX_DatabaseException">DBアクセスが失敗した場合</exception>
		/// <exception cref="BRAVOLIX_ParameterException">入力値のチェックでエラーが発生した場合</exception>
		/// <exception cref="BRAVOLIX_SystemException">リモートメンテナンスシステムの内部エラーが発生した場合</exception>
		/// <exception cref="BRAVOLIX_MaintenanceException">リモートメンテナンスシステムの状態が要件を満たしていない場合</exception>
		/// <exception cref="BRAVOLIX_ConcurrentMaintenanceException">リモートメンテナンスシステムが同時に複数のリクエストを受け付けた場合</exception>
		public void KmSetOfficeInfo(clsOfficeInfo OfficeInfo)
		{
 
			try
			{
 
				// Wraps the single office in a one-element array for the array overload.
				clsOfficeInfo[] OfficeInfoWork = new clsOfficeInfo[1];
				OfficeInfoWork[0] = OfficeInfo;
 
				// Validation, conversion and the request all happen in the array overload, which
				// also logs its own failures before this catch logs them again.
				KmSetOfficeInfo(OfficeInfoWork);
 
			}
			catch(System.Exception ex)
			{
				LogController.WriteExceptionLogFile("KmSetOfficeInfo", ex, gAdkLoginInfo, OfficeInfo);
 
				gExCtrl.ConvertSoapToBRAVOLIX(ex);
 
			}

		}

		/// <summary>
		/// 事業所情報を更新する
		/// </summary>
		/// <param name="OfficeInfo">事業所情報(複数)</param>
		/// <exception cref="BRAVOLIX_LoginException">入力値のチェックでエラーが発生した場合</exception>
		/// <exception cref="BRAVOLIX_DatabaseException">DBアクセスが失敗した場合</exception>
		/// <exception cref="BRAVOLIX_ParameterException">入力値のチェックでエラーが発生した場合</exception>
		/// <exception cref="BRAVOLIX_SystemException">リモートメンテナンスシステムの内部エラーが発生した場合</exception>
		/// <exception cref="BRAVOLIX_MaintenanceException">リモートメンテナンスシステムの状態が要件を満たしていない場合</exception>
		/// <exception cref="BRAVOLIX_ConcurrentMaintenanceException">リモートメンテナンスシステムが同時に複数のリクエストを受け付けた場合</exception>
		public void KmSetOfficeInfo(clsOfficeInfo[] OfficeInfo)
		{

			//入力値チェック
            if (OfficeInfo is null)
                throw new BRAVOLIX_ParameterException(Resources.ParamException01);
            // Same 1 to 1000 limit as create; a null array or a count outside it is thrown before
            // the try.
            if (OfficeInfo.Length < 1 || OfficeInfo.Length > 1000)
                throw new BRAVOLIX_ParameterException(Resources.ParamException02);

			try
			{

				cOfficeInfo[] OfficeInfoList = new cOfficeInfo[OfficeInfo.Length];

                int index = 0;
                // Uses CheckInputItemForSet rather than the create check, so the rules for update
                // can differ from those for create. Every item passes it before the request is
                // sent.
                foreach (clsOfficeInfo item in OfficeInfo)
                {
                    item.CheckInputItemForSet();

                    OfficeInfoList[index] = (cOfficeInfo)item.ConvertToWebIF();
                    index++;
                }

				// One request updates the whole batch. Nothing is returned, so success shows only
				// as the absence of an exception.
				gWebService.KmSetOfficeInfo(OfficeInfoList);

			}
			catch(System.Exception ex)
			{
				LogController.WriteExceptionLogFile("KmSetOfficeInfo", ex, gAdkLoginInfo, (object)OfficeInfo);

				gExCtrl.ConvertSoapToBRAVOLIX(ex);

			}


		}

		/// <summary>
		/// 事業所情報を取得する
		/// </summary>
		/// <param name="OfficeID">事業所ID</param>
		/// <returns>取得した事業所情報</returns>
		/// <exception cref="BRAVOLIX_LoginException">入力値のチェックでエラーが発生した場合</exception>
		/// <exception cref="BRAVOLIX_DatabaseException">DBアクセスが失敗した場合</exception>
		/// <exception cref="BRAVOLIX_ParameterException">入力値のチェックでエラーが発生した場合</exception>
		/// <exception cref="BRAVOLIX_SystemException">リモートメンテナンスシステムの内部エラーが発生した場合</exception>
		/// <exception cref="BRAVOLIX_MaintenanceException">リモートメンテナンスシステムの状態が要件を満たしていない場合</exception>
		/// <exception cref="BRAVOLIX_ConcurrentMaintenanceException">リモートメンテナンスシステムが同時に複数のリクエストを受け付けた場合</exception>

		public clsOfficeInfo KmGetOfficeInfo(string OfficeID)
		{

			// Stays null if the array overload throws.
			clsOfficeInfo[] Retobj = null;

			try
			{

				string[] OfficeIDWork = new string[1];
				OfficeIDWork[0] = OfficeID;

				// The array overload validates the ID (1 to 15 characters) and enforces one record
				// per ID.
				Retobj = KmGetOfficeInfo(OfficeIDWork);

			}
			catch(System.Exception ex)
			{
				LogController.WriteExceptionLogFile("KmGetOfficeInfo", ex, gAdkLoginInfo, OfficeID);

				gExCtrl.ConvertSoapToBRAVOLIX(ex);

			}

			// Takes the first element. With one ID in, a successful array call yields exactly one
			// record, because the array overload checks the counts.
			return Retobj[0];
		}

		/// <summary>
		/// 事業所情報を取得する
		/// </summary>
		/// <param name="OfficeID">事業所ID(複数)</param>
		/// <returns>取得した事業所情報(複数)</returns>
		/// <exception cref="BRAVOLIX_LoginException">入力値のチェックでエラーが発生した場合</exception>
		/// <exception cref="BRAVOLIX_DatabaseException">DBアクセスが失敗した場合</exception>
		/// <exception cref="BRAVOLIX_ParameterException">入力値のチェックでエラーが発生した場合</exception>
		/// <exception cref="BRAVOLIX_SystemException">リモートメンテナンスシステムの内部エラーが発生した場合</exception>
		/// <exception cref="BRAVOLIX_MaintenanceException">リモートメンテナンスシステムの状態が要件を満たしていない場合</exception>
		/// <exception cref="BRAVOLIX_ConcurrentMaintenanceException">リモートメンテナンスシステムが同時に複数のリクエストを受け付けた場合</exception>

		public clsOfficeInfo[] KmGetOfficeInfo(string[] OfficeID)
		{

			//入力値チェック
            if (OfficeID is null)
                throw new BRAVOLIX_ParameterException(Resources.ParamException01);
            // Same limits as the other ID methods: 1 to 1000 IDs, each 1 to 15 characters, checked
            // before any request.
            if (OfficeID.Length < 1 || OfficeID.Length > 1000)
                throw new BRAVOLIX_ParameterException(Resources.ParamException02);
			for(int index = 0; index < OfficeID.Length; index++){
				if(OfficeID[index].Length < 1 || OfficeID[index].Length > 15){
					throw new BRAVOLIX_ParameterException(Resources.ParamException02 + Resources.ParamException03);
				}
			}
	
			//戻り値
			clsOfficeInfo[] Retobj = null;
			try
			{
				// Collects one response per 40-ID chunk, in order, before any conversion.
				List<cOfficeInfoList> OfficeInfoList = new List<cOfficeInfoList>();
				cOfficeInfoList work = null;
				cConditions conditions = null;
				{
					// Same chunking as the department lookup. For 100 IDs, 100/40+1 = 3 passes
					// send 40, 40 and 20. For 120 IDs getLoop is 4, and the fourth pass finds 0
					// remaining and breaks.
					int getLoop = ( OfficeID.Length / 40 ) + 1;
					for(int i = 0; i < getLoop; i++)
					{
						int reamins = OfficeID.Length - (i * 40);
						if( reamins == 0 ) break;
						if( reamins > 40 ) reamins = 40;

						string [] idArray = new string[reamins];

						// The slice starting at i*40 keeps the caller's ID order in each chunk.
						System.Array.Copy(OfficeID, (i * 40), idArray, 0, idArray.Length);

						conditions = ConditionHelper.CreateGetInfoConditions(idArray, 1);
						work = gWebService.KmGetOfficeInfo(conditions);
						// Each chunk must return exactly as many records as IDs sent, otherwise
						// the whole call fails with DatabaseException02.
						if(work == null || work.Data == null || work.Data.Length != idArray.Length )
						{
							throw new BRAVOLIX_DatabaseException(Resources.DatabaseException02);
						}
						OfficeInfoList.Add( work );
					}
				}

				// Converts every returned record into a new clsOfficeInfo, keeping chunk order and
				// record order.
				List<clsOfficeInfo> list = new List<clsOfficeInfo>();
				clsOfficeInfo item = null;
				for(int i = 0; i < OfficeInfoList.Count; i++){
					for(int j = 0; j < OfficeInfoList[i].Data.Length; j++)
					{
						item = new clsOfficeInfo();
						item.SetFromWebIF(OfficeInfoList[i].Data[j]);
						list.Add(item);
					}
				}

				// Compares the flattened total with the requested ID count and raises a parameter
				// error on mismatch.
				if(list.Count != OfficeID.Length) {
					throw new BRAVOLIX_ParameterException(Resources.ParamException02 + Resources.ParamException03);
				}
				Retobj = list.ToArray();
			}
			catch(System.Exception ex)
			{
				LogController.WriteExceptionLogFile("KmGetOfficeInfo", ex, gAdkLoginInfo, (object)OfficeID);
 
				gExCtrl.ConvertSoapToBRAVOLIX(ex);
 
			}
 
			// On success the offices are in the same order as the requested IDs; after a caught
			// exception this is still null.
			return Retobj;
		}

		/// <summary>
		/// 事業所情報を削除する
		/// </summary>
		/// <param name="OfficeID">事業所ID</param>
		/// <exception cref="BRAVOLIX_LoginException">入力値のチェックでエラーが発生した場合</exception>
		/// <exception cref="BRAVOLIX_DatabaseException">DBアクセスが失敗した場合</exception>
		/// <exception cref="BRAVOLIX_ParameterException">入力値のチェックでエラーが発生した場合</exception>
		/// <exception cref="BRAVOLIX_SystemException">リモートメンテナンスシステムの内部エラーが発生した場合</exception>
		/// <exception cref="BRAVOLIX_MaintenanceException">リモートメンテナンスシステムの状態が要件を満たしていない場合</exception>
		/// <exception cref="BRAVOLIX_ConcurrentMaintenanceException">リモートメンテナンスシステムが同時に複数のリクエストを受け付けた場合</exception>
		public void KmDeleteOfficeInfo(string OfficeID)
		{

			try
			{

				// Wraps the single ID so the array overload does validation and the request.
				string[] OfficeIDWork = new string[1];
				OfficeIDWork[0] = OfficeID;

				// Failures are logged by the array overload and again here with the single ID.
				KmDeleteOfficeInfo(OfficeIDWork);

			}
			catch(System.Exception ex)
			{
				LogController.WriteExceptionLogFile("KmDeleteOfficeInfo", ex, gAdkLoginInfo, OfficeID);

				gExCtrl.ConvertSoapToBRAVOLIX(ex);

			}

		}

		/// <summary>
		/// 事業所情報を削除する
		/// </summary>
		/// <param name="OfficeID">事業所ID(複数)</param>
		/// <exception cref="BRAVOLIX_LoginException">入力値のチェックでエラーが発生した場合</exception>
		/// <exception cref="BRAVOLIX_DatabaseException">DBアクセスが失敗した場合</exception>
		/// <exception cref="BRAVOLIX_ParameterException">入力値のチェックでエラーが発生した場合</exception>
		/// <exception cref="BRAVOLIX_SystemException">リモートメンテナンスシステムの内部エラーが発生した場合</exception>
		/// <exception cref="BRAVOLIX_MaintenanceException">リモートメンテナンスシステムの状態が要件を満たしていない場合</exception>
		/// <exception cref="BRAVOLIX_ConcurrentMaintenanceException">リモートメンテナンスシステムが同時に複数のリクエストを受け付けた場合</exception>
		public void KmDeleteOfficeInfo(string[] OfficeID)
		{

			//入力値チェック
            if (OfficeID  is null)
                throw new BRAVOLIX_ParameterException(Resources.ParamException01);
            // IDs must number 1 to 1000 and each be 1 to 15 characters; these checks are outside
            // the try, so they are thrown unlogged.
            if (OfficeID.Length < 1 || OfficeID.Length > 1000)
                throw new BRAVOLIX_ParameterException(Resources.ParamException02);
			for(int index = 0; index < OfficeID.Length; index++){
				if(OfficeID[index].Length < 1 || OfficeID[index].Length > 15){
					throw new BRAVOLIX_ParameterException(Resources.ParamException02 + Resources.ParamException03);
				}
			}


			try
			{

				// All IDs are deleted in one request with no chunking and no returned result.
				gWebService.KmDeleteOfficeInfo(OfficeID);

			}
			catch(System.Exception ex)
			{
				// Logs the whole ID array that was sent.
				LogController.WriteExceptionLogFile("KmDeleteOfficeInfo", ex, gAdkLoginInfo, (object)OfficeID);

				gExCtrl.ConvertSoapToBRAVOLIX(ex);

			}

		}

		/// <summary>
		/// 事業所情報一覧を取得する
		/// </summary>
		/// <returns>取得した事業所情報</returns>
		/// <exception cref="BRAVOLIX_LoginException">入力値のチェックでエラーが発生した場合</exception>
		/// <exception cref="BRAVOLIX_DatabaseException">DBアクセスが失敗した場合</exception>
		/// <exception cref="BRAVOLIX_ParameterException">入力値のチェックでエラーが発生した場合</exception>
		/// <exception cref="BRAVOLIX_SystemException">リモートメンテナンスシステムの内部エラーが発生した場合</exception>
		/// <exception cref="BRAVOLIX_MaintenanceException">リモートメンテナンスシステムの状態が要件を満たしていない場合</exception>
		/// <exception cref="BRAVOLIX_ConcurrentMaintenanceException">リモートメンテナンスシステムが同時に複数のリクエストを受け付けた場合</exception>
		public clsOfficeInfoList KmGetOfficeInfoList()
		{

			clsOfficeInfoList Retobj = null;

			try
			{

				// Default query: no filter, start 0, at most 1000 records, no sort.
				Retobj = KmGetOfficeInfoList(null, 0, 1000, null);

			}
			catch(System.Exception ex)
			{
				LogController.WriteExceptionLogFile("KmGetOfficeInfoList", ex, gAdkLoginInfo, (object)null);

				gExCtrl.ConvertSoapToBRAVOLIX(ex);

			}

			// Null when nothing matches, when no response arrives, or when the call fails and the
			// conversion returns.
			return Retobj;
		}

		/// <summary>
		/// 事業所情報一覧を取得する
		/// </summary>
		/// <param name="Search">検索条件情報</param>
		/// <param name="StartIndex">取得開始位置</param>
		/// <param name="Num">レスポンスの最大取得件数</param>
		/// <param name="Sort">ソート条件</param>
		/// <returns>取得した事業所情報</returns>
		/// <exception cref="BRAVOLIX_LoginException">入力値のチェックでエラーが発生した場合</exception>
		/// <exception cref="BRAVOLIX_DatabaseException">DBアクセスが失敗した場合</exception>
		/// <exception cref="BRAVOLIX_ParameterException">入力値のチェックでエラーが発生した場合</exception>
		/// <exception cref="BRAVOLIX_SystemException">リモートメンテナンスシステムの内部エラーが発生した場合</exception>
		/// <exception cref="BRAVOLIX_MaintenanceException">リモートメンテナンスシステムの状態が要件を満たしていない場合</exception>
		/// <exception cref="BRAVOLIX_ConcurrentMaintenanceException">リモートメンテナンスシステムが同時に複数のリクエストを受け付けた場合</exception>
		public clsOfficeInfoList KmGetOfficeInfoList(clsOfficeSearch[] Search, uint StartIndex, uint Num, clsOfficeSort[] Sort)
		{

			//入力値チェック
			if(StartIndex>999999 || Num>1000 )
			{
				// StartIndex above 999999 or Num above 1000 is rejected before the try, without
				// logging.
				throw new BRAVOLIX_ParameterException(Resources.ParamException04);
			}

			//戻り値
			clsOfficeInfoList Retobj = new clsOfficeInfoList();

			try
			{
				cOfficeInfoList WI_clsOfficeInfoList = null;
				cOfficeInfo    WI_clsOfficeInfo;
				cConditions        conditions;

				// The query arguments are combined into one condition object for the web call.
				conditions = ConditionHelper.CreateGetInfoListConditions(Search, StartIndex, Num, Sort);

				// Same gWebService.KmGetOfficeInfo method as the ID lookup; only the conditions
				// differ.
				WI_clsOfficeInfoList = gWebService.KmGetOfficeInfo( conditions );

				// A null response returns null directly, bypassing the catch and its logging.
				if( WI_clsOfficeInfoList is null )
				{
				    return null;
				}
				// NumHit decides whether anything is copied, and NumGet sizes the result array and
				// bounds the loop.
				if(WI_clsOfficeInfoList.NumHit > 0)
				{
				    Retobj.NumHit = WI_clsOfficeInfoList.NumHit;
				    Retobj.NumGet = WI_clsOfficeInfoList.NumGet;

				    Retobj.Data = new clsOfficeInfo[WI_clsOfficeInfoList.NumGet];

				    for(int i = 0; i < WI_clsOfficeInfoList.NumGet;i++)
				    {

					    // Reads Data[i] for each i below NumGet, so the response must carry at
					    // least that many entries.
					    WI_clsOfficeInfo = WI_clsOfficeInfoList.Data[i];

					    Retobj.Data[i] = new clsOfficeInfo();

					    // 要素にValueの値を格納。
					    Retobj.Data[i].SetFromWebIF(WI_clsOfficeInfo);
				    }
				}
				else
				{
				    // No hits yields null, not an empty clsOfficeInfoList.
				    Retobj = null;
				}

			}
			catch(System.Exception ex)
			{
				// Logs the filter, start position, count and sort of the failed query.
				LogController.WriteExceptionLogFile("KmGetOfficeInfoList", ex, gAdkLoginInfo, Search, StartIndex, Num, Sort);

				gExCtrl.ConvertSoapToBRAVOLIX(ex);

			}

			return Retobj;


		}

		/// <summary>
		/// Service Engine情報を作成する
		/// </summary>
		/// <param name="SEInfo">Service Engine情報</param>
		/// <returns>作成したService Engine情報</returns>
		/// <exception cref="BRAVOLIX_LoginException">入力値のチェックでエラーが発生した場合</exception>
		/// <exception cref="BRAVOLIX_DatabaseException">DBアクセスが失敗した場合</exception>
		/// <exception cref="BRAVOLIX_ParameterException">入力値のチェックでエラーが発生した場合</exception>
		/// <exception cref="BRAVOLIX_SystemException">リモートメンテナンスシステムの内部エラーが発生した場合</exception>
		/// <exception cref="BRAVOLIX_MaintenanceException">リモートメンテナンスシステムの状態が要件を満たしていない場合</exception>
		/// <exception cref="BRAVOLIX_ConcurrentMaintenanceException">リモートメンテナンスシステムが同時に複数のリクエストを受け付けた場合</exception>
		public string KmCreateSEInfo(clsSEInfo SEInfo)
		{

			//戻り値
			string[] Retobj = new string[1];

			// The single-item create delegates to the array overload and returns its first
			// element.
			try
			{

				clsSEInfo[] SEInfoWork = new clsSEInfo[1]; 
				SEInfoWork[0] = SEInfo;

				// Validation, conversion, the web call and the null-result check all happen in the
				// array overload.
				Retobj = KmCreateSEInfo(SEInfoWork);

			}
			catch(System.Exception ex)
			{
				LogController.WriteExceptionLogFile("KmCreateSEInfo", ex, gAdkLoginInfo, SEInfo);

				gExCtrl.ConvertSoapToBRAVOLIX(ex);

			}

			// Returns the first ID the server sent back for this one-item request.
			return Retobj[0];
			
		}

		/// <summary>
		/// Service Engine情報を作成する
		/// </summary>
		/// <param name="SEInfo">Service Engine情報(複数)</param>
		/// <returns >作成したService Engine情報</returns>
		/// <exception cref="BRAVOLIX_LoginException">入力値のチェックでエラーが発生した場合</exception>
		/// <exception cref="BRAVOLIX_DatabaseException">DBアクセスが失敗した場合</exception>
		/// <exception cref="BRAVOLIX_ParameterException">入力値のチェックでエラーが発生した場合</exception>
		/// <exception cref="BRAVOLIX_SystemException">リモートメンテナンスシステムの内部エラーが発生した場合</exception>
		/// <exception cref="BRAVOLIX_MaintenanceException">リモートメンテナンスシステムの状態が要件を満たしていない場合</exception>
		/// <exception cref="BRAVOLIX_ConcurrentMaintenanceException">リモートメンテナンスシステムが同時に複数のリクエストを受け付けた場合</exception>
		public string[] KmCreateSEInfo(clsSEInfo[] SEInfo)
		{

			//**入力値チェック
			if(SEInfo is null)
				throw new BRAVOLIX_ParameterException(Resources.ParamException01);
			// Accepts 1 to 1000 Service Engines; there is no per-item ID check here, since each
			// item validates itself below.
			if(SEInfo.Length < 1 || SEInfo.Length > 1000)
				throw new BRAVOLIX_ParameterException(Resources.ParamException02);
			 
			//作成したService Engine情報格納
			string[] Retobj = new string[SEInfo.Length];

			try
			{

				cSEInfo[] SEInfoList = new cSEInfo[SEInfo.Length];

                int index = 0;
                // Each item is checked with CheckInputItemForCreate and converted in input order;
                // one failure stops the batch before the web call.
                foreach (clsSEInfo item in SEInfo)
                {
                    item.CheckInputItemForCreate();

                    // The result of ConvertToWebIF is cast to cSEInfo and placed at the input's
                    // position via index.
                    SEInfoList[index] = (cSEInfo)item.ConvertToWebIF();
                    index++;
                }

				// One request creates the whole batch; the server returns the created IDs as
				// strings.
				string[] createdIDs = gWebService.KmCreateSEInfo(SEInfoList);
				// A null result is turned into DatabaseException01, which the catch then logs and
				// converts.
				if(createdIDs is null)
				{
					throw new BRAVOLIX_DatabaseException(Resources.DatabaseException01);
				}
				Retobj = createdIDs;
			}
			catch(System.Exception ex)
			{
				LogController.WriteExceptionLogFile("KmCreateSEInfo", ex, gAdkLoginInfo, (object)SEInfo);
 
				gExCtrl.ConvertSoapToBRAVOLIX(ex);
 
			}
 
			return Retobj;
		}

		/// <summary>
		/// Service Engine情報を更新する
		/// </summary>
		/// <param name="SEInfo">Service Engine情報</param>
		/// <exception cref="BRAVOLIX_LoginException">入力値のチェックでエラーが発生した場合</exception>
		/// <exception cref="BRAVOLIX_DatabaseException">DBアクセスが失敗した場合</exception>
		/// <exception cref="BRAVOLIX_ParameterException">入力値のチェックでエラーが発生した場合</exception>
		/// <exception cref="BRAVOLIX_SystemException">リモートメンテナンスシステムの内部エラーが発生した場合</exception>
		/// <exception cref="BRAVOLIX_MaintenanceException">リモートメンテナンスシステムの状態が要件を満たしていない場合</exception>
		/// <exception cref="BRAVOLIX_ConcurrentMaintenanceException">リモートメンテナンスシステムが同時に複数のリクエストを受け付けた場合</exception>
		public void KmSetSEInfo(clsSEInfo SEInfo)
		{
		
			try
			{
				// Wraps the single Service Engine in a one-element array for the array overload.
				clsSEInfo[] SEInfoWork = new clsSEInfo[1];
				SEInfoWork[0] = SEInfo;
 
				// The array overload validates, converts and sends; its failures are logged there
				// and again here.
				KmSetSEInfo(SEInfoWork);
 
			}
			catch(System.Exception ex)
			{
				LogController.WriteExceptionLogFile("KmSetSEInfo", ex, gAdkLoginInfo, SEInfo);
 
				gExCtrl.ConvertSoapToBRAVOLIX(ex);
 
			}

		}

		/// <summary>
		/// Service Engine情報を更新する
		/// </summary>
		/// <param name="SEInfo">Service Engine情報</param>
		/// <exception cref="BRAVOLIX_LoginException">入力値のチェックでエラーが発生した場合</exception>
		/// <exception cref="BRAVOLIX_DatabaseException">DBアクセスが失敗した場合</exception>
		/// <exception cref="BRAVOLIX_ParameterException">入力値のチェックでエラーが発生した場合</exception>
		/// <exception cref="BRAVOLIX_SystemException">リモートメンテナンスシステムの内部エラーが発生した場合</exception>
		/// <exception cref="BRAVOLIX_MaintenanceException">リモートメンテナンスシステムの状態が要件を満たしていない場合</exception>
		/// <exception cref="BRAVOLIX_ConcurrentMaintenanceException">リモートメンテナンスシステムが同時に複数のリクエストを受け付けた場合</exception>
		public void KmSetSEInfo(clsSEInfo[] SEInfo)
		{

			//入力値チェック
			if(SEInfo is null)
				throw new BRAVOLIX_ParameterException(Resources.ParamException01);
			// Same 1 to 1000 limit as create, checked before the try.
			if(SEInfo.Length < 1 || SEInfo.Length > 1000)
				throw new BRAVOLIX_ParameterException(Resources.ParamException02);

			try
			{
 
				cSEInfo[] SEInfoList = new cSEInfo[SEInfo.Length];

                int index = 0;
                // CheckInputItemForSet runs for every item before anything is sent, so one invalid
                // entry cancels the whole update.
                foreach (clsSEInfo item in SEInfo)
                {
                    item.CheckInputItemForSet();

                    SEInfoList[index] = (cSEInfo)item.ConvertToWebIF();
                    index++;
                }

				// One request updates the whole batch; there is no return value to check.
				gWebService.KmSetSEInfo(SEInfoList);
 
			}
			catch(System.Exception ex)
			{
				LogController.WriteExceptionLogFile("KmSetSEInfo", ex, gAdkLoginInfo, (object)SEInfo);
 
				gExCtrl.ConvertSoapToBRAVOLIX(ex);
 
			}


		}

		/// <summary>
		/// Service Engine情報を取得する
		/// </summary>
		/// <param name="SEID">Service EngineID</param>
		/// <returns >取得したService Engine情報</returns>
		/// <exception cref="BRAVOLIX_LoginException">入力値のチェックでエラーが発生した場合</exception>
		/// <exception cref="BRAVOLIX_DatabaseException">DBアクセスが失敗した場合</exception>
		/// <exception cref="BRAVOLIX_ParameterException">入力値のチェックでエラーが発生した場合</exception>
		/// <exception cref="BRAVOLIX_SystemException">リモートメンテナンスシステムの内部エラーが発生した場合</exception>
		/// <exception cref="BRAVOLIX_MaintenanceException">リモートメンテナンスシステムの状態が要件を満たしていない場合</exception>
		/// <exception cref="BRAVOLIX_ConcurrentMaintenanceException">リモートメンテナンスシステムが同時に複数のリクエストを受け付けた場合</exception>

		public clsSEInfo KmGetSEInfo(string SEID)
		{

			// Stays null if the array overload throws.
			clsSEInfo[] Retobj = null;

			try
			{

				string[] SEIDWork = new string[1];
				SEIDWork[0] = SEID;

				// The array overload enforces the 1 to 15 character ID rule and one record per ID.
				Retobj = KmGetSEInfo(SEIDWork);

			}
			catch(System.Exception ex)
			{
				LogController.WriteExceptionLogFile("KmGetSEInfo", ex, gAdkLoginInfo, SEID);

				gExCtrl.ConvertSoapToBRAVOLIX(ex);

			}

			// The first element is the record for the one requested ID.
			return Retobj[0];
		}

		/// <summary>
		/// Service Engine情報を取得する
		/// </summary>
		/// <param name="SEID">Service EngineID(複数)</param>
		/// <returns >取得したService Engine情報(複数)</returns>
		/// <exception cref="BRAVOLIX_LoginException">入力値のチェックでエラーが発生した場合</exception>
		/// <exception cref="BRAVOLIX_DatabaseException">DBアクセスが失敗した場合</exception>
		/// <exception cref="BRAVOLIX_ParameterException">入力値のチェックでエラーが発生した場合</exception>
		/// <exception cref="BRAVOLIX_SystemException">リモートメンテナンスシステムの内部エラーが発生した場合</exception>
		/// <exception cref="BRAVOLIX_MaintenanceException">リモートメンテナンスシステムの状態が要件を満たしていない場合</exception>
		/// <exception cref="BRAVOLIX_ConcurrentMaintenanceException">リモートメンテナンスシステムが同時に複数のリクエストを受け付けた場合</exception>

		public clsSEInfo[] KmGetSEInfo(string[] SEID)
		{

			//入力値チェック
			if(SEID  is null)
				throw new BRAVOLIX_ParameterException(Resources.ParamException01);
            // IDs must number 1 to 1000, each 1 to 15 characters; these checks run before the try.
            if (SEID.Length < 1 ||SEID.Length > 1000)
				throw new BRAVOLIX_ParameterException(Resources.ParamException02);
			for(int index = 0; index < SEID.Length; index++){
				if(SEID[index].Length < 1 || SEID[index].Length > 15){
					throw new BRAVOLIX_ParameterException(Resources.ParamException02 + Resources.ParamException03);
				}
			}
	
			//戻り値
			clsSEInfo[] Retobj = null;

			try
			{
				// Gathers one response per 40-ID chunk before converting any of them.
				List<cSEInfoList> SEInfoListAll = new List<cSEInfoList>();
				cSEInfoList work = null;
				cConditions conditions = null;
				{
					// Chunk count with 40 IDs per request. The maximum of 1000 IDs gives 1000/40+1
					// = 26 passes: 25 full chunks, then the 26th finds 0 remaining and breaks.
					int getLoop = ( SEID.Length / 40 ) + 1;
					for(int i = 0; i < getLoop; i++)
					{
						int reamins = SEID.Length - (i * 40);
						if( reamins == 0 ) break;
						if( reamins > 40 ) reamins = 40;

						string [] idArray = new string[reamins];

						// Copies the slice starting at i*40, which keeps the caller's order across
						// chunks.
						System.Array.Copy(SEID, (i * 40), idArray, 0, idArray.Length);

						conditions = ConditionHelper.CreateGetInfoConditions(idArray, 1);
						work = gWebService.KmGetSEInfo(conditions);
						// A missing response or a record count different from the chunk size
						// aborts the whole lookup with DatabaseException02.
						if(work is null || work.Data is null || work.Data.Length != idArray.Length )
						{
							throw new BRAVOLIX_DatabaseException(Resources.DatabaseException02);
						}
						SEInfoListAll.Add( work );
					}
				}

				// Flattens the chunk results into clsSEInfo objects in request order.
				List<clsSEInfo> list = new List<clsSEInfo>();
				clsSEInfo item = null;
				for(int i = 0; i < SEInfoListAll.Count; i++){
					for(int j = 0; j < SEInfoListAll[i].Data.Length; j++)
					{
						item = new clsSEInfo();
						item.SetFromWebIF(SEInfoListAll[i].Data[j]);
						list.Add(item);
					}
				}

				// The total must equal the requested ID count, otherwise a parameter error is
				// raised.
				if(list.Count != SEID.Length) {
					throw new BRAVOLIX_ParameterException(Resources.ParamException02 + Resources.ParamException03);
				}
				Retobj = list.ToArray();
			}
			catch(System.Exception ex)
			{
				LogController.WriteExceptionLogFile("KmGetSEInfo", ex, gAdkLoginInfo, (object)SEID);
 
				gExCtrl.ConvertSoapToBRAVOLIX(ex);
 
			}
 
			// On success the Service Engines are in the requested ID order; after a caught
			// exception this is null.
			return Retobj;
		}

		/// <summary>
		/// Service Engine情報を削除する
		/// </summary>
		/// <param name="SEID">Service EngineID</param>
		/// <exception cref="BRAVOLIX_LoginException">入力値のチェックでエラーが発生した場合</exception>
		/// <exception cref="BRAVOLIX_DatabaseException">DBアクセスが失敗した場合</exception>
		/// <exception cref="BRAVOLIX_ParameterException">入力値のチェックでエラーが発生した場合</exception>
		/// <exception cref="BRAVOLIX_SystemException">リモートメンテナンスシステムの内部エラーが発生した場合</exception>
		/// <exception cref="BRAVOLIX_MaintenanceException">リモートメンテナンスシステムの状態が要件を満たしていない場合</exception>
		/// <exception cref="BRAVOLIX_ConcurrentMaintenanceException">リモートメンテナンスシステムが同時に複数のリクエストを受け付けた場合</exception>
		public void KmDeleteSEInfo(string SEID)
		{

			try
			{

				// Wraps the single ID so the array overload does the validation and the request.
				string[] SEIDWork = new string[1];
				SEIDWork[0] = SEID;

				// Failures are logged by the array overload and again here with the single ID.
				KmDeleteSEInfo(SEIDWork);

			}
			catch(System.Exception ex)
			{
				LogController.WriteExceptionLogFile("KmDeleteSEInfo", ex, gAdkLoginInfo, SEID);

				gExCtrl.ConvertSoapToBRAVOLIX(ex);

			}

		}

		/// <summary>
		/// Service Engine情報を削除する
		/// </summary>
		/// <param name="SEID">Service EngineID(複数)</param>
		/// <exception cref="BRAVOLIX_LoginException">入力値のチェックでエラーが発生した場合</exception>
		/// <exception cref="BRAVOLIX_DatabaseException">DBアクセスが失敗した場合</exception>
		/// <exception cref="BRAVOLIX_ParameterException">入力値のチェックでエラーが発生した場合</exception>
		/// <exception cref="BRAVOLIX_SystemException">リモートメンテナンスシステムの内部エラーが発生した場合</exception>
		/// <exception cref="BRAVOLIX_MaintenanceException">リモートメンテナンスシステムの状態が要件を満たしていない場合</exception>
		/// <exception cref="BRAVOLIX_ConcurrentMaintenanceException">リモートメンテナンスシステムが同時に複数のリクエストを受け付けた場合</exception>
		public void KmDeleteSEInfo(string[] SEID)
		{

			//入力値チェック
			if(SEID  is null)
				throw new BRAVOLIX_ParameterException(Resources.ParamException01);
			// Same count and per-ID length limits as the lookup, checked before the try and not
			// logged.
			if(SEID.Length < 1 || SEID.Length > 1000)
				throw new BRAVOLIX_ParameterException(Resources.ParamException02);
			for(int index = 0; index < SEID.Length; index++){
				if(SEID[index].Length < 1 || SEID[index].Length > 15){
					throw new BRAVOLIX_ParameterException(Resources.ParamException02 + Resources.ParamException03);
				}
			}

			try
			{

				// Deletes all IDs in one request, without chunking.
				gWebService.KmDeleteSEInfo(SEID);

			}
			catch(System.Exception ex)
			{
				LogController.WriteExceptionLogFile("KmDeleteSEInfo", ex, gAdkLoginInfo, (object)SEID);

				gExCtrl.ConvertSoapToBRAVOLIX(ex);

			}

		}

		/// <summary>
		/// Service Engine情報一覧を取得する
		/// </summary>
		/// <returns >取得したService Engine情報</returns>
		/// <exception cref="BRAVOLIX_LoginException">入力値のチェックでエラーが発生した場合</exception>
		/// <exception cref="BRAVOLIX_DatabaseException">DBアクセスが失敗した場合</exception>
		/// <exception cref="BRAVOLIX_ParameterException">入力値のチェックでエラーが発生した場合</exception>
		/// <exception cref="BRAVOLIX_SystemException">リモートメンテナンスシステムの内部エラーが発生した場合</exception>
		/// <exception cref="BRAVOLIX_MaintenanceException">リモートメンテナンスシステムの状態が要件を満たしていない場合</exception>
		/// <exception cref="BRAVOLIX_ConcurrentMaintenanceException">リモートメンテナンスシステムが同時に複数のリクエストを受け付けた場合</exception>
		public clsSEInfoList KmGetSEInfoList()
		{

			clsSEInfoList Retobj = null;

			try
			{

				// Default query: no filter, start 0, at most 1000 records, no sort.
				Retobj = KmGetSEInfoList(null,0,1000,null);

			}
			catch(System.Exception ex)
			{
				LogController.WriteExceptionLogFile("KmGetSEInfoList", ex, gAdkLoginInfo, (object)null);

				gExCtrl.ConvertSoapToBRAVOLIX(ex);

			}

			// Null when no Service Engine matches or no response arrives.
			return Retobj;
		}

		/// <summary>
		/// Service Engine情報一覧を取得する
		/// </summary>
		/// <param name="Search">検索条件情報</param>
		/// <param name="StartIndex">取得開始位置</param>
		/// <param name="Num">レスポンスの最大取得件数</param>
		/// <param name="Sort">ソート条件</param>
		/// <returns >取得したService Engine情報</returns>
		/// <exception cref="BRAVOLIX_LoginException">入力値のチェックでエラーが発生した場合</exception>
		/// <exception cref="BRAVOLIX_DatabaseException">DBアクセスが失敗した場合</exception>
		/// <exception cref="BRAVOLIX_ParameterException">入力値のチェックでエラーが発生した場合</exception>
		/// <exception cref="BRAVOLIX_SystemException">リモートメンテナンスシステムの内部エラーが発生した場合</exception>
		/// <exception cref="BRAVOLIX_MaintenanceException">リモートメンテナンスシステムの状態が要件を満たしていない場合</exception>
		/// <exception cref="BRAVOLIX_ConcurrentMaintenanceException">リモートメンテナンスシステムが同時に複数のリクエストを受け付けた場合</exception>
		public clsSEInfoList KmGetSEInfoList(clsSESearch [] Search, uint StartIndex ,uint Num, clsSESort [] Sort)
		{

			//入力値チェック
			if(StartIndex>999999 ||  Num>1000 )
			{
				// StartIndex must not exceed 999999 and Num must not exceed 1000; the check is
				// thrown unlogged.
				throw new BRAVOLIX_ParameterException(Resources.ParamException04);
			}

			//戻り値
			clsSEInfoList Retobj = new clsSEInfoList();

			try
			{
				cSEInfoList WI_clsSEInfoList = null;
				cSEInfo    WI_clsSEInfo;
				cConditions        conditions;

				// Turns the query arguments into a condition object for the web call.
				conditions = ConditionHelper.CreateGetInfoListConditions(Search, StartIndex, Num, Sort);

				// Same gWebService.KmGetSEInfo method as the ID lookup, driven here by list
				// conditions.
				WI_clsSEInfoList = gWebService.KmGetSEInfo( conditions );

				// A null response returns null directly from inside the try.
				if( WI_clsSEInfoList is null )
				{
				    return null;
				}
				// Data is copied only when NumHit is positive; NumGet sizes the array and bounds
				// the loop.
				if(WI_clsSEInfoList.NumHit > 0)
				{
				    Retobj.NumHit = WI_clsSEInfoList.NumHit;
				    Retobj.NumGet = WI_clsSEInfoList.NumGet;

				    Retobj.Data = new clsSEInfo[WI_clsSEInfoList.NumGet];

				    for(int i = 0; i < WI_clsSEInfoList.NumGet;i++)
				    {

					    WI_clsSEInfo = WI_clsSEInfoList.Data[i];

					    Retobj.Data[i] = new clsSEInfo();

					    // 要素にValueの値を格納。
					    Retobj.Data[i].SetFromWebIF(WI_clsSEInfo);
				    }
				}
				else
				{
				    // No hits yields null rather than an empty clsSEInfoList.
				    Retobj = null;
				}

			}
			catch(System.Exception ex)
			{
				// Logs all query arguments of the failed call.
				LogController.WriteExceptionLogFile("KmGetSEInfoList", ex, gAdkLoginInfo, Search, StartIndex, Num, Sort);

				gExCtrl.ConvertSoapToBRAVOLIX(ex);

			}

			return Retobj;
		}
		#endregion

		/// <summary>
		/// Service Engine情報を取得する
		/// </summary>
		/// <param name="IsShowDeviceCount">端末台数取得オプション</param>
		/// <returns>Service Engine情報のリスト</returns>
		/// <exception cref="BRAVOLIX_LoginException">入力値のチェックでエラーが発生した場合</exception>
		/// <exception cref="BRAVOLIX_DatabaseException">DBアクセスが失敗した場合</exception>
		/// <exception cref="BRAVOLIX_ParameterException">入力値のチェックでエラーが発生した場合</exception>
		/// <exception cref="BRAVOLIX_SystemException">リモートメンテナンスシステムの内部エラーが発生した場合</exception>
		/// <exception cref="BRAVOLIX_MaintenanceException">リモートメンテナンスシステムの状態が要件を満たしていない場合</exception>
		/// <exception cref="BRAVOLIX_ConcurrentMaintenanceException">リモートメンテナンスシステムが同時に複数のリクエストを受け付けた場合</exception>
		public clsSEInfoListEx283 KmGetSEInfoListEx283(bool IsShowDeviceCount)
		{
			//戻り値
			clsSEInfoListEx283 Retobj = null;
			try
			{
				// Delegates with no filter, start 0, at most 1000 records and no sort, passing
				// IsShowDeviceCount through unchanged.
				Retobj = KmGetSEInfoListEx283(null, 0, 1000, null, IsShowDeviceCount);
			}
			catch (System.Exception ex)
			{
				// Logs the device-count flag, which is the only argument of this overload.
				LogController.WriteExceptionLogFile("KmGetSEInfoListEx283", ex, gAdkLoginInfo, IsShowDeviceCount);

				gExCtrl.ConvertSoapToBRAVOLIX(ex);
			}

			// Null if the delegated call returns null or fails and the conversion returns.
			return Retobj;
		}
	}
}
