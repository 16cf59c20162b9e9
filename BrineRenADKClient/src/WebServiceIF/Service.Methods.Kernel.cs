/*
 * Exposes operations of a SOAP web service as methods of the Service proxy, and gives each
 * operation two forms. The blocking form passes the operation name and its arguments, in signature
 * order, to SoapHttpClientProtocol.Invoke and casts the first returned element to the declared
 * result type. The event-based form caches a SendOrPostCallback for each operation in an instance
 * field and hands it to InvokeAsync. That callback then raises the operation's Completed event
 * with the results, error, cancellation flag and caller state. Each operation's request and
 * response XML shape comes from the attributes on its blocking method.
 */
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

// 
// このソース コードは、System.Web.Services により自動生成されました。
// 

namespace BrineRen.ADK.Client.WebServiceIF {
    /// <remarks/>
    public partial class Service : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetLatestPaperKindCounter", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Counter")]
        public cCounterInfo KmGetLatestPaperKindCounter(cTargetDevice TargetDevice) {
            // Invoke finds this method by the name in the string and reads its SoapDocumentMethod
            // attribute, so the string must equal the C# method name. It serializes the array into
            // a wrapped KmGetLatestPaperKindCounter element in the request namespace, with one
            // child element named after each parameter (here TargetDevice). It then posts the
            // request with the attribute's SOAPAction URI and blocks until the reply arrives. A
            // SOAP fault surfaces as a SoapException and a transport failure as a WebException,
            // both thrown from this call.
            object[] results = this.Invoke("KmGetLatestPaperKindCounter", new object[] {
                        TargetDevice});
            // Invoke returns the return value first, followed by any out or ref values, and this
            // operation has none. results[0] is therefore the object read from the Counter element
            // named by the return attribute. A null there casts without error, so the caller
            // receives null rather than an exception.
            return ((cCounterInfo)(results[0]));
        }
        
        /// <remarks/>
        public void KmGetLatestPaperKindCounterAsync(cTargetDevice TargetDevice) {
            // Forwards with a null user state, so the completion event carries null as UserState.
            // Callers that start several of these requests at once and need to tell the results
            // apart should use the overload that takes userState.
            this.KmGetLatestPaperKindCounterAsync(TargetDevice, null);
        }
        
        /// <remarks/>
        public void KmGetLatestPaperKindCounterAsync(cTargetDevice TargetDevice, object userState) {
            // The completion delegate is created on first use and kept in the field for every
            // later call on this instance. Repeated asynchronous calls therefore reuse one
            // delegate instead of allocating a new one each time.
            if ((this.KmGetLatestPaperKindCounterOperationCompleted == null)) {
                this.KmGetLatestPaperKindCounterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmGetLatestPaperKindCounterOperationCompleted);
            }
            // InvokeAsync returns at once. When the exchange finishes, it posts the cached
            // delegate through the synchronization context captured when the call started, so in a
            // UI application the completion runs on the thread that made the call. userState
            // passes through unchanged and is also the key that CancelAsync accepts for cancelling
            // this particular request.
            this.InvokeAsync("KmGetLatestPaperKindCounter", new object[] {
                        TargetDevice}, this.KmGetLatestPaperKindCounterOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs as the SendOrPostCallback. arg is the InvokeCompletedEventArgs built by the
        /// protocol base class, and its Results array has the same layout that the blocking call
        /// reads.
        /// </summary>
        private void OnKmGetLatestPaperKindCounterOperationCompleted(object arg) {
            // With no subscriber the outcome is dropped, including any error, because nothing else
            // in this path observes it.
            if ((this.KmGetLatestPaperKindCounterCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied across as they stand.
                // Results[0] is not cast here, so a failed call still raises the event with Error
                // set instead of throwing on the posting thread.
                this.KmGetLatestPaperKindCounterCompleted(this, new KmGetLatestPaperKindCounterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetPastPaperKindCounter", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("Counters")]
        public cCounterInfo[] KmGetPastPaperKindCounter(cTargetDevice TargetDevice, cHistoryConditions Conditions) {
            // Follows the same pattern with two arguments. TargetDevice and Conditions become
            // child elements of the request wrapper in the order of the object array. If the array
            // order stops matching the signature, values are serialized against the wrong
            // parameter, and serialization fails when the types differ.
            object[] results = this.Invoke("KmGetPastPaperKindCounter", new object[] {
                        TargetDevice,
                        Conditions});
            // The return attribute is XmlArray("Counters"), so the response holds a Counters
            // element that wraps one element per item, read back as a cCounterInfo array. Callers
            // should handle both a null result and a zero-length array.
            return ((cCounterInfo[])(results[0]));
        }
        
        /// <remarks/>
        public void KmGetPastPaperKindCounterAsync(cTargetDevice TargetDevice, cHistoryConditions Conditions) {
            // Forwards with a null user state, as every shorter Async overload in this class does.
            this.KmGetPastPaperKindCounterAsync(TargetDevice, Conditions, null);
        }
        
        /// <remarks/>
        public void KmGetPastPaperKindCounterAsync(cTargetDevice TargetDevice, cHistoryConditions Conditions, object userState) {
            // Each operation has its own cached delegate field, so completions for this query
            // never reach the handler of the latest paper-kind query, even when both are pending
            // at once.
            if ((this.KmGetPastPaperKindCounterOperationCompleted == null)) {
                this.KmGetPastPaperKindCounterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmGetPastPaperKindCounterOperationCompleted);
            }
            // The argument array must match the blocking call's array exactly, because both paths
            // serialize against the same method's metadata, which is looked up by the operation
            // name string.
            this.InvokeAsync("KmGetPastPaperKindCounter", new object[] {
                        TargetDevice,
                        Conditions}, this.KmGetPastPaperKindCounterOperationCompleted, userState);
        }
        
        /// <summary>
        /// Results is passed whole to the event arguments; this method never reads the array stored
        /// at Results[0] itself.
        /// </summary>
        private void OnKmGetPastPaperKindCounterOperationCompleted(object arg) {
            if ((this.KmGetPastPaperKindCounterCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KmGetPastPaperKindCounterCompleted(this, new KmGetPastPaperKindCounterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetServiceModeHistory", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("HistoryData")]
        public cServiceModeHistoryData[] KmGetServiceModeHistory(cTargetDevice Device, eServiceModeHistoryType enmServiceModeType, cHistoryConditions Conditions) {
            // Three arguments are sent in the order Device, enmServiceModeType, Conditions.
            // XmlSerializer writes the enum as the name of its member, so renaming an
            // eServiceModeHistoryType member changes what is sent unless that member carries an
            // XmlEnum attribute.
            object[] results = this.Invoke("KmGetServiceModeHistory", new object[] {
                        Device,
                        enmServiceModeType,
                        Conditions});
            // The response array sits under a HistoryData wrapper rather than Counters. Every
            // history query in this class uses HistoryData, while the counter queries use Counter
            // for a single result and Counters for arrays.
            return ((cServiceModeHistoryData[])(results[0]));
        }
        
        /// <remarks/>
        public void KmGetServiceModeHistoryAsync(cTargetDevice Device, eServiceModeHistoryType enmServiceModeType, cHistoryConditions Conditions) {
            // Forwards with a null UserState, keeping the three arguments in signature order.
            this.KmGetServiceModeHistoryAsync(Device, enmServiceModeType, Conditions, null);
        }
        
        /// <remarks/>
        public void KmGetServiceModeHistoryAsync(cTargetDevice Device, eServiceModeHistoryType enmServiceModeType, cHistoryConditions Conditions, object userState) {
            // The delegate is cached for each instance, as for the other operations. The field is
            // assigned before InvokeAsync runs, so the callback is in place before any completion
            // can be posted.
            if ((this.KmGetServiceModeHistoryOperationCompleted == null)) {
                this.KmGetServiceModeHistoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmGetServiceModeHistoryOperationCompleted);
            }
            // The same three values are sent in the same order as the blocking call.
            // enmServiceModeType is boxed into the object array and read back from it by the
            // serializer.
            this.InvokeAsync("KmGetServiceModeHistory", new object[] {
                        Device,
                        enmServiceModeType,
                        Conditions}, this.KmGetServiceModeHistoryOperationCompleted, userState);
        }
        
        /// <summary>
        /// A new args object is built for each completion, so handlers can keep it without it being
        /// reused by a later call.
        /// </summary>
        private void OnKmGetServiceModeHistoryOperationCompleted(object arg) {
            if ((this.KmGetServiceModeHistoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KmGetServiceModeHistoryCompleted(this, new KmGetServiceModeHistoryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetJobLogHistoryData", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("HistoryData")]
        public cJobLogHistoryData[] KmGetJobLogHistoryData(cTargetDevice Device, cHistoryConditions Conditions) {
            // Unlike the two paper-kind operations, this device parameter is named Device. With
            // the wrapped literal style it is sent as a Device element instead of TargetDevice, so
            // renaming either parameter changes the request the service receives.
            object[] results = this.Invoke("KmGetJobLogHistoryData", new object[] {
                        Device,
                        Conditions});
            // The serializer has already built a cJobLogHistoryData array from the declared return
            // type; the cast only retypes the object for the caller.
            return ((cJobLogHistoryData[])(results[0]));
        }
        
        /// <remarks/>
        public void KmGetJobLogHistoryDataAsync(cTargetDevice Device, cHistoryConditions Conditions) {
            // Forwards with null state; use the three-argument overload when concurrent job-log
            // requests must be told apart in the completion handler.
            this.KmGetJobLogHistoryDataAsync(Device, Conditions, null);
        }
        
        /// <remarks/>
        public void KmGetJobLogHistoryDataAsync(cTargetDevice Device, cHistoryConditions Conditions, object userState) {
            // Lazily creates this operation's callback once per proxy instance, separate from the
            // callbacks of the other log queries.
            if ((this.KmGetJobLogHistoryDataOperationCompleted == null)) {
                this.KmGetJobLogHistoryDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmGetJobLogHistoryDataOperationCompleted);
            }
            // InvokeAsync receives the same Device, Conditions order as the blocking form and
            // returns before any network reply.
            this.InvokeAsync("KmGetJobLogHistoryData", new object[] {
                        Device,
                        Conditions}, this.KmGetJobLogHistoryDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the captured synchronization context once the job-log exchange ends, whether it
        /// succeeded, failed or was cancelled.
        /// </summary>
        private void OnKmGetJobLogHistoryDataOperationCompleted(object arg) {
            if ((this.KmGetJobLogHistoryDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The four completion values are forwarded untouched, so handlers must check Error
                // and Cancelled before reading a result from the args.
                this.KmGetJobLogHistoryDataCompleted(this, new KmGetJobLogHistoryDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetKernelLogHistoryData", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("HistoryData")]
        public cKernelLogHistoryData[] KmGetKernelLogHistoryData(cTargetDevice Device, cHistoryConditions Conditions) {
            // Follows the job-log pattern: Device then Conditions, with the response under
            // HistoryData. Any change to the action URI or namespaces in the attribute must match
            // the service contract, because the SOAPAction header and the element namespaces come
            // from it on every call.
            object[] results = this.Invoke("KmGetKernelLogHistoryData", new object[] {
                        Device,
                        Conditions});
            // The first element of Invoke's result is the kernel-log array; a null or zero-length
            // value passes straight through to the caller.
            return ((cKernelLogHistoryData[])(results[0]));
        }
        
        /// <remarks/>
        public void KmGetKernelLogHistoryDataAsync(cTargetDevice Device, cHistoryConditions Conditions) {
            // Forwards with a null user state.
            this.KmGetKernelLogHistoryDataAsync(Device, Conditions, null);
        }
        
        /// <remarks/>
        public void KmGetKernelLogHistoryDataAsync(cTargetDevice Device, cHistoryConditions Conditions, object userState) {
            // Caches this operation's completion delegate on first use.
            if ((this.KmGetKernelLogHistoryDataOperationCompleted == null)) {
                this.KmGetKernelLogHistoryDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmGetKernelLogHistoryDataOperationCompleted);
            }
            this.InvokeAsync("KmGetKernelLogHistoryData", new object[] {
                        Device,
                        Conditions}, this.KmGetKernelLogHistoryDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises KmGetKernelLogHistoryDataCompleted only when a handler is attached; otherwise the
        /// finished request leaves no trace.
        /// </summary>
        private void OnKmGetKernelLogHistoryDataOperationCompleted(object arg) {
            if ((this.KmGetKernelLogHistoryDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KmGetKernelLogHistoryDataCompleted(this, new KmGetKernelLogHistoryDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetEngineLogHistoryData", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("HistoryData")]
        public cEngineLogHistoryData[] KmGetEngineLogHistoryData(cTargetDevice Device, cHistoryConditions Conditions) {
            // Engine-log history uses the same two arguments and the same HistoryData response
            // wrapper as the kernel and job logs. Only the operation name, action URI and element
            // type differ.
            object[] results = this.Invoke("KmGetEngineLogHistoryData", new object[] {
                        Device,
                        Conditions});
            // Returns the array deserialized from the HistoryData element; null is possible and is
            // not converted to an empty array.
            return ((cEngineLogHistoryData[])(results[0]));
        }
        
        /// <remarks/>
        public void KmGetEngineLogHistoryDataAsync(cTargetDevice Device, cHistoryConditions Conditions) {
            // Forwards with a null user state.
            this.KmGetEngineLogHistoryDataAsync(Device, Conditions, null);
        }
        
        /// <remarks/>
        public void KmGetEngineLogHistoryDataAsync(cTargetDevice Device, cHistoryConditions Conditions, object userState) {
            // The cached callback is created once and reused for every later engine-log request on
            // this instance.
            if ((this.KmGetEngineLogHistoryDataOperationCompleted == null)) {
                this.KmGetEngineLogHistoryDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmGetEngineLogHistoryDataOperationCompleted);
            }
            this.InvokeAsync("KmGetEngineLogHistoryData", new object[] {
                        Device,
                        Conditions}, this.KmGetEngineLogHistoryDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the base class's completion arguments into this operation's own event-args type
        /// before raising the event.
        /// </summary>
        private void OnKmGetEngineLogHistoryDataOperationCompleted(object arg) {
            if ((this.KmGetEngineLogHistoryDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KmGetEngineLogHistoryDataCompleted(this, new KmGetEngineLogHistoryDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetLatestCoveragePageCounter", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Counter")]
        public cCoveragePageCounterInfo KmGetLatestCoveragePageCounter(cTargetDevice Device, eColorType ColorType) {
            // ColorType is sent after Device as an enum value. Because it is a value type, it
            // always has a value to serialize, unlike the reference-typed Device.
            object[] results = this.Invoke("KmGetLatestCoveragePageCounter", new object[] {
                        Device,
                        ColorType});
            // This is a latest query, so the return attribute is XmlElement("Counter") and a
            // single cCoveragePageCounterInfo comes back, not an array.
            return ((cCoveragePageCounterInfo)(results[0]));
        }
        
        /// <remarks/>
        public void KmGetLatestCoveragePageCounterAsync(cTargetDevice Device, eColorType ColorType) {
            // Forwards with a null user state, keeping Device and ColorType in order.
            this.KmGetLatestCoveragePageCounterAsync(Device, ColorType, null);
        }
        
        /// <remarks/>
        public void KmGetLatestCoveragePageCounterAsync(cTargetDevice Device, eColorType ColorType, object userState) {
            if ((this.KmGetLatestCoveragePageCounterOperationCompleted == null)) {
                this.KmGetLatestCoveragePageCounterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmGetLatestCoveragePageCounterOperationCompleted);
            }
            // The object array matches the blocking call, Device then ColorType.
            this.InvokeAsync("KmGetLatestCoveragePageCounter", new object[] {
                        Device,
                        ColorType}, this.KmGetLatestCoveragePageCounterOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the cancellation flag through, so a request stopped with CancelAsync still raises
        /// the event with Cancelled set.
        /// </summary>
        private void OnKmGetLatestCoveragePageCounterOperationCompleted(object arg) {
            if ((this.KmGetLatestCoveragePageCounterCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KmGetLatestCoveragePageCounterCompleted(this, new KmGetLatestCoveragePageCounterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetPastCoveragePageCounter", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("Counters")]
        public cCoveragePageCounterInfo[] KmGetPastCoveragePageCounter(cTargetDevice Device, eColorType ColorType, cHistoryConditions Conditions) {
            // Adds Conditions after Device and ColorType. The order Device, ColorType, Conditions
            // must be the same here and in the asynchronous overload.
            object[] results = this.Invoke("KmGetPastCoveragePageCounter", new object[] {
                        Device,
                        ColorType,
                        Conditions});
            // The result is the array from the Counters wrapper, one cCoveragePageCounterInfo per
            // element.
            return ((cCoveragePageCounterInfo[])(results[0]));
        }
        
        /// <remarks/>
        public void KmGetPastCoveragePageCounterAsync(cTargetDevice Device, eColorType ColorType, cHistoryConditions Conditions) {
            // Forwards with a null user state.
            this.KmGetPastCoveragePageCounterAsync(Device, ColorType, Conditions, null);
        }
        
        /// <remarks/>
        public void KmGetPastCoveragePageCounterAsync(cTargetDevice Device, eColorType ColorType, cHistoryConditions Conditions, object userState) {
            if ((this.KmGetPastCoveragePageCounterOperationCompleted == null)) {
                this.KmGetPastCoveragePageCounterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmGetPastCoveragePageCounterOperationCompleted);
            }
            // Passes all three arguments in the blocking call's order, together with this
            // operation's cached callback.
            this.InvokeAsync("KmGetPastCoveragePageCounter", new object[] {
                        Device,
                        ColorType,
                        Conditions}, this.KmGetPastCoveragePageCounterOperationCompleted, userState);
        }
        
        private void OnKmGetPastCoveragePageCounterOperationCompleted(object arg) {
            if ((this.KmGetPastCoveragePageCounterCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KmGetPastCoveragePageCounterCompleted(this, new KmGetPastCoveragePageCounterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetLatestEnginePerformanceCounter", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Counter")]
        public cEnginePerformanceCounterInfo KmGetLatestEnginePerformanceCounter(cTargetDevice Device) {
            // A single argument produces a request wrapper with one Device child element.
            object[] results = this.Invoke("KmGetLatestEnginePerformanceCounter", new object[] {
                        Device});
            // A single counter object is read from the Counter element.
            return ((cEnginePerformanceCounterInfo)(results[0]));
        }
        
        /// <remarks/>
        public void KmGetLatestEnginePerformanceCounterAsync(cTargetDevice Device) {
            // Forwards with a null user state.
            this.KmGetLatestEnginePerformanceCounterAsync(Device, null);
        }
        
        /// <remarks/>
        public void KmGetLatestEnginePerformanceCounterAsync(cTargetDevice Device, object userState) {
            if ((this.KmGetLatestEnginePerformanceCounterOperationCompleted == null)) {
                this.KmGetLatestEnginePerformanceCounterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmGetLatestEnginePerformanceCounterOperationCompleted);
            }
            // Sends only Device, matching the one-element array of the blocking form.
            this.InvokeAsync("KmGetLatestEnginePerformanceCounter", new object[] {
                        Device}, this.KmGetLatestEnginePerformanceCounterOperationCompleted, userState);
        }
        
        private void OnKmGetLatestEnginePerformanceCounterOperationCompleted(object arg) {
            if ((this.KmGetLatestEnginePerformanceCounterCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KmGetLatestEnginePerformanceCounterCompleted(this, new KmGetLatestEnginePerformanceCounterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetPastEnginePerformanceCounter", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("Counters")]
        public cEnginePerformanceCounterInfo[] KmGetPastEnginePerformanceCounter(cTargetDevice Device, cHistoryConditions Conditions) {
            // The past query adds Conditions after Device and returns an array rather than one
            // counter.
            object[] results = this.Invoke("KmGetPastEnginePerformanceCounter", new object[] {
                        Device,
                        Conditions});
            // The array comes from the Counters wrapper, so handle null as well as a zero-length
            // result.
            return ((cEnginePerformanceCounterInfo[])(results[0]));
        }
        
        /// <remarks/>
        public void KmGetPastEnginePerformanceCounterAsync(cTargetDevice Device, cHistoryConditions Conditions) {
            this.KmGetPastEnginePerformanceCounterAsync(Device, Conditions, null);
        }
        
        /// <remarks/>
        public void KmGetPastEnginePerformanceCounterAsync(cTargetDevice Device, cHistoryConditions Conditions, object userState) {
            // Caches this operation's completion delegate on first use.
            if ((this.KmGetPastEnginePerformanceCounterOperationCompleted == null)) {
                this.KmGetPastEnginePerformanceCounterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmGetPastEnginePerformanceCounterOperationCompleted);
            }
            this.InvokeAsync("KmGetPastEnginePerformanceCounter", new object[] {
                        Device,
                        Conditions}, this.KmGetPastEnginePerformanceCounterOperationCompleted, userState);
        }
        
        private void OnKmGetPastEnginePerformanceCounterOperationCompleted(object arg) {
            if ((this.KmGetPastEnginePerformanceCounterCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KmGetPastEnginePerformanceCounterCompleted(this, new KmGetPastEnginePerformanceCounterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetLatestPartialCoverageCounter", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Counter")]
        public cPartialCoverageCounterInfo KmGetLatestPartialCoverageCounter(cTargetDevice Device, eColorType ColorType) {
            // Partial-coverage counters take the same Device, ColorType argument pair as the
            // coverage page counter and return one object under Counter.
            object[] results = this.Invoke("KmGetLatestPartialCoverageCounter", new object[] {
                        Device,
                        ColorType});
            // Casts the single deserialized cPartialCoverageCounterInfo; null passes through.
            return ((cPartialCoverageCounterInfo)(results[0]));
        }
        
        /// <remarks/>
        public void KmGetLatestPartialCoverageCounterAsync(cTargetDevice Device, eColorType ColorType) {
            // Forwards with a null user state.
            this.KmGetLatestPartialCoverageCounterAsync(Device, ColorType, null);
        }
        
        /// <remarks/>
        public void KmGetLatestPartialCoverageCounterAsync(cTargetDevice Device, eColorType ColorType, object userState) {
            if ((this.KmGetLatestPartialCoverageCounterOperationCompleted == null)) {
                this.KmGetLatestPartialCoverageCounterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmGetLatestPartialCoverageCounterOperationCompleted);
            }
            // Uses the same two-element argument order as the blocking call.
            this.InvokeAsync("KmGetLatestPartialCoverageCounter", new object[] {
                        Device,
                        ColorType}, this.KmGetLatestPartialCoverageCounterOperationCompleted, userState);
        }
        
        private void OnKmGetLatestPartialCoverageCounterOperationCompleted(object arg) {
            if ((this.KmGetLatestPartialCoverageCounterCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KmGetLatestPartialCoverageCounterCompleted(this, new KmGetLatestPartialCoverageCounterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetPastPartialCoverageCounter", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("Counters")]
        public cPartialCoverageCounterInfo[] KmGetPastPartialCoverageCounter(cTargetDevice Device, eColorType ColorType, cHistoryConditions Conditions) {
            // The order Device, ColorType, Conditions mirrors the past coverage page counter
            // query.
            object[] results = this.Invoke("KmGetPastPartialCoverageCounter", new object[] {
                        Device,
                        ColorType,
                        Conditions});
            // Returns the Counters array of cPartialCoverageCounterInfo.
            return ((cPartialCoverageCounterInfo[])(results[0]));
        }
        
        /// <remarks/>
        public void KmGetPastPartialCoverageCounterAsync(cTargetDevice Device, eColorType ColorType, cHistoryConditions Conditions) {
            // Forwards with a null user state.
            this.KmGetPastPartialCoverageCounterAsync(Device, ColorType, Conditions, null);
        }
        
        /// <remarks/>
        public void KmGetPastPartialCoverageCounterAsync(cTargetDevice Device, eColorType ColorType, cHistoryConditions Conditions, object userState) {
            if ((this.KmGetPastPartialCoverageCounterOperationCompleted == null)) {
                this.KmGetPastPartialCoverageCounterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmGetPastPartialCoverageCounterOperationCompleted);
            }
            this.InvokeAsync("KmGetPastPartialCoverageCounter", new object[] {
                        Device,
                        ColorType,
                        Conditions}, this.KmGetPastPartialCoverageCounterOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the event only when a handler is attached, and forwards the four values
        /// unchanged.
        /// </summary>
        private void OnKmGetPastPartialCoverageCounterOperationCompleted(object arg) {
            if ((this.KmGetPastPartialCoverageCounterCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KmGetPastPartialCoverageCounterCompleted(this, new KmGetPastPartialCoverageCounterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetPartsExchange100HistoryData", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("HistoryData")]
        public cPartsExchange100HistoryData[] KmGetPartsExchange100HistoryData(cTargetDevice Device, cHistoryConditions Conditions) {
            // The operation name string, including its 100, must be kept exactly as it stands so
            // that Invoke finds this method and its attribute. The response is a
            // cPartsExchange100HistoryData array under HistoryData.
            object[] results = this.Invoke("KmGetPartsExchange100HistoryData", new object[] {
                        Device,
                        Conditions});
            return ((cPartsExchange100HistoryData[])(results[0]));
        }
        
        /// <remarks/>
        public void KmGetPartsExchange100HistoryDataAsync(cTargetDevice Device, cHistoryConditions Conditions) {
            // Forwards with a null user state.
            this.KmGetPartsExchange100HistoryDataAsync(Device, Conditions, null);
        }
        
        /// <remarks/>
        public void KmGetPartsExchange100HistoryDataAsync(cTargetDevice Device, cHistoryConditions Conditions, object userState) {
            if ((this.KmGetPartsExchange100HistoryDataOperationCompleted == null)) {
                this.KmGetPartsExchange100HistoryDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmGetPartsExchange100HistoryDataOperationCompleted);
            }
            // Sends Device and Conditions with this operation's cached callback.
            this.InvokeAsync("KmGetPartsExchange100HistoryData", new object[] {
                        Device,
                        Conditions}, this.KmGetPartsExchange100HistoryDataOperationCompleted, userState);
        }
        
        private void OnKmGetPartsExchange100HistoryDataOperationCompleted(object arg) {
            if ((this.KmGetPartsExchange100HistoryDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KmGetPartsExchange100HistoryDataCompleted(this, new KmGetPartsExchange100HistoryDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetRom100HistoryData", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("HistoryData")]
        public cRom100HistoryData[] KmGetRom100HistoryData(cTargetDevice Device, cHistoryConditions Conditions) {
            // Follows the same two-argument pattern as the other history queries, returning a
            // cRom100HistoryData array under HistoryData.
            object[] results = this.Invoke("KmGetRom100HistoryData", new object[] {
                        Device,
                        Conditions});
            return ((cRom100HistoryData[])(results[0]));
        }
        
        /// <remarks/>
        public void KmGetRom100HistoryDataAsync(cTargetDevice Device, cHistoryConditions Conditions) {
            // Forwards with a null user state.
            this.KmGetRom100HistoryDataAsync(Device, Conditions, null);
        }
        
        /// <remarks/>
        public void KmGetRom100HistoryDataAsync(cTargetDevice Device, cHistoryConditions Conditions, object userState) {
            if ((this.KmGetRom100HistoryDataOperationCompleted == null)) {
                this.KmGetRom100HistoryDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmGetRom100HistoryDataOperationCompleted);
            }
            // Passes the same Device, Conditions order as the blocking call.
            this.InvokeAsync("KmGetRom100HistoryData", new object[] {
                        Device,
                        Conditions}, this.KmGetRom100HistoryDataOperationCompleted, userState);
        }
        
        private void OnKmGetRom100HistoryDataOperationCompleted(object arg) {
            if ((this.KmGetRom100HistoryDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KmGetRom100HistoryDataCompleted(this, new KmGetRom100HistoryDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetTroubleDetail100HistoryData", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("HistoryData")]
        public cCTroubleDetail100HistoryData[] KmGetTroubleDetail100HistoryData(cTargetDevice Device, cHistoryConditionsEx29 Conditions, bool WithDetailLog) {
            // This history query differs from the others in two ways. It takes a
            // cHistoryConditionsEx29 instead of cHistoryConditions, and it adds a bool
            // WithDetailLog, sent third as a WithDetailLog element whose text is true or false.
            object[] results = this.Invoke("KmGetTroubleDetail100HistoryData", new object[] {
                        Device,
                        Conditions,
                        WithDetailLog});
            // The result type is the cCTroubleDetail100HistoryData array read from the HistoryData
            // wrapper; a null result passes through to the caller.
            return ((cCTroubleDetail100HistoryData[])(results[0]));
        }
        
        /// <remarks/>
        public void KmGetTroubleDetail100HistoryDataAsync(cTargetDevice Device, cHistoryConditionsEx29 Conditions, bool WithDetailLog) {
            // Forwards to the four-argument overload with a null user state, keeping Device,
            // Conditions and WithDetailLog in the blocking call's order.
            this.KmGetTroubleDetail100HistoryDataAsync(Device, Conditions, WithDetailLog, null);
        }
    }
}
