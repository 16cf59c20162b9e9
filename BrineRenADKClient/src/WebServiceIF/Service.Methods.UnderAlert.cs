/*
 * Sends SOAP document/literal requests to a remote web service and returns the deserialized
 * replies, one operation per group of methods: device lists filtered by organization and a date
 * range, device consolidation data, DCA status reads and writes, and organization records. Each
 * operation comes in two forms. The blocking form puts its arguments into an object array in
 * parameter order, passes that array with the operation name to the inherited Invoke, and casts
 * the first element of the reply. The asynchronous form creates one SendOrPostCallback per
 * operation the first time it is needed and keeps it in a field on the proxy for reuse. It passes
 * that callback to InvokeAsync, and when the call ends the callback unwraps the
 * InvokeCompletedEventArgs and raises the matching completed event.
 */
namespace BrineRen.ADK.Client.WebServiceIF {
    
    
    public partial class Service : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetUnderAlertDeviceEX250", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("Data")]
        public cUnderAlertInfoEX250[] KmGetUnderAlertDeviceEX250(cOrgConditions Conditions, System.DateTime StartDate, System.DateTime EndDate) {
            // Invoke blocks until the reply arrives. It serializes the three arguments as child
            // elements of one wrapper element, because the attribute above sets the parameter
            // style to Wrapped. The array order must match the parameter order, since that order
            // decides which element each value becomes. A SOAP fault comes back as a SoapException
            // and a transport failure as a WebException; neither is caught here.
            object[] results = this.Invoke("KmGetUnderAlertDeviceEX250", new object[] {
                        Conditions,
                        StartDate,
                        EndDate});
            // Invoke returns the out values in an object array, and element 0 holds the return
            // value. Because of the XmlArray attribute, the items are read from inside a Data
            // element. If the reply leaves out that element, results[0] is null and the method
            // returns null, not an empty array, so callers must test for null.
            return ((cUnderAlertInfoEX250[])(results[0]));
        }
        
        /// <remarks/>
        public void KmGetUnderAlertDeviceEX250Async(cOrgConditions Conditions, System.DateTime StartDate, System.DateTime EndDate) {
            // Passes null as userState, so the completed event cannot tell this call apart from
            // other calls made through this overload.
            this.KmGetUnderAlertDeviceEX250Async(Conditions, StartDate, EndDate, null);
        }
        
        /// <remarks/>
        public void KmGetUnderAlertDeviceEX250Async(cOrgConditions Conditions, System.DateTime StartDate, System.DateTime EndDate, object userState) {
            // The delegate is created on the first asynchronous call and then reused. Later calls
            // skip the allocation and pass the same callback instance to InvokeAsync.
            if ((this.KmGetUnderAlertDeviceEX250OperationCompleted == null)) {
                this.KmGetUnderAlertDeviceEX250OperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmGetUnderAlertDeviceEX250OperationCompleted);
            }
            // Returns at once. The callback is posted through the synchronization context that was
            // current when InvokeAsync was called, so a call started on a UI thread raises its
            // completed event on that thread. Errors are not thrown here; they arrive in the Error
            // property of the event arguments.
            this.InvokeAsync("KmGetUnderAlertDeviceEX250", new object[] {
                        Conditions,
                        StartDate,
                        EndDate}, this.KmGetUnderAlertDeviceEX250OperationCompleted, userState);
        }
        
        /// <summary>
        /// InvokeAsync runs this when the request finishes, fails or is cancelled. The arg it
        /// passes is always an InvokeCompletedEventArgs.
        /// </summary>
        private void OnKmGetUnderAlertDeviceEX250OperationCompleted(object arg) {
            // If nothing is subscribed, the reply is dropped, and so is any error, with nothing
            // else reported.
            if ((this.KmGetUnderAlertDeviceEX250Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the raw Results array together with Error, Cancelled and UserState.
                // Typed access to the returned devices happens inside the event-args class.
                this.KmGetUnderAlertDeviceEX250Completed(this, new KmGetUnderAlertDeviceEX250CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetUnderAlertDeviceEX271SR1B", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("Data")]
        public cUnderAlertInfoEX250[] KmGetUnderAlertDeviceEX271SR1B(cOrgConditions Conditions, System.DateTime StartDate, System.DateTime EndDate) {
            // Same parameters and return type as KmGetUnderAlertDeviceEX250. The only difference
            // on the wire is the operation name, which sets both the SOAPAction header and the
            // wrapper element, so that name alone decides which server operation answers.
            object[] results = this.Invoke("KmGetUnderAlertDeviceEX271SR1B", new object[] {
                        Conditions,
                        StartDate,
                        EndDate});
            // The reply uses the same cUnderAlertInfoEX250 element type and the same Data wrapper
            // as the EX250 call, so both can feed the same consumer code.
            return ((cUnderAlertInfoEX250[])(results[0]));
        }
        
        /// <remarks/>
        public void KmGetUnderAlertDeviceEX271SR1BAsync(cOrgConditions Conditions, System.DateTime StartDate, System.DateTime EndDate) {
            // Convenience overload that passes a null userState.
            this.KmGetUnderAlertDeviceEX271SR1BAsync(Conditions, StartDate, EndDate, null);
        }
        
        /// <remarks/>
        public void KmGetUnderAlertDeviceEX271SR1BAsync(cOrgConditions Conditions, System.DateTime StartDate, System.DateTime EndDate, object userState) {
            // This operation has its own callback field, separate from the EX250 field. The two
            // can run at the same time and still raise their own completed events.
            if ((this.KmGetUnderAlertDeviceEX271SR1BOperationCompleted == null)) {
                this.KmGetUnderAlertDeviceEX271SR1BOperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmGetUnderAlertDeviceEX271SR1BOperationCompleted);
            }
            // Argument order here must stay in step with the synchronous method, because both are
            // serialized against the same operation description.
            this.InvokeAsync("KmGetUnderAlertDeviceEX271SR1B", new object[] {
                        Conditions,
                        StartDate,
                        EndDate}, this.KmGetUnderAlertDeviceEX271SR1BOperationCompleted, userState);
        }
        
        /// <summary>
        /// Callback for the EX271SR1B asynchronous path. It runs on the context captured when
        /// InvokeAsync was called.
        /// </summary>
        private void OnKmGetUnderAlertDeviceEX271SR1BOperationCompleted(object arg) {
            if ((this.KmGetUnderAlertDeviceEX271SR1BCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event is raised only when at least one handler is attached; the null check
                // above guards against having none.
                this.KmGetUnderAlertDeviceEX271SR1BCompleted(this, new KmGetUnderAlertDeviceEX271SR1BCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetUnderAlertDeviceEX283B", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("Data")]
        public cUnderAlertInfoEX250[] KmGetUnderAlertDeviceEX283B(cOrgConditions Conditions, System.DateTime StartDate, System.DateTime EndDate) {
            // Third call with the same three-parameter shape. The operation name is the only thing
            // that differs from the two calls above it.
            object[] results = this.Invoke("KmGetUnderAlertDeviceEX283B", new object[] {
                        Conditions,
                        StartDate,
                        EndDate});
            // Returns null, not an empty array, when the Data element is missing from the reply.
            return ((cUnderAlertInfoEX250[])(results[0]));
        }
        
        /// <remarks/>
        public void KmGetUnderAlertDeviceEX283BAsync(cOrgConditions Conditions, System.DateTime StartDate, System.DateTime EndDate) {
            // Supplies null as the userState.
            this.KmGetUnderAlertDeviceEX283BAsync(Conditions, StartDate, EndDate, null);
        }
        
        /// <remarks/>
        public void KmGetUnderAlertDeviceEX283BAsync(cOrgConditions Conditions, System.DateTime StartDate, System.DateTime EndDate, object userState) {
            // Creates the EX283B callback on first use and keeps it for later calls.
            if ((this.KmGetUnderAlertDeviceEX283BOperationCompleted == null)) {
                this.KmGetUnderAlertDeviceEX283BOperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmGetUnderAlertDeviceEX283BOperationCompleted);
            }
            // Completion is reported only through the EX283B completed event; the method itself
            // returns nothing.
            this.InvokeAsync("KmGetUnderAlertDeviceEX283B", new object[] {
                        Conditions,
                        StartDate,
                        EndDate}, this.KmGetUnderAlertDeviceEX283BOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the generic completion argument into the typed EX283B event arguments.
        /// </summary>
        private void OnKmGetUnderAlertDeviceEX283BOperationCompleted(object arg) {
            if ((this.KmGetUnderAlertDeviceEX283BCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error is set when the call failed. In that case Results should not be read.
                this.KmGetUnderAlertDeviceEX283BCompleted(this, new KmGetUnderAlertDeviceEX283BCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetUnderAlertDeviceEX262", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("Data")]
        public cUnderAlertInfoEX250[] KmGetUnderAlertDeviceEX262(cOrgConditions Conditions, cConditions DeviceConditions, System.DateTime StartDate, System.DateTime EndDate) {
            // Takes a second filter object, DeviceConditions, in addition to the organization
            // conditions. It goes in position two of the array, between Conditions and StartDate.
            // A null filter is serialized by XmlSerializer as an absent or nil element; how the
            // server treats that is decided on the server.
            object[] results = this.Invoke("KmGetUnderAlertDeviceEX262", new object[] {
                        Conditions,
                        DeviceConditions,
                        StartDate,
                        EndDate});
            // The return element type and the Data wrapper match the three-parameter calls, so one
            // result-handling path serves all of them.
            return ((cUnderAlertInfoEX250[])(results[0]));
        }
        
        /// <remarks/>
        public void KmGetUnderAlertDeviceEX262Async(cOrgConditions Conditions, cConditions DeviceConditions, System.DateTime StartDate, System.DateTime EndDate) {
            // Forwards all four arguments and a null userState.
            this.KmGetUnderAlertDeviceEX262Async(Conditions, DeviceConditions, StartDate, EndDate, null);
        }
        
        /// <remarks/>
        public void KmGetUnderAlertDeviceEX262Async(cOrgConditions Conditions, cConditions DeviceConditions, System.DateTime StartDate, System.DateTime EndDate, object userState) {
            // The EX262 callback field is created once and reused for every later EX262
            // asynchronous call.
            if ((this.KmGetUnderAlertDeviceEX262OperationCompleted == null)) {
                this.KmGetUnderAlertDeviceEX262OperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmGetUnderAlertDeviceEX262OperationCompleted);
            }
            // The four-element array must match the synchronous EX262 order: Conditions,
            // DeviceConditions, StartDate, EndDate.
            this.InvokeAsync("KmGetUnderAlertDeviceEX262", new object[] {
                        Conditions,
                        DeviceConditions,
                        StartDate,
                        EndDate}, this.KmGetUnderAlertDeviceEX262OperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once for each EX262 asynchronous call.
        /// </summary>
        private void OnKmGetUnderAlertDeviceEX262OperationCompleted(object arg) {
            if ((this.KmGetUnderAlertDeviceEX262Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the userState back unchanged, so a caller that sent a distinct state
                // object can match this result to its request.
                this.KmGetUnderAlertDeviceEX262Completed(this, new KmGetUnderAlertDeviceEX262CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetUnderAlertDeviceEX271SR1", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("Data")]
        public cUnderAlertInfoEX250[] KmGetUnderAlertDeviceEX271SR1(cOrgConditions Conditions, cConditions DeviceConditions, System.DateTime StartDate, System.DateTime EndDate) {
            // Uses the same four-parameter shape as EX262, under a different operation name.
            object[] results = this.Invoke("KmGetUnderAlertDeviceEX271SR1", new object[] {
                        Conditions,
                        DeviceConditions,
                        StartDate,
                        EndDate});
            // The cast succeeds only for a cUnderAlertInfoEX250 array or null, which is what the
            // serializer produces for this return element.
            return ((cUnderAlertInfoEX250[])(results[0]));
        }
        
        /// <remarks/>
        public void KmGetUnderAlertDeviceEX271SR1Async(cOrgConditions Conditions, cConditions DeviceConditions, System.DateTime StartDate, System.DateTime EndDate) {
            // Null userState overload for EX271SR1.
            this.KmGetUnderAlertDeviceEX271SR1Async(Conditions, DeviceConditions, StartDate, EndDate, null);
        }
        
        /// <remarks/>
        public void KmGetUnderAlertDeviceEX271SR1Async(cOrgConditions Conditions, cConditions DeviceConditions, System.DateTime StartDate, System.DateTime EndDate, object userState) {
            // Builds the delegate for this operation only when it is still unset.
            if ((this.KmGetUnderAlertDeviceEX271SR1OperationCompleted == null)) {
                this.KmGetUnderAlertDeviceEX271SR1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmGetUnderAlertDeviceEX271SR1OperationCompleted);
            }
            // Queues the EX271SR1 request. Cancellation and errors surface later through the event
            // arguments.
            this.InvokeAsync("KmGetUnderAlertDeviceEX271SR1", new object[] {
                        Conditions,
                        DeviceConditions,
                        StartDate,
                        EndDate}, this.KmGetUnderAlertDeviceEX271SR1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for EX271SR1. Its only job is to raise the event.
        /// </summary>
        private void OnKmGetUnderAlertDeviceEX271SR1OperationCompleted(object arg) {
            if ((this.KmGetUnderAlertDeviceEX271SR1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Cancelled is true when the caller cancelled this call through the base class's
                // CancelAsync using the same userState.
                this.KmGetUnderAlertDeviceEX271SR1Completed(this, new KmGetUnderAlertDeviceEX271SR1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetUnderAlertDeviceEX283", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("Data")]
        public cUnderAlertInfoEX250[] KmGetUnderAlertDeviceEX283(cOrgConditions Conditions, cConditions DeviceConditions, System.DateTime StartDate, System.DateTime EndDate) {
            // Last of the four-parameter device queries, differing from EX262 and EX271SR1 only in
            // operation name.
            object[] results = this.Invoke("KmGetUnderAlertDeviceEX283", new object[] {
                        Conditions,
                        DeviceConditions,
                        StartDate,
                        EndDate});
            // Same null-on-missing behavior as the other device queries.
            return ((cUnderAlertInfoEX250[])(results[0]));
        }
        
        /// <remarks/>
        public void KmGetUnderAlertDeviceEX283Async(cOrgConditions Conditions, cConditions DeviceConditions, System.DateTime StartDate, System.DateTime EndDate) {
            // Calls the full overload with userState set to null.
            this.KmGetUnderAlertDeviceEX283Async(Conditions, DeviceConditions, StartDate, EndDate, null);
        }
        
        /// <remarks/>
        public void KmGetUnderAlertDeviceEX283Async(cOrgConditions Conditions, cConditions DeviceConditions, System.DateTime StartDate, System.DateTime EndDate, object userState) {
            // Lazily creates the EX283 callback and reuses it afterwards.
            if ((this.KmGetUnderAlertDeviceEX283OperationCompleted == null)) {
                this.KmGetUnderAlertDeviceEX283OperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmGetUnderAlertDeviceEX283OperationCompleted);
            }
            // Non-blocking counterpart of KmGetUnderAlertDeviceEX283. The result comes through the
            // EX283 completed event.
            this.InvokeAsync("KmGetUnderAlertDeviceEX283", new object[] {
                        Conditions,
                        DeviceConditions,
                        StartDate,
                        EndDate}, this.KmGetUnderAlertDeviceEX283OperationCompleted, userState);
        }
        
        /// <summary>
        /// Invoked by the base class after the EX283 request ends.
        /// </summary>
        private void OnKmGetUnderAlertDeviceEX283OperationCompleted(object arg) {
            if ((this.KmGetUnderAlertDeviceEX283Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps Results, Error, Cancelled and UserState for EX283 subscribers.
                this.KmGetUnderAlertDeviceEX283Completed(this, new KmGetUnderAlertDeviceEX283CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetDeviceConsolidateInfo", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("DeviceConsolidateInfo")]
        public cDeviceConsolidateInfo[] KmGetDeviceConsolidateInfo(cEntityID[] aryTargetParentEntity) {
            // The whole cEntityID array is sent as one parameter, so the wrapped request has a
            // single child element holding every entity. A null array is sent without items.
            object[] results = this.Invoke("KmGetDeviceConsolidateInfo", new object[] {
                        aryTargetParentEntity});
            // The items are read from inside a DeviceConsolidateInfo element. When that element is
            // missing, the result is null.
            return ((cDeviceConsolidateInfo[])(results[0]));
        }
        
        /// <remarks/>
        public void KmGetDeviceConsolidateInfoAsync(cEntityID[] aryTargetParentEntity) {
            // Starts KmGetDeviceConsolidateInfo with no userState.
            this.KmGetDeviceConsolidateInfoAsync(aryTargetParentEntity, null);
        }
        
        /// <remarks/>
        public void KmGetDeviceConsolidateInfoAsync(cEntityID[] aryTargetParentEntity, object userState) {
            // The consolidation callback is created once per proxy instance.
            if ((this.KmGetDeviceConsolidateInfoOperationCompleted == null)) {
                this.KmGetDeviceConsolidateInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmGetDeviceConsolidateInfoOperationCompleted);
            }
            // The request carries just the entity array, the same single argument the synchronous
            // form sends.
            this.InvokeAsync("KmGetDeviceConsolidateInfo", new object[] {
                        aryTargetParentEntity}, this.KmGetDeviceConsolidateInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for the consolidation query.
        /// </summary>
        private void OnKmGetDeviceConsolidateInfoOperationCompleted(object arg) {
            if ((this.KmGetDeviceConsolidateInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands the raw results to the typed consolidation event-args class.
                this.KmGetDeviceConsolidateInfoCompleted(this, new KmGetDeviceConsolidateInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmSetDCAStatus", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void KmSetDCAStatus(cDCAStatus objDCAStatus) {
            // The return array from Invoke is discarded because the operation returns nothing.
            // Success means the call finished without an exception; any server fault is thrown to
            // the caller.
            this.Invoke("KmSetDCAStatus", new object[] {
                        objDCAStatus});
        }
        
        /// <remarks/>
        public void KmSetDCAStatusAsync(cDCAStatus objDCAStatus) {
            // Starts KmSetDCAStatus with a null userState.
            this.KmSetDCAStatusAsync(objDCAStatus, null);
        }
        
        /// <remarks/>
        public void KmSetDCAStatusAsync(cDCAStatus objDCAStatus, object userState) {
            // Creates the callback for the DCA status write on first use.
            if ((this.KmSetDCAStatusOperationCompleted == null)) {
                this.KmSetDCAStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmSetDCAStatusOperationCompleted);
            }
            // Sends the status object in the background. Failures show up only in the Error of the
            // completed event.
            this.InvokeAsync("KmSetDCAStatus", new object[] {
                        objDCAStatus}, this.KmSetDCAStatusOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the completed event for KmSetDCAStatus when at least one handler is attached.
        /// </summary>
        private void OnKmSetDCAStatusOperationCompleted(object arg) {
            if ((this.KmSetDCAStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A plain AsyncCompletedEventArgs is enough because there is no return value:
                // handlers learn only about an error, a cancellation and their userState.
                this.KmSetDCAStatusCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmSetDCAStatusEX280SR1", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void KmSetDCAStatusEX280SR1(cDCAStatus objDCAStatus, int OverridePossible) {
            // Sends an integer OverridePossible after the status object, in that order. Whatever
            // values it accepts and what they mean are decided by the server, not by this proxy.
            this.Invoke("KmSetDCAStatusEX280SR1", new object[] {
                        objDCAStatus,
                        OverridePossible});
        }
        
        /// <remarks/>
        public void KmSetDCAStatusEX280SR1Async(cDCAStatus objDCAStatus, int OverridePossible) {
            // Forwards both arguments with null userState.
            this.KmSetDCAStatusEX280SR1Async(objDCAStatus, OverridePossible, null);
        }
        
        /// <remarks/>
        public void KmSetDCAStatusEX280SR1Async(cDCAStatus objDCAStatus, int OverridePossible, object userState) {
            // Separate callback field for the EX280SR1 status write. It is created lazily and
            // reused.
            if ((this.KmSetDCAStatusEX280SR1OperationCompleted == null)) {
                this.KmSetDCAStatusEX280SR1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmSetDCAStatusEX280SR1OperationCompleted);
            }
            // The two-element array must match the order in the synchronous call: status object
            // first, then the override flag.
            this.InvokeAsync("KmSetDCAStatusEX280SR1", new object[] {
                        objDCAStatus,
                        OverridePossible}, this.KmSetDCAStatusEX280SR1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the EX280SR1 write. It reports no result data.
        /// </summary>
        private void OnKmSetDCAStatusEX280SR1OperationCompleted(object arg) {
            if ((this.KmSetDCAStatusEX280SR1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Like KmSetDCAStatus, it raises only error, cancellation and userState, with no
                // results.
                this.KmSetDCAStatusEX280SR1Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetDCAStatusList", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("objDCAStatusList")]
        public cDCAStatusList KmGetDCAStatusList(cConditions Conditions) {
            // Returns a single cDCAStatusList object, not an array. It is read from an
            // objDCAStatusList element, per the XmlElement attribute on the return value.
            object[] results = this.Invoke("KmGetDCAStatusList", new object[] {
                        Conditions});
            // A missing objDCAStatusList element yields null.
            return ((cDCAStatusList)(results[0]));
        }
        
        /// <remarks/>
        public void KmGetDCAStatusListAsync(cConditions Conditions) {
            // Starts the status-list query without a userState.
            this.KmGetDCAStatusListAsync(Conditions, null);
        }
        
        /// <remarks/>
        public void KmGetDCAStatusListAsync(cConditions Conditions, object userState) {
            // Lazily creates the status-list callback.
            if ((this.KmGetDCAStatusListOperationCompleted == null)) {
                this.KmGetDCAStatusListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmGetDCAStatusListOperationCompleted);
            }
            // Background form of KmGetDCAStatusList, taking the same single cConditions argument.
            this.InvokeAsync("KmGetDCAStatusList", new object[] {
                        Conditions}, this.KmGetDCAStatusListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers the status-list result to subscribers.
        /// </summary>
        private void OnKmGetDCAStatusListOperationCompleted(object arg) {
            if ((this.KmGetDCAStatusListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed event-args class receives the raw Results array and reads the list
                // from it.
                this.KmGetDCAStatusListCompleted(this, new KmGetDCAStatusListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetParentEntityInfo", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("OrgInfo")]
        public cOrgInfo KmGetParentEntityInfo(cOrgConditions Conditions) {
            // Returns one cOrgInfo read from an OrgInfo element. The same element name is used by
            // all four KmGetOrganizeInfo variants below.
            object[] results = this.Invoke("KmGetParentEntityInfo", new object[] {
                        Conditions});
            // Returns null when the reply has no OrgInfo element.
            return ((cOrgInfo)(results[0]));
        }
        
        /// <remarks/>
        public void KmGetParentEntityInfoAsync(cOrgConditions Conditions) {
            // Null userState shortcut for the parent-entity query.
            this.KmGetParentEntityInfoAsync(Conditions, null);
        }
        
        /// <remarks/>
        public void KmGetParentEntityInfoAsync(cOrgConditions Conditions, object userState) {
            // Callback for the parent-entity query, created once and then reused.
            if ((this.KmGetParentEntityInfoOperationCompleted == null)) {
                this.KmGetParentEntityInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmGetParentEntityInfoOperationCompleted);
            }
            // Sends the cOrgConditions filter in the background.
            this.InvokeAsync("KmGetParentEntityInfo", new object[] {
                        Conditions}, this.KmGetParentEntityInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for KmGetParentEntityInfo.
        /// </summary>
        private void OnKmGetParentEntityInfoOperationCompleted(object arg) {
            if ((this.KmGetParentEntityInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the parent-entity result for handlers.
                this.KmGetParentEntityInfoCompleted(this, new KmGetParentEntityInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetOrganizeInfo", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("OrgInfo")]
        public cOrgInfo KmGetOrganizeInfo(cOrgConditions Conditions) {
            // Same argument and return shape as KmGetParentEntityInfo; only the operation name
            // differs.
            object[] results = this.Invoke("KmGetOrganizeInfo", new object[] {
                        Conditions});
            // The cast expects a cOrgInfo or null.
            return ((cOrgInfo)(results[0]));
        }
        
        /// <remarks/>
        public void KmGetOrganizeInfoAsync(cOrgConditions Conditions) {
            // Calls the userState overload with null.
            this.KmGetOrganizeInfoAsync(Conditions, null);
        }
        
        /// <remarks/>
        public void KmGetOrganizeInfoAsync(cOrgConditions Conditions, object userState) {
            // Sets up the organization-info callback once.
            if ((this.KmGetOrganizeInfoOperationCompleted == null)) {
                this.KmGetOrganizeInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmGetOrganizeInfoOperationCompleted);
            }
            // Starts KmGetOrganizeInfo without blocking the caller.
            this.InvokeAsync("KmGetOrganizeInfo", new object[] {
                        Conditions}, this.KmGetOrganizeInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the KmGetOrganizeInfo request ends.
        /// </summary>
        private void OnKmGetOrganizeInfoOperationCompleted(object arg) {
            if ((this.KmGetOrganizeInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event args carry the raw results, so any failure appears in Error rather
                // than as a thrown exception.
                this.KmGetOrganizeInfoCompleted(this, new KmGetOrganizeInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetOrganizeInfoEX271", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("OrgInfo")]
        public cOrgInfo KmGetOrganizeInfoEX271(cOrgConditions Conditions) {
            // EX271 variant of the organization query, using the same cOrgConditions input and
            // OrgInfo output.
            object[] results = this.Invoke("KmGetOrganizeInfoEX271", new object[] {
                        Conditions});
            // Returns null when OrgInfo is absent.
            return ((cOrgInfo)(results[0]));
        }
        
        /// <remarks/>
        public void KmGetOrganizeInfoEX271Async(cOrgConditions Conditions) {
            // Passes null for userState.
            this.KmGetOrganizeInfoEX271Async(Conditions, null);
        }
        
        /// <remarks/>
        public void KmGetOrganizeInfoEX271Async(cOrgConditions Conditions, object userState) {
            // The EX271 organization callback has its own field, so its completions never reach
            // the plain KmGetOrganizeInfo event.
            if ((this.KmGetOrganizeInfoEX271OperationCompleted == null)) {
                this.KmGetOrganizeInfoEX271OperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmGetOrganizeInfoEX271OperationCompleted);
            }
            // Queues the EX271 organization request.
            this.InvokeAsync("KmGetOrganizeInfoEX271", new object[] {
                        Conditions}, this.KmGetOrganizeInfoEX271OperationCompleted, userState);
        }
        
        /// <summary>
        /// Callback invoked for EX271 completion.
        /// </summary>
        private void OnKmGetOrganizeInfoEX271OperationCompleted(object arg) {
            if ((this.KmGetOrganizeInfoEX271Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Builds the EX271 typed event arguments from the generic completion data.
                this.KmGetOrganizeInfoEX271Completed(this, new KmGetOrganizeInfoEX271CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetOrganizeInfoEX280", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("OrgInfo")]
        public cOrgInfo KmGetOrganizeInfoEX280(cOrgConditions Conditions) {
            // EX280 variant with the same input and output types as the other organization
            // queries.
            object[] results = this.Invoke("KmGetOrganizeInfoEX280", new object[] {
                        Conditions});
            // Casts the OrgInfo reply element. A missing element gives null.
            return ((cOrgInfo)(results[0]));
        }
        
        /// <remarks/>
        public void KmGetOrganizeInfoEX280Async(cOrgConditions Conditions) {
            // Shortcut overload with null userState.
            this.KmGetOrganizeInfoEX280Async(Conditions, null);
        }
        
        /// <remarks/>
        public void KmGetOrganizeInfoEX280Async(cOrgConditions Conditions, object userState) {
            // Lazy creation of the EX280 organization callback.
            if ((this.KmGetOrganizeInfoEX280OperationCompleted == null)) {
                this.KmGetOrganizeInfoEX280OperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmGetOrganizeInfoEX280OperationCompleted);
            }
            // Sends the EX280 organization request in the background.
            this.InvokeAsync("KmGetOrganizeInfoEX280", new object[] {
                        Conditions}, this.KmGetOrganizeInfoEX280OperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the EX280 organization query.
        /// </summary>
        private void OnKmGetOrganizeInfoEX280OperationCompleted(object arg) {
            if ((this.KmGetOrganizeInfoEX280Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes Results, Error, Cancelled and UserState to EX280 subscribers.
                this.KmGetOrganizeInfoEX280Completed(this, new KmGetOrganizeInfoEX280CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetOrganizeInfoEX283", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("OrgInfo")]
        public cOrgInfo KmGetOrganizeInfoEX283(cOrgConditions Conditions) {
            // EX283 organization query, with the same signature as its EX271 and EX280 siblings.
            object[] results = this.Invoke("KmGetOrganizeInfoEX283", new object[] {
                        Conditions});
            // Returns null when the OrgInfo element is missing.
            return ((cOrgInfo)(results[0]));
        }
        
        /// <remarks/>
        public void KmGetOrganizeInfoEX283Async(cOrgConditions Conditions) {
            // Forwards to the full overload with null userState.
            this.KmGetOrganizeInfoEX283Async(Conditions, null);
        }
        
        /// <remarks/>
        public void KmGetOrganizeInfoEX283Async(cOrgConditions Conditions, object userState) {
            // Creates the EX283 organization callback on first asynchronous use.
            if ((this.KmGetOrganizeInfoEX283OperationCompleted == null)) {
                this.KmGetOrganizeInfoEX283OperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmGetOrganizeInfoEX283OperationCompleted);
            }
            // Queues the EX283 organization call. Its completion is reported only through the
            // EX283 event.
            this.InvokeAsync("KmGetOrganizeInfoEX283", new object[] {
                        Conditions}, this.KmGetOrganizeInfoEX283OperationCompleted, userState);
        }
        
        /// <summary>
        /// Last completion handler. Like the others, it does nothing unless a subscriber is
        /// attached.
        /// </summary>
        private void OnKmGetOrganizeInfoEX283OperationCompleted(object arg) {
            if ((this.KmGetOrganizeInfoEX283Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the EX283 organization event with the typed wrapper around the raw
                // results.
                this.KmGetOrganizeInfoEX283Completed(this, new KmGetOrganizeInfoEX283CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
