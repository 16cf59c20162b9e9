/*
 * Exposes the product, third-party product, product deletion and device-status operations of a
 * SOAP service as methods on the partial Service proxy, which gets its HTTP and XML transport from
 * SoapHttpClientProtocol. Each operation has a blocking method and a pair of Async overloads. The
 * blocking method hands an operation name and a positional argument array to Invoke and casts
 * element 0 of the reply. The Async overloads hand the same array to InvokeAsync. A per-operation
 * SendOrPostCallback field, created on first use, routes each completion to a private handler that
 * raises the operation's Completed event. Async callers must subscribe to that event before the
 * call finishes, because a completion with no subscriber is dropped, error included.
 */
namespace BrineRen.ADK.Client.WebServiceIF {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class Service : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Document/literal with wrapped parameters: the arguments travel as child elements of one
        /// wrapper element named after the operation, in the request namespace. Each child element
        /// is named after its C# parameter, so renaming Language or Conditions changes the XML the
        /// server receives. The first string is sent as the SOAPAction header and, like both
        /// namespaces, must match what the service expects.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetProductInfo", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("ProductInfoList")]
        public cProductInfoList KmGetProductInfo(string Language, cConditions Conditions) {
            // Invoke finds the operation by this name among the attributed methods of the proxy,
            // so the string must stay equal to the method name. The array must list the arguments
            // in parameter order, because they are matched by position. The call blocks until the
            // reply is parsed and throws SoapException when the server answers with a fault.
            object[] results = this.Invoke("KmGetProductInfo", new object[] {
                        Language,
                        Conditions});
            // Element 0 holds the deserialized return value. A missing or nil reply element comes
            // back as null and passes the cast unchanged.
            return ((cProductInfoList)(results[0]));
        }
        
        /// <summary>
        /// Passes a null user state, so the completion handler sees UserState as null and the
        /// caller keeps no token of its own for CancelAsync.
        /// </summary>
        public void KmGetProductInfoAsync(string Language, cConditions Conditions) {
            this.KmGetProductInfoAsync(Language, Conditions, null);
        }
        
        public void KmGetProductInfoAsync(string Language, cConditions Conditions, object userState) {
            // The delegate is built once per proxy instance and then reused by every later async
            // call of this operation. It only forwards to the private handler below.
            if ((this.KmGetProductInfoOperationCompleted == null)) {
                this.KmGetProductInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmGetProductInfoOperationCompleted);
            }
            // InvokeAsync returns at once. The reply, fault or cancellation later reaches the
            // callback through the synchronization context that was current when the call started,
            // so a call begun on a UI thread completes on that thread.
            this.InvokeAsync("KmGetProductInfo", new object[] {
                        Language,
                        Conditions}, this.KmGetProductInfoOperationCompleted, userState);
        }
        
        private void OnKmGetProductInfoOperationCompleted(object arg) {
            // The argument is the framework's InvokeCompletedEventArgs for this call. Without a
            // subscriber nothing happens, and any Error carried by the argument is lost silently.
            if ((this.KmGetProductInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are moved into the operation's own
                // event-args type, so the subscriber gets a typed result. A subscriber should
                // check Error and Cancelled before using it.
                this.KmGetProductInfoCompleted(this, new KmGetProductInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same request shape as KmGetProductInfo, under its own operation name and SOAPAction, but
        /// the reply is read as cProductInfoListEX250. The reply element is still named
        /// ProductInfoList, so only the target type differs from the older call.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetProductInfoEX250", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("ProductInfoList")]
        public cProductInfoListEX250 KmGetProductInfoEX250(string Language, cConditions Conditions) {
            // The name string selects which server operation runs. It must change together with
            // the method name above, or Invoke cannot match it.
            object[] results = this.Invoke("KmGetProductInfoEX250", new object[] {
                        Language,
                        Conditions});
            // A reply that deserializes to a different type would fail here with
            // InvalidCastException rather than return partial data.
            return ((cProductInfoListEX250)(results[0]));
        }
        
        public void KmGetProductInfoEX250Async(string Language, cConditions Conditions) {
            // Forwards with a null user state to the full overload below.
            this.KmGetProductInfoEX250Async(Language, Conditions, null);
        }
        
        public void KmGetProductInfoEX250Async(string Language, cConditions Conditions, object userState) {
            // Each operation has its own callback field, so completions of different operations
            // never reach each other's Completed events, even when they overlap on one proxy.
            if ((this.KmGetProductInfoEX250OperationCompleted == null)) {
                this.KmGetProductInfoEX250OperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmGetProductInfoEX250OperationCompleted);
            }
            // The argument array is built exactly as in the blocking method; any change to one
            // must be mirrored in the other.
            this.InvokeAsync("KmGetProductInfoEX250", new object[] {
                        Language,
                        Conditions}, this.KmGetProductInfoEX250OperationCompleted, userState);
        }
        
        private void OnKmGetProductInfoEX250OperationCompleted(object arg) {
            // The Completed event for this operation is read at completion time, so a handler
            // added after the call started but before the reply arrived still receives it.
            if ((this.KmGetProductInfoEX250Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KmGetProductInfoEX250Completed(this, new KmGetProductInfoEX250CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// EX262SR1, EX270SR1 and EX271 keep the two-argument request and the cProductInfoListEX250
        /// reply type. On the client they differ only in the operation name sent, so any difference
        /// in the returned data is decided by the server.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetProductInfoEX262SR1", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("ProductInfoList")]
        public cProductInfoListEX250 KmGetProductInfoEX262SR1(string Language, cConditions Conditions) {
            // Language and Conditions go in the same order as in the other two-argument product
            // reads.
            object[] results = this.Invoke("KmGetProductInfoEX262SR1", new object[] {
                        Language,
                        Conditions});
            // Casts to the shared extended list type, the same target as the EX250 call.
            return ((cProductInfoListEX250)(results[0]));
        }
        
        public void KmGetProductInfoEX262SR1Async(string Language, cConditions Conditions) {
            // Null user state, as in the other short overloads.
            this.KmGetProductInfoEX262SR1Async(Language, Conditions, null);
        }
        
        public void KmGetProductInfoEX262SR1Async(string Language, cConditions Conditions, object userState) {
            // Created lazily so that a proxy that never makes this async call never allocates the
            // delegate.
            if ((this.KmGetProductInfoEX262SR1OperationCompleted == null)) {
                this.KmGetProductInfoEX262SR1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmGetProductInfoEX262SR1OperationCompleted);
            }
            // The user state passed here is handed back unchanged in the completion arguments,
            // which lets one handler tell several pending calls apart.
            this.InvokeAsync("KmGetProductInfoEX262SR1", new object[] {
                        Language,
                        Conditions}, this.KmGetProductInfoEX262SR1OperationCompleted, userState);
        }
        
        private void OnKmGetProductInfoEX262SR1OperationCompleted(object arg) {
            // Same guard as the other handlers: without a subscriber, a failed call goes
            // unreported.
            if ((this.KmGetProductInfoEX262SR1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KmGetProductInfoEX262SR1Completed(this, new KmGetProductInfoEX262SR1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Identical request and reply mapping to EX262SR1; only the SOAPAction and operation name
        /// differ.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetProductInfoEX270SR1", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("ProductInfoList")]
        public cProductInfoListEX250 KmGetProductInfoEX270SR1(string Language, cConditions Conditions) {
            // The string must match both the attributed method name and the server's operation.
            object[] results = this.Invoke("KmGetProductInfoEX270SR1", new object[] {
                        Language,
                        Conditions});
            // The returned object comes from XmlSerializer, so members absent from the reply keep
            // their default values.
            return ((cProductInfoListEX250)(results[0]));
        }
        
        public void KmGetProductInfoEX270SR1Async(string Language, cConditions Conditions) {
            // Delegates to the userState overload with null.
            this.KmGetProductInfoEX270SR1Async(Language, Conditions, null);
        }
        
        public void KmGetProductInfoEX270SR1Async(string Language, cConditions Conditions, object userState) {
            if ((this.KmGetProductInfoEX270SR1OperationCompleted == null)) {
                // The field check makes the delegate a one-time allocation per instance.
                this.KmGetProductInfoEX270SR1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmGetProductInfoEX270SR1OperationCompleted);
            }
            // No request is sent if argument serialization fails; that error is reported through
            // the Completed event rather than thrown here.
            this.InvokeAsync("KmGetProductInfoEX270SR1", new object[] {
                        Language,
                        Conditions}, this.KmGetProductInfoEX270SR1OperationCompleted, userState);
        }
        
        private void OnKmGetProductInfoEX270SR1OperationCompleted(object arg) {
            // The event field is null when nothing is subscribed, and the invocation is skipped.
            if ((this.KmGetProductInfoEX270SR1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KmGetProductInfoEX270SR1Completed(this, new KmGetProductInfoEX270SR1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Two-argument request, extended list reply, under the EX271 operation name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetProductInfoEX271", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("ProductInfoList")]
        public cProductInfoListEX250 KmGetProductInfoEX271(string Language, cConditions Conditions) {
            // Same argument order as the other two-argument reads: Language first, then
            // Conditions.
            object[] results = this.Invoke("KmGetProductInfoEX271", new object[] {
                        Language,
                        Conditions});
            // Cast to cProductInfoListEX250, matching the declared return type.
            return ((cProductInfoListEX250)(results[0]));
        }
        
        public void KmGetProductInfoEX271Async(string Language, cConditions Conditions) {
            // Short overload with null user state.
            this.KmGetProductInfoEX271Async(Language, Conditions, null);
        }
        
        public void KmGetProductInfoEX271Async(string Language, cConditions Conditions, object userState) {
            if ((this.KmGetProductInfoEX271OperationCompleted == null)) {
                // Lazily created callback dedicated to EX271 completions.
                this.KmGetProductInfoEX271OperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmGetProductInfoEX271OperationCompleted);
            }
            // Returns before any network work finishes; results arrive only through
            // KmGetProductInfoEX271Completed.
            this.InvokeAsync("KmGetProductInfoEX271", new object[] {
                        Language,
                        Conditions}, this.KmGetProductInfoEX271OperationCompleted, userState);
        }
        
        private void OnKmGetProductInfoEX271OperationCompleted(object arg) {
            // Raised through the synchronization context captured at the start, not on an
            // arbitrary worker thread.
            if ((this.KmGetProductInfoEX271Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KmGetProductInfoEX271Completed(this, new KmGetProductInfoEX271CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Adds a third argument, an eTypeDataOption array, which is written after Language and
        /// Conditions as a wrapped element named aryemTypeDataOptions. Renaming the parameter
        /// renames that element on the wire.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetProductInfoEX280SR1", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("ProductInfoList")]
        public cProductInfoListEX250 KmGetProductInfoEX280SR1(string Language, cConditions Conditions, eTypeDataOption[] aryemTypeDataOptions) {
            // The array now has three entries, and their order must follow the three parameters of
            // this method.
            object[] results = this.Invoke("KmGetProductInfoEX280SR1", new object[] {
                        Language,
                        Conditions,
                        aryemTypeDataOptions});
            // Same extended list type as the two-argument EX variants, under the same
            // ProductInfoList element name.
            return ((cProductInfoListEX250)(results[0]));
        }
        
        public void KmGetProductInfoEX280SR1Async(string Language, cConditions Conditions, eTypeDataOption[] aryemTypeDataOptions) {
            // Keeps all three arguments and appends a null user state.
            this.KmGetProductInfoEX280SR1Async(Language, Conditions, aryemTypeDataOptions, null);
        }
        
        public void KmGetProductInfoEX280SR1Async(string Language, cConditions Conditions, eTypeDataOption[] aryemTypeDataOptions, object userState) {
            // Separate callback field for EX280SR1, so its completions are kept apart from the
            // two-argument variants.
            if ((this.KmGetProductInfoEX280SR1OperationCompleted == null)) {
                this.KmGetProductInfoEX280SR1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmGetProductInfoEX280SR1OperationCompleted);
            }
            // Same three-element array as the blocking call; a mismatch in order or count would
            // serialize values under the wrong element names.
            this.InvokeAsync("KmGetProductInfoEX280SR1", new object[] {
                        Language,
                        Conditions,
                        aryemTypeDataOptions}, this.KmGetProductInfoEX280SR1OperationCompleted, userState);
        }
        
        private void OnKmGetProductInfoEX280SR1OperationCompleted(object arg) {
            // Nothing is raised when there are no subscribers.
            if ((this.KmGetProductInfoEX280SR1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KmGetProductInfoEX280SR1Completed(this, new KmGetProductInfoEX280SR1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// EX283, EX2100R1 and EX2110 repeat the three-argument request of EX280SR1 under their own
        /// operation names, and all return cProductInfoListEX250.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetProductInfoEX283", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("ProductInfoList")]
        public cProductInfoListEX250 KmGetProductInfoEX283(string Language, cConditions Conditions, eTypeDataOption[] aryemTypeDataOptions) {
            // The options array is sent as passed, with no filtering or copying on the client.
            object[] results = this.Invoke("KmGetProductInfoEX283", new object[] {
                        Language,
                        Conditions,
                        aryemTypeDataOptions});
            // Element 0 of the reply, cast to the declared return type.
            return ((cProductInfoListEX250)(results[0]));
        }
        
        public void KmGetProductInfoEX283Async(string Language, cConditions Conditions, eTypeDataOption[] aryemTypeDataOptions) {
            // Null user state; pass one through the other overload to correlate completions.
            this.KmGetProductInfoEX283Async(Language, Conditions, aryemTypeDataOptions, null);
        }
        
        public void KmGetProductInfoEX283Async(string Language, cConditions Conditions, eTypeDataOption[] aryemTypeDataOptions, object userState) {
            // One-time creation of the EX283 completion callback.
            if ((this.KmGetProductInfoEX283OperationCompleted == null)) {
                this.KmGetProductInfoEX283OperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmGetProductInfoEX283OperationCompleted);
            }
            // Arguments are boxed into the array in parameter order, the same as the blocking
            // method.
            this.InvokeAsync("KmGetProductInfoEX283", new object[] {
                        Language,
                        Conditions,
                        aryemTypeDataOptions}, this.KmGetProductInfoEX283OperationCompleted, userState);
        }
        
        private void OnKmGetProductInfoEX283OperationCompleted(object arg) {
            // Completion with no subscriber is ignored.
            if ((this.KmGetProductInfoEX283Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KmGetProductInfoEX283Completed(this, new KmGetProductInfoEX283CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Three-argument request under the EX2100R1 name, with the same reply mapping as EX283.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetProductInfoEX2100R1", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("ProductInfoList")]
        public cProductInfoListEX250 KmGetProductInfoEX2100R1(string Language, cConditions Conditions, eTypeDataOption[] aryemTypeDataOptions) {
            // Language, Conditions and the options array, in that order.
            object[] results = this.Invoke("KmGetProductInfoEX2100R1", new object[] {
                        Language,
                        Conditions,
                        aryemTypeDataOptions});
            // Same cast as the other extended reads.
            return ((cProductInfoListEX250)(results[0]));
        }
        
        public void KmGetProductInfoEX2100R1Async(string Language, cConditions Conditions, eTypeDataOption[] aryemTypeDataOptions) {
            // Forwards with a null user state.
            this.KmGetProductInfoEX2100R1Async(Language, Conditions, aryemTypeDataOptions, null);
        }
        
        public void KmGetProductInfoEX2100R1Async(string Language, cConditions Conditions, eTypeDataOption[] aryemTypeDataOptions, object userState) {
            // Dedicated callback field for EX2100R1.
            if ((this.KmGetProductInfoEX2100R1OperationCompleted == null)) {
                this.KmGetProductInfoEX2100R1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmGetProductInfoEX2100R1OperationCompleted);
            }
            // Non-blocking; the outcome is reported only through
            // KmGetProductInfoEX2100R1Completed.
            this.InvokeAsync("KmGetProductInfoEX2100R1", new object[] {
                        Language,
                        Conditions,
                        aryemTypeDataOptions}, this.KmGetProductInfoEX2100R1OperationCompleted, userState);
        }
        
        private void OnKmGetProductInfoEX2100R1OperationCompleted(object arg) {
            // Skipped entirely when no handler is attached.
            if ((this.KmGetProductInfoEX2100R1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KmGetProductInfoEX2100R1Completed(this, new KmGetProductInfoEX2100R1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Three-argument request under the EX2110 name; the client-side mapping is identical to
        /// EX2100R1.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetProductInfoEX2110", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("ProductInfoList")]
        public cProductInfoListEX250 KmGetProductInfoEX2110(string Language, cConditions Conditions, eTypeDataOption[] aryemTypeDataOptions) {
            // The operation name string must stay equal to this method's name.
            object[] results = this.Invoke("KmGetProductInfoEX2110", new object[] {
                        Language,
                        Conditions,
                        aryemTypeDataOptions});
            // Returns the extended list type, like the other EX reads.
            return ((cProductInfoListEX250)(results[0]));
        }
        
        public void KmGetProductInfoEX2110Async(string Language, cConditions Conditions, eTypeDataOption[] aryemTypeDataOptions) {
            // Null user state overload.
            this.KmGetProductInfoEX2110Async(Language, Conditions, aryemTypeDataOptions, null);
        }
        
        public void KmGetProductInfoEX2110Async(string Language, cConditions Conditions, eTypeDataOption[] aryemTypeDataOptions, object userState) {
            // Lazily created callback reused across calls.
            if ((this.KmGetProductInfoEX2110OperationCompleted == null)) {
                this.KmGetProductInfoEX2110OperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmGetProductInfoEX2110OperationCompleted);
            }
            // Same argument order as the blocking call.
            this.InvokeAsync("KmGetProductInfoEX2110", new object[] {
                        Language,
                        Conditions,
                        aryemTypeDataOptions}, this.KmGetProductInfoEX2110OperationCompleted, userState);
        }
        
        private void OnKmGetProductInfoEX2110OperationCompleted(object arg) {
            // Nothing happens without a subscriber.
            if ((this.KmGetProductInfoEX2110Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KmGetProductInfoEX2110Completed(this, new KmGetProductInfoEX2110CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// No return attribute because the operation has no result. The request carries Language
        /// and the ProductInfo array as two wrapped elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmSetProductInfo", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void KmSetProductInfo(string Language, cProductInfo[] ProductInfo) {
            // The reply array is discarded, so success shows only as the absence of an exception;
            // a server fault still throws SoapException here.
            this.Invoke("KmSetProductInfo", new object[] {
                        Language,
                        ProductInfo});
        }
        
        public void KmSetProductInfoAsync(string Language, cProductInfo[] ProductInfo) {
            // Null user state overload of the write call.
            this.KmSetProductInfoAsync(Language, ProductInfo, null);
        }
        
        public void KmSetProductInfoAsync(string Language, cProductInfo[] ProductInfo, object userState) {
            // Own callback field, kept apart from the read operations.
            if ((this.KmSetProductInfoOperationCompleted == null)) {
                this.KmSetProductInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmSetProductInfoOperationCompleted);
            }
            // The write is only sent here; its outcome arrives later through
            // KmSetProductInfoCompleted.
            this.InvokeAsync("KmSetProductInfo", new object[] {
                        Language,
                        ProductInfo}, this.KmSetProductInfoOperationCompleted, userState);
        }
        
        private void OnKmSetProductInfoOperationCompleted(object arg) {
            // There is no result to carry, so the plain AsyncCompletedEventArgs is enough, and a
            // subscriber learns of failure only through Error.
            if ((this.KmSetProductInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KmSetProductInfoCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Unlike the product reads, this one takes cConditionsEX2100R1 and sends no Language
        /// argument. Its reply element is objThirdProductInfoList.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetThirdProductInfoList", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("objThirdProductInfoList")]
        public cThirdProductInfoList KmGetThirdProductInfoList(cConditionsEX2100R1 Conditions, bool bIncludeOID) {
            // bIncludeOID is boxed into the array and written as an XML boolean element named
            // after the parameter.
            object[] results = this.Invoke("KmGetThirdProductInfoList", new object[] {
                        Conditions,
                        bIncludeOID});
            // The reply is read as cThirdProductInfoList from element 0.
            return ((cThirdProductInfoList)(results[0]));
        }
        
        public void KmGetThirdProductInfoListAsync(cConditionsEX2100R1 Conditions, bool bIncludeOID) {
            // Null user state overload.
            this.KmGetThirdProductInfoListAsync(Conditions, bIncludeOID, null);
        }
        
        public void KmGetThirdProductInfoListAsync(cConditionsEX2100R1 Conditions, bool bIncludeOID, object userState) {
            if ((this.KmGetThirdProductInfoListOperationCompleted == null)) {
                // Separate callback for this operation.
                this.KmGetThirdProductInfoListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmGetThirdProductInfoListOperationCompleted);
            }
            // Conditions first, then the flag, matching the blocking method.
            this.InvokeAsync("KmGetThirdProductInfoList", new object[] {
                        Conditions,
                        bIncludeOID}, this.KmGetThirdProductInfoListOperationCompleted, userState);
        }
        
        private void OnKmGetThirdProductInfoListOperationCompleted(object arg) {
            // Ignored when nobody has subscribed.
            if ((this.KmGetThirdProductInfoListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KmGetThirdProductInfoListCompleted(this, new KmGetThirdProductInfoListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The return uses XmlArrayAttribute, so the strings arrive as items inside a wrapper
        /// element named sarrImportFailedThirdModel rather than as repeated elements directly under
        /// the response.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmSetThirdProductInfo", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("sarrImportFailedThirdModel")]
        public string[] KmSetThirdProductInfo(cThirdProductInfo[] ThirdProductInfo) {
            // The single argument is wrapped in a new array on purpose. A cThirdProductInfo[]
            // converts implicitly to object[] by array covariance, so passing it directly would
            // make Invoke treat each item as a separate parameter.
            object[] results = this.Invoke("KmSetThirdProductInfo", new object[] {
                        ThirdProductInfo});
            // Casts the deserialized array; it can be null if the reply carried no value.
            return ((string[])(results[0]));
        }
        
        public void KmSetThirdProductInfoAsync(cThirdProductInfo[] ThirdProductInfo) {
            // Null user state overload.
            this.KmSetThirdProductInfoAsync(ThirdProductInfo, null);
        }
        
        public void KmSetThirdProductInfoAsync(cThirdProductInfo[] ThirdProductInfo, object userState) {
            // Own callback field for this operation.
            if ((this.KmSetThirdProductInfoOperationCompleted == null)) {
                this.KmSetThirdProductInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmSetThirdProductInfoOperationCompleted);
            }
            // Wrapped in an outer array for the same covariance reason as the blocking call.
            this.InvokeAsync("KmSetThirdProductInfo", new object[] {
                        ThirdProductInfo}, this.KmSetThirdProductInfoOperationCompleted, userState);
        }
        
        private void OnKmSetThirdProductInfoOperationCompleted(object arg) {
            // The string array result reaches subscribers through
            // KmSetThirdProductInfoCompletedEventArgs.
            if ((this.KmSetThirdProductInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KmSetThirdProductInfoCompleted(this, new KmSetThirdProductInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends the ProductID array together with DeleteFlag. The effect of the flag is decided by
        /// the server, and no result is returned.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmDeleteProductInfo", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void KmDeleteProductInfo(string[] ProductID, bool DeleteFlag) {
            // Two separate arguments, so the string array sits as one element of the outer array
            // and is not spread out.
            this.Invoke("KmDeleteProductInfo", new object[] {
                        ProductID,
                        DeleteFlag});
        }
        
        public void KmDeleteProductInfoAsync(string[] ProductID, bool DeleteFlag) {
            // Null user state overload of the delete call.
            this.KmDeleteProductInfoAsync(ProductID, DeleteFlag, null);
        }
        
        public void KmDeleteProductInfoAsync(string[] ProductID, bool DeleteFlag, object userState) {
            // Dedicated callback created once per instance.
            if ((this.KmDeleteProductInfoOperationCompleted == null)) {
                this.KmDeleteProductInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmDeleteProductInfoOperationCompleted);
            }
            // Same two-element array as the blocking method.
            this.InvokeAsync("KmDeleteProductInfo", new object[] {
                        ProductID,
                        DeleteFlag}, this.KmDeleteProductInfoOperationCompleted, userState);
        }
        
        private void OnKmDeleteProductInfoOperationCompleted(object arg) {
            // Plain AsyncCompletedEventArgs, since the operation returns nothing; failure shows
            // only in Error.
            if ((this.KmDeleteProductInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KmDeleteProductInfoCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Device status is read with the same cConditions type as product info, but without a
        /// Language argument. The reply element is DeviceStatusList.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetDeviceStatus", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("DeviceStatusList")]
        public cDeviceStatusList KmGetDeviceStatus(cConditions Conditions) {
            // A single cConditions argument is not an array, so the covariance issue of the
            // third-party write does not arise here.
            object[] results = this.Invoke("KmGetDeviceStatus", new object[] {
                        Conditions});
            // Element 0 cast to cDeviceStatusList.
            return ((cDeviceStatusList)(results[0]));
        }
        
        public void KmGetDeviceStatusAsync(cConditions Conditions) {
            // Null user state overload.
            this.KmGetDeviceStatusAsync(Conditions, null);
        }
        
        public void KmGetDeviceStatusAsync(cConditions Conditions, object userState) {
            // Lazily created callback for device-status completions.
            if ((this.KmGetDeviceStatusOperationCompleted == null)) {
                this.KmGetDeviceStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmGetDeviceStatusOperationCompleted);
            }
            // Returns immediately; the status list arrives through KmGetDeviceStatusCompleted.
            this.InvokeAsync("KmGetDeviceStatus", new object[] {
                        Conditions}, this.KmGetDeviceStatusOperationCompleted, userState);
        }
        
        private void OnKmGetDeviceStatusOperationCompleted(object arg) {
            // Skipped when no handler is attached.
            if ((this.KmGetDeviceStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KmGetDeviceStatusCompleted(this, new KmGetDeviceStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// EX262SR1 and EX270 send the same one-argument request and cast to the same
        /// cDeviceStatusList as KmGetDeviceStatus. On the client only the operation name and
        /// SOAPAction differ.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetDeviceStatusEX262SR1", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("DeviceStatusList")]
        public cDeviceStatusList KmGetDeviceStatusEX262SR1(cConditions Conditions) {
            // The name string decides which server-side status operation runs.
            object[] results = this.Invoke("KmGetDeviceStatusEX262SR1", new object[] {
                        Conditions});
            // Same reply type as the base status call.
            return ((cDeviceStatusList)(results[0]));
        }
        
        public void KmGetDeviceStatusEX262SR1Async(cConditions Conditions) {
            // Null user state overload.
            this.KmGetDeviceStatusEX262SR1Async(Conditions, null);
        }
        
        public void KmGetDeviceStatusEX262SR1Async(cConditions Conditions, object userState) {
            // Own callback field, so EX262SR1 completions stay separate from the other status
            // calls.
            if ((this.KmGetDeviceStatusEX262SR1OperationCompleted == null)) {
                this.KmGetDeviceStatusEX262SR1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmGetDeviceStatusEX262SR1OperationCompleted);
            }
            // One-element argument array, as in the blocking version.
            this.InvokeAsync("KmGetDeviceStatusEX262SR1", new object[] {
                        Conditions}, this.KmGetDeviceStatusEX262SR1OperationCompleted, userState);
        }
        
        private void OnKmGetDeviceStatusEX262SR1OperationCompleted(object arg) {
            // No subscriber means the result is dropped.
            if ((this.KmGetDeviceStatusEX262SR1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KmGetDeviceStatusEX262SR1Completed(this, new KmGetDeviceStatusEX262SR1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Status read under the EX270 name, with the same request and reply mapping as the other
        /// two status calls.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetDeviceStatusEX270", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("DeviceStatusList")]
        public cDeviceStatusList KmGetDeviceStatusEX270(cConditions Conditions) {
            // Must match the method name for Invoke to find the attributed method.
            object[] results = this.Invoke("KmGetDeviceStatusEX270", new object[] {
                        Conditions});
            // Cast to cDeviceStatusList, like the other status reads.
            return ((cDeviceStatusList)(results[0]));
        }
        
        public void KmGetDeviceStatusEX270Async(cConditions Conditions) {
            // Forwards with a null user state.
            this.KmGetDeviceStatusEX270Async(Conditions, null);
        }
        
        public void KmGetDeviceStatusEX270Async(cConditions Conditions, object userState) {
            // One-time callback creation for EX270.
            if ((this.KmGetDeviceStatusEX270OperationCompleted == null)) {
                this.KmGetDeviceStatusEX270OperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmGetDeviceStatusEX270OperationCompleted);
            }
            // Completion is reported through KmGetDeviceStatusEX270Completed on the captured
            // synchronization context.
            this.InvokeAsync("KmGetDeviceStatusEX270", new object[] {
                        Conditions}, this.KmGetDeviceStatusEX270OperationCompleted, userState);
        }
        
        private void OnKmGetDeviceStatusEX270OperationCompleted(object arg) {
            // Raised only when a handler is attached; otherwise the result and any error are
            // discarded.
            if ((this.KmGetDeviceStatusEX270Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KmGetDeviceStatusEX270Completed(this, new KmGetDeviceStatusEX270CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
