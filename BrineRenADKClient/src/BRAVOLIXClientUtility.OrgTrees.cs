/*
 * Builds organisation-tree queries and move requests for the web service and turns the replies
 * into clsOrgInfoEX29 results. Each read method fills a WebServiceIF.cOrgConditions with an
 * optional starting entity and an ordered list of entity levels. It then calls
 * KmGetParentEntityInfo, KmGetOrganizeInfoAllEX29, or KmGetOrganizeInfoEX29 with an OnlyChild
 * flag, and copies the reply into the result with SetFromWebIF. The two move methods check their
 * arguments before any service call, convert each entity, and call KmMoveOrganizeLogicalInfo with
 * a number that tells the service tree apart from the sales tree. The service, sales and customer
 * variants differ in their level lists, in the entity types each move accepts, and in that number.
 * Every method here uses the partial class's shared fields gWebService, gExCtrl and gAdkLoginInfo.
 */
using System;
using System.Xml.Serialization;

using System.Runtime;

using System.Web.Services;
using System.Web.Services.Protocols;

using BrineRen.ADK.Common;
using BrineRen.ADK.Client.Properties;

namespace BrineRen.ADK.Client
{
	/// <summary>
	/// Client wrapper for the organisation-tree web methods. Each public method turns its arguments
	/// into WebServiceIF objects and calls gWebService. On any exception inside the try it writes a
	/// log entry through LogController with the method name and arguments, then passes the
	/// exception to gExCtrl.ConvertSoapToBRAVOLIX.
	/// </summary>
	public partial class BRAVOLIXClientUtility
	{
		#region 組織ツリー関連

		#region （基盤）

		#region 組織ツリーから親Entity情報を取得

		/// <summary>
		/// 指定した機器から上位の各Entity情報と指定した組織ツリー情報をEntity情報取得権限範囲内で取得する。
		/// </summary>
		/// <param name="TargetEntity">子Entity情報（拠点,機器）</param> 
		/// <param name="enOrgTreeType">組織ツリー情報タイプ</param>
		/// <exception cref="System.Exception">予想外のエラーが発生しました</exception> 
		/// <returns>clsOrgInfo 組織ツリー情報格納クラス</returns> 
		public clsOrgInfo KmGetParentEntityInfo(clsEntityID TargetEntity, enumOrgTreeType enOrgTreeType)
		{
			// A null TargetEntity is allowed and reaches the service as a null TargetEntity. The
			// ID check runs only for a non-null entity, and it runs before the try, so anything it
			// throws reaches the caller without a log entry.
			if (TargetEntity != null)
			{
				if (TargetEntity.ID.Length < 0)
				{
					throw new BRAVOLIX_ParameterException(Resources.ParamException02);
				}
			}

            // The result object is created before the try so that the method always has something
            // to return. It is returned through the clsOrgInfo return type.
            clsOrgInfoEX29 clsResOrgInfo = new clsOrgInfoEX29();

			try
			{
				WebServiceIF.cOrgInfo wcResOrgInfo = null;

				WebServiceIF.cOrgConditions wcOrgConditions = new WebServiceIF.cOrgConditions();

				if (TargetEntity != null)
				{
					// The value from ConvertToWebIF is cast to WebServiceIF.cEntityID. Because the
					// cast is inside the try, a failed cast is logged and converted like a service
					// fault.
					wcOrgConditions.TargetEntity = (WebServiceIF.cEntityID) TargetEntity.ConvertToWebIF();
				}
				else
				{
					wcOrgConditions.TargetEntity = null;
				}
				// Maps the tree type to the ordered list of entity levels that the service should
				// walk. For PHYSICAL_DCA the list is Center, ComServer, DCA, Device, which is four
				// levels. Each of the six listed tree types ends with Device, because the child
				// passed in may be a device.
				switch (enOrgTreeType)
				{
					case enumOrgTreeType.LOGICAL_SERVICE:
						wcOrgConditions.TargetType = new WebServiceIF.eEntity[]
						{
							WebServiceIF.eEntity.Center,
							WebServiceIF.eEntity.ServiceOffice,
							WebServiceIF.eEntity.SE,
							WebServiceIF.eEntity.Device
						};
						break;
					case enumOrgTreeType.LOGICAL_SALES:
						wcOrgConditions.TargetType = new WebServiceIF.eEntity[]
						{
							WebServiceIF.eEntity.Center,
							WebServiceIF.eEntity.SalesOffice,
							WebServiceIF.eEntity.Device
						};
						break;
					case enumOrgTreeType.LOGICAL_CUSTOMER:
						wcOrgConditions.TargetType = new WebServiceIF.eEntity[]
						{
							WebServiceIF.eEntity.Customer,
							WebServiceIF.eEntity.Department,
							WebServiceIF.eEntity.Device
						};
						break;
					case enumOrgTreeType.PHYSICAL_COM:
						wcOrgConditions.TargetType = new WebServiceIF.eEntity[]
						{
							WebServiceIF.eEntity.Center,
							WebServiceIF.eEntity.ComServer,
							WebServiceIF.eEntity.Device
						};
						break;
					case enumOrgTreeType.PHYSICAL_DCA:
						wcOrgConditions.TargetType = new WebServiceIF.eEntity[]
						{
							WebServiceIF.eEntity.Center,
							WebServiceIF.eEntity.ComServer,
							WebServiceIF.eEntity.DCA,
							WebServiceIF.eEntity.Device
						};
						break;
					case enumOrgTreeType.PHYSICAL_CUSTOMER_DCA:
						wcOrgConditions.TargetType = new WebServiceIF.eEntity[]
						{
							WebServiceIF.eEntity.Customer,
							WebServiceIF.eEntity.DCA,
							WebServiceIF.eEntity.Device
						};
						break;
					// An unknown tree type throws inside the try. Unlike the ID check above, it is
					// therefore logged and passed to ConvertSoapToBRAVOLIX.
					default:
						throw new BRAVOLIX_ParameterException(Resources.ParamException02);
				}

				// The whole condition object goes to the parent-lookup web method. The list of
				// levels, not the enum, tells the service which tree to climb.
				wcResOrgInfo = this.gWebService.KmGetParentEntityInfo
					(
						wcOrgConditions
					);				

				// A null reply is raised as BRAVOLIX_DatabaseException so it goes through the same log
				// and conversion path as a service fault.
				if (wcResOrgInfo == null)
				{
					throw new BRAVOLIX_DatabaseException(Resources.DatabaseException05);
				}
				//取得した情報をデシリアライズして戻り値に格納
				clsResOrgInfo.SetFromWebIF(wcResOrgInfo);	
			}
			catch (Exception ex)
			{
				// The log entry carries the original arguments, including a possibly null
				// TargetEntity, together with the login info, so the failing call can be matched
				// to its inputs.
				LogController.WriteExceptionLogFile("KmGetParentEntityInfo",
					ex, gAdkLoginInfo, TargetEntity, enOrgTreeType);

				// Every exception from the try, including the parameter and database exceptions
				// thrown above, passes through this conversion.
				this.gExCtrl.ConvertSoapToBRAVOLIX(ex);
				
			}

			// If ConvertSoapToBRAVOLIX returns instead of throwing, this is the empty clsOrgInfoEX29
			// created before the try.
			return clsResOrgInfo;
		}

		#endregion

		#region 組織ツリーの取得関連

		#region 組織ツリー情報取得

		/// <summary>
		/// 組織ツリー情報をEntity情報取得権限範囲内で取得する。
		/// </summary>
		/// <exception cref="System.Exception">予想外のエラーが発生しました</exception> 
		/// <returns>clsOrgInfo 組織ツリー情報格納クラス</returns> 
		public clsOrgInfo KmGetOrganizeServiceTreeInfo()
		{
			// Returned unfilled if the conversion call returns instead of throwing.
			clsOrgInfoEX29 clsResOrgInfo = new clsOrgInfoEX29();

			try
			{
				WebServiceIF.cOrgInfo wcResOrgInfo = null;

				WebServiceIF.cOrgConditions wcOrgConditions = new WebServiceIF.cOrgConditions();

				// With no TargetEntity the request is not limited to a subtree. The levels are
				// Center, ServiceOffice and SE with no Device.
				wcOrgConditions.TargetEntity = null;
				wcOrgConditions.TargetType = new WebServiceIF.eEntity[]
				{
					WebServiceIF.eEntity.Center,
					WebServiceIF.eEntity.ServiceOffice,
					WebServiceIF.eEntity.SE
				};

				// The All variant takes no OnlyChild flag. Compare the three-argument overload,
				// which calls KmGetOrganizeInfoEX29.
				wcResOrgInfo = this.gWebService.KmGetOrganizeInfoAllEX29
				(
					wcOrgConditions
				);	

				// This parameterless overload reports a null reply with DatabaseException07. The
				// overloads that take a TopEntity use DatabaseException05.
				if (wcResOrgInfo == null)
				{
					throw new BRAVOLIX_DatabaseException(Resources.DatabaseException07);
				}

				//取得した情報をデシリアライズして戻り値に格納
				clsResOrgInfo.SetFromWebIF(wcResOrgInfo);
			}
			catch (Exception ex)
			{
				// Passes a single null as the argument value, since this overload has no arguments
				// to record.
				LogController.WriteExceptionLogFile("KmGetOrganizeServiceTreeInfo",
					ex, gAdkLoginInfo, (object)null);

				this.gExCtrl.ConvertSoapToBRAVOLIX(ex);
				
			}

			return clsResOrgInfo;
		}

		/// <summary>
		/// 組織ツリー情報をEntity情報取得権限範囲内で取得する。
		/// </summary>
		/// <param name="TopEntity">上位Entity情報（拠点）[nullの場合は制限なし]</param> 
		/// <param name="FlgDevice">機器取得フラグ（システム一般ユーザーエンドユーザーの下位Entityに機器が表示される場合はtrue、表示されない場合はfalse）</param> 
		/// <exception cref="System.Exception">予想外のエラーが発生しました</exception> 
		/// <returns>clsOrgInfo 組織ツリー情報格納クラス</returns> 

		public clsOrgInfo KmGetOrganizeServiceTreeInfo(clsEntityID TopEntity, bool FlgDevice)
		{
			// TopEntity may be null, and a null value leaves the request unrestricted. A non-null
			// entity is checked before the try, so anything thrown here is neither logged nor
			// converted.
			if (TopEntity != null)
			{
				if (TopEntity.ID.Length < 0)
				{
					throw new BRAVOLIX_ParameterException(Resources.ParamException02);
				}
			}

			// Same pattern as above: this object is returned unchanged if a fault is logged and
			// the conversion returns.
			clsOrgInfoEX29 clsResOrgInfo = new clsOrgInfoEX29();

			try
			{
				WebServiceIF.cOrgInfo wcResOrgInfo = null;

				WebServiceIF.cOrgConditions wcOrgConditions = new WebServiceIF.cOrgConditions();

				if (TopEntity != null)
				{
					// A failed cast to cEntityID is caught, logged with TopEntity and FlgDevice,
					// and converted.
					wcOrgConditions.TargetEntity = (WebServiceIF.cEntityID) TopEntity.ConvertToWebIF();
				}
				else
				{
					wcOrgConditions.TargetEntity = null;
				}

				// FlgDevice only decides whether Device is added as the last level. For example,
				// true gives the four levels Center, ServiceOffice, SE, Device, and false gives
				// the first three.
				if (FlgDevice)
				{
					wcOrgConditions.TargetType = new WebServiceIF.eEntity[]
					{
						WebServiceIF.eEntity.Center,
						WebServiceIF.eEntity.ServiceOffice,
						WebServiceIF.eEntity.SE,
						WebServiceIF.eEntity.Device
					};
				}
				else
				{
					wcOrgConditions.TargetType = new WebServiceIF.eEntity[]
					{
						WebServiceIF.eEntity.Center,
						WebServiceIF.eEntity.ServiceOffice,
						WebServiceIF.eEntity.SE
					};
				}

				// Unlike the three-argument overload, this call has no OnlyChild parameter.
				wcResOrgInfo = this.gWebService.KmGetOrganizeInfoAllEX29
				(
					wcOrgConditions
				);

				// A null reply becomes DatabaseException05, which is caught just below, logged and
				// converted.
				if (wcResOrgInfo == null)
				{
					throw new BRAVOLIX_DatabaseException(Resources.DatabaseException05);
				}

				//取得した情報をデシリアライズして戻り値に格納
				clsResOrgInfo.SetFromWebIF(wcResOrgInfo);
			}
			catch (Exception ex)
			{
				// Logs under the same method name as the other two overloads. The argument count
				// in the entry is what tells the overloads apart.
				LogController.WriteExceptionLogFile("KmGetOrganizeServiceTreeInfo",
					ex, gAdkLoginInfo, TopEntity, FlgDevice);

				this.gExCtrl.ConvertSoapToBRAVOLIX(ex);
				
			}

			return clsResOrgInfo;
		}

		/// <summary>
		/// 組織ツリー情報をEntity情報取得権限範囲内で取得する。
		/// </summary>
		/// <param name="TopEntity">上位Entity情報（拠点）[nullの場合は制限なし]</param> 
		/// <param name="FlgDevice">機器取得フラグ（システム一般ユーザーエンドユーザーの下位Entityに機器が表示される場合はtrue、表示されない場合はfalse）</param> 
		/// <param name="OnlyChild">直下の情報のみ = true / 配下の情報すべて = false</param>
		/// <exception cref="System.Exception">予想外のエラーが発生しました</exception> 
		/// <returns>clsOrgInfo 組織ツリー情報格納クラス</returns> 

		public clsOrgInfo KmGetOrganizeServiceTreeInfo(clsEntityID TopEntity, bool FlgDevice, bool OnlyChild)
		{
			// Same pre-try check on TopEntity as in the two-argument overload.
			if (TopEntity != null)
			{
				if (TopEntity.ID.Length < 0)
				{
					throw new BRAVOLIX_ParameterException(Resources.ParamException02);
				}
			}

			clsOrgInfoEX29 clsResOrgInfo = new clsOrgInfoEX29();

			try
			{
				WebServiceIF.cOrgInfo wcResOrgInfo = null;

				WebServiceIF.cOrgConditions wcOrgConditions = new WebServiceIF.cOrgConditions();

				if (TopEntity != null)
				{
					// The converted entity becomes the top of the requested subtree.
					wcOrgConditions.TargetEntity = (WebServiceIF.cEntityID)TopEntity.ConvertToWebIF();
				}
				else
				{
					wcOrgConditions.TargetEntity = null;
				}

				// The level lists here match the two-argument overload exactly. Only the web
				// method called and the OnlyChild argument differ.
				if (FlgDevice)
				{
					wcOrgConditions.TargetType = new WebServiceIF.eEntity[]
					{
						WebServiceIF.eEntity.Center,
						WebServiceIF.eEntity.ServiceOffice,
						WebServiceIF.eEntity.SE,
						WebServiceIF.eEntity.Device
					};
				}
				else
				{
					wcOrgConditions.TargetType = new WebServiceIF.eEntity[]
					{
						WebServiceIF.eEntity.Center,
						WebServiceIF.eEntity.ServiceOffice,
						WebServiceIF.eEntity.SE
					};
				}

				// OnlyChild goes straight through to KmGetOrganizeInfoEX29 as its second argument.
				wcResOrgInfo = this.gWebService.KmGetOrganizeInfoEX29
				(
					wcOrgConditions,
					OnlyChild
				);

				if (wcResOrgInfo == null)
				{
					throw new BRAVOLIX_DatabaseException(Resources.DatabaseException05);
				}

				//取得した情報をデシリアライズして戻り値に格納
				clsResOrgInfo.SetFromWebIF(wcResOrgInfo);
			}
			catch (Exception ex)
			{
				// OnlyChild is logged as well, so this entry has three argument values.
				LogController.WriteExceptionLogFile("KmGetOrganizeServiceTreeInfo",
					ex, gAdkLoginInfo, TopEntity, FlgDevice, OnlyChild);

				this.gExCtrl.ConvertSoapToBRAVOLIX(ex);
				
			}

			return clsResOrgInfo;
		}

		#endregion

		#region 組織ツリー移動

		/// <summary>
		/// 組織ツリー情報をEntity情報権限範囲内に移動する。
		/// </summary>
		/// <param name="MoveEntitys">移動対象Entity情報（拠点,機器）配列</param> 
		/// <param name="ToParentEntity">移動先親Entity情報（拠点）[nullの場合はTopに移動]</param> 
		/// <exception cref="System.Exception">予想外のエラーが発生しました</exception> 
		public void KmMoveOrganizeServiceTreeInfo(clsEntityID[] MoveEntitys, clsEntityID ToParentEntity)
		{
			// All argument checks in this method run before the try. Their BRAVOLIX_ParameterException
			// therefore reaches the caller without a log entry and without ConvertSoapToBRAVOLIX.
			if (MoveEntitys == null)
			{
				// A null array is rejected with ParamException01. Every other bad argument in this
				// method is rejected with ParamException02.
				throw new BRAVOLIX_ParameterException(Resources.ParamException01);
			}
			if (ToParentEntity != null)
			{
				// Here, unlike in the read methods, a parent with an empty ID is rejected. A null
				// parent is allowed.
				if (ToParentEntity.ID.Length <= 0)
				{
					throw new BRAVOLIX_ParameterException(Resources.ParamException02);
				}
			}
			// The ID loop runs over the whole array before the type loop starts. An element with
			// an empty ID is therefore reported before a bad type in any element, even an earlier
			// one. An empty array passes both loops and is sent as a zero-length array.
			for (int ii = 0; ii < MoveEntitys.Length; ii++)
			{
				if (MoveEntitys[ii].ID.Length <= 0)
				{
					throw new BRAVOLIX_ParameterException(Resources.ParamException02);
				}
			}
			for (int ii = 0; ii < MoveEntitys.Length; ii++)
			{
				// The service-tree move accepts Center, ServiceOffice, SalesServiceOffice, SE and
				// Device. Any other type throws, with ":MoveEntitys" added to the message.
				if (MoveEntitys[ii].EntityType != enumEntity.Center
					&& MoveEntitys[ii].EntityType != enumEntity.ServiceOffice
					&& MoveEntitys[ii].EntityType != enumEntity.SalesServiceOffice
					&& MoveEntitys[ii].EntityType != enumEntity.SE
					&& MoveEntitys[ii].EntityType != enumEntity.Device)
				{
					throw new BRAVOLIX_ParameterException(Resources.ParamException02 + ":MoveEntitys");
				}
			}
			if (ToParentEntity != null)
			{
				// A parent may be any accepted move type except Device. For example, an SE parent
				// passes, while a Device parent throws with ":ToParentEntity" added.
				if (ToParentEntity.EntityType != enumEntity.Center
					&& ToParentEntity.EntityType != enumEntity.ServiceOffice
					&& ToParentEntity.EntityType != enumEntity.SalesServiceOffice
					&& ToParentEntity.EntityType != enumEntity.SE)
				{
					throw new BRAVOLIX_ParameterException(Resources.ParamException02 + ":ToParentEntity");
				}
			}

			try
			{
				// The converted array has the same length and order as MoveEntitys, so index ii
				// refers to the same entity in both.
				WebServiceIF.cEntityID[] wcEntitys = new WebServiceIF.cEntityID[MoveEntitys.Length];
				WebServiceIF.cEntityID wcToParentEntity = null;

				for (int ii = 0; ii < MoveEntitys.Length; ii++)
				{
					wcEntitys[ii] = (WebServiceIF.cEntityID)MoveEntitys[ii].ConvertToWebIF();
					// The entity is checked as Device after conversion. For such an entry the
					// source is cast to clsDeviceID and its CenterID is set explicitly on the
					// converted cDeviceID. If the source is not a clsDeviceID, the cast fails
					// inside the try and the failure is logged.
					if (wcEntitys[ii].EntityType == WebServiceIF.eEntity.Device)
					{
						((WebServiceIF.cDeviceID)wcEntitys[ii]).CenterID = ((clsDeviceID)MoveEntitys[ii]).CenterID;
					}
				}
				// A null parent is sent as null, matching the parameter doc that null moves the
				// entities to the top.
				if (ToParentEntity != null)
				{
					wcToParentEntity = (WebServiceIF.cEntityID)ToParentEntity.ConvertToWebIF();
				}
				else
				{
					wcToParentEntity = null;
				}

				// The service-tree move passes 1 as the first argument.
				// KmMoveOrganizeSalesTreeInfo passes 2 to the same web method. The reply is not
				// inspected, so success is only the absence of an exception.
				this.gWebService.KmMoveOrganizeLogicalInfo
					(
						1,
						wcEntitys,
						wcToParentEntity
					);
			}
			catch (Exception ex)
			{
				// Logs the whole MoveEntitys array and the parent as they were passed in, not the
				// converted web objects.
				LogController.WriteExceptionLogFile("KmMoveOrganizeServiceTreeInfo",
					ex, gAdkLoginInfo,
					MoveEntitys, ToParentEntity);

				this.gExCtrl.ConvertSoapToBRAVOLIX(ex);				
			}
		}
		#endregion

		#region 組織ツリー情報取得（販売視点）
		/// <summary>
		/// 組織ツリー情報をEntity情報取得権限範囲内で取得する。
		/// </summary>
		/// <exception cref="System.Exception">予想外のエラーが発生しました</exception> 
		/// <returns>clsOrgInfo 組織ツリー情報格納クラス</returns> 
		public clsOrgInfo KmGetOrganizeSalesTreeInfo()
		{
			// Sales-view counterpart of KmGetOrganizeServiceTreeInfo. The result object is
			// returned unfilled if the conversion call returns.
			clsOrgInfoEX29 clsResOrgInfo = new clsOrgInfoEX29();

			try
			{
				WebServiceIF.cOrgInfo wcResOrgInfo = null;

				WebServiceIF.cOrgConditions wcOrgConditions = new WebServiceIF.cOrgConditions();

				wcOrgConditions.TargetEntity = null;
				// The sales tree uses two levels, Center and SalesOffice, and no Device.
				wcOrgConditions.TargetType = new WebServiceIF.eEntity[]
				{
					WebServiceIF.eEntity.Center,
					WebServiceIF.eEntity.SalesOffice
				};

				wcResOrgInfo = this.gWebService.KmGetOrganizeInfoAllEX29
				(
					wcOrgConditions
				);

				if (wcResOrgInfo == null)
				{
					// Like the other parameterless reads, a null reply here raises
					// DatabaseException07.
					throw new BRAVOLIX_DatabaseException(Resources.DatabaseException07);
				}

				//取得した情報をデシリアライズして戻り値に格納
				clsResOrgInfo.SetFromWebIF(wcResOrgInfo);
			}
			catch (Exception ex)
			{
				// A single null stands in for the argument values, as in the other parameterless
				// reads.
				LogController.WriteExceptionLogFile("KmGetOrganizeSalesTreeInfo",
					ex, gAdkLoginInfo, (object)null);

				this.gExCtrl.ConvertSoapToBRAVOLIX(ex);
			}

			return clsResOrgInfo;
		}

		/// <summary>
		/// 組織ツリー情報をEntity情報取得権限範囲内で取得する。
		/// </summary>
		/// <param name="TopEntity">上位Entity情報（拠点）[nullの場合は制限なし]</param> 
		/// <param name="FlgDevice">機器取得フラグ（システム一般ユーザーエンドユーザーの下位Entityに機器が表示される場合はtrue、表示されない場合はfalse）</param> 
		/// <exception cref="System.Exception">予想外のエラーが発生しました</exception> 
		/// <returns>clsOrgInfo 組織ツリー情報格納クラス</returns> 

		public clsOrgInfo KmGetOrganizeSalesTreeInfo(clsEntityID TopEntity, bool FlgDevice)
		{
			// A null TopEntity means no restriction. The check runs before the try and is not
			// logged.
			if (TopEntity != null)
			{
				if (TopEntity.ID.Length < 0)
				{
					throw new BRAVOLIX_ParameterException(Resources.ParamException02);
				}
			}

			clsOrgInfoEX29 clsResOrgInfo = new clsOrgInfoEX29();

			try
			{
				WebServiceIF.cOrgInfo wcResOrgInfo = null;

				WebServiceIF.cOrgConditions wcOrgConditions = new WebServiceIF.cOrgConditions();

				if (TopEntity != null)
				{
					wcOrgConditions.TargetEntity = (WebServiceIF.cEntityID)TopEntity.ConvertToWebIF();
				}
				else
				{
					wcOrgConditions.TargetEntity = null;
				}

				// FlgDevice true gives Center, SalesOffice, Device. False gives Center,
				// SalesOffice.
				if (FlgDevice)
				{
					wcOrgConditions.TargetType = new WebServiceIF.eEntity[]
					{
						WebServiceIF.eEntity.Center,
						WebServiceIF.eEntity.SalesOffice,
						WebServiceIF.eEntity.Device
					};
				}
				else
				{
					wcOrgConditions.TargetType = new WebServiceIF.eEntity[]
					{
						WebServiceIF.eEntity.Center,
						WebServiceIF.eEntity.SalesOffice
					};
				}

				// The full-tree web method, with no OnlyChild flag.
				wcResOrgInfo = this.gWebService.KmGetOrganizeInfoAllEX29
				(
					wcOrgConditions
				);

				if (wcResOrgInfo == null)
				{
					throw new BRAVOLIX_DatabaseException(Resources.DatabaseException05);
				}

				//取得した情報をデシリアライズして戻り値に格納
				clsResOrgInfo.SetFromWebIF(wcResOrgInfo);
			}
			catch (Exception ex)
			{
				// Logged under the sales method name with TopEntity and FlgDevice.
				LogController.WriteExceptionLogFile("KmGetOrganizeSalesTreeInfo",
					ex, gAdkLoginInfo, TopEntity, FlgDevice);

				this.gExCtrl.ConvertSoapToBRAVOLIX(ex);
				
			}

			return clsResOrgInfo;
		}

		/// <summary>
		/// 組織ツリー情報をEntity情報取得権限範囲内で取得する。
		/// </summary>
		/// <param name="TopEntity">上位Entity情報（拠点）[nullの場合は制限なし]</param> 
		/// <param name="FlgDevice">機器取得フラグ（システム一般ユーザーエンドユーザーの下位Entityに機器が表示される場合はtrue、表示されない場合はfalse）</param> 
		/// <param name="OnlyChild">直下の情報のみ = true / 配下の情報すべて = false</param>
		/// <exception cref="System.Exception">予想外のエラーが発生しました</exception> 
		/// <returns>clsOrgInfo 組織ツリー情報格納クラス</returns> 

		public clsOrgInfo KmGetOrganizeSalesTreeInfo(clsEntityID TopEntity, bool FlgDevice, bool OnlyChild)
		{
			// Same pre-try TopEntity check as in the other overloads.
			if (TopEntity != null)
			{
				if (TopEntity.ID.Length < 0)
				{
					throw new BRAVOLIX_ParameterException(Resources.ParamException02);
				}
			}

			clsOrgInfoEX29 clsResOrgInfo = new clsOrgInfoEX29();

			try
			{
				WebServiceIF.cOrgInfo wcResOrgInfo = null;

				WebServiceIF.cOrgConditions wcOrgConditions = new WebServiceIF.cOrgConditions();

				if (TopEntity != null)
				{
					wcOrgConditions.TargetEntity = (WebServiceIF.cEntityID)TopEntity.ConvertToWebIF();
				}
				else
				{
					wcOrgConditions.TargetEntity = null;
				}

				// The level lists are the same as in the two-argument sales overload.
				if (FlgDevice)
				{
					wcOrgConditions.TargetType = new WebServiceIF.eEntity[]
					{
						WebServiceIF.eEntity.Center,
						WebServiceIF.eEntity.SalesOffice,
						WebServiceIF.eEntity.Device
					};
				}
				else
				{
					wcOrgConditions.TargetType = new WebServiceIF.eEntity[]
					{
						WebServiceIF.eEntity.Center,
						WebServiceIF.eEntity.SalesOffice
					};
				}

				// OnlyChild is forwarded to KmGetOrganizeInfoEX29.
				wcResOrgInfo = this.gWebService.KmGetOrganizeInfoEX29
				(
					wcOrgConditions,
					OnlyChild
				);

				if (wcResOrgInfo == null)
				{
					throw new BRAVOLIX_DatabaseException(Resources.DatabaseException05);
				}

				//取得した情報をデシリアライズして戻り値に格納
				clsResOrgInfo.SetFromWebIF(wcResOrgInfo);
			}
			catch (Exception ex)
			{
				// Three argument values are logged, which tells this overload apart from the
				// two-argument one.
				LogController.WriteExceptionLogFile("KmGetOrganizeSalesTreeInfo",
					ex, gAdkLoginInfo, TopEntity, FlgDevice, OnlyChild);

				this.gExCtrl.ConvertSoapToBRAVOLIX(ex);
				
			}

			return clsResOrgInfo;
		}
		#endregion

		#region 組織ツリー情報移動（販売視点）
		/// <summary>
		/// 組織ツリー情報をEntity情報権限範囲内に移動する。
		/// </summary>
		/// <param name="MoveEntitys">移動対象Entity情報（拠点,機器）配列</param> 
		/// <param name="ToParentEntity">移動先親Entity情報（拠点）[nullの場合はTopに移動]</param> 
		/// <exception cref="System.Exception">予想外のエラーが発生しました</exception> 
		public void KmMoveOrganizeSalesTreeInfo(clsEntityID[] MoveEntitys, clsEntityID ToParentEntity)
		{
			// Same order of checks as the service-tree move: null array, then the parent ID, then
			// all element IDs, then element types, then the parent type.
			if (MoveEntitys == null)
			{
				throw new BRAVOLIX_ParameterException(Resources.ParamException01);
			}
			if (ToParentEntity != null)
			{
				if (ToParentEntity.ID.Length <= 0)
				{
					throw new BRAVOLIX_ParameterException(Resources.ParamException02);
				}
			}
			for (int ii = 0; ii < MoveEntitys.Length; ii++)
			{
				if (MoveEntitys[ii].ID.Length <= 0)
				{
					throw new BRAVOLIX_ParameterException(Resources.ParamException02);
				}
			}
			for (int ii = 0; ii < MoveEntitys.Length; ii++)
			{
				// The sales move accepts Center, SalesOffice, SalesServiceOffice and Device. SE
				// and ServiceOffice are rejected here, although the service-tree move accepts
				// them.
				if (MoveEntitys[ii].EntityType != enumEntity.Center
					&& MoveEntitys[ii].EntityType != enumEntity.SalesOffice
					&& MoveEntitys[ii].EntityType != enumEntity.SalesServiceOffice
					&& MoveEntitys[ii].EntityType != enumEntity.Device)
				{
					throw new BRAVOLIX_ParameterException(Resources.ParamException02 + ":MoveEntitys");
				}
			}
			if (ToParentEntity != null)
			{
				// A sales parent must be Center, SalesOffice or SalesServiceOffice.
				// SalesServiceOffice is accepted as a parent by both move methods.
				if (ToParentEntity.EntityType != enumEntity.Center
					&& ToParentEntity.EntityType != enumEntity.SalesOffice
					&& ToParentEntity.EntityType != enumEntity.SalesServiceOffice)
				{
					throw new BRAVOLIX_ParameterException(Resources.ParamException02 + ":ToParentEntity");
				}
			}

			try
			{
				WebServiceIF.cEntityID[] wcEntitys = new WebServiceIF.cEntityID[MoveEntitys.Length];
				WebServiceIF.cEntityID wcToParentEntity = null;

				for (int ii = 0; ii < MoveEntitys.Length; ii++)
				{
					wcEntitys[ii] = (WebServiceIF.cEntityID)MoveEntitys[ii].ConvertToWebIF();
					// Device entries get their CenterID copied from the clsDeviceID source, as in
					// the service-tree move.
					if (wcEntitys[ii].EntityType == WebServiceIF.eEntity.Device)
					{
						((WebServiceIF.cDeviceID)wcEntitys[ii]).CenterID = ((clsDeviceID)MoveEntitys[ii]).CenterID;
					}
				}
				if (ToParentEntity != null)
				{
					wcToParentEntity = (WebServiceIF.cEntityID)ToParentEntity.ConvertToWebIF();
				}
				else
				{
					wcToParentEntity = null;
				}

				// The same web method as the service-tree move, called with 2 instead of 1 as its
				// first argument.
				this.gWebService.KmMoveOrganizeLogicalInfo
					(
						2,
						wcEntitys,
						wcToParentEntity
					);
			}
			catch (Exception ex)
			{
				// A failure is logged under the sales move name with the caller's original
				// arguments.
				LogController.WriteExceptionLogFile("KmMoveOrganizeSalesTreeInfo",
					ex, gAdkLoginInfo,
					MoveEntitys, ToParentEntity);

				this.gExCtrl.ConvertSoapToBRAVOLIX(ex);				
			}
		}
		#endregion
		
		#region 組織ツリー情報取得（顧客視点）
		/// <summary>
		/// 組織ツリー情報をEntity情報取得権限範囲内で取得する。
		/// </summary>
		/// <exception cref="System.Exception">予想外のエラーが発生しました</exception> 
		/// <returns>clsOrgInfo 組織ツリー情報格納クラス</returns> 
		public clsOrgInfo KmGetOrganizeCustomerTreeInfo()
		{
			// Customer-view read. The structure matches the service and sales reads, and only the
			// levels differ.
			clsOrgInfoEX29 clsResOrgInfo = new clsOrgInfoEX29();

			try
			{
				WebServiceIF.cOrgInfo wcResOrgInfo = null;

				WebServiceIF.cOrgConditions wcOrgConditions = new WebServiceIF.cOrgConditions();

				wcOrgConditions.TargetEntity = null;
				// The customer tree starts at Customer and goes down to Department, with no Center
				// level.
				wcOrgConditions.TargetType = new WebServiceIF.eEntity[]
				{
					WebServiceIF.eEntity.Customer,
					WebServiceIF.eEntity.Department
				};

				wcResOrgInfo = this.gWebService.KmGetOrganizeInfoAllEX29
				(
					wcOrgConditions
				);

				if (wcResOrgInfo == null)
				{
					// A null reply raises DatabaseException07, which is logged and converted in
					// the catch.
					throw new BRAVOLIX_DatabaseException(Resources.DatabaseException07);
				}

				//取得した情報をデシリアライズして戻り値に格納
				clsResOrgInfo.SetFromWebIF(wcResOrgInfo);
			}
			catch (Exception ex)
			{
				LogController.WriteExceptionLogFile("KmGetOrganizeCustomerTreeInfo",
					ex, gAdkLoginInfo, (object)null);

				this.gExCtrl.ConvertSoapToBRAVOLIX(ex);

			}

			return clsResOrgInfo;
		}

		/// <summary>
		/// 組織ツリー情報をEntity情報取得権限範囲内で取得する。
		/// </summary>
		/// <param name="TopEntity">上位Entity情報（拠点）[nullの場合は制限なし]</param> 
		/// <param name="FlgDevice">機器取得フラグ（システム一般ユーザーエンドユーザーの下位Entityに機器が表示される場合はtrue、表示されない場合はfalse）</param> 
		/// <exception cref="System.Exception">予想外のエラーが発生しました</exception> 
		/// <returns>clsOrgInfo 組織ツリー情報格納クラス</returns> 

		public clsOrgInfo KmGetOrganizeCustomerTreeInfo(clsEntityID TopEntity, bool FlgDevice)
		{
			// TopEntity may be null. A non-null value is checked before the try.
			if (TopEntity != null)
			{
				if (TopEntity.ID.Length < 0)
				{
					throw new BRAVOLIX_ParameterException(Resources.ParamException02);
				}
			}

			clsOrgInfoEX29 clsResOrgInfo = new clsOrgInfoEX29();

			try
			{
				WebServiceIF.cOrgInfo wcResOrgInfo = null;

				WebServiceIF.cOrgConditions wcOrgConditions = new WebServiceIF.cOrgConditions();

				if (TopEntity != null)
				{
					wcOrgConditions.TargetEntity = (WebServiceIF.cEntityID)TopEntity.ConvertToWebIF();
				}
				else
				{
					wcOrgConditions.TargetEntity = null;
				}

				// FlgDevice true appends Device after Customer and Department, giving three
				// levels.
				if (FlgDevice)
				{
					wcOrgConditions.TargetType = new WebServiceIF.eEntity[]
					{
						WebServiceIF.eEntity.Customer,
						WebServiceIF.eEntity.Department,
						WebServiceIF.eEntity.Device
					};
				}
				else
				{
					wcOrgConditions.TargetType = new WebServiceIF.eEntity[]
					{
						WebServiceIF.eEntity.Customer,
						WebServiceIF.eEntity.Department
					};
				}

				// The full-tree web method, with no OnlyChild flag.
				wcResOrgInfo = this.gWebService.KmGetOrganizeInfoAllEX29
				(
					wcOrgConditions
				);

				if (wcResOrgInfo == null)
				{
					throw new BRAVOLIX_DatabaseException(Resources.DatabaseException05);
				}

				//取得した情報をデシリアライズして戻り値に格納
				clsResOrgInfo.SetFromWebIF(wcResOrgInfo);
			}
			catch (Exception ex)
			{
				// Logs TopEntity and FlgDevice under the customer method name.
				LogController.WriteExceptionLogFile("KmGetOrganizeCustomerTreeInfo",
					ex, gAdkLoginInfo, TopEntity, FlgDevice);

				this.gExCtrl.ConvertSoapToBRAVOLIX(ex);

			}

			return clsResOrgInfo;
		}

		/// <summary>
		/// 組織ツリー情報をEntity情報取得権限範囲内で取得する。
		/// </summary>
		/// <param name="TopEntity">上位Entity情報（拠点）[nullの場合は制限なし]</param> 
		/// <param name="FlgDevice">機器取得フラグ（システム一般ユーザーエンドユーザーの下位Entityに機器が表示される場合はtrue、表示されない場合はfalse）</param> 
		/// <param name="OnlyChild">直下の情報のみ = true / 配下の情報すべて = false</param>
		/// <exception cref="System.Exception">予想外のエラーが発生しました</exception> 
		/// <returns>clsOrgInfo 組織ツリー情報格納クラス</returns> 

		public clsOrgInfo KmGetOrganizeCustomerTreeInfo(clsEntityID TopEntity, bool FlgDevice, bool OnlyChild)
		{
			// Same pre-try TopEntity check as in the other overloads.
			if (TopEntity != null)
			{
				if (TopEntity.ID.Length < 0)
				{
					throw new BRAVOLIX_ParameterException(Resources.ParamException02);
				}
			}

			clsOrgInfoEX29 clsResOrgInfo = new clsOrgInfoEX29();

			try
			{
				WebServiceIF.cOrgInfo wcResOrgInfo = null;

				WebServiceIF.cOrgConditions wcOrgConditions = new WebServiceIF.cOrgConditions();

				if (TopEntity != null)
				{
					wcOrgConditions.TargetEntity = (WebServiceIF.cEntityID)TopEntity.ConvertToWebIF();
				}
				else
				{
					wcOrgConditions.TargetEntity = null;
				}

				// The level lists are the same as in the two-argument customer overload.
				if (FlgDevice)
				{
					wcOrgConditions.TargetType = new WebServiceIF.eEntity[]
					{
						WebServiceIF.eEntity.Customer,
						WebServiceIF.eEntity.Department,
						WebServiceIF.eEntity.Device
					};
				}
				else
				{
					wcOrgConditions.TargetType = new WebServiceIF.eEntity[]
					{
						WebServiceIF.eEntity.Customer,
						WebServiceIF.eEntity.Department
					};
				}

				// OnlyChild is forwarded as the second argument.
				wcResOrgInfo = this.gWebService.KmGetOrganizeInfoEX29
				(
					wcOrgConditions,
					OnlyChild
				);

				if (wcResOrgInfo == null)
				{
					throw new BRAVOLIX_DatabaseException(Resources.DatabaseException05);
				}

				//取得した情報をデシリアライズして戻り値に格納
				clsResOrgInfo.SetFromWebIF(wcResOrgInfo);
			}
			catch (Exception ex)
			{
				// Three argument values are logged, which matches this overload's parameters.
				LogController.WriteExceptionLogFile("KmGetOrganizeCustomerTreeInfo",
					ex, gAdkLoginInfo, TopEntity, FlgDevice, OnlyChild);

				this.gExCtrl.ConvertSoapToBRAVOLIX(ex);

			}

			// The filled result on success, or the empty object created before the try if the
			// conversion returns.
			return clsResOrgInfo;
		}
		#endregion

		#endregion
		#endregion

		#endregion
	}
}
