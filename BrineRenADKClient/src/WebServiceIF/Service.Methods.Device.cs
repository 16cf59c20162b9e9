/*
 * Exposes the remote service's device, DCA, bulk-job and WWRSPF operations as blocking methods on
 * the partial Service SOAP client, which derives from SoapHttpClientProtocol. Every method takes
 * the same path: it packs its arguments into an object array in parameter order and hands them to
 * Invoke under a name equal to the C# method name. The framework then writes a document/literal
 * wrapped request in the namespace set by the method's attribute and sends it over HTTP while the
 * caller waits. Methods with a result take element 0 of the returned array and cast it to the
 * declared return type, while void methods drop Invoke's result. No state is shared between calls
 * here beyond the inherited protocol settings such as URL and timeout. SOAP faults and transport
 * errors reach the caller as exceptions from Invoke, not as return values.
 */
namespace BrineRen.ADK.Client.WebServiceIF {
    
    
    public partial class Service : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmActivateWWRSPFTempDevice", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] KmActivateWWRSPFTempDevice(cDeviceInfo[] DeviceInfo) {
            // Invoke uses this string to look up the calling method's SOAP attribute by name, so
            // it must match the C# method name exactly. If one is renamed without the other, every
            // call fails at run time. The array is matched to the method's parameters by position,
            // and each element becomes a child element named after its parameter.
            object[] results = this.Invoke("KmActivateWWRSPFTempDevice", new object[] {
                        DeviceInfo});
            // The wrapped response holds a single return element, which the framework deserializes
            // into the declared return type and places at index 0. If the service sends no array,
            // the element is null, so callers cannot assume a non-null, iterable result.
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmActivateWWRSPFTempDeviceAsynchronize", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] KmActivateWWRSPFTempDeviceAsynchronize(cDeviceInfo[] DeviceInfo) {
            // Although the name suggests otherwise, this call blocks exactly like
            // KmActivateWWRSPFTempDevice. Invoke does not return until the response or a fault
            // arrives. Only the SOAP action and the request element name differ; the cDeviceInfo[]
            // payload has the same shape.
            object[] results = this.Invoke("KmActivateWWRSPFTempDeviceAsynchronize", new object[] {
                        DeviceInfo});
            // The cast and the method's declared return type must change together, because the
            // deserializer builds results[0] from that declared type.
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmCreateBulkExportJobEx2100", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int KmCreateBulkExportJobEx2100(eBulkType BulkType, cConditions Conditions, object[] Options) {
            // Sends three child elements in this order: BulkType, Conditions and Options. With
            // wrapped literal style, these C# parameter names are the element names on the wire,
            // so renaming a parameter changes the request. Options is typed object[], so each
            // element is written with an xsi:type and must be a type the XML serializer knows; an
            // unknown type throws before anything is sent.
            object[] results = this.Invoke("KmCreateBulkExportJobEx2100", new object[] {
                        BulkType,
                        Conditions,
                        Options});
            // The cast unboxes the result and needs it to be exactly Int32, so changing only the
            // declared return type to long would throw InvalidCastException. The value has the
            // same int type that KmGetBulkProgress and KmGetBulkExportData take as JobID.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmCreateBulkImportJob", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int KmCreateBulkImportJob(eBulkType BulkType, byte[] ImportData) {
            // The XML serializer writes the byte array as base64 text, so the request grows by
            // about a third. For example, 3000 raw bytes become 4000 characters plus the envelope,
            // which matters against any request size limit.
            object[] results = this.Invoke("KmCreateBulkImportJob", new object[] {
                        BulkType,
                        ImportData});
            // Unboxes the int result. A missing value would leave results[0] null, and unboxing
            // null throws NullReferenceException rather than returning zero.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmCreateDCACoreJob", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] KmCreateDCACoreJob(cDCACoreJob[] JobInfos) {
            // Sends the whole JobInfos array as one wrapped element in a single request, so a
            // large array produces a single large HTTP message rather than several calls.
            object[] results = this.Invoke("KmCreateDCACoreJob", new object[] {
                        JobInfos});
            // Returns the deserialized string array unchanged; the proxy does not check that it
            // has one entry per submitted job.
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmCreateDCAInfo", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] KmCreateDCAInfo(cDCAInfo[] DCAInfo) {
            // Sends the cDCAInfo array in one request. KmSetDCAInfo sends the same element type
            // but reaches a different SOAP action and returns nothing.
            object[] results = this.Invoke("KmCreateDCAInfo", new object[] {
                        DCAInfo});
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmCreateDeviceActionLog", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public long KmCreateDeviceActionLog(cTargetDevice TargetDevice, cDeviceActionLog objDeviceActionLog) {
            // The two arguments go out in the order TargetDevice, then objDeviceActionLog.
            // Swapping them in the array would bind each value to the other parameter's slot, and
            // the serializer would then fail on the type mismatch.
            object[] results = this.Invoke("KmCreateDeviceActionLog", new object[] {
                        TargetDevice,
                        objDeviceActionLog});
            // Unboxes a 64-bit result, which has the same long type used for the entries of
            // arrnActionLogID in KmDeleteDeviceActionLog. The boxed value must be exactly Int64
            // for the cast to succeed.
            return ((long)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmCreateDeviceInfo", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] KmCreateDeviceInfo(cDeviceInfo[] DeviceInfo) {
            // This is the first of four create operations that send an identical cDeviceInfo[] and
            // return string[]. Only the method name, and so the SOAP action, selects which server
            // operation runs.
            object[] results = this.Invoke("KmCreateDeviceInfo", new object[] {
                        DeviceInfo});
            // The string array is returned as deserialized; the proxy adds no mapping from entries
            // back to the submitted devices.
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmCreateDeviceInfoAsync", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] KmCreateDeviceInfoAsync(cDeviceInfo[] DeviceInfo) {
            // This call still blocks the calling thread until the service replies. The Async
            // suffix is only part of the operation name, and no callback, event or task is
            // involved here.
            object[] results = this.Invoke("KmCreateDeviceInfoAsync", new object[] {
                        DeviceInfo});
            // Same cast as the other create variants; the array may be null when the response
            // carries no return element.
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmCreateDeviceInfoEX270", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] KmCreateDeviceInfoEX270(cDeviceInfo[] DeviceInfo) {
            // Same payload type as KmCreateDeviceInfo; the EX270 suffix only changes the SOAP
            // action and the wrapper element name in the request.
            object[] results = this.Invoke("KmCreateDeviceInfoEX270", new object[] {
                        DeviceInfo});
            // Returns string[], deserialized through the declared return type.
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmCreateDeviceInfoEX270Async", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] KmCreateDeviceInfoEX270Async(cDeviceInfo[] DeviceInfo) {
            // This blocks in the same way as KmCreateDeviceInfoAsync, despite its name; it differs
            // only in the operation it targets.
            object[] results = this.Invoke("KmCreateDeviceInfoEX270Async", new object[] {
                        DeviceInfo});
            // The cast cannot fail on type for a well-formed response, because deserialization
            // already used string[] as the target type.
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmCreateWWRSPFJobRequestLog", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void KmCreateWWRSPFJobRequestLog(cWWRSPFJobRequestLog JobRequestLog) {
            // Invoke's result array is discarded because the operation has no return value.
            // Returning without an exception means the service answered without a fault; a fault
            // raises SoapException instead.
            this.Invoke("KmCreateWWRSPFJobRequestLog", new object[] {
                        JobRequestLog});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmDeleteAllDeviceActionLog", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void KmDeleteAllDeviceActionLog(cTargetDevice TargetDevice) {
            // Sends only the target device. Nothing on the client side limits which logs are
            // affected, so scoping is decided entirely by the server.
            this.Invoke("KmDeleteAllDeviceActionLog", new object[] {
                        TargetDevice});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmDeleteDCAInfo", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void KmDeleteDCAInfo(string[] DCAID, bool flgDeleteAll) {
            // Both elements are always sent. The bool is written as xsd:boolean text "true" or
            // "false", and the DCAID array goes out even when the flag is true.
            this.Invoke("KmDeleteDCAInfo", new object[] {
                        DCAID,
                        flgDeleteAll});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmDeleteDCATempDeviceInfo", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void KmDeleteDCATempDeviceInfo(string DCAID, string DeviceID) {
            // Two plain strings are passed in the order DCAID, then DeviceID, matching the
            // parameter order the wrapper element expects.
            this.Invoke("KmDeleteDCATempDeviceInfo", new object[] {
                        DCAID,
                        DeviceID});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmDeleteDeviceActionLog", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void KmDeleteDeviceActionLog(cTargetDevice TargetDevice, long[] arrnActionLogID) {
            // Sends the target device together with a long[] of log IDs, which have the same type
            // that KmCreateDeviceActionLog returns.
            this.Invoke("KmDeleteDeviceActionLog", new object[] {
                        TargetDevice,
                        arrnActionLogID});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGenerateDCAActivationKey", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string KmGenerateDCAActivationKey(cDCAID DCAID) {
            // Sends a single cDCAID structure, as opposed to KmReqDCAOperation, which takes an
            // array of them.
            object[] results = this.Invoke("KmGenerateDCAActivationKey", new object[] {
                        DCAID});
            // The reference cast on a string result needs no unboxing, so a missing return element
            // simply yields null.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetBulkExportData", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] KmGetBulkExportData(int JobID) {
            // Sends an int job identifier of the same type returned by KmCreateBulkExportJobEx2100
            // and KmCreateBulkImportJob.
            object[] results = this.Invoke("KmGetBulkExportData", new object[] {
                        JobID});
            // The serializer decodes the base64 response text back into raw bytes, so the whole
            // export is held in memory at once before this method returns.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetBulkProgress", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cBulkRWInfo KmGetBulkProgress(int JobID) {
            // Takes the same int JobID as KmGetBulkExportData but returns a cBulkRWInfo object
            // instead of data.
            object[] results = this.Invoke("KmGetBulkProgress", new object[] {
                        JobID});
            // Returns one cBulkRWInfo object, or null when the response holds no return element.
            return ((cBulkRWInfo)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetCSRAUri", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string KmGetCSRAUri(cTargetDevice TargetDevice, eCSRADispType dispType, string dateFormat, System.DateTime dtFrom, System.DateTime dtTo, string sLanguage) {
            // Six elements are sent in this exact order. The XML serializer writes each DateTime
            // as xsd:dateTime according to its Kind: Utc values get a Z suffix, Local values get
            // the machine's offset, and Unspecified values carry no zone. The same instant can
            // therefore reach the server differently depending on how dtFrom and dtTo were
            // created. dateFormat and sLanguage are passed through as plain strings.
            object[] results = this.Invoke("KmGetCSRAUri", new object[] {
                        TargetDevice,
                        dispType,
                        dateFormat,
                        dtFrom,
                        dtTo,
                        sLanguage});
            // Returns the string from the response as is; the proxy does not parse or check it as
            // a URI.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetDCABackupConfig", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string KmGetDCABackupConfig(cDCAID DCAID) {
            // Reads by a single cDCAID. KmSetDCABackupConfig writes a string keyed by the same
            // type.
            object[] results = this.Invoke("KmGetDCABackupConfig", new object[] {
                        DCAID});
            // Returns the config as a plain string and does not parse it as XML, even though its
            // write counterpart names its argument ConfigXMLData.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetDCACoreJob", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cDCACoreJob[] KmGetDCACoreJob(cConditions Conditions) {
            // Seven query methods here send one cConditions and differ only in operation name and
            // result element type. Picking the wrong one still serializes fine but returns a
            // different shape.
            object[] results = this.Invoke("KmGetDCACoreJob", new object[] {
                        Conditions});
            // Returns a cDCACoreJob[], the same element type that KmCreateDCACoreJob and
            // KmOperateDCAPeriodicJobs send.
            return ((cDCACoreJob[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetDCACoreJobDispInfo", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cDCACoreJobDispInfo[] KmGetDCACoreJobDispInfo(cConditions Conditions) {
            // Sends the same cConditions as KmGetDCACoreJob, but the response is deserialized as
            // cDCACoreJobDispInfo[].
            object[] results = this.Invoke("KmGetDCACoreJobDispInfo", new object[] {
                        Conditions});
            // The cast target must stay equal to the declared return type, since deserialization
            // already produced that type.
            return ((cDCACoreJobDispInfo[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetDCACoreJobDispInfoEx282", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cDCACoreJobDispInfoEx282[] KmGetDCACoreJobDispInfoEx282(cConditions Conditions) {
            // The Ex282 variant returns cDCACoreJobDispInfoEx282[], a distinct type that is not
            // assignable to cDCACoreJobDispInfo[] in this code.
            object[] results = this.Invoke("KmGetDCACoreJobDispInfoEx282", new object[] {
                        Conditions});
            return ((cDCACoreJobDispInfoEx282[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetDCACoreJobDispInfoEx29", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cDCACoreJobDispInfoEx29[] KmGetDCACoreJobDispInfoEx29(cConditions Conditions) {
            // Same input as the other display queries; the result is deserialized into the Ex29
            // element type.
            object[] results = this.Invoke("KmGetDCACoreJobDispInfoEx29", new object[] {
                        Conditions});
            // Returns cDCACoreJobDispInfoEx29[], or null if the response has no return element.
            return ((cDCACoreJobDispInfoEx29[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetDCACoreJobDispInfoWithShowInactive", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cDCACoreJobDispInfo[] KmGetDCACoreJobDispInfoWithShowInactive(cConditions Conditions) {
            // Returns the same cDCACoreJobDispInfo[] type as KmGetDCACoreJobDispInfo. Only the
            // operation name differs, so callers can treat both results alike.
            object[] results = this.Invoke("KmGetDCACoreJobDispInfoWithShowInactive", new object[] {
                        Conditions});
            return ((cDCACoreJobDispInfo[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetDCACoreJobDispInfoWithShowInactiveEx282", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cDCACoreJobDispInfoEx282[] KmGetDCACoreJobDispInfoWithShowInactiveEx282(cConditions Conditions) {
            // This pairs the WithShowInactive operation with the Ex282 result type.
            object[] results = this.Invoke("KmGetDCACoreJobDispInfoWithShowInactiveEx282", new object[] {
                        Conditions});
            return ((cDCACoreJobDispInfoEx282[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetDCACoreJobDispInfoWithShowInactiveEx29", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cDCACoreJobDispInfoEx29[] KmGetDCACoreJobDispInfoWithShowInactiveEx29(cConditions Conditions) {
            // This pairs the WithShowInactive operation with the Ex29 result type.
            object[] results = this.Invoke("KmGetDCACoreJobDispInfoWithShowInactiveEx29", new object[] {
                        Conditions});
            return ((cDCACoreJobDispInfoEx29[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetDCACoreJobWithShowInactive", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cDCACoreJob[] KmGetDCACoreJobWithShowInactive(cConditions Conditions) {
            // Returns cDCACoreJob[], the same type as KmGetDCACoreJob, through a separately named
            // operation.
            object[] results = this.Invoke("KmGetDCACoreJobWithShowInactive", new object[] {
                        Conditions});
            return ((cDCACoreJob[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetDCADispInfoListEX29R1", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cDCADispInfoList KmGetDCADispInfoListEX29R1(cConditions Conditions) {
            // Returns one list object, cDCADispInfoList, rather than an array of items.
            object[] results = this.Invoke("KmGetDCADispInfoListEX29R1", new object[] {
                        Conditions});
            // A null return means the response carried no list element.
            return ((cDCADispInfoList)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetDCAInfoListEX29R1", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cDCAInfoList KmGetDCAInfoListEX29R1(cConditions Conditions) {
            // The info counterpart of KmGetDCADispInfoListEX29R1, with the same cConditions input
            // and a cDCAInfoList result.
            object[] results = this.Invoke("KmGetDCAInfoListEX29R1", new object[] {
                        Conditions});
            return ((cDCAInfoList)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetDCAPastOptions", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cDCAOptionHistoryData[] KmGetDCAPastOptions(cTargetDevice TargetDevice, cHistoryConditions Conditions) {
            // Sends a device plus cHistoryConditions, a different condition type from the
            // cConditions used by most queries in this class.
            object[] results = this.Invoke("KmGetDCAPastOptions", new object[] {
                        TargetDevice,
                        Conditions});
            // Returns option history entries as an array, which may be null.
            return ((cDCAOptionHistoryData[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetDCAPastRomVersions", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cDCARomVersionHistoryData[] KmGetDCAPastRomVersions(cTargetDevice TargetDevice, cHistoryConditions Conditions) {
            // Uses the same TargetDevice and cHistoryConditions pair as KmGetDCAPastOptions, but
            // targets ROM version history.
            object[] results = this.Invoke("KmGetDCAPastRomVersions", new object[] {
                        TargetDevice,
                        Conditions});
            // Returns a cDCARomVersionHistoryData array.
            return ((cDCARomVersionHistoryData[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetDCAPeriodicJobDispInfo", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cDCACoreJobDispInfo[] KmGetDCAPeriodicJobDispInfo(cConditions Conditions) {
            // Returns the same element type as KmGetDCACoreJobDispInfo through a separate
            // operation name.
            object[] results = this.Invoke("KmGetDCAPeriodicJobDispInfo", new object[] {
                        Conditions});
            return ((cDCACoreJobDispInfo[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetDCATempDeviceInfo", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cDCADeviceTempInfo[] KmGetDCATempDeviceInfo(cConditions Conditions) {
            // Sends a single cConditions and receives cDCADeviceTempInfo entries.
            object[] results = this.Invoke("KmGetDCATempDeviceInfo", new object[] {
                        Conditions});
            // Returns the array as deserialized, without any client-side filtering.
            return ((cDCADeviceTempInfo[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetDeviceActionLog", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cDeviceActionLog[] KmGetDeviceActionLog(cTargetDevice TargetDevice, cConditions Conditions) {
            // The device comes first and the filter second; the array order must match the
            // parameter order.
            object[] results = this.Invoke("KmGetDeviceActionLog", new object[] {
                        TargetDevice,
                        Conditions});
            // Returns cDeviceActionLog[], the same type accepted singly by KmCreateDeviceActionLog
            // and KmSetDeviceActionLog.
            return ((cDeviceActionLog[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetDeviceDeletionHistory", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cDeviceID[] KmGetDeviceDeletionHistory(System.DateTime StartDate, System.DateTime EndDate, uint StartIndex, uint Num) {
            // Sends the elements StartDate, EndDate, StartIndex and Num in this order. The two
            // uint values are written as xsd:unsignedInt, so they cannot be negative, and callers
            // holding an int must convert explicitly. The DateTime values follow the same Kind
            // rules as in KmGetCSRAUri.
            object[] results = this.Invoke("KmGetDeviceDeletionHistory", new object[] {
                        StartDate,
                        EndDate,
                        StartIndex,
                        Num});
            // Returns device IDs as a cDeviceID array.
            return ((cDeviceID[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetDeviceDipSwitchData", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cDipSWData[] KmGetDeviceDipSwitchData(cTargetDevice TargetDevice, string[] Commands) {
            // Commands is a string array sent alongside the target device.
            // KmReqDeviceDipSwitchData sends cDipSWData[] instead, which is the type returned
            // here.
            object[] results = this.Invoke("KmGetDeviceDipSwitchData", new object[] {
                        TargetDevice,
                        Commands});
            // The returned cDipSWData[] has the same type that KmReqDeviceDipSwitchData accepts as
            // DipSWDataInp.
            return ((cDipSWData[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetDeviceDispInfoEX2101", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cDeviceDispInfoListEX2101 KmGetDeviceDispInfoEX2101(cConditions Conditions, eDeviceDispField[] TargetFields) {
            // The XML serializer writes each eDeviceDispField in TargetFields by its member name,
            // not its numeric value. Renaming an enum member, unless it carries an XmlEnum
            // override, therefore changes what is sent.
            object[] results = this.Invoke("KmGetDeviceDispInfoEX2101", new object[] {
                        Conditions,
                        TargetFields});
            // Returns one list object of type cDeviceDispInfoListEX2101.
            return ((cDeviceDispInfoListEX2101)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetDeviceDispInfoEX2103", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cDeviceDispInfoListEX2103 KmGetDeviceDispInfoEX2103(cConditions Conditions, eDeviceDispField[] TargetFields) {
            // Same inputs as KmGetDeviceDispInfoEX2101, but targets the EX2103 operation and
            // result type.
            object[] results = this.Invoke("KmGetDeviceDispInfoEX2103", new object[] {
                        Conditions,
                        TargetFields});
            // Returns cDeviceDispInfoListEX2103, a type separate from the EX2101 list.
            return ((cDeviceDispInfoListEX2103)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetDeviceHTTPSetting", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cDeviceHTTPSettingInfo[] KmGetDeviceHTTPSetting(cTargetDevice[] TargetDevices) {
            // Takes an array of targets in one request, and returns the settings type that
            // KmReqWriteDeviceHTTPSetting sends back.
            object[] results = this.Invoke("KmGetDeviceHTTPSetting", new object[] {
                        TargetDevices});
            // Returns cDeviceHTTPSettingInfo[], whose elements can be passed straight to
            // KmReqWriteDeviceHTTPSetting.
            return ((cDeviceHTTPSettingInfo[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetDeviceInfoEX2101", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cDeviceInfoListEX260 KmGetDeviceInfoEX2101(cConditions Conditions) {
            // Sends one cConditions and deserializes the result into the declared
            // cDeviceInfoListEX260 type.
            object[] results = this.Invoke("KmGetDeviceInfoEX2101", new object[] {
                        Conditions});
            // The cast target is the declared return type, whose suffix differs from the operation
            // name. Both must change together.
            return ((cDeviceInfoListEX260)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetDeviceJobStatus", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cDeviceJobInfoList KmGetDeviceJobStatus(cConditions Conditions) {
            // This is the base of three job-status queries that all return cDeviceJobInfoList.
            object[] results = this.Invoke("KmGetDeviceJobStatus", new object[] {
                        Conditions});
            // Returns one list object, or null.
            return ((cDeviceJobInfoList)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetDeviceJobStatusByACL", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cDeviceJobInfoList KmGetDeviceJobStatusByACL(cConditions Conditions, bool FlgACLActive) {
            // FlgACLActive is always sent as an explicit xsd:boolean element next to Conditions.
            object[] results = this.Invoke("KmGetDeviceJobStatusByACL", new object[] {
                        Conditions,
                        FlgACLActive});
            // Same result type as KmGetDeviceJobStatus, so callers can handle both through one
            // path.
            return ((cDeviceJobInfoList)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetDeviceJobStatusByACLWithShowInactive", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cDeviceJobInfoList KmGetDeviceJobStatusByACLWithShowInactive(cConditions Conditions, bool FlgACLActive) {
            // Same two arguments as KmGetDeviceJobStatusByACL; only the operation name differs.
            object[] results = this.Invoke("KmGetDeviceJobStatusByACLWithShowInactive", new object[] {
                        Conditions,
                        FlgACLActive});
            // Returns cDeviceJobInfoList, as the other status queries do.
            return ((cDeviceJobInfoList)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetDeviceStatusEX271", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cDeviceStatusList KmGetDeviceStatusEX271(cConditions Conditions) {
            // Sends a single cConditions and receives a cDeviceStatusList.
            object[] results = this.Invoke("KmGetDeviceStatusEX271", new object[] {
                        Conditions});
            // Returns the list object deserialized from the response.
            return ((cDeviceStatusList)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetFaxBoardLog", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cFaxLogData[] KmGetFaxBoardLog(cTargetDevice TargetDevice) {
            // Both fax log calls take only a device and return cFaxLogData[]; they differ only in
            // operation name.
            object[] results = this.Invoke("KmGetFaxBoardLog", new object[] {
                        TargetDevice});
            // Returns an array that may be null.
            return ((cFaxLogData[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetFaxProtocolTraceLog", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cFaxLogData[] KmGetFaxProtocolTraceLog(cTargetDevice TargetDevice) {
            // Same signature as KmGetFaxBoardLog, sent to the protocol-trace operation instead.
            object[] results = this.Invoke("KmGetFaxProtocolTraceLog", new object[] {
                        TargetDevice});
            // Returns cFaxLogData[], the same type as the board log.
            return ((cFaxLogData[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetNumberOfDeviceStatusEX280", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cDeviceStatusStatistics KmGetNumberOfDeviceStatusEX280(cEntityID TargetEntity) {
            // Takes a cEntityID instead of a device or condition object, and returns a single
            // statistics object.
            object[] results = this.Invoke("KmGetNumberOfDeviceStatusEX280", new object[] {
                        TargetEntity});
            // Returns one cDeviceStatusStatistics object.
            return ((cDeviceStatusStatistics)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetNumberOfDevicesStatusByCustomerEX280", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cDeviceStatusStatisticsOffice[] KmGetNumberOfDevicesStatusByCustomerEX280() {
            // An empty array is passed because the operation has no parameters, so the request
            // wrapper element has no children. Its element count must still match the method's
            // zero parameters.
            object[] results = this.Invoke("KmGetNumberOfDevicesStatusByCustomerEX280", new object[0]);
            // Returns cDeviceStatusStatisticsOffice[], the same element type as the by-office
            // query despite the by-customer name.
            return ((cDeviceStatusStatisticsOffice[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetNumberOfDevicesStatusByOfficeEX280", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cDeviceStatusStatisticsOffice[] KmGetNumberOfDevicesStatusByOfficeEX280() {
            // This operation also has no parameters; only the SOAP action tells it apart from the
            // by-customer call.
            object[] results = this.Invoke("KmGetNumberOfDevicesStatusByOfficeEX280", new object[0]);
            // Returns the same array type as KmGetNumberOfDevicesStatusByCustomerEX280.
            return ((cDeviceStatusStatisticsOffice[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetNumberOfRegisteredDevicesByOfficeEX271SR1", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cRegisteredDeviceStatisticsOffice[] KmGetNumberOfRegisteredDevicesByOfficeEX271SR1() {
            // Another parameterless operation, sending an empty wrapper.
            object[] results = this.Invoke("KmGetNumberOfRegisteredDevicesByOfficeEX271SR1", new object[0]);
            // Returns registered-device statistics grouped in an office-level type.
            return ((cRegisteredDeviceStatisticsOffice[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetNumberOfRegisteredDevicesEX271SR1", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cRegisteredDeviceStatistics[] KmGetNumberOfRegisteredDevicesEX271SR1(cEntityID TargetEntity) {
            // Sends a cEntityID, as KmGetNumberOfDeviceStatusEX280 does, but returns an array
            // instead of a single object.
            object[] results = this.Invoke("KmGetNumberOfRegisteredDevicesEX271SR1", new object[] {
                        TargetEntity});
            // Returns cRegisteredDeviceStatistics[], or null.
            return ((cRegisteredDeviceStatistics[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetPartsProductInfoByDevice", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cProductPMItemsEX262SR1[] KmGetPartsProductInfoByDevice(cTargetDevice TargetDevice) {
            // Queries by a single target device and returns parts entries of type
            // cProductPMItemsEX262SR1.
            object[] results = this.Invoke("KmGetPartsProductInfoByDevice", new object[] {
                        TargetDevice});
            // Returns the array as deserialized.
            return ((cProductPMItemsEX262SR1[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetProductBasicInfoEX283", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cProductBasicInfo[] KmGetProductBasicInfoEX283(cConditions Conditions) {
            // Sends cConditions and receives basic product records.
            object[] results = this.Invoke("KmGetProductBasicInfoEX283", new object[] {
                        Conditions});
            // Returns cProductBasicInfo[].
            return ((cProductBasicInfo[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetProductNameEX2100", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cProductID[] KmGetProductNameEX2100(cConditions Conditions) {
            // Both product-name queries send cConditions and return cProductID[]; only the suffix
            // of the operation differs.
            object[] results = this.Invoke("KmGetProductNameEX2100", new object[] {
                        Conditions});
            // Returns cProductID[], the same type as KmGetProductNameEx29.
            return ((cProductID[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetProductNameEx29", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cProductID[] KmGetProductNameEx29(cConditions Conditions) {
            // This operation name uses "Ex29" in mixed case. The SOAP action and wrapper must
            // match the service exactly, so the casing matters.
            object[] results = this.Invoke("KmGetProductNameEx29", new object[] {
                        Conditions});
            // Returns cProductID[].
            return ((cProductID[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetSupportedFunctionEX2110", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cSupportedFunctionEX2110 KmGetSupportedFunctionEX2110() {
            // This operation takes no parameters and returns a single capability object.
            object[] results = this.Invoke("KmGetSupportedFunctionEX2110", new object[0]);
            // Returns one cSupportedFunctionEX2110 object, or null if the response holds none.
            return ((cSupportedFunctionEX2110)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetUnderAlertDeviceEX271SR1A", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cUnderAlertInfo[] KmGetUnderAlertDeviceEX271SR1A(cOrgConditions Conditions, cConditions DeviceConditions) {
            // Takes two filter objects of different types: cOrgConditions first, then device
            // cConditions.
            object[] results = this.Invoke("KmGetUnderAlertDeviceEX271SR1A", new object[] {
                        Conditions,
                        DeviceConditions});
            // The A and C variants return the same cUnderAlertInfo[] type.
            return ((cUnderAlertInfo[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetUnderAlertDeviceEX271SR1C", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cUnderAlertInfo[] KmGetUnderAlertDeviceEX271SR1C(cOrgConditions Conditions) {
            // Sends only the cOrgConditions, with no device filter, unlike the A variant.
            object[] results = this.Invoke("KmGetUnderAlertDeviceEX271SR1C", new object[] {
                        Conditions});
            // Returns cUnderAlertInfo[].
            return ((cUnderAlertInfo[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetWWRSPFJobRequestLog", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cWWRSPFJobRequestLog KmGetWWRSPFJobRequestLog(string TicketID) {
            // Sends one string, TicketID, and receives a single log record.
            object[] results = this.Invoke("KmGetWWRSPFJobRequestLog", new object[] {
                        TicketID});
            // Returns the record type that KmCreateWWRSPFJobRequestLog sends.
            return ((cWWRSPFJobRequestLog)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetWWRSPFSelfCheckProductInfoByDevice", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cProductItems[] KmGetWWRSPFSelfCheckProductInfoByDevice(cTargetDevice TargetDevice) {
            // Takes only a target device and returns product item entries.
            object[] results = this.Invoke("KmGetWWRSPFSelfCheckProductInfoByDevice", new object[] {
                        TargetDevice});
            // Returns cProductItems[].
            return ((cProductItems[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetWWRSPFSelfCheckResult", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cWWRSPFSelfCheckResult[] KmGetWWRSPFSelfCheckResult(cTargetDevice TargetDevice, string[] TicketIDs) {
            // Sends the device, then a string array of TicketIDs, in one request.
            object[] results = this.Invoke("KmGetWWRSPFSelfCheckResult", new object[] {
                        TargetDevice,
                        TicketIDs});
            // Returns cWWRSPFSelfCheckResult[]; the proxy does not pair entries with the requested
            // ticket IDs.
            return ((cWWRSPFSelfCheckResult[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetWWRSPFServerInfoList", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cWWRSPFServerInfoList KmGetWWRSPFServerInfoList([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<eWWRSPFServerType> ServerType) {
            // Because the nullable parameter carries IsNullable=true, a null ServerType is sent as
            // an element marked xsi:nil rather than being left out. A value is written by its enum
            // member name.
            object[] results = this.Invoke("KmGetWWRSPFServerInfoList", new object[] {
                        ServerType});
            // Returns one cWWRSPFServerInfoList object.
            return ((cWWRSPFServerInfoList)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetWWRSPFTempDeviceDispInfo", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cWWRSPFTempDeviceDispInfoList KmGetWWRSPFTempDeviceDispInfo(cConditions Conditions, eWWRSPFTempDeviceDispField[] TargetFields) {
            // TargetFields enum values are written by member name, as in the device display
            // queries.
            object[] results = this.Invoke("KmGetWWRSPFTempDeviceDispInfo", new object[] {
                        Conditions,
                        TargetFields});
            // Returns the list object of type cWWRSPFTempDeviceDispInfoList.
            return ((cWWRSPFTempDeviceDispInfoList)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetWWRSPFTempDeviceInfo", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cWWRSPFTempDeviceInfoList KmGetWWRSPFTempDeviceInfo(cConditions Conditions) {
            // Sends one cConditions and receives the info list, without any field selection.
            object[] results = this.Invoke("KmGetWWRSPFTempDeviceInfo", new object[] {
                        Conditions});
            // Returns cWWRSPFTempDeviceInfoList.
            return ((cWWRSPFTempDeviceInfoList)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetWWRSPFTicketDownloadData", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public cWWRSPFTicketDownloadData[] KmGetWWRSPFTicketDownloadData(cTargetDevice TargetDevice, string[] TicketIDs) {
            // Takes the same device and ticket-array pair as KmGetWWRSPFSelfCheckResult.
            object[] results = this.Invoke("KmGetWWRSPFTicketDownloadData", new object[] {
                        TargetDevice,
                        TicketIDs});
            // Returns cWWRSPFTicketDownloadData[].
            return ((cWWRSPFTicketDownloadData[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmOperateDCACoreJob", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] KmOperateDCACoreJob(eDCADeviceJobOperationType OperationType, cTargetDevice[] TargetDevices) {
            // The operation type enum is written by name, followed by the device array.
            object[] results = this.Invoke("KmOperateDCACoreJob", new object[] {
                        OperationType,
                        TargetDevices});
            // Returns string[] as deserialized.
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmOperateDCACoreJobBuild", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] KmOperateDCACoreJobBuild(eDCADeviceJobOperationType OperationType, cConditions Conditions) {
            // Same operation enum as KmOperateDCACoreJob, but the targets are given as cConditions
            // rather than as explicit devices.
            object[] results = this.Invoke("KmOperateDCACoreJobBuild", new object[] {
                        OperationType,
                        Conditions});
            // Returns string[].
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmOperateDCAPeriodicJobs", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] KmOperateDCAPeriodicJobs(cDCACoreJob[] Jobs) {
            // Sends cDCACoreJob[], the element type returned by KmGetDCACoreJob, so fetched jobs
            // can be sent back here.
            object[] results = this.Invoke("KmOperateDCAPeriodicJobs", new object[] {
                        Jobs});
            // Returns string[].
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmOperateDevicePeriodicJobs", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] KmOperateDevicePeriodicJobs(cPeriodicJobInfoEx29[] Jobs) {
            // Sends an array of the Ex29 periodic job type.
            object[] results = this.Invoke("KmOperateDevicePeriodicJobs", new object[] {
                        Jobs});
            // Returns string[].
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmReqCreateDCADeviceInfo", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] KmReqCreateDCADeviceInfo(cDCAID DCAID, string[] DeviceIDs) {
            // One cDCAID and a string array of device IDs are sent in that order.
            object[] results = this.Invoke("KmReqCreateDCADeviceInfo", new object[] {
                        DCAID,
                        DeviceIDs});
            // Returns string[].
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmReqDCADeviceData", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string KmReqDCADeviceData(cTargetDevice TargetDevice, cBlockCommand Commands) {
            // Sends a single device with a cBlockCommand. KmReqDeviceData takes the same command
            // type for an array of devices.
            object[] results = this.Invoke("KmReqDCADeviceData", new object[] {
                        TargetDevice,
                        Commands});
            // A single target yields a single string here, whereas KmReqDeviceData returns an
            // array.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmReqDCAOperation", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] KmReqDCAOperation(eDCAOperationType OperationType, cDCAID[] DCAIDs, object Data) {
            // Data is typed object, so the serializer writes it with an xsi:type taken from its
            // runtime type. That type must be known to the XML serializer, or the call throws
            // InvalidOperationException before sending.
            object[] results = this.Invoke("KmReqDCAOperation", new object[] {
                        OperationType,
                        DCAIDs,
                        Data});
            // Returns string[].
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmReqDeviceData", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] KmReqDeviceData(cTargetDevice[] TargetDevices, cBlockCommand Commands) {
            // Sends many targets with one shared cBlockCommand in a single request.
            object[] results = this.Invoke("KmReqDeviceData", new object[] {
                        TargetDevices,
                        Commands});
            // Returns string[].
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmReqDeviceDipSwitchData", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string KmReqDeviceDipSwitchData(cTargetDevice TargetDevice, cDipSWData[] DipSWDataInp) {
            // Sends the device plus the cDipSWData array, which is the shape
            // KmGetDeviceDipSwitchData returns.
            object[] results = this.Invoke("KmReqDeviceDipSwitchData", new object[] {
                        TargetDevice,
                        DipSWDataInp});
            // Returns a single string.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmReqWriteDeviceHTTPSetting", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] KmReqWriteDeviceHTTPSetting(cDeviceHTTPSettingInfo[] DeviceHTTPSettingInfo) {
            // Sends the whole settings array in one request.
            object[] results = this.Invoke("KmReqWriteDeviceHTTPSetting", new object[] {
                        DeviceHTTPSettingInfo});
            // Returns string[].
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmSetDCABackupConfig", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void KmSetDCABackupConfig(cDCAID DCAID, string ConfigXMLData) {
            // This is the write side of KmGetDCABackupConfig. The XML in ConfigXMLData travels as
            // escaped string content, not as nested elements.
            this.Invoke("KmSetDCABackupConfig", new object[] {
                        DCAID,
                        ConfigXMLData});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmSetDCAInfo", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void KmSetDCAInfo(cDCAInfo[] DCAInfo) {
            // The update counterpart of KmCreateDCAInfo; it sends the same array type and returns
            // nothing.
            this.Invoke("KmSetDCAInfo", new object[] {
                        DCAInfo});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmSetDeviceActionLog", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void KmSetDeviceActionLog(cTargetDevice TargetDevice, cDeviceActionLog objDeviceActionLog) {
            // Same argument pair as KmCreateDeviceActionLog, but the result is discarded because
            // this operation returns nothing.
            this.Invoke("KmSetDeviceActionLog", new object[] {
                        TargetDevice,
                        objDeviceActionLog});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmSetDeviceInfo", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void KmSetDeviceInfo(cDeviceInfo[] DeviceInfo) {
            // Four setters send an identical cDeviceInfo[] and discard Invoke's result; only the
            // operation name tells them apart.
            this.Invoke("KmSetDeviceInfo", new object[] {
                        DeviceInfo});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmSetDeviceInfoAsync", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void KmSetDeviceInfoAsync(cDeviceInfo[] DeviceInfo) {
            // This call blocks until the service answers, despite the Async suffix in its name.
            this.Invoke("KmSetDeviceInfoAsync", new object[] {
                        DeviceInfo});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmSetDeviceInfoEX270", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void KmSetDeviceInfoEX270(cDeviceInfo[] DeviceInfo) {
            // Same payload as KmSetDeviceInfo; it targets the EX270 operation.
            this.Invoke("KmSetDeviceInfoEX270", new object[] {
                        DeviceInfo});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmSetDeviceInfoEX270Async", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void KmSetDeviceInfoEX270Async(cDeviceInfo[] DeviceInfo) {
            // Also blocking; it differs from KmSetDeviceInfoEX270 only by SOAP action.
            this.Invoke("KmSetDeviceInfoEX270Async", new object[] {
                        DeviceInfo});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmSetDeviceInfoEX271", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void KmSetDeviceInfoEX271(cDeviceInfoEX271[] DeviceInfo, bool KeepHistoryData) {
            // Uses the cDeviceInfoEX271 element type, and always sends KeepHistoryData as an
            // explicit boolean element after the array.
            this.Invoke("KmSetDeviceInfoEX271", new object[] {
                        DeviceInfo,
                        KeepHistoryData});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmSetDeviceInfoEX271Async", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void KmSetDeviceInfoEX271Async(cDeviceInfoEX271[] DeviceInfo, bool KeepHistoryData) {
            // Same arguments as KmSetDeviceInfoEX271. The call blocks, like the other Async-named
            // methods.
            this.Invoke("KmSetDeviceInfoEX271Async", new object[] {
                        DeviceInfo,
                        KeepHistoryData});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmSetDeviceStatus", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void KmSetDeviceStatus(cDeviceStatus[] DeviceStatus) {
            // Sends the status array and discards Invoke's result.
            this.Invoke("KmSetDeviceStatus", new object[] {
                        DeviceStatus});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmSetDeviceStatusEX250", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void KmSetDeviceStatusEX250(cDeviceStatus[] DeviceStatus, bool FlgAllRecoverWarning, bool FlgAllRecoverTrouble) {
            // Three elements are sent in order: the status array, then the two flags. Each flag is
            // always written as xsd:boolean, whatever the array holds.
            this.Invoke("KmSetDeviceStatusEX250", new object[] {
                        DeviceStatus,
                        FlgAllRecoverWarning,
                        FlgAllRecoverTrouble});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmSyncCSRAStatus", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int KmSyncCSRAStatus(cTargetDevice TargetDevice) {
            // Takes only a target device.
            object[] results = this.Invoke("KmSyncCSRAStatus", new object[] {
                        TargetDevice});
            // Unboxes an int, so the boxed value must be exactly Int32; a missing value would
            // throw instead of yielding zero.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmSyncWWRSPFConsignInfo", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void KmSyncWWRSPFConsignInfo(cTargetDevice[] TargetDevices) {
            // Sends the device array in one request. A fault surfaces as SoapException, since the
            // result is discarded.
            this.Invoke("KmSyncWWRSPFConsignInfo", new object[] {
                        TargetDevices});
        }
    }
}
