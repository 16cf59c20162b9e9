/*
 * Client-side proxy calls for a SOAP web service that returns device history records, such as
 * trouble, warning, maintenance, auto-notification and jam histories, each for a target device and
 * a set of history conditions. Most operations come as a blocking method, which calls Invoke and
 * casts the first result to a typed array, and a pair of Async overloads. Those overloads call
 * InvokeAsync with a completion delegate that is created once per operation and stored in a field.
 * When a request finishes, the matching On...OperationCompleted handler wraps the outcome in a
 * typed CompletedEventArgs and raises the operation's Completed event, if anything has subscribed
 * to it.
 */
namespace BrineRen.ADK.Client.WebServiceIF {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class Service : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        public void KmGetCTroubleHistoryDataEX260Async(cTargetDevice TargetDevice, cHistoryConditions Conditions, object userState) {
            // The completion delegate is built on the first async call only and kept in the field,
            // so every later call for this operation reuses the same delegate instance.
            if ((this.KmGetCTroubleHistoryDataEX260OperationCompleted == null)) {
                this.KmGetCTroubleHistoryDataEX260OperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmGetCTroubleHistoryDataEX260OperationCompleted);
            }
            // InvokeAsync returns at once. The operation name must match a method on this proxy
            // that carries a SoapDocumentMethod attribute, because the SOAP action, namespaces and
            // parameter layout are read from that method. The outcome comes back later through the
            // stored callback.
            this.InvokeAsync("KmGetCTroubleHistoryDataEX260", new object[] {
                        TargetDevice,
                        Conditions}, this.KmGetCTroubleHistoryDataEX260OperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs as the SendOrPostCallback when the EX260 trouble-history request ends, whether it
        /// succeeded, failed or was cancelled. It turns the framework's generic completion argument
        /// into the typed event arguments that subscribers receive.
        /// </summary>
        private void OnKmGetCTroubleHistoryDataEX260OperationCompleted(object arg) {
            // With no subscriber, the response is dropped, and so is any error in it. Nothing is
            // thrown here and nothing is stored.
            if ((this.KmGetCTroubleHistoryDataEX260Completed != null)) {
                // The framework passes an InvokeCompletedEventArgs boxed as object, so this cast
                // recovers the results array, the error, the cancel flag and the caller's state.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw Results array, Error, Cancelled flag and UserState are all passed
                // through unchanged, and the sender is this proxy instance. A caller's userState
                // comes back here, which lets it match the event to its request.
                this.KmGetCTroubleHistoryDataEX260Completed(this, new KmGetCTroubleHistoryDataEX260CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetCTroubleHistoryDataEX271", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("HistoryData")]
        public cCWMHistoryDataEX271[] KmGetCTroubleHistoryDataEX271(cTargetDevice TargetDevice, cHistoryConditions Conditions) {
            // Blocks until the response arrives or the call fails. A SOAP fault or transport error
            // surfaces as an exception from Invoke. The order of the object array must match the
            // method's parameter order, because values are serialized by position under the
            // wrapped literal style.
            object[] results = this.Invoke("KmGetCTroubleHistoryDataEX271", new object[] {
                        TargetDevice,
                        Conditions});
            // The first element of Invoke's result array holds the return value, read from the
            // HistoryData element named by the return attribute. If the response carries no array,
            // the cast yields null rather than an empty array, so callers should check for null.
            return ((cCWMHistoryDataEX271[])(results[0]));
        }
        
        /// <remarks/>
        public void KmGetCTroubleHistoryDataEX271Async(cTargetDevice TargetDevice, cHistoryConditions Conditions) {
            // Passes a null userState, so the completion event for this call carries null as
            // UserState and can't be told apart from other stateless calls by that value.
            this.KmGetCTroubleHistoryDataEX271Async(TargetDevice, Conditions, null);
        }
        
        /// <remarks/>
        public void KmGetCTroubleHistoryDataEX271Async(cTargetDevice TargetDevice, cHistoryConditions Conditions, object userState) {
            // Same one-time delegate setup as the other async operations. A single handler serves
            // every pending EX271 trouble-history request on this proxy.
            if ((this.KmGetCTroubleHistoryDataEX271OperationCompleted == null)) {
                this.KmGetCTroubleHistoryDataEX271OperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmGetCTroubleHistoryDataEX271OperationCompleted);
            }
            // The two arguments are passed in the same order as the blocking EX271 method declares
            // them, because that method's metadata drives how they are serialized.
            this.InvokeAsync("KmGetCTroubleHistoryDataEX271", new object[] {
                        TargetDevice,
                        Conditions}, this.KmGetCTroubleHistoryDataEX271OperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for the EX271 trouble-history call. It produces typed event arguments
        /// whose result, once read, should be the cCWMHistoryDataEX271 array returned by the
        /// blocking version.
        /// </summary>
        private void OnKmGetCTroubleHistoryDataEX271OperationCompleted(object arg) {
            if ((this.KmGetCTroubleHistoryDataEX271Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are forwarded exactly as the framework
                // reported them, so any error check is left to the subscriber.
                this.KmGetCTroubleHistoryDataEX271Completed(this, new KmGetCTroubleHistoryDataEX271CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetCTroubleHistoryDataEX280", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("HistoryData")]
        public cCWMHistoryDataEX280[] KmGetCTroubleHistoryDataEX280(cTargetDevice TargetDevice, cHistoryConditions Conditions) {
            // Synchronous EX280 trouble-history request. It has the same two inputs as EX271 but
            // expects a cCWMHistoryDataEX280 array in the HistoryData element of the response.
            object[] results = this.Invoke("KmGetCTroubleHistoryDataEX280", new object[] {
                        TargetDevice,
                        Conditions});
            // A null first element gives a null array. An element of another type would raise
            // InvalidCastException here rather than inside Invoke.
            return ((cCWMHistoryDataEX280[])(results[0]));
        }
        
        /// <remarks/>
        public void KmGetCTroubleHistoryDataEX280Async(cTargetDevice TargetDevice, cHistoryConditions Conditions) {
            // Convenience overload that supplies null state and delegates to the overload below.
            this.KmGetCTroubleHistoryDataEX280Async(TargetDevice, Conditions, null);
        }
        
        /// <remarks/>
        public void KmGetCTroubleHistoryDataEX280Async(cTargetDevice TargetDevice, cHistoryConditions Conditions, object userState) {
            // The callback is created on the first call only and then stored for reuse.
            if ((this.KmGetCTroubleHistoryDataEX280OperationCompleted == null)) {
                this.KmGetCTroubleHistoryDataEX280OperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmGetCTroubleHistoryDataEX280OperationCompleted);
            }
            // Starts the EX280 request without blocking. Its result reaches callers only through
            // KmGetCTroubleHistoryDataEX280Completed.
            this.InvokeAsync("KmGetCTroubleHistoryDataEX280", new object[] {
                        TargetDevice,
                        Conditions}, this.KmGetCTroubleHistoryDataEX280OperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the generic completion data for EX280 into
        /// KmGetCTroubleHistoryDataEX280CompletedEventArgs and raises the event when there is a
        /// listener.
        /// </summary>
        private void OnKmGetCTroubleHistoryDataEX280OperationCompleted(object arg) {
            if ((this.KmGetCTroubleHistoryDataEX280Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KmGetCTroubleHistoryDataEX280Completed(this, new KmGetCTroubleHistoryDataEX280CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetCTroubleHistoryDataEX282", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("HistoryData")]
        public cCWMHistoryDataEX282[] KmGetCTroubleHistoryDataEX282(cTargetDevice TargetDevice, cHistoryConditions Conditions, string sFcScCode) {
            // EX282 adds a third string argument, sFcScCode. With wrapped literal encoding it is
            // sent as a child element named sFcScCode, so renaming the parameter changes the
            // request XML the service receives.
            object[] results = this.Invoke("KmGetCTroubleHistoryDataEX282", new object[] {
                        TargetDevice,
                        Conditions,
                        sFcScCode});
            // The result is read from position zero, as in the two-argument calls. The extra input
            // does not shift the return value's slot.
            return ((cCWMHistoryDataEX282[])(results[0]));
        }
        
        /// <remarks/>
        public void KmGetCTroubleHistoryDataEX282Async(cTargetDevice TargetDevice, cHistoryConditions Conditions, string sFcScCode) {
            // Keeps the three inputs in order and adds a null userState.
            this.KmGetCTroubleHistoryDataEX282Async(TargetDevice, Conditions, sFcScCode, null);
        }
        
        /// <remarks/>
        public void KmGetCTroubleHistoryDataEX282Async(cTargetDevice TargetDevice, cHistoryConditions Conditions, string sFcScCode, object userState) {
            // The EX282 completion delegate is created lazily, once, and then shared.
            if ((this.KmGetCTroubleHistoryDataEX282OperationCompleted == null)) {
                this.KmGetCTroubleHistoryDataEX282OperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmGetCTroubleHistoryDataEX282OperationCompleted);
            }
            // The argument array has three entries in declaration order: TargetDevice, Conditions,
            // then sFcScCode. The blocking method's metadata expects exactly this layout.
            this.InvokeAsync("KmGetCTroubleHistoryDataEX282", new object[] {
                        TargetDevice,
                        Conditions,
                        sFcScCode}, this.KmGetCTroubleHistoryDataEX282OperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the EX282 trouble-history request. It follows the same guard,
        /// cast and forward steps as the other handlers.
        /// </summary>
        private void OnKmGetCTroubleHistoryDataEX282OperationCompleted(object arg) {
            if ((this.KmGetCTroubleHistoryDataEX282Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KmGetCTroubleHistoryDataEX282Completed(this, new KmGetCTroubleHistoryDataEX282CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetWarningHistoryData", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("HistoryData")]
        public cCWMHistoryData[] KmGetWarningHistoryData(cTargetDevice TargetDevice, cHistoryConditions Conditions) {
            // Warning-history request. It returns the plain cCWMHistoryData type, the same element
            // type that KmGetMaintenanceHistoryData returns, so both results can be handled by one
            // piece of code.
            object[] results = this.Invoke("KmGetWarningHistoryData", new object[] {
                        TargetDevice,
                        Conditions});
            // Null when the response has no HistoryData array, since casting a null object
            // reference gives a null array.
            return ((cCWMHistoryData[])(results[0]));
        }
        
        /// <remarks/>
        public void KmGetWarningHistoryDataAsync(cTargetDevice TargetDevice, cHistoryConditions Conditions) {
            // Null state makes completion events for this call indistinguishable by UserState.
            this.KmGetWarningHistoryDataAsync(TargetDevice, Conditions, null);
        }
        
        /// <remarks/>
        public void KmGetWarningHistoryDataAsync(cTargetDevice TargetDevice, cHistoryConditions Conditions, object userState) {
            // One-time creation of the warning-history callback, reused by every later call.
            if ((this.KmGetWarningHistoryDataOperationCompleted == null)) {
                this.KmGetWarningHistoryDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmGetWarningHistoryDataOperationCompleted);
            }
            // Fire-and-forget from the caller's side; the response is delivered only by the
            // completion event.
            this.InvokeAsync("KmGetWarningHistoryData", new object[] {
                        TargetDevice,
                        Conditions}, this.KmGetWarningHistoryDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises KmGetWarningHistoryDataCompleted with the framework's results and status, or does
        /// nothing when there is no subscriber.
        /// </summary>
        private void OnKmGetWarningHistoryDataOperationCompleted(object arg) {
            if ((this.KmGetWarningHistoryDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KmGetWarningHistoryDataCompleted(this, new KmGetWarningHistoryDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetWarningHistoryDataEx", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("HistoryData")]
        public cCWMHistoryDataEx[] KmGetWarningHistoryDataEx(cTargetDevice TargetDevice, cHistoryConditions Conditions) {
            // The Ex variant of the warning query takes the same inputs but expects
            // cCWMHistoryDataEx elements, so the service operation name decides which record shape
            // comes back.
            object[] results = this.Invoke("KmGetWarningHistoryDataEx", new object[] {
                        TargetDevice,
                        Conditions});
            // A cast to the Ex array type; a response of the plain type would fail here with
            // InvalidCastException.
            return ((cCWMHistoryDataEx[])(results[0]));
        }
        
        /// <remarks/>
        public void KmGetWarningHistoryDataExAsync(cTargetDevice TargetDevice, cHistoryConditions Conditions) {
            // Delegates with null user state.
            this.KmGetWarningHistoryDataExAsync(TargetDevice, Conditions, null);
        }
        
        /// <remarks/>
        public void KmGetWarningHistoryDataExAsync(cTargetDevice TargetDevice, cHistoryConditions Conditions, object userState) {
            // The stored delegate means the handler binding happens once per proxy instance for
            // this operation.
            if ((this.KmGetWarningHistoryDataExOperationCompleted == null)) {
                this.KmGetWarningHistoryDataExOperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmGetWarningHistoryDataExOperationCompleted);
            }
            // The operation name string must stay in step with the blocking method's name, or the
            // framework can't find the method metadata it needs to build the request.
            this.InvokeAsync("KmGetWarningHistoryDataEx", new object[] {
                        TargetDevice,
                        Conditions}, this.KmGetWarningHistoryDataExOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for the Ex warning query. It forwards the outcome unchanged in typed
        /// event arguments.
        /// </summary>
        private void OnKmGetWarningHistoryDataExOperationCompleted(object arg) {
            if ((this.KmGetWarningHistoryDataExCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KmGetWarningHistoryDataExCompleted(this, new KmGetWarningHistoryDataExCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetWarningHistoryDataEX260", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("HistoryData")]
        public cCWMHistoryDataEX260[] KmGetWarningHistoryDataEX260(cTargetDevice TargetDevice, cHistoryConditions Conditions) {
            // EX260 warning-history request, returning cCWMHistoryDataEX260 records read from the
            // HistoryData element.
            object[] results = this.Invoke("KmGetWarningHistoryDataEX260", new object[] {
                        TargetDevice,
                        Conditions});
            // The first result element is cast to the EX260 array. Null passes through as null.
            return ((cCWMHistoryDataEX260[])(results[0]));
        }
        
        /// <remarks/>
        public void KmGetWarningHistoryDataEX260Async(cTargetDevice TargetDevice, cHistoryConditions Conditions) {
            // Null-state overload for the EX260 warning query.
            this.KmGetWarningHistoryDataEX260Async(TargetDevice, Conditions, null);
        }
        
        /// <remarks/>
        public void KmGetWarningHistoryDataEX260Async(cTargetDevice TargetDevice, cHistoryConditions Conditions, object userState) {
            // The callback field is created once and then reused.
            if ((this.KmGetWarningHistoryDataEX260OperationCompleted == null)) {
                this.KmGetWarningHistoryDataEX260OperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmGetWarningHistoryDataEX260OperationCompleted);
            }
            // Starts the EX260 warning request, which reports back through the handler below.
            this.InvokeAsync("KmGetWarningHistoryDataEX260", new object[] {
                        TargetDevice,
                        Conditions}, this.KmGetWarningHistoryDataEX260OperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the EX260 warning outcome and raises KmGetWarningHistoryDataEX260Completed when
        /// there are listeners.
        /// </summary>
        private void OnKmGetWarningHistoryDataEX260OperationCompleted(object arg) {
            if ((this.KmGetWarningHistoryDataEX260Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KmGetWarningHistoryDataEX260Completed(this, new KmGetWarningHistoryDataEX260CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetWarningHistoryDataEX282", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("HistoryData")]
        public cCWMHistoryDataEX282[] KmGetWarningHistoryDataEX282(cTargetDevice TargetDevice, cHistoryConditions Conditions, string sFcScCode) {
            // Like the EX282 trouble query, this sends sFcScCode as a third element and returns
            // cCWMHistoryDataEX282. The trouble and warning EX282 operations therefore share one
            // record type.
            object[] results = this.Invoke("KmGetWarningHistoryDataEX282", new object[] {
                        TargetDevice,
                        Conditions,
                        sFcScCode});
            // Position zero holds the typed array. Any error would already have been thrown by
            // Invoke.
            return ((cCWMHistoryDataEX282[])(results[0]));
        }
        
        /// <remarks/>
        public void KmGetWarningHistoryDataEX282Async(cTargetDevice TargetDevice, cHistoryConditions Conditions, string sFcScCode) {
            // Passes all three inputs through and adds a null userState.
            this.KmGetWarningHistoryDataEX282Async(TargetDevice, Conditions, sFcScCode, null);
        }
        
        /// <remarks/>
        public void KmGetWarningHistoryDataEX282Async(cTargetDevice TargetDevice, cHistoryConditions Conditions, string sFcScCode, object userState) {
            // Lazy, one-time creation of the EX282 warning callback.
            if ((this.KmGetWarningHistoryDataEX282OperationCompleted == null)) {
                this.KmGetWarningHistoryDataEX282OperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmGetWarningHistoryDataEX282OperationCompleted);
            }
            // The three arguments must stay in the same order as the blocking method's parameters.
            this.InvokeAsync("KmGetWarningHistoryDataEX282", new object[] {
                        TargetDevice,
                        Conditions,
                        sFcScCode}, this.KmGetWarningHistoryDataEX282OperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the EX282 warning query. A result with an error is still
        /// forwarded, with the error inside the event arguments.
        /// </summary>
        private void OnKmGetWarningHistoryDataEX282OperationCompleted(object arg) {
            if ((this.KmGetWarningHistoryDataEX282Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KmGetWarningHistoryDataEX282Completed(this, new KmGetWarningHistoryDataEX282CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetMaintenanceHistoryData", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("HistoryData")]
        public cCWMHistoryData[] KmGetMaintenanceHistoryData(cTargetDevice TargetDevice, cHistoryConditions Conditions) {
            // Maintenance-history request. It shares the cCWMHistoryData element type with
            // KmGetWarningHistoryData and differs only in the operation invoked.
            object[] results = this.Invoke("KmGetMaintenanceHistoryData", new object[] {
                        TargetDevice,
                        Conditions});
            // The array from the response, or null when none was returned.
            return ((cCWMHistoryData[])(results[0]));
        }
        
        /// <remarks/>
        public void KmGetMaintenanceHistoryDataAsync(cTargetDevice TargetDevice, cHistoryConditions Conditions) {
            // Null user state is supplied here.
            this.KmGetMaintenanceHistoryDataAsync(TargetDevice, Conditions, null);
        }
        
        /// <remarks/>
        public void KmGetMaintenanceHistoryDataAsync(cTargetDevice TargetDevice, cHistoryConditions Conditions, object userState) {
            // The delegate is created on the first maintenance async call and kept for later ones.
            if ((this.KmGetMaintenanceHistoryDataOperationCompleted == null)) {
                this.KmGetMaintenanceHistoryDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmGetMaintenanceHistoryDataOperationCompleted);
            }
            // Non-blocking maintenance request that reports through
            // KmGetMaintenanceHistoryDataCompleted.
            this.InvokeAsync("KmGetMaintenanceHistoryData", new object[] {
                        TargetDevice,
                        Conditions}, this.KmGetMaintenanceHistoryDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the framework's completion data into the maintenance event's typed arguments,
        /// skipping all work when there is no subscriber.
        /// </summary>
        private void OnKmGetMaintenanceHistoryDataOperationCompleted(object arg) {
            if ((this.KmGetMaintenanceHistoryDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KmGetMaintenanceHistoryDataCompleted(this, new KmGetMaintenanceHistoryDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetMaintenanceHistoryDataEx", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("HistoryData")]
        public cCWMHistoryDataEx[] KmGetMaintenanceHistoryDataEx(cTargetDevice TargetDevice, cHistoryConditions Conditions) {
            // The Ex maintenance query returns cCWMHistoryDataEx, the same element type as the Ex
            // warning query.
            object[] results = this.Invoke("KmGetMaintenanceHistoryDataEx", new object[] {
                        TargetDevice,
                        Conditions});
            // Cast of the first result element. A null element gives null.
            return ((cCWMHistoryDataEx[])(results[0]));
        }
        
        /// <remarks/>
        public void KmGetMaintenanceHistoryDataExAsync(cTargetDevice TargetDevice, cHistoryConditions Conditions) {
            // Null-state convenience overload.
            this.KmGetMaintenanceHistoryDataExAsync(TargetDevice, Conditions, null);
        }
        
        /// <remarks/>
        public void KmGetMaintenanceHistoryDataExAsync(cTargetDevice TargetDevice, cHistoryConditions Conditions, object userState) {
            // The stored callback is created only once for this operation.
            if ((this.KmGetMaintenanceHistoryDataExOperationCompleted == null)) {
                this.KmGetMaintenanceHistoryDataExOperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmGetMaintenanceHistoryDataExOperationCompleted);
            }
            // The argument order matches the blocking Ex maintenance method.
            this.InvokeAsync("KmGetMaintenanceHistoryDataEx", new object[] {
                        TargetDevice,
                        Conditions}, this.KmGetMaintenanceHistoryDataExOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the Ex maintenance result, error, cancellation flag and user state to
        /// subscribers.
        /// </summary>
        private void OnKmGetMaintenanceHistoryDataExOperationCompleted(object arg) {
            if ((this.KmGetMaintenanceHistoryDataExCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KmGetMaintenanceHistoryDataExCompleted(this, new KmGetMaintenanceHistoryDataExCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetAutoNotificationHistoryData", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("HistoryData")]
        public cAutoNotificationHistoryData[] KmGetAutoNotificationHistoryData(cTargetDevice TargetDevice, cHistoryConditions Conditions) {
            // Auto-notification history uses the same inputs as the other history queries but
            // returns cAutoNotificationHistoryData, a record type that no other query here
            // returns.
            object[] results = this.Invoke("KmGetAutoNotificationHistoryData", new object[] {
                        TargetDevice,
                        Conditions});
            // A null first result leaves the caller with a null array.
            return ((cAutoNotificationHistoryData[])(results[0]));
        }
        
        /// <remarks/>
        public void KmGetAutoNotificationHistoryDataAsync(cTargetDevice TargetDevice, cHistoryConditions Conditions) {
            // Adds a null userState.
            this.KmGetAutoNotificationHistoryDataAsync(TargetDevice, Conditions, null);
        }
        
        /// <remarks/>
        public void KmGetAutoNotificationHistoryDataAsync(cTargetDevice TargetDevice, cHistoryConditions Conditions, object userState) {
            // The callback is created lazily and shared by every auto-notification async request
            // on this proxy.
            if ((this.KmGetAutoNotificationHistoryDataOperationCompleted == null)) {
                this.KmGetAutoNotificationHistoryDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmGetAutoNotificationHistoryDataOperationCompleted);
            }
            // Sends the request in the background; the result arrives through the handler below.
            this.InvokeAsync("KmGetAutoNotificationHistoryData", new object[] {
                        TargetDevice,
                        Conditions}, this.KmGetAutoNotificationHistoryDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises KmGetAutoNotificationHistoryDataCompleted with the typed arguments, or drops the
        /// outcome when there is no listener.
        /// </summary>
        private void OnKmGetAutoNotificationHistoryDataOperationCompleted(object arg) {
            if ((this.KmGetAutoNotificationHistoryDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KmGetAutoNotificationHistoryDataCompleted(this, new KmGetAutoNotificationHistoryDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGet100JamHistoryData", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("HistoryData")]
        public c100JamHistoryData[] KmGet100JamHistoryData(cTargetDevice TargetDevice, cHistoryConditions Conditions) {
            // Jam-history request returning c100JamHistoryData records. The Ex, EX271 and EX283
            // jam variants below each expect their own record type.
            object[] results = this.Invoke("KmGet100JamHistoryData", new object[] {
                        TargetDevice,
                        Conditions});
            // Takes the typed array from slot zero of Invoke's results.
            return ((c100JamHistoryData[])(results[0]));
        }
        
        /// <remarks/>
        public void KmGet100JamHistoryDataAsync(cTargetDevice TargetDevice, cHistoryConditions Conditions) {
            // Null-state overload for the jam query.
            this.KmGet100JamHistoryDataAsync(TargetDevice, Conditions, null);
        }
        
        /// <remarks/>
        public void KmGet100JamHistoryDataAsync(cTargetDevice TargetDevice, cHistoryConditions Conditions, object userState) {
            // The delegate is created on first use and cached in its field.
            if ((this.KmGet100JamHistoryDataOperationCompleted == null)) {
                this.KmGet100JamHistoryDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmGet100JamHistoryDataOperationCompleted);
            }
            // Starts the jam request without waiting for the response.
            this.InvokeAsync("KmGet100JamHistoryData", new object[] {
                        TargetDevice,
                        Conditions}, this.KmGet100JamHistoryDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for the jam query. It wraps and forwards the framework's outcome.
        /// </summary>
        private void OnKmGet100JamHistoryDataOperationCompleted(object arg) {
            if ((this.KmGet100JamHistoryDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KmGet100JamHistoryDataCompleted(this, new KmGet100JamHistoryDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGet100JamHistoryDataEx", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("HistoryData")]
        public c100JamHistoryDataEx[] KmGet100JamHistoryDataEx(cTargetDevice TargetDevice, cHistoryConditions Conditions) {
            // Ex jam variant with the same inputs, expecting c100JamHistoryDataEx elements.
            object[] results = this.Invoke("KmGet100JamHistoryDataEx", new object[] {
                        TargetDevice,
                        Conditions});
            // A null element gives a null array. A mismatched type throws InvalidCastException.
            return ((c100JamHistoryDataEx[])(results[0]));
        }
        
        /// <remarks/>
        public void KmGet100JamHistoryDataExAsync(cTargetDevice TargetDevice, cHistoryConditions Conditions) {
            // Delegates with null state.
            this.KmGet100JamHistoryDataExAsync(TargetDevice, Conditions, null);
        }
        
        /// <remarks/>
        public void KmGet100JamHistoryDataExAsync(cTargetDevice TargetDevice, cHistoryConditions Conditions, object userState) {
            // One-time creation of the Ex jam callback.
            if ((this.KmGet100JamHistoryDataExOperationCompleted == null)) {
                this.KmGet100JamHistoryDataExOperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmGet100JamHistoryDataExOperationCompleted);
            }
            // Argument order follows the blocking Ex jam method.
            this.InvokeAsync("KmGet100JamHistoryDataEx", new object[] {
                        TargetDevice,
                        Conditions}, this.KmGet100JamHistoryDataExOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises KmGet100JamHistoryDataExCompleted when there are subscribers; otherwise the
        /// outcome is discarded.
        /// </summary>
        private void OnKmGet100JamHistoryDataExOperationCompleted(object arg) {
            if ((this.KmGet100JamHistoryDataExCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KmGet100JamHistoryDataExCompleted(this, new KmGet100JamHistoryDataExCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGet100JamHistoryDataEX271", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("HistoryData")]
        public c100JamHistoryDataEX271[] KmGet100JamHistoryDataEX271(cTargetDevice TargetDevice, cHistoryConditions Conditions) {
            // EX271 jam variant, reading c100JamHistoryDataEX271 records from the HistoryData
            // element.
            object[] results = this.Invoke("KmGet100JamHistoryDataEX271", new object[] {
                        TargetDevice,
                        Conditions});
            // The first result element is cast to the EX271 jam array.
            return ((c100JamHistoryDataEX271[])(results[0]));
        }
        
        /// <remarks/>
        public void KmGet100JamHistoryDataEX271Async(cTargetDevice TargetDevice, cHistoryConditions Conditions) {
            // Null userState overload.
            this.KmGet100JamHistoryDataEX271Async(TargetDevice, Conditions, null);
        }
        
        /// <remarks/>
        public void KmGet100JamHistoryDataEX271Async(cTargetDevice TargetDevice, cHistoryConditions Conditions, object userState) {
            // The EX271 jam callback is created once and stored.
            if ((this.KmGet100JamHistoryDataEX271OperationCompleted == null)) {
                this.KmGet100JamHistoryDataEX271OperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmGet100JamHistoryDataEX271OperationCompleted);
            }
            // Starts the EX271 jam request asynchronously.
            this.InvokeAsync("KmGet100JamHistoryDataEX271", new object[] {
                        TargetDevice,
                        Conditions}, this.KmGet100JamHistoryDataEX271OperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the EX271 jam outcome in typed arguments and raises the event if anyone has
        /// subscribed.
        /// </summary>
        private void OnKmGet100JamHistoryDataEX271OperationCompleted(object arg) {
            if ((this.KmGet100JamHistoryDataEX271Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KmGet100JamHistoryDataEX271Completed(this, new KmGet100JamHistoryDataEX271CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGet100JamHistoryDataEX283", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("HistoryData")]
        public c100JamHistoryDataEX283[] KmGet100JamHistoryDataEX283(cTargetDevice Device, cHistoryConditions Conditions) {
            // This operation names its device parameter Device, not TargetDevice. Under wrapped
            // literal encoding the parameter name becomes the request element name, so the service
            // receives a Device element here, and renaming it would change the wire format.
            object[] results = this.Invoke("KmGet100JamHistoryDataEX283", new object[] {
                        Device,
                        Conditions});
            // Returns the c100JamHistoryDataEX283 array from slot zero, or null when the response
            // has none.
            return ((c100JamHistoryDataEX283[])(results[0]));
        }
        
        /// <remarks/>
        public void KmGet100JamHistoryDataEX283Async(cTargetDevice Device, cHistoryConditions Conditions) {
            // Passes Device and Conditions on, with null state.
            this.KmGet100JamHistoryDataEX283Async(Device, Conditions, null);
        }
        
        /// <remarks/>
        public void KmGet100JamHistoryDataEX283Async(cTargetDevice Device, cHistoryConditions Conditions, object userState) {
            // The EX283 jam delegate is created once, on the first call, and then reused.
            if ((this.KmGet100JamHistoryDataEX283OperationCompleted == null)) {
                this.KmGet100JamHistoryDataEX283OperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmGet100JamHistoryDataEX283OperationCompleted);
            }
            // Starts the EX283 jam request, sending the device value as the Device element in line
            // with the blocking method's parameter name.
            this.InvokeAsync("KmGet100JamHistoryDataEX283", new object[] {
                        Device,
                        Conditions}, this.KmGet100JamHistoryDataEX283OperationCompleted, userState);
        }
    }
}
