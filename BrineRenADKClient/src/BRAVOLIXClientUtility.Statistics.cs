using System;
using System.Linq;

using BrineRen.ADK.Common;

namespace BrineRen.ADK.Client
{
    /// <summary>
    /// A utility class that calls web methods to acquire statistics data in BRAVOLIX.
    /// </summary>
    public partial class BRAVOLIXClientUtility
    {
        #region "Statistics data"
        /// <summary>
        /// Acquires data that is counted for each office according to the number of warning that productID specified had.
        /// </summary>
        /// <param name="ProductID">Product ID of a device to fetch. 10- digits max.</param>
        /// <param name="OfficeType">Target office type</param>
        /// <returns>Array of clsCounterStatisticsOffice with the information fetched for each office</returns>
        /// <exception cref="BRAVOLIX_ParameterException">ParamException01 or ParamException02 exception will be thrown if ProductID is either Null or length of it is over 10.</exception>
        /// <exception cref="BRAVOLIX_DatabaseException">DatabaseException06 exception will be thrown if no data is found.</exception>
        public clsCounterStatisticsOffice[] KmGetAmountOfWarningCount(string ProductID, enumOfficeType OfficeType)
        {
            // Null and out-of-range length are reported with different messages, ParamException01
            // and ParamException02, so callers can tell them apart.
            if (ProductID == null)
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException01);
            }
            // A valid ID has 1 to 10 characters inclusive; "" and an 11-character string both fail
            // here. The length is counted in UTF-16 characters, not digits, so no character-set
            // check is made.
            if (ProductID.Length <= 0 || ProductID.Length > 10)
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException02);
            }
            // Office types are cast numerically to WebServiceIF.eOfficeType below, so this
            // remapping must happen before the call. SalesServiceOffice is never sent. Callers
            // asking for it get the ServiceOffice breakdown instead.
            if (OfficeType == enumOfficeType.SalesServiceOffice)
            {
                OfficeType = enumOfficeType.ServiceOffice;  //Neglect SalesServiceOffice
            }

            clsCounterStatisticsOffice[] retVal = null;
            try
            {
                // The cast relies on enumOfficeType and WebServiceIF.eOfficeType having the same
                // underlying values. Adding or reordering members in only one of them silently
                // sends a different office type.
                WebServiceIF.cCounterStatisticsOffice[] work = gWebService.KmGetAmountOfWarningCountOffice(ProductID, (WebServiceIF.eOfficeType)OfficeType);
                // The service signals "no data" with a null array, not an empty one. An empty
                // array passes this check and yields an empty result rather than
                // DatabaseException06.
                if (work == null)
                {
                    throw new BRAVOLIX_DatabaseException(Properties.Resources.DatabaseException06);
                }
                // The result keeps the service's order and length, one wrapper per element, so
                // index i here matches element i of the reply.
                retVal = new clsCounterStatisticsOffice[work.Length];
                for (int index = 0; index < work.Length; index++)
                {
                    retVal[index] = new clsCounterStatisticsOffice();
                    retVal[index].SetFromWebIF(work[index]);
                }
            }
            catch (Exception ex)
            {
                // Every failure is logged with the product ID before conversion, including the
                // parameter and database exceptions thrown inside this try. Conversion therefore
                // sees library exceptions as well as SOAP faults.
                LogController.WriteExceptionLogFile("KmGetAmountOfWarningCount", ex, gAdkLoginInfo, ProductID);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return retVal;
        }

        /// <summary>
        /// Acquires data that is counted for each office according to the number of jam that productIDs specified had.
        /// </summary>
        /// <param name="ProductID">Product ID of a device to fetch. 10- digits max. 1000 items max.</param>
        /// <returns>Array of clsCouunterStatistics with the information fetched for each ProductID</returns>
        /// <exception cref="BRAVOLIX_ParameterException">ParamException01 or ParamException02 exception will be thrown if the parameters are not satisfy the conditions.</exception>
        /// <exception cref="BRAVOLIX_DatabaseException">DatabaseException06 exception will be thrown if no data is found.</exception>
        public clsCounterStatistics[] KmGetAmountOfJamCount(string[] ProductID)
        {
            if (ProductID == null)
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException01);
            }
            // The array itself must hold 1 to 1000 IDs. Each ID becomes its own remote call below,
            // so 1000 IDs mean 1000 round trips.
            if (ProductID.Length < 1 || ProductID.Length > 1000)
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException02);
            }

            // Every ID is checked before any request is sent. One bad entry anywhere in the array
            // rejects the whole batch with no partial results.
            for (int index = 0; index < ProductID.Length; index++)
            {
                if (ProductID[index].Length < 1 || ProductID[index].Length > 10)
                {
                    // ParamException03 is appended to tell an element failure apart from a failure
                    // of the array size, which uses ParamException02 alone.
                    throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException02 + Properties.Resources.ParamException03);
                }
            }

            // The result is parallel to the input: retVal[i] holds the statistics for
            // ProductID[i]. Duplicate IDs are fetched and returned once per occurrence.
            clsCounterStatistics[] retVal = new clsCounterStatistics[ProductID.Length];
            try
            {
                // Calls are sequential and stop at the first failure. No partially filled array is
                // handed back through an exception.
                for (int index = 0; index < ProductID.Length; index++)
                {
                    // The single-ID overload validates, logs and converts its own failures. A
                    // failure there can therefore be logged twice, once under its own entry and
                    // again below with the whole ID array, if the conversion rethrows.
                    retVal[index] = KmGetAmountOfJamCount(ProductID[index]);
                    // The single-ID overload builds its result before the call, so this guard only
                    // matters if that overload returns null from its failure path.
                    if (retVal[index] == null)
                    {
                        throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException02 + Properties.Resources.ParamException03);
                    }
                }
            }
            catch (Exception ex)
            {
                // The whole ID array is passed to the log, not the ID that failed.
                LogController.WriteExceptionLogFile("KmGetAmountOfJamCount", ex, gAdkLoginInfo, ProductID);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
            return retVal;
        }

        /// <summary>
        /// Acquires data that is counted for each office according to the number of jam that productID specified had.
        /// </summary>
        /// <param name="ProductID">Product ID of a device to fetch. 10- digits max.</param>
        /// <returns>clsCounterStatistics with the information fetched</returns>
        /// <exception cref="BRAVOLIX_ParameterException">ParamException01 or ParamException02 exception will be thrown if ProductID is either Null or length of it is over 10.</exception>
        /// <exception cref="BRAVOLIX_DatabaseException">DatabaseException06 exception will be thrown if no data is found.</exception>
        public clsCounterStatistics KmGetAmountOfJamCount(string ProductID)
        {
            if (ProductID == null)
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException01);
            }

            if (ProductID.Length <= 0 || ProductID.Length > 10)
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException02);
            }

            // The result object exists before the remote call. It is filled only after a non-null
            // reply.
            clsCounterStatistics retVal = new clsCounterStatistics();
            try
            {
                // This is one remote call per product ID; the array overload loops over it.
                WebServiceIF.cCounterStatistics work = gWebService.KmGetAmountOfJamCount(ProductID);
                if (work == null)
                {
                    throw new BRAVOLIX_DatabaseException(Properties.Resources.DatabaseException06);
                }
                retVal.SetFromWebIF(work);
            }
            catch (Exception ex)
            {
                LogController.WriteExceptionLogFile("KmGetAmountOfJamCount", ex, gAdkLoginInfo, ProductID);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return retVal;
        }


        /// <summary>
        /// Acquires data that is counted for each office according to the number of jam that productID specified had.
        /// </summary>
        /// <param name="ProductID">Product ID of a device to fetch. 10- digits max.</param>
        /// <param name="OfficeType">Target office type</param>
        /// <returns>Array of clsCounterStatisticsOffice with the information fetched for each office</returns>
        /// <exception cref="BRAVOLIX_ParameterException">ParamException01 or ParamException02 exception will be thrown if ProductID is either Null or length of it is over 10.</exception>
        /// <exception cref="BRAVOLIX_DatabaseException">DatabaseException06 exception will be thrown if no data is found.</exception>
        public clsCounterStatisticsOffice[] KmGetAmountOfJamCount(string ProductID, enumOfficeType OfficeType)
        {
            if (ProductID == null)
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException01);
            }

            if (ProductID.Length <= 0 || ProductID.Length > 10)
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException02);
            }

            if (OfficeType == enumOfficeType.SalesServiceOffice)
            {
                OfficeType = enumOfficeType.ServiceOffice;  //Neglect SalesServiceOffice
            }

            clsCounterStatisticsOffice[] retVal = null;
            try
            {
                // The same office-type cast and null-means-no-data rule apply as in the
                // warning-count method.
                WebServiceIF.cCounterStatisticsOffice[] work = gWebService.KmGetAmountOfJamCountOffice(ProductID, (WebServiceIF.eOfficeType)OfficeType);
                if (work == null)
                {
                    throw new BRAVOLIX_DatabaseException(Properties.Resources.DatabaseException06);
                }
                retVal = new clsCounterStatisticsOffice[work.Length];
                for (int index = 0; index < work.Length; index++)
                {
                    retVal[index] = new clsCounterStatisticsOffice();
                    retVal[index].SetFromWebIF(work[index]);
                }
            }
            catch (Exception ex)
            {
                LogController.WriteExceptionLogFile("KmGetAmountOfJamCount", ex, gAdkLoginInfo, ProductID);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
            return retVal;
        }

        /// <summary>
        /// Acquires data that is counted for each office according to the number of trouble that productIDs specified had.
        /// </summary>
        /// <param name="ProductID">Product ID of a device to fetch. 10- digits max. 1000 items max.</param>
        /// <returns>Array of clsCouunterStatistics with the information fetched for each ProductID</returns>
        /// <exception cref="BRAVOLIX_ParameterException">ParamException01 or ParamException02 exception will be thrown if the parameters are not satisfy the conditions.</exception>
        /// <exception cref="BRAVOLIX_DatabaseException">DatabaseException06 exception will be thrown if no data is found.</exception>
        public clsCounterStatistics[] KmGetAmountOfTroubleCount(string[] ProductID)
        {
            if (ProductID == null)
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException01);
            }
            // The same 1 to 1000 batch limit applies as for jam counts, and for the same reason:
            // one remote call per ID.
            if (ProductID.Length < 1 || ProductID.Length > 1000)
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException02);
            }

            // The IDs are validated up front, so no request goes out unless every ID is 1 to 10
            // characters long.
            for (int index = 0; index < ProductID.Length; index++)
            {
                if (ProductID[index].Length < 1 || ProductID[index].Length > 10)
                {
                    throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException02 + Properties.Resources.ParamException03);
                }
            }

            clsCounterStatistics[] retVal = new clsCounterStatistics[ProductID.Length];
            try
            {
                for (int index = 0; index < ProductID.Length; index++)
                {
                    // Each ID goes through the single-ID overload, which does its own logging and
                    // conversion. A failure may be logged both there and here.
                    retVal[index] = KmGetAmountOfTroubleCount(ProductID[index]);
                    if (retVal[index] == null)
                    {
                        throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException02 + Properties.Resources.ParamException03);
                    }
                }
            }
            catch (Exception ex)
            {
                LogController.WriteExceptionLogFile("KmGetAmountOfTroubleCount", ex, gAdkLoginInfo, ProductID);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return retVal;
        }

        /// <summary>
        /// Acquires data that is counted for each office according to the number of trouble that productID specified had.
        /// </summary>
        /// <param name="ProductID">Product ID of a device to fetch. 10- digits max.</param>
        /// <returns>clsCounterStatistics with the information fetched</returns>
        /// <exception cref="BRAVOLIX_ParameterException">ParamException01 or ParamException02 exception will be thrown if ProductID is either Null or length of it is over 10.</exception>
        /// <exception cref="BRAVOLIX_DatabaseException">DatabaseException06 exception will be thrown if no data is found.</exception>
        public clsCounterStatistics KmGetAmountOfTroubleCount(string ProductID)
        {
            if (ProductID == null)
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException01);
            }

            if (ProductID.Length <= 0 || ProductID.Length > 10)
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException02);
            }

            clsCounterStatistics retVal = new clsCounterStatistics();
            try
            {
                WebServiceIF.cCounterStatistics work = gWebService.KmGetAmountOfTroubleCount(ProductID);
                if (work == null)
                {
                    throw new BRAVOLIX_DatabaseException(Properties.Resources.DatabaseException06);
                }
                retVal.SetFromWebIF(work);
            }
            catch (Exception ex)
            {
                LogController.WriteExceptionLogFile("KmGetAmountOfTroubleCount", ex, gAdkLoginInfo, ProductID);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return retVal;
        }

        /// <summary>
        /// Acquires data that is counted for each office according to the number of trouble that productID specified had.
        /// </summary>
        /// <param name="ProductID">Product ID of a device to fetch. 10- digits max.</param>
        /// <param name="OfficeType">Target office type</param>
        /// <returns>Array of clsCounterStatisticsOffice with the information fetched for each office</returns>
        /// <exception cref="BRAVOLIX_ParameterException">ParamException01 or ParamException02 exception will be thrown if ProductID is either Null or length of it is over 10.</exception>
        /// <exception cref="BRAVOLIX_DatabaseException">DatabaseException06 exception will be thrown if no data is found.</exception>
        public clsCounterStatisticsOffice[] KmGetAmountOfTroubleCount(string ProductID, enumOfficeType OfficeType)
        {
            if (ProductID == null)
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException01);
            }

            if (ProductID.Length <= 0 || ProductID.Length > 10)
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException02);
            }

            if (OfficeType == enumOfficeType.SalesServiceOffice)
            {
                OfficeType = enumOfficeType.ServiceOffice;  //Neglect SalesServiceOffice
            }

            clsCounterStatisticsOffice[] retVal = null;
            try
            {
                WebServiceIF.cCounterStatisticsOffice[] work = gWebService.KmGetAmountOfTroubleCountOffice(ProductID, (WebServiceIF.eOfficeType)OfficeType);
                if (work == null)
                {
                    throw new BRAVOLIX_DatabaseException(Properties.Resources.DatabaseException06);
                }
                retVal = new clsCounterStatisticsOffice[work.Length];
                // This loop is bounded by retVal.Length, which equals work.Length, so it covers
                // the same range as the other office methods.
                for (int index = 0; index < retVal.Length; index++)
                {
                    retVal[index] = new clsCounterStatisticsOffice();
                    retVal[index].SetFromWebIF(work[index]);
                }
            }
            catch (Exception ex)
            {
                LogController.WriteExceptionLogFile("KmGetAmountOfTroubleCount", ex, gAdkLoginInfo, ProductID);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
            return retVal;
        }

        /// <summary>
        /// Acquires data that is average amount of paper feeding for each device type specified by productID, counted in the last month.
        /// </summary>
        /// <param name="ProductID">Product ID of a device to fetch. 10- digits max.</param>
        /// <returns>Array of clsPaperVolumeStatisticsDevice with the information fetched for each device</returns>
        /// <exception cref="BRAVOLIX_ParameterException">ParamException01 or ParamException02 exception will be thrown if ProductID is either Null or length of it is over 10.</exception>
        /// <exception cref="BRAVOLIX_DatabaseException">DatabaseException06 exception will be thrown if no data is found.</exception>
        public clsPaperVolumeStatisticsDevice[] KmGetAverageOfPaperVolumeByDevice(string ProductID)
        {
            // The ID is validated here and again in the two-argument overload, so both entry
            // points reject a bad ID before any remote work.
            if (ProductID == null)
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException01);
            }

            if (ProductID.Length <= 0 || ProductID.Length > 10)
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException02);
            }

            clsPaperVolumeStatisticsDevice[] retVal = null;
            try
            {
                // Period 0 is what the one-argument form passes. Per the Period documentation, an
                // unspecified period means the last month, so the service treats 0 that way.
                retVal = KmGetAverageOfPaperVolumeByDevice(ProductID, 0);
                // The delegate already throws on a null reply, so this only matters if it returns
                // null after its own failure handling.
                if (retVal == null)
                {
                    throw new BRAVOLIX_DatabaseException(Properties.Resources.DatabaseException06);
                }
            }
            catch (Exception ex)
            {
                // Failures raised inside the delegate are logged there with the period and logged
                // here again without it.
                LogController.WriteExceptionLogFile("KmGetAverageOfPaperVolumeByDevice", ex, gAdkLoginInfo, ProductID);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return retVal;
        }

        /// <summary>
        /// Acquires data that is average amount of copies of paper feeding for each device type specified by productID, counted in the configured months.
        /// </summary>
        /// <param name="ProductID">Product ID of a device to fetch. 10- digits max.</param>
        /// <param name="Period">Configured months to count. If not specified, the last month is set.</param>
        /// <returns>Array of clsPaperVolumeStatisticsDevice with the information fetched for each device</returns>
        /// <exception cref="BRAVOLIX_ParameterException">ParamException01 or ParamException02 exception will be thrown if ProductID is either Null or length of it is over 10.</exception>
        /// <exception cref="BRAVOLIX_DatabaseException">DatabaseException06 exception will be thrown if no data is found.</exception>
        public clsPaperVolumeStatisticsDevice[] KmGetAverageOfPaperVolumeByDevice(string ProductID, uint Period)
        {
            if (ProductID == null)
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException01);
            }

            if (ProductID.Length <= 0 || ProductID.Length > 10)
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException02);
            }

            clsPaperVolumeStatisticsDevice[] retVal = null;
            try
            {
                // Period is a uint, so negative months cannot be sent. Any upper bound is left to
                // the service.
                WebServiceIF.cPaperVolumeStatisticsDevice[] work = gWebService.KmGetAverageOfPaperVolumeByDevice(ProductID, Period);
                if (work == null)
                {
                    throw new BRAVOLIX_DatabaseException(Properties.Resources.DatabaseException06);
                }
                retVal = new clsPaperVolumeStatisticsDevice[work.Length];
                for (int index = 0; index < work.Length; index++)
                {
                    retVal[index] = new clsPaperVolumeStatisticsDevice();
                    retVal[index].SetFromWebIF(work[index]);
                }
            }
            catch (Exception ex)
            {
                // The period is logged with the ID so a failing request can be reproduced.
                LogController.WriteExceptionLogFile("KmGetAverageOfPaperVolumeByDevice", ex, gAdkLoginInfo, ProductID, Period);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return retVal;
        }

        /// <summary>
        /// Acquires data that is average amount of ADF copies for each device type specified by productID, counted in the last month.
        /// </summary>
        /// <param name="ProductID">Product ID of a device to fetch. 10- digits max.</param>
        /// <returns>Array of clsPaperVolumeStatisticsDevice with the information fetched for each device</returns>
        /// <exception cref="BRAVOLIX_ParameterException">ParamException01 or ParamException02 exception will be thrown if ProductID is either Null or length of it is over 10.</exception>
        /// <exception cref="BRAVOLIX_DatabaseException">DatabaseException06 exception will be thrown if no data is found.</exception>
        public clsPaperVolumeStatisticsDevice[] KmGetAverageOfDcaPaperVolumeByDevice(string ProductID)
        {
            if (ProductID == null)
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException01);
            }

            if (ProductID.Length <= 0 || ProductID.Length > 10)
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException02);
            }

            clsPaperVolumeStatisticsDevice[] retVal = null;
            try
            {
                // This is the document-feeder variant of the paper-volume call above, with the
                // same period-0 default and double logging.
                retVal = KmGetAverageOfDcaPaperVolumeByDevice(ProductID, 0);
                if (retVal == null)
                {
                    throw new BRAVOLIX_DatabaseException(Properties.Resources.DatabaseException06);
                }
            }
            catch (Exception ex)
            {
                LogController.WriteExceptionLogFile("KmGetAverageOfDcaPaperVolumeByDevice", ex, gAdkLoginInfo, ProductID);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
            return retVal;
        }

        /// <summary>
        /// Acquires data that is average amount of ADF copies for each device type specified by productID, counted in the configured months.
        /// </summary>
        /// <param name="ProductID">Product ID of a device to fetch. 10- digits max.</param>
        /// <param name="Period">Configured months to count. If not specified, the last month is set.</param>
        /// <returns>Array of clsPaperVolumeStatisticsDevice with the information fetched for each device</returns>
        /// <exception cref="BRAVOLIX_ParameterException">ParamException01 or ParamException02 exception will be thrown if ProductID is either Null or length of it is over 10.</exception>
        /// <exception cref="BRAVOLIX_DatabaseException">DatabaseException06 exception will be thrown if no data is found.</exception>
        public clsPaperVolumeStatisticsDevice[] KmGetAverageOfDcaPaperVolumeByDevice(string ProductID, uint Period)
        {
            if (ProductID == null)
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException01);
            }

            if (ProductID.Length <= 0 || ProductID.Length > 10)
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException02);
            }

            clsPaperVolumeStatisticsDevice[] retVal = null;
            try
            {
                // The document-feeder figures come from a separate service method, but the reply
                // uses the same element type as plain paper volume.
                WebServiceIF.cPaperVolumeStatisticsDevice[] work = gWebService.KmGetAverageOfDcaPaperVolumeByDevice(ProductID, Period);
                if (work == null)
                {
                    throw new BRAVOLIX_DatabaseException(Properties.Resources.DatabaseException06);
                }
                retVal = new clsPaperVolumeStatisticsDevice[work.Length];
                for (int index = 0; index < work.Length; index++)
                {
                    retVal[index] = new clsPaperVolumeStatisticsDevice();
                    retVal[index].SetFromWebIF(work[index]);
                }
            }
            catch (Exception ex)
            {
                LogController.WriteExceptionLogFile("KmGetAverageOfDcaPaperVolumeByDevice", ex, gAdkLoginInfo, ProductID, Period);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
            return retVal;
        }

        /// <summary>
        /// Acquires data that is average amount of paper feeding for ech office according to the devices specified by productID, counted in the last month.
        /// </summary>
        /// <param name="ProductID">Product ID of a device to fetch. 10- digits max.</param>
        /// <returns>Array of clsPaperVolumeStatisticsOffice with the information fetched for each office</returns>
        /// <exception cref="BRAVOLIX_ParameterException">ParamException02 exception will be thrown if length of ProductID is over 10.</exception>
        /// <exception cref="BRAVOLIX_DatabaseException">DatabaseException06 exception will be thrown if no data is found.</exception>
        public clsPaperVolumeStatisticsOffice[] KmGetAverageOfPaperVolumeByOffice(string ProductID)
        {
            // No validation happens here. The two-argument overload decides what ProductID values
            // are accepted, including null.
            clsPaperVolumeStatisticsOffice[] retVal = null;
            try
            {
                // Period 0 selects the default period, and office type is left unselected by the
                // overload.
                retVal = KmGetAverageOfPaperVolumeByOffice(ProductID, 0);
                if (retVal == null)
                {
                    throw new BRAVOLIX_DatabaseException(Properties.Resources.DatabaseException06);
                }
            }
            catch (Exception ex)
            {
                LogController.WriteExceptionLogFile("KmGetAverageOfPaperVolumeByOffice", ex, gAdkLoginInfo, ProductID);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return retVal;
        }

        /// <summary>
        /// Acquires data that is average amount of paper feeding for ech office according to the devices specified by productID in months specified.
        /// </summary>
        /// <param name="ProductID">Product ID of a device to fetch. 10- digits max.</param>
        /// <param name="Period">The amount of month of the data to count from.</param>
        /// <returns>Array of clsPaperVolumeStatisticsOffice with the information fetched for each office</returns>
        /// <exception cref="BRAVOLIX_ParameterException">ParamException02 exception will be thrown if length of ProductID is over 10.</exception>
        /// <exception cref="BRAVOLIX_DatabaseException">DatabaseException06 exception will be thrown if no data is found.</exception>
        public clsPaperVolumeStatisticsOffice[] KmGetAverageOfPaperVolumeByOffice(string ProductID, uint Period)
        {
            // A null or empty ProductID skips validation and is sent to the service unchanged.
            // Only a non-empty ID is held to the 10-character limit.
            if (!string.IsNullOrEmpty(ProductID))
            {
                if (ProductID.Length <= 0 || ProductID.Length > 10)
                {
                    throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException02);
                }
            }

            // The array is created as the EX260 subtype and returned as the base array type
            // through array covariance. Any later code that stores a plain
            // clsPaperVolumeStatisticsOffice into it would throw ArrayTypeMismatchException.
            clsPaperVolumeStatisticsOfficeEX260[] retVal = null;
            try
            {
                // NOTSELECTED is sent so the service applies no office-type filter. Unlike the
                // count methods, SalesServiceOffice is not remapped anywhere in the paper-volume
                // office methods.
                WebServiceIF.cPaperVolumeStatisticsOfficeEX260[] work = gWebService.KmGetAverageOfPaperVolumeByOfficeEX260(ProductID, Period, WebServiceIF.eOfficeType.NOTSELECTED);
                if (work == null)
                {
                    throw new BRAVOLIX_DatabaseException(Properties.Resources.DatabaseException06);
                }
                // Each element is wrapped as the EX260 type so the fields of the extended reply
                // are carried over.
                retVal = new clsPaperVolumeStatisticsOfficeEX260[work.Length];
                for (int index = 0; index < work.Length; index++)
                {
                    retVal[index] = new clsPaperVolumeStatisticsOfficeEX260();
                    retVal[index].SetFromWebIF(work[index]);
                }
            }
            catch (Exception ex)
            {
                LogController.WriteExceptionLogFile("KmGetAverageOfPaperVolumeByOffice", ex, gAdkLoginInfo, ProductID, Period);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
            return retVal;
        }

        /// <summary>
        /// Acquires data that is average amount of paper feeding for ech office according to the devices specified by productID in months specified and office type.
        /// </summary>
        /// <param name="ProductID">Product ID of a device to fetch. 10- digits max.</param>
        /// <param name="Period">The amount of month of the data to count from.</param>
        /// <param name="OfficeType">Target office type</param>
        /// <returns>Array of clsPaperVolumeStatisticsOffice with the information fetched for each office</returns>
        /// <exception cref="BRAVOLIX_ParameterException">ParamException02 exception will be thrown if length of ProductID is over 10.</exception>
        /// <exception cref="BRAVOLIX_DatabaseException">DatabaseException06 exception will be thrown if no data is found.</exception>
        public clsPaperVolumeStatisticsOffice[] KmGetAverageOfPaperVolumeByOffice(string ProductID, uint Period, enumOfficeType OfficeType)
        {
            // As in the two-argument form, a null or empty ProductID bypasses the length check and
            // reaches the service as is.
            if (!string.IsNullOrEmpty(ProductID))
            {
                if (ProductID.Length <= 0 || ProductID.Length > 10)
                {
                    throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException02);
                }
            }

            clsPaperVolumeStatisticsOfficeEX260[] retVal = null;
            try
            {
                // The caller's office type is cast straight through, with no SalesServiceOffice
                // remapping. The enum values of both types must line up.
                WebServiceIF.cPaperVolumeStatisticsOfficeEX260[] work = gWebService.KmGetAverageOfPaperVolumeByOfficeEX260(ProductID, Period, (WebServiceIF.eOfficeType)OfficeType);
                if (work == null)
                {
                    throw new BRAVOLIX_DatabaseException(Properties.Resources.DatabaseException06);
                }
                retVal = new clsPaperVolumeStatisticsOfficeEX260[work.Length];
                for (int index = 0; index < work.Length; index++)
                {
                    retVal[index] = new clsPaperVolumeStatisticsOfficeEX260();
                    retVal[index].SetFromWebIF(work[index]);
                }
            }
            catch (Exception ex)
            {
                // The office type is not included in the log entry, only the ID and the period.
                LogController.WriteExceptionLogFile("KmGetAverageOfPaperVolumeByOffice", ex, gAdkLoginInfo, ProductID, Period);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
            return retVal;
        }

        /// <summary>
        /// Acquires data that is average amount of ADF copies for ech office according to the devices specified by productID, counted in the last month.
        /// </summary>
        /// <param name="ProductID">Product ID of a device to fetch. 10- digits max.</param>
        /// <returns>Array of clsPaperVolumeStatisticsOffice with the information fetched for each office</returns>
        /// <exception cref="BRAVOLIX_ParameterException">ParamException02 exception will be thrown if length of ProductID is over 10.</exception>
        /// <exception cref="BRAVOLIX_DatabaseException">DatabaseException06 exception will be thrown if no data is found.</exception>
        public clsPaperVolumeStatisticsOffice[] KmGetAverageOfDcaPaperVolumeByOffice(string ProductID)
        {
            clsPaperVolumeStatisticsOffice[] retVal = null;
            try
            {
                // Period 0 is the default-period request; the office type stays unselected.
                retVal = KmGetAverageOfDcaPaperVolumeByOffice(ProductID, 0);
                if (retVal == null)
                {
                    throw new BRAVOLIX_DatabaseException(Properties.Resources.DatabaseException06);
                }
            }
            catch (Exception ex)
            {
                LogController.WriteExceptionLogFile("KmGetAverageOfDcaPaperVolumeByOffice", ex, gAdkLoginInfo, ProductID);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
            return retVal;
        }

        /// <summary>
        /// Acquires data that is average amount of ADF copies for ech office according to the devices specified by productID in months specified
        /// </summary>
        /// <param name="ProductID">Product ID of a device to fetch. 10- digits max.</param>
        /// <param name="Period">The amount of month of the data to count from.</param>
        /// <returns>Array of clsPaperVolumeStatisticsOffice with the information fetched for each office</returns>
        /// <exception cref="BRAVOLIX_ParameterException">ParamException02 exception will be thrown if length of ProductID is over 10.</exception>
        /// <exception cref="BRAVOLIX_DatabaseException">DatabaseException06 exception will be thrown if no data is found.</exception>
        public clsPaperVolumeStatisticsOffice[] KmGetAverageOfDcaPaperVolumeByOffice(string ProductID, uint Period)
        {
            // Null or empty IDs are accepted and forwarded unchanged; only non-empty IDs must be
            // at most 10 characters.
            if (!string.IsNullOrEmpty(ProductID))
            {
                if (ProductID.Length <= 0 || ProductID.Length > 10)
                {
                    throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException02);
                }
            }

            clsPaperVolumeStatisticsOfficeEX260[] retVal = null;
            try
            {
                // The document-feeder office call takes the same EX260 reply type and NOTSELECTED
                // filter as the paper-volume office call.
                WebServiceIF.cPaperVolumeStatisticsOfficeEX260[] work = gWebService.KmGetAverageOfDcaPaperVolumeByOffice(ProductID, Period, WebServiceIF.eOfficeType.NOTSELECTED);
                if (work == null)
                {
                    throw new BRAVOLIX_DatabaseException(Properties.Resources.DatabaseException06);
                }
                // The array is created as the EX260 subtype but typed as the base array, so only
                // EX260 instances may be stored into it.
                retVal = new clsPaperVolumeStatisticsOfficeEX260[work.Length];
                for (int index = 0; index < work.Length; index++)
                {
                    retVal[index] = new clsPaperVolumeStatisticsOfficeEX260();
                    retVal[index].SetFromWebIF(work[index]);
                }
            }
            catch (Exception ex)
            {
                LogController.WriteExceptionLogFile("KmGetAverageOfDcaPaperVolumeByOffice", ex, gAdkLoginInfo, ProductID, Period);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
            return retVal;
        }

        /// <summary>
        /// Acquires data that is average amount of ADF copies for ech office according to the devices specified by productID in months specified and office type.
        /// </summary>
        /// <param name="ProductID">Product ID of a device to fetch. 10- digits max.</param>
        /// <param name="Period">The amount of month of the data to count from.</param>
        /// <param name="OfficeType">Target office type</param>
        /// <returns>Array of clsPaperVolumeStatisticsOffice with the information fetched for each office</returns>
        /// <exception cref="BRAVOLIX_ParameterException">ParamException02 exception will be thrown if length of ProductID is over 10.</exception>
        /// <exception cref="BRAVOLIX_DatabaseException">DatabaseException06 exception will be thrown if no data is found.</exception>
        public clsPaperVolumeStatisticsOffice[] KmGetAverageOfDcaPaperVolumeByOffice(string ProductID, uint Period, enumOfficeType OfficeType)
        {
            // A null or empty ID is forwarded unchecked. Non-empty IDs are limited to 10
            // characters.
            if (!string.IsNullOrEmpty(ProductID))
            {
                if (ProductID.Length <= 0 || ProductID.Length > 10)
                {
                    throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException02);
                }
            }

            clsPaperVolumeStatisticsOfficeEX260[] retVal = null;
            try
            {
                // The office type is cast numerically with no SalesServiceOffice remapping.
                WebServiceIF.cPaperVolumeStatisticsOfficeEX260[] work = gWebService.KmGetAverageOfDcaPaperVolumeByOffice(ProductID, Period, (WebServiceIF.eOfficeType)OfficeType);
                if (work == null)
                {
                    throw new BRAVOLIX_DatabaseException(Properties.Resources.DatabaseException06);
                }
                retVal = new clsPaperVolumeStatisticsOfficeEX260[work.Length];
                for (int index = 0; index < work.Length; index++)
                {
                    retVal[index] = new clsPaperVolumeStatisticsOfficeEX260();
                    retVal[index].SetFromWebIF(work[index]);
                }
            }
            catch (Exception ex)
            {
                LogController.WriteExceptionLogFile("KmGetAverageOfDcaPaperVolumeByOffice", ex, gAdkLoginInfo, ProductID, Period);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
            return retVal;
        }

        /// <summary>
        /// Acquires data of sales that was registerd to BRAVOLIX server.
        /// </summary>
        /// <returns>Array of clsRegisteredDeviceStatistics with the information fetched for each office.</returns>
        /// <exception cref="BRAVOLIX_DatabaseException">DatabaseException06 exception will be thrown if no data is found.</exception>
        public clsRegisteredDeviceStatistics[] KmGetNumberOfRegisteredDevices()
        {
            clsRegisteredDeviceStatistics[] retVal = null;
            try
            {
                // Null asks for counts over all entities.
                retVal = KmGetNumberOfRegisteredDevices(null);
                if (retVal == null)
                {
                    throw new BRAVOLIX_DatabaseException(Properties.Resources.DatabaseException06);
                }

            }
            catch (Exception ex)
            {
                // The cast to object selects the logging overload for a single null argument
                // rather than a null argument array.
                LogController.WriteExceptionLogFile("KmGetNumberOfRegisteredDevices", ex, gAdkLoginInfo, (object)null);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return retVal;
        }

        /// <summary>
        /// Acquires data of sales that was registerd to BRAVOLIX server.
        /// </summary>
        /// <param name="TargetEntity">Entity to count the number. Null means all entities.</param>
        /// <returns>Array of clsRegisteredDeviceStatistics with the information fetched for each office.</returns>
        /// <exception cref="BRAVOLIX_DatabaseException">DatabaseException06 exception will be thrown if no data is found.</exception>
        public clsRegisteredDeviceStatistics[] KmGetNumberOfRegisteredDevices(clsEntityID TargetEntity)
        {
            clsRegisteredDeviceStatistics[] retVal = null;
            try
            {
                // Null is forwarded as is and means all entities. Only a non-null entity is
                // converted to its service form.
                WebServiceIF.cEntityID TargetEntityWeb = null;
                if (TargetEntity != null)
                {
                    // ConvertToWebIF's result is cast to cEntityID; a different concrete type here
                    // would throw InvalidCastException, which is then logged and converted.
                    TargetEntityWeb = (WebServiceIF.cEntityID)TargetEntity.ConvertToWebIF();
                }

                // The EX271SR1 method may return a mix of base and extended elements, so each
                // element is typed separately below.
                WebServiceIF.cRegisteredDeviceStatistics[] work = gWebService.KmGetNumberOfRegisteredDevicesEX271SR1(TargetEntityWeb);
                if (work == null)
                {
                    throw new BRAVOLIX_DatabaseException(Properties.Resources.DatabaseException06);
                }

                retVal = new clsRegisteredDeviceStatistics[work.Length];
                for (int index = 0; index < work.Length; index++)
                {
                    // The wrapper type follows the runtime type of each element. This keeps the
                    // extended fields where the service supplies them, and the extended wrapper's
                    // SetFromWebIF is the one that reads them.
                    if (work[index] is WebServiceIF.cRegisteredDeviceStatisticsEX271SR1)
                    {
                        retVal[index] = new clsRegisteredDeviceStatisticsEX271SR1();
                        ((clsRegisteredDeviceStatisticsEX271SR1)retVal[index]).SetFromWebIF(work[index]);
                    }
                    else
                    {
                        // Plain elements get the base wrapper, so callers must test the element
                        // type before reading the extended fields.
                        retVal[index] = new clsRegisteredDeviceStatistics();
                        retVal[index].SetFromWebIF(work[index]);
                    }
                }

            }
            catch (Exception ex)
            {
                // The entity, possibly null, is logged as the request argument.
                LogController.WriteExceptionLogFile("KmGetNumberOfRegisteredDevices", ex, gAdkLoginInfo, TargetEntity);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return retVal;
        }

        /// <summary>
        /// Acquires data of sales that was registerd to BRAVOLIX server according to office.
        /// </summary>
        /// <returns>Array of clsRegisteredDeviceStatisticsOffice with the information fetched for each office.</returns>
        /// <exception cref="BRAVOLIX_DatabaseException">DatabaseException06 exception will be thrown if no data is found.</exception>
        public clsRegisteredDeviceStatisticsOffice[] KmGetNumberOfRegisteredDevicesByOffice()
        {
            clsRegisteredDeviceStatisticsOffice[] retVal = null;
            try
            {
                // There are no parameters: the service returns the counts for every office.
                WebServiceIF.cRegisteredDeviceStatisticsOffice[] work = gWebService.KmGetNumberOfRegisteredDevicesByOfficeEX271SR1();
                if (work == null)
                {
                    throw new BRAVOLIX_DatabaseException(Properties.Resources.DatabaseException06);
                }

                retVal = new clsRegisteredDeviceStatisticsOffice[work.Length];
                for (int index = 0; index < work.Length; index++)
                {
                    // Elements are always wrapped as the base office type, whatever runtime type
                    // the service returns.
                    retVal[index] = new clsRegisteredDeviceStatisticsOffice();
                    retVal[index].SetFromWebIF(work[index]);
                }
            }
            catch (Exception ex)
            {
                LogController.WriteExceptionLogFile("KmGetNumberOfRegisteredDevicesByOffice", ex, gAdkLoginInfo, (object)null);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
            return retVal;
        }

        /// <summary>
        /// Acquires data of device status
        /// </summary>
        /// <returns>clsDeviceStatusStatistics with the information fetched.</returns>
        /// <exception cref="BRAVOLIX_DatabaseException">DatabaseException06 exception will be thrown if no data is found.</exception>
        public clsDeviceStatusStatistics KmGetNumberOfDeviceStatus()
        {
            clsDeviceStatusStatistics retVal = null;
            try
            {
                WebServiceIF.cDeviceStatusStatistics work = new BrineRen.ADK.Client.WebServiceIF.cDeviceStatusStatistics();
                // Null requests status counts without an entity filter. The object created on the
                // line above is replaced by this reply.
                work = gWebService.KmGetNumberOfDeviceStatusEX280(null);
                if (work == null)
                {
                    throw new BRAVOLIX_DatabaseException(Properties.Resources.DatabaseException06);
                }
                // The wrapper is chosen by the reply's runtime type so that the EX280 fields
                // survive. The result is typed as the base class, so callers must type-test to
                // reach them.
                if (work is WebServiceIF.cDeviceStatusStatisticsEX280)
                {
                    // The cast is needed because retVal is declared as the base type; it calls the
                    // EX280 version of SetFromWebIF.
                    retVal = new clsDeviceStatusStatisticsEX280();
                    ((clsDeviceStatusStatisticsEX280)retVal).SetFromWebIF(work);
                }
                else
                {
                    retVal = new clsDeviceStatusStatistics();
                    retVal.SetFromWebIF(work);
                }
            }
            catch (Exception ex)
            {
                LogController.WriteExceptionLogFile("KmGetNumberOfDeviceStatus", ex, gAdkLoginInfo, (object)null);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }
            return retVal;
        }

        /// <summary>
        /// Acquires data of device status
        /// </summary>
        /// <param name="TargetEntity">Entity to count the number.</param>
        /// <returns>clsDeviceStatusStatistics with the information fetched.</returns>
        /// <exception cref="BRAVOLIX_ParameterException">ParamException01 or ParamException02 exception will be thrown if TargetEntity is either Null or ID of it has no character.</exception>
        /// <exception cref="BRAVOLIX_DatabaseException">DatabaseException06 exception will be thrown if no data is found.</exception>
        public clsDeviceStatusStatistics KmGetNumberOfDeviceStatus(clsEntityID TargetEntity)
        {
            // Unlike the registered-device count, this overload does not accept null for all
            // entities; the parameterless overload serves that case.
            if (TargetEntity == null)
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException01);
            }

            // The entity's ID must hold at least one character. Its upper length is not checked
            // here.
            if (TargetEntity.ID.Length <= 0)
            {
                throw new BRAVOLIX_ParameterException(Properties.Resources.ParamException02);
            }

            // This default object is always replaced below when the call succeeds.
            clsDeviceStatusStatistics retVal = new clsDeviceStatusStatistics();

            try
            {
                WebServiceIF.cDeviceStatusStatistics work = new BrineRen.ADK.Client.WebServiceIF.cDeviceStatusStatistics();
                // The entity is converted to its service form inside the try, so a conversion or
                // cast failure is logged and converted like a service fault.
                WebServiceIF.cEntityID TEntity = (WebServiceIF.cEntityID)TargetEntity.ConvertToWebIF();
                work = gWebService.KmGetNumberOfDeviceStatusEX280(TEntity);
                if (work == null)
                {
                    throw new BRAVOLIX_DatabaseException(Properties.Resources.DatabaseException06);
                }
                // The runtime type decides between the EX280 and base wrappers, as in the
                // parameterless overload.
                if (work is WebServiceIF.cDeviceStatusStatisticsEX280)
                {
                    retVal = new clsDeviceStatusStatisticsEX280();
                    ((clsDeviceStatusStatisticsEX280)retVal).SetFromWebIF(work);
                }
                else
                {
                    retVal = new clsDeviceStatusStatistics();
                    retVal.SetFromWebIF(work);
                }

            }
            catch (Exception ex)
            {
                // The entity argument is logged so the failing filter can be identified.
                LogController.WriteExceptionLogFile("KmGetNumberOfDeviceStatus", ex, gAdkLoginInfo, TargetEntity);
                gExCtrl.ConvertSoapToBRAVOLIX(ex);
            }

            return retVal;
        }
        #endregion
    }
}
