namespace BrineRen.ADK.Client.WebServiceIF {
    /// <remarks/>
    public partial class Service : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Posted back on the synchronization context that was current when the async call began,
        /// so on a UI thread the handler runs on that thread.
        /// </summary>
        private void OnKmGetDeviceInfoEX2101OperationCompleted(object arg) {
            if ((this.KmGetDeviceInfoEX2101Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is handed over unconverted. The typed args class reads the return value
                // from it.
                this.KmGetDeviceInfoEX2101Completed(this, new KmGetDeviceInfoEX2101CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmDeleteDeviceInfo", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void KmDeleteDeviceInfo(cTargetDevice[] TargetDevices, bool flgDeleteAll) {
            // Invoke finds this method by name to read its SOAP attributes, so the string must
            // equal the method name exactly. Renaming one without the other fails only at run
            // time. The call blocks until the reply arrives and throws on a SOAP fault or
            // transport failure.
            this.Invoke("KmDeleteDeviceInfo", new object[] {
                        TargetDevices,
                        flgDeleteAll});
        }
        
        /// <remarks/>
        public void KmDeleteDeviceInfoAsync(cTargetDevice[] TargetDevices, bool flgDeleteAll) {
            // Without userState, this call's completion cannot be told apart from others of the
            // same method, and it cannot be singled out by CancelAsync.
            this.KmDeleteDeviceInfoAsync(TargetDevices, flgDeleteAll, null);
        }
        
        /// <remarks/>
        public void KmDeleteDeviceInfoAsync(cTargetDevice[] TargetDevices, bool flgDeleteAll, object userState) {
            // The delegate is created on first async use and reused by every later call. Two
            // threads racing here would each store an equivalent delegate.
            if ((this.KmDeleteDeviceInfoOperationCompleted == null)) {
                this.KmDeleteDeviceInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmDeleteDeviceInfoOperationCompleted);
            }
            // Returns at once. Any fault comes back through the completion event's Error rather
            // than being thrown here. userState is echoed in that event and is the key CancelAsync
            // uses to pick this call.
            this.InvokeAsync("KmDeleteDeviceInfo", new object[] {
                        TargetDevices,
                        flgDeleteAll}, this.KmDeleteDeviceInfoOperationCompleted, userState);
        }
        
        private void OnKmDeleteDeviceInfoOperationCompleted(object arg) {
            // When no handler is attached, the outcome is dropped, including any error the call
            // raised.
            if ((this.KmDeleteDeviceInfoCompleted != null)) {
                // This callback always receives InvokeCompletedEventArgs, so the cast holds. Any
                // other caller passing a different type would make it throw.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A delete returns nothing, so plain AsyncCompletedEventArgs carries only the
                // error, cancel flag and state. Results is not forwarded.
                this.KmDeleteDeviceInfoCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmDeleteDeviceInfoEX271", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void KmDeleteDeviceInfoEX271(cTargetDevice[] TargetDevices, eDeleteDeviceTargetType emTargetType, bool flgDeleteAll) {
            // emTargetType sits between the device list and the flag. The array order must follow
            // the parameter order in the signature, since values are bound by position.
            this.Invoke("KmDeleteDeviceInfoEX271", new object[] {
                        TargetDevices,
                        emTargetType,
                        flgDeleteAll});
        }
        
        /// <remarks/>
        public void KmDeleteDeviceInfoEX271Async(cTargetDevice[] TargetDevices, eDeleteDeviceTargetType emTargetType, bool flgDeleteAll) {
            // Starts the call with no userState. See the note on the four-argument overload.
            this.KmDeleteDeviceInfoEX271Async(TargetDevices, emTargetType, flgDeleteAll, null);
        }
        
        /// <remarks/>
        public void KmDeleteDeviceInfoEX271Async(cTargetDevice[] TargetDevices, eDeleteDeviceTargetType emTargetType, bool flgDeleteAll, object userState) {
            if ((this.KmDeleteDeviceInfoEX271OperationCompleted == null)) {
                this.KmDeleteDeviceInfoEX271OperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmDeleteDeviceInfoEX271OperationCompleted);
            }
            // Same ordering rule as the synchronous call. Keep the three values in signature
            // order.
            this.InvokeAsync("KmDeleteDeviceInfoEX271", new object[] {
                        TargetDevices,
                        emTargetType,
                        flgDeleteAll}, this.KmDeleteDeviceInfoEX271OperationCompleted, userState);
        }
        
        /// <summary>
        /// Like the plain delete, this operation has no return value, so only error, cancel flag
        /// and state reach handlers.
        /// </summary>
        private void OnKmDeleteDeviceInfoEX271OperationCompleted(object arg) {
            if ((this.KmDeleteDeviceInfoEX271Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is not passed on here, because the operation returns nothing.
                this.KmDeleteDeviceInfoEX271Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetDeviceDispInfo", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("DeviceDispInfoList")]
        public cDeviceDispInfoList KmGetDeviceDispInfo(cConditions Conditions, eDeviceDispField[] TargetFields) {
            // The string must equal this method's name for Invoke to find the operation's SOAP
            // attributes.
            object[] results = this.Invoke("KmGetDeviceDispInfo", new object[] {
                        Conditions,
                        TargetFields});
            // With wrapped parameters the return value is always at index 0. The cast throws
            // InvalidCastException if the deserialized object is not this list type.
            return ((cDeviceDispInfoList)(results[0]));
        }
        
        /// <remarks/>
        public void KmGetDeviceDispInfoAsync(cConditions Conditions, eDeviceDispField[] TargetFields) {
            this.KmGetDeviceDispInfoAsync(Conditions, TargetFields, null);
        }
        
        /// <remarks/>
        public void KmGetDeviceDispInfoAsync(cConditions Conditions, eDeviceDispField[] TargetFields, object userState) {
            // Created once on first async use, then reused by every later call of this variant.
            if ((this.KmGetDeviceDispInfoOperationCompleted == null)) {
                this.KmGetDeviceDispInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmGetDeviceDispInfoOperationCompleted);
            }
            // Returns immediately. Faults arrive through the completion event's Error, not as
            // exceptions from this call.
            this.InvokeAsync("KmGetDeviceDispInfo", new object[] {
                        Conditions,
                        TargetFields}, this.KmGetDeviceDispInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Results is passed through so the typed args can expose the returned list.
        /// </summary>
        private void OnKmGetDeviceDispInfoOperationCompleted(object arg) {
            // With no handler attached, the returned list and any error are dropped.
            if ((this.KmGetDeviceDispInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KmGetDeviceDispInfoCompleted(this, new KmGetDeviceDispInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetDeviceDispInfoEX260", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("DeviceDispInfoList")]
        public cDeviceDispInfoListEX260 KmGetDeviceDispInfoEX260(cConditions Conditions, eDeviceDispField[] TargetFields) {
            // The name string must match the method name. Each variant calls its own server
            // operation and gets back its own list type.
            object[] results = this.Invoke("KmGetDeviceDispInfoEX260", new object[] {
                        Conditions,
                        TargetFields});
            // The cast target must be this variant's list type. Reusing another variant's type
            // here throws at run time.
            return ((cDeviceDispInfoListEX260)(results[0]));
        }
        
        /// <remarks/>
        public void KmGetDeviceDispInfoEX260Async(cConditions Conditions, eDeviceDispField[] TargetFields) {
            this.KmGetDeviceDispInfoEX260Async(Conditions, TargetFields, null);
        }
        
        /// <remarks/>
        public void KmGetDeviceDispInfoEX260Async(cConditions Conditions, eDeviceDispField[] TargetFields, object userState) {
            // The delegate is built lazily and reused for every later call.
            if ((this.KmGetDeviceDispInfoEX260OperationCompleted == null)) {
                this.KmGetDeviceDispInfoEX260OperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmGetDeviceDispInfoEX260OperationCompleted);
            }
            // Arguments go in signature order. The result is delivered only through the completion
            // event.
            this.InvokeAsync("KmGetDeviceDispInfoEX260", new object[] {
                        Conditions,
                        TargetFields}, this.KmGetDeviceDispInfoEX260OperationCompleted, userState);
        }
        
        private void OnKmGetDeviceDispInfoEX260OperationCompleted(object arg) {
            // With no handler attached, the result and any error are dropped.
            if ((this.KmGetDeviceDispInfoEX260Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KmGetDeviceDispInfoEX260Completed(this, new KmGetDeviceDispInfoEX260CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetDeviceDispInfoEX270", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("DeviceDispInfoList")]
        public cDeviceDispInfoListEX270 KmGetDeviceDispInfoEX270(cConditions Conditions, eDeviceDispField[] TargetFields) {
            // The name string must match the method name. A mismatch is not caught at compile
            // time.
            object[] results = this.Invoke("KmGetDeviceDispInfoEX270", new object[] {
                        Conditions,
                        TargetFields});
            // The cast throws if the deserialized object is not cDeviceDispInfoListEX270.
            return ((cDeviceDispInfoListEX270)(results[0]));
        }
        
        /// <remarks/>
        public void KmGetDeviceDispInfoEX270Async(cConditions Conditions, eDeviceDispField[] TargetFields) {
            this.KmGetDeviceDispInfoEX270Async(Conditions, TargetFields, null);
        }
        
        /// <remarks/>
        public void KmGetDeviceDispInfoEX270Async(cConditions Conditions, eDeviceDispField[] TargetFields, object userState) {
            // Created on first async use, then reused.
            if ((this.KmGetDeviceDispInfoEX270OperationCompleted == null)) {
                this.KmGetDeviceDispInfoEX270OperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmGetDeviceDispInfoEX270OperationCompleted);
            }
            this.InvokeAsync("KmGetDeviceDispInfoEX270", new object[] {
                        Conditions,
                        TargetFields}, this.KmGetDeviceDispInfoEX270OperationCompleted, userState);
        }
        
        private void OnKmGetDeviceDispInfoEX270OperationCompleted(object arg) {
            // With no handler attached, the result and any error are dropped.
            if ((this.KmGetDeviceDispInfoEX270Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KmGetDeviceDispInfoEX270Completed(this, new KmGetDeviceDispInfoEX270CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetDeviceDispInfoEX271", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("DeviceDispInfoList")]
        public cDeviceDispInfoListEX271 KmGetDeviceDispInfoEX271(cConditions Conditions, eDeviceDispField[] TargetFields) {
            // Same rules: the string must equal the method name, and the arguments go in signature
            // order.
            object[] results = this.Invoke("KmGetDeviceDispInfoEX271", new object[] {
                        Conditions,
                        TargetFields});
            return ((cDeviceDispInfoListEX271)(results[0]));
        }
        
        /// <remarks/>
        public void KmGetDeviceDispInfoEX271Async(cConditions Conditions, eDeviceDispField[] TargetFields) {
            this.KmGetDeviceDispInfoEX271Async(Conditions, TargetFields, null);
        }
        
        /// <remarks/>
        public void KmGetDeviceDispInfoEX271Async(cConditions Conditions, eDeviceDispField[] TargetFields, object userState) {
            // Created on first async use, then reused.
            if ((this.KmGetDeviceDispInfoEX271OperationCompleted == null)) {
                this.KmGetDeviceDispInfoEX271OperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmGetDeviceDispInfoEX271OperationCompleted);
            }
            this.InvokeAsync("KmGetDeviceDispInfoEX271", new object[] {
                        Conditions,
                        TargetFields}, this.KmGetDeviceDispInfoEX271OperationCompleted, userState);
        }
        
        private void OnKmGetDeviceDispInfoEX271OperationCompleted(object arg) {
            // With no handler attached, the result and any error are dropped.
            if ((this.KmGetDeviceDispInfoEX271Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KmGetDeviceDispInfoEX271Completed(this, new KmGetDeviceDispInfoEX271CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetDeviceDispInfoEX280", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("DeviceDispInfoList")]
        public cDeviceDispInfoListEX280 KmGetDeviceDispInfoEX280(cConditions Conditions, eDeviceDispField[] TargetFields) {
            // The string must equal the method name, or Invoke cannot resolve the operation.
            object[] results = this.Invoke("KmGetDeviceDispInfoEX280", new object[] {
                        Conditions,
                        TargetFields});
            return ((cDeviceDispInfoListEX280)(results[0]));
        }
        
        /// <remarks/>
        public void KmGetDeviceDispInfoEX280Async(cConditions Conditions, eDeviceDispField[] TargetFields) {
            this.KmGetDeviceDispInfoEX280Async(Conditions, TargetFields, null);
        }
        
        /// <remarks/>
        public void KmGetDeviceDispInfoEX280Async(cConditions Conditions, eDeviceDispField[] TargetFields, object userState) {
            // Created on first async use, then reused.
            if ((this.KmGetDeviceDispInfoEX280OperationCompleted == null)) {
                this.KmGetDeviceDispInfoEX280OperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmGetDeviceDispInfoEX280OperationCompleted);
            }
            this.InvokeAsync("KmGetDeviceDispInfoEX280", new object[] {
                        Conditions,
                        TargetFields}, this.KmGetDeviceDispInfoEX280OperationCompleted, userState);
        }
        
        private void OnKmGetDeviceDispInfoEX280OperationCompleted(object arg) {
            // With no handler attached, the result and any error are dropped.
            if ((this.KmGetDeviceDispInfoEX280Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KmGetDeviceDispInfoEX280Completed(this, new KmGetDeviceDispInfoEX280CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetDeviceDispInfoEX281", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("DeviceDispInfoList")]
        public cDeviceDispInfoListEX281 KmGetDeviceDispInfoEX281(cConditions Conditions, eDeviceDispField[] TargetFields) {
            // The string must equal the method name. Conditions precedes TargetFields, as in the
            // signature.
            object[] results = this.Invoke("KmGetDeviceDispInfoEX281", new object[] {
                        Conditions,
                        TargetFields});
            return ((cDeviceDispInfoListEX281)(results[0]));
        }
        
        /// <remarks/>
        public void KmGetDeviceDispInfoEX281Async(cConditions Conditions, eDeviceDispField[] TargetFields) {
            this.KmGetDeviceDispInfoEX281Async(Conditions, TargetFields, null);
        }
        
        /// <remarks/>
        public void KmGetDeviceDispInfoEX281Async(cConditions Conditions, eDeviceDispField[] TargetFields, object userState) {
            // Created on first async use, then reused.
            if ((this.KmGetDeviceDispInfoEX281OperationCompleted == null)) {
                this.KmGetDeviceDispInfoEX281OperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmGetDeviceDispInfoEX281OperationCompleted);
            }
            this.InvokeAsync("KmGetDeviceDispInfoEX281", new object[] {
                        Conditions,
                        TargetFields}, this.KmGetDeviceDispInfoEX281OperationCompleted, userState);
        }
        
        private void OnKmGetDeviceDispInfoEX281OperationCompleted(object arg) {
            // With no handler attached, the result and any error are dropped.
            if ((this.KmGetDeviceDispInfoEX281Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KmGetDeviceDispInfoEX281Completed(this, new KmGetDeviceDispInfoEX281CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetDeviceDispInfoEX282", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("DeviceDispInfoList")]
        public cDeviceDispInfoListEX282 KmGetDeviceDispInfoEX282(cConditions Conditions, eDeviceDispField[] TargetFields) {
            // The string must equal the method name. This is the last variant whose response
            // element is DeviceDispInfoList.
            object[] results = this.Invoke("KmGetDeviceDispInfoEX282", new object[] {
                        Conditions,
                        TargetFields});
            return ((cDeviceDispInfoListEX282)(results[0]));
        }
        
        /// <remarks/>
        public void KmGetDeviceDispInfoEX282Async(cConditions Conditions, eDeviceDispField[] TargetFields) {
            this.KmGetDeviceDispInfoEX282Async(Conditions, TargetFields, null);
        }
        
        /// <remarks/>
        public void KmGetDeviceDispInfoEX282Async(cConditions Conditions, eDeviceDispField[] TargetFields, object userState) {
            // Created on first async use, then reused.
            if ((this.KmGetDeviceDispInfoEX282OperationCompleted == null)) {
                this.KmGetDeviceDispInfoEX282OperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmGetDeviceDispInfoEX282OperationCompleted);
            }
            this.InvokeAsync("KmGetDeviceDispInfoEX282", new object[] {
                        Conditions,
                        TargetFields}, this.KmGetDeviceDispInfoEX282OperationCompleted, userState);
        }
        
        private void OnKmGetDeviceDispInfoEX282OperationCompleted(object arg) {
            // With no handler attached, the result and any error are dropped.
            if ((this.KmGetDeviceDispInfoEX282Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KmGetDeviceDispInfoEX282Completed(this, new KmGetDeviceDispInfoEX282CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetDeviceDispInfoEX283", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("objDeviceDispInfoList")]
        public cDeviceDispInfoListEX283 KmGetDeviceDispInfoEX283(cConditions Conditions, eDeviceDispField[] TargetFields) {
            // The return attribute on this and the later variants names the response element
            // objDeviceDispInfoList, not DeviceDispInfoList as before. It must match the element
            // the server sends, or the result will not be read into results[0].
            object[] results = this.Invoke("KmGetDeviceDispInfoEX283", new object[] {
                        Conditions,
                        TargetFields});
            // Index 0 holds the value read from the objDeviceDispInfoList element.
            return ((cDeviceDispInfoListEX283)(results[0]));
        }
        
        /// <remarks/>
        public void KmGetDeviceDispInfoEX283Async(cConditions Conditions, eDeviceDispField[] TargetFields) {
            this.KmGetDeviceDispInfoEX283Async(Conditions, TargetFields, null);
        }
        
        /// <remarks/>
        public void KmGetDeviceDispInfoEX283Async(cConditions Conditions, eDeviceDispField[] TargetFields, object userState) {
            // Created on first async use, then reused.
            if ((this.KmGetDeviceDispInfoEX283OperationCompleted == null)) {
                this.KmGetDeviceDispInfoEX283OperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmGetDeviceDispInfoEX283OperationCompleted);
            }
            this.InvokeAsync("KmGetDeviceDispInfoEX283", new object[] {
                        Conditions,
                        TargetFields}, this.KmGetDeviceDispInfoEX283OperationCompleted, userState);
        }
        
        private void OnKmGetDeviceDispInfoEX283OperationCompleted(object arg) {
            // With no handler attached, the result and any error are dropped.
            if ((this.KmGetDeviceDispInfoEX283Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KmGetDeviceDispInfoEX283Completed(this, new KmGetDeviceDispInfoEX283CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetDeviceDispInfoEX283R2", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("objDeviceDispInfoList")]
        public cDeviceDispInfoListEX283R2 KmGetDeviceDispInfoEX283R2(cConditions Conditions, eDeviceDispField[] TargetFields) {
            // The string must equal the method name, including the R2 suffix.
            object[] results = this.Invoke("KmGetDeviceDispInfoEX283R2", new object[] {
                        Conditions,
                        TargetFields});
            return ((cDeviceDispInfoListEX283R2)(results[0]));
        }
        
        /// <remarks/>
        public void KmGetDeviceDispInfoEX283R2Async(cConditions Conditions, eDeviceDispField[] TargetFields) {
            this.KmGetDeviceDispInfoEX283R2Async(Conditions, TargetFields, null);
        }
        
        /// <remarks/>
        public void KmGetDeviceDispInfoEX283R2Async(cConditions Conditions, eDeviceDispField[] TargetFields, object userState) {
            // Created on first async use, then reused.
            if ((this.KmGetDeviceDispInfoEX283R2OperationCompleted == null)) {
                this.KmGetDeviceDispInfoEX283R2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmGetDeviceDispInfoEX283R2OperationCompleted);
            }
            this.InvokeAsync("KmGetDeviceDispInfoEX283R2", new object[] {
                        Conditions,
                        TargetFields}, this.KmGetDeviceDispInfoEX283R2OperationCompleted, userState);
        }
        
        private void OnKmGetDeviceDispInfoEX283R2OperationCompleted(object arg) {
            // With no handler attached, the result and any error are dropped.
            if ((this.KmGetDeviceDispInfoEX283R2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KmGetDeviceDispInfoEX283R2Completed(this, new KmGetDeviceDispInfoEX283R2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetDeviceDispInfoEX29", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("objDeviceDispInfoList")]
        public cDeviceDispInfoListEX29 KmGetDeviceDispInfoEX29(cConditions Conditions, eDeviceDispField[] TargetFields) {
            // The string must equal the method name. It shares the response element name with
            // EX283.
            object[] results = this.Invoke("KmGetDeviceDispInfoEX29", new object[] {
                        Conditions,
                        TargetFields});
            return ((cDeviceDispInfoListEX29)(results[0]));
        }
        
        /// <remarks/>
        public void KmGetDeviceDispInfoEX29Async(cConditions Conditions, eDeviceDispField[] TargetFields) {
            this.KmGetDeviceDispInfoEX29Async(Conditions, TargetFields, null);
        }
        
        /// <remarks/>
        public void KmGetDeviceDispInfoEX29Async(cConditions Conditions, eDeviceDispField[] TargetFields, object userState) {
            // Created on first async use, then reused.
            if ((this.KmGetDeviceDispInfoEX29OperationCompleted == null)) {
                this.KmGetDeviceDispInfoEX29OperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmGetDeviceDispInfoEX29OperationCompleted);
            }
            this.InvokeAsync("KmGetDeviceDispInfoEX29", new object[] {
                        Conditions,
                        TargetFields}, this.KmGetDeviceDispInfoEX29OperationCompleted, userState);
        }
        
        private void OnKmGetDeviceDispInfoEX29OperationCompleted(object arg) {
            // With no handler attached, the result and any error are dropped.
            if ((this.KmGetDeviceDispInfoEX29Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KmGetDeviceDispInfoEX29Completed(this, new KmGetDeviceDispInfoEX29CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetDeviceDispInfoEX2100", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("objDeviceDispInfoList")]
        public cDeviceDispInfoListEX2100 KmGetDeviceDispInfoEX2100(cConditions Conditions, eDeviceDispField[] TargetFields) {
            // The string must equal the method name for the operation to resolve.
            object[] results = this.Invoke("KmGetDeviceDispInfoEX2100", new object[] {
                        Conditions,
                        TargetFields});
            return ((cDeviceDispInfoListEX2100)(results[0]));
        }
        
        /// <remarks/>
        public void KmGetDeviceDispInfoEX2100Async(cConditions Conditions, eDeviceDispField[] TargetFields) {
            this.KmGetDeviceDispInfoEX2100Async(Conditions, TargetFields, null);
        }
        
        /// <remarks/>
        public void KmGetDeviceDispInfoEX2100Async(cConditions Conditions, eDeviceDispField[] TargetFields, object userState) {
            // Created on first async use, then reused.
            if ((this.KmGetDeviceDispInfoEX2100OperationCompleted == null)) {
                this.KmGetDeviceDispInfoEX2100OperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmGetDeviceDispInfoEX2100OperationCompleted);
            }
            this.InvokeAsync("KmGetDeviceDispInfoEX2100", new object[] {
                        Conditions,
                        TargetFields}, this.KmGetDeviceDispInfoEX2100OperationCompleted, userState);
        }
        
        private void OnKmGetDeviceDispInfoEX2100OperationCompleted(object arg) {
            // With no handler attached, the result and any error are dropped.
            if ((this.KmGetDeviceDispInfoEX2100Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KmGetDeviceDispInfoEX2100Completed(this, new KmGetDeviceDispInfoEX2100CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://Dradevio.com/BrineRen.WebIF/KmGetDeviceDispInfoEX29R1SP7", RequestNamespace="http://Dradevio.com/BrineRen.WebIF/", ResponseNamespace="http://Dradevio.com/BrineRen.WebIF/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("objDeviceDispInfoList")]
        public cDeviceDispInfoListEX29R1SP7 KmGetDeviceDispInfoEX29R1SP7(cConditions Conditions, eDeviceDispField[] TargetFields) {
            // The string must equal the method name, including the R1SP7 suffix.
            object[] results = this.Invoke("KmGetDeviceDispInfoEX29R1SP7", new object[] {
                        Conditions,
                        TargetFields});
            return ((cDeviceDispInfoListEX29R1SP7)(results[0]));
        }
        
        /// <remarks/>
        public void KmGetDeviceDispInfoEX29R1SP7Async(cConditions Conditions, eDeviceDispField[] TargetFields) {
            this.KmGetDeviceDispInfoEX29R1SP7Async(Conditions, TargetFields, null);
        }
        
        /// <remarks/>
        public void KmGetDeviceDispInfoEX29R1SP7Async(cConditions Conditions, eDeviceDispField[] TargetFields, object userState) {
            // Created on first async use, then reused.
            if ((this.KmGetDeviceDispInfoEX29R1SP7OperationCompleted == null)) {
                this.KmGetDeviceDispInfoEX29R1SP7OperationCompleted = new System.Threading.SendOrPostCallback(this.OnKmGetDeviceDispInfoEX29R1SP7OperationCompleted);
            }
            this.InvokeAsync("KmGetDeviceDispInfoEX29R1SP7", new object[] {
                        Conditions,
                        TargetFields}, this.KmGetDeviceDispInfoEX29R1SP7OperationCompleted, userState);
        }
        
        private void OnKmGetDeviceDispInfoEX29R1SP7OperationCompleted(object arg) {
            // With no handler attached, the result and any error are dropped.
            if ((this.KmGetDeviceDispInfoEX29R1SP7Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is forwarded so the typed args can expose the returned list.
                this.KmGetDeviceDispInfoEX29R1SP7Completed(this, new KmGetDeviceDispInfoEX29R1SP7CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
