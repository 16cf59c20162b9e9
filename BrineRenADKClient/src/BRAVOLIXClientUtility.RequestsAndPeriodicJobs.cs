using System;
using System.Reflection;
using System.Web.Services.Protocols;

using BrineRen.ADK.Common;
using BrineRen.ADK.Client.WebServiceIF;

namespace BrineRen.ADK.Client
{
    public partial class BRAVOLIXClientUtility
    {
        #region Send normal request.

        /// <summary>
        /// Acquires the device information for some mass-submission units.
        /// </summary>
        /// <param name="TargetDevices">It is target device array that device information is getting.</param>
        /// <param name="Commands">See the argument 'Commands' of 'KmReqDeviceData' method of 'BRAVOLIXClientUtility' class.</param>
        /// <returns>The device information for the specified device is stored as a string array one to one.
        /// In case of communication error, there is an error code in Response.</returns>
        /// <remarks>
        /// <para>
        /// It executes KmReqDeviceData method of BRAVOLIXClientUtility class.
        /// It stores the specified Commands argument in the history of operation. (Command:91)
        /// </para>
        /// <para>
        /// Please refer to BRAVOLIX_ADK_ClientSideDevelopmentManual_v2.1.2_20130221.doc about the
        /// detailed specification of this method.
        /// </para>
        /// </remarks>
        public string[] KmReqDeviceData(clsTargetDevice[] TargetDevices, string[] Commands)
        {
            // The command strings are wrapped into a block command bound to the regular table and
            // handed to the block-command overload, so the null, 1..1000 count and per-item checks
            // are made in one place.
            string[] ret = null;

            try
            {
                clsBlockCommand tBlockCommand = new clsBlockCommand(Commands,
                                                                    enumStoreTable.RegularTable);

                ret = KmReqDeviceData(TargetDevices, tBlockCommand);

                // A null array from the delegate is turned into a database exception so that it
                // goes through the same logging and conversion path as other failures.
                if (ret == null)
                {
                    throw new BRAVOLIX_DatabaseException(Properties.Resources.DatabaseException03);
                }
            }
            catch (Exception ex)
            {
                // The log entry records the method name, the login info and the raw arguments as
                // given, before any conversion.
                LogController.WriteExceptionLogFile(MethodInfo.GetCurrentMethod().Name, ex,
                    gAdkLoginInfo, TargetDevices, Commands);
                // Every caught failure, including the parameter exceptions raised by the inner
                // overload, goes through ConvertSoapToBRAVOLIX; what the caller finally sees depends
                // on that conversion.
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return ret;
        }


        /// <summary>
        /// Acquires the device information for a unit of device.
        /// </summary>
        /// <param name="TargetDevice">It is target device information of device information acquisition.</param>
        /// <param name="Commands">See the argument 'Commands' of 'KmReqDeviceData' method of 'BRAVOLIXClientUtility' class.</param>
        /// <returns>The device information for the specified device is stored. 
        /// In case of communication error, there is error code in Response.</returns>
        /// <remarks>
        /// <para>
        /// It executes KmReqDeviceData method of BRAVOLIXClientUtility class.
        /// It stores the specified Commands argument in the history of operation. (Command:91)
        /// </para>
        /// <para>
        /// Please refer to BRAVOLIX_ADK_ClientSideDevelopmentManual_v2.1.2_20130221.doc about the
        /// detailed specification of this method.
        /// </para>
        /// </remarks>
        public string KmReqDeviceData(clsTargetDevice TargetDevice, clsBlockCommand Commands)
        {
            string[] ret = null;

            try
            {
                // A one-element array lets a single device follow the array path and its checks.
                clsTargetDevice[] tTargetDevices = new clsTargetDevice[1];
                tTargetDevices[0] = TargetDevice;

                ret = KmReqDeviceData(tTargetDevices, Commands);

                if (ret == null)
                {
                    throw new BRAVOLIX_DatabaseException(Properties.Resources.DatabaseException03);
                }
            }
            catch (Exception ex)
            {
                LogController.WriteExceptionLogFile(MethodInfo.GetCurrentMethod().Name, ex,
                    gAdkLoginInfo, TargetDevice, Commands);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            // The answer for the one device is the first element of the array result.
            return ret[0];
        }


        /// <summary>
        /// Acquires the device information for some mass-submission units.
        /// </summary>
        /// <param name="TargetDevices">It is target device array that device information is getting.</param>
        /// <param name="Commands">See the argument 'Commands' of 'KmReqDeviceData' method of 'BRAVOLIXClientUtility' class.</param>
        /// <returns>The device information for the specified device is stored as a string array one to one.
        /// In case of communication error, there is an error code in Response.</returns>
        /// <remarks>
        /// <para>
        /// It executes KmReqDeviceData method of BRAVOLIXClientUtility class.
        /// It stores the specified Commands argument in the history of operation. (Command:120)
        /// </para>
        /// <para>
        /// Please refer to BRAVOLIX_ADK_ClientSideDevelopmentManual_v3.3.0.doc about the
        /// detailed specification of this method.
        /// </para>
        /// </remarks>
        public string[] KmReqDeviceData(clsTargetDevice[] TargetDevices, clsBlockCommand Commands)
        {
            // The initial value of return data
            string[] ret = null;

            // Mandatory check
            if ((TargetDevices == null) || (Commands == null))
            {
                // This check is outside the try block, so a null argument throws
                // BRAVOLIX_ParameterException directly and is neither logged nor passed through
                // ConvertSoapToBRAVOLIX.
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException01);
            }
            // Check the number of elements
            if ((TargetDevices.Length < 1) || (TargetDevices.Length > 1000))
            {
                // The device count must be 1 to 1000 inclusive. For example, an empty array or
                // 1001 devices is rejected before anything is converted or sent.
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException02);
            }
            // Return value of the initial value of the number of elements
            ret = new string[TargetDevices.Length];

            try
            {
                // Input parameter check
                Commands.CheckInputItemForSet();
                // Every device is validated before any of them is converted, so one bad entry
                // stops the whole batch and nothing is sent for the others.
                for (int i = 0; i < TargetDevices.Length; i++)
                {
                    TargetDevices[i].CheckInputItemForSet();
                }

                // The web-interface array keeps the same length and order as the input, which is
                // what lets each result line up one to one with its device.
                cTargetDevice[] tTargetDevices = new cTargetDevice[TargetDevices.Length];
                for (int i = 0; i < TargetDevices.Length; i++)
                {
                    tTargetDevices[i] = (cTargetDevice)TargetDevices[i].ConvertToWebIF();
                }

                cBlockCommand tBlockCommand = (cBlockCommand)Commands.ConvertToWebIF();

                // The service result replaces the preallocated array, so the returned length is
                // whatever the service sends back.
                ret = gWebService.KmReqDeviceData(tTargetDevices, tBlockCommand);
            }
            catch (Exception ex)
            {
                LogController.WriteExceptionLogFile(MethodInfo.GetCurrentMethod().Name, ex,
                    gAdkLoginInfo, TargetDevices, Commands);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
            return ret;
        }


        /// <summary>
        /// Reads the device's information from the DCA Control Communication Device.
        /// </summary>
        /// <param name="TargetDevice">It is the target device of device information acquisition.</param>
        /// <param name="Commands">See the "Commands" argument of "KmReqDCADeviceData" method of "BRAVOLIXClientUtility" class.</param>
        /// <returns>Device information is returned.If a communication error has occurred, the error code is stored in the Response argument.</returns>
        /// <remarks>
        /// <para>
        /// This method acquires device information in KmReqDCADeviceData method of BRAVOLIXClientUtility class.
        /// The argument Commands specified in history of operation is stored ((it is the 65th method)).
        /// </para>
        /// <para>
        /// Please refer to BRAVOLIX_ADK_ClientSideDevelopmentManual_v2.1.2_20130221.doc about the
        /// detailed specification of this method.
        /// </para>
        /// </remarks>
        public string KmReqDCADeviceData(clsTargetDevice TargetDevice, string[] Commands)
        {
            // This starts as an empty string rather than null, so a null can only come from the
            // block-command overload, and that is checked below.
            string ret = String.Empty;

            try
            {
                clsBlockCommand tBlockCommand = new clsBlockCommand(Commands,
                                                                    enumStoreTable.RegularTable);

                ret = KmReqDCADeviceData(TargetDevice, tBlockCommand);

                // A null from the service is turned into a database exception, so it is logged and
                // converted like other failures.
                if (ret == null)
                {
                    throw new BRAVOLIX_DatabaseException(Properties.Resources.DatabaseException03);
                }
            }
            catch (Exception ex)
            {
                LogController.WriteExceptionLogFile(MethodInfo.GetCurrentMethod().Name, ex,
                    gAdkLoginInfo, TargetDevice, Commands);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return ret;
        }



        /// <summary>
        /// Reads the device's information from the DCA Remote Management Server.
        /// </summary>
        /// <param name="TargetDevice">It is the target device of device information acquisition.</param>
        /// <param name="Commands">See the "Commands" argument of "KmReqDCADeviceData" method of "BRAVOLIXClientUtility" class.</param>
        /// <returns>Device information is returned.If a communication error has occurred, the error code is stored in the Response argument.</returns>
        /// <remarks>
        /// <para>
        /// This method acquires device information in KmReqDCADeviceData method of BRAVOLIXClientUtility class.
        /// The argument Commands specified in history of operation is stored ((it is the 65th method)).
        /// </para>
        /// <para>
        /// Please refer to BRAVOLIX_ADK_ClientSideDevelopmentManual_v3.3.0.doc about the
        /// detailed specification of this method.
        /// </para>
        /// </remarks>
        public string KmReqDCADeviceData(clsTargetDevice TargetDevice, clsBlockCommand Commands)
        {
            // Null arguments are rejected outside the try block and are thrown without logging or
            // conversion.
            if ((TargetDevice == null) || (Commands == null))
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException01);
            }

            string ret = String.Empty;

            try
            {
                //Input parameter type check
                Commands.CheckInputItemForSet();
                // The command block is checked first, then the device, so a bad command is
                // reported even when the device is also bad.
                TargetDevice.CheckInputItemForSet();

                cTargetDevice tTargetDevice = (cTargetDevice)TargetDevice.ConvertToWebIF();
                cBlockCommand tBlockCommand = (cBlockCommand)Commands.ConvertToWebIF();

                ret = gWebService.KmReqDCADeviceData(tTargetDevice, tBlockCommand);
            }
            catch (Exception ex)
            {
                LogController.WriteExceptionLogFile(MethodInfo.GetCurrentMethod().Name, ex,
                    gAdkLoginInfo, TargetDevice, Commands);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return ret;
        }


        /// <summary>
        /// Acquires the device information to register for DCA Control Communication Device.
        /// </summary>
        /// <param name="DCAID">See the "DCAID" argument of "KmReqCreateDCADeviceInfo" method of "BRAVOLIXClientUtility" class.</param>
        /// <param name="DeviceID">The specification of the argument “DeviceIDs” of the “KmReqCreateDCADeviceInfo” method of the “BRAVOLIXClientUtility” class is the ID of the device whose device information is acquired.</param>
        /// <returns>See the "Return value" of the "KmReqCreateDCADeviceInfo" method of "BRAVOLIXClientUtility" class.</returns>
        /// <remarks>
        /// <para>
        /// This method executes the KmReqCreateDCADeviceInfo method of BRAVOLIXClientUtility class.
        /// </para>
        /// </remarks>
        public string KmReqCreateDCADeviceInfo(clsDCAID DCAID, string DeviceID)
        {
            string[] ret = null;

            try
            {
                // The single ID is wrapped into a one-element array so it gets the 1..1000 count
                // check of the array overload.
                string[] tDeviceIDs = new string[] { DeviceID };

                ret = KmReqCreateDCADeviceInfo(DCAID, tDeviceIDs);

                if (ret == null)
                {
                    // A null result from the array overload is returned as null here, with no
                    // exception; this differs from the other single-item wrappers.
                    return null;
                }
            }
            catch (Exception ex)
            {
                LogController.WriteExceptionLogFile(MethodInfo.GetCurrentMethod().Name, ex,
                    gAdkLoginInfo, DeviceID);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return ret[0];
        }

        /// <summary>
        /// Acquires the device information to register for DCA.
        /// </summary>
        /// <param name="DCAID">It is the DCA Collection Tool information in which device information is updated.</param>
        /// <param name="DeviceIDs">It is an array of device IDs to retrieve.</param>
        /// <returns>Returns the device information of the result data.If the target device could not be found, null is returned.</returns>
        /// <remarks>
        /// <para>
        /// This method executes KmReqCreateDCADeviceInfo method of BRAVOLIXClientUtility class.
        /// The argument Commands specified in history of operation is stored ((it is the 67th method)).
        /// </para>
        /// <para>
        /// Please refer to BRAVOLIX_ADK_ClientSideDevelopmentManual_v2.1.2_20130221.doc about the
        /// detailed specification of this method.
        /// </para>
        /// </remarks>
        public string[] KmReqCreateDCADeviceInfo(clsDCAID DCAID, string[] DeviceIDs)
        {
            // check parameter.
            if (DeviceIDs == null)
            {
                // Only DeviceIDs is checked here. A null DCAID fails inside the try block below,
                // so it is logged and converted instead of being thrown directly.
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException01);
            }

            // Check the number of elements
            if ((DeviceIDs.Length < 1) || (DeviceIDs.Length > 1000))
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException02);
            }

            // Return value of the initial value of the number of elements
            string[] ret = new string[DeviceIDs.Length];

            try
            {
                //Input parameter type check
                DCAID.CheckInputItemForSet();

                cDCAID tDCAID = (cDCAID)DCAID.ConvertToWebIF();

                // The IDs are sent as given; their individual lengths and contents are not checked
                // here.
                ret = gWebService.KmReqCreateDCADeviceInfo(tDCAID, DeviceIDs);
            }
            catch (Exception ex)
            {
                LogController.WriteExceptionLogFile(MethodInfo.GetCurrentMethod().Name, ex,
                    gAdkLoginInfo, DeviceIDs);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return ret;
        }


        /// <summary>
        /// It checks the comunication status of the device communication device.
        /// </summary>
        /// <param name="TargetDevice">It is the target device for communication inspection.</param>
        /// <returns>It returns a status.
        /// It stores the error code at communication fault in the Response argument.
        /// In addition, the retry sufficient credit is stored in usable condition.</returns>
        /// <remarks>
        /// <para>
        /// This method executes KmReqInitConnection method of BRAVOLIXClientUtility class.
        /// The argument "TargetDevices" specified in history of operation is stored ((it is the 69th method)).
        /// </para>
        /// <para>
        /// Please refer to BRAVOLIX_ADK_ClientSideDevelopmentManual_v2.2.3_20131126.doc about the
        /// detailed specification of this method.
        /// </para>
        /// </remarks>
        public string KmReqInitConnection(clsTargetDevice TargetDevice)
        {

            string[] ret = null;

            try
            {
                clsTargetDevice[] tTargetDevices = new clsTargetDevice[1];
                tTargetDevices[0] = TargetDevice;

                ret = KmReqInitConnection(tTargetDevices);

                if (ret == null)
                {
                    throw new BRAVOLIX_DatabaseException(Properties.Resources.DatabaseException03);
                }
            }
            catch (Exception ex)
            {
                LogController.WriteExceptionLogFile(MethodInfo.GetCurrentMethod().Name, ex,
                    gAdkLoginInfo, TargetDevice);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
            return ret[0];
        }


        /// <summary>
        /// It checks the comunication status of the device communication device.
        /// </summary>
        /// <param name="TargetDevices">It is an array of target devices for communication inspection.</param>
        /// <returns>It returns the result status in a string array.
        /// It stores the error code at communication fault in the Response argument.
        /// In addition, the retry sufficient credit is stored in usable condition.</returns>
        /// <remarks>
        /// <para>
        /// This method executes KmReqInitConnection method of BRAVOLIXClientUtility class.
        /// The argument "TargetDevices" specified in history of operation is stored ((it is the 69th method)).
        /// </para>
        /// <para>
        /// Please refer to BRAVOLIX_ADK_ClientSideDevelopmentManual_v2.2.3_20131126.doc about the
        /// detailed specification of this method.
        /// </para>
        /// </remarks>
        public string[] KmReqInitConnection(clsTargetDevice[] TargetDevices)
        {

            // Mandatory check
            if (TargetDevices == null)
            {
                // A null array is thrown outside the try block, without logging.
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException01);
            }
            // Check the number of elements
            if ((TargetDevices.Length < 1) || (TargetDevices.Length > 1000))
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException02);
            }

            // Return value of the initial value of the number of elements
            string[] ret = new string[TargetDevices.Length];

            try
            {
                cTargetDevice[] tTargetDevices = null;

                for (int i = 0; i < TargetDevices.Length; i++)
                {
                    // Every device is validated before any is converted, so a single invalid
                    // device stops the whole request.
                    TargetDevices[i].CheckInputItemForSet();
                }
                tTargetDevices = new cTargetDevice[TargetDevices.Length];

                for (int i = 0; i < TargetDevices.Length; i++)
                {
                    tTargetDevices[i] = (cTargetDevice)TargetDevices[i].ConvertToWebIF();
                }
                ret = gWebService.KmReqInitConnection(tTargetDevices);
            }
            catch (Exception ex)
            {
                LogController.WriteExceptionLogFile(MethodInfo.GetCurrentMethod().Name, ex,
                    gAdkLoginInfo, TargetDevices);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
            return ret;
        }


        /// <summary>
        /// Resets the parts-counter that specified.
        /// </summary>
        /// <param name="TargetDevice">It is target device to be reset the parts-counter.</param>
        /// <param name="ItemNo">See the argument ’ItemNo’ of ’KmReqPartsCounterReset’ method of ’BRAVOLIXClientUtility’ class.</param>
        /// <returns>If the parts-counter could be reset the certain device successfully,
        /// one is returned. Except for it, the error code is returned.</returns>
        /// <remarks>
        /// <para>
        /// This method executes KmReqPartsCounterReset method of BRAVOLIXClientUtility class.
        /// It stores the method specified in the history of operation. (Method:71)
        /// </para>
        /// <para>
        /// Please refer to BRAVOLIX_ADK_ClientSideDevelopmentManual_v4.1.3_20141014.doc about the
        /// detailed specification of this method.
        /// </para>
        /// </remarks>
        public string KmReqPartsCounterReset(clsTargetDevice TargetDevice, uint[] ItemNo)
        {
            string[] ret = null;
            try
            {
                clsTargetDevice[] tTargetDevices = new clsTargetDevice[1];
                tTargetDevices[0] = TargetDevice;

                ret = KmReqPartsCounterReset(tTargetDevices, ItemNo);

                if (ret == null)
                {
                    throw new BRAVOLIX_DatabaseException(Properties.Resources.DatabaseException03);
                }
            }
            catch (Exception ex)
            {
                LogController.WriteExceptionLogFile(MethodInfo.GetCurrentMethod().Name, ex,
                    gAdkLoginInfo, TargetDevice, ItemNo);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return ret[0];
        }

        /// <summary>
        /// Resets the parts-counter that specified.
        /// </summary>
        /// <param name="TargetDevices">It is target devices to be reset the parts-counter.</param>
        /// <param name="ItemNo">See the argument 'ItemNo' of 'KmReqPartsCounterReset' method of 'BRAVOLIXClientUtility' class.</param>
        /// <returns>See the return value of 'KmReqPartsCounterReset' method of 'BRAVOLIXClientUtility' class.</returns>
        /// <remarks>
        /// <para>
        /// This method executes KmReqPartsCounterReset method of BRAVOLIXClientUtility class.
        /// It stores the method specified in the history of operation. (Method:71)
        /// </para>
        /// <para>
        /// Please refer to BRAVOLIX_ADK_ClientSideDevelopmentManual_v4.1.3_20141014.doc about the
        /// detailed specification of this method.
        /// </para>
        /// </remarks>
        public string[] KmReqPartsCounterReset(clsTargetDevice[] TargetDevices, uint[] ItemNo)
        {
            // Mandatory check
            if ((TargetDevices == null) || (ItemNo == null))
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException01);
            }
            // Check the number of elements
            if ((TargetDevices.Length < 1) || (TargetDevices.Length > 1000))
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException02);
            }
            // The item numbers have their own limit of 1 to 1000, independent of the device count.
            if ((ItemNo.Length < 1) || (ItemNo.Length > 1000))
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException02);
            }

            // Return value of the initial value of the number of elements
            string[] ret = new string[TargetDevices.Length];
            try
            {
                cTargetDevice[] tTargetDevices = null;

                for (int i = 0; i < TargetDevices.Length; i++)
                {
                    TargetDevices[i].CheckInputItemForSet();
                }
                tTargetDevices = new cTargetDevice[TargetDevices.Length];

                for (int i = 0; i < TargetDevices.Length; i++)
                {
                    tTargetDevices[i] = (cTargetDevice)TargetDevices[i].ConvertToWebIF();
                }
                // The same ItemNo array is sent once for all devices in the request.
                ret = gWebService.KmReqPartsCounterReset(tTargetDevices, ItemNo);
            }
            catch (Exception ex)
            {
                LogController.WriteExceptionLogFile(MethodInfo.GetCurrentMethod().Name, ex,
                    gAdkLoginInfo, TargetDevices, ItemNo);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
            return ret;
        }


        /// <summary>
        /// Resets the troubles-state to sleep that specified.
        /// </summary>
        /// <param name="TargetDevice">It is target device to be reset the troubles-state to sleep.</param>
        /// <returns>See the return value of 'KmReqTroubleReset' method of 'BRAVOLIXClientUtility' class.</returns>
        /// <remarks>
        /// <para>
        /// This method executes KmReqTroubleReset method of BRAVOLIXClientUtility class.
        /// It stores the method specified in the history of operation. (Method:73)
        /// </para>
        /// <para>
        /// Please refer to BRAVOLIX_ADK_ClientSideDevelopmentManual_v4.1.3_20141014.doc about the
        /// detailed specification of this method.
        /// </para>
        /// </remarks>
        public string KmReqTroubleReset(clsTargetDevice TargetDevice)
        {
            string[] ret = null;
            try
            {
                clsTargetDevice[] tTargetDevices = new clsTargetDevice[1];
                tTargetDevices[0] = TargetDevice;

                ret = KmReqTroubleReset(tTargetDevices);

                if (ret == null)
                {
                    throw new BRAVOLIX_DatabaseException(Properties.Resources.DatabaseException03);
                }
            }
            catch (Exception ex)
            {
                LogController.WriteExceptionLogFile(MethodInfo.GetCurrentMethod().Name, ex,
                    gAdkLoginInfo, TargetDevice);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return ret[0];
        }

        /// <summary>
        /// Resets the troubles-state to sleep that specified.
        /// </summary>
        /// <param name="TargetDevices">It is target devices to be reset the troubles-state to sleep.</param>
        /// <returns>See the return value of 'KmReqTroubleReset' method of 'BRAVOLIXClientUtility' class.</returns>
        /// <remarks>
        /// <para>
        /// This method executes KmReqTroubleReset method of BRAVOLIXClientUtility class.
        /// It stores the method specified in the history of operation. (Method:73)
        /// </para>
        /// <para>
        /// Please refer to BRAVOLIX_ADK_ClientSideDevelopmentManual_v4.1.3_20141014.doc about the
        /// detailed specification of this method.
        /// </para>
        /// </remarks>
        public string[] KmReqTroubleReset(clsTargetDevice[] TargetDevices)
        {
            // Mandatory check
            if (TargetDevices == null)
            {
                // A null array is thrown outside the try block, without logging.
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException01);
            }
            // Check the number of elements
            if ((TargetDevices.Length < 1) || (TargetDevices.Length > 1000))
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException02);
            }

            // Return value of the initial value of the number of elements
            string[] ret = new string[TargetDevices.Length];
            try
            {
                cTargetDevice[] tTargetDevices = null;

                for (int i = 0; i < TargetDevices.Length; i++)
                {
                    // All devices are validated before conversion, so a single invalid device
                    // stops the whole request.
                    TargetDevices[i].CheckInputItemForSet();
                }
                tTargetDevices = new cTargetDevice[TargetDevices.Length];

                for (int i = 0; i < TargetDevices.Length; i++)
                {
                    tTargetDevices[i] = (cTargetDevice)TargetDevices[i].ConvertToWebIF();
                }
                ret = gWebService.KmReqTroubleReset(tTargetDevices);
            }
            catch (Exception ex)
            {
                LogController.WriteExceptionLogFile(MethodInfo.GetCurrentMethod().Name, ex,
                    gAdkLoginInfo, TargetDevices);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
            return ret;
        }


        /// <summary>
        /// Starts the remote panel with a specifiec PIN code.
        /// </summary>
        /// <param name="TargetDevice">The target device.</param>
        /// <param name="PinCode">The PIN code.</param>
        /// <returns>Please refer to the description of 'ClientUtilityIF.KmReqRemotePanelStart', 'Client.Service.KmReqRemotePanelStart' and it's return type ('string') for the details.</returns>
        /// <remarks>
        /// <para>
        /// This method executes ClientUtilityIF.KmReqRemotePanelStart method of ClientUtilityIF class.
        /// It stores the method specified in the history of operation. (Method:77)
        /// </para>
        /// <para>
        /// Please refer to BRAVOLIX_ADK_ClientSideDevelopmentManual_v6.2.0.doc about the
        /// detailed specification of this method.
        /// </para>
        /// </remarks>
        public string KmReqRemotePanelStart(
            clsTargetDevice TargetDevice, int PinCode)
        {
            // A null device is thrown outside the try block, without logging.
            if (TargetDevice == null)
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException01);
            }

            string ret = string.Empty;

            try
            {
                //input parameter check
                TargetDevice.CheckInputItemForSet();

                cTargetDevice targetDevice = (cTargetDevice)TargetDevice.ConvertToWebIF();

                // PinCode is passed through without a range check here.
                ret = gWebService.KmReqRemotePanelStart(targetDevice, PinCode);
            }
            catch (Exception ex)
            {
                // Only the device is written to the exception log; the PIN code is not recorded.
                LogController.WriteExceptionLogFile(MethodInfo.GetCurrentMethod().Name, ex,
                    gAdkLoginInfo, TargetDevice);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
            return ret;
        }


        /// <summary>
        /// This method updates the function enabling data.
        /// </summary>
        /// <param name="TargetDevice">The target device to update function enabling data.</param>
        /// <param name="sFunctionCode">The function code to update function enabling data. Please specify the function code supported for the target device model. Please check BRAVOLIX_ADK_FunctionEnabling_Specification_v3_6_1.doc for function code.</param>
        /// <returns>Please refer to description of 'ClientUtilityIF.KmReqFunctionEnabling', 'Client.Service.KmReqFunctionEnabling' and return type('string') for the details.</returns>
        /// <remarks>
        /// Please refer to BRAVOLIX_ADK_ClientSideDevelopmentManual_v6.5.0.doc for the detail spec of this method.
        /// </remarks>
        public string KmReqFunctionEnabling(
            clsTargetDevice TargetDevice, string sFunctionCode)
        {
            if (TargetDevice == null)
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException01);
            }

            string ret = string.Empty;

            try
            {
                //input parameter check
                TargetDevice.CheckInputItemForSet();

                cTargetDevice targetDevice = (cTargetDevice)TargetDevice.ConvertToWebIF();

                // sFunctionCode is passed through as given; no null or length check is made here.
                ret = gWebService.KmReqFunctionEnabling(targetDevice, sFunctionCode);
            }
            catch (Exception ex)
            {
                // The function code is logged with the device so a failed request can be traced to
                // the code that was asked for.
                LogController.WriteExceptionLogFile(MethodInfo.GetCurrentMethod().Name, ex,
                    gAdkLoginInfo, TargetDevice, sFunctionCode);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
            return ret;
        }


        /// <summary>
        /// This method returns the function enabling data.
        /// </summary>
        /// <param name="TargetDevice">The target device for getting device function enabling data.</param>
        /// <returns>Please refer to description of 'ClientUtilityIF.KmGetFunctionEnabling', 'Client.Service.KmGetFunctionEnabling' and return type('clsFunctionEnablingData') for the details.</returns>
        /// <remarks>
        /// Please refer to BRAVOLIX_ADK_ClientSideDevelopmentManual_v6.5.0.doc for the detail spec of this method.
        /// </remarks>
        public clsFunctionEnablingData KmGetFunctionEnabling(clsTargetDevice TargetDevice)
        {
            if (TargetDevice == null)
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException01);
            }

            cFunctionEnablingData webRet = null;
            clsFunctionEnablingData ret = null;
            try
            {
                //input parameter check
                TargetDevice.CheckInputItemForSet();

                cTargetDevice targetDevice = new cTargetDevice();
                targetDevice = (cTargetDevice)TargetDevice.ConvertToWebIF();

                webRet = gWebService.KmGetFunctionEnabling(targetDevice);

                // A null from the service returns null directly from inside the try block, so
                // nothing is logged.
                if (webRet == null)
                {
                    return null;
                }

                ret = new clsFunctionEnablingData();
                ret.SetFromWebIF(webRet);
            }
            catch (Exception ex)
            {
                LogController.WriteExceptionLogFile(MethodInfo.GetCurrentMethod().Name, ex,
                    gAdkLoginInfo, TargetDevice);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
                // Unlike the other methods, this one returns null explicitly after the conversion
                // step.
                return null;
            }

            return ret;
        }



        #endregion

        #region Periodic Job Relevant Method


        /// <summary>
        /// Registers a Periodic Job to specified device.
        /// </summary>
        /// <param name="Job">It is the Periodic Job information to create.</param>
        /// <returns>It returns the Job ID of the assigned peiodic job. It  stores the error code in the response argument in case of communication error.</returns>
        /// <remarks>
        /// This method executes the KmGetBRAVOLIXPeriodicJobList method of BRAVOLIXClientUtility.ClientUtilityIFClientUtilityIF class.
        /// The "Command" that specified in the history of operation ((It is the 87th method)) is stored in it.
        /// Please refer to BRAVOLIX_ADK_ClientSideDevelopmentManual_v4.0.3_20140710.doc about the detailed specification
        /// of this method.
        /// </remarks>
        public string KmCreatePeriodicJob(clsPeriodicJobInfo Job)
        {
            string[] ret = null;

            try
            {
                // This wrapper makes no null check of its own. The single job becomes a
                // one-element array, and the array overload applies the count and creation checks.
                clsPeriodicJobInfo[] jobs = new clsPeriodicJobInfo[]{Job};

                ret = KmCreatePeriodicJob(jobs);
            }
            catch (Exception ex)
            {
                LogController.WriteExceptionLogFile(MethodInfo.GetCurrentMethod().Name, ex,
                    gAdkLoginInfo, Job);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            // The job ID for the single job is the first element of the result.
            return ret[0];
        }

        /// <summary>
        /// Registers the Periodic Job for the specified device.
        /// </summary>
        /// <param name="Jobs">It is an array of Periodic Job information to create.</param>
        /// <returns>It returns the Job ID of the assigned peiodic job for the results data. It  stores the error code in the response argument in case of communication error.</returns>
        /// <remarks>
        /// This method executes the KmGetBRAVOLIXPeriodicJobList method of BRAVOLIXClientUtility.ClientUtilityIFClientUtilityIF class.
        /// The "Command" that specified in the history of operation ((It is the 87th method)) is stored in it.
        /// Please refer to BRAVOLIX_ADK_ClientSideDevelopmentManual_v4.0.3_20140710.doc about the detailed specification
        /// of this method.
        /// </remarks>
        public string[] KmCreatePeriodicJob(clsPeriodicJobInfo[] Jobs)
        {
            #region Numeric check of number of devices

            // The job count must be 1 to 1000 inclusive.
            if ((Jobs.Length < 1) || (Jobs.Length > 1000))
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException02);
            }

            #endregion

            // Return value of the initial value of the number of elements
            string[] ret = null;

            try
            {
                for (int i = 0; i < Jobs.Length; i++)
                {
                    // Jobs are validated with the creation rules (CheckInputItemForCreate), not
                    // the set rules used for devices. All jobs are checked before any is
                    // converted.
                    Jobs[i].CheckInputItemForCreate();
                }

                cPeriodicJobInfo[] tJobs = new cPeriodicJobInfo[Jobs.Length];

                for (int i = 0; i < Jobs.Length; i++)
                {
                    tJobs[i] = (cPeriodicJobInfo)Jobs[i].ConvertToWebIF();
                }
                ret = gWebService.KmCreatePeriodicJob(tJobs);

                if (ret == null)
                {
                    // A null from the service is turned into a database exception so that it is
                    // logged and converted.
                    throw new BRAVOLIX_DatabaseException(Properties.Resources.DatabaseException03);
                }
            }
            catch (Exception ex)
            {
                LogController.WriteExceptionLogFile(MethodInfo.GetCurrentMethod().Name, ex,
                    gAdkLoginInfo, Jobs);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
            return ret;
        }


        /// <summary>
        /// It executes a device type relation for periodic job.
        /// </summary>
        /// <param name="Jobs">Device types relation.</param>
        /// <returns>It returns the Job ID in a result data. Please refer the return value of the "KmCreatePeriodicJob" method of "BRAVOLIXClientUtility" class.</returns>
        /// <remarks>
        /// This method executes the KmCreatePeriodicJob method of BRAVOLIXClientUtility.ClientUtilityIFClientUtilityIF class.
        ///　It stores the Command specified in the history of operation. ((It is the "87th method")) is stored.
        /// Please refer to BRAVOLIX_ADK_ClientSideDevelopmentManual_v4.0.3_20140710.doc about the detailed specification
        /// of this method.
        /// </remarks>
        public string[] KmOperateDevicePeriodicJobs(clsPeriodicJobInfoEx29[] Jobs)
        {
            #region Numeric check of number of devices

            // The same 1 to 1000 count limit applies as for job creation.
            if ((Jobs.Length < 1) || (Jobs.Length > 1000))
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException02);
            }

            #endregion

            string[] ret = null;

            try
            {
                // No per-job input check is made here before conversion, unlike
                // KmCreatePeriodicJob.
                cPeriodicJobInfoEx29[] tJobs = new cPeriodicJobInfoEx29[Jobs.Length];

                for (int i = 0; i < Jobs.Length; i++)
                {
                    tJobs[i] = (cPeriodicJobInfoEx29)Jobs[i].ConvertToWebIF();
                }
                ret = gWebService.KmOperateDevicePeriodicJobs(tJobs);

                if (ret == null)
                {
                    throw new BRAVOLIX_DatabaseException(Properties.Resources.DatabaseException03);
                }
            }
            catch (Exception ex)
            {
                LogController.WriteExceptionLogFile(MethodInfo.GetCurrentMethod().Name, ex,
                    gAdkLoginInfo, Jobs);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
            return ret;
        }


        /// <summary>
        /// Acquires a Periodical Job list connected with specified device.
        /// </summary>
        /// <param name="TargetDevice">It is the device type of acquisition object.</param>
        /// <returns>Please refer to description of the "KmGetPeriodicJobListEX250" method of the "ClientUtilityIF" interface.</returns>
        /// <remarks>
        /// This method executes the KmGetBRAVOLIXPeriodicJobList method of BRAVOLIXClientUtility.ClientUtilityIFClientUtilityIF class.
        /// The "Command" that specified in the history of operation ((It is the 89th method)) is stored in it.
        /// Please refer to BRAVOLIX_ADK_ClientSideDevelopmentManual_v4.0.3_20140710.doc about the detailed specification
        /// of this method.
        /// </remarks>
        public clsPeriodicJobInfo[] KmGetPeriodicJobList(clsTargetDevice TargetDevice)
        {
            if (TargetDevice == null)
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException01);
            }

            clsPeriodicJobInfo[] ret = null;

            try
            {
                //Input parameter type check
                TargetDevice.CheckInputItemForSet();

                // The conditions select by device only; no job IDs are given.
                cConditions cond = ConditionHelper.CreateJobListConditions(TargetDevice,
                                                                           null,
                                                                           1);

                //execute
                cPeriodicJobInfo[] tResult = gWebService.KmGetPeriodicJobListEX250(cond);

                // Both null and an empty result give null, never an empty array, so callers must
                // test for null. This return happens inside the try block and is not logged.
                if (tResult == null || tResult.Length == 0)
                {
                    return null;
                }

                // Create return value
                if (tResult.Length != 0)
                {
                    ret = new clsPeriodicJobInfo[tResult.Length];
                    for (int i = 0; i < tResult.Length; ++i)
                    {
                        ret[i] = new clsPeriodicJobInfo();
                        ret[i].SetFromWebIF(tResult[i]);
                    }
                }
                else
                {
                    ret = null;
                }
            }
            catch (Exception ex)
            {
                LogController.WriteExceptionLogFile(MethodInfo.GetCurrentMethod().Name, ex,
                    gAdkLoginInfo, TargetDevice);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return ret;
        }


        /// <summary>
        /// Acquires a Periodical Job list connected with specified device.
        /// </summary>
        /// <param name="Search">See the argument 'Search' of the 'KmGetPeriodicJobListEx29' method of the 'BRAVOLIXClientUtility' class.</param>
        /// <param name="StartIndex">See the argument 'StartIndex' of the 'KmGetPeriodicJobListEx29' method of the 'BRAVOLIXClientUtility' class.</param>
        /// <param name="Num">See the argument 'Num' of the 'KmGetPeriodicJobListEx29' method of the 'BRAVOLIXClientUtility' class.</param>
        /// <param name="Sort">See the argument 'Sort' of the 'KmGetPeriodicJobListEx29' method of the 'BRAVOLIXClientUtility' class.</param>
        /// <returns>See description about return value of 'KmGetPeriodicJobListEx29' method of 'BRAVOLIXClientUtility' class.</returns>
        /// <remarks>
        /// <para>
        /// This method executes the 'KmGetBRAVOLIXPeriodicJobList' method of 'BRAVOLIXClientUtility.ClientUtilityIFClientUtilityIF' class.
        /// It stores the given Command to the history of operation. (The 89th Method)
        /// </para>
        /// <para>
        /// Please refer to BRAVOLIX_ADK_ClientSideDevelopmentManual_v6.1.0.doc about the detailed specification of this method.
        /// </para>
        /// </remarks>
        public clsPeriodicJobInfoEx29[] KmGetPeriodicJobListEx29(clsDeviceJobInfoSearch[] Search, uint StartIndex, uint Num, clsDeviceJobInfoSort[] Sort)
        {
            //Numerical value check of parameter
            if (StartIndex > 999999u || Num > 1000u)
            {
                // StartIndex may be 0 to 999999 and Num 0 to 1000. Both are unsigned, so negative
                // values cannot occur. This check is thrown outside the try block.
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException04);
            }

            clsPeriodicJobInfoEx29[] ret = null;

            try
            {
                // Search and Sort are passed to the condition helper as given, without a null
                // check here.
                cConditions tCondition = ConditionHelper.CreateGetInfoListConditions(Search, StartIndex, Num, Sort);

                //execute
                cPeriodicJobInfoEx29[] tResult = gWebService.KmGetPeriodicJobListEx29(tCondition);

                // A null or empty result gives null, not an empty array.
                if (tResult == null || tResult.Length == 0)
                {
                    return null;
                }

                // Create return value
                if (tResult.Length != 0)
                {
                    ret = new clsPeriodicJobInfoEx29[tResult.Length];
                    for (int i = 0; i < tResult.Length; ++i)
                    {
                        ret[i] = new clsPeriodicJobInfoEx29();
                        ret[i].SetFromWebIF(tResult[i]);
                    }
                }
                else
                {
                    ret = null;
                }
            }
            catch (Exception ex)
            {
                LogController.WriteExceptionLogFile(MethodInfo.GetCurrentMethod().Name, ex,
                    gAdkLoginInfo, Search, StartIndex, Num, Sort);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return ret;
        }


        /// <summary>
        /// It outputs acquired Periodical Job connected with specified device.
        /// </summary>
        /// <param name="JobID">The Name of the Periodic Job(Job ID) to acquire.</param>
        /// <returns>Please refer to description of the "KmGetPeriodicJobListEX250" method of the "ClientUtilityIF" interface.</returns>
        /// <remarks>
        /// This method executes the KmGetBRAVOLIXPeriodicJobList method of BRAVOLIXClientUtility.ClientUtilityIFClientUtilityIF class.
        /// The "Command" that specified in the history of operation ((It is the 89th method)) is stored in it.
        /// Please refer to BRAVOLIX_ADK_ClientSideDevelopmentManual_v4.0.3_20140710.doc about the detailed specification
        /// of this method.
        /// </remarks>
        public clsPeriodicJobInfo KmGetPeriodicJobList(string JobID)
        {
            #region Check of entering value

            // Mandatory check
            if (JobID == null)
            {
                // A null job ID is thrown outside the try block, without logging.
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException01);
            }

            // String length check
            if ((JobID.Length < 1) || (JobID.Length > 15))
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException02);
            }

            #endregion

            clsPeriodicJobInfo[] ret = null;

            try
            {
                // The job ID goes in as a one-element ID list, with no device, so the lookup is by
                // job ID only.
                string[] tDeviceID = new string[] { JobID };
                cConditions cond = ConditionHelper.CreateJobListConditions(null,
                                                                           tDeviceID,
                                                                           1);

                //execute
                cPeriodicJobInfo[] tResult = gWebService.KmGetPeriodicJobListEX250(cond);

                // A null or empty result gives null directly, so no job is found without an
                // exception.
                if (tResult == null || tResult.Length == 0)
                {
                    return null;
                }

                // Create return value
                if (tResult.Length != 0)
                {
                    ret = new clsPeriodicJobInfo[tResult.Length];
                    for (int i = 0; i < tResult.Length; ++i)
                    {
                        ret[i] = new clsPeriodicJobInfo();
                        ret[i].SetFromWebIF(tResult[i]);
                    }
                }
                else
                {
                    ret = null;
                }
            }
            catch (Exception ex)
            {
                LogController.WriteExceptionLogFile(MethodInfo.GetCurrentMethod().Name, ex,
                    gAdkLoginInfo, JobID);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            // Only the first matching job is returned.
            return ret[0];
        }


        /// <summary>
        /// It outputs acquired Periodical Job connected with specified device.
        /// </summary>
        /// <param name="JobID">It is an array of the Name of the Periodic Job (Job ID) to acquire.</param>
        /// <returns>Please refer to description of the "KmGetPeriodicJobListEX250" method of the "ClientUtilityIF" interface.</returns>
        /// <remarks>
        /// This method executes the KmGetBRAVOLIXPeriodicJobList method of BRAVOLIXClientUtility.ClientUtilityIFClientUtilityIF class.
        /// The "Command" that specified in the history of operation ((It is the 89th method)) is stored in it.
        /// Please refer to BRAVOLIX_ADK_ClientSideDevelopmentManual_v4.0.3_20140710.doc about the detailed specification
        /// of this method.
        /// </remarks>
        public clsPeriodicJobInfo[] KmGetPeriodicJobList(string[] JobID)
        {
            #region Check of entering value

            // Mandatory check
            if (JobID == null)
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException01);
            }

            // Check the number of elements
            if ((JobID.Length < 1) || (JobID.Length > 1000))
            {
                // The job ID count must be 1 to 1000 inclusive.
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException02);
            }

            //String length check
            for (int i = 0; i < JobID.Length; i++)
            {
                // Every ID must be 1 to 15 characters. The message combines two resource texts so
                // it also covers the per-item length.
                if ((JobID[i].Length < 1) || (JobID[i].Length > 15))
                {
                    throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException02 + Properties.Resources.ParamException03);
                }
            }

            #endregion

            clsPeriodicJobInfo[] ret = null;

            try
            {
                // All IDs are sent in one condition, with no device.
                cConditions cond = ConditionHelper.CreateJobListConditions(null,
                                                                           JobID,
                                                                           1);

                //execute
                cPeriodicJobInfo[] tResult = gWebService.KmGetPeriodicJobListEX250(cond);

                // A null or empty result gives null, not an empty array.
                if (tResult == null || tResult.Length == 0)
                {
                    return null;
                }

                // Create return value
                if (tResult.Length != 0)
                {
                    ret = new clsPeriodicJobInfo[tResult.Length];
                    for (int i = 0; i < tResult.Length; ++i)
                    {
                        ret[i] = new clsPeriodicJobInfo();
                        ret[i].SetFromWebIF(tResult[i]);
                    }
                }
                else
                {
                    ret = null;
                }
            }
            catch (Exception ex)
            {
                LogController.WriteExceptionLogFile(MethodInfo.GetCurrentMethod().Name, ex,
                    gAdkLoginInfo, JobID);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
            return ret;
        }


        /// <summary>
        /// Acquires the Periodical Job schedule connected with specified device in range of specified time.
        /// </summary>
        /// <param name="ComServerID">Arithmetic unit ID that battery-board on the execution command created device is connected.</param>
        /// <param name="Search">The range of Periodical Job.</param>
        /// <returns>It resulted the state of scheduling periodical job.</returns>
        /// <remarks>
        /// This method executes the KmGetBRAVOLIXPeriodicJobList method of BRAVOLIXClientUtility.ClientUtilityIFClientUtilityIF class.
        /// The "Command" that specified in the history of operation ((It is the 91rd method)) is stored in it.
        /// Please refer to BRAVOLIX_ADK_ClientSideDevelopmentManual_v3.4.0_20131213.doc about the detailed specification
        /// of this method.
        /// </remarks>
        public clsPeriodicJobInfoEx[] KmGetPeriodicJobScheduleList(string ComServerID, clsPeriodicJobRange Search)
        {
            #region Check of entering value

            //Mandatory check
            if (string.IsNullOrEmpty(ComServerID))
            {
                // IsNullOrEmpty means an empty string gets the mandatory-parameter message, so the
                // length check below only ever fails on IDs longer than 15 characters.
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException01);
            }

            // String length check
            if ((ComServerID.Length < 1) || (ComServerID.Length > 15))
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException02);
            }
            #endregion

            clsPeriodicJobInfoEx[] ret = null;

            try
            {
                string[] tComServerID = new string[] { ComServerID };
                // The single server ID becomes a one-element list so it shares the condition
                // builder with the array overload.
                cConditions cond = ConditionHelper.CreatePeriodicJobScheduleConditions(Search, tComServerID);

                //execute
                cPeriodicJobInfoEx[] tResult = gWebService.KmGetPeriodicJobScheduleList(cond);

                if (tResult == null || tResult.Length == 0)
                {
                    return null;
                }

                // Create return value
                if (tResult.Length != 0)
                {
                    ret = new clsPeriodicJobInfoEx[tResult.Length];
                    for (int i = 0; i < tResult.Length; ++i)
                    {
                        ret[i] = new clsPeriodicJobInfoEx();
                        ret[i].SetFromWebIF(tResult[i]);
                    }
                }
                else
                {
                    ret = null;
                }
            }
            catch (Exception ex)
            {
                // The log entry uses the fixed name "KmGetPeriodicJobList" rather than this
                // method's own name, so log searches must use that name.
                LogController.WriteExceptionLogFile("KmGetPeriodicJobList", ex,
                    gAdkLoginInfo, ComServerID, Search);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return ret;
        }


        /// <summary>
        /// Acquires the Periodical Job schedule connected with specified device in range of specified time.
        /// </summary>
        /// <param name="ComServerIDs">Arithmetic unit ID that has battery-board on the execution command created device is connected.</param>
        /// <param name="Search">The range of Periodical Job.</param>
        /// <returns>Please refer to description about return value of 'KmGetPeriodicJobScheduleList' method of 'BRAVOLIXClientUtility' class.</returns>
        /// <remarks>
        /// This method executes the KmGetBRAVOLIXPeriodicJobList method of BRAVOLIXClientUtility.ClientUtilityIFClientUtilityIF class.
        /// The "Command" that specified in the history of operation ((It is the 91th method)) is stored in it.
        /// Please refer to BRAVOLIX_ADK_ClientSideDevelopmentManual_v3.4.0_20131213.doc about the detailed specification
        /// of this method.
        /// </remarks>
        public clsPeriodicJobInfoEx[] KmGetPeriodicJobScheduleList(string[] ComServerIDs, clsPeriodicJobRange Search)
        {
            #region Check of entering value

            //Mandatory check
            if (ComServerIDs == null)
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException01);
            }

            // Check the number of elements
            if (ComServerIDs.Length == 0)
            {
                // Only an empty array is rejected; unlike the other array methods, no upper count
                // limit is checked here.
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException02);
            }

            // String length check
            for (int i = 0; i < ComServerIDs.Length; i++)
            {
                // Each ID must be 1 to 15 characters.
                if ((ComServerIDs[i].Length < 1) || (ComServerIDs[i].Length > 15))
                {
                    throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException02);
                }
            }

            #endregion

            clsPeriodicJobInfoEx[] ret = null;

            try
            {
                cConditions cond = ConditionHelper.CreatePeriodicJobScheduleConditions(Search, ComServerIDs);

                //execute
                cPeriodicJobInfoEx[] tResult = gWebService.KmGetPeriodicJobScheduleList(cond);

                if (tResult == null || tResult.Length == 0)
                {
                    return null;
                }

                // Create return value
                if (tResult.Length != 0)
                {
                    ret = new clsPeriodicJobInfoEx[tResult.Length];
                    for (int i = 0; i < tResult.Length; ++i)
                    {
                        ret[i] = new clsPeriodicJobInfoEx();
                        ret[i].SetFromWebIF(tResult[i]);
                    }
                }
                else
                {
                    ret = null;
                }
            }
            catch (Exception ex)
            {
                // The log entry uses the fixed name "KmGetPeriodicJobList", the same as the
                // single-ID overload.
                LogController.WriteExceptionLogFile("KmGetPeriodicJobList", ex,
                    gAdkLoginInfo, ComServerIDs, Search);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
            return ret;
        }

        #endregion

        #region Device maintenance medium

        /// <summary>
        /// It acquires the device operation information of DIP switch of specification device.
        /// </summary>
        /// <param name="TargetDevice">It is the target device of device operation information search.</param>
        /// <remarks>
        /// This method executes the 'KmGetDeviceDipSwitchData' method of BRAVOLIXClientUtility class.
        /// The "Command" specified in the history of operation ((It is the 101th method)) is stored in it.
        /// Please refer to BRAVOLIX_ADK_ClientSideDevelopmentManual_v4.3.1_20140825.doc about the detailed specification
        /// of this method.
        /// </remarks>
        public clsDipSWData[] KmGetDeviceDipSwitchData(clsTargetDevice TargetDevice)
        {
            clsDipSWData[] ret = null;

            try
            {
                // The second argument is null, so the two-argument overload is called with only
                // the device.
                ret = KmGetDeviceDipSwitchData(TargetDevice, null);

                if (ret == null)
                {
                    // A null result becomes a database exception using DatabaseException05, not
                    // the DatabaseException03 used elsewhere in this file.
                    throw new BRAVOLIX_DatabaseException(Properties.Resources.DatabaseException05);
                }
            }
            catch (Exception ex)
            {
                LogController.WriteExceptionLogFile(MethodInfo.GetCurrentMethod().Name, ex,
                    gAdkLoginInfo, TargetDevice);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return ret;
        }


        #endregion


    }
}
