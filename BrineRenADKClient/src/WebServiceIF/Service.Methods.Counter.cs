/*
 * Client-side proxy for one group of SOAP operations: each public method forwards its arguments to
 * a remote web service operation of the same name and returns that operation's answer. Every
 * method packs its parameters, in declaration order, into an object array and passes it with the
 * operation name to the inherited Invoke. Invoke uses the method's SoapDocumentMethodAttribute to
 * build a document/literal, wrapped request, sends it synchronously over HTTP and blocks until the
 * reply is deserialized. The method then casts element zero of the result array to its declared
 * return type, or discards the array when it returns void. The methods share no state of their
 * own, only the inherited protocol settings of the Service instance (such as the endpoint URL),
 * and none of them depends on another being called first.
 */
namespace BrineRen.ADK.Client.WebServiceIF {
    
    
    public partial class Service : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/GetEkcCsvLen", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetEkcCsvLen(cTargetDevice TargetDevice) {
            // Invoke finds the proxy method by the name given here and reads its attribute for the
            // SOAP action and namespaces, so this string must stay equal to the C# method name. A
            // SOAP fault from the server surfaces as an exception instead of a return value.
            object[] results = this.Invoke("GetEkcCsvLen", new object[] {
                        TargetDevice});
            // Element zero holds the deserialized return value as a boxed int; the unboxing cast
            // needs an actual int there, since unboxing a null would throw.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/GetEkcXmlLen", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetEkcXmlLen(cTargetDevice TargetDevice) {
            // Same shape as GetEkcCsvLen: one cTargetDevice goes out, wrapped in a request element
            // named after the operation, with the child element named after the parameter.
            object[] results = this.Invoke("GetEkcXmlLen", new object[] {
                        TargetDevice});
            // Returns the boxed int from the reply; no range check is made, so a negative or zero
            // value reaches the caller unchanged.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetAllLatestCounters", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cAllLatestData KmGetAllLatestCounters(cTargetDevice TargetDevice, System.DateTime StartDate, System.DateTime EndDate) {
            // The three values are serialized in this order as the wrapped children TargetDevice,
            // StartDate and EndDate; the DateTime values travel as XML dateTime text, so their
            // Kind affects whether a time zone offset is written.
            object[] results = this.Invoke("KmGetAllLatestCounters", new object[] {
                        TargetDevice,
                        StartDate,
                        EndDate});
            // A reference-type cast lets a null in results[0] through unchanged, so callers must
            // allow for a null cAllLatestData.
            return ((cAllLatestData)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetAmountOfCountForRatio", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cCounterStatistics KmGetAmountOfCountForRatio(string ProductID) {
            // Only a string identifier is sent here; a null ProductID is passed to the serializer
            // as is, since nothing in this method checks it first.
            object[] results = this.Invoke("KmGetAmountOfCountForRatio", new object[] {
                        ProductID});
            // The cCounterStatistics cast is the only handling of the reply; any interpretation of
            // its fields is left to the caller.
            return ((cCounterStatistics)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetAmountOfCountForRatioOffice", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cCounterStatisticsOffice[] KmGetAmountOfCountForRatioOffice(string ProductID, eOfficeType OfficeType) {
            // The enum argument is written by the XML serializer as the text of its member name,
            // so an eOfficeType value that is not a named member cannot be sent as a plain name.
            object[] results = this.Invoke("KmGetAmountOfCountForRatioOffice", new object[] {
                        ProductID,
                        OfficeType});
            // An array return means the service may send several entries; the reply may also hold
            // none, and the caller sees whatever array or null the deserializer built.
            return ((cCounterStatisticsOffice[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetAmountOfDcaCountForRatio", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cCounterStatistics KmGetAmountOfDcaCountForRatio(string ProductID) {
            // Differs from KmGetAmountOfCountForRatio only in the operation name sent, so swapping
            // these strings would silently call the other operation while keeping this signature.
            object[] results = this.Invoke("KmGetAmountOfDcaCountForRatio", new object[] {
                        ProductID});
            // Casts to the same cCounterStatistics type as its non-Dca counterpart, so callers can
            // handle both replies with one code path.
            return ((cCounterStatistics)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetAmountOfDcaCountForRatioOffice", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cCounterStatisticsOffice[] KmGetAmountOfDcaCountForRatioOffice(string ProductID, eOfficeType OfficeType) {
            // Sends ProductID first and OfficeType second, matching the parameter order Invoke
            // pairs with the element names it reads from this method's signature.
            object[] results = this.Invoke("KmGetAmountOfDcaCountForRatioOffice", new object[] {
                        ProductID,
                        OfficeType});
            // Returns an array of per-office statistics; an empty array and a null reference are
            // different outcomes the caller may need to tell apart.
            return ((cCounterStatisticsOffice[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetAmountOfJamCount", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cCounterStatistics KmGetAmountOfJamCount(string ProductID) {
            // One product identifier goes out; the operation name is the only thing that separates
            // this request from the other single-string calls above.
            object[] results = this.Invoke("KmGetAmountOfJamCount", new object[] {
                        ProductID});
            // The result is cast to cCounterStatistics, the same type the ratio and trouble
            // queries return.
            return ((cCounterStatistics)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetAmountOfJamCountOffice", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cCounterStatisticsOffice[] KmGetAmountOfJamCountOffice(string ProductID, eOfficeType OfficeType) {
            // The two-argument office variant of the jam query; the object array is built fresh on
            // each call, so nothing from one request is reused in the next.
            object[] results = this.Invoke("KmGetAmountOfJamCountOffice", new object[] {
                        ProductID,
                        OfficeType});
            // Cast to cCounterStatisticsOffice[]; a mismatch between the server's reply and this
            // declared type would fail during deserialization inside Invoke, before this line
            // runs.
            return ((cCounterStatisticsOffice[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetAmountOfTroubleCount", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cCounterStatistics KmGetAmountOfTroubleCount(string ProductID) {
            // Blocks the calling thread until the HTTP exchange completes or the inherited timeout
            // ends it, so calling this from a UI thread stalls that thread.
            object[] results = this.Invoke("KmGetAmountOfTroubleCount", new object[] {
                        ProductID});
            // Returns cCounterStatistics like the other per-product count calls, with no further
            // processing.
            return ((cCounterStatistics)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetAmountOfTroubleCountOffice", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cCounterStatisticsOffice[] KmGetAmountOfTroubleCountOffice(string ProductID, eOfficeType OfficeType) {
            // Office variant of the trouble query; as with its siblings, OfficeType goes out as
            // the enum member's name.
            object[] results = this.Invoke("KmGetAmountOfTroubleCountOffice", new object[] {
                        ProductID,
                        OfficeType});
            // The array is handed back exactly as deserialized; element order is whatever the
            // reply listed.
            return ((cCounterStatisticsOffice[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetAmountOfWarningCount", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cCounterStatistics KmGetAmountOfWarningCount(string ProductID) {
            // Sends the product identifier for the warning count; transport failures raise an
            // exception from Invoke rather than returning a default.
            object[] results = this.Invoke("KmGetAmountOfWarningCount", new object[] {
                        ProductID});
            // Casts the first reply value to cCounterStatistics.
            return ((cCounterStatistics)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetAmountOfWarningCountOffice", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cCounterStatisticsOffice[] KmGetAmountOfWarningCountOffice(string ProductID, eOfficeType OfficeType) {
            // Office variant of the warning query, built the same way as the jam and trouble
            // office calls.
            object[] results = this.Invoke("KmGetAmountOfWarningCountOffice", new object[] {
                        ProductID,
                        OfficeType});
            // Returns the per-office array without copying or filtering it.
            return ((cCounterStatisticsOffice[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetAverageOfCoverage", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cCoverageAverageInfo[] KmGetAverageOfCoverage(cEntityID TopEntity, cProductID ProductID, eEntity RetrieveGroupType) {
            // Three parameters go out in order: the top entity, the product, then the eEntity
            // grouping choice, which is serialized by member name like the other enums here.
            object[] results = this.Invoke("KmGetAverageOfCoverage", new object[] {
                        TopEntity,
                        ProductID,
                        RetrieveGroupType});
            // The array of coverage averages is returned as received; its length depends only on
            // the server reply.
            return ((cCoverageAverageInfo[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetAverageOfDcaPaperVolumeByDevice", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cPaperVolumeStatisticsDevice[] KmGetAverageOfDcaPaperVolumeByDevice(string ProductID, uint Period) {
            // The uint Period is serialized as an unsigned integer, so the type already rules out
            // negative values; zero is sent as is.
            object[] results = this.Invoke("KmGetAverageOfDcaPaperVolumeByDevice", new object[] {
                        ProductID,
                        Period});
            // Returns per-device paper volume entries, the same element type as
            // KmGetAverageOfPaperVolumeByDevice.
            return ((cPaperVolumeStatisticsDevice[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetAverageOfDcaPaperVolumeByOffice", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cPaperVolumeStatisticsOfficeEX260[] KmGetAverageOfDcaPaperVolumeByOffice(string ProductID, uint Period, eOfficeType OfficeType) {
            // Sends ProductID, Period and OfficeType in that order; reordering this array without
            // reordering the parameters would mismatch the values and their element names.
            object[] results = this.Invoke("KmGetAverageOfDcaPaperVolumeByOffice", new object[] {
                        ProductID,
                        Period,
                        OfficeType});
            // Casts to the EX260 office type, which the non-Dca office paper volume call also
            // returns.
            return ((cPaperVolumeStatisticsOfficeEX260[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetAverageOfPaperVolumeByDevice", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cPaperVolumeStatisticsDevice[] KmGetAverageOfPaperVolumeByDevice(string ProductID, uint Period) {
            // Same arguments as the Dca device query; only the operation name selects which server
            // operation answers.
            object[] results = this.Invoke("KmGetAverageOfPaperVolumeByDevice", new object[] {
                        ProductID,
                        Period});
            // Returns device-level paper volume statistics as an array.
            return ((cPaperVolumeStatisticsDevice[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetAverageOfPaperVolumeByOfficeEX260", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cPaperVolumeStatisticsOfficeEX260[] KmGetAverageOfPaperVolumeByOfficeEX260(string ProductID, uint Period, eOfficeType OfficeType) {
            // The operation name carries the EX260 suffix in both the string and the SOAP action
            // in the attribute, and the two must name the same operation.
            object[] results = this.Invoke("KmGetAverageOfPaperVolumeByOfficeEX260", new object[] {
                        ProductID,
                        Period,
                        OfficeType});
            // The cast fixes the element type to cPaperVolumeStatisticsOfficeEX260 for every
            // entry.
            return ((cPaperVolumeStatisticsOfficeEX260[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetBillingCounterSetting", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cBillingCounterSettingInfo[] KmGetBillingCounterSetting(cTargetDevice[] TargetDevices) {
            // An array of devices is sent in one request, so a single round trip covers all listed
            // devices.
            object[] results = this.Invoke("KmGetBillingCounterSetting", new object[] {
                        TargetDevices});
            // Returns one array of billing counter settings for the devices sent; how entries line
            // up with the input devices is set by the server.
            return ((cBillingCounterSettingInfo[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetCTroubleHistoryDataEX260", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cCWMHistoryDataEX260[] KmGetCTroubleHistoryDataEX260(cTargetDevice TargetDevice, cHistoryConditions Conditions) {
            // Pairs a device with a cHistoryConditions object; this is one of the history queries,
            // and the conditions object goes out as one wrapped child.
            object[] results = this.Invoke("KmGetCTroubleHistoryDataEX260", new object[] {
                        TargetDevice,
                        Conditions});
            // Returns the EX260 history entries as an array.
            return ((cCWMHistoryDataEX260[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetLatestAdjustData", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cCounterInfo KmGetLatestAdjustData(cTargetDevice TargetDevice, eAdjustDataType DataType) {
            // The eAdjustDataType value chooses which adjustment data the request asks for and is
            // written as its member name.
            object[] results = this.Invoke("KmGetLatestAdjustData", new object[] {
                        TargetDevice,
                        DataType});
            // Returns a single cCounterInfo, the shared result type used by many of the
            // single-device latest-value calls in this group.
            return ((cCounterInfo)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetLatestBillingCounterEX282", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cBillingCounterInfo KmGetLatestBillingCounterEX282(cTargetDevice TargetDevice) {
            // One device in, one billing counter record out; the EX282 suffix is part of the
            // operation name and must match the attribute.
            object[] results = this.Invoke("KmGetLatestBillingCounterEX282", new object[] {
                        TargetDevice});
            // Casts to cBillingCounterInfo; a null passes through the cast unchanged.
            return ((cBillingCounterInfo)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetLatestCTroubleCounter", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cCounterInfo KmGetLatestCTroubleCounter(cTargetDevice TargetDevice) {
            // Single-device request for the latest C-trouble counter.
            object[] results = this.Invoke("KmGetLatestCTroubleCounter", new object[] {
                        TargetDevice});
            // Returns cCounterInfo, the same type that KmGetPastCTroubleCounter returns as an
            // array.
            return ((cCounterInfo)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetLatestCoverageCounter", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cCoverageCounterInfo KmGetLatestCoverageCounter(cTargetDevice TargetDevice) {
            // Asks for the latest coverage counter of one device.
            object[] results = this.Invoke("KmGetLatestCoverageCounter", new object[] {
                        TargetDevice});
            // Casts to cCoverageCounterInfo, distinct from the cCoverageData type returned by
            // KmGetLatestCoverageData.
            return ((cCoverageCounterInfo)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetLatestCoverageCounterOffice", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cCoverageCounterInfoDevice[] KmGetLatestCoverageCounterOffice(cOfficeID TargetOffice) {
            // Sends an office identifier instead of a device, so one request covers the devices of
            // that office.
            object[] results = this.Invoke("KmGetLatestCoverageCounterOffice", new object[] {
                        TargetOffice});
            // Returns one cCoverageCounterInfoDevice entry per device in the reply.
            return ((cCoverageCounterInfoDevice[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetLatestCoverageData", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cCoverageData KmGetLatestCoverageData(cTargetDevice TargetDevice) {
            // Single-device coverage data request; it differs from the coverage counter call only
            // in operation name and result type.
            object[] results = this.Invoke("KmGetLatestCoverageData", new object[] {
                        TargetDevice});
            // Returns one cCoverageData, the element type of KmGetPastCoverageData's array.
            return ((cCoverageData)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetLatestCoverageDataOffice", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cCoverageDataDevice[] KmGetLatestCoverageDataOffice(cOfficeID TargetOffice) {
            // Office-level version of the coverage data request, taking a cOfficeID.
            object[] results = this.Invoke("KmGetLatestCoverageDataOffice", new object[] {
                        TargetOffice});
            // Returns per-device coverage data for the office.
            return ((cCoverageDataDevice[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetLatestDCAEcoCounterData", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cEcoIndexInfoCounter KmGetLatestDCAEcoCounterData(cTargetDevice TargetDevice) {
            // Requests the latest eco counter data for one device under the DCA operation name.
            object[] results = this.Invoke("KmGetLatestDCAEcoCounterData", new object[] {
                        TargetDevice});
            // Shares the cEcoIndexInfoCounter return type with KmGetLatestEcoIndexInfoCounter.
            return ((cEcoIndexInfoCounter)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetLatestDCAOptions", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cDCAOptionHistoryData KmGetLatestDCAOptions(cTargetDevice TargetDevice) {
            // Asks for the latest DCA option data for one device.
            object[] results = this.Invoke("KmGetLatestDCAOptions", new object[] {
                        TargetDevice});
            // Casts to cDCAOptionHistoryData, a separate type from the cOptionHistoryData returned
            // by KmGetLatestOptions.
            return ((cDCAOptionHistoryData)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetLatestDCAPartsConsumeCounterDataEX2100R1", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cPartsConsumeRatioHistoryDataEX2100 KmGetLatestDCAPartsConsumeCounterDataEX2100R1(cTargetDevice TargetDevice) {
            // The EX2100R1 suffix is part of the operation name that Invoke and the attribute both
            // use.
            object[] results = this.Invoke("KmGetLatestDCAPartsConsumeCounterDataEX2100R1", new object[] {
                        TargetDevice});
            // Returns cPartsConsumeRatioHistoryDataEX2100, the same type as
            // KmGetLatestDCATonerCounterDataEx2100R1 below.
            return ((cPartsConsumeRatioHistoryDataEX2100)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetLatestDCARomVersions", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cDCARomVersionHistoryData KmGetLatestDCARomVersions(cTargetDevice TargetDevice) {
            // Single-device request for DCA ROM version data.
            object[] results = this.Invoke("KmGetLatestDCARomVersions", new object[] {
                        TargetDevice});
            // Casts to cDCARomVersionHistoryData; callers reading the non-DCA ROM call get a
            // different type.
            return ((cDCARomVersionHistoryData)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetLatestDCASizeCounterData", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cCounterInfo KmGetLatestDCASizeCounterData(cTargetDevice TargetDevice) {
            // Single-device DCA size counter request.
            object[] results = this.Invoke("KmGetLatestDCASizeCounterData", new object[] {
                        TargetDevice});
            // Returns cCounterInfo like the non-DCA size counter call.
            return ((cCounterInfo)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetLatestDCATonerCounterDataEX2100R1", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cGasGageInfoEX2100R1 KmGetLatestDCATonerCounterDataEX2100R1(cTargetDevice TargetDevice) {
            // This name uses upper-case EX; a second method below differs only by Ex, and each
            // passes its own exact spelling to Invoke.
            object[] results = this.Invoke("KmGetLatestDCATonerCounterDataEX2100R1", new object[] {
                        TargetDevice});
            // Casts to cGasGageInfoEX2100R1, unlike the Ex-spelled method, which returns a parts
            // consume ratio type.
            return ((cGasGageInfoEX2100R1)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetLatestDCATonerCounterDataEx2100R1", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cPartsConsumeRatioHistoryDataEX2100 KmGetLatestDCATonerCounterDataEx2100R1(cTargetDevice TargetDevice) {
            // The lower-case Ex spelling here selects a different operation from the EX method
            // above, so the string must be copied exactly when editing either one.
            object[] results = this.Invoke("KmGetLatestDCATonerCounterDataEx2100R1", new object[] {
                        TargetDevice});
            // Returns cPartsConsumeRatioHistoryDataEX2100, not a gas gauge type, despite the name
            // resembling the method above.
            return ((cPartsConsumeRatioHistoryDataEX2100)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetLatestDCATotalCounterData", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cTotalCounterInfo KmGetLatestDCATotalCounterData(cTargetDevice TargetDevice) {
            // Single-device request for the latest DCA total counter.
            object[] results = this.Invoke("KmGetLatestDCATotalCounterData", new object[] {
                        TargetDevice});
            // Casts to cTotalCounterInfo, the type shared by all the total counter calls here.
            return ((cTotalCounterInfo)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetLatestDCATotalCounterDataEX280SR1SP1", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cTotalCounterInfo KmGetLatestDCATotalCounterDataEX280SR1SP1(cTargetDevice TargetDevice, bool GetExtendedData) {
            // The bool GetExtendedData is sent as XML true or false after the device.
            object[] results = this.Invoke("KmGetLatestDCATotalCounterDataEX280SR1SP1", new object[] {
                        TargetDevice,
                        GetExtendedData});
            // Returns the same cTotalCounterInfo type as the call without the flag, so the flag
            // can change only the content of the reply, not its type.
            return ((cTotalCounterInfo)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetLatestDailyJamCounter", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cCounterInfo KmGetLatestDailyJamCounter(cTargetDevice TargetDevice) {
            // Single-device daily jam counter request.
            object[] results = this.Invoke("KmGetLatestDailyJamCounter", new object[] {
                        TargetDevice});
            // Returns cCounterInfo; the history form of this call returns an array of the same
            // type.
            return ((cCounterInfo)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetLatestEcoIndexInfoCounter", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cEcoIndexInfoCounter KmGetLatestEcoIndexInfoCounter(cTargetDevice TargetDevice) {
            // Single-device eco index request.
            object[] results = this.Invoke("KmGetLatestEcoIndexInfoCounter", new object[] {
                        TargetDevice});
            // Same return type as the DCA eco counter call.
            return ((cEcoIndexInfoCounter)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetLatestEkcCsv", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] KmGetLatestEkcCsv(cTargetDevice TargetDevice) {
            // The reply to this call is raw bytes rather than a structured object.
            object[] results = this.Invoke("KmGetLatestEkcCsv", new object[] {
                        TargetDevice});
            // The XML serializer carries byte[] as base64 text, so the bytes arrive decoded here;
            // whether they match GetEkcCsvLen's count is not checked in this method.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetLatestEkcXml", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] KmGetLatestEkcXml(cTargetDevice TargetDevice) {
            // Byte counterpart of GetEkcXmlLen, taking the same single device.
            object[] results = this.Invoke("KmGetLatestEkcXml", new object[] {
                        TargetDevice});
            // Returns the decoded byte array as is; the caller chooses any text decoding.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetLatestErrorCounter", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cCounterInfo KmGetLatestErrorCounter(cTargetDevice TargetDevice) {
            // Single-device latest error counter request.
            object[] results = this.Invoke("KmGetLatestErrorCounter", new object[] {
                        TargetDevice});
            // Returns cCounterInfo; KmGetPastErrorCounter returns an array of it.
            return ((cCounterInfo)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetLatestFunctionCounterData", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cFunctionCounterData KmGetLatestFunctionCounterData(cTargetDevice TargetDevice, eFunctionDataType DataType) {
            // The eFunctionDataType argument picks the data kind and follows the device in the
            // wrapped request.
            object[] results = this.Invoke("KmGetLatestFunctionCounterData", new object[] {
                        TargetDevice,
                        DataType});
            // Casts to cFunctionCounterData.
            return ((cFunctionCounterData)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetLatestGasGage", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cGasGageInfo KmGetLatestGasGage(cTargetDevice TargetDevice) {
            // Single-device gas gauge request.
            object[] results = this.Invoke("KmGetLatestGasGage", new object[] {
                        TargetDevice});
            // Returns cGasGageInfo, a separate type from the EX2100R1 gas gauge type above.
            return ((cGasGageInfo)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetLatestJamCounter", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cCounterInfo KmGetLatestJamCounter(cTargetDevice TargetDevice) {
            // Single-device latest jam counter request.
            object[] results = this.Invoke("KmGetLatestJamCounter", new object[] {
                        TargetDevice});
            // Returns cCounterInfo like the other single-device counter calls.
            return ((cCounterInfo)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetLatestMaintenanceCounterEX260", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cMainteCounterInfoEX260 KmGetLatestMaintenanceCounterEX260(cTargetDevice TargetDevice) {
            // Requests the latest maintenance counter under the EX260 operation name.
            object[] results = this.Invoke("KmGetLatestMaintenanceCounterEX260", new object[] {
                        TargetDevice});
            // Casts to cMainteCounterInfoEX260; the history version uses a different EX29 type.
            return ((cMainteCounterInfoEX260)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetLatestModeCounter", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cCounterInfo KmGetLatestModeCounter(cTargetDevice TargetDevice, eModeCounter Mode) {
            // The eModeCounter value picks the mode and is serialized by member name after the
            // device.
            object[] results = this.Invoke("KmGetLatestModeCounter", new object[] {
                        TargetDevice,
                        Mode});
            // Returns one cCounterInfo for the chosen mode.
            return ((cCounterInfo)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetLatestModeSizeCounter", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cModeSizeCounterInfo[] KmGetLatestModeSizeCounter(cTargetDevice TargetDevice) {
            // Single-device mode and size counter request.
            object[] results = this.Invoke("KmGetLatestModeSizeCounter", new object[] {
                        TargetDevice});
            // Returns an array of cModeSizeCounterInfo entries.
            return ((cModeSizeCounterInfo[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetLatestORUDevice", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cORUDeviceInfo KmGetLatestORUDevice(cTargetDevice TargetDevice) {
            // Single-device latest ORU device request.
            object[] results = this.Invoke("KmGetLatestORUDevice", new object[] {
                        TargetDevice});
            // Returns cORUDeviceInfo; KmGetPastORUDevice returns an array of it.
            return ((cORUDeviceInfo)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetLatestORUParts", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cORUPartsInfoList KmGetLatestORUParts(cTargetDevice TargetDevice) {
            // Single-device latest ORU parts request.
            object[] results = this.Invoke("KmGetLatestORUParts", new object[] {
                        TargetDevice});
            // Returns one cORUPartsInfoList.
            return ((cORUPartsInfoList)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetLatestORUUnit", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cORUUnitInfoList KmGetLatestORUUnit(cTargetDevice TargetDevice) {
            // Single-device latest ORU unit request.
            object[] results = this.Invoke("KmGetLatestORUUnit", new object[] {
                        TargetDevice});
            // Returns one cORUUnitInfoList.
            return ((cORUUnitInfoList)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetLatestORUUnitProperty", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cORUUnitPropertyInfoList KmGetLatestORUUnitProperty(cTargetDevice TargetDevice) {
            // Single-device latest ORU unit property request.
            object[] results = this.Invoke("KmGetLatestORUUnitProperty", new object[] {
                        TargetDevice});
            // Returns one cORUUnitPropertyInfoList.
            return ((cORUUnitPropertyInfoList)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetLatestOptions", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cOptionHistoryData KmGetLatestOptions(cTargetDevice TargetDevice) {
            // Single-device latest options request.
            object[] results = this.Invoke("KmGetLatestOptions", new object[] {
                        TargetDevice});
            // Returns cOptionHistoryData, the element type of KmGetPastOptions.
            return ((cOptionHistoryData)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetLatestPaperSensorCounterEX251SR1", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cPaperSensorInfoEX251SR1 KmGetLatestPaperSensorCounterEX251SR1(cTargetDevice TargetDevice) {
            // Single-device paper sensor request under the EX251SR1 operation name.
            object[] results = this.Invoke("KmGetLatestPaperSensorCounterEX251SR1", new object[] {
                        TargetDevice});
            // Casts to cPaperSensorInfoEX251SR1.
            return ((cPaperSensorInfoEX251SR1)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetLatestPartsConsumeRatio", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cPartsConsumeRatioHistoryData KmGetLatestPartsConsumeRatio(cTargetDevice TargetDevice) {
            // Single-device latest parts consume ratio request.
            object[] results = this.Invoke("KmGetLatestPartsConsumeRatio", new object[] {
                        TargetDevice});
            // Returns cPartsConsumeRatioHistoryData, distinct from the EX2100 variant.
            return ((cPartsConsumeRatioHistoryData)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetLatestPartsCounter", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cPartsCounterInfo KmGetLatestPartsCounter(cTargetDevice TargetDevice) {
            // Single-device latest parts counter request.
            object[] results = this.Invoke("KmGetLatestPartsCounter", new object[] {
                        TargetDevice});
            // Casts to cPartsCounterInfo.
            return ((cPartsCounterInfo)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetLatestPartsLifeStopSettingDispInfo", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cCounterInfo KmGetLatestPartsLifeStopSettingDispInfo(cTargetDevice TargetDevice) {
            // Single-device request for the parts life stop setting data.
            object[] results = this.Invoke("KmGetLatestPartsLifeStopSettingDispInfo", new object[] {
                        TargetDevice});
            // Returns cCounterInfo; the history form returns an array of it.
            return ((cCounterInfo)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetLatestPartsNearLifeDispSetting", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cCounterInfo KmGetLatestPartsNearLifeDispSetting(cTargetDevice TargetDevice) {
            // Single-device request for the near-life display setting.
            object[] results = this.Invoke("KmGetLatestPartsNearLifeDispSetting", new object[] {
                        TargetDevice});
            // Returns cCounterInfo.
            return ((cCounterInfo)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetLatestRomVersions", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cRomVersionHistoryData KmGetLatestRomVersions(cTargetDevice TargetDevice) {
            // Single-device latest ROM versions request.
            object[] results = this.Invoke("KmGetLatestRomVersions", new object[] {
                        TargetDevice});
            // Returns cRomVersionHistoryData, the element type of KmGetPastRomVersions.
            return ((cRomVersionHistoryData)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetLatestSizeCounter", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cCounterInfo KmGetLatestSizeCounter(cTargetDevice TargetDevice) {
            // Single-device latest size counter request.
            object[] results = this.Invoke("KmGetLatestSizeCounter", new object[] {
                        TargetDevice});
            // Returns cCounterInfo.
            return ((cCounterInfo)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetLatestTempData", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cDipSWData[] KmGetLatestTempData(cTargetDevice TargetDevice, string Command) {
            // The Command string is sent as given after the device; nothing here restricts its
            // content.
            object[] results = this.Invoke("KmGetLatestTempData", new object[] {
                        TargetDevice,
                        Command});
            // Returns an array of cDipSWData entries.
            return ((cDipSWData[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetLatestTotalCounter", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cTotalCounterInfo KmGetLatestTotalCounter(cTargetDevice TargetDevice) {
            // Single-device latest total counter request.
            object[] results = this.Invoke("KmGetLatestTotalCounter", new object[] {
                        TargetDevice});
            // Returns cTotalCounterInfo.
            return ((cTotalCounterInfo)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetLatestTotalCounterEX270SR1", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cTotalCounterInfo KmGetLatestTotalCounterEX270SR1(cTargetDevice TargetDevice) {
            // The EX270SR1 variant of the latest total counter call, with the same argument and
            // return type.
            object[] results = this.Invoke("KmGetLatestTotalCounterEX270SR1", new object[] {
                        TargetDevice});
            // Returns cTotalCounterInfo like the call without the suffix.
            return ((cTotalCounterInfo)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetLatestTroubleReliefStatus", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cCounterInfo KmGetLatestTroubleReliefStatus(cTargetDevice TargetDevice) {
            // Single-device latest trouble relief status request.
            object[] results = this.Invoke("KmGetLatestTroubleReliefStatus", new object[] {
                        TargetDevice});
            // Returns cCounterInfo.
            return ((cCounterInfo)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetLatestWWRSPFSelfCheckResult", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cWWRSPFSelfCheckResult KmGetLatestWWRSPFSelfCheckResult(cTargetDevice TargetDevice) {
            // Single-device request for the latest self-check result under this exact operation
            // name.
            object[] results = this.Invoke("KmGetLatestWWRSPFSelfCheckResult", new object[] {
                        TargetDevice});
            // Casts to cWWRSPFSelfCheckResult.
            return ((cWWRSPFSelfCheckResult)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetLatestWarningCounter", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cCounterInfo KmGetLatestWarningCounter(cTargetDevice TargetDevice) {
            // Single-device latest warning counter request.
            object[] results = this.Invoke("KmGetLatestWarningCounter", new object[] {
                        TargetDevice});
            // Returns cCounterInfo.
            return ((cCounterInfo)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetPastCTroubleCounter", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cCounterInfo[] KmGetPastCTroubleCounter(cTargetDevice TargetDevice, cHistoryConditions Conditions) {
            // Device plus history conditions; this and the Past calls below follow one pattern and
            // differ by operation name and element type.
            object[] results = this.Invoke("KmGetPastCTroubleCounter", new object[] {
                        TargetDevice,
                        Conditions});
            // Returns the history as a cCounterInfo array.
            return ((cCounterInfo[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetPastCTroubleCounterEX2101", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cCounterInfo[] KmGetPastCTroubleCounterEX2101(cTargetDevice TargetDevice, cHistoryConditions Conditions) {
            // Same arguments and return type as KmGetPastCTroubleCounter, but the EX2101 operation
            // name sends it to a different server operation.
            object[] results = this.Invoke("KmGetPastCTroubleCounterEX2101", new object[] {
                        TargetDevice,
                        Conditions});
            // Returns a cCounterInfo array.
            return ((cCounterInfo[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetPastCoverageData", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cCoverageData[] KmGetPastCoverageData(cTargetDevice TargetDevice, cHistoryConditions Conditions) {
            // Device history of coverage data, filtered by the conditions object.
            object[] results = this.Invoke("KmGetPastCoverageData", new object[] {
                        TargetDevice,
                        Conditions});
            // Returns a cCoverageData array.
            return ((cCoverageData[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetPastCoverageDataOffice", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cCoverageDataDevice[] KmGetPastCoverageDataOffice(cOfficeID TargetOffice, cHistoryConditions Conditions) {
            // Office-level coverage history: a cOfficeID replaces the device, and the conditions
            // follow.
            object[] results = this.Invoke("KmGetPastCoverageDataOffice", new object[] {
                        TargetOffice,
                        Conditions});
            // Returns per-device coverage history entries.
            return ((cCoverageDataDevice[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetPastDailyJamCounter", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cCounterInfo[] KmGetPastDailyJamCounter(cTargetDevice TargetDevice, cHistoryConditions Conditions) {
            // Daily jam history for one device.
            object[] results = this.Invoke("KmGetPastDailyJamCounter", new object[] {
                        TargetDevice,
                        Conditions});
            // Returns a cCounterInfo array.
            return ((cCounterInfo[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetPastErrorCounter", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cCounterInfo[] KmGetPastErrorCounter(cTargetDevice TargetDevice, cHistoryConditions Conditions) {
            // Error counter history for one device.
            object[] results = this.Invoke("KmGetPastErrorCounter", new object[] {
                        TargetDevice,
                        Conditions});
            // Returns a cCounterInfo array.
            return ((cCounterInfo[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetPastJamCounter", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cCounterInfo[] KmGetPastJamCounter(cTargetDevice TargetDevice, cHistoryConditions Conditions) {
            // Jam counter history for one device.
            object[] results = this.Invoke("KmGetPastJamCounter", new object[] {
                        TargetDevice,
                        Conditions});
            // Returns a cCounterInfo array.
            return ((cCounterInfo[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetPastMaintenanceCounterEX29", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cMainteCounterInfoEX29[] KmGetPastMaintenanceCounterEX29(cTargetDevice TargetDevice, cHistoryConditions Conditions) {
            // Maintenance history under the EX29 operation name.
            object[] results = this.Invoke("KmGetPastMaintenanceCounterEX29", new object[] {
                        TargetDevice,
                        Conditions});
            // Returns cMainteCounterInfoEX29 entries, unlike the EX260 type of the latest
            // maintenance call.
            return ((cMainteCounterInfoEX29[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetPastORUDevice", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cORUDeviceInfo[] KmGetPastORUDevice(cTargetDevice TargetDevice, cHistoryConditions Conditions) {
            // ORU device history with conditions.
            object[] results = this.Invoke("KmGetPastORUDevice", new object[] {
                        TargetDevice,
                        Conditions});
            // Returns a cORUDeviceInfo array.
            return ((cORUDeviceInfo[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetPastORUParts", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cORUPartsInfoList[] KmGetPastORUParts(cTargetDevice TargetDevice, cHistoryConditions Conditions) {
            // ORU parts history with conditions.
            object[] results = this.Invoke("KmGetPastORUParts", new object[] {
                        TargetDevice,
                        Conditions});
            // Returns an array of cORUPartsInfoList objects, each itself a list type.
            return ((cORUPartsInfoList[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetPastORUUnit", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cORUUnitInfoList[] KmGetPastORUUnit(cTargetDevice TargetDevice) {
            // Unlike the other Past calls, this one sends no cHistoryConditions, so the request
            // carries only the device.
            object[] results = this.Invoke("KmGetPastORUUnit", new object[] {
                        TargetDevice});
            // Returns an array of cORUUnitInfoList objects.
            return ((cORUUnitInfoList[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetPastORUUnitProperty", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cORUUnitPropertyInfoList[] KmGetPastORUUnitProperty(cTargetDevice TargetDevice, cHistoryConditions Conditions) {
            // ORU unit property history, this time with conditions.
            object[] results = this.Invoke("KmGetPastORUUnitProperty", new object[] {
                        TargetDevice,
                        Conditions});
            // Returns a cORUUnitPropertyInfoList array.
            return ((cORUUnitPropertyInfoList[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetPastOptions", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cOptionHistoryData[] KmGetPastOptions(cTargetDevice TargetDevice, cHistoryConditions Conditions) {
            // Option history for one device.
            object[] results = this.Invoke("KmGetPastOptions", new object[] {
                        TargetDevice,
                        Conditions});
            // Returns a cOptionHistoryData array.
            return ((cOptionHistoryData[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetPastPartsLifeStopSettingDispInfo", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cCounterInfo[] KmGetPastPartsLifeStopSettingDispInfo(cTargetDevice TargetDevice, cHistoryConditions Conditions) {
            // History of the parts life stop setting data.
            object[] results = this.Invoke("KmGetPastPartsLifeStopSettingDispInfo", new object[] {
                        TargetDevice,
                        Conditions});
            // Returns a cCounterInfo array.
            return ((cCounterInfo[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetPastRomVersions", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cRomVersionHistoryData[] KmGetPastRomVersions(cTargetDevice TargetDevice, cHistoryConditions Conditions) {
            // ROM version history for one device.
            object[] results = this.Invoke("KmGetPastRomVersions", new object[] {
                        TargetDevice,
                        Conditions});
            // Returns a cRomVersionHistoryData array.
            return ((cRomVersionHistoryData[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetPastSizeCounter", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cCounterInfo[] KmGetPastSizeCounter(cTargetDevice TargetDevice, cHistoryConditions Conditions) {
            // Size counter history for one device.
            object[] results = this.Invoke("KmGetPastSizeCounter", new object[] {
                        TargetDevice,
                        Conditions});
            // Returns a cCounterInfo array.
            return ((cCounterInfo[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetPastTotalCounter", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cTotalCounterInfo[] KmGetPastTotalCounter(cTargetDevice TargetDevice, cHistoryConditions Conditions) {
            // Total counter history for one device.
            object[] results = this.Invoke("KmGetPastTotalCounter", new object[] {
                        TargetDevice,
                        Conditions});
            // Returns a cTotalCounterInfo array.
            return ((cTotalCounterInfo[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetPastTotalCounterEX270SR1", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cTotalCounterInfo[] KmGetPastTotalCounterEX270SR1(cTargetDevice TargetDevice, cHistoryConditions Conditions) {
            // EX270SR1 variant of the total counter history, with the same arguments.
            object[] results = this.Invoke("KmGetPastTotalCounterEX270SR1", new object[] {
                        TargetDevice,
                        Conditions});
            // Returns a cTotalCounterInfo array.
            return ((cTotalCounterInfo[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetPastTotalCounterMultiDeviceWithFixedColumn", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cTotalCounterInfoList[] KmGetPastTotalCounterMultiDeviceWithFixedColumn(cTargetDevice[] TargetDevices, cHistoryConditions Conditions) {
            // Sends many devices with one shared conditions object, so the same filter applies to
            // every listed device.
            object[] results = this.Invoke("KmGetPastTotalCounterMultiDeviceWithFixedColumn", new object[] {
                        TargetDevices,
                        Conditions});
            // Returns cTotalCounterInfoList entries, one list type per element, rather than a flat
            // cTotalCounterInfo array.
            return ((cTotalCounterInfoList[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetPastTotalCounterWithFixedColumn", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cTotalCounterInfo[] KmGetPastTotalCounterWithFixedColumn(cTargetDevice TargetDevice, cHistoryConditions Conditions) {
            // Single-device fixed-column total counter history.
            object[] results = this.Invoke("KmGetPastTotalCounterWithFixedColumn", new object[] {
                        TargetDevice,
                        Conditions});
            // Returns a cTotalCounterInfo array.
            return ((cTotalCounterInfo[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetPastTotalCounterWithFixedColumnEx2102", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cTotalCounterInfo[] KmGetPastTotalCounterWithFixedColumnEx2102(cTargetDevice TargetDevice, cHistoryConditions Conditions, bool ExportFixedHeader) {
            // Adds the bool ExportFixedHeader after the conditions; all three values must keep
            // this order to match the parameter list.
            object[] results = this.Invoke("KmGetPastTotalCounterWithFixedColumnEx2102", new object[] {
                        TargetDevice,
                        Conditions,
                        ExportFixedHeader});
            // Returns the same cTotalCounterInfo array type as the call without the flag.
            return ((cTotalCounterInfo[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetPastTroubleReliefStatus", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cCounterInfo[] KmGetPastTroubleReliefStatus(cTargetDevice TargetDevice, cHistoryConditions Conditions) {
            // Trouble relief status history for one device.
            object[] results = this.Invoke("KmGetPastTroubleReliefStatus", new object[] {
                        TargetDevice,
                        Conditions});
            // Returns a cCounterInfo array.
            return ((cCounterInfo[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetPastWarningCounter", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cCounterInfo[] KmGetPastWarningCounter(cTargetDevice TargetDevice, cHistoryConditions Conditions) {
            // Warning counter history for one device.
            object[] results = this.Invoke("KmGetPastWarningCounter", new object[] {
                        TargetDevice,
                        Conditions});
            // Returns a cCounterInfo array.
            return ((cCounterInfo[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmReqBillingCounterSetting", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] KmReqBillingCounterSetting(cTargetDevice[] TargetDevices, cBillingCounterSettingInfo BillingCounterSettingInfo) {
            // Sends a device list with one settings object, so the same settings go to every
            // listed device in a single request.
            object[] results = this.Invoke("KmReqBillingCounterSetting", new object[] {
                        TargetDevices,
                        BillingCounterSettingInfo});
            // Returns a string array; what each string means is set by the server, and this method
            // passes it through uncast beyond string[].
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmSetDCATotalCounterBillingStatus", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void KmSetDCATotalCounterBillingStatus(cBillingStatus[] BillingStatus) {
            // Returns nothing, yet Invoke still waits for the reply, so a server fault or
            // transport failure reaches the caller as an exception.
            this.Invoke("KmSetDCATotalCounterBillingStatus", new object[] {
                        BillingStatus});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmSetTotalCounterBillingStatus", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void KmSetTotalCounterBillingStatus(cBillingStatus[] BillingStatus) {
            // Same shape as the DCA billing status call; only the operation name differs, and the
            // result array from Invoke is discarded.
            this.Invoke("KmSetTotalCounterBillingStatus", new object[] {
                        BillingStatus});
        }
    }
}
