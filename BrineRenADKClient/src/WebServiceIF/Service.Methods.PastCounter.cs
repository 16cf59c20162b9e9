namespace BrineRen.ADK.Client.WebServiceIF {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    public partial class Service : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public void KmGetTroubleDetail100HistoryDataAsync(cTargetDevice Device, cHistoryConditionsEx29 Conditions, bool WithDetailLog, object userState) {
            // The delegate is built once and kept in this field, so repeated calls reuse it. If
            // two threads both see null, each stores an equivalent delegate to the same handler,
            // so which one is kept does not matter.
            if ((this.KmGetTroubleDetail100HistoryDataOperationCompleted == null)) {
                this.KmGetTroubleDetail100HistoryDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmGetTroubleDetail100HistoryDataOperationCompleted);
            }
            // InvokeAsync looks up the SOAP metadata of a method of this class by this exact name,
            // so the string must stay equal to that method's name. The array must keep the order
            // Device, Conditions, WithDetailLog, because that order pairs each value with its
            // request element.
            this.InvokeAsync("KmGetTroubleDetail100HistoryData", new object[] {
                        Device,
                        Conditions,
                        WithDetailLog}, this.KmGetTroubleDetail100HistoryDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the synchronization context captured when InvokeAsync was called, so a UI
        /// subscriber is called on its own thread. If nobody subscribed, the result and any error
        /// are dropped without notice.
        /// </summary>
        private void OnKmGetTroubleDetail100HistoryDataOperationCompleted(object arg) {
            if ((this.KmGetTroubleDetail100HistoryDataCompleted != null)) {
                // The base class always passes an InvokeCompletedEventArgs here. Its Results array
                // holds the return value first, followed by any out values.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled are passed through unchanged, so a subscriber has to check
                // them before it reads the result.
                this.KmGetTroubleDetail100HistoryDataCompleted(this, new KmGetTroubleDetail100HistoryDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetBackupErrorHistoryData", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("HistoryData")]
        public cBackupErrorHistoryData[] KmGetBackupErrorHistoryData(cTargetDevice Device, cHistoryConditions Conditions) {
            // Invoke finds the method's SOAP attributes by this name, so renaming the method
            // without renaming the string fails at run time, not at compile time. Because the
            // style is wrapped and literal, each parameter name is written as an element name. The
            // names Device here and TargetDevice in the other methods are therefore part of the
            // message and must not be changed to match each other.
            object[] results = this.Invoke("KmGetBackupErrorHistoryData", new object[] {
                        Device,
                        Conditions});
            // Element 0 of results is the return value, read from the HistoryData element named on
            // the return attribute. The cast keeps null, so a response without that element
            // reaches the caller as null rather than as an empty array.
            return ((cBackupErrorHistoryData[])(results[0]));
        }
        
        /// <remarks/>
        public void KmGetBackupErrorHistoryDataAsync(cTargetDevice Device, cHistoryConditions Conditions) {
            // Passes a null userState. Several such calls can be pending at once, but none of them
            // can be cancelled on its own.
            this.KmGetBackupErrorHistoryDataAsync(Device, Conditions, null);
        }

        /// <remarks/>
        public void KmGetBackupErrorHistoryDataAsync(cTargetDevice Device, cHistoryConditions Conditions, object userState) {
            // The handler is created only on the first async call and reused for every later one.
            if ((this.KmGetBackupErrorHistoryDataOperationCompleted == null)) {
                this.KmGetBackupErrorHistoryDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmGetBackupErrorHistoryDataOperationCompleted);
            }
            // A non-null userState identifies this call for CancelAsync. It must not equal the
            // userState of a call that is still pending, or InvokeAsync throws.
            this.InvokeAsync("KmGetBackupErrorHistoryData", new object[] {
                        Device,
                        Conditions}, this.KmGetBackupErrorHistoryDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises KmGetBackupErrorHistoryDataCompleted with the result, error and cancel flag of
        /// the finished call.
        /// </summary>
        private void OnKmGetBackupErrorHistoryDataOperationCompleted(object arg) {
            // The event is read once for the null check and once for the call. A handler removed
            // on another thread in between can leave it null at the call.
            if ((this.KmGetBackupErrorHistoryDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KmGetBackupErrorHistoryDataCompleted(this, new KmGetBackupErrorHistoryDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetPartsExchangeHistoryData", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("HistoryData")]
        public cPartsExchangeHistoryData[] KmGetPartsExchangeHistoryData(cTargetDevice TargetDevice, cHistoryConditions Conditions) {
            // The parameter is named TargetDevice, unlike the Device parameter of the backup-error
            // call. Each name is the element the server expects, so it is kept as it is.
            object[] results = this.Invoke("KmGetPartsExchangeHistoryData", new object[] {
                        TargetDevice,
                        Conditions});
            // Can be null when the response carries no HistoryData element. The cast does not turn
            // that into an empty array.
            return ((cPartsExchangeHistoryData[])(results[0]));
        }
        
        /// <remarks/>
        public void KmGetPartsExchangeHistoryDataAsync(cTargetDevice TargetDevice, cHistoryConditions Conditions) {
            // Forwards with a null userState, which leaves the call without a cancel handle.
            this.KmGetPartsExchangeHistoryDataAsync(TargetDevice, Conditions, null);
        }

        /// <remarks/>
        public void KmGetPartsExchangeHistoryDataAsync(cTargetDevice TargetDevice, cHistoryConditions Conditions, object userState) {
            if ((this.KmGetPartsExchangeHistoryDataOperationCompleted == null)) {
                this.KmGetPartsExchangeHistoryDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmGetPartsExchangeHistoryDataOperationCompleted);
            }
            // TargetDevice must come before Conditions to match the parameter order the SOAP
            // attributes describe.
            this.InvokeAsync("KmGetPartsExchangeHistoryData", new object[] {
                        TargetDevice,
                        Conditions}, this.KmGetPartsExchangeHistoryDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// Does nothing unless KmGetPartsExchangeHistoryDataCompleted has a subscriber.
        /// </summary>
        private void OnKmGetPartsExchangeHistoryDataOperationCompleted(object arg) {
            if ((this.KmGetPartsExchangeHistoryDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KmGetPartsExchangeHistoryDataCompleted(this, new KmGetPartsExchangeHistoryDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetPastTotalCounterMultiDevice", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("Counters")]
        public cTotalCounterInfoList[] KmGetPastTotalCounterMultiDevice(cTargetDevice[] TargetDevices, cHistoryConditions Conditions) {
            // One request carries every device in TargetDevices. The Counters element on the
            // return attribute names the array read back.
            object[] results = this.Invoke("KmGetPastTotalCounterMultiDevice", new object[] {
                        TargetDevices,
                        Conditions});
            // There is no check that the number of returned lists matches the number of devices
            // sent; the array is returned exactly as deserialized.
            return ((cTotalCounterInfoList[])(results[0]));
        }
        
        /// <remarks/>
        public void KmGetPastTotalCounterMultiDeviceAsync(cTargetDevice[] TargetDevices, cHistoryConditions Conditions) {
            // Forwards with a null userState. Overlapping calls are allowed, but they cannot be
            // cancelled one by one.
            this.KmGetPastTotalCounterMultiDeviceAsync(TargetDevices, Conditions, null);
        }

        /// <remarks/>
        public void KmGetPastTotalCounterMultiDeviceAsync(cTargetDevice[] TargetDevices, cHistoryConditions Conditions, object userState) {
            // Creates the handler on first use only.
            if ((this.KmGetPastTotalCounterMultiDeviceOperationCompleted == null)) {
                this.KmGetPastTotalCounterMultiDeviceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmGetPastTotalCounterMultiDeviceOperationCompleted);
            }
            // The operation name has to match the synchronous method name, because InvokeAsync
            // reads that method's attributes.
            this.InvokeAsync("KmGetPastTotalCounterMultiDevice", new object[] {
                        TargetDevices,
                        Conditions}, this.KmGetPastTotalCounterMultiDeviceOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the base class results in the typed event arguments before raising the event.
        /// </summary>
        private void OnKmGetPastTotalCounterMultiDeviceOperationCompleted(object arg) {
            if ((this.KmGetPastTotalCounterMultiDeviceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KmGetPastTotalCounterMultiDeviceCompleted(this, new KmGetPastTotalCounterMultiDeviceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetPastTotalCounterMultiDeviceEX270SR1", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("Counters")]
        public cTotalCounterInfoList[] KmGetPastTotalCounterMultiDeviceEX270SR1(cTargetDevice[] TargetDevices, cHistoryConditions Conditions) {
            // A separate operation with its own SOAPAction, although it takes the same parameters
            // and returns the same type as KmGetPastTotalCounterMultiDevice. Calling one does not
            // reach the other.
            object[] results = this.Invoke("KmGetPastTotalCounterMultiDeviceEX270SR1", new object[] {
                        TargetDevices,
                        Conditions});
            // Returns the Counters array, or null when the response lacks it.
            return ((cTotalCounterInfoList[])(results[0]));
        }
        
        /// <remarks/>
        public void KmGetPastTotalCounterMultiDeviceEX270SR1Async(cTargetDevice[] TargetDevices, cHistoryConditions Conditions) {
            this.KmGetPastTotalCounterMultiDeviceEX270SR1Async(TargetDevices, Conditions, null);
        }

        /// <remarks/>
        public void KmGetPastTotalCounterMultiDeviceEX270SR1Async(cTargetDevice[] TargetDevices, cHistoryConditions Conditions, object userState) {
            // The delegate is cached per operation, so each operation's completion reaches its own
            // event.
            if ((this.KmGetPastTotalCounterMultiDeviceEX270SR1OperationCompleted == null)) {
                this.KmGetPastTotalCounterMultiDeviceEX270SR1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmGetPastTotalCounterMultiDeviceEX270SR1OperationCompleted);
            }
            // The name here selects the operation. Reusing another operation's name would send
            // that operation's SOAPAction instead.
            this.InvokeAsync("KmGetPastTotalCounterMultiDeviceEX270SR1", new object[] {
                        TargetDevices,
                        Conditions}, this.KmGetPastTotalCounterMultiDeviceEX270SR1OperationCompleted, userState);
        }
        
        /// <summary>
        /// A missing subscriber means the result of this call is never seen.
        /// </summary>
        private void OnKmGetPastTotalCounterMultiDeviceEX270SR1OperationCompleted(object arg) {
            if ((this.KmGetPastTotalCounterMultiDeviceEX270SR1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KmGetPastTotalCounterMultiDeviceEX270SR1Completed(this, new KmGetPastTotalCounterMultiDeviceEX270SR1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetPastDCATotalCounterDataMultiDevice", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("Counters")]
        public cTotalCounterInfoList[] KmGetPastDCATotalCounterDataMultiDevice(cTargetDevice[] TargetDevices, cHistoryConditions Conditions) {
            // Sends all TargetDevices in one request and reads the reply from the Counters
            // element.
            object[] results = this.Invoke("KmGetPastDCATotalCounterDataMultiDevice", new object[] {
                        TargetDevices,
                        Conditions});
            // Element 0 is the return value; any further elements would be out values, and this
            // signature has none.
            return ((cTotalCounterInfoList[])(results[0]));
        }
        
        /// <remarks/>
        public void KmGetPastDCATotalCounterDataMultiDeviceAsync(cTargetDevice[] TargetDevices, cHistoryConditions Conditions) {
            this.KmGetPastDCATotalCounterDataMultiDeviceAsync(TargetDevices, Conditions, null);
        }

        /// <remarks/>
        public void KmGetPastDCATotalCounterDataMultiDeviceAsync(cTargetDevice[] TargetDevices, cHistoryConditions Conditions, object userState) {
            // The handler is created on first use and reused afterwards.
            if ((this.KmGetPastDCATotalCounterDataMultiDeviceOperationCompleted == null)) {
                this.KmGetPastDCATotalCounterDataMultiDeviceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmGetPastDCATotalCounterDataMultiDeviceOperationCompleted);
            }
            // Completion is reported through KmGetPastDCATotalCounterDataMultiDeviceCompleted, not
            // through a return value.
            this.InvokeAsync("KmGetPastDCATotalCounterDataMultiDevice", new object[] {
                        TargetDevices,
                        Conditions}, this.KmGetPastDCATotalCounterDataMultiDeviceOperationCompleted, userState);
        }
        
        private void OnKmGetPastDCATotalCounterDataMultiDeviceOperationCompleted(object arg) {
            if ((this.KmGetPastDCATotalCounterDataMultiDeviceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KmGetPastDCATotalCounterDataMultiDeviceCompleted(this, new KmGetPastDCATotalCounterDataMultiDeviceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetPastDCATotalCounterDataMultiDeviceEx2100", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("Counters")]
        public cTotalCounterInfoList[] KmGetPastDCATotalCounterDataMultiDeviceEx2100(cTargetDevice[] TargetDevices, cHistoryConditions Conditions) {
            // A separate operation with its own SOAPAction. It uses the same parameter names as
            // the DCA call without the suffix, and those names are the element names on the wire.
            object[] results = this.Invoke("KmGetPastDCATotalCounterDataMultiDeviceEx2100", new object[] {
                        TargetDevices,
                        Conditions});
            return ((cTotalCounterInfoList[])(results[0]));
        }
        
        /// <remarks/>
        public void KmGetPastDCATotalCounterDataMultiDeviceEx2100Async(cTargetDevice[] TargetDevices, cHistoryConditions Conditions) {
            this.KmGetPastDCATotalCounterDataMultiDeviceEx2100Async(TargetDevices, Conditions, null);
        }

        /// <remarks/>
        public void KmGetPastDCATotalCounterDataMultiDeviceEx2100Async(cTargetDevice[] TargetDevices, cHistoryConditions Conditions, object userState) {
            // Caches the completion delegate so that calls after the first allocate none.
            if ((this.KmGetPastDCATotalCounterDataMultiDeviceEx2100OperationCompleted == null)) {
                this.KmGetPastDCATotalCounterDataMultiDeviceEx2100OperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmGetPastDCATotalCounterDataMultiDeviceEx2100OperationCompleted);
            }
            // The array order TargetDevices, Conditions must match the parameter order of the
            // synchronous method.
            this.InvokeAsync("KmGetPastDCATotalCounterDataMultiDeviceEx2100", new object[] {
                        TargetDevices,
                        Conditions}, this.KmGetPastDCATotalCounterDataMultiDeviceEx2100OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises KmGetPastDCATotalCounterDataMultiDeviceEx2100Completed only when something is
        /// subscribed.
        /// </summary>
        private void OnKmGetPastDCATotalCounterDataMultiDeviceEx2100OperationCompleted(object arg) {
            if ((this.KmGetPastDCATotalCounterDataMultiDeviceEx2100Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KmGetPastDCATotalCounterDataMultiDeviceEx2100Completed(this, new KmGetPastDCATotalCounterDataMultiDeviceEx2100CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetPastPartsCounter", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("Counter")]
        public cPartsCounterInfo[] KmGetPastPartsCounter(cTargetDevice TargetDevice, cHistoryConditions Conditions) {
            // The return array is read from the Counter element, singular, unlike the Counters
            // element of the multi-device calls.
            object[] results = this.Invoke("KmGetPastPartsCounter", new object[] {
                        TargetDevice,
                        Conditions});
            // Returns null, not an empty array, when no Counter element arrives.
            return ((cPartsCounterInfo[])(results[0]));
        }
        
        /// <remarks/>
        public void KmGetPastPartsCounterAsync(cTargetDevice TargetDevice, cHistoryConditions Conditions) {
            this.KmGetPastPartsCounterAsync(TargetDevice, Conditions, null);
        }

        /// <remarks/>
        public void KmGetPastPartsCounterAsync(cTargetDevice TargetDevice, cHistoryConditions Conditions, object userState) {
            // Created once; later calls reuse this delegate.
            if ((this.KmGetPastPartsCounterOperationCompleted == null)) {
                this.KmGetPastPartsCounterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmGetPastPartsCounterOperationCompleted);
            }
            // A duplicate non-null userState for a call still pending makes InvokeAsync throw.
            this.InvokeAsync("KmGetPastPartsCounter", new object[] {
                        TargetDevice,
                        Conditions}, this.KmGetPastPartsCounterOperationCompleted, userState);
        }
        
        /// <summary>
        /// Error and Cancelled travel in the event arguments; nothing is thrown here.
        /// </summary>
        private void OnKmGetPastPartsCounterOperationCompleted(object arg) {
            if ((this.KmGetPastPartsCounterCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KmGetPastPartsCounterCompleted(this, new KmGetPastPartsCounterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetLatestPdMScore", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("PdMScoreInfo")]
        public cPdMScoreInfo[] KmGetLatestPdMScore(cTargetDevice[] TargetDevice) {
            // Takes an array although the parameter name TargetDevice is singular. That name is
            // the request element, so it must stay as it is. There is no Conditions parameter.
            object[] results = this.Invoke("KmGetLatestPdMScore", new object[] {
                        TargetDevice});
            // The array is read from the PdMScoreInfo element.
            return ((cPdMScoreInfo[])(results[0]));
        }
        
        /// <remarks/>
        public void KmGetLatestPdMScoreAsync(cTargetDevice[] TargetDevice) {
            // Forwards with a null userState, which allows overlapping calls but no per-call
            // cancel.
            this.KmGetLatestPdMScoreAsync(TargetDevice, null);
        }
        
        /// <remarks/>
        public void KmGetLatestPdMScoreAsync(cTargetDevice[] TargetDevice, object userState) {
            if ((this.KmGetLatestPdMScoreOperationCompleted == null)) {
                this.KmGetLatestPdMScoreOperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmGetLatestPdMScoreOperationCompleted);
            }
            // The only value sent is the device array, wrapped in an element named after the
            // operation.
            this.InvokeAsync("KmGetLatestPdMScore", new object[] {
                        TargetDevice}, this.KmGetLatestPdMScoreOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the base results through to KmGetLatestPdMScoreCompleted unchanged.
        /// </summary>
        private void OnKmGetLatestPdMScoreOperationCompleted(object arg) {
            if ((this.KmGetLatestPdMScoreCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KmGetLatestPdMScoreCompleted(this, new KmGetLatestPdMScoreCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetPastCoverageCounter", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("Counter")]
        public cCoverageCounterInfo[] KmGetPastCoverageCounter(cTargetDevice TargetDevice, cHistoryConditions Conditions) {
            // Reads the Counter element as an array of cCoverageCounterInfo.
            object[] results = this.Invoke("KmGetPastCoverageCounter", new object[] {
                        TargetDevice,
                        Conditions});
            return ((cCoverageCounterInfo[])(results[0]));
        }
        
        /// <remarks/>
        public void KmGetPastCoverageCounterAsync(cTargetDevice TargetDevice, cHistoryConditions Conditions) {
            this.KmGetPastCoverageCounterAsync(TargetDevice, Conditions, null);
        }

        /// <remarks/>
        public void KmGetPastCoverageCounterAsync(cTargetDevice TargetDevice, cHistoryConditions Conditions, object userState) {
            // The delegate is created only on the first async call.
            if ((this.KmGetPastCoverageCounterOperationCompleted == null)) {
                this.KmGetPastCoverageCounterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmGetPastCoverageCounterOperationCompleted);
            }
            this.InvokeAsync("KmGetPastCoverageCounter", new object[] {
                        TargetDevice,
                        Conditions}, this.KmGetPastCoverageCounterOperationCompleted, userState);
        }
        
        private void OnKmGetPastCoverageCounterOperationCompleted(object arg) {
            if ((this.KmGetPastCoverageCounterCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KmGetPastCoverageCounterCompleted(this, new KmGetPastCoverageCounterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetPastCoverageCounterOffice", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("Counter")]
        public cCoverageCounterInfoDevice[] KmGetPastCoverageCounterOffice(cOfficeID TargetOffice, cHistoryConditions Conditions) {
            // Takes a cOfficeID instead of a device. The TargetOffice name is the request element.
            object[] results = this.Invoke("KmGetPastCoverageCounterOffice", new object[] {
                        TargetOffice,
                        Conditions});
            // The element type is cCoverageCounterInfoDevice, not the cCoverageCounterInfo of the
            // per-device call.
            return ((cCoverageCounterInfoDevice[])(results[0]));
        }
        
        /// <remarks/>
        public void KmGetPastCoverageCounterOfficeAsync(cOfficeID TargetOffice, cHistoryConditions Conditions) {
            this.KmGetPastCoverageCounterOfficeAsync(TargetOffice, Conditions, null);
        }

        /// <remarks/>
        public void KmGetPastCoverageCounterOfficeAsync(cOfficeID TargetOffice, cHistoryConditions Conditions, object userState) {
            if ((this.KmGetPastCoverageCounterOfficeOperationCompleted == null)) {
                this.KmGetPastCoverageCounterOfficeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmGetPastCoverageCounterOfficeOperationCompleted);
            }
            // TargetOffice must stay first in the array, matching the synchronous signature.
            this.InvokeAsync("KmGetPastCoverageCounterOffice", new object[] {
                        TargetOffice,
                        Conditions}, this.KmGetPastCoverageCounterOfficeOperationCompleted, userState);
        }
        
        /// <summary>
        /// With no subscriber, the completed office query is dropped.
        /// </summary>
        private void OnKmGetPastCoverageCounterOfficeOperationCompleted(object arg) {
            if ((this.KmGetPastCoverageCounterOfficeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KmGetPastCoverageCounterOfficeCompleted(this, new KmGetPastCoverageCounterOfficeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetPastModeCounter", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("Counter")]
        public cCounterInfo[] KmGetPastModeCounter(cTargetDevice TargetDevice, eModeCounter Mode, cHistoryConditions Conditions) {
            // Sends three values in the order TargetDevice, Mode, Conditions. Mode is serialized
            // by its enum member name, so renaming a member of eModeCounter changes the request.
            object[] results = this.Invoke("KmGetPastModeCounter", new object[] {
                        TargetDevice,
                        Mode,
                        Conditions});
            // Returns the Counter element as cCounterInfo[], or null when the response lacks it.
            return ((cCounterInfo[])(results[0]));
        }
        
        /// <remarks/>
        public void KmGetPastModeCounterAsync(cTargetDevice TargetDevice, eModeCounter Mode, cHistoryConditions Conditions) {
            // Passes Mode through unchanged and adds a null userState.
            this.KmGetPastModeCounterAsync(TargetDevice, Mode, Conditions, null);
        }

        /// <remarks/>
        public void KmGetPastModeCounterAsync(cTargetDevice TargetDevice, eModeCounter Mode, cHistoryConditions Conditions, object userState) {
            if ((this.KmGetPastModeCounterOperationCompleted == null)) {
                this.KmGetPastModeCounterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmGetPastModeCounterOperationCompleted);
            }
            // Must keep the same three-value order as the synchronous call.
            this.InvokeAsync("KmGetPastModeCounter", new object[] {
                        TargetDevice,
                        Mode,
                        Conditions}, this.KmGetPastModeCounterOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises KmGetPastModeCounterCompleted with the wrapped results.
        /// </summary>
        private void OnKmGetPastModeCounterOperationCompleted(object arg) {
            if ((this.KmGetPastModeCounterCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KmGetPastModeCounterCompleted(this, new KmGetPastModeCounterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetPastGasGage", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("GasGage")]
        public cGasGageInfo[] KmGetPastGasGage(cTargetDevice TargetDevice, cHistoryConditions Conditions) {
            // The return array is read from the GasGage element.
            object[] results = this.Invoke("KmGetPastGasGage", new object[] {
                        TargetDevice,
                        Conditions});
            return ((cGasGageInfo[])(results[0]));
        }
        
        /// <remarks/>
        public void KmGetPastGasGageAsync(cTargetDevice TargetDevice, cHistoryConditions Conditions) {
            this.KmGetPastGasGageAsync(TargetDevice, Conditions, null);
        }

        /// <remarks/>
        public void KmGetPastGasGageAsync(cTargetDevice TargetDevice, cHistoryConditions Conditions, object userState) {
            // Cached on first use, like the other completion delegates.
            if ((this.KmGetPastGasGageOperationCompleted == null)) {
                this.KmGetPastGasGageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmGetPastGasGageOperationCompleted);
            }
            this.InvokeAsync("KmGetPastGasGage", new object[] {
                        TargetDevice,
                        Conditions}, this.KmGetPastGasGageOperationCompleted, userState);
        }
        
        private void OnKmGetPastGasGageOperationCompleted(object arg) {
            if ((this.KmGetPastGasGageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KmGetPastGasGageCompleted(this, new KmGetPastGasGageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetPastMaintenanceCounter", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("Counter")]
        public cMainteCounterInfo[] KmGetPastMaintenanceCounter(cTargetDevice TargetDevice, cHistoryConditions Conditions) {
            // Reads the Counter element as cMainteCounterInfo[].
            object[] results = this.Invoke("KmGetPastMaintenanceCounter", new object[] {
                        TargetDevice,
                        Conditions});
            return ((cMainteCounterInfo[])(results[0]));
        }
        
        /// <remarks/>
        public void KmGetPastMaintenanceCounterAsync(cTargetDevice TargetDevice, cHistoryConditions Conditions) {
            this.KmGetPastMaintenanceCounterAsync(TargetDevice, Conditions, null);
        }
        
        /// <remarks/>
        public void KmGetPastMaintenanceCounterAsync(cTargetDevice TargetDevice, cHistoryConditions Conditions, object userState) {
            // The delegate is built once and reused.
            if ((this.KmGetPastMaintenanceCounterOperationCompleted == null)) {
                this.KmGetPastMaintenanceCounterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmGetPastMaintenanceCounterOperationCompleted);
            }
            // The name has to match the synchronous method KmGetPastMaintenanceCounter.
            this.InvokeAsync("KmGetPastMaintenanceCounter", new object[] {
                        TargetDevice,
                        Conditions}, this.KmGetPastMaintenanceCounterOperationCompleted, userState);
        }
        
        private void OnKmGetPastMaintenanceCounterOperationCompleted(object arg) {
            if ((this.KmGetPastMaintenanceCounterCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KmGetPastMaintenanceCounterCompleted(this, new KmGetPastMaintenanceCounterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetPastMaintenanceCounterEX260", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("Counter")]
        public cMainteCounterInfoEX260[] KmGetPastMaintenanceCounterEX260(cTargetDevice TargetDevice, cHistoryConditions Conditions) {
            // A separate operation from KmGetPastMaintenanceCounter, with its own SOAPAction, and
            // it returns cMainteCounterInfoEX260 elements.
            object[] results = this.Invoke("KmGetPastMaintenanceCounterEX260", new object[] {
                        TargetDevice,
                        Conditions});
            return ((cMainteCounterInfoEX260[])(results[0]));
        }
        
        /// <remarks/>
        public void KmGetPastMaintenanceCounterEX260Async(cTargetDevice TargetDevice, cHistoryConditions Conditions) {
            // Forwards with a null userState, so this call cannot be cancelled on its own.
            this.KmGetPastMaintenanceCounterEX260Async(TargetDevice, Conditions, null);
        }
    }
}
