/*
 * Synchronous SOAP client calls for the service's job, device-request and history operations, each
 * a thin wrapper over SoapHttpClientProtocol.Invoke. Every method boxes its arguments into an
 * object array in parameter order and hands that array and its own method name to Invoke. Invoke
 * uses the method's SoapDocumentMethod attribute to build a document/literal wrapped request,
 * posts it and deserializes the reply, and methods with a result cast the first element of the
 * returned array to their return type. No method here reads or writes a field of its own; the only
 * shared state is what the base protocol object carries, such as Url, Timeout and credentials, so
 * every call uses the same endpoint and settings. Nothing here checks arguments or enforces a call
 * order, so SOAP faults reach callers as SoapException and transport failures as WebException.
 */
namespace BrineRen.ADK.Client.WebServiceIF {
    
    
    public partial class Service : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmCancelIISWJob", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void KmCancelIISWJob(string[] IISWJobIDs) {
            // The string given to Invoke must equal this C# method's name, because Invoke finds
            // the SoapDocumentMethod attribute by looking that name up on the class. Renaming the
            // method without changing the string makes the call fail at run time. The array's
            // single element becomes the only child of the wrapper request element. The reply has
            // no value, so the result is discarded, and a normal return only means the server sent
            // back no fault.
            this.Invoke("KmCancelIISWJob", new object[] {
                        IISWJobIDs});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmCancelJob", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void KmCancelJob(string[] JobID) {
            // Same shape as KmCancelIISWJob but a separate operation, chosen only by the name
            // string; nothing here checks which kind of ID the strings are. The whole array
            // travels in one request, and an empty array still costs a round trip.
            this.Invoke("KmCancelJob", new object[] {
                        JobID});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmCreateAutoNotificationJob", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] KmCreateAutoNotificationJob(cAutoNotificationJobInfo[] Jobs) {
            // With the Wrapped style the request element is named after the operation and its
            // child after the parameter, so renaming the Jobs parameter changes the XML the server
            // receives.
            object[] results = this.Invoke("KmCreateAutoNotificationJob", new object[] {
                        Jobs});
            // results[0] holds the deserialized return element. A reference cast passes null
            // through unchanged, so if no array comes back the caller gets null rather than an
            // exception.
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmCreateAutoNotificationJobEX261", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] KmCreateAutoNotificationJobEX261(cAutoNotificationJobInfoEX261[] Jobs) {
            // The EX261 operation is a separate entry point from KmCreateAutoNotificationJob and
            // is picked only by this name. The serializer writes each element by the declared type
            // cAutoNotificationJobInfoEX261, so the two create calls are not interchangeable.
            object[] results = this.Invoke("KmCreateAutoNotificationJobEX261", new object[] {
                        Jobs});
            // The result is cast exactly as in the non-EX261 call: a string array or null.
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmCreateDailyJamWatchingJob", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] KmCreateDailyJamWatchingJob(cDailyJamWatchingJobInfo[] Jobs) {
            // All job definitions travel in one request. A fault raised for the call arrives as a
            // single SoapException, with no per-item outcome on this side.
            object[] results = this.Invoke("KmCreateDailyJamWatchingJob", new object[] {
                        Jobs});
            // The returned strings come back as their own array; nothing here pairs them with the
            // input entries or checks that the two lengths match.
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmCreateIISJob", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string KmCreateIISJob(cTargetDevice TargetDevice) {
            // Takes one cTargetDevice, not an array, so each call covers a single device. Methods
            // such as KmReqInitConnection take cTargetDevice[] instead.
            object[] results = this.Invoke("KmCreateIISJob", new object[] {
                        TargetDevice});
            // One string comes back. Because no check comes before Invoke, a null TargetDevice is
            // left to the serializer and the server to handle.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmCreateIISJobEX270", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string KmCreateIISJobEX270(cTargetDevice TargetDevice, bool DivideModeSW) {
            // The array order sets the order of the XML children: TargetDevice first, then
            // DivideModeSW. Swapping the entries would put the boolean where the server expects
            // the device element. The bool is written as xs:boolean text.
            object[] results = this.Invoke("KmCreateIISJobEX270", new object[] {
                        TargetDevice,
                        DivideModeSW});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmCreateIISJobEX282", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string KmCreateIISJobEX282(cTargetDevice TargetDevice, bool DivideModeSW, bool IsRollbackJob) {
            // Extends the EX270 argument list with IsRollbackJob as the third element.
            // KmCreateIISJob, KmCreateIISJobEX270 and this method are three separate server
            // operations, and only the name string chooses between them.
            object[] results = this.Invoke("KmCreateIISJobEX282", new object[] {
                        TargetDevice,
                        DivideModeSW,
                        IsRollbackJob});
            // Returns the same single string as the other two IISJob creators, so switching
            // between them changes only what is sent.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmCreatePartsWatchingJob", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] KmCreatePartsWatchingJob(cPartsWatchingJobInfo[] Jobs) {
            // Sends the parts-watching definitions as one batch, following the same pattern as the
            // other Create…Job calls.
            object[] results = this.Invoke("KmCreatePartsWatchingJob", new object[] {
                        Jobs});
            // Null passes through the cast unchanged; an empty array and null are different
            // results for callers that test Length.
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmCreatePdMScoreWatchingLimitData", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void KmCreatePdMScoreWatchingLimitData(cTargetDevice TargetDevice, cPdMScoreWatchingLimitDataInfo[] LimitData) {
            // A void call with two parameters: the device element first, then the LimitData array
            // as repeated child elements. Because nothing is returned, the caller learns of a
            // failure only through an exception from Invoke.
            this.Invoke("KmCreatePdMScoreWatchingLimitData", new object[] {
                        TargetDevice,
                        LimitData});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmCreatePeriodicJob", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] KmCreatePeriodicJob(cPeriodicJobInfo[] Jobs) {
            // Periodic job definitions go in one request. The list operations for this kind of job
            // appear further down under three different names.
            object[] results = this.Invoke("KmCreatePeriodicJob", new object[] {
                        Jobs});
            // Cast as a string array; null passes through unchanged.
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmCreateUserJobInfo", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void KmCreateUserJobInfo(cUserJobFilterData[] UserJobFilterData) {
            // Takes the same cUserJobFilterData type that KmGetUserJobInfo returns, so fetched
            // entries can be sent back here as they are. The reply carries no value.
            this.Invoke("KmCreateUserJobInfo", new object[] {
                        UserJobFilterData});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmDeleteCoreCommLog", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public uint KmDeleteCoreCommLog(string ComServerID, System.DateTime StartDate) {
            // XmlSerializer writes StartDate as xs:dateTime according to its Kind. A Local value
            // carries the machine's UTC offset, a Utc value ends in Z, and an Unspecified value
            // has no offset, so the same clock time can reach the server meaning different
            // instants.
            object[] results = this.Invoke("KmDeleteCoreCommLog", new object[] {
                        ComServerID,
                        StartDate});
            // Unboxing needs results[0] to hold a boxed uint exactly. A null there throws
            // NullReferenceException, and a boxed value of any other numeric type, such as an int
            // 5, throws InvalidCastException instead of converting.
            return ((uint)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmDeletePdMScoreWatchingLimitData", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void KmDeletePdMScoreWatchingLimitData(cTargetDevice TargetDevice) {
            // A void call that sends a single device element and returns nothing.
            this.Invoke("KmDeletePdMScoreWatchingLimitData", new object[] {
                        TargetDevice});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmDeleteUserJobInfo", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool KmDeleteUserJobInfo(int[] arrUserJobId) {
            // The IDs here are int values, unlike the string job IDs used by the cancel, pause and
            // restart calls, so the two kinds cannot be passed to each other's methods.
            object[] results = this.Invoke("KmDeleteUserJobInfo", new object[] {
                        arrUserJobId});
            // Unboxes to bool. As with the uint result above, a missing or null value throws
            // rather than giving false.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetAutoNotificationJobList", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cAutoNotificationJobInfo[] KmGetAutoNotificationJobList(cConditions Conditions) {
            // cConditions is the filter object shared by most of the list operations in this
            // class. It is sent as one child element.
            object[] results = this.Invoke("KmGetAutoNotificationJobList", new object[] {
                        Conditions});
            // Returns the same element type that KmCreateAutoNotificationJob accepts.
            return ((cAutoNotificationJobInfo[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetAutoNotificationJobListEX261", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cAutoNotificationJobInfoEX261[] KmGetAutoNotificationJobListEX261(cConditions Conditions) {
            // The EX261 list counterpart: the same conditions go to a different operation name.
            object[] results = this.Invoke("KmGetAutoNotificationJobListEX261", new object[] {
                        Conditions});
            // Its element type matches KmCreateAutoNotificationJobEX261, so results from here can
            // be sent back to that call.
            return ((cAutoNotificationJobInfoEX261[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetCoreInfoIni", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cIniInfo[] KmGetCoreInfoIni(string ComServerID, eComIniType TargetInfo) {
            // XmlSerializer writes the eComIniType value as its text name, not its number.
            // Renaming an enum member that has no XmlEnum attribute changes what is sent.
            object[] results = this.Invoke("KmGetCoreInfoIni", new object[] {
                        ComServerID,
                        TargetInfo});
            // Returns an array of cIniInfo, or null.
            return ((cIniInfo[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetDailyJamWatchingJobList", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cDailyJamWatchingJobInfo[] KmGetDailyJamWatchingJobList(cConditions Conditions) {
            // Lists daily jam watching jobs that match Conditions.
            object[] results = this.Invoke("KmGetDailyJamWatchingJobList", new object[] {
                        Conditions});
            // Its element type matches the parameter of KmCreateDailyJamWatchingJob.
            return ((cDailyJamWatchingJobInfo[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetDebugLogSettingInfo", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cDebugLogSettingList[] KmGetDebugLogSettingInfo(cTargetDevice TargetDevice, eDebugLogSetInfoDiv[] DataType) {
            // DataType is an array of enum values, each written by name as a repeated element. An
            // empty array is sent with no types listed, and what the server does then is not
            // decided here.
            object[] results = this.Invoke("KmGetDebugLogSettingInfo", new object[] {
                        TargetDevice,
                        DataType});
            // The element type matches the SettingInfo parameter of KmReqDebugLogSettingInfo, so
            // settings read here can be changed and sent back there.
            return ((cDebugLogSettingList[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetFunctionEnabling", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cFunctionEnablingData KmGetFunctionEnabling(cTargetDevice TargetDevice) {
            // Asks about one device.
            object[] results = this.Invoke("KmGetFunctionEnabling", new object[] {
                        TargetDevice});
            // Returns a single object, not an array, so a null result means no object came back
            // for that device.
            return ((cFunctionEnablingData)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetIISWExecutionHistoryData2Ex270", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cIISWHistoryData[] KmGetIISWExecutionHistoryData2Ex270(string IISWJobID) {
            // This name spells the suffix "Ex270", unlike "EX270" in the next method. The Invoke
            // string and the attribute's action must keep this exact casing to reach the server
            // operation.
            object[] results = this.Invoke("KmGetIISWExecutionHistoryData2Ex270", new object[] {
                        IISWJobID});
            // Same result type as KmGetIISWExecutionHistoryDataEX270, but selected by a single
            // IISWJobID instead of a device and conditions.
            return ((cIISWHistoryData[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetIISWExecutionHistoryDataEX270", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cIISWHistoryData[] KmGetIISWExecutionHistoryDataEX270(cTargetDevice TargetDevice, cHistoryConditions Conditions) {
            // The device goes first and cHistoryConditions second. Its conditions type differs
            // from the cConditions used by the other list calls.
            object[] results = this.Invoke("KmGetIISWExecutionHistoryDataEX270", new object[] {
                        TargetDevice,
                        Conditions});
            // Returns cIISWHistoryData[] or null.
            return ((cIISWHistoryData[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetIISWParameterList", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cIISWParameterList[] KmGetIISWParameterList(string ProductID, cConditions Conditions) {
            // ProductID is the first child element and Conditions the second; their order in the
            // array must match this parameter order.
            object[] results = this.Invoke("KmGetIISWParameterList", new object[] {
                        ProductID,
                        Conditions});
            // Returns an array of parameter lists, or null.
            return ((cIISWParameterList[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetIISWRomVersionsList", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cIISWRomVersionInfo[] KmGetIISWRomVersionsList(cConditions Conditions) {
            // Lists ROM version entries that match Conditions.
            object[] results = this.Invoke("KmGetIISWRomVersionsList", new object[] {
                        Conditions});
            return ((cIISWRomVersionInfo[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetLicenseManagementHistoryData", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cLicenseManagementHistoryData[] KmGetLicenseManagementHistoryData(cTargetDevice TargetDevice) {
            // A per-device history query that sends only the TargetDevice element.
            object[] results = this.Invoke("KmGetLicenseManagementHistoryData", new object[] {
                        TargetDevice});
            // Returns an array of history records, or null.
            return ((cLicenseManagementHistoryData[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetManagerSettingBackupHistoryData", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cManagerSettingBackupHistoryData[] KmGetManagerSettingBackupHistoryData(cTargetDevice TargetDevice) {
            // Same per-device pattern as the license history query.
            object[] results = this.Invoke("KmGetManagerSettingBackupHistoryData", new object[] {
                        TargetDevice});
            // The element type differs from cManagerSettingBackupSetData, which
            // KmReqManagerSettingBackup sends.
            return ((cManagerSettingBackupHistoryData[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetORUPartsThresholdInfo", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cORUPartsThresholdInfo[] KmGetORUPartsThresholdInfo(cTargetDevice TargetDevice) {
            // Reads per-device threshold entries and sends only the device.
            object[] results = this.Invoke("KmGetORUPartsThresholdInfo", new object[] {
                        TargetDevice});
            return ((cORUPartsThresholdInfo[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetPartsWatchingJobList", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cPartsWatchingJobInfo[] KmGetPartsWatchingJobList(cConditions Conditions) {
            // Lists parts watching jobs that match Conditions.
            object[] results = this.Invoke("KmGetPartsWatchingJobList", new object[] {
                        Conditions});
            // Its element type matches the parameter of KmCreatePartsWatchingJob.
            return ((cPartsWatchingJobInfo[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetPdMScoreWatchingLimitDataList", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cPdMScoreWatchingLimitDataInfo[] KmGetPdMScoreWatchingLimitDataList(cTargetDevice TargetDevice) {
            // Reads the limits stored for one device. KmCreatePdMScoreWatchingLimitData and
            // KmDeletePdMScoreWatchingLimitData act on the same device key.
            object[] results = this.Invoke("KmGetPdMScoreWatchingLimitDataList", new object[] {
                        TargetDevice});
            // Its element type matches the LimitData parameter of
            // KmCreatePdMScoreWatchingLimitData.
            return ((cPdMScoreWatchingLimitDataInfo[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetPeriodicJobListEX250", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cPeriodicJobInfo[] KmGetPeriodicJobListEX250(cConditions Conditions) {
            // One of three periodic-job list operations that take the same cConditions. Each
            // returns a different element type, and only the name string chooses the operation.
            object[] results = this.Invoke("KmGetPeriodicJobListEX250", new object[] {
                        Conditions});
            // Its element type matches the input of KmCreatePeriodicJob.
            return ((cPeriodicJobInfo[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetPeriodicJobListEx29", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cPeriodicJobInfoEx29[] KmGetPeriodicJobListEx29(cConditions Conditions) {
            // The Ex29 variant returns cPeriodicJobInfoEx29, which cannot be cast to the result
            // types of the other two list calls.
            object[] results = this.Invoke("KmGetPeriodicJobListEx29", new object[] {
                        Conditions});
            return ((cPeriodicJobInfoEx29[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetPeriodicJobScheduleList", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cPeriodicJobInfoEx[] KmGetPeriodicJobScheduleList(cConditions Conditions) {
            // The schedule list returns cPeriodicJobInfoEx, a third element type.
            object[] results = this.Invoke("KmGetPeriodicJobScheduleList", new object[] {
                        Conditions});
            return ((cPeriodicJobInfoEx[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetRemotePanelStartInfoListEX282", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cRemotePanelStartInfoList KmGetRemotePanelStartInfoListEX282(cRemotePanelStartConditions RemotePanelStartConditions) {
            // Takes a dedicated conditions type rather than cConditions.
            object[] results = this.Invoke("KmGetRemotePanelStartInfoListEX282", new object[] {
                        RemotePanelStartConditions});
            // Returns one list object that wraps the entries, not a bare array.
            return ((cRemotePanelStartInfoList)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetRemoteTroubleResetInfoList", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cRemoteTroubleResetInfoList KmGetRemoteTroubleResetInfoList(cRemoteTroubleResetConditions RemoteTroubleResetConditions) {
            // Follows the same wrapper-object pattern as the remote panel query above.
            object[] results = this.Invoke("KmGetRemoteTroubleResetInfoList", new object[] {
                        RemoteTroubleResetConditions});
            // Returns a single cRemoteTroubleResetInfoList, or null.
            return ((cRemoteTroubleResetInfoList)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetRollbackRomVersion", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string KmGetRollbackRomVersion(cTargetDevice TargetDevice, string IISWJobId) {
            // The parameter is spelled IISWJobId with a lowercase d, unlike IISWJobID elsewhere.
            // Wrapped style uses the parameter name as the XML element name, and XML names are
            // case-sensitive, so this spelling has to stay as it is.
            object[] results = this.Invoke("KmGetRollbackRomVersion", new object[] {
                        TargetDevice,
                        IISWJobId});
            // Returns a single string, or null.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetSoftSWInfo", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cSoftSWInfo[] KmGetSoftSWInfo(int nSoftSWType) {
            // nSoftSWType is sent as a plain xs:int, and no range check is made here.
            object[] results = this.Invoke("KmGetSoftSWInfo", new object[] {
                        nSoftSWType});
            // Returns an array of cSoftSWInfo, or null.
            return ((cSoftSWInfo[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetSysJobStatusEx29", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cSysJobInfoList KmGetSysJobStatusEx29(cConditions Conditions) {
            // Sends the shared conditions filter.
            object[] results = this.Invoke("KmGetSysJobStatusEx29", new object[] {
                        Conditions});
            // Returns a list object rather than an array.
            return ((cSysJobInfoList)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetUserJobInfo", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cUserJobFilterData[] KmGetUserJobInfo(cConditions Conditions) {
            // Reads user job filter entries that match Conditions.
            object[] results = this.Invoke("KmGetUserJobInfo", new object[] {
                        Conditions});
            // Its element type matches KmCreateUserJobInfo's parameter, so a list read here can be
            // changed and written back there.
            return ((cUserJobFilterData[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmPauseJob", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void KmPauseJob(string[] JobID) {
            // Same request shape as KmCancelJob and KmRestartJob: a string ID array and no reply
            // value. Only the operation name tells the three apart.
            this.Invoke("KmPauseJob", new object[] {
                        JobID});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmReqDebugLogSettingInfo", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] KmReqDebugLogSettingInfo(cTargetDevice TargetDevice, cDebugLogSettingList[] SettingInfo) {
            // Sends a single device together with the settings array. The settings go as repeated
            // elements in the order the caller gives them.
            object[] results = this.Invoke("KmReqDebugLogSettingInfo", new object[] {
                        TargetDevice,
                        SettingInfo});
            // Returns a string array, or null.
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmReqDebugLogStart", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] KmReqDebugLogStart(cTargetDevice[] TargetDevices) {
            // Sends a device array as a single request.
            object[] results = this.Invoke("KmReqDebugLogStart", new object[] {
                        TargetDevices});
            // Nothing here pairs the returned strings with the devices sent.
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmReqDebugLogStartEx", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] KmReqDebugLogStartEx(cTargetDevice[] TargetDevices, eDebugLogHistoryType enumLogHistoryType) {
            // The Ex variant adds enumLogHistoryType as a second element, written by its enum
            // name. It is a separate operation from KmReqDebugLogStart.
            object[] results = this.Invoke("KmReqDebugLogStartEx", new object[] {
                        TargetDevices,
                        enumLogHistoryType});
            // Returns a string array, or null.
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmReqFunctionEnabling", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string KmReqFunctionEnabling(cTargetDevice TargetDevice, string sFunctionCode) {
            // sFunctionCode is sent as given, with no format check on the client side.
            object[] results = this.Invoke("KmReqFunctionEnabling", new object[] {
                        TargetDevice,
                        sFunctionCode});
            // Returns a single string, or null.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmReqIISWExecution", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string KmReqIISWExecution(string IISWJobID, cIISWUpdateInfo UpdateInfo) {
            // The job ID goes first and the update info second.
            object[] results = this.Invoke("KmReqIISWExecution", new object[] {
                        IISWJobID,
                        UpdateInfo});
            // Returns a single string, or null.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmReqIISWExecutionEX270", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string KmReqIISWExecutionEX270(string IISWJobID, cIISWUpdateInfo UpdateInfo, bool ImmediatelyFlag) {
            // ImmediatelyFlag is the third element and sets the EX270 operation apart from
            // KmReqIISWExecution; that distinction is chosen only by the name string.
            object[] results = this.Invoke("KmReqIISWExecutionEX270", new object[] {
                        IISWJobID,
                        UpdateInfo,
                        ImmediatelyFlag});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmReqIISWExecutionTime", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string KmReqIISWExecutionTime(string IISWJobID, System.DateTime ExecutionTime, bool Enable) {
            // ExecutionTime is written as xs:dateTime by its Kind, as in KmDeleteCoreCommLog, so a
            // Local and a Utc value with the same clock reading reach the server as different
            // instants. Enable follows as a boolean.
            object[] results = this.Invoke("KmReqIISWExecutionTime", new object[] {
                        IISWJobID,
                        ExecutionTime,
                        Enable});
            // Returns a single string, or null.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmReqIISWFWDownload", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string KmReqIISWFWDownload(string IISWJobID, string FWFileName) {
            // The file name travels as plain text next to the job ID.
            object[] results = this.Invoke("KmReqIISWFWDownload", new object[] {
                        IISWJobID,
                        FWFileName});
            // Returns a single string, or null.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmReqIISWPGServerSetting", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] KmReqIISWPGServerSetting(string IISWJobID, cPGServerInfo ServerInfo) {
            // Sends the job ID with a server-info object.
            object[] results = this.Invoke("KmReqIISWPGServerSetting", new object[] {
                        IISWJobID,
                        ServerInfo});
            // Returns a string array rather than the single string that the other IISW requests
            // return.
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmReqInitConnection", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] KmReqInitConnection(cTargetDevice[] TargetDevices) {
            // Takes a device array, so many devices go in one SOAP request.
            object[] results = this.Invoke("KmReqInitConnection", new object[] {
                        TargetDevices});
            // Nothing here checks the returned array's length against TargetDevices.Length.
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmReqLicenseManagement", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] KmReqLicenseManagement(cTargetDevice TargetDevice, cTokenData TokenData, cLMSData LMSData) {
            // The three objects are sent in parameter order: device, token data, then license
            // data.
            object[] results = this.Invoke("KmReqLicenseManagement", new object[] {
                        TargetDevice,
                        TokenData,
                        LMSData});
            // Returns a string array, or null.
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmReqManagerSettingBackup", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string KmReqManagerSettingBackup(cTargetDevice TargetDevice, cManagerSettingBackupSetData BackupSetData) {
            // Sends one device and its backup settings; the backup history can be read later with
            // KmGetManagerSettingBackupHistoryData.
            object[] results = this.Invoke("KmReqManagerSettingBackup", new object[] {
                        TargetDevice,
                        BackupSetData});
            // Returns a single string, or null.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmReqPartsCounterReset", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] KmReqPartsCounterReset(cTargetDevice[] TargetDevices, uint[] ItemNo) {
            // TargetDevices and ItemNo are serialized as two independent arrays. Nothing here ties
            // their lengths together or pairs their elements.
            object[] results = this.Invoke("KmReqPartsCounterReset", new object[] {
                        TargetDevices,
                        ItemNo});
            // Returns a string array, or null.
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmReqRemotePanelStart", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string KmReqRemotePanelStart(cTargetDevice TargetDevice, int PinCode) {
            // PinCode is an int, so leading zeros cannot be kept: a PIN written as 0123 in C# is
            // the value 123 and is sent as 123.
            object[] results = this.Invoke("KmReqRemotePanelStart", new object[] {
                        TargetDevice,
                        PinCode});
            // Returns a single string, or null.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmReqStopIISWJob", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string KmReqStopIISWJob(string IISWJobID) {
            // Only the job ID is sent.
            object[] results = this.Invoke("KmReqStopIISWJob", new object[] {
                        IISWJobID});
            // Returns a single string, or null.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmReqTroubleReset", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] KmReqTroubleReset(cTargetDevice[] TargetDevices) {
            // Sends a batch of devices in one request, like KmReqInitConnection.
            object[] results = this.Invoke("KmReqTroubleReset", new object[] {
                        TargetDevices});
            // Returns a string array, or null.
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmRestartJob", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void KmRestartJob(string[] JobID) {
            // The last of the three job-control calls. It sends the ID array and ignores the empty
            // reply, so only an exception signals that the call failed.
            this.Invoke("KmRestartJob", new object[] {
                        JobID});
        }
    }
}
