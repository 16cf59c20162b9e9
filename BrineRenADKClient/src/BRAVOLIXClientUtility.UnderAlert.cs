/*
 * Wraps a set of remote query operations on gWebService behind client-side types. Each public
 * method turns its arguments into WebServiceIF request objects, makes one service call, and copies
 * each returned record into a new client object through SetFromWebIF. The alert-device overloads
 * share one rule for building cOrgConditions: the top entity's EntityType picks the entity types
 * placed in TargetType, and a null top entity falls back to Center, ServiceOffice, SE and Device.
 * A failure inside a try block is written to the exception log with gAdkLoginInfo and handed to
 * gExCtrl.ConvertSoapToBRAVOLIX, after which the method returns whatever its result variable then
 * holds. Some methods treat a null service reply as an error and others return null for it, so
 * callers have to handle null in both cases.
 */
using System;
using System.Collections.Generic;
using BrineRen.ADK.Common;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// NRM専用APIを集めたユーティリティクラス
    /// </summary>
    public partial class BRAVOLIXClientUtility
    {
        /// <summary>
        /// Fetches per-office device status statistics from the EX280 service operation and returns
        /// them typed as the base statistics array. An empty service array gives an empty result,
        /// while a null one raises DatabaseException06 inside the try block.
        /// </summary>
        public clsDeviceStatusStatisticsOffice[] KmGetNumberOfDevicesStatusByOffice()
        {
            clsDeviceStatusStatisticsOfficeEX280[] loInfo = null;

            try
            {
                WebServiceIF.cDeviceStatusStatisticsOffice[] loWebIF = gWebService.KmGetNumberOfDevicesStatusByOfficeEX280();
                // A null reply is turned into an exception here so it passes through the same
                // logging and conversion as a transport failure instead of being returned as null.
                if (loWebIF == null)
                {
                    throw new BRAVOLIX_DatabaseException(Properties.Resources.DatabaseException06);
                }

                // The result mirrors the reply one to one and in the same order, so on success
                // index i of the result comes from index i of loWebIF.
                loInfo = new clsDeviceStatusStatisticsOfficeEX280[loWebIF.Length];
                for (int i = 0; i < loWebIF.Length; i++)
                {
                    // A fresh object is created for each element before SetFromWebIF fills it;
                    // reusing one instance would leave every slot pointing at the same record.
                    loInfo[i] = new clsDeviceStatusStatisticsOfficeEX280();
                    loInfo[i].SetFromWebIF(loWebIF[i]);
                }

            }
            catch (Exception ex)
            {
                // Every failure, including the null-result exception above, is logged under this
                // method's name before conversion. If ConvertSoapToBRAVOLIX returns instead of
                // throwing, the method falls through and returns null.
                LogController.WriteExceptionLogFile(
                        "KmGetNumberOfDevicesStatusByOffice", ex,
                        gAdkLoginInfo, null);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            // The cast changes only the static type: the array and its elements stay
            // clsDeviceStatusStatisticsOfficeEX280 instances, so callers can cast entries back to
            // that type. A null loInfo casts to null.
            return (clsDeviceStatusStatisticsOffice[])loInfo;
        }

        /// <summary>
        /// Same steps as KmGetNumberOfDevicesStatusByOffice, but against the customer-grouped EX280
        /// operation. Each element still uses the office statistics types, and a null reply raises
        /// DatabaseException06 inside the try block.
        /// </summary>
        public clsDeviceStatusStatisticsOffice[] KmGetNumberOfDevicesStatusByCustomer()
        {
            clsDeviceStatusStatisticsOfficeEX280[] loInfo = null;

            try
            {
                WebServiceIF.cDeviceStatusStatisticsOffice[] loWebIF = gWebService.KmGetNumberOfDevicesStatusByCustomerEX280();
                if (loWebIF == null)
                {
                    throw new BRAVOLIX_DatabaseException(Properties.Resources.DatabaseException06);
                }

                // Sized from the reply, so an empty reply gives a zero-length array rather than
                // null.
                loInfo = new clsDeviceStatusStatisticsOfficeEX280[loWebIF.Length];
                for (int i = 0; i < loWebIF.Length; i++)
                {
                    loInfo[i] = new clsDeviceStatusStatisticsOfficeEX280();
                    loInfo[i].SetFromWebIF(loWebIF[i]);
                }
            }
            catch (Exception ex)
            {
                // The log entry carries this method's own name and no entity, so its failures can
                // be told apart from the office variant in the log.
                LogController.WriteExceptionLogFile(
                        "KmGetNumberOfDevicesStatusByCustomer", ex,
                        gAdkLoginInfo, null);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            // A successful call always allocates the array, so null here can only come from the
            // catch path when ConvertSoapToBRAVOLIX did not throw.
            return (clsDeviceStatusStatisticsOffice[])loInfo;
        }

        /// <summary>
        /// 消耗品の充足率の平均の取得
        /// </summary>
        /// <param name="TopEntity">機器以下の組織を検索する場合はClientIDオブジェクトを指定</param>
        /// <param name="ProductID">製品IDを指定</param>
        public clsCoverageAverageInfo[] KmGetAverageOfCoverage(
                    clsEntityID TopEntity, clsProductID ProductID,
                    enumEntity RetrieveGroupType)
        {
            // Returns coverage averages grouped by RetrieveGroupType under an optional top entity
            // and product. Unlike the device-status methods, a null service reply is not an error
            // here and simply yields a null result.
            clsCoverageAverageInfo[] loInfo = null;

            try
            {
                // A null TopEntity or ProductID is forwarded to the service as null instead of
                // being converted.
                WebServiceIF.cEntityID loEntity = null;
                if (TopEntity != null)
                {
                    // An InvalidCastException from this cast is raised inside the try block, so it
                    // is logged and converted like a service failure.
                    loEntity = (WebServiceIF.cEntityID)TopEntity.ConvertToWebIF();
                }

                WebServiceIF.cProductID loProduct = null;
                if (ProductID != null)
                {
                    loProduct = (WebServiceIF.cProductID)ProductID.ConvertToWebIF();
                }

                // The client enum is cast by numeric value, so each enumEntity member must keep
                // the same underlying number as its WebServiceIF.eEntity counterpart. A value with
                // no counterpart passes through unchecked, because enum casts do not validate.
                WebServiceIF.eEntity loType = (WebServiceIF.eEntity)RetrieveGroupType;

                WebServiceIF.cCoverageAverageInfo[] loWebIF =
                            gWebService.KmGetAverageOfCoverage(
                                        loEntity, loProduct, loType);

                // A null reply leaves loInfo null with no exception, so callers see null both for
                // no data and for a converted failure that fell through.
                if (loWebIF != null)
                {
                    loInfo = new clsCoverageAverageInfo[loWebIF.Length];
                    // Bounding the loop by loInfo.Length is the same as using loWebIF.Length,
                    // because the array was just sized from it.
                    for (int i = 0; i < loInfo.Length; i++)
                    {
                        loInfo[i] = new clsCoverageAverageInfo();
                        loInfo[i].SetFromWebIF(loWebIF[i]);
                    }
                }
            }
            catch (Exception ex)
            {
                LogController.WriteExceptionLogFile(
                        "KmGetAverageOfCoverage", ex,
                        gAdkLoginInfo, null);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return loInfo;

        }

        /// <summary>
        /// アラートが発出しているデバイスを取得する
        /// </summary>
        /// <returns>アラートが発出しているデバイスの配列</returns>
        public clsUnderAlertInfo[] KmGetUnderAlertDevice()
        {
            // Lists alert devices with no top entity, always asking for the fixed Center,
            // ServiceOffice, SE and Device types through the EX271SR1C operation. A null reply
            // raises DatabaseException07, not the DatabaseException05 used by the overloads that
            // take a TopEntity.
            clsUnderAlertInfo[] loInfo = null;

            try
            {
                WebServiceIF.cUnderAlertInfo[] loWebIF = null;
                // A new cOrgConditions is built on each call, so no organisation conditions carry
                // over between calls.
                WebServiceIF.cOrgConditions loOrgCon = new WebServiceIF.cOrgConditions();

                // This sends the same request as the TopEntity overload given null. The two differ
                // only in the resource used for the exception on a null reply.
                loOrgCon.TargetEntity = null;
                // 整備会社・カスタマエンジニアリング部・メンテナンスセンタ・機器のアラート情報を取得
                loOrgCon.TargetType = new WebServiceIF.eEntity[4];
                // The order is slot 0 Center, then ServiceOffice, SE, Device. The overloads build
                // the same order for a null top entity, so keep them in step if it changes.
                loOrgCon.TargetType[0] = WebServiceIF.eEntity.Center;
                loOrgCon.TargetType[1] = WebServiceIF.eEntity.ServiceOffice;
                loOrgCon.TargetType[2] = WebServiceIF.eEntity.SE;
                loOrgCon.TargetType[3] = WebServiceIF.eEntity.Device;

                loWebIF = gWebService.KmGetUnderAlertDeviceEX271SR1C(loOrgCon);
                    if (loWebIF == null)
                    {
                        throw new BRAVOLIX_DatabaseException(Properties.Resources.DatabaseException07);
                    }
                    // If SetFromWebIF throws for element i, loInfo already holds this array with
                    // slots 0 to i-1 filled, slot i holding the object that failed and later slots
                    // null. That array is what the method returns when the catch block falls
                    // through.
                    loInfo = new clsUnderAlertInfo[loWebIF.Length];
                    for (int i = 0; i < loWebIF.Length; i++)
                    {
                        loInfo[i] = new clsUnderAlertInfo();
                        loInfo[i].SetFromWebIF(loWebIF[i]);
                    }
            }
            catch (Exception ex)
            {
                LogController.WriteExceptionLogFile(
                        "KmGetUnderAlertDevice", ex,
                        gAdkLoginInfo, null);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return loInfo;
        }

        /// <summary>
        /// アラートが発出しているデバイスを取得する
        /// </summary>
        /// <param name="TopEntity">情報取得の起点となる組織ID</param>
        /// <returns>アラートが発出しているデバイスの配列</returns>
        public clsUnderAlertInfo[] KmGetUnderAlertDevice(clsEntityID TopEntity)
        {
            // 引数が正しいかDebug
            if (TopEntity != null)
            {
                // Lists alert devices starting from an optional top entity, with the entity types
                // to cover chosen from its EntityType, through the EX271SR1C operation. A null
                // reply raises DatabaseException05.
                if (TopEntity.ID.Length < 0)
                {
                    throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException02);
                }

                // 機器IDの場合、センタIDも確認する(組織IDの場合、IDのみしかない)
                if ((TopEntity is clsDeviceID))
                {
                    if (((clsDeviceID)TopEntity).CenterID.Length < 0)
                    {
                        throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException02);
                    }
                }

            }

            // The argument checks above run before the try block, so anything they throw reaches
            // the caller directly without being logged or passed to ConvertSoapToBRAVOLIX. That
            // includes a NullReferenceException if ID or CenterID is null.
            clsUnderAlertInfo[] loInfo = null;
            try
            {
                WebServiceIF.cUnderAlertInfo[] loWebIF = null;
                WebServiceIF.cOrgConditions loOrgCon = new WebServiceIF.cOrgConditions();

                if (TopEntity != null)
                {
                    loOrgCon.TargetEntity =
                            (WebServiceIF.cEntityID)TopEntity.ConvertToWebIF();
                }
                else
                {
                    loOrgCon.TargetEntity = null;
                }

                if (TopEntity != null)
                {
                    // EntityType picks the set sent in TargetType. Examples: a Department top
                    // entity gives [Customer, Department, Device]; a SalesServiceOffice gives
                    // [Center, SalesServiceOffice, SE, Device]; a Device gives [Center,
                    // ServiceOffice, SE, Device].
                    switch (TopEntity.EntityType)
                    {
                        case enumEntity.Center:
                        case enumEntity.ServiceOffice:
                        case enumEntity.SalesServiceOffice:
                        case enumEntity.SE:
                        case enumEntity.Device:
                            // 整備会社・カスタマエンジニアリング部・メンテナンスセンタ・機器のアラート情報を取得
                            loOrgCon.TargetType = new WebServiceIF.eEntity[4];
                            loOrgCon.TargetType[0] = WebServiceIF.eEntity.Center;

                            // Within this group only slot 1 depends on the top entity:
                            // SalesServiceOffice keeps its own type there, and every other case in
                            // the group uses ServiceOffice.
                            if (TopEntity.EntityType == enumEntity.SalesServiceOffice)
                            {
                                loOrgCon.TargetType[1]
                                    = WebServiceIF.eEntity.SalesServiceOffice;
                            }
                            else
                            {
                                loOrgCon.TargetType[1]
                                    = WebServiceIF.eEntity.ServiceOffice;
                            }

                            loOrgCon.TargetType[2] = WebServiceIF.eEntity.SE;
                            loOrgCon.TargetType[3] = WebServiceIF.eEntity.Device;
                            break;
                        // SalesOffice drops the SE slot, so the array has three entries instead of
                        // four.
                        case enumEntity.SalesOffice:
                            // 販社・メンテナンスセンタ・機器のアラート情報を取得
                            loOrgCon.TargetType = new WebServiceIF.eEntity[3];
                            loOrgCon.TargetType[0] = WebServiceIF.eEntity.Center;
                            loOrgCon.TargetType[1] = WebServiceIF.eEntity.SalesOffice;
                            loOrgCon.TargetType[2] = WebServiceIF.eEntity.Device;
                            break;
                        case enumEntity.Customer:
                        case enumEntity.Department:
                            // 顧客・部署・機器のアラート情報を取得する
                            loOrgCon.TargetType = new WebServiceIF.eEntity[3];
                            loOrgCon.TargetType[0] = WebServiceIF.eEntity.Customer;
                            loOrgCon.TargetType[1] = WebServiceIF.eEntity.Department;
                            loOrgCon.TargetType[2] = WebServiceIF.eEntity.Device;
                            break;
                        case enumEntity.ComServer:
                            // メンテナンスセンタ・CS・機器のアラート情報を取得する
                            loOrgCon.TargetType = new WebServiceIF.eEntity[3];
                            loOrgCon.TargetType[0] = WebServiceIF.eEntity.Center;
                            loOrgCon.TargetType[1] = WebServiceIF.eEntity.ComServer;
                            loOrgCon.TargetType[2] = WebServiceIF.eEntity.Device;
                            break;
                        // Any other EntityType leaves TargetType as the new cOrgConditions had it,
                        // while TargetEntity is still set, and the request is sent anyway.
                        default:
                            break;
                    }
                }
                else
                {
                    // 整備会社・カスタマエンジニアリング部・メンテナンスセンタ・機器のアラート情報を取得
                    loOrgCon.TargetType = new WebServiceIF.eEntity[4];
                    // With no top entity, these four types match the parameterless overload
                    // exactly.
                    loOrgCon.TargetType[0] = WebServiceIF.eEntity.Center;
                    loOrgCon.TargetType[1] = WebServiceIF.eEntity.ServiceOffice;
                    loOrgCon.TargetType[2] = WebServiceIF.eEntity.SE;
                    loOrgCon.TargetType[3] = WebServiceIF.eEntity.Device;
                }

                // Call WebServiceMethod
                loWebIF = gWebService.KmGetUnderAlertDeviceEX271SR1C(loOrgCon);
                // Unlike the parameterless overload, a null reply here raises DatabaseException05.
                if (loWebIF == null)
                {
                    throw new BRAVOLIX_DatabaseException(Properties.Resources.DatabaseException05);
                }

                loInfo = new clsUnderAlertInfo[loWebIF.Length];
                for (int i = 0; i < loWebIF.Length; i++)
                {
                    loInfo[i] = new clsUnderAlertInfo();
                    loInfo[i].SetFromWebIF(loWebIF[i]);
                }

            }
            catch (Exception ex)
            {
                // The log entry includes TopEntity, which may be null.
                LogController.WriteExceptionLogFile(
                        "KmGetUnderAlertDevice", ex,
                        gAdkLoginInfo, TopEntity);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return loInfo;
        }

        /// <summary>
        /// アラートが発出しているデバイスを取得する
        /// </summary>
        /// <param name="TopEntity">検索の起点となる組織</param>
        /// <param name="Search">検索条件(デバイスの情報で絞込みたい場合は指定)</param>
        /// <returns>アラートが発出しているデバイスの配列</returns>
        public clsUnderAlertInfo[] KmGetUnderAlertDevice(
                                    clsEntityID TopEntity,
                                    clsDeviceSearch[] Search)
        {
            // 引数が正しいかDebug
            if (TopEntity != null)
            {
                // Adds optional device search conditions to the organisation scoping of the
                // TopEntity overload. The request goes to the EX271SR1A operation, which also
                // takes the condition object. A null reply raises DatabaseException05.
                if (TopEntity.ID.Length < 0)
                {
                    throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException02);
                }

                // 機器IDの場合、センタIDも確認する(組織IDの場合、IDのみしかない)
                if ((TopEntity is clsDeviceID))
                {
                    if (((clsDeviceID)TopEntity).CenterID.Length < 0)
                    {
                        throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException02);
                    }
                }
            }

            // As in the TopEntity overload, the checks above sit outside the try block and their
            // exceptions skip logging and conversion.
            clsUnderAlertInfo[] loInfo = null;
            try
            {
                WebServiceIF.cUnderAlertInfo[] loWebIF = null;
                WebServiceIF.cOrgConditions loOrgCon = new WebServiceIF.cOrgConditions();

                if (TopEntity != null)
                {
                    loOrgCon.TargetEntity =
                            (WebServiceIF.cEntityID)TopEntity.ConvertToWebIF();
                }
                else
                {
                    loOrgCon.TargetEntity = null;
                }

                if (TopEntity != null)
                {
                    switch (TopEntity.EntityType)
                    {
                        case enumEntity.Center:
                        case enumEntity.ServiceOffice:
                        case enumEntity.SalesServiceOffice:
                        case enumEntity.SE:
                        case enumEntity.Device:
                            // 整備会社・カスタマエンジニアリング部・メンテナンスセンタ・機器のアラート情報を取得
                            loOrgCon.TargetType = new WebServiceIF.eEntity[4];
                            loOrgCon.TargetType[0] = WebServiceIF.eEntity.Center;

                            if (TopEntity.EntityType == enumEntity.SalesServiceOffice)
                            {
                                loOrgCon.TargetType[1]
                                    = WebServiceIF.eEntity.SalesServiceOffice;
                            }
                            else
                            {
                                loOrgCon.TargetType[1]
                                    = WebServiceIF.eEntity.ServiceOffice;
                            }

                            loOrgCon.TargetType[2] = WebServiceIF.eEntity.SE;
                            loOrgCon.TargetType[3] = WebServiceIF.eEntity.Device;
                            break;
                        case enumEntity.SalesOffice:
                            // 販社・メンテナンスセンタ・機器のアラート情報を取得
                            loOrgCon.TargetType = new WebServiceIF.eEntity[3];
                            loOrgCon.TargetType[0] = WebServiceIF.eEntity.Center;
                            loOrgCon.TargetType[1] = WebServiceIF.eEntity.SalesOffice;
                            loOrgCon.TargetType[2] = WebServiceIF.eEntity.Device;
                            break;
                        case enumEntity.Customer:
                        case enumEntity.Department:
                            // 顧客・部署・機器のアラート情報を取得する
                            loOrgCon.TargetType = new WebServiceIF.eEntity[3];
                            loOrgCon.TargetType[0] = WebServiceIF.eEntity.Customer;
                            loOrgCon.TargetType[1] = WebServiceIF.eEntity.Department;
                            loOrgCon.TargetType[2] = WebServiceIF.eEntity.Device;
                            break;
                        case enumEntity.ComServer:
                            // メンテナンスセンタ・CS・機器のアラート情報を取得する
                            loOrgCon.TargetType = new WebServiceIF.eEntity[3];
                            loOrgCon.TargetType[0] = WebServiceIF.eEntity.Center;
                            loOrgCon.TargetType[1] = WebServiceIF.eEntity.ComServer;
                            loOrgCon.TargetType[2] = WebServiceIF.eEntity.Device;
                            break;
                        default:
                            break;
                    }
                }
                else
                {
                    // 整備会社・カスタマエンジニアリング部・メンテナンスセンタ・機器のアラート情報を取得
                    loOrgCon.TargetType = new WebServiceIF.eEntity[4];
                    loOrgCon.TargetType[0] = WebServiceIF.eEntity.Center;
                    loOrgCon.TargetType[1] = WebServiceIF.eEntity.ServiceOffice;
                    loOrgCon.TargetType[2] = WebServiceIF.eEntity.SE;
                    loOrgCon.TargetType[3] = WebServiceIF.eEntity.Device;
                }

                // When Search is null the service receives null for the condition. A non-null
                // Search always goes through CreateGetInfoListConditions, even when the filtered
                // list is empty.
                WebServiceIF.cConditions loCondition = null;
                if (Search != null)
                {
                    List<clsDeviceSearch> loSearch = new List<clsDeviceSearch>();

                    for (int i = 0; i < Search.Length; i++)
                    {
                        // Entries on LatestCommDate, Segment or CustomerIDwithChildren are dropped
                        // without notice, and the rest keep their order. For example, three
                        // entries where the second is on Segment send entries one and three. A
                        // null element in Search throws NullReferenceException here, inside the
                        // try block.
                        if (Search[i].SearchField != enumDeviceField.LatestCommDate
                            && Search[i].SearchField != enumDeviceField.Segment
                            && Search[i].SearchField
                            != enumDeviceField.CustomerIDwithChildren)
                        {
                            loSearch.Add(Search[i]);
                        }
                    }

                    // The clsDeviceSearch[] converts to clsSearch[] by array covariance, which
                    // compiles only because clsDeviceSearch is a clsSearch. The trailing arguments
                    // are the literal 0, 0 and null on each call in this file.
                    clsSearch[] loSearchArray = loSearch.ToArray();
                    loCondition
                            = ConditionHelper.CreateGetInfoListConditions(
                                                    loSearchArray, 0, 0, null);
                }

                // Call WebServiceMethod
                loWebIF = gWebService.KmGetUnderAlertDeviceEX271SR1A(loOrgCon, loCondition);
                if (loWebIF == null)
                {
                    throw new BRAVOLIX_DatabaseException(Properties.Resources.DatabaseException05);
                }

                loInfo = new clsUnderAlertInfo[loWebIF.Length];
                for (int i = 0; i < loWebIF.Length; i++)
                {
                    loInfo[i] = new clsUnderAlertInfo();
                    loInfo[i].SetFromWebIF(loWebIF[i]);
                }

            }
            catch (Exception ex)
            {
                // This shares its log name with the other KmGetUnderAlertDevice overloads, so
                // entries from all three carry one method name.
                LogController.WriteExceptionLogFile(
                        "KmGetUnderAlertDevice", ex,
                        gAdkLoginInfo, TopEntity);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return loInfo;
        }

        /// <summary>
        /// アラートが発出しているデバイスを期間指定で取得する(EX250以降)
        /// </summary>
        /// <param name="TopEntity">Top Organization ID</param>
        /// <param name="DateRange">Search Datetime Range</param>
        /// <returns>Under Alert Device List</returns>
        public clsUnderAlertInfoEX250[] KmGetUnderAlertDeviceEX250(
                                clsEntityID TopEntity, clsDateRange DateRange)
        {
            //Debug: Check argument.
            if (TopEntity != null)
            {
                // Date-bounded alert query returning EX250 records through the EX283B operation.
                // Organisation scoping follows the same EntityType rules as
                // KmGetUnderAlertDevice(TopEntity), and the argument checks again run before the
                // try block, so their exceptions skip logging.
                if (TopEntity.ID.Length < 0)
                {
                    throw new BRAVOLIX_ParameterException(
                            Properties.Resources.ParamException02);
                }

                //When Device ID: Center ID cannot be less than 0
                if ((TopEntity is clsDeviceID))
                {
                    if (((clsDeviceID)TopEntity).CenterID.Length < 0)
                    {
                        throw new BRAVOLIX_ParameterException(
                                    Properties.Resources.ParamException02);
                    }
                }
            }

            clsUnderAlertInfoEX250[] loInfo = null;
            try
            {
                WebServiceIF.cUnderAlertInfoEX250[] loWebIF = null;
                WebServiceIF.cOrgConditions loOrgCon = new WebServiceIF.cOrgConditions();

                #region Set Condition
                if (TopEntity != null)
                {
                    loOrgCon.TargetEntity =
                            (WebServiceIF.cEntityID)TopEntity.ConvertToWebIF();
                }
                else
                {
                    loOrgCon.TargetEntity = null;
                }

                // EntityType decides TargetType exactly as in the non-dated overloads. A change to
                // one switch must be copied to the other three to keep all four overloads sending
                // the same TargetType for a given top entity.
                if (TopEntity != null)
                {
                    switch (TopEntity.EntityType)
                    {
                        case enumEntity.Center:
                        case enumEntity.ServiceOffice:
                        case enumEntity.SalesServiceOffice:
                        case enumEntity.SE:
                        case enumEntity.Device:
                            //SC, CE, MAINTENANCE_CENTER, Device
                            loOrgCon.TargetType = new WebServiceIF.eEntity[4];
                            loOrgCon.TargetType[0] = WebServiceIF.eEntity.Center;

                            if (TopEntity.EntityType == enumEntity.SalesServiceOffice)
                            {
                                loOrgCon.TargetType[1]
                                    = WebServiceIF.eEntity.SalesServiceOffice;
                            }
                            else
                            {
                                loOrgCon.TargetType[1]
                                    = WebServiceIF.eEntity.ServiceOffice;
                            }
                            loOrgCon.TargetType[2] = WebServiceIF.eEntity.SE;
                            loOrgCon.TargetType[3] = WebServiceIF.eEntity.Device;
                            break;
                        case enumEntity.SalesOffice:
                            //SO, MAINTENANCE_CENTER, Device
                            loOrgCon.TargetType = new WebServiceIF.eEntity[3];
                            loOrgCon.TargetType[0] = WebServiceIF.eEntity.Center;
                            loOrgCon.TargetType[1] = WebServiceIF.eEntity.SalesOffice;
                            loOrgCon.TargetType[2] = WebServiceIF.eEntity.Device;
                            break;
                        case enumEntity.Customer:
                        case enumEntity.Department:
                            //Customer, Department, Device
                            loOrgCon.TargetType = new WebServiceIF.eEntity[3];
                            loOrgCon.TargetType[0] = WebServiceIF.eEntity.Customer;
                            loOrgCon.TargetType[1] = WebServiceIF.eEntity.Department;
                            loOrgCon.TargetType[2] = WebServiceIF.eEntity.Device;
                            break;
                        case enumEntity.ComServer:
                            //MAINTENANCE_CENTER, cs, Device
                            loOrgCon.TargetType = new WebServiceIF.eEntity[3];
                            loOrgCon.TargetType[0] = WebServiceIF.eEntity.Center;
                            loOrgCon.TargetType[1] = WebServiceIF.eEntity.ComServer;
                            loOrgCon.TargetType[2] = WebServiceIF.eEntity.Device;
                            break;
                        default:
                            break;
                    }
                }
                else
                {
                    //SC, CE, MAINTENANCE_CENTER, Device
                    loOrgCon.TargetType = new WebServiceIF.eEntity[4];
                    loOrgCon.TargetType[0] = WebServiceIF.eEntity.Center;
                    loOrgCon.TargetType[1] = WebServiceIF.eEntity.ServiceOffice;
                    loOrgCon.TargetType[2] = WebServiceIF.eEntity.SE;
                    loOrgCon.TargetType[3] = WebServiceIF.eEntity.Device;
                }
                #endregion

                #region Set Date Condition
                // A null DateRange becomes the widest window, DateTime.MinValue to
                // DateTime.MaxValue, so omitting it sends bounds that cover every date.
                DateTime loFrom = DateTime.MinValue;
                DateTime loTo = DateTime.MaxValue;

                if (DateRange != null)
                {
                    // A supplied DateRange is copied as is; From and To are not compared or
                    // adjusted here.
                    loFrom = DateRange.From;
                    loTo = DateRange.To;
                }
                #endregion

                //Call WebServiceMethod
                loWebIF = gWebService.KmGetUnderAlertDeviceEX283B(loOrgCon,
                                                  loFrom, loTo);
                if (loWebIF == null)
                {
                    throw new BRAVOLIX_DatabaseException(Properties.Resources.DatabaseException05);
                }

                // The element type is clsUnderAlertInfoEX250 throughout, matching the
                // cUnderAlertInfoEX250 records that the dated operations return.
                loInfo = new clsUnderAlertInfoEX250[loWebIF.Length];
                for (int i = 0; i < loWebIF.Length; i++)
                {
                    loInfo[i] = new clsUnderAlertInfoEX250();
                    loInfo[i].SetFromWebIF(loWebIF[i]);
                }
            }
            catch (Exception ex)
            {
                // Both dated overloads log under the name KmGetUnderAlertDeviceEX250.
                LogController.WriteExceptionLogFile(
                        "KmGetUnderAlertDeviceEX250", ex,
                        gAdkLoginInfo, TopEntity);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return loInfo;
        }

        /// <summary>
        /// アラートが発出しているデバイスを期間・検索条件指定で取得する(EX250以降)
        /// </summary>
        /// <param name="TopEntity">Top Organization ID</param>
        /// <param name="Search">Device condition</param>
        /// <param name="DateRange">Search Datetime Range</param>
        /// <returns>Under Alert Device List</returns>
        public clsUnderAlertInfoEX250[] KmGetUnderAlertDeviceEX250(
                            clsEntityID TopEntity, clsDeviceSearch[] Search,
                            clsDateRange DateRange)
        {
            //Debug: Check argument.
            if (TopEntity != null)
            {
                // Combines all three filters in one EX283 call: organisation scope from TopEntity,
                // device conditions from Search with the same three fields removed, and the date
                // window from DateRange.
                if (TopEntity.ID.Length < 0)
                {
                    throw new BRAVOLIX_ParameterException(
                                Properties.Resources.ParamException02);
                }

                //When Device ID: Center ID cannot be less than 0
                if ((TopEntity is clsDeviceID))
                {
                    if (((clsDeviceID)TopEntity).CenterID.Length < 0)
                    {
                        throw new BRAVOLIX_ParameterException(
                                    Properties.Resources.ParamException02);
                    }
                }
            }

            clsUnderAlertInfoEX250[] loInfo = null;
            try
            {
                WebServiceIF.cUnderAlertInfoEX250[] loWebIF = null;
                WebServiceIF.cOrgConditions loOrgCon = new WebServiceIF.cOrgConditions();

                #region Set Org
                // This organisation setup is identical to KmGetUnderAlertDeviceEX250(TopEntity,
                // DateRange); only the Search handling and the service operation differ.
                if (TopEntity != null)
                {
                    loOrgCon.TargetEntity =
                            (WebServiceIF.cEntityID)TopEntity.ConvertToWebIF();
                }
                else
                {
                    loOrgCon.TargetEntity = null;
                }

                if (TopEntity != null)
                {
                    switch (TopEntity.EntityType)
                    {
                        case enumEntity.Center:
                        case enumEntity.ServiceOffice:
                        case enumEntity.SalesServiceOffice:
                        case enumEntity.SE:
                        case enumEntity.Device:
                            //SC, CE, MAINTENANCE_CENTER, Device
                            loOrgCon.TargetType = new WebServiceIF.eEntity[4];
                            loOrgCon.TargetType[0] = WebServiceIF.eEntity.Center;

                            if (TopEntity.EntityType == enumEntity.SalesServiceOffice)
                            {
                                loOrgCon.TargetType[1]
                                    = WebServiceIF.eEntity.SalesServiceOffice;
                            }
                            else
                            {
                                loOrgCon.TargetType[1]
                                    = WebServiceIF.eEntity.ServiceOffice;
                            }
                            loOrgCon.TargetType[2] = WebServiceIF.eEntity.SE;
                            loOrgCon.TargetType[3] = WebServiceIF.eEntity.Device;
                            break;
                        case enumEntity.SalesOffice:
                            //SO, MAINTENANCE_CENTER, Device
                            loOrgCon.TargetType = new WebServiceIF.eEntity[3];
                            loOrgCon.TargetType[0] = WebServiceIF.eEntity.Center;
                            loOrgCon.TargetType[1] = WebServiceIF.eEntity.SalesOffice;
                            loOrgCon.TargetType[2] = WebServiceIF.eEntity.Device;
                            break;
                        case enumEntity.Customer:
                        case enumEntity.Department:
                            //Customer, Department, Device
                            loOrgCon.TargetType = new WebServiceIF.eEntity[3];
                            loOrgCon.TargetType[0] = WebServiceIF.eEntity.Customer;
                            loOrgCon.TargetType[1] = WebServiceIF.eEntity.Department;
                            loOrgCon.TargetType[2] = WebServiceIF.eEntity.Device;
                            break;
                        case enumEntity.ComServer:
                            //MAINTENANCE_CENTER, cs, Device
                            loOrgCon.TargetType = new WebServiceIF.eEntity[3];
                            loOrgCon.TargetType[0] = WebServiceIF.eEntity.Center;
                            loOrgCon.TargetType[1] = WebServiceIF.eEntity.ComServer;
                            loOrgCon.TargetType[2] = WebServiceIF.eEntity.Device;
                            break;
                        default:
                            break;
                    }
                }
                else
                {
                    //SC, CE, MAINTENANCE_CENTER, Device
                    loOrgCon.TargetType = new WebServiceIF.eEntity[4];
                    loOrgCon.TargetType[0] = WebServiceIF.eEntity.Center;
                    loOrgCon.TargetType[1] = WebServiceIF.eEntity.ServiceOffice;
                    loOrgCon.TargetType[2] = WebServiceIF.eEntity.SE;
                    loOrgCon.TargetType[3] = WebServiceIF.eEntity.Device;
                }
                #endregion

                #region Set Device Search
                // Same filtering as the non-dated Search overload. A null Search sends a null
                // condition, while the date bounds are still sent.
                WebServiceIF.cConditions loCondition = null;
                if (Search != null)
                {
                    //Delete Not used search item
                    List<clsDeviceSearch> loSearch = new List<clsDeviceSearch>();

                    for (int i = 0; i < Search.Length; i++)
                    {
                        if (Search[i].SearchField != enumDeviceField.LatestCommDate
                            && Search[i].SearchField != enumDeviceField.Segment
                            && Search[i].SearchField
                            != enumDeviceField.CustomerIDwithChildren)
                        {
                            loSearch.Add(Search[i]);
                        }
                    }

                    clsSearch[] loSearchArray = loSearch.ToArray();
                    loCondition
                            = ConditionHelper.CreateGetInfoListConditions(
                                                    loSearchArray, 0, 0, null);
                }
                #endregion

                #region Set Date Condition
                // The defaults mirror the other dated overload: a null DateRange sends MinValue
                // and MaxValue.
                DateTime loFrom = DateTime.MinValue;
                DateTime loTo = DateTime.MaxValue;

                if (DateRange != null)
                {
                    loFrom = DateRange.From;
                    loTo = DateRange.To;
                }
                #endregion

                //Call WebServiceMethod
                loWebIF
                    = gWebService.KmGetUnderAlertDeviceEX283(loOrgCon,
                                                      loCondition, loFrom, loTo);

                if (loWebIF == null)
                {
                    throw new BRAVOLIX_DatabaseException(Properties.Resources.DatabaseException05);
                }

                loInfo = new clsUnderAlertInfoEX250[loWebIF.Length];
                for (int i = 0; i < loWebIF.Length; i++)
                {
                    loInfo[i] = new clsUnderAlertInfoEX250();
                    loInfo[i].SetFromWebIF(loWebIF[i]);
                }
            }
            catch (Exception ex)
            {
                LogController.WriteExceptionLogFile(
                        "KmGetUnderAlertDeviceEX250", ex,
                        gAdkLoginInfo,
                        TopEntity);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return loInfo;
        }

        /// <summary>
        /// 機器の稼働状態と消耗品在庫充足率の平均を取得する
        /// </summary>
        public clsDeviceConsolidateInfo[] KmGetDeviceConsolidateInfo(
                            clsCenterID[] TargetCenterID)
        {
            // Fetches consolidated device information for a set of centers. Unlike the other
            // methods, an empty reply is returned as null. A failure while converting also leaves
            // the result null, because the array is built only after every element has converted.
            clsDeviceConsolidateInfo[] loInfo = null;
            try
            {
                List<WebServiceIF.cCenterID> loTargetCenterID = new List<WebServiceIF.cCenterID>();
                if (TargetCenterID != null)
                {
                    for (int i = 0; i < TargetCenterID.Length; i++)
                    {
                        // CheckValueRange runs on each center ID before conversion, inside the try
                        // block. Whatever it throws for one element stops the request before the
                        // service is called and is logged with the whole TargetCenterID array. A
                        // null element raises NullReferenceException the same way.
                        TargetCenterID[i].CheckValueRange();

                        // Converted IDs are collected in input order and passed as one array.
                        loTargetCenterID.Add(
                            (WebServiceIF.cCenterID)TargetCenterID[i].ConvertToWebIF());
                    }
                }

                WebServiceIF.cCenterID[] loWebCenterID = null;
                // A null TargetCenterID and an empty one both reach the service as null, never as
                // an empty array.
                if (loTargetCenterID.Count > 0)
                {
                    loWebCenterID = loTargetCenterID.ToArray();
                }

                WebServiceIF.cDeviceConsolidateInfo[] loWebIF = gWebService.KmGetDeviceConsolidateInfo(loWebCenterID);

                // A null reply is not treated as an error; loInfo stays null.
                if (loWebIF != null)
                {
                    List<clsDeviceConsolidateInfo> loList
                            = new List<clsDeviceConsolidateInfo>();
                    // Each reply element becomes a new clsDeviceConsolidateInfo, in the same
                    // order.
                    for (int i = 0; i < loWebIF.Length; i++)
                    {
                        clsDeviceConsolidateInfo loTarget = new clsDeviceConsolidateInfo();
                        loTarget.SetFromWebIF(loWebIF[i]);

                        loList.Add(loTarget);
                    }

                    // An empty reply also leaves loInfo null, so the return value alone cannot
                    // show whether the reply was null or just had no records.
                    if (loList.Count > 0)
                    {
                        loInfo = loList.ToArray();
                    }
                }
            }
            catch (Exception ex)
            {
                // The log entry carries the TargetCenterID array in place of a single entity.
                LogController.WriteExceptionLogFile(
                        "KmGetDeviceConsolidateInfo", ex,
                        gAdkLoginInfo, TargetCenterID);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return loInfo;
        }
    }
}
