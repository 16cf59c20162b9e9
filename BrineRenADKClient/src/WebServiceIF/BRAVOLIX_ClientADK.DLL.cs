/*
 * Client proxy methods that call remote SOAP operations returning past counter history, either for
 * one target device or for an array of devices, under given history conditions. Each operation has
 * a blocking method that passes its arguments to the base class Invoke and casts the first result.
 * A pair of Async overloads starts the same operation through InvokeAsync without blocking. For
 * each operation, the async path shares a lazily created SendOrPostCallback field with a private
 * completion handler, which wraps the base class's InvokeCompletedEventArgs in an
 * operation-specific args object and raises the matching Completed event. Several operation names
 * differ only in letter case, yet map to different SOAP actions and result types.
 */
namespace BrineRen.ADK.Client.WebServiceIF {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class Service : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Starts the toner-counter history request and returns at once; the outcome arrives only
        /// through the KmGetPastDCATonerCounterDataCompleted event. userState travels unchanged to
        /// that event's args and is the key CancelAsync uses to cancel this particular call.
        /// </summary>
        public void KmGetPastDCATonerCounterDataAsync(cTargetDevice TargetDevice, cHistoryConditions Conditions, object userState) {
            // The callback delegate is built on first use and cached in a field, so later calls
            // reuse it instead of allocating a new one; the test is a plain null check with no
            // locking.
            if ((this.KmGetPastDCATonerCounterDataOperationCompleted == null)) {
                this.KmGetPastDCATonerCounterDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmGetPastDCATonerCounterDataOperationCompleted);
            }
            // InvokeAsync finds the SOAP method on this proxy by this name, so the string must
            // match that method name exactly, including case. The object array is positional:
            // TargetDevice, then Conditions, in the order of that method's parameters.
            this.InvokeAsync("KmGetPastDCATonerCounterData", new object[] {
                        TargetDevice,
                        Conditions}, this.KmGetPastDCATonerCounterDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the base class finishes the call. It is posted through the operation context
        /// captured when the call started, so under a UI synchronization context it runs on that
        /// thread.
        /// </summary>
        private void OnKmGetPastDCATonerCounterDataOperationCompleted(object arg) {
            // With no subscriber the completion is discarded: the results and any error go nowhere
            // and nothing is thrown.
            if ((this.KmGetPastDCATonerCounterDataCompleted != null)) {
                // The cast relies on the base class handing InvokeCompletedEventArgs to each
                // callback registered through InvokeAsync.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is the raw object array from the response; it is passed whole, together
                // with Error, Cancelled and UserState in that order, to the typed args that
                // subscribers read.
                this.KmGetPastDCATonerCounterDataCompleted(this, new KmGetPastDCATonerCounterDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The first attribute argument is the SOAPAction sent with the request. Literal use with
        /// Wrapped parameters makes the body one element named for the method in the request
        /// namespace, with TargetDevice and Conditions as its children. This action ends in Ex2100
        /// with a lower-case x and is a different operation from the EX2100 action further down.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetPastDCATonerCounterDataEx2100", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("aryTonerCounter")]
        public cPartsConsumeRatioHistoryDataEX2100[] KmGetPastDCATonerCounterDataEx2100(cTargetDevice TargetDevice, cHistoryConditions Conditions) {
            // Invoke serializes the arguments, sends the request and deserializes the reply on the
            // calling thread, blocking until it returns; a SOAP fault or transport failure
            // surfaces here as an exception, not as a result.
            object[] results = this.Invoke("KmGetPastDCATonerCounterDataEx2100", new object[] {
                        TargetDevice,
                        Conditions});
            // Index 0 holds the return value of the wrapped response, read from the
            // aryTonerCounter element. A null there passes the cast as null, so callers may get
            // null rather than an empty array. The item type here is
            // cPartsConsumeRatioHistoryDataEX2100, unlike the same-named EX2100 method below.
            return ((cPartsConsumeRatioHistoryDataEX2100[])(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState; such a call cannot be told apart in
        /// the Completed event from other pending calls that also passed null.
        /// </summary>
        public void KmGetPastDCATonerCounterDataEx2100Async(cTargetDevice TargetDevice, cHistoryConditions Conditions) {
            this.KmGetPastDCATonerCounterDataEx2100Async(TargetDevice, Conditions, null);
        }
        
        /// <summary>
        /// Same shape as the other Async methods: cache the callback once, then queue the call.
        /// Only the operation name and the event it reaches differ.
        /// </summary>
        public void KmGetPastDCATonerCounterDataEx2100Async(cTargetDevice TargetDevice, cHistoryConditions Conditions, object userState) {
            // This cached field belongs to the lower-case Ex2100 operation alone; the upper-case
            // EX2100 operation keeps its own field and handler.
            if ((this.KmGetPastDCATonerCounterDataEx2100OperationCompleted == null)) {
                this.KmGetPastDCATonerCounterDataEx2100OperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmGetPastDCATonerCounterDataEx2100OperationCompleted);
            }
            // The operation name must match the synchronous method above letter for letter, since
            // Ex2100 and EX2100 are separate methods on this proxy.
            this.InvokeAsync("KmGetPastDCATonerCounterDataEx2100", new object[] {
                        TargetDevice,
                        Conditions}, this.KmGetPastDCATonerCounterDataEx2100OperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards completion of the Ex2100 call to KmGetPastDCATonerCounterDataEx2100Completed;
        /// subscribers read the typed array from that event's args, not from this raw arg.
        /// </summary>
        private void OnKmGetPastDCATonerCounterDataEx2100OperationCompleted(object arg) {
            // Skipped when nothing is subscribed, so an async Ex2100 call whose event has no
            // handler yields no observable result.
            if ((this.KmGetPastDCATonerCounterDataEx2100Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KmGetPastDCATonerCounterDataEx2100Completed(this, new KmGetPastDCATonerCounterDataEx2100CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// SOAPAction for the R1 variant of the Ex2100 toner request. It shares the namespace and
        /// the aryTonerCounter reply element with the plain Ex2100 method but is a separate server
        /// operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetPastDCATonerCounterDataEx2100R1", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("aryTonerCounter")]
        public cPartsConsumeRatioHistoryDataEX2100[] KmGetPastDCATonerCounterDataEx2100R1(cTargetDevice TargetDevice, cHistoryConditions Conditions) {
            // The same two arguments in the same order as the Ex2100 call; only the operation name
            // differs.
            object[] results = this.Invoke("KmGetPastDCATonerCounterDataEx2100R1", new object[] {
                        TargetDevice,
                        Conditions});
            // Returns the same item type as KmGetPastDCATonerCounterDataEx2100, so callers can
            // switch between the two without changing how they read the result.
            return ((cPartsConsumeRatioHistoryDataEX2100[])(results[0]));
        }
        
        /// <summary>
        /// Delegates to the three-argument overload with a null userState.
        /// </summary>
        public void KmGetPastDCATonerCounterDataEx2100R1Async(cTargetDevice TargetDevice, cHistoryConditions Conditions) {
            this.KmGetPastDCATonerCounterDataEx2100R1Async(TargetDevice, Conditions, null);
        }
        
        public void KmGetPastDCATonerCounterDataEx2100R1Async(cTargetDevice TargetDevice, cHistoryConditions Conditions, object userState) {
            // Has its own cached callback, separate from the plain Ex2100 one, so the two
            // operations raise different Completed events even while both are pending.
            if ((this.KmGetPastDCATonerCounterDataEx2100R1OperationCompleted == null)) {
                this.KmGetPastDCATonerCounterDataEx2100R1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmGetPastDCATonerCounterDataEx2100R1OperationCompleted);
            }
            // The name string carries the R1 suffix; dropping it would silently route the call to
            // the plain Ex2100 operation.
            this.InvokeAsync("KmGetPastDCATonerCounterDataEx2100R1", new object[] {
                        TargetDevice,
                        Conditions}, this.KmGetPastDCATonerCounterDataEx2100R1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the Ex2100R1 call only; it converts the base args into
        /// KmGetPastDCATonerCounterDataEx2100R1CompletedEventArgs.
        /// </summary>
        private void OnKmGetPastDCATonerCounterDataEx2100R1OperationCompleted(object arg) {
            // As with the other handlers, a missing subscriber means the outcome, including any
            // error, is dropped.
            if ((this.KmGetPastDCATonerCounterDataEx2100R1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KmGetPastDCATonerCounterDataEx2100R1Completed(this, new KmGetPastDCATonerCounterDataEx2100R1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// SOAPAction for the EX290SP1 toner request. Its result items are cGasGageInfo, not the
        /// parts-consume history type used by the Ex2100 pair above, although the reply element is
        /// still named aryTonerCounter.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetPastDCATonerCounterDataEX290SP1", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("aryTonerCounter")]
        public cGasGageInfo[] KmGetPastDCATonerCounterDataEX290SP1(cTargetDevice TargetDevice, cHistoryConditions Conditions) {
            // Arguments go in the same positional order as every single-device method here: device
            // first, conditions second.
            object[] results = this.Invoke("KmGetPastDCATonerCounterDataEX290SP1", new object[] {
                        TargetDevice,
                        Conditions});
            // The cast to cGasGageInfo[] must agree with the declared return type, since the
            // deserializer builds the array from that type.
            return ((cGasGageInfo[])(results[0]));
        }
        
        /// <summary>
        /// Null-userState shortcut into the full overload below.
        /// </summary>
        public void KmGetPastDCATonerCounterDataEX290SP1Async(cTargetDevice TargetDevice, cHistoryConditions Conditions) {
            this.KmGetPastDCATonerCounterDataEX290SP1Async(TargetDevice, Conditions, null);
        }
        
        /// <summary>
        /// Queues the EX290SP1 call; the result is delivered later through
        /// KmGetPastDCATonerCounterDataEX290SP1Completed.
        /// </summary>
        public void KmGetPastDCATonerCounterDataEX290SP1Async(cTargetDevice TargetDevice, cHistoryConditions Conditions, object userState) {
            if ((this.KmGetPastDCATonerCounterDataEX290SP1OperationCompleted == null)) {
                // Created only on the first async EX290SP1 call and reused afterwards.
                this.KmGetPastDCATonerCounterDataEX290SP1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmGetPastDCATonerCounterDataEX290SP1OperationCompleted);
            }
            // The name string must keep its exact mixed case to match the EX290SP1 method.
            this.InvokeAsync("KmGetPastDCATonerCounterDataEX290SP1", new object[] {
                        TargetDevice,
                        Conditions}, this.KmGetPastDCATonerCounterDataEX290SP1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the base completion args into the EX290SP1-specific args and raises its event,
        /// if anyone listens.
        /// </summary>
        private void OnKmGetPastDCATonerCounterDataEX290SP1OperationCompleted(object arg) {
            if ((this.KmGetPastDCATonerCounterDataEX290SP1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KmGetPastDCATonerCounterDataEX290SP1Completed(this, new KmGetPastDCATonerCounterDataEX290SP1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Upper-case EX2100 action, distinct from the lower-case Ex2100 action near the top; the
        /// server is addressed by this exact string, so case matters.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetPastDCATonerCounterDataEX2100", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("aryTonerCounter")]
        public cGasGageInfo[] KmGetPastDCATonerCounterDataEX2100(cTargetDevice TargetDevice, cHistoryConditions Conditions) {
            // Same call pattern as EX290SP1, with the upper-case EX2100 operation name.
            object[] results = this.Invoke("KmGetPastDCATonerCounterDataEX2100", new object[] {
                        TargetDevice,
                        Conditions});
            // Items are cGasGageInfo here, while the lower-case Ex2100 method returns
            // cPartsConsumeRatioHistoryDataEX2100; confusing the two names changes the result
            // type.
            return ((cGasGageInfo[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void KmGetPastDCATonerCounterDataEX2100Async(cTargetDevice TargetDevice, cHistoryConditions Conditions) {
            this.KmGetPastDCATonerCounterDataEX2100Async(TargetDevice, Conditions, null);
        }
        
        /// <summary>
        /// Starts the upper-case EX2100 call; its result reaches
        /// KmGetPastDCATonerCounterDataEX2100Completed, not the lower-case Ex2100 event.
        /// </summary>
        public void KmGetPastDCATonerCounterDataEX2100Async(cTargetDevice TargetDevice, cHistoryConditions Conditions, object userState) {
            // Separate cached field from the lower-case Ex2100 one, which keeps the two
            // completions apart.
            if ((this.KmGetPastDCATonerCounterDataEX2100OperationCompleted == null)) {
                this.KmGetPastDCATonerCounterDataEX2100OperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmGetPastDCATonerCounterDataEX2100OperationCompleted);
            }
            // Exact upper-case name; the lower-case spelling would invoke the other operation.
            this.InvokeAsync("KmGetPastDCATonerCounterDataEX2100", new object[] {
                        TargetDevice,
                        Conditions}, this.KmGetPastDCATonerCounterDataEX2100OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the upper-case EX2100 completed event with the typed args built from the base
        /// args.
        /// </summary>
        private void OnKmGetPastDCATonerCounterDataEX2100OperationCompleted(object arg) {
            if ((this.KmGetPastDCATonerCounterDataEX2100Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KmGetPastDCATonerCounterDataEX2100Completed(this, new KmGetPastDCATonerCounterDataEX2100CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// SOAPAction for the R1 variant of the upper-case EX2100 toner request, paired with the
        /// EX2100 method above as Ex2100R1 is paired with Ex2100.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetPastDCATonerCounterDataEX2100R1", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("aryTonerCounter")]
        public cGasGageInfo[] KmGetPastDCATonerCounterDataEX2100R1(cTargetDevice TargetDevice, cHistoryConditions Conditions) {
            // Two arguments, device then conditions, as in every single-device call here.
            object[] results = this.Invoke("KmGetPastDCATonerCounterDataEX2100R1", new object[] {
                        TargetDevice,
                        Conditions});
            // Returns cGasGageInfo items, like its EX2100 partner and unlike the lower-case
            // Ex2100R1 method.
            return ((cGasGageInfo[])(results[0]));
        }
        
        /// <summary>
        /// Null-userState shortcut.
        /// </summary>
        public void KmGetPastDCATonerCounterDataEX2100R1Async(cTargetDevice TargetDevice, cHistoryConditions Conditions) {
            this.KmGetPastDCATonerCounterDataEX2100R1Async(TargetDevice, Conditions, null);
        }
        
        /// <summary>
        /// Queues the EX2100R1 call; completion is reported through
        /// KmGetPastDCATonerCounterDataEX2100R1Completed.
        /// </summary>
        public void KmGetPastDCATonerCounterDataEX2100R1Async(cTargetDevice TargetDevice, cHistoryConditions Conditions, object userState) {
            // Each operation owns one such field, so this delegate is never shared with the
            // lower-case Ex2100R1 operation.
            if ((this.KmGetPastDCATonerCounterDataEX2100R1OperationCompleted == null)) {
                this.KmGetPastDCATonerCounterDataEX2100R1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmGetPastDCATonerCounterDataEX2100R1OperationCompleted);
            }
            // Name string with the upper-case EX2100 and the R1 suffix, matching the method above.
            this.InvokeAsync("KmGetPastDCATonerCounterDataEX2100R1", new object[] {
                        TargetDevice,
                        Conditions}, this.KmGetPastDCATonerCounterDataEX2100R1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts and raises the EX2100R1 completion event.
        /// </summary>
        private void OnKmGetPastDCATonerCounterDataEX2100R1OperationCompleted(object arg) {
            if ((this.KmGetPastDCATonerCounterDataEX2100R1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KmGetPastDCATonerCounterDataEX2100R1Completed(this, new KmGetPastDCATonerCounterDataEX2100R1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// SOAPAction for the parts-consume counter request. The reply array element is
        /// aryPartsConsumeCounterData, not aryTonerCounter, and holds cPartsConsumeRatioHistoryData
        /// items.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetPastDCAPartsConsumeCounterData", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("aryPartsConsumeCounterData")]
        public cPartsConsumeRatioHistoryData[] KmGetPastDCAPartsConsumeCounterData(cTargetDevice TargetDevice, cHistoryConditions Conditions) {
            // Same two positional arguments as the toner requests; only the operation name and the
            // reply shape differ.
            object[] results = this.Invoke("KmGetPastDCAPartsConsumeCounterData", new object[] {
                        TargetDevice,
                        Conditions});
            // The cast type cPartsConsumeRatioHistoryData has no EX2100 suffix, unlike the item
            // type of the lower-case Ex2100 toner methods.
            return ((cPartsConsumeRatioHistoryData[])(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState to the full overload.
        /// </summary>
        public void KmGetPastDCAPartsConsumeCounterDataAsync(cTargetDevice TargetDevice, cHistoryConditions Conditions) {
            this.KmGetPastDCAPartsConsumeCounterDataAsync(TargetDevice, Conditions, null);
        }
        
        /// <summary>
        /// Starts the parts-consume request without blocking; the result arrives through
        /// KmGetPastDCAPartsConsumeCounterDataCompleted.
        /// </summary>
        public void KmGetPastDCAPartsConsumeCounterDataAsync(cTargetDevice TargetDevice, cHistoryConditions Conditions, object userState) {
            // Lazily creates the callback on first use.
            if ((this.KmGetPastDCAPartsConsumeCounterDataOperationCompleted == null)) {
                this.KmGetPastDCAPartsConsumeCounterDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmGetPastDCAPartsConsumeCounterDataOperationCompleted);
            }
            // Name string must match the parts-consume method exactly.
            this.InvokeAsync("KmGetPastDCAPartsConsumeCounterData", new object[] {
                        TargetDevice,
                        Conditions}, this.KmGetPastDCAPartsConsumeCounterDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the parts-consume completed event when a subscriber exists.
        /// </summary>
        private void OnKmGetPastDCAPartsConsumeCounterDataOperationCompleted(object arg) {
            if ((this.KmGetPastDCAPartsConsumeCounterDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KmGetPastDCAPartsConsumeCounterDataCompleted(this, new KmGetPastDCAPartsConsumeCounterDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// SOAPAction for the upper-case EX2100R1 parts-consume request; it keeps the
        /// aryPartsConsumeCounterData reply element of the plain parts-consume operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetPastDCAPartsConsumeCounterDataEX2100R1", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("aryPartsConsumeCounterData")]
        public cPartsConsumeRatioHistoryData[] KmGetPastDCAPartsConsumeCounterDataEX2100R1(cTargetDevice TargetDevice, cHistoryConditions Conditions) {
            // Same argument order as the plain parts-consume call.
            object[] results = this.Invoke("KmGetPastDCAPartsConsumeCounterDataEX2100R1", new object[] {
                        TargetDevice,
                        Conditions});
            // Same item type as KmGetPastDCAPartsConsumeCounterData, so both results can be
            // handled by the same code.
            return ((cPartsConsumeRatioHistoryData[])(results[0]));
        }
        
        /// <summary>
        /// Null-userState shortcut.
        /// </summary>
        public void KmGetPastDCAPartsConsumeCounterDataEX2100R1Async(cTargetDevice TargetDevice, cHistoryConditions Conditions) {
            this.KmGetPastDCAPartsConsumeCounterDataEX2100R1Async(TargetDevice, Conditions, null);
        }
        
        /// <summary>
        /// Queues the EX2100R1 parts-consume call with its own callback and completed event.
        /// </summary>
        public void KmGetPastDCAPartsConsumeCounterDataEX2100R1Async(cTargetDevice TargetDevice, cHistoryConditions Conditions, object userState) {
            if ((this.KmGetPastDCAPartsConsumeCounterDataEX2100R1OperationCompleted == null)) {
                this.KmGetPastDCAPartsConsumeCounterDataEX2100R1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmGetPastDCAPartsConsumeCounterDataEX2100R1OperationCompleted);
            }
            // The name string includes both the upper-case EX2100 and the R1 suffix.
            this.InvokeAsync("KmGetPastDCAPartsConsumeCounterDataEX2100R1", new object[] {
                        TargetDevice,
                        Conditions}, this.KmGetPastDCAPartsConsumeCounterDataEX2100R1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the base args into the EX2100R1 parts-consume args and raises the event.
        /// </summary>
        private void OnKmGetPastDCAPartsConsumeCounterDataEX2100R1OperationCompleted(object arg) {
            if ((this.KmGetPastDCAPartsConsumeCounterDataEX2100R1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KmGetPastDCAPartsConsumeCounterDataEX2100R1Completed(this, new KmGetPastDCAPartsConsumeCounterDataEX2100R1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The action is split across two literals joined with +; the compiler folds them into one
        /// constant, so the full unbroken action is sent. The reply element aryTotalCounter holds
        /// cTotalCounterInfo items.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetPastDCATotalCounterDataWithFixed" +
            "Column", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("aryTotalCounter")]
        public cTotalCounterInfo[] KmGetPastDCATotalCounterDataWithFixedColumn(cTargetDevice TargetDevice, cHistoryConditions Conditions) {
            // Single-device total-counter call with the usual device-then-conditions order.
            object[] results = this.Invoke("KmGetPastDCATotalCounterDataWithFixedColumn", new object[] {
                        TargetDevice,
                        Conditions});
            // Reads the return value from index 0 as a cTotalCounterInfo array; a null there comes
            // back as null.
            return ((cTotalCounterInfo[])(results[0]));
        }
        
        /// <summary>
        /// Null-userState shortcut.
        /// </summary>
        public void KmGetPastDCATotalCounterDataWithFixedColumnAsync(cTargetDevice TargetDevice, cHistoryConditions Conditions) {
            this.KmGetPastDCATotalCounterDataWithFixedColumnAsync(TargetDevice, Conditions, null);
        }
        
        /// <summary>
        /// Starts the total-counter request; completion goes to
        /// KmGetPastDCATotalCounterDataWithFixedColumnCompleted.
        /// </summary>
        public void KmGetPastDCATotalCounterDataWithFixedColumnAsync(cTargetDevice TargetDevice, cHistoryConditions Conditions, object userState) {
            if ((this.KmGetPastDCATotalCounterDataWithFixedColumnOperationCompleted == null)) {
                this.KmGetPastDCATotalCounterDataWithFixedColumnOperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmGetPastDCATotalCounterDataWithFixedColumnOperationCompleted);
            }
            this.InvokeAsync("KmGetPastDCATotalCounterDataWithFixedColumn", new object[] {
                        TargetDevice,
                        Conditions}, this.KmGetPastDCATotalCounterDataWithFixedColumnOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the total-counter completed event if subscribed.
        /// </summary>
        private void OnKmGetPastDCATotalCounterDataWithFixedColumnOperationCompleted(object arg) {
            if ((this.KmGetPastDCATotalCounterDataWithFixedColumnCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KmGetPastDCATotalCounterDataWithFixedColumnCompleted(this, new KmGetPastDCATotalCounterDataWithFixedColumnCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Multi-device action, split across two literals that join into one constant. The reply
        /// element is Counters instead of aryTotalCounter, and its items are cTotalCounterInfoList
        /// rather than cTotalCounterInfo.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetPastDCATotalCounterDataMultiDevice" +
            "WithFixedColumn", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("Counters")]
        public cTotalCounterInfoList[] KmGetPastDCATotalCounterDataMultiDeviceWithFixedColumn(cTargetDevice[] TargetDevices, cHistoryConditions Conditions) {
            // TargetDevices goes out as an array, and this proxy passes it on unchecked, whether
            // it is null, empty or holds duplicate devices.
            object[] results = this.Invoke("KmGetPastDCATotalCounterDataMultiDeviceWithFixedColumn", new object[] {
                        TargetDevices,
                        Conditions});
            // Each item is a cTotalCounterInfoList, so the result nests one level deeper than the
            // single-device total-counter result.
            return ((cTotalCounterInfoList[])(results[0]));
        }
        
        /// <summary>
        /// Null-userState shortcut taking the device array.
        /// </summary>
        public void KmGetPastDCATotalCounterDataMultiDeviceWithFixedColumnAsync(cTargetDevice[] TargetDevices, cHistoryConditions Conditions) {
            this.KmGetPastDCATotalCounterDataMultiDeviceWithFixedColumnAsync(TargetDevices, Conditions, null);
        }
        
        /// <summary>
        /// Queues the multi-device call; its completion reaches
        /// KmGetPastDCATotalCounterDataMultiDeviceWithFixedColumnCompleted.
        /// </summary>
        public void KmGetPastDCATotalCounterDataMultiDeviceWithFixedColumnAsync(cTargetDevice[] TargetDevices, cHistoryConditions Conditions, object userState) {
            if ((this.KmGetPastDCATotalCounterDataMultiDeviceWithFixedColumnOperationCompleted == null)) {
                this.KmGetPastDCATotalCounterDataMultiDeviceWithFixedColumnOperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmGetPastDCATotalCounterDataMultiDeviceWithFixedColumnOperationCompleted);
            }
            // The caller's array reference goes into the argument list as is and is serialized
            // when the queued request runs.
            this.InvokeAsync("KmGetPastDCATotalCounterDataMultiDeviceWithFixedColumn", new object[] {
                        TargetDevices,
                        Conditions}, this.KmGetPastDCATotalCounterDataMultiDeviceWithFixedColumnOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the multi-device completed event with typed args when subscribed.
        /// </summary>
        private void OnKmGetPastDCATotalCounterDataMultiDeviceWithFixedColumnOperationCompleted(object arg) {
            if ((this.KmGetPastDCATotalCounterDataMultiDeviceWithFixedColumnCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KmGetPastDCATotalCounterDataMultiDeviceWithFixedColumnCompleted(this, new KmGetPastDCATotalCounterDataMultiDeviceWithFixedColumnCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Lower-case Ex2100 variant of the single-device total-counter action, split across two
        /// literals that join into one constant; same reply element and item type as the plain
        /// version.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetPastDCATotalCounterDataWithFixed" +
            "ColumnEx2100", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("aryTotalCounter")]
        public cTotalCounterInfo[] KmGetPastDCATotalCounterDataWithFixedColumnEx2100(cTargetDevice TargetDevice, cHistoryConditions Conditions) {
            // Same positional arguments as KmGetPastDCATotalCounterDataWithFixedColumn; only the
            // operation name differs.
            object[] results = this.Invoke("KmGetPastDCATotalCounterDataWithFixedColumnEx2100", new object[] {
                        TargetDevice,
                        Conditions});
            // Same cTotalCounterInfo array type as the plain version.
            return ((cTotalCounterInfo[])(results[0]));
        }
        
        /// <summary>
        /// Null-userState shortcut.
        /// </summary>
        public void KmGetPastDCATotalCounterDataWithFixedColumnEx2100Async(cTargetDevice TargetDevice, cHistoryConditions Conditions) {
            this.KmGetPastDCATotalCounterDataWithFixedColumnEx2100Async(TargetDevice, Conditions, null);
        }
        
        /// <summary>
        /// Starts the Ex2100 total-counter call with its own cached callback and completed event.
        /// </summary>
        public void KmGetPastDCATotalCounterDataWithFixedColumnEx2100Async(cTargetDevice TargetDevice, cHistoryConditions Conditions, object userState) {
            if ((this.KmGetPastDCATotalCounterDataWithFixedColumnEx2100OperationCompleted == null)) {
                this.KmGetPastDCATotalCounterDataWithFixedColumnEx2100OperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmGetPastDCATotalCounterDataWithFixedColumnEx2100OperationCompleted);
            }
            this.InvokeAsync("KmGetPastDCATotalCounterDataWithFixedColumnEx2100", new object[] {
                        TargetDevice,
                        Conditions}, this.KmGetPastDCATotalCounterDataWithFixedColumnEx2100OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the Ex2100 total-counter completed event if subscribed.
        /// </summary>
        private void OnKmGetPastDCATotalCounterDataWithFixedColumnEx2100OperationCompleted(object arg) {
            if ((this.KmGetPastDCATotalCounterDataWithFixedColumnEx2100Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KmGetPastDCATotalCounterDataWithFixedColumnEx2100Completed(this, new KmGetPastDCATotalCounterDataWithFixedColumnEx2100CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Ex2102 variant of the single-device total-counter action. It is the only operation here
        /// with a third parameter, ExportFixedHeader.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetPastDCATotalCounterDataWithFixed" +
            "ColumnEx2102", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("aryTotalCounter")]
        public cTotalCounterInfo[] KmGetPastDCATotalCounterDataWithFixedColumnEx2102(cTargetDevice TargetDevice, cHistoryConditions Conditions, bool ExportFixedHeader) {
            // Three positional arguments. ExportFixedHeader is a bool, a value type, so it is
            // always sent as true or false and cannot be left out.
            object[] results = this.Invoke("KmGetPastDCATotalCounterDataWithFixedColumnEx2102", new object[] {
                        TargetDevice,
                        Conditions,
                        ExportFixedHeader});
            // Same cTotalCounterInfo array type and aryTotalCounter reply element as the Ex2100
            // and plain versions.
            return ((cTotalCounterInfo[])(results[0]));
        }
        
        /// <summary>
        /// Null-userState shortcut, which must pass ExportFixedHeader through as the third
        /// argument.
        /// </summary>
        public void KmGetPastDCATotalCounterDataWithFixedColumnEx2102Async(cTargetDevice TargetDevice, cHistoryConditions Conditions, bool ExportFixedHeader) {
            this.KmGetPastDCATotalCounterDataWithFixedColumnEx2102Async(TargetDevice, Conditions, ExportFixedHeader, null);
        }
        
        /// <summary>
        /// userState moves to the fourth position here because of the extra bool, so callers of the
        /// other Async overloads cannot reuse their argument order.
        /// </summary>
        public void KmGetPastDCATotalCounterDataWithFixedColumnEx2102Async(cTargetDevice TargetDevice, cHistoryConditions Conditions, bool ExportFixedHeader, object userState) {
            if ((this.KmGetPastDCATotalCounterDataWithFixedColumnEx2102OperationCompleted == null)) {
                this.KmGetPastDCATotalCounterDataWithFixedColumnEx2102OperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmGetPastDCATotalCounterDataWithFixedColumnEx2102OperationCompleted);
            }
            // The argument array has three entries, in the same order as the synchronous Ex2102
            // parameters.
            this.InvokeAsync("KmGetPastDCATotalCounterDataWithFixedColumnEx2102", new object[] {
                        TargetDevice,
                        Conditions,
                        ExportFixedHeader}, this.KmGetPastDCATotalCounterDataWithFixedColumnEx2102OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the Ex2102 completed event with typed args built from the base args.
        /// </summary>
        private void OnKmGetPastDCATotalCounterDataWithFixedColumnEx2102OperationCompleted(object arg) {
            if ((this.KmGetPastDCATotalCounterDataWithFixedColumnEx2102Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KmGetPastDCATotalCounterDataWithFixedColumnEx2102Completed(this, new KmGetPastDCATotalCounterDataWithFixedColumnEx2102CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Lower-case Ex2100 variant of the multi-device action, split across two literals that
        /// join into one constant; it keeps the Counters reply element and the
        /// cTotalCounterInfoList item type.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetPastDCATotalCounterDataMultiDevice" +
            "WithFixedColumnEx2100", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("Counters")]
        public cTotalCounterInfoList[] KmGetPastDCATotalCounterDataMultiDeviceWithFixedColumnEx2100(cTargetDevice[] TargetDevices, cHistoryConditions Conditions) {
            // Device array and conditions, in the same order as the plain multi-device call.
            object[] results = this.Invoke("KmGetPastDCATotalCounterDataMultiDeviceWithFixedColumnEx2100", new object[] {
                        TargetDevices,
                        Conditions});
            // Same nested cTotalCounterInfoList array as the plain multi-device method.
            return ((cTotalCounterInfoList[])(results[0]));
        }
        
        /// <summary>
        /// Null-userState shortcut taking the device array.
        /// </summary>
        public void KmGetPastDCATotalCounterDataMultiDeviceWithFixedColumnEx2100Async(cTargetDevice[] TargetDevices, cHistoryConditions Conditions) {
            this.KmGetPastDCATotalCounterDataMultiDeviceWithFixedColumnEx2100Async(TargetDevices, Conditions, null);
        }
        
        /// <summary>
        /// Queues the Ex2100 multi-device call; its result arrives through its own completed event.
        /// </summary>
        public void KmGetPastDCATotalCounterDataMultiDeviceWithFixedColumnEx2100Async(cTargetDevice[] TargetDevices, cHistoryConditions Conditions, object userState) {
            if ((this.KmGetPastDCATotalCounterDataMultiDeviceWithFixedColumnEx2100OperationCompleted == null)) {
                this.KmGetPastDCATotalCounterDataMultiDeviceWithFixedColumnEx2100OperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmGetPastDCATotalCounterDataMultiDeviceWithFixedColumnEx2100OperationCompleted);
            }
            this.InvokeAsync("KmGetPastDCATotalCounterDataMultiDeviceWithFixedColumnEx2100", new object[] {
                        TargetDevices,
                        Conditions}, this.KmGetPastDCATotalCounterDataMultiDeviceWithFixedColumnEx2100OperationCompleted, userState);
        }
        
        /// <summary>
        /// Handler for the Ex2100 multi-device call; it raises that operation's completed event
        /// only when a subscriber exists, so an unsubscribed call loses both its result and any
        /// error.
        /// </summary>
        private void OnKmGetPastDCATotalCounterDataMultiDeviceWithFixedColumnEx2100OperationCompleted(object arg) {
            if ((this.KmGetPastDCATotalCounterDataMultiDeviceWithFixedColumnEx2100Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KmGetPastDCATotalCounterDataMultiDeviceWithFixedColumnEx2100Completed(this, new KmGetPastDCATotalCounterDataMultiDeviceWithFixedColumnEx2100CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
