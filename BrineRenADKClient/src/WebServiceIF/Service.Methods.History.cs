/*
 * Wraps a set of history and log queries of a SOAP web service as client methods. Each query comes
 * in two forms: a blocking call and an event-based asynchronous call. The blocking form passes the
 * operation name and an argument array to Invoke, which sends a document/literal wrapped request
 * and returns the reply values; the first value is cast to a typed array. The asynchronous form
 * creates its SendOrPostCallback field on first use, starts InvokeAsync with the caller's
 * userState, and the matching On...OperationCompleted method turns the InvokeCompletedEventArgs
 * into a typed Completed event. Results reach callers only through handlers that are subscribed
 * when the reply arrives.
 */
namespace BrineRen.ADK.Client.WebServiceIF {
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    using System.Threading;
    
    
    public partial class Service : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The first argument becomes the SOAPAction header. Wrapped parameter style puts the
        /// arguments inside one element named after the operation in RequestNamespace. Literal use
        /// lets XmlSerializer attributes shape the XML. The return attribute makes the reply array
        /// travel under a "HistoryData" element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetPeriodicCommHistoryData", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("HistoryData")]
        public cPeriodicCommHistoryData[] KmGetPeriodicCommHistoryData(cTargetDevice TargetDevice, cHistoryConditions Conditions) {
            // Invoke finds this method by the string name, reads its SOAP attributes and
            // serializes the array in parameter order. The name must match the C# method name, and
            // the array order must match the signature, or the request breaks. The call blocks
            // until a reply or a timeout, and throws on a transport error or a SOAP fault.
            object[] results = this.Invoke("KmGetPeriodicCommHistoryData", new object[] {
                        TargetDevice,
                        Conditions});
            // Invoke puts the deserialized return value at index 0. The cast assumes the
            // serializer built exactly this element type from the "HistoryData" element.
            return ((cPeriodicCommHistoryData[])(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState, so the Completed event receives no caller token to tell
        /// overlapping calls apart.
        /// </summary>
        public void KmGetPeriodicCommHistoryDataAsync(cTargetDevice TargetDevice, cHistoryConditions Conditions) {
            this.KmGetPeriodicCommHistoryDataAsync(TargetDevice, Conditions, null);
        }
        
        /// <summary>
        /// userState comes back unchanged in the Completed event args. The same value can also be
        /// given to CancelAsync to cancel this particular call.
        /// </summary>
        public void KmGetPeriodicCommHistoryDataAsync(cTargetDevice TargetDevice, cHistoryConditions Conditions, object userState) {
            // The callback delegate is built on the first asynchronous call and reused for later
            // ones. It exists only to route completion into
            // OnKmGetPeriodicCommHistoryDataOperationCompleted.
            if ((this.KmGetPeriodicCommHistoryDataOperationCompleted == null)) {
                this.KmGetPeriodicCommHistoryDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmGetPeriodicCommHistoryDataOperationCompleted);
            }
            // Returns at once. When the request finishes, the callback is posted through the
            // synchronization context captured at start, so on a UI thread the handler runs on
            // that thread.
            this.InvokeAsync("KmGetPeriodicCommHistoryData", new object[] {
                        TargetDevice,
                        Conditions}, this.KmGetPeriodicCommHistoryDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once per finished asynchronous call, whether it succeeded, failed or was cancelled.
        /// A failure is carried in Error rather than thrown here.
        /// </summary>
        private void OnKmGetPeriodicCommHistoryDataOperationCompleted(object arg) {
            // The subscriber list is checked when the reply arrives, not when the call starts.
            // With no handler attached at that moment, the result and any error are discarded
            // silently.
            if ((this.KmGetPeriodicCommHistoryDataCompleted != null)) {
                // InvokeAsync always hands this callback an InvokeCompletedEventArgs, so the cast
                // matches the type the framework supplies.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Copies Results, Error, Cancelled and UserState into the operation's own event
                // args type so handlers can read a typed result.
                this.KmGetPeriodicCommHistoryDataCompleted(this, new KmGetPeriodicCommHistoryDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same binding pattern as the periodic history query: a wrapped literal request in the
        /// same namespace, with the reply array again under "HistoryData".
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetEnvironmentHistoryData", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("HistoryData")]
        public cEnvironmentHistoryData[] KmGetEnvironmentHistoryData(cTargetDevice TargetDevice, cHistoryConditions Conditions) {
            // The operation name string is how Invoke locates this method's metadata, so it has to
            // change together with any rename of the method.
            object[] results = this.Invoke("KmGetEnvironmentHistoryData", new object[] {
                        TargetDevice,
                        Conditions});
            // The cast expects cEnvironmentHistoryData elements. A different element type in the
            // reply would fail here with InvalidCastException rather than in the caller.
            return ((cEnvironmentHistoryData[])(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that starts the query without a userState token.
        /// </summary>
        public void KmGetEnvironmentHistoryDataAsync(cTargetDevice TargetDevice, cHistoryConditions Conditions) {
            this.KmGetEnvironmentHistoryDataAsync(TargetDevice, Conditions, null);
        }
        
        public void KmGetEnvironmentHistoryDataAsync(cTargetDevice TargetDevice, cHistoryConditions Conditions, object userState) {
            // Reuses one cached delegate for every environment history call on this client
            // instance.
            if ((this.KmGetEnvironmentHistoryDataOperationCompleted == null)) {
                this.KmGetEnvironmentHistoryDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmGetEnvironmentHistoryDataOperationCompleted);
            }
            // Starts the request without blocking. Completion goes to
            // OnKmGetEnvironmentHistoryDataOperationCompleted.
            this.InvokeAsync("KmGetEnvironmentHistoryData", new object[] {
                        TargetDevice,
                        Conditions}, this.KmGetEnvironmentHistoryDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises KmGetEnvironmentHistoryDataCompleted only when a handler is attached. Otherwise
        /// the completed call leaves no trace.
        /// </summary>
        private void OnKmGetEnvironmentHistoryDataOperationCompleted(object arg) {
            if ((this.KmGetEnvironmentHistoryDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event args keep the raw Results array, with the error, cancellation flag and
                // caller token alongside it.
                this.KmGetEnvironmentHistoryDataCompleted(this, new KmGetEnvironmentHistoryDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Communication reports use the same "HistoryData" wrapper name as the history queries, so
        /// only the element type cCommReport differs in the reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetCommunicationReport", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("HistoryData")]
        public cCommReport[] KmGetCommunicationReport(cTargetDevice TargetDevice, cHistoryConditions Conditions) {
            // Sends the device and conditions in that order; they are serialized as child elements
            // of the wrapper element.
            object[] results = this.Invoke("KmGetCommunicationReport", new object[] {
                        TargetDevice,
                        Conditions});
            // Index 0 holds the only return value of this operation.
            return ((cCommReport[])(results[0]));
        }
        
        /// <summary>
        /// Forwards to the full overload with a null userState.
        /// </summary>
        public void KmGetCommunicationReportAsync(cTargetDevice TargetDevice, cHistoryConditions Conditions) {
            this.KmGetCommunicationReportAsync(TargetDevice, Conditions, null);
        }
        
        public void KmGetCommunicationReportAsync(cTargetDevice TargetDevice, cHistoryConditions Conditions, object userState) {
            // The delegate is created once and then shared by all report calls made through this
            // instance.
            if ((this.KmGetCommunicationReportOperationCompleted == null)) {
                this.KmGetCommunicationReportOperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmGetCommunicationReportOperationCompleted);
            }
            // Asynchronous request whose completion is routed through the cached callback to the
            // handler below.
            this.InvokeAsync("KmGetCommunicationReport", new object[] {
                        TargetDevice,
                        Conditions}, this.KmGetCommunicationReportOperationCompleted, userState);
        }
        
        /// <summary>
        /// Translates the framework completion object into
        /// KmGetCommunicationReportCompletedEventArgs for subscribers.
        /// </summary>
        private void OnKmGetCommunicationReportOperationCompleted(object arg) {
            if ((this.KmGetCommunicationReportCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KmGetCommunicationReportCompleted(this, new KmGetCommunicationReportCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Trouble history returns cCWMHistoryDataEX271 items, the same element type as the warning
        /// history query, so one consumer can process both lists.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetDCATroubleHistory", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("HistoryData")]
        public cCWMHistoryDataEX271[] KmGetDCATroubleHistory(cTargetDevice TargetDevice, cHistoryConditions Conditions) {
            // Both arguments are passed positionally and must stay in signature order.
            object[] results = this.Invoke("KmGetDCATroubleHistory", new object[] {
                        TargetDevice,
                        Conditions});
            // Casts the deserialized reply to the shared cCWMHistoryDataEX271 array type.
            return ((cCWMHistoryDataEX271[])(results[0]));
        }
        
        /// <summary>
        /// No userState is supplied, so the Completed handler sees a null UserState.
        /// </summary>
        public void KmGetDCATroubleHistoryAsync(cTargetDevice TargetDevice, cHistoryConditions Conditions) {
            this.KmGetDCATroubleHistoryAsync(TargetDevice, Conditions, null);
        }
        
        public void KmGetDCATroubleHistoryAsync(cTargetDevice TargetDevice, cHistoryConditions Conditions, object userState) {
            // Lazily caches the callback that completes trouble history queries.
            if ((this.KmGetDCATroubleHistoryOperationCompleted == null)) {
                this.KmGetDCATroubleHistoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmGetDCATroubleHistoryOperationCompleted);
            }
            // Starts the trouble history request and returns without waiting for the server.
            this.InvokeAsync("KmGetDCATroubleHistory", new object[] {
                        TargetDevice,
                        Conditions}, this.KmGetDCATroubleHistoryOperationCompleted, userState);
        }
        
        /// <summary>
        /// Dispatches the finished trouble history call to any subscriber of
        /// KmGetDCATroubleHistoryCompleted.
        /// </summary>
        private void OnKmGetDCATroubleHistoryOperationCompleted(object arg) {
            if ((this.KmGetDCATroubleHistoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KmGetDCATroubleHistoryCompleted(this, new KmGetDCATroubleHistoryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes a third string parameter, sFcScCode. In a wrapped literal request, parameter names
        /// become element names, so renaming any parameter changes the XML the server receives.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetDCATroubleHistoryEX282", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("HistoryData")]
        public cCWMHistoryDataEX282[] KmGetDCATroubleHistoryEX282(cTargetDevice TargetDevice, cHistoryConditions Conditions, string sFcScCode) {
            // The argument array has three entries here; sFcScCode must stay last to line up with
            // the method signature.
            object[] results = this.Invoke("KmGetDCATroubleHistoryEX282", new object[] {
                        TargetDevice,
                        Conditions,
                        sFcScCode});
            // Returns cCWMHistoryDataEX282 elements, a different type from the two-argument
            // trouble query.
            return ((cCWMHistoryDataEX282[])(results[0]));
        }
        
        /// <summary>
        /// Supplies a null userState and keeps the same three query arguments.
        /// </summary>
        public void KmGetDCATroubleHistoryEX282Async(cTargetDevice TargetDevice, cHistoryConditions Conditions, string sFcScCode) {
            this.KmGetDCATroubleHistoryEX282Async(TargetDevice, Conditions, sFcScCode, null);
        }
        
        public void KmGetDCATroubleHistoryEX282Async(cTargetDevice TargetDevice, cHistoryConditions Conditions, string sFcScCode, object userState) {
            // The callback for this operation is separate from the one used by
            // KmGetDCATroubleHistory, so the two completions never cross.
            if ((this.KmGetDCATroubleHistoryEX282OperationCompleted == null)) {
                this.KmGetDCATroubleHistoryEX282OperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmGetDCATroubleHistoryEX282OperationCompleted);
            }
            // Asynchronous three-argument request that completes through
            // OnKmGetDCATroubleHistoryEX282OperationCompleted.
            this.InvokeAsync("KmGetDCATroubleHistoryEX282", new object[] {
                        TargetDevice,
                        Conditions,
                        sFcScCode}, this.KmGetDCATroubleHistoryEX282OperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the completion in KmGetDCATroubleHistoryEX282CompletedEventArgs when a handler is
        /// present.
        /// </summary>
        private void OnKmGetDCATroubleHistoryEX282OperationCompleted(object arg) {
            if ((this.KmGetDCATroubleHistoryEX282Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KmGetDCATroubleHistoryEX282Completed(this, new KmGetDCATroubleHistoryEX282CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Another three-argument trouble query. Its operation name uses "Ex2100" with that exact
        /// casing, which must match both the SOAPAction and the string passed to Invoke.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetDCATroubleHistoryEx2100", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("HistoryData")]
        public cCWMHistoryDataEX2100[] KmGetDCATroubleHistoryEx2100(cTargetDevice TargetDevice, cHistoryConditions Conditions, string sFcScCode) {
            // Invoke reflects on this method by the name given, so a mismatched case in the string
            // would fail to find it.
            object[] results = this.Invoke("KmGetDCATroubleHistoryEx2100", new object[] {
                        TargetDevice,
                        Conditions,
                        sFcScCode});
            // Returns cCWMHistoryDataEX2100 elements.
            return ((cCWMHistoryDataEX2100[])(results[0]));
        }
        
        /// <summary>
        /// Starts the query without a caller token.
        /// </summary>
        public void KmGetDCATroubleHistoryEx2100Async(cTargetDevice TargetDevice, cHistoryConditions Conditions, string sFcScCode) {
            this.KmGetDCATroubleHistoryEx2100Async(TargetDevice, Conditions, sFcScCode, null);
        }
        
        public void KmGetDCATroubleHistoryEx2100Async(cTargetDevice TargetDevice, cHistoryConditions Conditions, string sFcScCode, object userState) {
            // Creates this operation's own completion delegate the first time it is needed.
            if ((this.KmGetDCATroubleHistoryEx2100OperationCompleted == null)) {
                this.KmGetDCATroubleHistoryEx2100OperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmGetDCATroubleHistoryEx2100OperationCompleted);
            }
            // Sends the device, conditions and sFcScCode asynchronously in that order.
            this.InvokeAsync("KmGetDCATroubleHistoryEx2100", new object[] {
                        TargetDevice,
                        Conditions,
                        sFcScCode}, this.KmGetDCATroubleHistoryEx2100OperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the finished call on to KmGetDCATroubleHistoryEx2100Completed subscribers, or
        /// drops it if none are attached.
        /// </summary>
        private void OnKmGetDCATroubleHistoryEx2100OperationCompleted(object arg) {
            if ((this.KmGetDCATroubleHistoryEx2100Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KmGetDCATroubleHistoryEx2100Completed(this, new KmGetDCATroubleHistoryEx2100CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Warning history mirrors the trouble history query: the same arguments, the same
        /// cCWMHistoryDataEX271 reply type, and a different SOAPAction.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetDCAWarningHistory", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("HistoryData")]
        public cCWMHistoryDataEX271[] KmGetDCAWarningHistory(cTargetDevice TargetDevice, cHistoryConditions Conditions) {
            // The operation name is the only part of the request that differs from the trouble
            // history call.
            object[] results = this.Invoke("KmGetDCAWarningHistory", new object[] {
                        TargetDevice,
                        Conditions});
            // The element type is shared with KmGetDCATroubleHistory.
            return ((cCWMHistoryDataEX271[])(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void KmGetDCAWarningHistoryAsync(cTargetDevice TargetDevice, cHistoryConditions Conditions) {
            this.KmGetDCAWarningHistoryAsync(TargetDevice, Conditions, null);
        }
        
        public void KmGetDCAWarningHistoryAsync(cTargetDevice TargetDevice, cHistoryConditions Conditions, object userState) {
            // Caches the completion delegate for warning history calls.
            if ((this.KmGetDCAWarningHistoryOperationCompleted == null)) {
                this.KmGetDCAWarningHistoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmGetDCAWarningHistoryOperationCompleted);
            }
            // Non-blocking warning history request.
            this.InvokeAsync("KmGetDCAWarningHistory", new object[] {
                        TargetDevice,
                        Conditions}, this.KmGetDCAWarningHistoryOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the warning history event with the results, error, cancellation flag and token
        /// from the framework.
        /// </summary>
        private void OnKmGetDCAWarningHistoryOperationCompleted(object arg) {
            if ((this.KmGetDCAWarningHistoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KmGetDCAWarningHistoryCompleted(this, new KmGetDCAWarningHistoryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Warning variant that takes the extra sFcScCode string and returns cCWMHistoryDataEX282
        /// items, paralleling KmGetDCATroubleHistoryEX282.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetDCAWarningHistoryEX282", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("HistoryData")]
        public cCWMHistoryDataEX282[] KmGetDCAWarningHistoryEX282(cTargetDevice TargetDevice, cHistoryConditions Conditions, string sFcScCode) {
            // Three positional arguments; the order must match the method's parameters.
            object[] results = this.Invoke("KmGetDCAWarningHistoryEX282", new object[] {
                        TargetDevice,
                        Conditions,
                        sFcScCode});
            // Casts the reply to the EX282 element array.
            return ((cCWMHistoryDataEX282[])(results[0]));
        }
        
        /// <summary>
        /// Forwards to the full overload with a null userState.
        /// </summary>
        public void KmGetDCAWarningHistoryEX282Async(cTargetDevice TargetDevice, cHistoryConditions Conditions, string sFcScCode) {
            this.KmGetDCAWarningHistoryEX282Async(TargetDevice, Conditions, sFcScCode, null);
        }
        
        public void KmGetDCAWarningHistoryEX282Async(cTargetDevice TargetDevice, cHistoryConditions Conditions, string sFcScCode, object userState) {
            // The delegate is built once per client instance and then reused.
            if ((this.KmGetDCAWarningHistoryEX282OperationCompleted == null)) {
                this.KmGetDCAWarningHistoryEX282OperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmGetDCAWarningHistoryEX282OperationCompleted);
            }
            // Starts the EX282 warning request without blocking the caller.
            this.InvokeAsync("KmGetDCAWarningHistoryEX282", new object[] {
                        TargetDevice,
                        Conditions,
                        sFcScCode}, this.KmGetDCAWarningHistoryEX282OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises KmGetDCAWarningHistoryEX282Completed only if something is subscribed.
        /// </summary>
        private void OnKmGetDCAWarningHistoryEX282OperationCompleted(object arg) {
            if ((this.KmGetDCAWarningHistoryEX282Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KmGetDCAWarningHistoryEX282Completed(this, new KmGetDCAWarningHistoryEX282CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Warning counterpart of KmGetDCATroubleHistoryEx2100, with the same mixed-case operation
        /// name in the SOAPAction.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetDCAWarningHistoryEx2100", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("HistoryData")]
        public cCWMHistoryDataEX2100[] KmGetDCAWarningHistoryEx2100(cTargetDevice TargetDevice, cHistoryConditions Conditions, string sFcScCode) {
            // The string must stay identical to the method name for Invoke to resolve its
            // metadata.
            object[] results = this.Invoke("KmGetDCAWarningHistoryEx2100", new object[] {
                        TargetDevice,
                        Conditions,
                        sFcScCode});
            // Returns cCWMHistoryDataEX2100 elements.
            return ((cCWMHistoryDataEX2100[])(results[0]));
        }
        
        /// <summary>
        /// Null userState overload of the Ex2100 warning query.
        /// </summary>
        public void KmGetDCAWarningHistoryEx2100Async(cTargetDevice TargetDevice, cHistoryConditions Conditions, string sFcScCode) {
            this.KmGetDCAWarningHistoryEx2100Async(TargetDevice, Conditions, sFcScCode, null);
        }
        
        public void KmGetDCAWarningHistoryEx2100Async(cTargetDevice TargetDevice, cHistoryConditions Conditions, string sFcScCode, object userState) {
            // Lazily creates the Ex2100 warning completion delegate.
            if ((this.KmGetDCAWarningHistoryEx2100OperationCompleted == null)) {
                this.KmGetDCAWarningHistoryEx2100OperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmGetDCAWarningHistoryEx2100OperationCompleted);
            }
            // Asynchronous Ex2100 warning request.
            this.InvokeAsync("KmGetDCAWarningHistoryEx2100", new object[] {
                        TargetDevice,
                        Conditions,
                        sFcScCode}, this.KmGetDCAWarningHistoryEx2100OperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the completion into KmGetDCAWarningHistoryEx2100CompletedEventArgs for
        /// subscribers.
        /// </summary>
        private void OnKmGetDCAWarningHistoryEx2100OperationCompleted(object arg) {
            if ((this.KmGetDCAWarningHistoryEx2100Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KmGetDCAWarningHistoryEx2100Completed(this, new KmGetDCAWarningHistoryEx2100CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Raises KmGet100JamHistoryDataEX283Completed with the framework's results, error,
        /// cancellation flag and user token. It follows the same cast-and-repackage pattern as the
        /// other completion handlers and does nothing when no handler is attached.
        /// </summary>
        private void OnKmGet100JamHistoryDataEX283OperationCompleted(object arg) {
            if ((this.KmGet100JamHistoryDataEX283Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KmGet100JamHistoryDataEX283Completed(this, new KmGet100JamHistoryDataEX283CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Unlike the other history queries, this operation takes only the target device and no
        /// cHistoryConditions, so the server decides which records to return.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetORUMaintenanceHistoryData", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("HistoryData")]
        public cORUMaintenanceHistoryData[] KmGetORUMaintenanceHistoryData(cTargetDevice TargetDevice) {
            // The argument array holds the single TargetDevice element.
            object[] results = this.Invoke("KmGetORUMaintenanceHistoryData", new object[] {
                        TargetDevice});
            // Casts the reply to cORUMaintenanceHistoryData elements.
            return ((cORUMaintenanceHistoryData[])(results[0]));
        }
        
        /// <summary>
        /// Starts the maintenance history query with no userState.
        /// </summary>
        public void KmGetORUMaintenanceHistoryDataAsync(cTargetDevice TargetDevice) {
            this.KmGetORUMaintenanceHistoryDataAsync(TargetDevice, null);
        }
        
        public void KmGetORUMaintenanceHistoryDataAsync(cTargetDevice TargetDevice, object userState) {
            // Caches the maintenance history completion delegate on first use.
            if ((this.KmGetORUMaintenanceHistoryDataOperationCompleted == null)) {
                this.KmGetORUMaintenanceHistoryDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmGetORUMaintenanceHistoryDataOperationCompleted);
            }
            // Sends only TargetDevice asynchronously, matching the one-parameter blocking form.
            this.InvokeAsync("KmGetORUMaintenanceHistoryData", new object[] {
                        TargetDevice}, this.KmGetORUMaintenanceHistoryDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers the maintenance history result to KmGetORUMaintenanceHistoryDataCompleted
        /// subscribers.
        /// </summary>
        private void OnKmGetORUMaintenanceHistoryDataOperationCompleted(object arg) {
            if ((this.KmGetORUMaintenanceHistoryDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KmGetORUMaintenanceHistoryDataCompleted(this, new KmGetORUMaintenanceHistoryDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Basic debug log query with device and conditions; the Ex variant below adds a log type
        /// selector.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetDebugLogHistoryData", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("HistoryData")]
        public cDebugLogHistoryData[] KmGetDebugLogHistoryData(cTargetDevice TargetDevice, cHistoryConditions Conditions) {
            // Two-argument request in signature order.
            object[] results = this.Invoke("KmGetDebugLogHistoryData", new object[] {
                        TargetDevice,
                        Conditions});
            // Casts the reply to cDebugLogHistoryData elements, the same type the Ex variant
            // returns.
            return ((cDebugLogHistoryData[])(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void KmGetDebugLogHistoryDataAsync(cTargetDevice TargetDevice, cHistoryConditions Conditions) {
            this.KmGetDebugLogHistoryDataAsync(TargetDevice, Conditions, null);
        }
        
        public void KmGetDebugLogHistoryDataAsync(cTargetDevice TargetDevice, cHistoryConditions Conditions, object userState) {
            // One cached delegate serves all debug log history calls on this instance.
            if ((this.KmGetDebugLogHistoryDataOperationCompleted == null)) {
                this.KmGetDebugLogHistoryDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmGetDebugLogHistoryDataOperationCompleted);
            }
            // Non-blocking debug log history request.
            this.InvokeAsync("KmGetDebugLogHistoryData", new object[] {
                        TargetDevice,
                        Conditions}, this.KmGetDebugLogHistoryDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// Dispatches the completed debug log call to its typed event.
        /// </summary>
        private void OnKmGetDebugLogHistoryDataOperationCompleted(object arg) {
            if ((this.KmGetDebugLogHistoryDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KmGetDebugLogHistoryDataCompleted(this, new KmGetDebugLogHistoryDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Adds an eDebugLogHistoryType argument. XmlSerializer writes an enum as its member name,
        /// so renaming enum members changes the request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetDebugLogHistoryDataEx", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("HistoryData")]
        public cDebugLogHistoryData[] KmGetDebugLogHistoryDataEx(cTargetDevice TargetDevice, cHistoryConditions Conditions, eDebugLogHistoryType enumLogHistoryType) {
            // The enum value is boxed into the argument array as the third element.
            object[] results = this.Invoke("KmGetDebugLogHistoryDataEx", new object[] {
                        TargetDevice,
                        Conditions,
                        enumLogHistoryType});
            // Returns the same cDebugLogHistoryData type as the plain debug log query.
            return ((cDebugLogHistoryData[])(results[0]));
        }
        
        /// <summary>
        /// Forwards the enum argument and a null userState.
        /// </summary>
        public void KmGetDebugLogHistoryDataExAsync(cTargetDevice TargetDevice, cHistoryConditions Conditions, eDebugLogHistoryType enumLogHistoryType) {
            this.KmGetDebugLogHistoryDataExAsync(TargetDevice, Conditions, enumLogHistoryType, null);
        }
        
        public void KmGetDebugLogHistoryDataExAsync(cTargetDevice TargetDevice, cHistoryConditions Conditions, eDebugLogHistoryType enumLogHistoryType, object userState) {
            // Separate cached delegate, so completions of the Ex query never reach the plain
            // query's handler.
            if ((this.KmGetDebugLogHistoryDataExOperationCompleted == null)) {
                this.KmGetDebugLogHistoryDataExOperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmGetDebugLogHistoryDataExOperationCompleted);
            }
            // Sends the three arguments asynchronously.
            this.InvokeAsync("KmGetDebugLogHistoryDataEx", new object[] {
                        TargetDevice,
                        Conditions,
                        enumLogHistoryType}, this.KmGetDebugLogHistoryDataExOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises KmGetDebugLogHistoryDataExCompleted when a subscriber exists.
        /// </summary>
        private void OnKmGetDebugLogHistoryDataExOperationCompleted(object arg) {
            if ((this.KmGetDebugLogHistoryDataExCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KmGetDebugLogHistoryDataExCompleted(this, new KmGetDebugLogHistoryDataExCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Queries notification history for debug log collection, returning
        /// cDebugLogNotificationHistory items under "HistoryData".
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetCollectDebugLogNotificationHistory", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("HistoryData")]
        public cDebugLogNotificationHistory[] KmGetCollectDebugLogNotificationHistory(cTargetDevice TargetDevice, cHistoryConditions Conditions) {
            // Device and conditions are sent in signature order.
            object[] results = this.Invoke("KmGetCollectDebugLogNotificationHistory", new object[] {
                        TargetDevice,
                        Conditions});
            // Casts the deserialized reply to the notification history array.
            return ((cDebugLogNotificationHistory[])(results[0]));
        }
        
        /// <summary>
        /// Starts the query without a userState.
        /// </summary>
        public void KmGetCollectDebugLogNotificationHistoryAsync(cTargetDevice TargetDevice, cHistoryConditions Conditions) {
            this.KmGetCollectDebugLogNotificationHistoryAsync(TargetDevice, Conditions, null);
        }
        
        public void KmGetCollectDebugLogNotificationHistoryAsync(cTargetDevice TargetDevice, cHistoryConditions Conditions, object userState) {
            // Creates the notification history completion delegate once.
            if ((this.KmGetCollectDebugLogNotificationHistoryOperationCompleted == null)) {
                this.KmGetCollectDebugLogNotificationHistoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmGetCollectDebugLogNotificationHistoryOperationCompleted);
            }
            // Non-blocking notification history request.
            this.InvokeAsync("KmGetCollectDebugLogNotificationHistory", new object[] {
                        TargetDevice,
                        Conditions}, this.KmGetCollectDebugLogNotificationHistoryOperationCompleted, userState);
        }
        
        /// <summary>
        /// Packages the framework completion as
        /// KmGetCollectDebugLogNotificationHistoryCompletedEventArgs.
        /// </summary>
        private void OnKmGetCollectDebugLogNotificationHistoryOperationCompleted(object arg) {
            if ((this.KmGetCollectDebugLogNotificationHistoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KmGetCollectDebugLogNotificationHistoryCompleted(this, new KmGetCollectDebugLogNotificationHistoryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Keyed by a server ID string rather than a cTargetDevice. The reply array is wrapped in a
        /// "Logs" element instead of "HistoryData", so the response XML has a different shape from
        /// every other query in this class.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetCoreCommLog", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("Logs")]
        public cCoreCommLog[] KmGetCoreCommLog(string ComServerID, cHistoryConditions Conditions) {
            // ComServerID goes first and conditions second, as in the signature.
            object[] results = this.Invoke("KmGetCoreCommLog", new object[] {
                        ComServerID,
                        Conditions});
            // Casts the "Logs" array to cCoreCommLog elements.
            return ((cCoreCommLog[])(results[0]));
        }
        
        /// <summary>
        /// Null userState overload of the core communication log query.
        /// </summary>
        public void KmGetCoreCommLogAsync(string ComServerID, cHistoryConditions Conditions) {
            this.KmGetCoreCommLogAsync(ComServerID, Conditions, null);
        }
        
        public void KmGetCoreCommLogAsync(string ComServerID, cHistoryConditions Conditions, object userState) {
            // Lazily caches the delegate that completes core log requests.
            if ((this.KmGetCoreCommLogOperationCompleted == null)) {
                this.KmGetCoreCommLogOperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmGetCoreCommLogOperationCompleted);
            }
            // Asynchronous request carrying the server ID and conditions.
            this.InvokeAsync("KmGetCoreCommLog", new object[] {
                        ComServerID,
                        Conditions}, this.KmGetCoreCommLogOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises KmGetCoreCommLogCompleted with the typed args, or discards the completion when no
        /// handler is attached.
        /// </summary>
        private void OnKmGetCoreCommLogOperationCompleted(object arg) {
            if ((this.KmGetCoreCommLogCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KmGetCoreCommLogCompleted(this, new KmGetCoreCommLogCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
