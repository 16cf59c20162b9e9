/*
 * Exposes a set of remote SOAP operations that read counter, histogram and network-error records
 * for a single device or a whole office. Each operation comes as a blocking method and as two
 * event-based Async overloads on the shared partial proxy class. The blocking method packs its
 * arguments into an object array, passes it to Invoke and casts the first result. The Async
 * overloads create a per-operation SendOrPostCallback once, store it in a field and hand it to
 * InvokeAsync. When the call ends, the matching On...OperationCompleted method wraps the
 * completion data in a typed args object and raises that operation's Completed event. Operations
 * named KmGetPast take a cHistoryConditions and return arrays, the Latest ones do not, and the
 * Office variants take a cOfficeID in place of a cTargetDevice.
 */
namespace BrineRen.ADK.Client.WebServiceIF {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    
    
    public partial class Service : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The first attribute argument is sent as the SOAPAction header. Literal use with Wrapped
        /// style puts TargetDevice and Conditions inside one request element named after the
        /// operation, in RequestNamespace. The C# parameter names therefore become XML element
        /// names, and renaming them changes what goes on the wire. The XmlArray name on the return
        /// value must match the element under which the service sends the array back.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetPastBillingCounterEX282", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("HistoryData")]
        public cBillingCounterInfoEX282[] KmGetPastBillingCounterEX282(cTargetDevice TargetDevice, cHistoryConditions Conditions) {
            // Invoke finds this method's SOAP description by the string name, so the string must
            // stay equal to the C# method name. The array entries are paired with the method's
            // parameters by position, so their order must follow the signature. The call blocks
            // until the reply arrives and surfaces a SOAP fault or transport failure as an
            // exception instead of returning.
            object[] results = this.Invoke("KmGetPastBillingCounterEX282", new object[] {
                        TargetDevice,
                        Conditions});
            // Invoke puts the operation's return value at index 0 of its results array. When the
            // reply holds no HistoryData element, this cast yields null rather than an empty
            // array, so callers should handle both.
            return ((cBillingCounterInfoEX282[])(results[0]));
        }
        
        /// <summary>
        /// Starts the call with no user state. Several such calls may run at once, but their
        /// completions cannot then be told apart by UserState.
        /// </summary>
        public void KmGetPastBillingCounterEX282Async(cTargetDevice TargetDevice, cHistoryConditions Conditions) {
            this.KmGetPastBillingCounterEX282Async(TargetDevice, Conditions, null);
        }
        
        /// <summary>
        /// userState reaches the Completed event unchanged as UserState. A non-null value must
        /// differ from that of every other call still outstanding on this proxy instance, and it is
        /// also the key for cancelling this call through CancelAsync.
        /// </summary>
        public void KmGetPastBillingCounterEX282Async(cTargetDevice TargetDevice, cHistoryConditions Conditions, object userState) {
            // The delegate is built only on the first asynchronous call of this operation and kept
            // in the field. Every later call reuses the same callback instead of allocating a new
            // one.
            if ((this.KmGetPastBillingCounterEX282OperationCompleted == null)) {
                this.KmGetPastBillingCounterEX282OperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmGetPastBillingCounterEX282OperationCompleted);
            }
            // InvokeAsync returns at once. When the exchange ends, the callback runs through the
            // synchronization context captured when the call started, so a call begun on a UI
            // thread raises its Completed event on that thread.
            this.InvokeAsync("KmGetPastBillingCounterEX282", new object[] {
                        TargetDevice,
                        Conditions}, this.KmGetPastBillingCounterEX282OperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once for each finished asynchronous call of this operation, whether it succeeded,
        /// failed or was cancelled.
        /// </summary>
        private void OnKmGetPastBillingCounterEX282OperationCompleted(object arg) {
            // With no subscriber the outcome is dropped, including any error. A caller who starts
            // the Async method without handling KmGetPastBillingCounterEX282Completed never hears
            // of a failure.
            if ((this.KmGetPastBillingCounterEX282Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied from the base completion args
                // into the operation's own args type, and the sender is this proxy instance.
                this.KmGetPastBillingCounterEX282Completed(this, new KmGetPastBillingCounterEX282CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Follows the same wire rules as the operation above. Here the enum DataType travels as
        /// its own element between the device and the conditions, and the returned array must
        /// arrive under a Counters element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetPastAdjustData", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("Counters")]
        public cCounterInfo[] KmGetPastAdjustData(cTargetDevice TargetDevice, eAdjustDataType DataType, cHistoryConditions Conditions) {
            // DataType sits between TargetDevice and Conditions in both the signature and this
            // array. Moving it in only one of the two would pair values with the wrong parameters
            // during serialization.
            object[] results = this.Invoke("KmGetPastAdjustData", new object[] {
                        TargetDevice,
                        DataType,
                        Conditions});
            // The result is the Counters array, or null when the reply carries no such element.
            return ((cCounterInfo[])(results[0]));
        }
        
        public void KmGetPastAdjustDataAsync(cTargetDevice TargetDevice, eAdjustDataType DataType, cHistoryConditions Conditions) {
            this.KmGetPastAdjustDataAsync(TargetDevice, DataType, Conditions, null);
        }
        
        /// <summary>
        /// The enum argument is boxed into the object array like the others. This operation keeps
        /// its own cached callback and event, so completions of different operations never reach
        /// each other's handlers.
        /// </summary>
        public void KmGetPastAdjustDataAsync(cTargetDevice TargetDevice, eAdjustDataType DataType, cHistoryConditions Conditions, object userState) {
            if ((this.KmGetPastAdjustDataOperationCompleted == null)) {
                this.KmGetPastAdjustDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmGetPastAdjustDataOperationCompleted);
            }
            this.InvokeAsync("KmGetPastAdjustData", new object[] {
                        TargetDevice,
                        DataType,
                        Conditions}, this.KmGetPastAdjustDataOperationCompleted, userState);
        }
        
        private void OnKmGetPastAdjustDataOperationCompleted(object arg) {
            if ((this.KmGetPastAdjustDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raised on the context captured by InvokeAsync, which lets handlers touch UI
                // state when the call was started from a UI thread.
                this.KmGetPastAdjustDataCompleted(this, new KmGetPastAdjustDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Reads histogram records for one device over the history window described by Conditions,
        /// returned under aryCBAHistgram. KmGetPastCBAHistgramOffice below takes an office id
        /// instead and returns cCBAHistgramInfoDevice items.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetPastCBAHistgram", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("aryCBAHistgram")]
        public cCBAHistgramInfo[] KmGetPastCBAHistgram(cTargetDevice TargetDevice, cHistoryConditions Conditions) {
            // The operation name string and the two-element argument order must match the method
            // above, or Invoke cannot map the call.
            object[] results = this.Invoke("KmGetPastCBAHistgram", new object[] {
                        TargetDevice,
                        Conditions});
            return ((cCBAHistgramInfo[])(results[0]));
        }
        
        public void KmGetPastCBAHistgramAsync(cTargetDevice TargetDevice, cHistoryConditions Conditions) {
            this.KmGetPastCBAHistgramAsync(TargetDevice, Conditions, null);
        }
        
        public void KmGetPastCBAHistgramAsync(cTargetDevice TargetDevice, cHistoryConditions Conditions, object userState) {
            if ((this.KmGetPastCBAHistgramOperationCompleted == null)) {
                // Same lazy one-time creation as every other operation, and the callback is kept
                // per instance, not shared between proxies.
                this.KmGetPastCBAHistgramOperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmGetPastCBAHistgramOperationCompleted);
            }
            this.InvokeAsync("KmGetPastCBAHistgram", new object[] {
                        TargetDevice,
                        Conditions}, this.KmGetPastCBAHistgramOperationCompleted, userState);
        }
        
        private void OnKmGetPastCBAHistgramOperationCompleted(object arg) {
            if ((this.KmGetPastCBAHistgramCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args carry the array only as Results. Any Error or Cancelled state
                // travels alongside it, so handlers check those before reading the data.
                this.KmGetPastCBAHistgramCompleted(this, new KmGetPastCBAHistgramCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Office variant: the target is a cOfficeID, so the request element is named TargetOffice,
        /// and the reply array arrives under aryCBAHistgramDevice.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetPastCBAHistgramOffice", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("aryCBAHistgramDevice")]
        public cCBAHistgramInfoDevice[] KmGetPastCBAHistgramOffice(cOfficeID TargetOffice, cHistoryConditions Conditions) {
            // The object array starts with TargetOffice, matching the parameter order of this
            // method rather than the device-based ones.
            object[] results = this.Invoke("KmGetPastCBAHistgramOffice", new object[] {
                        TargetOffice,
                        Conditions});
            return ((cCBAHistgramInfoDevice[])(results[0]));
        }
        
        public void KmGetPastCBAHistgramOfficeAsync(cOfficeID TargetOffice, cHistoryConditions Conditions) {
            this.KmGetPastCBAHistgramOfficeAsync(TargetOffice, Conditions, null);
        }
        
        public void KmGetPastCBAHistgramOfficeAsync(cOfficeID TargetOffice, cHistoryConditions Conditions, object userState) {
            // The field tested here belongs to the office operation alone, so starting the device
            // histogram call does not prepare this one.
            if ((this.KmGetPastCBAHistgramOfficeOperationCompleted == null)) {
                this.KmGetPastCBAHistgramOfficeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmGetPastCBAHistgramOfficeOperationCompleted);
            }
            this.InvokeAsync("KmGetPastCBAHistgramOffice", new object[] {
                        TargetOffice,
                        Conditions}, this.KmGetPastCBAHistgramOfficeOperationCompleted, userState);
        }
        
        private void OnKmGetPastCBAHistgramOfficeOperationCompleted(object arg) {
            if ((this.KmGetPastCBAHistgramOfficeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KmGetPastCBAHistgramOfficeCompleted(this, new KmGetPastCBAHistgramOfficeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// A Latest operation takes no cHistoryConditions. Its return is declared with XmlElement
        /// rather than XmlArray, so it maps to one object under objCBAHistgramInfo.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetLatestCBAHistgram", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("objCBAHistgramInfo")]
        public cCBAHistgramInfo KmGetLatestCBAHistgram(cTargetDevice TargetDevice) {
            // Only the device goes into the argument array, so the request element has a single
            // child.
            object[] results = this.Invoke("KmGetLatestCBAHistgram", new object[] {
                        TargetDevice});
            // The single result is cast to one cCBAHistgramInfo, or null when the element is
            // absent from the reply.
            return ((cCBAHistgramInfo)(results[0]));
        }
        
        public void KmGetLatestCBAHistgramAsync(cTargetDevice TargetDevice) {
            this.KmGetLatestCBAHistgramAsync(TargetDevice, null);
        }
        
        /// <summary>
        /// With one argument this overload passes just the device to InvokeAsync. userState still
        /// has to be unique among outstanding calls when it is not null.
        /// </summary>
        public void KmGetLatestCBAHistgramAsync(cTargetDevice TargetDevice, object userState) {
            if ((this.KmGetLatestCBAHistgramOperationCompleted == null)) {
                this.KmGetLatestCBAHistgramOperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmGetLatestCBAHistgramOperationCompleted);
            }
            this.InvokeAsync("KmGetLatestCBAHistgram", new object[] {
                        TargetDevice}, this.KmGetLatestCBAHistgramOperationCompleted, userState);
        }
        
        private void OnKmGetLatestCBAHistgramOperationCompleted(object arg) {
            if ((this.KmGetLatestCBAHistgramCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KmGetLatestCBAHistgramCompleted(this, new KmGetLatestCBAHistgramCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns an array for an office under the wrapper name Counters, the same name used by
        /// KmGetPastAdjustData and KmGetPastPaperSizeCounter. Each reply is read against the
        /// operation that was invoked, so the shared name causes no mix-up.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetLatestCBAHistgramOffice", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("Counters")]
        public cCBAHistgramInfoDevice[] KmGetLatestCBAHistgramOffice(cOfficeID TargetOffice) {
            object[] results = this.Invoke("KmGetLatestCBAHistgramOffice", new object[] {
                        TargetOffice});
            // The cast expects cCBAHistgramInfoDevice items, the same element type that
            // KmGetPastCBAHistgramOffice returns.
            return ((cCBAHistgramInfoDevice[])(results[0]));
        }
        
        public void KmGetLatestCBAHistgramOfficeAsync(cOfficeID TargetOffice) {
            this.KmGetLatestCBAHistgramOfficeAsync(TargetOffice, null);
        }
        
        public void KmGetLatestCBAHistgramOfficeAsync(cOfficeID TargetOffice, object userState) {
            if ((this.KmGetLatestCBAHistgramOfficeOperationCompleted == null)) {
                this.KmGetLatestCBAHistgramOfficeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmGetLatestCBAHistgramOfficeOperationCompleted);
            }
            this.InvokeAsync("KmGetLatestCBAHistgramOffice", new object[] {
                        TargetOffice}, this.KmGetLatestCBAHistgramOfficeOperationCompleted, userState);
        }
        
        private void OnKmGetLatestCBAHistgramOfficeOperationCompleted(object arg) {
            if ((this.KmGetLatestCBAHistgramOfficeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KmGetLatestCBAHistgramOfficeCompleted(this, new KmGetLatestCBAHistgramOfficeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns one cCBAHistgramRawdata under objCBAHistgramRawdata. KmGetPastCBAHistgramData
        /// further down returns an array of the same type and additionally takes Conditions.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetLatestCBAHistgramData", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("objCBAHistgramRawdata")]
        public cCBAHistgramRawdata KmGetLatestCBAHistgramData(cTargetDevice TargetDevice) {
            object[] results = this.Invoke("KmGetLatestCBAHistgramData", new object[] {
                        TargetDevice});
            // Null is returned when the reply holds no objCBAHistgramRawdata element. Otherwise
            // the object is deserialized afresh for each call.
            return ((cCBAHistgramRawdata)(results[0]));
        }
        
        public void KmGetLatestCBAHistgramDataAsync(cTargetDevice TargetDevice) {
            this.KmGetLatestCBAHistgramDataAsync(TargetDevice, null);
        }
        
        public void KmGetLatestCBAHistgramDataAsync(cTargetDevice TargetDevice, object userState) {
            if ((this.KmGetLatestCBAHistgramDataOperationCompleted == null)) {
                this.KmGetLatestCBAHistgramDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmGetLatestCBAHistgramDataOperationCompleted);
            }
            this.InvokeAsync("KmGetLatestCBAHistgramData", new object[] {
                        TargetDevice}, this.KmGetLatestCBAHistgramDataOperationCompleted, userState);
        }
        
        private void OnKmGetLatestCBAHistgramDataOperationCompleted(object arg) {
            if ((this.KmGetLatestCBAHistgramDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KmGetLatestCBAHistgramDataCompleted(this, new KmGetLatestCBAHistgramDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The office form of the raw-data read. It takes a cOfficeID and returns
        /// cCBAHistgramRawdataDevice items under Counters.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetLatestCBAHistgramDataOffice", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("Counters")]
        public cCBAHistgramRawdataDevice[] KmGetLatestCBAHistgramDataOffice(cOfficeID TargetOffice) {
            object[] results = this.Invoke("KmGetLatestCBAHistgramDataOffice", new object[] {
                        TargetOffice});
            return ((cCBAHistgramRawdataDevice[])(results[0]));
        }
        
        public void KmGetLatestCBAHistgramDataOfficeAsync(cOfficeID TargetOffice) {
            this.KmGetLatestCBAHistgramDataOfficeAsync(TargetOffice, null);
        }
        
        public void KmGetLatestCBAHistgramDataOfficeAsync(cOfficeID TargetOffice, object userState) {
            // Lazy creation as elsewhere. The callback is stored before InvokeAsync, so it exists
            // before the call can complete.
            if ((this.KmGetLatestCBAHistgramDataOfficeOperationCompleted == null)) {
                this.KmGetLatestCBAHistgramDataOfficeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmGetLatestCBAHistgramDataOfficeOperationCompleted);
            }
            this.InvokeAsync("KmGetLatestCBAHistgramDataOffice", new object[] {
                        TargetOffice}, this.KmGetLatestCBAHistgramDataOfficeOperationCompleted, userState);
        }
        
        private void OnKmGetLatestCBAHistgramDataOfficeOperationCompleted(object arg) {
            if ((this.KmGetLatestCBAHistgramDataOfficeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KmGetLatestCBAHistgramDataOfficeCompleted(this, new KmGetLatestCBAHistgramDataOfficeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The history form of the single-device raw-data read. Conditions is sent as the second
        /// element, and the array comes back under aryCBAHistgramRawdata.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetPastCBAHistgramData", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("aryCBAHistgramRawdata")]
        public cCBAHistgramRawdata[] KmGetPastCBAHistgramData(cTargetDevice TargetDevice, cHistoryConditions Conditions) {
            object[] results = this.Invoke("KmGetPastCBAHistgramData", new object[] {
                        TargetDevice,
                        Conditions});
            // The whole history is returned in one array. There is no paging in this proxy, so the
            // Conditions value alone bounds how much comes back.
            return ((cCBAHistgramRawdata[])(results[0]));
        }
        
        public void KmGetPastCBAHistgramDataAsync(cTargetDevice TargetDevice, cHistoryConditions Conditions) {
            this.KmGetPastCBAHistgramDataAsync(TargetDevice, Conditions, null);
        }
        
        public void KmGetPastCBAHistgramDataAsync(cTargetDevice TargetDevice, cHistoryConditions Conditions, object userState) {
            if ((this.KmGetPastCBAHistgramDataOperationCompleted == null)) {
                this.KmGetPastCBAHistgramDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmGetPastCBAHistgramDataOperationCompleted);
            }
            this.InvokeAsync("KmGetPastCBAHistgramData", new object[] {
                        TargetDevice,
                        Conditions}, this.KmGetPastCBAHistgramDataOperationCompleted, userState);
        }
        
        private void OnKmGetPastCBAHistgramDataOperationCompleted(object arg) {
            if ((this.KmGetPastCBAHistgramDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KmGetPastCBAHistgramDataCompleted(this, new KmGetPastCBAHistgramDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Combines the office target with history conditions. The reply array is named
        /// aryCBAHistgramRawdataDevice and holds the same item type as
        /// KmGetLatestCBAHistgramDataOffice.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetPastCBAHistgramDataOffice", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("aryCBAHistgramRawdataDevice")]
        public cCBAHistgramRawdataDevice[] KmGetPastCBAHistgramDataOffice(cOfficeID TargetOffice, cHistoryConditions Conditions) {
            // TargetOffice first, then Conditions, matching both the signature and the Async
            // overload below.
            object[] results = this.Invoke("KmGetPastCBAHistgramDataOffice", new object[] {
                        TargetOffice,
                        Conditions});
            return ((cCBAHistgramRawdataDevice[])(results[0]));
        }
        
        public void KmGetPastCBAHistgramDataOfficeAsync(cOfficeID TargetOffice, cHistoryConditions Conditions) {
            this.KmGetPastCBAHistgramDataOfficeAsync(TargetOffice, Conditions, null);
        }
        
        public void KmGetPastCBAHistgramDataOfficeAsync(cOfficeID TargetOffice, cHistoryConditions Conditions, object userState) {
            if ((this.KmGetPastCBAHistgramDataOfficeOperationCompleted == null)) {
                this.KmGetPastCBAHistgramDataOfficeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmGetPastCBAHistgramDataOfficeOperationCompleted);
            }
            this.InvokeAsync("KmGetPastCBAHistgramDataOffice", new object[] {
                        TargetOffice,
                        Conditions}, this.KmGetPastCBAHistgramDataOfficeOperationCompleted, userState);
        }
        
        private void OnKmGetPastCBAHistgramDataOfficeOperationCompleted(object arg) {
            if ((this.KmGetPastCBAHistgramDataOfficeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Like the other handlers, this one creates a new args object for each completion.
                // Handlers receive nothing when no subscriber is attached at the moment the call
                // finishes.
                this.KmGetPastCBAHistgramDataOfficeCompleted(this, new KmGetPastCBAHistgramDataOfficeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns cNetworkErrorXmlCounterRawdata records for one device over the Conditions
        /// window, under aryNetworkErrorXmlCounterRawData. Note the capital D in that name, which
        /// must match the element the service sends.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetPastNetworkErrorXmlCounter", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("aryNetworkErrorXmlCounterRawData")]
        public cNetworkErrorXmlCounterRawdata[] KmGetPastNetworkErrorXmlCounter(cTargetDevice TargetDevice, cHistoryConditions Conditions) {
            object[] results = this.Invoke("KmGetPastNetworkErrorXmlCounter", new object[] {
                        TargetDevice,
                        Conditions});
            // Null or an array, as with the other history reads.
            return ((cNetworkErrorXmlCounterRawdata[])(results[0]));
        }
        
        public void KmGetPastNetworkErrorXmlCounterAsync(cTargetDevice TargetDevice, cHistoryConditions Conditions) {
            this.KmGetPastNetworkErrorXmlCounterAsync(TargetDevice, Conditions, null);
        }
        
        public void KmGetPastNetworkErrorXmlCounterAsync(cTargetDevice TargetDevice, cHistoryConditions Conditions, object userState) {
            if ((this.KmGetPastNetworkErrorXmlCounterOperationCompleted == null)) {
                this.KmGetPastNetworkErrorXmlCounterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmGetPastNetworkErrorXmlCounterOperationCompleted);
            }
            this.InvokeAsync("KmGetPastNetworkErrorXmlCounter", new object[] {
                        TargetDevice,
                        Conditions}, this.KmGetPastNetworkErrorXmlCounterOperationCompleted, userState);
        }
        
        private void OnKmGetPastNetworkErrorXmlCounterOperationCompleted(object arg) {
            if ((this.KmGetPastNetworkErrorXmlCounterCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KmGetPastNetworkErrorXmlCounterCompleted(this, new KmGetPastNetworkErrorXmlCounterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The Latest counterpart returns a single element, objNetworkErrorXmlCounterRawData, of
        /// the same type as the array items above.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetLatestNetworkErrorXmlCounter", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("objNetworkErrorXmlCounterRawData")]
        public cNetworkErrorXmlCounterRawdata KmGetLatestNetworkErrorXmlCounter(cTargetDevice TargetDevice) {
            object[] results = this.Invoke("KmGetLatestNetworkErrorXmlCounter", new object[] {
                        TargetDevice});
            return ((cNetworkErrorXmlCounterRawdata)(results[0]));
        }
        
        public void KmGetLatestNetworkErrorXmlCounterAsync(cTargetDevice TargetDevice) {
            this.KmGetLatestNetworkErrorXmlCounterAsync(TargetDevice, null);
        }
        
        public void KmGetLatestNetworkErrorXmlCounterAsync(cTargetDevice TargetDevice, object userState) {
            // The callback field is specific to this operation, so it is created on its own first
            // call even if other operations already created theirs.
            if ((this.KmGetLatestNetworkErrorXmlCounterOperationCompleted == null)) {
                this.KmGetLatestNetworkErrorXmlCounterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmGetLatestNetworkErrorXmlCounterOperationCompleted);
            }
            this.InvokeAsync("KmGetLatestNetworkErrorXmlCounter", new object[] {
                        TargetDevice}, this.KmGetLatestNetworkErrorXmlCounterOperationCompleted, userState);
        }
        
        private void OnKmGetLatestNetworkErrorXmlCounterOperationCompleted(object arg) {
            if ((this.KmGetLatestNetworkErrorXmlCounterCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KmGetLatestNetworkErrorXmlCounterCompleted(this, new KmGetLatestNetworkErrorXmlCounterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// PaperSizeColor is the only argument besides the device. The result element is the
        /// singular Counter, whereas KmGetPastPaperSizeCounter below uses Counters for an array of
        /// the same cCounterInfo type.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetLatestPaperSizeCounter", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Counter")]
        public cCounterInfo KmGetLatestPaperSizeCounter(cTargetDevice TargetDevice, ePaperSizeColor PaperSizeColor) {
            // The enum travels as the second element of the wrapped request, after TargetDevice.
            object[] results = this.Invoke("KmGetLatestPaperSizeCounter", new object[] {
                        TargetDevice,
                        PaperSizeColor});
            return ((cCounterInfo)(results[0]));
        }
        
        public void KmGetLatestPaperSizeCounterAsync(cTargetDevice TargetDevice, ePaperSizeColor PaperSizeColor) {
            this.KmGetLatestPaperSizeCounterAsync(TargetDevice, PaperSizeColor, null);
        }
        
        public void KmGetLatestPaperSizeCounterAsync(cTargetDevice TargetDevice, ePaperSizeColor PaperSizeColor, object userState) {
            if ((this.KmGetLatestPaperSizeCounterOperationCompleted == null)) {
                this.KmGetLatestPaperSizeCounterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmGetLatestPaperSizeCounterOperationCompleted);
            }
            this.InvokeAsync("KmGetLatestPaperSizeCounter", new object[] {
                        TargetDevice,
                        PaperSizeColor}, this.KmGetLatestPaperSizeCounterOperationCompleted, userState);
        }
        
        private void OnKmGetLatestPaperSizeCounterOperationCompleted(object arg) {
            if ((this.KmGetLatestPaperSizeCounterCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KmGetLatestPaperSizeCounterCompleted(this, new KmGetLatestPaperSizeCounterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes the device, the paper-size enum and the history conditions in that order. Both the
        /// Invoke and InvokeAsync arrays below must keep that order.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetPastPaperSizeCounter", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("Counters")]
        public cCounterInfo[] KmGetPastPaperSizeCounter(cTargetDevice TargetDevice, ePaperSizeColor PaperSizeColor, cHistoryConditions Conditions) {
            object[] results = this.Invoke("KmGetPastPaperSizeCounter", new object[] {
                        TargetDevice,
                        PaperSizeColor,
                        Conditions});
            // Each cCounterInfo in the array comes from the Counters element, and the array is
            // null when that element is missing.
            return ((cCounterInfo[])(results[0]));
        }
        
        public void KmGetPastPaperSizeCounterAsync(cTargetDevice TargetDevice, ePaperSizeColor PaperSizeColor, cHistoryConditions Conditions) {
            this.KmGetPastPaperSizeCounterAsync(TargetDevice, PaperSizeColor, Conditions, null);
        }
        
        /// <summary>
        /// userState is the fourth argument here because the operation carries three request
        /// parameters. It must still be unique among outstanding calls when not null.
        /// </summary>
        public void KmGetPastPaperSizeCounterAsync(cTargetDevice TargetDevice, ePaperSizeColor PaperSizeColor, cHistoryConditions Conditions, object userState) {
            if ((this.KmGetPastPaperSizeCounterOperationCompleted == null)) {
                this.KmGetPastPaperSizeCounterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmGetPastPaperSizeCounterOperationCompleted);
            }
            this.InvokeAsync("KmGetPastPaperSizeCounter", new object[] {
                        TargetDevice,
                        PaperSizeColor,
                        Conditions}, this.KmGetPastPaperSizeCounterOperationCompleted, userState);
        }
        
        /// <summary>
        /// The last completion handler follows the same rule as all the others: a notification
        /// reaches only handlers attached when the call finishes.
        /// </summary>
        private void OnKmGetPastPaperSizeCounterOperationCompleted(object arg) {
            if ((this.KmGetPastPaperSizeCounterCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KmGetPastPaperSizeCounterCompleted(this, new KmGetPastPaperSizeCounterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
